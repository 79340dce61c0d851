/*
 * Checks a 26-character Sheba account number typed into a WinForms user control and, when it
 * passes, shows the bank and account number it contains. The validator extender runs
 * validator_ValidatePro on the input box, which enforces emptiness, length and character-class
 * rules before the click handler trusts fixed substring offsets. btnValidate_Click then reorders
 * the string, turns the two leading letters into digits with GetLetterCode, and tests the result
 * with a mod-97 checksum. On success it fills the read-only status, bank and account boxes; on
 * failure it shows a failure message and clears the bank and account boxes.
 */
namespace ValdaLor.ToolsUC
{
    using ValdaLor.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ShabaValidateTools : UserControl
    {
        /// <summary>
        /// Owns the validator extender, which is created with this container in
        /// InitializeComponent, and is disposed with it in Dispose.
        /// </summary>
        private IContainer components;
        private Button btnValidate;
        private TextBox txtSheba;
        private GroupBox grpSheba;
        private Label lblSheba;
        /// <summary>
        /// Marks txtSheba as required and raises ValidatePro, which this control handles to add the
        /// Sheba-specific format checks.
        /// </summary>
        private ValidatorExtender validator;
        private Label lblStatus;
        private TextBox txtStatus;
        private Label lblAccountNumber;
        private Label lblBank;
        private TextBox txtAccountNumber;
        private TextBox txtBank;

        /// <summary>
        /// The designer-built layout and event wiring are all set up by InitializeComponent.
        /// Nothing else runs in the constructor.
        /// </summary>
        public ShabaValidateTools()
        {
            this.InitializeComponent();
        }

        public void Init()
        {
        }

        /// <summary>
        /// Runs only when the validator reports success. The substring offsets below assume the
        /// trimmed text is exactly 26 characters: two letters A–Z, then 24 digits.
        /// </summary>
        private void btnValidate_Click(object c, EventArgs e)
        {
            if (this.validator.Validate())
            {
                // Trimmed here as in validator_ValidatePro, so leading or trailing spaces that
                // passed validation do not shift the offsets.
                string str2 = this.txtSheba.Text.Trim();
                // Codes for the two country letters are concatenated in their original order,
                // first letter then second.
                string s2 = this.GetLetterCode(str2[0]) + this.GetLetterCode(str2[1]);
                // Characters 2–3 are the two check digits. They move to the end of the number
                // being tested.
                string s = str2.Substring(2, 2);
                // Characters 4–25 (22 digits), then the letter codes, then the check digits are
                // parsed as one Int128 and reduced mod 97 (0x61). A remainder of 1 passes. For a
                // 26-character input LL cc d4…d25, the tested number is d4…d25 + code(L) + code(L)
                // + cc. Int128.Parse throws if the combined string holds a non-digit or exceeds
                // Int128's range.
                if ((int)(Int128.Parse(str2.Substring(4, 0x16) + s2 + s) % 0x61) == 1)
                {
                    this.txtStatus.Text = dct.dg(@"ËÖ‚ˈÞ…šË—ÐÌ¤‹¤Ù”²‰÷žß”÷’äÕ¥ß†ßœñ£©È¼ç¨Û½ì¦½Ë¿ñª°è·»");
                    // Characters 4–6 form the three-digit bank code looked up in GetBankName. An
                    // unknown code leaves the bank box empty.
                    this.txtBank.Text = this.GetBankName(str2.Substring(4, 3));
                    // The account number is the last 18 characters, 8–25. Character 7 is shown in
                    // neither output box.
                    this.txtAccountNumber.Text = str2.Substring(8, 0x12);
                }
                else
                {
                    this.txtStatus.Text = dct.dg(@"ËÖ‚ˈÞ…šË—ÐÌ¤‹¤Ù”²‰÷žß”÷’ä©»ì³è³¾ø§ïÏÎâ¯Ü¾ÕÑ£ÎÈ¿");
                    // Clearing both outputs keeps results from an earlier valid number from
                    // staying next to a failure status.
                    this.txtBank.Text = "";
                    this.txtAccountNumber.Text = "";
                }
            }
        }

        /// <summary>
        /// Applies the custom rules only to the control whose Name equals this literal.
        /// InitializeComponent assigns the same literal to txtSheba.Name, so changing either one
        /// alone silently disables these checks. Other controls keep the extender's default
        /// handling.
        /// </summary>
        private void validator_ValidatePro(object c, ValidateProEventArgs e)
        {
            if (e.Control.Name == dct.dg(@"ÉÉÏÕäáÎÈµÏÉÜÛÏÏå"))
            {
                // Turns off the extender's default check for this control, so the result rests
                // only on the rules below.
                e.PerformDefault = false;
                // The first failing rule sets its message and returns, so the user sees one error
                // at a time. The order also matters: IsValidFormat indexes c[0] and c[1], which is
                // only reached once the length is known to be 26.
                if (this.txtSheba.Text.Trim() == "")
                {
                    e.ErrorString = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(922532578 ^ 922531490);
                    e.ValidateOK = false;
                    return;
                }
                // Compares the trimmed length, so " IR…" with padding is judged on its 26
                // significant characters.
                if (this.txtSheba.Text.Trim().Length != 26)
                {
                    e.ErrorString = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1011664942 ^ 1011663955);
                    e.ValidateOK = false;
                    return;
                }
                // Runs only after the length check, so the fixed-offset parsing in
                // btnValidate_Click always receives 26 characters.
                if (!this.IsValidFormat(this.txtSheba.Text.Trim()))
                {
                    e.ErrorString = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(87703860 ^ 87706954);
                    e.ValidateOK = false;
                }
            }
        }

