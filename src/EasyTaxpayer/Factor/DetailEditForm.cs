/*
 * Provides a modal dialog for editing one invoice line: quantity, unit price, discount and tax,
 * with the row sum and total recalculated as the user types. The constructor fills the text boxes,
 * and a chain of TextChanged handlers keeps the values consistent: amount or price sets the sum,
 * the sum sets the discount, the discount sets the tax, and any of them sets the total.
 * `Program.Software` picks the formula: Taxpayer mode works from the percent boxes and floors the
 * tax, while other modes use the `subDiscount` and `subTaxPercent` fields passed in. On save, the
 * edited values are published as strings through the `Return*` properties and the dialog closes
 * with `DialogResult.OK`.
 */
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace EasyTaxpayer.Factor
{
    public class DetailEditForm : LocalForm
    {
        /// <summary>
        /// Backing stores for the `Return*` properties; `btnSave_Click` fills them only after
        /// validation passes, so the caller should read them only when the dialog result is OK.
        /// </summary>
        private string _ReturnAmount;
        private string _ReturnPrice;
        private string _ReturnSum;
        private string _ReturnDiscount;
        private string _ReturnTax;
        private string _ReturnTotal;
        private string _ReturnDesc;

        public string ReturnAmount
        {
            get { return _ReturnAmount; }
            set { _ReturnAmount = value; }
        }
        public string ReturnPrice
        {
            get { return _ReturnPrice; }
            set { _ReturnPrice = value; }
        }
        public string ReturnSum
        {
            get { return _ReturnSum; }
            set { _ReturnSum = value; }
        }
        public string ReturnDiscount
        {
            get { return _ReturnDiscount; }
            set { _ReturnDiscount = value; }
        }
        public string ReturnTax
        {
            get { return _ReturnTax; }
            set { _ReturnTax = value; }
        }
        public string ReturnTotal
        {
            get { return _ReturnTotal; }
            set { _ReturnTotal = value; }
        }
        public string ReturnDesc
        {
            get { return _ReturnDesc; }
            set { _ReturnDesc = value; }
        }

        /// <summary>
        /// The handlers are attached in `InitializeComponent`, so each `Text` assignment below can
        /// start the recalculation chain, and a later assignment overwrites an earlier derived
        /// value. `subDiscount` and `subTaxPercent` are assigned last, so any chain run during
        /// these assignments sees them still at zero.
        /// </summary>
        public DetailEditForm(string name, double amount, double price, double sum, double discount, double tax, double total, string desc, double dis, double taxPercent)
        {
            InitializeComponent();

            this.txtName.Text = name;
            this.txtAmount.Text = amount.ToString();
            this.txtPrice.Text = price.ToString();
            this.txtSum.Text = sum.ToString();
            this.txtDiscount.Text = discount.ToString();
            this.txtTax.Text = tax.ToString();
            this.txtTotal.Text = total.ToString();
            this.txtDesc.Text = desc;
            this.subDiscount = dis;
            this.subTaxPercent = taxPercent;
        }

        #region Fields...
        /// <summary>
        /// Per-unit discount and tax rate from the caller; they are read only by the non-Taxpayer
        /// branch of `txtAmount_TextChanged`.
        /// </summary>
        public double subDiscount;
        public double subTaxPercent;
        #endregion
        
        #region Events...
        /// <summary>
        /// In Order mode the tax percent and tax boxes are both hidden and disabled, so the tax
        /// keeps whatever value the constructor set.
        /// </summary>
        private void TaxpayerDetailEditForm_Load(object sender, EventArgs e)
        {
            if (Program.Software == ValdaLor.Classes.Constants.Softwares.Order)
            {
                this.lblTaxPercent.Visible = this.lblTax.Visible = this.txtTaxPercent.Visible = this.txtTax.Visible = false;
                this.txtTaxPercent.Enabled = this.txtTax.Enabled = false;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // `ReturnAmount` keeps the text as typed, while the other numeric values are
            // round-tripped through `double` so they come back in the default double string
            // format.
            if (this.Validator.Validate())
            {
                this.ReturnAmount = this.txtAmount.Text;
                this.ReturnPrice = double.Parse(this.txtPrice.Text).ToString();
                this.ReturnSum = double.Parse(this.txtSum.Text).ToString();
                this.ReturnDiscount = double.Parse(this.txtDiscount.Text).ToString();
                this.ReturnTax = double.Parse(this.txtTax.Text).ToString();
                this.ReturnTotal = double.Parse(this.txtTotal.Text).ToString();
                this.ReturnDesc = this.txtDesc.Text;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        /// <summary>
        /// For amount, price and discount, `PerformDefault` is turned off, so these rules replace
        /// the extender's default check. Amount must be non-empty, numeric and greater than zero.
        /// Price must only be non-empty and numeric. Discount must be numeric and not exceed the
        /// sum: with a sum of 600, a discount of 600 passes and 700 fails.
        /// </summary>
        private void OnValidatePro(object sender, ValidateProEventArgs e)
        {
            double ret_val;

            if (e.Control.Name == "txtAmount")
            {
                e.PerformDefault = false;
                if (this.txtAmount.Text == "")
                {
                    e.ErrorString = "مقدار کالا وارد نشده است";
                    e.ValidateOK = false;
                    return;
                }
                else if (!double.TryParse(this.txtAmount.Text, out ret_val))
                {
                    e.ErrorString = "مقدار کالا عددی نمی باشد";
                    e.ValidateOK = false;
                    return;
                }
                else if (double.Parse(this.txtAmount.Text) <= 0)
                {
                    e.ErrorString = "مقدار کالا باید بیشتر از صفر باشد";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txtPrice")
            {
                e.PerformDefault = false;
                if (this.txtPrice.Text == "")
                {
                    e.ErrorString = "نرخ فروش کالا وارد نشده است";
                    e.ValidateOK = false;
                    return;
                }
                else if (!double.TryParse(this.txtPrice.Text, out ret_val))
                {
                    e.ErrorString = "نرخ فروش کالا عددی نمی باشد";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txtDiscount")
            {
                e.PerformDefault = false;
                if (this.txtDiscount.Text == "")
                {
                    e.ErrorString = "مبلغ تخفیف کالا وارد نشده است";
                    e.ValidateOK = false;
                    return;
                }
                else if (!double.TryParse(this.txtDiscount.Text, out ret_val))
                {
                    e.ErrorString = "مبلغ تخفیف کالا عددی نمی باشد";
                    e.ValidateOK = false;
                    return;
                }
                else if (double.Parse(this.txtDiscount.Text) > double.Parse(this.txtSum.Text))
                {
                    e.ErrorString = "مبلغ تخفیف کالا نمی تواند بیشتر از مبلغ فاکتور (مقدار * مبلغ واحد) باشد";
                    e.ValidateOK = false;
                    return;
                }
            }
        }

        /// <summary>
        /// Recomputes the sum first; assigning `txtSum` fires `txtSum_TextChanged`, which in
        /// Taxpayer mode carries on to the discount, tax and total, so this method stops there.
        /// Other modes continue below with the caller's rates. For example, amount 3, price 200,
        /// `subDiscount` 5 and `subTaxPercent` 9 give sum 600, discount 15, tax (600 - 15) * 9 /
        /// 100 = 52.65 and total 637.65.
        /// </summary>
        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
            double dbl_val = 0;

            if (double.TryParse(this.txtAmount.Text, out dbl_val) && double.TryParse(this.txtPrice.Text, out dbl_val))
            {
                try
                {
                    this.txtSum.Text = (double.Parse(this.txtAmount.Text) * double.Parse(this.txtPrice.Text)).ToString();
                }
                catch
                {
                }
            }

            if (Program.Software == ValdaLor.Classes.Constants.Softwares.Taxpayer)
            {
                return;
            }

            if (double.TryParse(this.txtAmount.Text, out dbl_val))
            {
                try
                {
                    // Resetting the percent to "0" fires its handler, which zeroes the discount;
                    // the next line then replaces that value with amount times `subDiscount`.
                    this.txtDiscountPercent.Text = "0";
                    this.txtDiscount.Text = (double.Parse(this.txtAmount.Text) * this.subDiscount).ToString();
                }
                catch
                {
                }
            }

            if (double.TryParse(this.txtAmount.Text, out dbl_val) && double.TryParse(this.txtTaxPercent.Text, out dbl_val) && double.TryParse(this.txtDiscount.Text, out dbl_val))
            {
                try
                {
                    // The tax uses `subTaxPercent` and is not floored here, unlike the Taxpayer
                    // path. `txtTaxPercent` is only tested for being numeric.
                    double top = (double.Parse(this.txtAmount.Text) * double.Parse(this.txtPrice.Text)) - double.Parse(this.txtDiscount.Text);
                    this.txtTax.Text = ((top * this.subTaxPercent) / 100).ToString();
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Only the sum is set directly; the rest of the chain runs from `txtSum_TextChanged`.
        /// </summary>
        private void txtPrice_TextChanged(object sender, EventArgs e)
        {
            double dbl_val = 0;

            if (double.TryParse(this.txtAmount.Text, out dbl_val) && double.TryParse(this.txtPrice.Text, out dbl_val))
            {
                try
                {
                    this.txtSum.Text = (double.Parse(this.txtAmount.Text) * double.Parse(this.txtPrice.Text)).ToString();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// In Taxpayer mode the discount follows the percent: sum 1000 at 10% becomes a discount of
        /// 100, and that assignment fires `txtDiscount_TextChanged`. When the percent is 0, the
        /// discount is left as entered, and the discount handler is called directly so the tax and
        /// total still follow the new sum.
        /// </summary>
        private void txtSum_TextChanged(object sender, EventArgs e)
        {
            if (Program.Software == ValdaLor.Classes.Constants.Softwares.Taxpayer)
            {
                if (this.txtDiscountPercent.GetValue() == 0)
                {
                    this.txtDiscount_TextChanged(this.txtDiscount, System.EventArgs.Empty);
                    return;
                }
                this.txtDiscount.Text = (this.txtSum.GetValue() * this.txtDiscountPercent.GetValue() / 100).ToString();
                return;
            }
            {
                double dbl_val = 0;

                if (double.TryParse(this.txtSum.Text, out dbl_val) && double.TryParse(this.txtDiscount.Text, out dbl_val) && double.TryParse(this.txtTax.Text, out dbl_val))
                {
                    try
                    {
                        // In non-Taxpayer modes the total is sum - discount + tax, computed only
                        // when all three boxes parse.
                        this.txtTotal.Text = (double.Parse(this.txtSum.Text) - double.Parse(this.txtDiscount.Text) + double.Parse(this.txtTax.Text)).ToString();
                    }
                    catch
                    {
                    }
                }
            }
        }
        /// <summary>
        /// In Taxpayer mode the tax is recomputed from the net amount and floored. For example,
        /// (1000 - 100) * 9 / 100 = 81, so the total becomes 1000 - 100 + 81 = 981. The tax handler
        /// is called explicitly because assigning the same tax text may not raise `TextChanged`,
        /// and the total must still be refreshed. With a tax percent of 0, the tax is left as
        /// entered and only the total is refreshed.
        /// </summary>
        private void txtDiscount_TextChanged(object sender, EventArgs e)
        {
            if (Program.Software == ValdaLor.Classes.Constants.Softwares.Taxpayer)
            {
                if (this.txtTaxPercent.GetValue() == 0)
                {
                    this.txtTax_TextChanged(this.txtDiscount, System.EventArgs.Empty);
                    return;
                }
                double val = ((this.txtSum.GetValue() - this.txtDiscount.GetValue()) * this.txtTaxPercent.GetValue() / 100);
                this.txtTax.Text = Math.Floor(val).ToString();
                this.txtTax_TextChanged(this.txtTax, System.EventArgs.Empty);
                return;
            }
            {
                double dbl_val = 0;

                if (double.TryParse(this.txtSum.Text, out dbl_val) && double.TryParse(this.txtDiscount.Text, out dbl_val) && double.TryParse(this.txtTax.Text, out dbl_val))
                {
                    try
                    {
                        this.txtTotal.Text = (double.Parse(this.txtSum.Text) - double.Parse(this.txtDiscount.Text) + double.Parse(this.txtTax.Text)).ToString();
                    }
                    catch
                    {
                    }
                }
            }
        }
        /// <summary>
        /// The single place in Taxpayer mode where the total is written; the discount handler
        /// routes there on both of its paths.
        /// </summary>
        private void txtTax_TextChanged(object sender, EventArgs e)
        {
            double dbl_val = 0;

            if (double.TryParse(this.txtSum.Text, out dbl_val) && double.TryParse(this.txtDiscount.Text, out dbl_val) && double.TryParse(this.txtTax.Text, out dbl_val))
            {
                try
                {
                    this.txtTotal.Text = (double.Parse(this.txtSum.Text) - double.Parse(this.txtDiscount.Text) + double.Parse(this.txtTax.Text)).ToString();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Percentages above 100 are capped at 100: amount 2, price 50 and 150% give a discount of
        /// 100. If any parse fails, the values not yet parsed stay 0, so the discount is written as
        /// "0" rather than left alone.
        /// </summary>
        private void txtDiscountPercent_TextChanged(object sender, EventArgs e)
        {
            double dbl_discount_percent = 0;
            double dbl_amount_price = 0;
            try
            {
                dbl_discount_percent = double.Parse(this.txtDiscountPercent.Text);
                if (dbl_discount_percent > 100) dbl_discount_percent = 100;
                dbl_amount_price = double.Parse(this.txtAmount.Text) * double.Parse(this.txtPrice.Text);
            }
            catch
            {
            }
            this.txtDiscount.Text = ((dbl_amount_price * dbl_discount_percent) / 100).ToString();
        }
        /// <summary>
        /// The tax is taken on (amount * price) - discount and floored: amount 2, price 50,
        /// discount 10 and 9% give 8.1, which is written as 8. If parsing fails, the tax becomes 0.
        /// </summary>
        private void txtTaxPercent_TextChanged(object sender, EventArgs e)
        {
            double dbl_tax_percent = 0;
            double dbl_amount_price = 0;
            try
            {
                dbl_tax_percent = double.Parse(this.txtTaxPercent.Text);
                dbl_amount_price = double.Parse(this.txtAmount.Text) * double.Parse(this.txtPrice.Text) - double.Parse(this.txtDiscount.Text);
            }
            catch
            {
            }
            double val = (dbl_amount_price * dbl_tax_percent) / 100;
            this.txtTax.Text = Math.Floor(val).ToString();
        }
        #endregion

        #region Designer...
        /// <summary>
        /// Container for non-visual components such as the validator extender; it is released in
        /// `Dispose`.
        /// </summary>
        private IContainer components = null;
        private Button btnSave;
        private Button btnCancel;
        private GroupBox grpDetail;
        private Label lblName;
        private TextBox txtName;
        private Label lblAmount;
        private Label lblPrice;
        private Label lblSum;
        private ValidatorExtender Validator;
        private NumericTextBox txtPrice;
        private NumericTextBox txtAmount;
        private NumericTextBox txtTotal;
        private CurrencyLabel lblCurrency;
        private TextBox txtDesc;
        private Label lblDesc;
        private NumericTextBox txtSum;
        private NumericTextBox txtDiscount;
        private Label lblTotal;
        private Label lblDiscount;
        private NumericTextBox txtDiscountPercent;
        private Label lblDiscountPercent;
        private NumericTextBox txtTaxPercent;
        private Label lblTaxPercent;
        private NumericTextBox txtTax;
        private Label lblTax;

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base form
        /// release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wiring. Every numeric box starts at "0". Name, sum and total are
        /// read-only, and total has no `TextChanged` handler. Amount, price, discount and tax are
        /// marked required on the validator, whose `ValidatePro` event goes to `OnValidatePro`.
        /// Save and Cancel are set as the form's accept and cancel buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DetailEditForm));
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.grpDetail = new GroupBox();
            this.txtTaxPercent = new NumericTextBox();
            this.lblTaxPercent = new Label();
            this.txtTax = new NumericTextBox();
            this.lblTax = new Label();
            this.txtDiscountPercent = new NumericTextBox();
            this.lblDiscountPercent = new Label();
            this.txtDesc = new TextBox();
            this.lblDesc = new Label();
            this.lblCurrency = new CurrencyLabel();
            this.txtSum = new NumericTextBox();
            this.txtTotal = new NumericTextBox();
            this.txtDiscount = new NumericTextBox();
            this.txtAmount = new NumericTextBox();
            this.lblTotal = new Label();
            this.txtPrice = new NumericTextBox();
            this.lblDiscount = new Label();
            this.lblSum = new Label();
            this.lblPrice = new Label();
            this.lblAmount = new Label();
            this.lblName = new Label();
            this.txtName = new TextBox();
            this.Validator = new ValidatorExtender(this.components);
            this.grpDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.Location = new Point(305, 241);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 23);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(386, 241);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // grpDetail
            // 
            this.grpDetail.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grpDetail.Controls.Add(this.txtTaxPercent);
            this.grpDetail.Controls.Add(this.lblTaxPercent);
            this.grpDetail.Controls.Add(this.txtTax);
            this.grpDetail.Controls.Add(this.lblTax);
            this.grpDetail.Controls.Add(this.txtDiscountPercent);
            this.grpDetail.Controls.Add(this.lblDiscountPercent);
            this.grpDetail.Controls.Add(this.txtDesc);
            this.grpDetail.Controls.Add(this.lblDesc);
            this.grpDetail.Controls.Add(this.lblCurrency);
            this.grpDetail.Controls.Add(this.txtSum);
            this.grpDetail.Controls.Add(this.txtTotal);
            this.grpDetail.Controls.Add(this.txtDiscount);
            this.grpDetail.Controls.Add(this.txtAmount);
            this.grpDetail.Controls.Add(this.lblTotal);
            this.grpDetail.Controls.Add(this.txtPrice);
            this.grpDetail.Controls.Add(this.lblDiscount);
            this.grpDetail.Controls.Add(this.lblSum);
            this.grpDetail.Controls.Add(this.lblPrice);
            this.grpDetail.Controls.Add(this.lblAmount);
            this.grpDetail.Controls.Add(this.lblName);
            this.grpDetail.Controls.Add(this.txtName);
            this.grpDetail.Location = new Point(12, 12);
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new Size(449, 223);
            this.grpDetail.TabIndex = 10;
            this.grpDetail.TabStop = false;
            this.grpDetail.Text = "";
            // 
            // txtTaxPercent
            // 
            this.txtTaxPercent.AcceptNegative = false;
            this.txtTaxPercent.AccessibleName = "";
            this.txtTaxPercent.Format = "0";
            this.txtTaxPercent.HasDecimal = true;
            this.txtTaxPercent.Location = new Point(167, 85);
            this.txtTaxPercent.MaxLength = 17;
            this.txtTaxPercent.Name = "txtTaxPercent";
            this.txtTaxPercent.RightToLeft = RightToLeft.No;
            this.txtTaxPercent.Size = new Size(30, 21);
            this.txtTaxPercent.TabIndex = 6;
            this.txtTaxPercent.Text = "0";
            this.txtTaxPercent.TextChanged += new EventHandler(this.txtTaxPercent_TextChanged);
            // 
            // lblTaxPercent
            // 
            this.lblTaxPercent.AutoSize = true;
            this.lblTaxPercent.Location = new Point(151, 88);
            this.lblTaxPercent.Name = "lblTaxPercent";
            this.lblTaxPercent.Size = new Size(18, 13);
            this.lblTaxPercent.TabIndex = 129;
            this.lblTaxPercent.Text = "";
            // 
            // txtTax
            // 
            this.txtTax.AcceptNegative = false;
            this.txtTax.AccessibleName = "";
            this.txtTax.Format = "";
            this.txtTax.HasDecimal = true;
            this.txtTax.Location = new Point(81, 85);
            this.txtTax.MaxLength = 17;
            this.txtTax.Name = "txtTax";
            this.txtTax.RightToLeft = RightToLeft.No;
            this.txtTax.Size = new Size(70, 21);
            this.txtTax.TabIndex = 7;
            this.txtTax.Text = "0";
            this.txtTax.TextChanged += new EventHandler(this.txtTax_TextChanged);
            // 
            // lblTax
            // 
            this.lblTax.AutoSize = true;
            this.lblTax.Location = new Point(203, 88);
            this.lblTax.Name = "lblTax";
            this.lblTax.Size = new Size(39, 13);
            this.lblTax.TabIndex = 128;
            this.lblTax.Text = "";
            // 
            // txtDiscountPercent
            // 
            this.txtDiscountPercent.AcceptNegative = false;
            this.txtDiscountPercent.AccessibleName = "";
            this.txtDiscountPercent.Format = "0";
            this.txtDiscountPercent.HasDecimal = true;
            this.txtDiscountPercent.Location = new Point(167, 58);
            this.txtDiscountPercent.MaxLength = 17;
            this.txtDiscountPercent.Name = "txtDiscountPercent";
            this.txtDiscountPercent.RightToLeft = RightToLeft.No;
            this.txtDiscountPercent.Size = new Size(30, 21);
            this.txtDiscountPercent.TabIndex = 4;
            this.txtDiscountPercent.Text = "0";
            this.txtDiscountPercent.TextChanged += new EventHandler(this.txtDiscountPercent_TextChanged);
            // 
            // lblDiscountPercent
            // 
            this.lblDiscountPercent.AutoSize = true;
            this.lblDiscountPercent.Location = new Point(151, 61);
            this.lblDiscountPercent.Name = "lblDiscountPercent";
            this.lblDiscountPercent.Size = new Size(18, 13);
            this.lblDiscountPercent.TabIndex = 125;
            this.lblDiscountPercent.Text = "";
            // 
            // txtDesc
            // 
            this.txtDesc.AcceptsReturn = true;
            this.txtDesc.AccessibleName = "";
            this.txtDesc.Location = new Point(81, 139);
            this.txtDesc.Multiline = true;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new Size(281, 65);
            this.txtDesc.TabIndex = 9;
            // 
            // lblDesc
            // 
            this.lblDesc.AutoSize = true;
            this.lblDesc.Location = new Point(368, 142);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new Size(51, 13);
            this.lblDesc.TabIndex = 122;
            this.lblDesc.Text = "";
            // 
            // lblCurrency
            // 
            this.lblCurrency.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrency.Location = new Point(20, 115);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new Size(55, 13);
            this.lblCurrency.TabIndex = 63;
            this.lblCurrency.Text = "";
            // 
            // txtSum
            // 
            this.txtSum.AcceptNegative = false;
            this.txtSum.AccessibleName = "";
            this.txtSum.BackColor = Color.FromArgb(255, 255, 192);
            this.txtSum.Format = "";
            this.txtSum.HasDecimal = true;
            this.txtSum.Location = new Point(262, 112);
            this.txtSum.MaxLength = 17;
            this.txtSum.Name = "txtSum";
            this.txtSum.ReadOnly = true;
            this.txtSum.RightToLeft = RightToLeft.No;
            this.txtSum.Size = new Size(100, 21);
            this.txtSum.TabIndex = 3;
            this.txtSum.Text = "0";
            this.txtSum.TextChanged += new EventHandler(this.txtSum_TextChanged);
            // 
            // txtTotal
            // 
            this.txtTotal.AcceptNegative = false;
            this.txtTotal.AccessibleName = "";
            this.txtTotal.BackColor = Color.FromArgb(255, 255, 192);
            this.txtTotal.Format = "";
            this.txtTotal.HasDecimal = true;
            this.txtTotal.Location = new Point(81, 112);
            this.txtTotal.MaxLength = 17;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.RightToLeft = RightToLeft.No;
            this.txtTotal.Size = new Size(116, 21);
            this.txtTotal.TabIndex = 8;
            this.txtTotal.Text = "0";
            // 
            // txtDiscount
            // 
            this.txtDiscount.AcceptNegative = false;
            this.txtDiscount.AccessibleName = "";
            this.txtDiscount.Format = "";
            this.txtDiscount.HasDecimal = true;
            this.txtDiscount.Location = new Point(81, 58);
            this.txtDiscount.MaxLength = 17;
            this.txtDiscount.Name = "txtDiscount";
            this.Validator.SetRequired(this.txtDiscount, true);
            this.Validator.SetRequired(this.txtTax, true);
            this.txtDiscount.RightToLeft = RightToLeft.No;
            this.txtDiscount.Size = new Size(70, 21);
            this.txtDiscount.TabIndex = 5;
            this.txtDiscount.Text = "0";
            this.txtDiscount.TextChanged += new EventHandler(this.txtDiscount_TextChanged);
            // 
            // txtAmount
            // 
            this.txtAmount.AcceptNegative = false;
            this.txtAmount.AccessibleName = "";
            this.txtAmount.Format = "";
            this.txtAmount.HasDecimal = true;
            this.txtAmount.Location = new Point(262, 58);
            this.txtAmount.MaxLength = 17;
            this.txtAmount.Name = "txtAmount";
            this.Validator.SetRequired(this.txtAmount, true);
            this.txtAmount.RightToLeft = RightToLeft.No;
            this.txtAmount.Size = new Size(100, 21);
            this.txtAmount.TabIndex = 1;
            this.txtAmount.Text = "0";
            this.txtAmount.TextChanged += new EventHandler(this.txtAmount_TextChanged);
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new Point(203, 115);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new Size(53, 13);
            this.lblTotal.TabIndex = 58;
            this.lblTotal.Text = "";
            // 
            // txtPrice
            // 
            this.txtPrice.AcceptNegative = false;
            this.txtPrice.AccessibleName = "";
            this.txtPrice.Format = "";
            this.txtPrice.HasDecimal = true;
            this.txtPrice.Location = new Point(262, 85);
            this.txtPrice.MaxLength = 17;
            this.txtPrice.Name = "txtPrice";
            this.Validator.SetRequired(this.txtPrice, true);
            this.txtPrice.RightToLeft = RightToLeft.No;
            this.txtPrice.Size = new Size(100, 21);
            this.txtPrice.TabIndex = 2;
            this.txtPrice.Text = "0";
            this.txtPrice.TextChanged += new EventHandler(this.txtPrice_TextChanged);
            // 
            // lblDiscount
            // 
            this.lblDiscount.AutoSize = true;
            this.lblDiscount.Location = new Point(203, 61);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new Size(41, 13);
            this.lblDiscount.TabIndex = 58;
            this.lblDiscount.Text = "";
            // 
            // lblSum
            // 
            this.lblSum.AutoSize = true;
            this.lblSum.Location = new Point(368, 115);
            this.lblSum.Name = "lblSum";
            this.lblSum.Size = new Size(60, 13);
            this.lblSum.TabIndex = 58;
            this.lblSum.Text = "";
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.Location = new Point(368, 88);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new Size(61, 13);
            this.lblPrice.TabIndex = 58;
            this.lblPrice.Text = "";
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new Point(368, 61);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new Size(66, 13);
            this.lblAmount.TabIndex = 57;
            this.lblAmount.Text = "";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new Point(368, 34);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(42, 13);
            this.lblName.TabIndex = 10;
            this.lblName.Text = "";
            // 
            // txtName
            // 
            this.txtName.AccessibleName = "";
            this.txtName.BackColor = Color.FromArgb(255, 255, 192);
            this.txtName.Location = new Point(81, 31);
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Size = new Size(281, 21);
            this.txtName.TabIndex = 0;
            // 
            // Validator
            // 
            this.Validator.ValidatePro += new EventHandler<ValidateProEventArgs>(this.OnValidatePro);
            // 
            // DetailEditForm
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(473, 276);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grpDetail);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DetailEditForm";
            this.Text = "";
            this.Load += new EventHandler(this.TaxpayerDetailEditForm_Load);
            this.grpDetail.ResumeLayout(false);
            this.grpDetail.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
