/*
 * Loads one bill row by ID into mostly read-only fields, lets the user change how it is settled
 * (debit/credit split, payment method, serial or due date, bank, account number), and writes those
 * choices back with a parameterized UPDATE. The constructor fixes the document type, which selects
 * both the table ShowData reads through GetTBName and the table okBtn_Click updates through
 * TbName. On Load, the period and pay-method combos are set to index 0 before ShowData runs, so
 * their change handlers set a default enabled state that the loaded values then adjust. The combo
 * handlers keep the enabled controls in line with the chosen options, and validatorEx must pass
 * before anything is saved.
 */
using ValdaLor;
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace EasyTaxpayer.Pridazo
{
    public class BillEditForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Row ID used both in ShowData's WHERE clause and as the last parameter of the UPDATE in
        /// okBtn_Click.
        /// </summary>
        int recordId;

        #region Control Defenition
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox custCode;
        private System.Windows.Forms.Label label3;
        private ValdaLor.Controls.ValidatorExtender validatorEx;
        private ValdaLor.Controls.NumericTextBox amountTxt;
        private ValdaLor.Controls.CurrencyLabel toNumFld;
        private ValdaLor.Controls.NumericTextBox costTxt;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox bilNumTxt;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox custName;
        private System.Windows.Forms.TextBox dateTxt;
        private ValdaLor.Controls.NumericTextBox debitTxt;
        private ValdaLor.Controls.NumericTextBox creditTxt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cmbDebitCredit;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox cmbBilPeriod;
        private System.Windows.Forms.Label label20;
        private ValdaLor.Controls.CurrencyLabel label9;
        private ValdaLor.Controls.NumericTextBox numdebit;
        private ValdaLor.Controls.NumericTextBox numcredit;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox ConCredDescTxt;
        private System.Windows.Forms.GroupBox ConCredBox;
        private System.Windows.Forms.TextBox descTxt;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox accountTxt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label96;
        private ValdaLor.Controls.NumericTextBox serialTxt;
        private System.Windows.Forms.ComboBox cmbPayMethod;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cmbBilBank;
        private System.Windows.Forms.Button btnBackerNumRefresh;
        private System.Windows.Forms.Button btnBilNumRefresh;
        #endregion
        
        /// <summary>
        /// Document type set by the constructor; the switches in the constructor and GetTBName
        /// handle only SellFactor and BackFactor.
        /// </summary>
        DocTypes ft = DocTypes.Factor;
        /// <summary>
        /// Table written by okBtn_Click; comparing it to "BackFactor" also decides whether the
        /// CheckAccNum column and its parameter are added.
        /// </summary>
        string TbName = "";
        
        /// <summary>
        /// For SellFactor the account number label and box are hidden and disabled, matching the
        /// UPDATE, which writes CheckAccNum only for BackFactor.
        /// </summary>
        public BillEditForm(int id, DocTypes _dt)
        {
            InitializeComponent();

            this.recordId = id;
            ft = _dt;

            switch (ft)
            {
                case DocTypes.SellFactor:
                    TbName = "SellFactor";
                    label2.Visible = accountTxt.Visible = accountTxt.Enabled = false;
                    break;
                case DocTypes.BackFactor:
                    TbName = "BackFactor";
                    break;
            }
        }

        /// <summary>
        /// Changing both combos from their initial -1 to 0 fires their SelectedIndexChanged
        /// handlers, which set the default enabled state before ShowData assigns the stored
        /// selections and fires them again.
        /// </summary>
        private void InventoryEditForm_Load(object c, EventArgs e)
        {
            cmbBilPeriod.SelectedIndex = 0;
            cmbPayMethod.SelectedIndex = 0;
            ShowData();
        }

        /// <summary>
        /// Reads the row with SELECT *; when no row matches, every field keeps its designer default
        /// and the combos stay at the indexes set in Load.
        /// </summary>
        private void ShowData()
        {
            ValdaLor.Code.Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand(
                "SELECT * FROM " + GetTBName() +
                " WHERE ID = " + recordId, ValdaLor.Code.Utils.DBCon);
            OleDbDataReader da = cmd.ExecuteReader();
            if (da.Read())
            {
                // Debit and credit totals are kept as numbers because they fill numdebit/numcredit
                // and also choose cmbBilPeriod at the end.
                double no = double.Parse(da["DebitTotal"].ToString());
                double me = double.Parse(da["CreditTotal"].ToString());
                this.custCode.Text = da["CustCode"].ToString();
                bilNumTxt.Text = da["BilNum"].ToString();
                this.custName.Text = da["CustName"].ToString();
                dateTxt.Text = Utilities.PersianConvert.ToPersianDateString(DateTime.Parse(da["BilDate"].ToString()));
                this.costTxt.Text = Utils.ToNumberStringList(double.Parse(da["Cost"].ToString()), true);
                this.creditTxt.Text = Utils.ToNumberStringList(double.Parse(da["CreditAmount"].ToString()), true);
                this.debitTxt.Text = Utils.ToNumberStringList(double.Parse(da["DebitAmount"].ToString()), true);
                this.amountTxt.Text = Utils.ToNumberStringList(double.Parse(da["Amount"].ToString()), true);
                // AccDesc is stored 1-based and the combo is 0-based, so AccDesc 2 selects index
                // 1; okBtn_Click adds the 1 back.
                cmbDebitCredit.SelectedIndex = int.Parse(da["AccDesc"].ToString()) - 1;
                numdebit.Text = Utils.ToNumberStringList(no, true);
                numcredit.Text = Utils.ToNumberStringList(me, true);

                // Maps BilCode to the pay-method index: 1→0, 4→1, 5→2, 6→3, the reverse of
                // okBtn_Click. For codes 4, 5 and 6 the index changes from 0, so
                // cmbPayMethod_SelectedIndexChanged runs and resets cmbDebitCredit to index 0 and
                // disables it. Any other code leaves the selection from Load.
                switch (int.Parse(da["BilCode"].ToString()))
                {
                    case 1:
                        cmbPayMethod.SelectedIndex = 0;
                        break;
                    case 4:
                        cmbPayMethod.SelectedIndex = 1;
                        // Set after the pay method so the handler has already enabled serialTxt.
                        serialTxt.Text = da["CheckNum"].ToString();
                        break;
                    case 5:
                        cmbPayMethod.SelectedIndex = 2;
                        // For this pay method serialTxt holds the due date rather than a cheque
                        // number.
                        serialTxt.Text = da["CheckDeadLine"].ToString();
                        break;
                    case 6:
                        cmbPayMethod.SelectedIndex = 3;
                        // The bank is assigned after the pay method because that handler resets
                        // cmbBilBank to index 0; CheckCode is 1-based like AccDesc.
                        cmbBilBank.SelectedIndex = int.Parse(da["CheckCode"].ToString()) - 1;
                        break;
                }

                descTxt.Text = DescriptionHelper.GetBilDescription(da["BilDesc"].ToString());
                ConCredDescTxt.Text = DescriptionHelper.GetConCredDescription(da["ConCredDesc"].ToString());

                if (ft == DocTypes.BackFactor)
                {
                    accountTxt.Text = da["CheckAccNum"].ToString();
                }

                // Both totals above zero select index 2; only credit selects 1; only debit selects
                // 0. Debit 500 and credit 0 gives index 0, which disables numcredit. With both at
                // zero the earlier selection stays.
                if (no > 0 && me > 0)
                {
                    cmbBilPeriod.SelectedIndex = 2;
                }
                else if (me > 0)
                {
                    cmbBilPeriod.SelectedIndex = 1;
                }
                else if (no > 0)
                {
                    cmbBilPeriod.SelectedIndex = 0;
                }
            }
            da.Close();
            ValdaLor.Code.Utils.DBCon.Close();
        }

        /// <summary>
        /// Returns the table ShowData reads from, or an empty string for any other document type.
        /// </summary>
        private string GetTBName()
        {
            string tbName = "";
            switch (ft)
            {
                case DocTypes.SellFactor:
                    tbName = "AccountDocument";
                    break;
                case DocTypes.BackFactor:
                    tbName = "BackerCheck";
                    break;
            }

            return tbName;
        }

        private void cancel_Click(object c, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Saves only after validation passes and the debit and credit split adds up exactly to the
        /// amount.
        /// </summary>
        private void okBtn_Click(object c, EventArgs e)
        {
            if (!validatorEx.Validate())
            {
                return;
            }

            double chDebitTotal = 0;
            // A failed parse leaves the value at 0.
            double.TryParse(numdebit.Text, out chDebitTotal);
            double chCredTotal = 0;
            double.TryParse(numcredit.Text, out chCredTotal);
            // Amount 1,000,000 split 600,000 and 400,000 passes; 600,000 and 300,000 shows the
            // error and nothing is written.
            if ((chDebitTotal + chCredTotal) != double.Parse(amountTxt.Text))
            {
                MessageBoxFa.Show("نحوه صورتحساب اشتباه نوشته شده است.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            // Reverse of the BilCode mapping in ShowData. serialTxt goes into CheckNum for index 1
            // or CheckDeadLine for index 2, and the other column gets an empty string; index 3
            // stores neither and relies on CheckCode.
            int checkTypeId = 1;
            string checkNum = "";
            string checkDeadLine = "";
            switch (cmbPayMethod.SelectedIndex)
            {
                case 0:
                    checkTypeId = 1;
                    break;
                case 1:
                    checkTypeId = 4;
                    checkNum = serialTxt.Text;
                    break;
                case 2:
                    checkTypeId = 5;
                    checkDeadLine = serialTxt.Text;
                    break;
                case 3:
                    checkTypeId = 6;
                    break;
            }

            ValdaLor.Code.Utils.OpenConnection();
            // OleDb binds "?" placeholders by position, so the parameters below must be added in
            // exactly the column order of this text; CheckAccNum is added before the WHERE clause,
            // so its parameter comes before @ID.
            string query = "UPDATE " + TbName + " SET " + TbName + ".AccDesc = ?, DebitTotal = ?, CreditTotal = ?, CheckNum = ?, BilCode = ?, CheckDeadLine = ?, CheckCode = ?, ModifierID = ? ";
            if (TbName == "BackFactor") {
                query += ", CheckAccNum = ? ";
            } 
            query += " WHERE " + TbName + ".ID = ? ";

            OleDbCommand cmd = new OleDbCommand(query, ValdaLor.Code.Utils.DBCon);
            cmd.Parameters.AddWithValue("@AccDesc", (cmbDebitCredit.SelectedIndex + 1));
            cmd.Parameters.AddWithValue("@DebitTotal", chDebitTotal);
            cmd.Parameters.AddWithValue("@CreditTotal", chCredTotal);
            cmd.Parameters.AddWithValue("@CheckNum", checkNum);
            cmd.Parameters.AddWithValue("@BilCode", checkTypeId);
            cmd.Parameters.AddWithValue("@CheckDeadLine", checkDeadLine);
            // The bank is stored for every pay method; the pay-method handler resets the combo to
            // index 0, so 1 is written unless the user picked another bank.
            cmd.Parameters.AddWithValue("@CheckCode", (cmbBilBank.SelectedIndex + 1));
            cmd.Parameters.AddWithValue("@ModifierID", ValdaLor.Classes.User.CurrentUser.ID);
            if (TbName == "BackFactor")
            {
                cmd.Parameters.AddWithValue("@CheckAccNum", accountTxt.Text);
            }

            cmd.Parameters.AddWithValue("@ID", recordId);
            cmd.ExecuteNonQuery();

            ValdaLor.Code.Utils.DBCon.Close();
            // OK tells the caller that the row was updated.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Handles four controls itself; setting PerformDefault to false replaces the extender's
        /// own check for them. numdebit and numcredit must be non-empty and parse as double.
        /// accountTxt must parse as int, so values outside the int range fail. serialTxt is only
        /// checked for being non-empty.
        /// </summary>
        private void validatorEx_ValidatePro(object c, ValidateProEventArgs e)
        {
            double num;
            if (e.Control.Name == "numdebit")
            {
                e.PerformDefault = false;
                if (numdebit.Text == "")
                {
                    e.ErrorString = "فیلد مبلغ فاکتور را وارد کنید.";
                    e.ValidateOK = false;
                }
                else if (!double.TryParse(numdebit.Text, out num))
                {
                    e.ErrorString = "مبلغ وارد شده باید عدد باشد.";
                    e.ValidateOK = false;
                }
            }

            else if (e.Control.Name == "numcredit")
            {
                e.PerformDefault = false;
                if (numcredit.Text == "")
                {
                    e.ErrorString = "فیلد مبلغ فاکتور را وارد کنید.";
                    e.ValidateOK = false;
                }
                else if (!double.TryParse(numcredit.Text, out num))
                {
                    e.ErrorString = "مبلغ وارد شده باید عدد باشد.";
                    e.ValidateOK = false;
                }
            }

            else if (e.Control.Name == "accountTxt")
            {
                e.PerformDefault = false;
                if (accountTxt.Text == "")
                {
                    e.ErrorString = "فیلد مبلغ فاکتور را وارد کنید.";
                    e.ValidateOK = false;
                }
                else
                {
                    int test = 0;
                    if (!int.TryParse(accountTxt.Text, out test))
                    {
                        e.ErrorString = "مبلغ وارد شده باید عدد باشد.";
                        e.ValidateOK = false;
                    }
                }
            }
            else if (e.Control.Name == "serialTxt")
            {
                e.PerformDefault = false;
                if (serialTxt.Text == "")
                {
                    e.ErrorString = "شماره سریال را وارد کنید.";
                    e.ValidateOK = false;
                }
            }
        }

        /// <summary>
        /// Enables both amount boxes and fill buttons, then disables the side not in use: index 0
        /// disables credit, index 1 disables debit, index 2 keeps both. cmbBilBank's
        /// SelectedIndexChanged is wired to this handler too, so changing the bank reapplies the
        /// same state.
        /// </summary>
        private void cmbBilPeriod_SelectedIndexChanged(object c, EventArgs e)
        {
            numdebit.Enabled = numcredit.Enabled = true;
            btnBilNumRefresh.Enabled = btnBackerNumRefresh.Enabled = true;
            if (cmbBilPeriod.SelectedIndex == 0)
            {
                numcredit.Enabled = false;
                btnBackerNumRefresh.Enabled = false;
            }
            else if (cmbBilPeriod.SelectedIndex == 1)
            {
                numdebit.Enabled = false;
                btnBilNumRefresh.Enabled = false;
            }
        }

        /// <summary>
        /// Resets to the cash layout first, then enables what the choice needs. Setting
        /// cmbDebitCredit to 0 can fire its handler, which re-enables cmbBilPeriod. cmbBilBank sits
        /// at serialTxt's position and is shown only for index 3. Only index 0 leaves
        /// cmbDebitCredit selectable.
        /// </summary>
        private void cmbPayMethod_SelectedIndexChanged(object c, EventArgs e)
        {
            label96.Text = "شماره چک ";
            label96.Enabled = serialTxt.Enabled = cmbBilBank.Enabled = false;
            cmbBilBank.Visible = false;
            cmbDebitCredit.SelectedIndex = 0;
            cmbDebitCredit.Enabled = false;
            cmbBilBank.SelectedIndex = 0;


            switch (cmbPayMethod.SelectedIndex)
            {
                case 0:
                    cmbDebitCredit.Enabled = true;
                    break;
                case 1:
                    label96.Enabled = serialTxt.Enabled = true;
                    break;
                case 2:
                    label96.Enabled = serialTxt.Enabled = true;
                    label96.Text = "تاریخ سررسید ";
                    break;
                case 3:
                    label96.Text = "شماره حساب ";
                    label96.Enabled = serialTxt.Enabled = cmbBilBank.Enabled = true;
                    cmbBilBank.Visible = true;
                    break;
            }
        }
        /// <summary>
        /// Choosing the second account type forces the debit-only period and locks it; setting
        /// index 0 fires cmbBilPeriod_SelectedIndexChanged, which disables numcredit.
        /// </summary>
        private void cmbDebitCredit_SelectedIndexChanged(object c, EventArgs e)
        {
            cmbBilPeriod.Enabled = true;
            if (cmbDebitCredit.SelectedIndex == 1)
            {
                cmbBilPeriod.SelectedIndex = 0;
                cmbBilPeriod.Enabled = false;
            }
        }
        /// <summary>
        /// Puts the whole amount on the debit side and zero on credit, so the sum check in
        /// okBtn_Click passes.
        /// </summary>
        private void btnBilNumRefresh_Click(object c, EventArgs e)
        {
            numcredit.Text = "0";
            numdebit.Text = amountTxt.Text;
        }
        /// <summary>
        /// Mirror of btnBilNumRefresh_Click, putting the whole amount on the credit side.
        /// </summary>
        private void btnBackerNumRefresh_Click(object c, EventArgs e)
        {
            numdebit.Text = "0";
            numcredit.Text = amountTxt.Text;
        }

        /// <summary>
        /// components owns validatorEx, which is created with this.components in
        /// InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events this form relies on: Load, the button clicks, the
        /// three combo handlers and ValidatePro. SetRequired is called on numdebit, numcredit,
        /// accountTxt and serialTxt, the same four controls that validatorEx_ValidatePro checks.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BillEditForm));
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.toNumFld = new ValdaLor.Controls.CurrencyLabel();
            this.debitTxt = new ValdaLor.Controls.NumericTextBox();
            this.creditTxt = new ValdaLor.Controls.NumericTextBox();
            this.costTxt = new ValdaLor.Controls.NumericTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.amountTxt = new ValdaLor.Controls.NumericTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.bilNumTxt = new System.Windows.Forms.TextBox();
            this.custName = new System.Windows.Forms.TextBox();
            this.dateTxt = new System.Windows.Forms.TextBox();
            this.custCode = new System.Windows.Forms.TextBox();
            this.cmbDebitCredit = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cmbBilPeriod = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label9 = new ValdaLor.Controls.CurrencyLabel();
            this.numdebit = new ValdaLor.Controls.NumericTextBox();
            this.numcredit = new ValdaLor.Controls.NumericTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.ConCredDescTxt = new System.Windows.Forms.TextBox();
            this.validatorEx = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.accountTxt = new System.Windows.Forms.TextBox();
            this.serialTxt = new ValdaLor.Controls.NumericTextBox();
            this.ConCredBox = new System.Windows.Forms.GroupBox();
            this.btnBackerNumRefresh = new System.Windows.Forms.Button();
            this.btnBilNumRefresh = new System.Windows.Forms.Button();
            this.cmbPayMethod = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.descTxt = new System.Windows.Forms.TextBox();
            this.label96 = new System.Windows.Forms.Label();
            this.cmbBilBank = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.ConCredBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // okBtn
            // 
            this.okBtn.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.okBtn.Location = new System.Drawing.Point(506, 336);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(75, 23);
            this.okBtn.TabIndex = 11;
            this.okBtn.Text = "تایید";
            this.okBtn.UseVisualStyleBackColor = true;
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(587, 336);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(75, 23);
            this.cancelBtn.TabIndex = 12;
            this.cancelBtn.Text = "انصراف";
            this.cancelBtn.UseVisualStyleBackColor = true;
            this.cancelBtn.Click += new System.EventHandler(this.cancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.toNumFld);
            this.groupBox1.Controls.Add(this.debitTxt);
            this.groupBox1.Controls.Add(this.creditTxt);
            this.groupBox1.Controls.Add(this.costTxt);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.amountTxt);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.bilNumTxt);
            this.groupBox1.Controls.Add(this.custName);
            this.groupBox1.Controls.Add(this.dateTxt);
            this.groupBox1.Controls.Add(this.custCode);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(650, 130);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "مشخصات فاکتور";
            // 
            // toNumFld
            // 
            this.toNumFld.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toNumFld.Location = new System.Drawing.Point(6, 87);
            this.toNumFld.Name = "toNumFld";
            this.toNumFld.Size = new System.Drawing.Size(55, 13);
            this.toNumFld.TabIndex = 63;
            this.toNumFld.Text = "ریال";
            // 
            // debitTxt
            // 
            this.debitTxt.AcceptNegative = false;
            this.debitTxt.AccessibleName = "بدهکار";
            this.debitTxt.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.debitTxt.Format = "#,##0";
            this.debitTxt.HasDecimal = true;
            this.debitTxt.Location = new System.Drawing.Point(67, 57);
            this.debitTxt.MaxLength = 17;
            this.debitTxt.Name = "debitTxt";
            this.debitTxt.ReadOnly = true;
            this.debitTxt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.debitTxt.Size = new System.Drawing.Size(100, 21);
            this.debitTxt.TabIndex = 6;
            this.debitTxt.Text = "0";
            // 
            // creditTxt
            // 
            this.creditTxt.AcceptNegative = false;
            this.creditTxt.AccessibleName = "بستانکار";
            this.creditTxt.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.creditTxt.Format = "#,##0";
            this.creditTxt.HasDecimal = true;
            this.creditTxt.Location = new System.Drawing.Point(241, 84);
            this.creditTxt.MaxLength = 17;
            this.creditTxt.Name = "creditTxt";
            this.creditTxt.ReadOnly = true;
            this.creditTxt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.creditTxt.Size = new System.Drawing.Size(100, 21);
            this.creditTxt.TabIndex = 5;
            this.creditTxt.Text = "0";
            // 
            // costTxt
            // 
            this.costTxt.AcceptNegative = false;
            this.costTxt.AccessibleName = "هزینه";
            this.costTxt.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.costTxt.Format = "#,##0";
            this.costTxt.HasDecimal = true;
            this.costTxt.Location = new System.Drawing.Point(241, 57);
            this.costTxt.MaxLength = 17;
            this.costTxt.Name = "costTxt";
            this.costTxt.ReadOnly = true;
            this.costTxt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.costTxt.Size = new System.Drawing.Size(100, 21);
            this.costTxt.TabIndex = 4;
            this.costTxt.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(173, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 58;
            this.label1.Text = "بدهکار";
            // 
            // amountTxt
            // 
            this.amountTxt.AcceptNegative = false;
            this.amountTxt.AccessibleName = "مبلغ کل";
            this.amountTxt.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.amountTxt.Format = "#,##0";
            this.amountTxt.HasDecimal = true;
            this.amountTxt.Location = new System.Drawing.Point(67, 84);
            this.amountTxt.MaxLength = 17;
            this.amountTxt.Name = "amountTxt";
            this.amountTxt.ReadOnly = true;
            this.amountTxt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.amountTxt.Size = new System.Drawing.Size(100, 21);
            this.amountTxt.TabIndex = 7;
            this.amountTxt.Text = "0";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(347, 87);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(59, 13);
            this.label22.TabIndex = 58;
            this.label22.Text = "بستانکار";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(173, 87);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(63, 13);
            this.label12.TabIndex = 58;
            this.label12.Text = "مبلغ کل";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(347, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 58;
            this.label3.Text = "هزینه";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(547, 60);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 13);
            this.label13.TabIndex = 10;
            this.label13.Text = "شماره";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(347, 33);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(58, 13);
            this.label14.TabIndex = 10;
            this.label14.Text = "نام";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(547, 87);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(61, 13);
            this.label15.TabIndex = 10;
            this.label15.Text = "تاریخ";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(547, 33);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "کد";
            // 
            // bilNumTxt
            // 
            this.bilNumTxt.AccessibleName = "شماره";
            this.bilNumTxt.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.bilNumTxt.Location = new System.Drawing.Point(441, 57);
            this.bilNumTxt.Name = "bilNumTxt";
            this.bilNumTxt.ReadOnly = true;
            this.bilNumTxt.Size = new System.Drawing.Size(100, 21);
            this.bilNumTxt.TabIndex = 1;
            // 
            // custName
            // 
            this.custName.AccessibleName = "نام";
            this.custName.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.custName.Location = new System.Drawing.Point(67, 30);
            this.custName.Name = "custName";
            this.custName.ReadOnly = true;
            this.custName.Size = new System.Drawing.Size(274, 21);
            this.custName.TabIndex = 3;
            // 
            // dateTxt
            // 
            this.dateTxt.AccessibleName = "تاریخ";
            this.dateTxt.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.dateTxt.Location = new System.Drawing.Point(441, 84);
            this.dateTxt.Name = "dateTxt";
            this.dateTxt.ReadOnly = true;
            this.dateTxt.Size = new System.Drawing.Size(100, 21);
            this.dateTxt.TabIndex = 2;
            // 
            // custCode
            // 
            this.custCode.AccessibleName = "کد";
            this.custCode.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.custCode.Location = new System.Drawing.Point(441, 30);
            this.custCode.Name = "custCode";
            this.custCode.ReadOnly = true;
            this.custCode.Size = new System.Drawing.Size(100, 21);
            this.custCode.TabIndex = 0;
            // 
            // cmbDebitCredit
            // 
            this.cmbDebitCredit.AccessibleName = "نوع حساب";
            this.cmbDebitCredit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbDebitCredit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDebitCredit.FormattingEnabled = true;
            this.cmbDebitCredit.Items.AddRange(new object[] {
            "بدهکار",
            "بستانکار"});
            this.cmbDebitCredit.Location = new System.Drawing.Point(267, 60);
            this.cmbDebitCredit.Name = "cmbDebitCredit";
            this.cmbDebitCredit.Size = new System.Drawing.Size(274, 21);
            this.cmbDebitCredit.TabIndex = 1;
            this.cmbDebitCredit.SelectedIndexChanged += new System.EventHandler(this.cmbDebitCredit_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(547, 63);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(81, 13);
            this.label21.TabIndex = 309;
            this.label21.Text = "نوع حساب";
            // 
            // cmbBilPeriod
            // 
            this.cmbBilPeriod.AccessibleName = "نحوه تسویه";
            this.cmbBilPeriod.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbBilPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBilPeriod.FormattingEnabled = true;
            this.cmbBilPeriod.Items.AddRange(new object[] {
            "بدهکار",
            "بستانکار",
            "هر دو"});
            this.cmbBilPeriod.Location = new System.Drawing.Point(67, 33);
            this.cmbBilPeriod.Name = "cmbBilPeriod";
            this.cmbBilPeriod.Size = new System.Drawing.Size(100, 21);
            this.cmbBilPeriod.TabIndex = 6;
            this.cmbBilPeriod.SelectedIndexChanged += new System.EventHandler(this.cmbBilPeriod_SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(173, 36);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(58, 13);
            this.label20.TabIndex = 309;
            this.label20.Text = "نحوه تسویه";
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(115, 117);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(55, 13);
            this.label9.TabIndex = 63;
            this.label9.Text = "ریال";
            // 
            // numdebit
            // 
            this.numdebit.AcceptNegative = false;
            this.numdebit.AccessibleName = "بدهکار";
            this.numdebit.BackColor = System.Drawing.Color.White;
            this.numdebit.Format = "#,##0";
            this.numdebit.HasDecimal = true;
            this.numdebit.Location = new System.Drawing.Point(67, 60);
            this.numdebit.MaxLength = 17;
            this.numdebit.Name = "numdebit";
            this.validatorEx.SetRequired(this.numdebit, true);
            this.numdebit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numdebit.Size = new System.Drawing.Size(100, 21);
            this.numdebit.TabIndex = 7;
            this.numdebit.Text = "0";
            // 
            // numcredit
            // 
            this.numcredit.AcceptNegative = false;
            this.numcredit.AccessibleName = "بستانکار";
            this.numcredit.BackColor = System.Drawing.Color.White;
            this.numcredit.Format = "#,##0";
            this.numcredit.HasDecimal = true;
            this.numcredit.Location = new System.Drawing.Point(67, 87);
            this.numcredit.MaxLength = 17;
            this.numcredit.Name = "numcredit";
            this.validatorEx.SetRequired(this.numcredit, true);
            this.numcredit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numcredit.Size = new System.Drawing.Size(100, 21);
            this.numcredit.TabIndex = 9;
            this.numcredit.Text = "0";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(173, 63);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(49, 13);
            this.label11.TabIndex = 58;
            this.label11.Text = "بدهکار";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(173, 90);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 13);
            this.label10.TabIndex = 58;
            this.label10.Text = "بستانکار";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(547, 144);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(76, 13);
            this.label17.TabIndex = 10;
            this.label17.Text = "شرح";
            // 
            // ConCredDescTxt
            // 
            this.ConCredDescTxt.AccessibleName = "شرح";
            this.ConCredDescTxt.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.ConCredDescTxt.Location = new System.Drawing.Point(267, 141);
            this.ConCredDescTxt.Name = "ConCredDescTxt";
            this.ConCredDescTxt.ReadOnly = true;
            this.ConCredDescTxt.Size = new System.Drawing.Size(274, 21);
            this.ConCredDescTxt.TabIndex = 5;
            // 
            // validatorEx
            // 
            this.validatorEx.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.validatorEx_ValidatePro);
            // 
            // accountTxt
            // 
            this.accountTxt.AccessibleName = "شماره حساب";
            this.accountTxt.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.accountTxt.BackColor = System.Drawing.Color.White;
            this.accountTxt.Location = new System.Drawing.Point(121, 338);
            this.accountTxt.Name = "accountTxt";
            this.validatorEx.SetRequired(this.accountTxt, true);
            this.accountTxt.Size = new System.Drawing.Size(100, 21);
            this.accountTxt.TabIndex = 2;
            // 
            // serialTxt
            // 
            this.serialTxt.AcceptNegative = false;
            this.serialTxt.AccessibleName = "شماره چک";
            this.serialTxt.BackColor = System.Drawing.Color.White;
            this.serialTxt.Enabled = false;
            this.serialTxt.Format = "#,##0";
            this.serialTxt.HasDecimal = true;
            this.serialTxt.Location = new System.Drawing.Point(441, 87);
            this.serialTxt.MaxLength = 17;
            this.serialTxt.Name = "serialTxt";
            this.validatorEx.SetRequired(this.serialTxt, true);
            this.serialTxt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.serialTxt.Size = new System.Drawing.Size(100, 21);
            this.serialTxt.TabIndex = 2;
            // 
            // ConCredBox
            // 
            this.ConCredBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ConCredBox.Controls.Add(this.btnBackerNumRefresh);
            this.ConCredBox.Controls.Add(this.btnBilNumRefresh);
            this.ConCredBox.Controls.Add(this.cmbPayMethod);
            this.ConCredBox.Controls.Add(this.label18);
            this.ConCredBox.Controls.Add(this.cmbDebitCredit);
            this.ConCredBox.Controls.Add(this.label21);
            this.ConCredBox.Controls.Add(this.descTxt);
            this.ConCredBox.Controls.Add(this.ConCredDescTxt);
            this.ConCredBox.Controls.Add(this.label96);
            this.ConCredBox.Controls.Add(this.cmbBilBank);
            this.ConCredBox.Controls.Add(this.cmbBilPeriod);
            this.ConCredBox.Controls.Add(this.label16);
            this.ConCredBox.Controls.Add(this.label20);
            this.ConCredBox.Controls.Add(this.label17);
            this.ConCredBox.Controls.Add(this.label9);
            this.ConCredBox.Controls.Add(this.label10);
            this.ConCredBox.Controls.Add(this.label11);
            this.ConCredBox.Controls.Add(this.numdebit);
            this.ConCredBox.Controls.Add(this.serialTxt);
            this.ConCredBox.Controls.Add(this.numcredit);
            this.ConCredBox.Location = new System.Drawing.Point(12, 148);
            this.ConCredBox.Name = "ConCredBox";
            this.ConCredBox.Size = new System.Drawing.Size(650, 182);
            this.ConCredBox.TabIndex = 1;
            this.ConCredBox.TabStop = false;
            this.ConCredBox.Text = "نحوه پرداخت";
            // 
            // btnBackerNumRefresh
            // 
            this.btnBackerNumRefresh.Image = EasyTaxpayer.Properties.Resources.Refresh_13;
            this.btnBackerNumRefresh.Location = new System.Drawing.Point(40, 86);
            this.btnBackerNumRefresh.Name = "btnBackerNumRefresh";
            this.btnBackerNumRefresh.Size = new System.Drawing.Size(21, 21);
            this.btnBackerNumRefresh.TabIndex = 10;
            this.btnBackerNumRefresh.UseVisualStyleBackColor = true;
            this.btnBackerNumRefresh.Click += new System.EventHandler(this.btnBackerNumRefresh_Click);
            // 
            // btnBilNumRefresh
            // 
            this.btnBilNumRefresh.Image = EasyTaxpayer.Properties.Resources.Refresh_13;
            this.btnBilNumRefresh.Location = new System.Drawing.Point(40, 59);
            this.btnBilNumRefresh.Name = "btnBilNumRefresh";
            this.btnBilNumRefresh.Size = new System.Drawing.Size(21, 21);
            this.btnBilNumRefresh.TabIndex = 8;
            this.btnBilNumRefresh.UseVisualStyleBackColor = true;
            this.btnBilNumRefresh.Click += new System.EventHandler(this.btnBilNumRefresh_Click);
            // 
            // cmbPayMethod
            // 
            this.cmbPayMethod.AccessibleName = "نحوه پرداخت";
            this.cmbPayMethod.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbPayMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPayMethod.FormattingEnabled = true;
            this.cmbPayMethod.Items.AddRange(new object[] {
            "نقدی",
            "چک",
            "سفته",
            "حواله"});
            this.cmbPayMethod.Location = new System.Drawing.Point(267, 33);
            this.cmbPayMethod.Name = "cmbPayMethod";
            this.cmbPayMethod.Size = new System.Drawing.Size(274, 21);
            this.cmbPayMethod.TabIndex = 0;
            this.cmbPayMethod.SelectedIndexChanged += new System.EventHandler(this.cmbPayMethod_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(547, 36);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(93, 13);
            this.label18.TabIndex = 309;
            this.label18.Text = "نحوه پرداخت";
            // 
            // descTxt
            // 
            this.descTxt.AccessibleName = "توضیحات";
            this.descTxt.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.descTxt.Location = new System.Drawing.Point(267, 114);
            this.descTxt.Name = "descTxt";
            this.descTxt.ReadOnly = true;
            this.descTxt.Size = new System.Drawing.Size(274, 21);
            this.descTxt.TabIndex = 4;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Enabled = false;
            this.label96.Location = new System.Drawing.Point(547, 90);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(74, 13);
            this.label96.TabIndex = 10;
            this.label96.Text = "شماره چک ";
            // 
            // cmbBilBank
            // 
            this.cmbBilBank.AccessibleName = "بانک";
            this.cmbBilBank.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbBilBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBilBank.FormattingEnabled = true;
            this.cmbBilBank.Items.AddRange(new object[] {
            "ملی",
            "ملت"});
            this.cmbBilBank.Location = new System.Drawing.Point(441, 87);
            this.cmbBilBank.Name = "cmbBilBank";
            this.cmbBilBank.Size = new System.Drawing.Size(100, 21);
            this.cmbBilBank.TabIndex = 3;
            this.cmbBilBank.SelectedIndexChanged += new System.EventHandler(this.cmbBilPeriod_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(547, 117);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(98, 13);
            this.label16.TabIndex = 10;
            this.label16.Text = "توضیحات";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(33, 341);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "شماره حساب ";
            // 
            // BillEditForm
            // 
            this.AcceptButton = this.okBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(674, 371);
            this.Controls.Add(this.ConCredBox);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.accountTxt);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BillEditForm";
            this.Text = "ویرایش صورتحساب";
            this.Load += new System.EventHandler(this.InventoryEditForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ConCredBox.ResumeLayout(false);
            this.ConCredBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