        /// <summary>
        /// Maps the three-digit bank code from characters 4–6 by comparing it with each looked-up
        /// key in turn. The first equal key returns its paired name. Comparison is ordinal string
        /// equality, so "010" and "10" differ. Any code without a match returns an empty string.
        /// </summary>
        private string GetBankName(string c)
        {
            if (c == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1661614910 ^ -1661612088))
            {
                return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1192375127 ^ 484979451 ^ 1543113204);
            }
            if (c == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-556215268 ^ 556212471))
            {
                return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1971775148 ^ 1971777232);
            }
            if (c == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(113631615 ^ 113633889))
            {
                return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1950927088 ^ 1950924896);
            }
            if (c == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1784319248 ^ 1784317496))
            {
                return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1325540525 >> 3 ^ 165694501);
            }
            if (c == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1903225014 ^ 1903223684))
            {
                return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(37272560 + 636417719) ^ 673692327);
            }
            if (c == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1877128828 ^ -1877130568))
            {
                return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1727221994 ^ 1727223846);
            }
            if (c == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1943816878 ^ 1943814635))
            {
                return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(71581093 + 336637456) ^ 408216483);
            }
            if (c == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1155296156 >> 2 ^ -288821687))
            {
                return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1298923708 ^ 1034927164 ^ -1891873890);
            }
            if (c == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1873149943 ^ -1873147053))
            {
                return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1342114320 << 4 ^ -1005558);
            }
            if (c == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1728507783 ^ 1728505059))
            {
                return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1155296156 >> 2 ^ -288822213);
            }
            if (c == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-620133225 + -178137946) ^ -798272941))
            {
                return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(689304853 ^ 689306659);
            }
            if (c == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1892821475 << 2 ^ -1018647308))
            {
                return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2136201073 ^ 2136202777);
            }
            if (c == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~1677180004 ^ -1677178855))
            {
                return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-735261332 ^ -735263516);
            }
            if (c == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-102562382 ^ -102560194))
            {
                return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~1677180004 ^ -1677179661);
            }
            if (c == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1875180391 ^ -1875177713))
            {
                return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-290327379 ^ -290327653);
            }
            if (c == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-179160584 ^ -179162536))
            {
                return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(10044955 ^ 10047421);
            }
            if (c == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1284161274 ^ -57267601 ^ 1340301507))
            {
                return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-832449603 << 4 ^ -434294254);
            }
            if (c == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~1677180004 ^ -1677178833))
            {
                return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1345586113 ^ 1345586319);
            }
            if (c == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(1219332125 - -2030293457) ^ -1045343664))
            {
                return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(624856607 << 3 ^ 703887640);
            }
            if (c == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1943681907 ^ 1943679162))
            {
                return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1728507783 ^ 1728505923);
            }
            if (c == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1804261329 - -94669506) ^ -1709590237))
            {
                return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1831332090 ^ 1831333716);
            }
            if (c == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-530486535 ^ -530489051))
            {
                return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1185557651 ^ 1185556107);
            }
            if (c == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-954538416 ^ -954536522))
            {
                return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-837651287 - 802002767) ^ -1639655578);
            }
            if (c == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(747287780 + 1968798332) ^ -1578883952))
            {
                return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1875180391 ^ -1875180779);
            }
            if (c == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-131739161 ^ 1088828358 ^ -1195120165))
            {
                return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1892821475 << 2 ^ -1018647076);
            }
            if (c == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-387193080 ^ -387192052))
            {
                return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(446740806 - -1340782928) ^ 1787525364);
            }
            if (c == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-209592927 - 398702956) ^ -608294853))
            {
                return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1058311611 ^ -1058310085);
            }
            if (c == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-670686362 ^ -670683266))
            {
                return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(10044955 ^ 10046597);
            }
            if (c == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(747287780 + 1968798332) ^ -1578884286))
            {
                return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(134044086 ^ 134042482);
            }
            if (c == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~1677180004 ^ -1677176905))
            {
                return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1155296156 >> 2 ^ -288821269);
            }
            return "";
        }

        /// <summary>
        /// Accepts only ASCII uppercase A–Z in positions 0 and 1 and ASCII '0'–'9' in every later
        /// position. Lowercase letters and non-ASCII digits fail. The caller must guarantee at
        /// least two characters, or indexing c[1] throws. For "IR" followed by 24 digits it returns
        /// true; for "Ir…" it returns false at index 1.
        /// </summary>
        private bool IsValidFormat(string c)
        {
            for (int i = 0; i < 2; i++)
            {
                if ((c[i] < 'A') || (c[i] > 'Z'))
                {
                    return false;
                }
            }
            for (int j = 2; j < c.Length; j++)
            {
                if ((c[j] < '0') || (c[j] > '9'))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Disposes the component container, and with it the validator extender, before the base
        /// control releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: an input box, a button, and three read-only light-yellow output boxes
        /// inside a group box that fills the control. The control is right-to-left, but txtSheba
        /// and txtAccountNumber are set to left-to-right so digit strings read in their natural
        /// order. The ValidatePro handler is attached after validator.SetRequired(txtSheba, true)
        /// in the same setup pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.btnValidate = new Button();
            this.txtSheba = new TextBox();
            this.grpSheba = new GroupBox();
            this.lblAccountNumber = new Label();
            this.lblBank = new Label();
            this.txtAccountNumber = new TextBox();
            this.txtBank = new TextBox();
            this.lblStatus = new Label();
            this.lblSheba = new Label();
            this.txtStatus = new TextBox();
            this.validator = new ValidatorExtender(this.components);
            this.grpSheba.SuspendLayout();
            base.SuspendLayout();
            this.btnValidate.Location = new Point(0x18, 0x33);
            this.btnValidate.Name = dct.dg(@"ÉÉÏÕäáÎÈµÏÉÜÏÏ¿Îù");
            this.btnValidate.Size = new Size(0xda, 0x2d);
            this.btnValidate.TabIndex = 1;
            this.btnValidate.Text = dct.dg(@"˱˱ååòØÎªÊÕÎ˻˿ÕÕ²Ö²è¾äÔ");
            this.btnValidate.UseVisualStyleBackColor = true;
            this.btnValidate.Click += new EventHandler(this.btnValidate_Click);
            this.txtSheba.BackColor = Color.White;
            this.txtSheba.Location = new Point(0x18, 0x18);
            this.txtSheba.Name = dct.dg(@"ÉÉÏÕäáÎÈµÏÉÜÛÏÏå");
            this.validator.SetRequired(this.txtSheba, true);
            this.txtSheba.RightToLeft = RightToLeft.No;
            this.txtSheba.Size = new Size(0xda, 0x15);
            this.txtSheba.TabIndex = 0;
            this.grpSheba.Controls.Add(this.lblAccountNumber);
            this.grpSheba.Controls.Add(this.lblBank);
            this.grpSheba.Controls.Add(this.txtAccountNumber);
            this.grpSheba.Controls.Add(this.txtBank);
            this.grpSheba.Controls.Add(this.lblStatus);
            this.grpSheba.Controls.Add(this.lblSheba);
            this.grpSheba.Controls.Add(this.txtStatus);
            this.grpSheba.Controls.Add(this.txtSheba);
            this.grpSheba.Controls.Add(this.btnValidate);
            this.grpSheba.Dock = DockStyle.Fill;
            this.grpSheba.Location = new Point(0, 0);
            this.grpSheba.Name = dct.dg(@"ÞÑÑÕßÞÆÈׂӂÍÉÉֈؿ");
            this.grpSheba.Size = new Size(0x17a, 0xc5);
            this.grpSheba.TabIndex = 5;
            this.grpSheba.TabStop = false;
            this.grpSheba.Text = dct.dg(@"ٽٽậᡭסæ˽ĻŬßśƧÜÜÁÓӸ׆æý");
            this.lblAccountNumber.AutoSize = true;
            this.lblAccountNumber.Location = new Point(0xf8, 0x84);
            this.lblAccountNumber.Name = dct.dg(@"ÑÑÍÐðÌÊÅëߌʚʹÈÊù");
            this.lblAccountNumber.Size = new Size(120, 13);
            this.lblAccountNumber.TabIndex = 9;
            this.lblAccountNumber.Text = dct.dg(@"ØÙ͇ß˳ëÕ׻آºëÕ׻آÐÉÓÝ");
            this.lblBank.AutoSize = true;
            this.lblBank.Location = new Point(0xf8, 0x9f);
            this.lblBank.Name = dct.dg(@"ÑÑÍÐðÌÊÅßôÏççØâ÷ëÙÏãâ");
            this.lblBank.Size = new Size(0x2f, 13);
            this.lblBank.TabIndex = 10;
            this.lblBank.Text = dct.dg(@"آؾ̼ŦîáϦîáϕͭ");
            this.txtAccountNumber.BackColor = Color.FromArgb(0xff, 0xff, 0xc0);
            this.txtAccountNumber.Location = new Point(0x18, 0x81);
            this.txtAccountNumber.Name = dct.dg(@"ÑÏË˹ËͼΙÎϮǸҺÎϤ͜");
            this.txtAccountNumber.ReadOnly = true;
            this.txtAccountNumber.RightToLeft = RightToLeft.No;
            this.txtAccountNumber.Size = new Size(0xda, 0x15);
            this.txtAccountNumber.TabIndex = 3;
            this.txtBank.BackColor = Color.FromArgb(0xff, 0xff, 0xc0);
            this.txtBank.Location = new Point(0x18, 0x9c);
            this.txtBank.Name = dct.dg(@"ÑÏË˹ËͼΙ̤ϴ͢ǳṇ̃϶×ϛѮÜ");
            this.txtBank.ReadOnly = true;
            this.txtBank.Size = new Size(0xda, 0x15);
            this.txtBank.TabIndex = 4;
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new Point(0xf8, 0x69);
            this.lblStatus.Name = dct.dg(@"ÑÑÍÐðÌÊÅŝģ͈αǜȔȧѠ");
            this.lblStatus.Size = new Size(0x23, 13);
            this.lblStatus.TabIndex = 7;
            this.lblStatus.Text = dct.dg(@"ص؈؈ֶֹ؎ȎíͭٙؗĢΦۓۓ");
            this.lblSheba.AutoSize = true;
            this.lblSheba.Location = new Point(0xf8, 0x1b);
            this.lblSheba.Name = dct.dg(@"ÑÑÍÐðÌÊÅäʩ̷ܹșǒˑːثشۃһǘԔȿ");
            this.lblSheba.Size = new Size(0x3e, 13);
            this.lblSheba.TabIndex = 7;
            this.lblSheba.Text = dct.dg(@"׮ןٶŠɱȑ×âŦàÇ»àŤ»");
            this.txtStatus.BackColor = Color.FromArgb(0xff, 0xff, 0xc0);
            this.txtStatus.Location = new Point(0x18, 0x66);
            this.txtStatus.Name = dct.dg(@"ÑÏË˹ËͼΙΜͫ͹Ӭɶͩ͞");
            this.txtStatus.ReadOnly = true;
            this.txtStatus.Size = new Size(0xda, 0x15);
            this.txtStatus.TabIndex = 2;
            this.validator.ValidatePro += new EventHandler<ValidateProEventArgs>(this.validator_ValidatePro);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.grpSheba);
            base.Font = new Font(dct.dg(@"ÊÊÂÚÑÍúÚÐïÝΠ"), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.Name = dct.dg(@"ÎÑÏÉÐÏÉÐäÑÊѯ");
            base.RightToLeft = RightToLeft.Yes;
            base.Size = new Size(0x17a, 0xc5);
            this.grpSheba.ResumeLayout(false);
            this.grpSheba.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Returns the digit string used in the checksum for one uppercase letter. Only 'A' through
        /// 'Z' have cases. Any other character returns an empty string, which would shorten the
        /// number parsed in btnValidate_Click; IsValidFormat prevents that path.
        /// </summary>
        private string GetLetterCode(char c)
        {
            // Copies the parameter into a local that serves only as the switch subject. The result
            // does not depend on the case order.
            char ch = c;
            switch (ch)
            {
                case 'Y':
                    return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1345586113 ^ 1345588249);

                case 'Z':
                    return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(389814765 ^ 389813773);

                case 'X':
                    return dct.dg(@"ǜֹ؛ïˆºæÔÂÔȯϴ്˫ÕÖěëÔ౧Ţ̭ТÓѯœΜœ̯Ѧì");

                case 'W':
                    return dct.dg(@"ǜ֫؅ҡêÆġǶ⏯ԜÖÓκÈЩÇÔœǡÙ؍ЍèË÷ÙÛíÐØΜœ̯Ѧì");

                case 'V':
                    return dct.dg(@"ǜ֫؅ҡêÆġǶ⏯ԜÖÓκÈǡѤ׾ŵײͭȹ߿٨Ȥ̰èÍØ헍ïɯѱ˥ԬÙíßɯѱë");

                case 'U':
                    return dct.dg(@"ǜ֫؅ҡêÆġǶ⏯ԜÖÓκÈǡѤ׾ŵײͭȹ߿٨Ȥ̰èÍØè˯Ü×¿ìܽÎÔýĊíÙú");

                case 'T':
                    return dct.dg(@"ǜ֫؅ҡêÆġǶ⏯ԜÖÓκÈǡѤ߫ͽܽĪÙծźÈØΜœ̯Ѧì");

                case 'S':
                    return dct.dg(@"ǜ֫؅ҡêÆġǶ⏯ԜÖÓκÈǡѤۭ߫ƫÖİÞáǖ˿װ̚ȼөΔԌƶ߭Ƚ");

                case 'R':
                    return dct.dg(@"ǜ֫؅ҡêÆġǶ⏯ԜÖÓκÈǡѤۭ߫ƫۭïǸȻ˹ƺÀǿ߬ͯϫƫͮȼ");

                case 'Q':
                    return dct.dg(@"ǜ֫؅ҡêÆġǶ⏯ԜÖÓκÈǡѤݶի֚ۼæȴ̺ԩ̾ëۦáɪÊᷔÌ侞óԦ");

                case 'P':
                    return dct.dg(@"ǜ֫؅ҡêÆġǶ⏯ԜÖÓκÈǡѤܩ̣°ܣɭ͏ؕۨå˻í۱");

                case 'O':
                    return dct.dg(@"ǜ֫؅ҡêÆġǶ⏯ԜÖÓκÈǡѤØȑ̭ԃɿ×Ӟƭ۷֮ĕǦیհØÛ");

                case 'N':
                    return dct.dg(@"ǜ֫؅ҡêÆġǶ⏯ԜÖÓκÈǡѤܴѩԮåцķÁֶƱãÓѿ˹ɽˍ٪Ϡ");

                case 'M':
                    return dct.dg(@"ǜ֫؅ҡêÆġǶ⏯ԜÖÓκÈǡѤܴѩԮåזâȶ˵ȺƴĒǺު̽ҭô؈ݷíÎк˰Ê");

                case 'L':
                    return dct.dg(@"ǜ֫؅ҡêÆġǶ⏯ԜÖÓκÈǡѤۺ̩܉à߸Ƚ˳ô̾˱ػë");

                case 'K':
                    return dct.dg(@"ǜ֫؅ҡêÆġǶ⏯ԜÖÓκÈǡѤ޾À۟ݽ̼֩ĺ㶶úâ˰̓ԣ");

                case 'J':
                    return dct.dg(@"ǜ֫؅ҡêÆġǶ⏯ԜÖÓκÈǡѤۺݡо×ݿ×Ԩðèмܱϟ˾͢î˩");

                case 'I':
                    return dct.dg(@"ǜ֫؅ҡêÆġǶ⏯ԜÖÓκÈǡѤۺ߻ܴۤ°ҫʵ͏ϪźŦɾ྆èδø˸ϓ");

                case 'H':
                    return dct.dg(@"ǜ֫؅ҡêÆġǶ⏯ԜÖÓκÈǡѤۺݡܨܼÛԩĤ߽ԝˀêάƸ̸߉");

                case 'G':
                    return dct.dg(@"ǜ֫؅ҡêÆġǶ⏯ԜÖÓκÈǡѤܹ߫۳Ûä̵ݸǶìܲܿƶĿма");

                case 'F':
                    return dct.dg(@"ǜ֫؅ҡêÆġǶ⏯ԜÖÓκÈǡѤװġض˯ùܪķ̙ܰ۞");

                case 'E':
                    return dct.dg(@"ǜ֫؅ҡêÆġǶ⏯ԜÖÓκÈǡѤޱȺĬۙ¿ڷÑݺܰб؉éÑܠ");

                case 'D':
                    return dct.dg(@"ǜ֫؅ҡêÆġǶ⏯ԜÖÓκÈǡѤ߫Թĵ˸ݾۺðĭ̲ôຑϮ");

                case 'C':
                    return dct.dg(@"ǜ֫؅ҡêÆġǶ⏯ԜÖÓκÈǡѤ˺չѳꮇɹ߻˱ݶɹļóöĽ˫̍");

                case 'B':
                    return dct.dg(@"ǜ֫؅ҡêÆġǶ⏯ԜÖÓκÈǡѤ޾À۟ݸͫ߾ݽƻͽŽԕ");

                case 'A':
                    return dct.dg(@"ǜ֫؅ҡêÆġǶ⏯ԜÖÓκÈǡѤ޶ۖԾ٪٦ݿ۽ǩӼū˨ΞݨΩ");
            }
            return "";
        }
    }
}
