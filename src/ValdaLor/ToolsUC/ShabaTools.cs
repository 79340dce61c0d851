/*
 * A Windows Forms control that turns an account type and account digits into an 18-digit body,
 * then into a 27-character code that starts with "IR" and carries two mod-97 check digits.
 * Choosing a type switches between one 18-digit box and four split boxes. The query button first
 * runs the validator extender, whose ValidatePro event is handled here. GetShaba then builds the
 * body from the boxes that type uses, and F adds the type's four-digit code from C and computes
 * the check digits. GetShaba and the combo handler each hold a copy of the same six-type list,
 * which decides which boxes are read and which are shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ValdaLor.Controls;

namespace ValdaLor.ToolsUC
{
    public partial class ShabaTools : UserControl
    {
        private System.ComponentModel.IContainer components;
        private Button btnQuery;
        private TextBox txtShabaResult;
        private GroupBox gbxShaba;
        private TextBox txtAccount;
        private Label label9;
        private Label label8;
        private ComboBox cbxAccountType;
        private Label LabelAccountType;
        /// <summary>
        /// Validation component; InitializeComponent marks all five input boxes as required on it
        /// and routes its ValidatePro event to Extender_ValidatePro.
        /// </summary>
        private ValidatorExtender Extender;
        private Label label7;
        /// <summary>
        /// Shows the 18-digit body from GetShaba. F takes its input from this box, trimmed, rather
        /// than being handed the string directly, so this box must be filled first.
        /// </summary>
        private TextBox txtShabaNumber;
        /// <summary>
        /// For the six split-field types the body is read from these four boxes, in the order check
        /// digit, bank prefix, segment, institution section. Left-padded to 4, 3, 8 and 3 digits,
        /// they add up to the same 18 digits as the single account box.
        /// </summary>
        private TextBox txtInstitutionSection;
        private TextBox txtCheckDigit;
        private TextBox txtBankPrefix;
        private TextBox txtSegment;
        public ShabaTools()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting index 2 raises SelectedIndexChanged, which decides which input boxes are
        /// visible. That entry is not one of the six split-field types, so the single account box
        /// is shown.
        /// </summary>
        public void Init()
        {
            this.cbxAccountType.SelectedIndex = 2;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // When the extender reports a failure, nothing is computed and both result boxes keep
            // their earlier text.
            if (!Extender.Validate())
            {
                return;
            }
            // Only the single account box is checked here. In split-field mode that box is hidden
            // and usually empty, so the loop passes and the split boxes rely on the extender's
            // checks.
            string account = txtAccount.Text.Trim();
            foreach (char c in account)
            {
                if (c < '0' || c > '9')
                {
                    MessageBoxFa.Show("شماره حساب باید صرفا شامل عدد باشد.", "خطای ورودی", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return;
                }
            }
            // F reads txtShabaNumber, so that box has to be set before the next line runs.
            this.txtShabaNumber.Text = GetShaba();
            this.txtShabaResult.Text = F(this.txtShabaNumber.Text.Trim());
        }

        /// <summary>
        /// Every branch left-pads with zeros. Values already longer than the target width are not
        /// cut, so the body is 18 digits only when each box stays within its MaxLength.
        /// </summary>
        private string GetShaba()
        {
            string str1 = "";
            // This list must match the one in cbxAccountType_SelectedIndexChanged. Example: check
            // digit "12", prefix "7", segment "345" and section "9" give "0012" + "007" +
            // "00000345" + "009" = "001200700000345009".
            if (cbxAccountType.Text == "حساب جاری" || cbxAccountType.Text == "حساب قرض الحسنه" || cbxAccountType.Text == "حساب سپرده سرمایه گذاری" || cbxAccountType.Text == "حساب قرض الحسنه اشخاص" || cbxAccountType.Text == "حساب قرض الحسنه بانکها" || cbxAccountType.Text == "قرض الحسنه پس انداز اشخاص")
            {
                // Each loop appends one zero per missing digit before the value itself is
                // appended, which puts the padding on the left.
                for (int index = this.txtCheckDigit.Text.Trim().Length; index < 4; ++index)
                    str1 += "0";
                string str2 = str1 + this.txtCheckDigit.Text.Trim();
                for (int index = this.txtBankPrefix.Text.Trim().Length; index < 3; ++index)
                    str2 += "0";
                string str3 = str2 + this.txtBankPrefix.Text.Trim();
                for (int index = this.txtSegment.Text.Trim().Length; index < 8; ++index)
                    str3 += "0";
                string str4 = str3 + this.txtSegment.Text.Trim();
                for (int index = this.txtInstitutionSection.Text.Trim().Length; index < 3; ++index)
                    str4 += "0";
                str1 = str4 + this.txtInstitutionSection.Text.Trim();
            }
            else if (cbxAccountType.Text == "حساب سپرده ارزی")
            {
                for (int index = this.txtAccount.Text.Trim().Length; index < 18; ++index)
                    str1 += "0";
                string str2 = str1 + this.txtAccount.Text.Trim();
                StringBuilder stringBuilder = new StringBuilder(str2);
                // After padding, the second character is replaced with '4'. For example, "12345"
                // becomes "000000000000012345" and then "040000000000012345". A full 18-digit
                // account loses its own second digit.
                stringBuilder[1] = '4';
                str1 = stringBuilder.ToString();
            }
            else if (cbxAccountType.Text == "حساب کارمزد")
            {
                for (int index = this.txtAccount.Text.Trim().Length; index < 18; ++index)
                    str1 += "0";
                string str2 = str1 + this.txtAccount.Text.Trim();
                StringBuilder stringBuilder = new StringBuilder(str2);
                // Same padding, then the first character becomes '1', so "12345" gives
                // "100000000000012345".
                stringBuilder[0] = '1';
                str1 = stringBuilder.ToString();
            }
            else
            {
                // All other types use the account digits left-padded with zeros to 18.
                for (int index = this.txtAccount.Text.Trim().Length; index < 18; ++index)
                    str1 += "0";
                str1 = str1 + this.txtAccount.Text.Trim();
            }
            return str1;
        }

        /// <summary>
        /// Builds st from the type's four-digit code from C, a single "0" and the body, so an
        /// 18-digit body gives 23 digits. The number parsed is st followed by "00" and "01", 27
        /// digits, which fits in Int128 but not in ulong. Int128.Parse throws if the text is not
        /// numeric. The check value is 98 minus that number mod 97, written as two digits, so it
        /// runs from 01 to 98. A remainder of 5 gives "93", and a remainder of 0 gives 98. The
        /// result is "IR", the check digits and st: 27 characters for an 18-digit body.
        /// </summary>
        private string F(string shaba)
        {
            string prefix = "IR";
            string suffix = "00";
            string _checkDigit = "01";
            string st = C(cbxAccountType.Text) + "0" + shaba;
            var id = Int128.Parse(st + suffix + _checkDigit);
            // The remainder is between 0 and 96, so the cast to int loses nothing.
            int num = (int)(id % (Int128)97);
            _checkDigit = (98 - num).ToString("00");
            return prefix + _checkDigit + st;
        }

        /// <summary>
        /// Maps the combo text to a four-digit code by exact string match. Any text without a case,
        /// including an empty string when nothing is selected, silently falls to the default
        /// "1755", so each case must match its combo item character for character.
        /// </summary>
        private string C(string input)
        {
            switch (input)
            {
                case "حساب ملی":
                    return "1754";
                case "حساب جاری در سایر بانکها (کشوری و خارجی)":
                    return "1753";
                case "حساب جمع آوری از طریق بانک مرجع":
                    return "1751";
                case "حساب قرض الحسنه پس انداز اشخاص":
                    return "1601";
                case "حساب سپرده ارزی":
                    return "1611";
                case "حساب فعال اتفاقی":
                    return "1750";
                case "حساب کارمزد":
                    return "1760";
                case "حساب های ذخائر قانونی":
                    return "1615";
                case "حساب های نقل و انتقالات":
                    return "1759";
                case "حساب جاری بانکها":
                    return "1700";
                case "سپرده سرمایه گذاری مدت دار عام":
                    return "1605";
                case "حساب سپرده قانونی پیمانکاران و مشاوران":
                    return "1756";
                case "حساب های سواری پرسنل":
                    return "1757";
                case "حساب سپرده سرمایه گذاری":
                    return "1761";
                case "حساب جاری":
                    return "1602";
                case "حساب جاری اشخاص":
                    return "1758";
                case "حساب بودجه":
                    return "1752";
                case "حساب قرض الحسنه":
                    return "1609";
                case "سپرده سرمایه گذاری بند(ج)":
                    return "1607";
                case "قرض الحسنه پس انداز اشخاص":
                    return "1604";
                case "حساب قرض الحسنه بانکها":
                    return "1606";
                case "حساب جاری دولت":
                    return "1308";
                case "سپرده سرمایه گذاری کوتاه مدت عام":
                    return "1310";
                case "حساب قرض الحسنه اشخاص":
                    return "1708";
                case "سپرده سرمایه گذاری مدت دار سایر بانکهای دولتی":
                    return "1309";
                case "حساب اماناتی دستگاهها و شرکتها":
                    return "1608";
                case "حساب صندوقهای بازنشستگی مشمول قانون تامین اجتماعی":
                    return "1612";
                case "حساب جاری صندوقهای قرض الحسنه":
                    return "1603";
                case "حساب شرکت سپرده گذاری مرکزی اوراق بهادار و تسویه وجوه":
                    return "1307";
                case "حساب در حال افتتاح":
                    return "1762";
                default:
                    return "1755";
            }
        }

        /// <summary>
        /// Picks the rule set by comparing control names. For each of the five input boxes it turns
        /// PerformDefault off and sets ErrorString and ValidateOK only when a rule fails, so e is
        /// left unchanged on success. For any other control the final branch returns without
        /// touching e.
        /// </summary>
        private void Extender_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if ((e.Control as Control).Name == this.txtAccount.Name)
            {
                e.PerformDefault = false;
                if (this.txtAccount.Text.Trim() == "")
                {
                    e.ErrorString = "شماره حساب باید وارد شود.";
                    e.ValidateOK = false;
                }
                else
                {
                    ulong result = 0;
                    // TryParse on the trimmed text rejects letters and values above ulong's
                    // maximum. Any 18-digit number fits, since ulong's maximum has 20 digits.
                    if (!ulong.TryParse(this.txtAccount.Text.Trim(), out result))
                    {
                        e.ErrorString = "شماره حساب باید فقط عدد باشد.";
                        e.ValidateOK = false;
                    }
                    else if (this.txtAccount.Text.Trim().Length != 18 && (cbxAccountType.Text == "حساب بودجه" || cbxAccountType.Text == "حساب جاری اشخاص" || (cbxAccountType.Text == "حساب جاری دولت" || cbxAccountType.Text == "حساب درآمد اختصاصی دانشگاهها و موسسات آموزش عالی") || (cbxAccountType.Text == "حساب اماناتی دستگاهها و شرکتها" || cbxAccountType.Text == "حساب سپرده قانونی پیمانکاران و مشاوران") || cbxAccountType.Text == "حساب صندوقهای بازنشستگی مشمول قانون تامین اجتماعی"))
                    {
                        e.ErrorString = "شماره حساب باید 18 رقم باشد.";
                        e.ValidateOK = false;
                    }
                }
            }
            else if ((e.Control as Control).Name == this.txtCheckDigit.Name)
            {
                // The four split boxes share one rule: non-empty and parseable as ulong. Their
                // widths are limited only by MaxLength, not checked here.
                e.PerformDefault = false;
                if (this.txtCheckDigit.Text.Trim() == "")
                {
                    e.ErrorString = "شماره حساب باید وارد شود.";
                    e.ValidateOK = false;
                }
                else
                {
                    ulong result = 0;
                    if (!ulong.TryParse(this.txtCheckDigit.Text.Trim(), out result))
                    {
                        e.ErrorString = "شماره حساب باید فقط عدد باشد.";
                        e.ValidateOK = false;
                    }
                }
            }
            else if ((e.Control as Control).Name == this.txtBankPrefix.Name)
            {
                e.PerformDefault = false;
                if (this.txtBankPrefix.Text.Trim() == "")
                {
                    e.ErrorString = "شماره حساب باید وارد شود.";
                    e.ValidateOK = false;
                }
                else
                {
                    ulong result = 0;
                    if (!ulong.TryParse(this.txtBankPrefix.Text.Trim(), out result))
                    {
                        e.ErrorString = "شماره حساب باید فقط عدد باشد.";
                        e.ValidateOK = false;
                    }
                }
            }
            else if ((e.Control as Control).Name == this.txtSegment.Name)
            {
                e.PerformDefault = false;
                if (this.txtSegment.Text.Trim() == "")
                {
                    e.ErrorString = "شماره حساب باید وارد شود.";
                    e.ValidateOK = false;
                }
                else
                {
                    ulong result = 0;
                    if (!ulong.TryParse(this.txtSegment.Text.Trim(), out result))
                    {
                        e.ErrorString = "شماره حساب باید فقط عدد باشد.";
                        e.ValidateOK = false;
                    }
                }
            }
            else
            {
                if (!((e.Control as Control).Name == this.txtInstitutionSection.Name))
                    return;
                e.PerformDefault = false;
                if (this.txtInstitutionSection.Text.Trim() == "")
                {
                    e.ErrorString = "شماره حساب باید وارد شود.";
                    e.ValidateOK = false;
                }
                else
                {
                    ulong result = 0;
                    if (!ulong.TryParse(this.txtInstitutionSection.Text.Trim(), out result))
                    {
                        e.ErrorString = "شماره حساب باید فقط عدد باشد.";
                        e.ValidateOK = false;
                    }
                }
            }
        }

        /// <summary>
        /// Shows and enables either the four split boxes or the single account box, never both. The
        /// type list must match the one in GetShaba, or the body would be built from boxes the user
        /// cannot see.
        /// </summary>
        private void cbxAccountType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbxAccountType.Text == "حساب جاری" || this.cbxAccountType.Text == "حساب قرض الحسنه" || this.cbxAccountType.Text == "حساب سپرده سرمایه گذاری" || (this.cbxAccountType.Text == "حساب قرض الحسنه اشخاص" || this.cbxAccountType.Text == "حساب قرض الحسنه بانکها") || this.cbxAccountType.Text == "قرض الحسنه پس انداز اشخاص")
            {
                this.txtAccount.Visible = false;
                this.txtInstitutionSection.Visible = this.txtSegment.Visible = this.txtBankPrefix.Visible = this.txtCheckDigit.Visible = true;
                this.txtAccount.Enabled = false;
                this.txtInstitutionSection.Enabled = this.txtSegment.Enabled = this.txtBankPrefix.Enabled = this.txtCheckDigit.Enabled = true;
            }
            else
            {
                this.txtAccount.Visible = true;
                this.txtInstitutionSection.Visible = this.txtSegment.Visible = this.txtBankPrefix.Visible = this.txtCheckDigit.Visible = false;
                this.txtAccount.Enabled = true;
                this.txtInstitutionSection.Enabled = this.txtSegment.Enabled = this.txtBankPrefix.Enabled = this.txtCheckDigit.Enabled = false;
            }
        }

        /// <summary>
        /// Disposing the components container also disposes the Extender, which was created with
        /// that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The four split boxes start hidden, and txtCheckDigit sits at the same
        /// spot as txtAccount. Their MaxLength values (4, 3, 8, 3 and 18) match GetShaba's pad
        /// widths. The click, selection and ValidatePro handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnQuery = new System.Windows.Forms.Button();
            this.txtShabaResult = new System.Windows.Forms.TextBox();
            this.gbxShaba = new System.Windows.Forms.GroupBox();
            this.cbxAccountType = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.LabelAccountType = new System.Windows.Forms.Label();
            this.txtShabaNumber = new System.Windows.Forms.TextBox();
            this.txtInstitutionSection = new System.Windows.Forms.TextBox();
            this.txtSegment = new System.Windows.Forms.TextBox();
            this.txtBankPrefix = new System.Windows.Forms.TextBox();
            this.txtCheckDigit = new System.Windows.Forms.TextBox();
            this.txtAccount = new System.Windows.Forms.TextBox();
            this.Extender = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.gbxShaba.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(24, 78);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(218, 45);
            this.btnQuery.TabIndex = 6;
            this.btnQuery.Text = "استعلام";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // txtShabaResult
            // 
            this.txtShabaResult.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtShabaResult.Location = new System.Drawing.Point(24, 156);
            this.txtShabaResult.Name = "txtShabaResult";
            this.txtShabaResult.ReadOnly = true;
            this.txtShabaResult.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtShabaResult.Size = new System.Drawing.Size(218, 21);
            this.txtShabaResult.TabIndex = 8;
            // 
            // gbxShaba
            // 
            this.gbxShaba.Controls.Add(this.cbxAccountType);
            this.gbxShaba.Controls.Add(this.label7);
            this.gbxShaba.Controls.Add(this.label9);
            this.gbxShaba.Controls.Add(this.label8);
            this.gbxShaba.Controls.Add(this.LabelAccountType);
            this.gbxShaba.Controls.Add(this.txtShabaNumber);
            this.gbxShaba.Controls.Add(this.txtShabaResult);
            this.gbxShaba.Controls.Add(this.btnQuery);
            this.gbxShaba.Controls.Add(this.txtInstitutionSection);
            this.gbxShaba.Controls.Add(this.txtSegment);
            this.gbxShaba.Controls.Add(this.txtBankPrefix);
            this.gbxShaba.Controls.Add(this.txtCheckDigit);
            this.gbxShaba.Controls.Add(this.txtAccount);
            this.gbxShaba.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxShaba.Location = new System.Drawing.Point(0, 0);
            this.gbxShaba.Name = "gbxShaba";
            this.gbxShaba.Size = new System.Drawing.Size(378, 197);
            this.gbxShaba.TabIndex = 5;
            this.gbxShaba.TabStop = false;
            this.gbxShaba.Text = "شناسه حساب بانکی";
            // 
            // cbxAccountType
            // 
            this.cbxAccountType.AccessibleName = "نوع حساب";
            this.cbxAccountType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccountType.FormattingEnabled = true;
            this.cbxAccountType.Items.AddRange(new object[] {
            "حساب ملی",
            "حساب جاری در سایر بانکها (کشوری و خارجی)",
            "حساب جمع آوری از طریق بانک مرجع",
            "حساب قرض الحسنه پس انداز اشخاص",
            "حساب سپرده ارزی",
            "حساب فعال اتفاقی",
            "حساب کارمزد",
            "حساب های ذخائر قانونی",
            "حساب های نقل و انتقالات",
            "حساب جاری بانکها",
            "سپرده سرمایه گذاری مدت دار عام",
            "حساب سپرده قانونی پیمانکاران و مشاوران",
            "حساب های سواری پرسنل",
            "حساب سپرده سرمایه گذاری",
            "حساب جاری",
            "حساب جاری اشخاص",
            "حساب بودجه",
            "حساب قرض الحسنه",
            "سپرده سرمایه گذاری بند(ج)",
            "قرض الحسنه پس انداز اشخاص",
            "حساب قرض الحسنه بانکها",
            "حساب جاری دولت",
            "سپرده سرمایه گذاری کوتاه مدت عام",
            "حساب قرض الحسنه اشخاص",
            "سپرده سرمایه گذاری مدت دار سایر بانکهای دولتی",
            "حساب اماناتی دستگاهها و شرکتها",
            "حساب صندوقهای بازنشستگی مشمول قانون تامین اجتماعی",
            "حساب جاری صندوقهای قرض الحسنه",
            "حساب شرکت سپرده گذاری مرکزی اوراق بهادار و تسویه وجوه",
            "حساب در حال افتتاح"});
            this.cbxAccountType.Location = new System.Drawing.Point(24, 24);
            this.cbxAccountType.Name = "cbxAccountType";
            this.cbxAccountType.Size = new System.Drawing.Size(218, 21);
            this.cbxAccountType.TabIndex = 0;
            this.cbxAccountType.SelectedIndexChanged += new System.EventHandler(this.cbxAccountType_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(248, 132);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(120, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "شماره شبای کامل";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(248, 159);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(62, 13);
            this.label9.TabIndex = 7;
            this.label9.Text = "نتیجه شبا";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(248, 27);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(47, 13);
            this.label8.TabIndex = 7;
            this.label8.Text = "نوع حساب";
            // 
            // LabelAccountType
            // 
            this.LabelAccountType.AutoSize = true;
            this.LabelAccountType.Location = new System.Drawing.Point(248, 54);
            this.LabelAccountType.Name = "LabelAccountType";
            this.LabelAccountType.Size = new System.Drawing.Size(75, 13);
            this.LabelAccountType.TabIndex = 7;
            this.LabelAccountType.Text = "شماره حساب";
            // 
            // txtShabaNumber
            // 
            this.txtShabaNumber.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtShabaNumber.Location = new System.Drawing.Point(24, 129);
            this.txtShabaNumber.Name = "txtShabaNumber";
            this.txtShabaNumber.ReadOnly = true;
            this.txtShabaNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtShabaNumber.Size = new System.Drawing.Size(218, 21);
            this.txtShabaNumber.TabIndex = 7;
            // 
            // txtInstitutionSection
            // 
            this.txtInstitutionSection.Location = new System.Drawing.Point(202, 51);
            this.txtInstitutionSection.MaxLength = 3;
            this.txtInstitutionSection.Name = "txtInstitutionSection";
            this.Extender.SetRequired(this.txtInstitutionSection, true);
            this.txtInstitutionSection.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtInstitutionSection.Size = new System.Drawing.Size(40, 21);
            this.txtInstitutionSection.TabIndex = 4;
            this.txtInstitutionSection.Visible = false;
            // 
            // txtSegment
            // 
            this.txtSegment.Location = new System.Drawing.Point(126, 51);
            this.txtSegment.MaxLength = 8;
            this.txtSegment.Name = "txtSegment";
            this.Extender.SetRequired(this.txtSegment, true);
            this.txtSegment.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSegment.Size = new System.Drawing.Size(70, 21);
            this.txtSegment.TabIndex = 3;
            this.txtSegment.Visible = false;
            // 
            // txtBankPrefix
            // 
            this.txtBankPrefix.Location = new System.Drawing.Point(80, 51);
            this.txtBankPrefix.MaxLength = 3;
            this.txtBankPrefix.Name = "txtBankPrefix";
            this.Extender.SetRequired(this.txtBankPrefix, true);
            this.txtBankPrefix.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtBankPrefix.Size = new System.Drawing.Size(40, 21);
            this.txtBankPrefix.TabIndex = 2;
            this.txtBankPrefix.Visible = false;
            // 
            // txtCheckDigit
            // 
            this.txtCheckDigit.Location = new System.Drawing.Point(24, 51);
            this.txtCheckDigit.MaxLength = 4;
            this.txtCheckDigit.Name = "txtCheckDigit";
            this.Extender.SetRequired(this.txtCheckDigit, true);
            this.txtCheckDigit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCheckDigit.Size = new System.Drawing.Size(50, 21);
            this.txtCheckDigit.TabIndex = 1;
            this.txtCheckDigit.Visible = false;
            // 
            // txtAccount
            // 
            this.txtAccount.Location = new System.Drawing.Point(24, 51);
            this.txtAccount.MaxLength = 18;
            this.txtAccount.Name = "txtAccount";
            this.Extender.SetRequired(this.txtAccount, true);
            this.txtAccount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAccount.Size = new System.Drawing.Size(218, 21);
            this.txtAccount.TabIndex = 5;
            // 
            // Extender
            // 
            this.Extender.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.Extender_ValidatePro);
            // 
            // ShabaTools
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbxShaba);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ShabaTools";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(378, 197);
            this.gbxShaba.ResumeLayout(false);
            this.gbxShaba.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
