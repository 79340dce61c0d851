/*
 * Raises or lowers product prices in bulk by a fixed value or a percentage, writing new
 * price-history rows through INSERT ... SELECT statements. On load the price-list combo is filled,
 * and each change of it refills the color combo. btnOK_Click reads the apply-to, kind, price-list
 * and color choices. It builds a price expression that SQL evaluates per product from a TOP 1
 * history price. It then runs one INSERT, or one per product of the chosen price list when no
 * single color is picked. In Order mode the queries use the alternate constants and
 * CommercialPriceTable, and apply-to is fixed at its second entry.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.OleDb;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Classes;

namespace EasyTaxpayer.Products
{
	/// <summary>
	/// Modal dialog; Cancel sets DialogResult.Cancel, and a validated OK sets DialogResult.OK after
	/// the inserts have run.
	/// </summary>
	public class ProductPriceForm : ValdaLor.Forms.LocalForm
	{
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private ValdaLor.Controls.ValidatorExtender _validator;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblPriceList;
        private System.Windows.Forms.Label lblPercentageTitle;
        private System.Windows.Forms.Label lblDiscountKind;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ComboBox cbDiscountKind;
        private ValdaLor.Controls.CurrencyLabel lblCurrency;
        private ValdaLor.Controls.NumericTextBox txtDiscountValue;
        private System.Windows.Forms.ComboBox cbColor;
        /// <summary>
        /// Holds PriceItem entries; index 0 is the added "select all" entry with AutoID 0, which
        /// btnOK_Click treats as every product.
        /// </summary>
        private System.Windows.Forms.ComboBox PriceList;
        /// <summary>
        /// The selected index picks the table-name prefix in btnOK_Click: 0 sale, 1 purchase, 2
        /// other, 3 third price.
        /// </summary>
        private System.Windows.Forms.ComboBox cbApplyTo;
        private System.Windows.Forms.Label lblApplyTo;
        private System.Windows.Forms.Label lblColor;

        public ProductPriceForm()
			: base()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Sets the starting selections, then loads price lists from the database and fills the
        /// color list for the first entry.
        /// </summary>
        private void ProductPriceForm_Load(object c, EventArgs e)
		{
			cbApplyTo.SelectedIndex = 0;
            cbDiscountKind.SelectedIndex = 0;

            // In Order mode the user cannot change apply-to, so every insert targets the index-1
            // (purchase) prefix.
            if (Common.AppType == Constants.Softwares.Order)
            {
                cbApplyTo.SelectedIndex = 1;
                cbApplyTo.Enabled = false;
            }

			PriceItem i;

			// AutoID 0 is the marker btnOK_Click checks to mean "all price lists"; it must stay
			// first so SelectedIndex 0 selects it.
			i = new PriceItem { Title = Constants.SelectAll, AutoID = 0 };
			this.PriceList.Items.Add(i);

            Utils.OpenConnection();
            string cmdstr = Constants.V3_OPRICES;
            if (Common.AppType == Constants.Softwares.Order)
            { cmdstr = Constants.V3_OPRICES1; }
            OleDbCommand cmd = new OleDbCommand(cmdstr, SPublic.CnnV3);
			OleDbDataReader rd = cmd.ExecuteReader();
			while (rd.Read())
			{
				// The unboxing cast requires column 0 to come back as an Int32; any other type
				// throws here.
				i = new PriceItem { Title = rd[1].ToString(), AutoID = (int)rd[0] };
                this.PriceList.Items.Add(i);
			}

            rd.Close();
            SPublic.CnnV3.Close();
            this.PriceList.SelectedIndex = 0;
            // Makes sure cbColor holds entries before the user can press OK, since btnOK_Click
            // casts its SelectedItem.
            PriceList_SelectedIndexChanged(c, e);
		}

        private void btnCancel_Click(object c, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnOK_Click(object c, EventArgs e)
		{
			if (this._validator.Validate())
			{
				SPublic.ShowMDITab(SPublic.PageIndexes.ProductPrices, true);

				// Only the discount value reaches SQL as a parameter; the other choices are
				// formatted into the command text below.
				double discountvalue = (double)this.txtDiscountValue.GetValue();
                string from = Constants.PRODUCTSDISCOUNTSHISTORY;
                // The percentage kinds 2 and 3 read their base price from the percentage history
                // table. Kinds 0 and 1 read from the plain history table.
                if (cbDiscountKind.SelectedIndex == 2 || cbDiscountKind.SelectedIndex == 3)
                    from = Constants.PRODUCTSDISCOUNTSPERCENTAGEHISTORY;

                // The prefix is prepended to both the history table read in the subquery and the
                // PriceHistory table written by the INSERT.
                string applyto = Constants.PRODUCTSDISCOUNTSAPPLYTSALE;
                if (cbApplyTo.SelectedIndex == 1)
                    applyto = Constants.PRODUCTSDISCOUNTSAPPLYTPURCHASE;
                else if (cbApplyTo.SelectedIndex == 2)
                    applyto = Constants.PRODUCTSDISCOUNTSAPPLYTOTHER;
                else if (cbApplyTo.SelectedIndex == 3)
                    applyto = Constants.PRODUCTSDISCOUNTSAPPLYT3;

                PriceItem pli = (PriceItem)PriceList.SelectedItem;
                PriceItem col = (PriceItem)cbColor.SelectedItem;

                var on = string.Format(@"SELECT TOP 1 Price FROM [{0}{1}] WHERE ProductAutoID = ProductsTable.AutoID",
                    applyto, from);
                // For percentage kinds the base price is also restricted to rows whose PriceKind
                // equals the apply-to prefix.
                if (cbDiscountKind.SelectedIndex == 2 || cbDiscountKind.SelectedIndex == 3)
                    on = string.Format(@"SELECT TOP 1 Price FROM [{0}{1}] WHERE ProductAutoID = ProductsTable.AutoID AND PriceKind = '{0}'",
                        applyto, from);

                // A product with no history row starts from 0. For example, with a value increase
                // a last price of 1000 with a value of 50 gives 1050, and no history row gives 50.
                // The subquery is repeated so that IIF can test it and return it.
                var pricestr = string.Format(@"IIF(({0}) IS NULL, 0, ({0})) + @discountvalue",
                    on);
                // Percentage kinds divide the value by 100, e.g. a base of 1000 with 10 gives 1000
                // * 1.1 = 1100 for kind 2 and 1000 * 0.9 = 900 for kind 3; kind 1 with 50 gives
                // 950.
                if (cbDiscountKind.SelectedIndex == 1)
                    pricestr = string.Format(@"IIF(({0}) IS NULL, 0, ({0})) - @discountvalue",
                        on);
                else if (cbDiscountKind.SelectedIndex == 2)
                    pricestr = string.Format(@"IIF(({0}) IS NULL, 0, ({0})) * (1 + @discountvalue / 100)",
                        on);
                else if (cbDiscountKind.SelectedIndex == 3)
                    pricestr = string.Format(@"IIF(({0}) IS NULL, 0, ({0})) * (1 - @discountvalue / 100)",
                        on);

                string inscmdstr = "";

                // Set only when a specific price list is chosen with the "all colors" entry; then
                // inscmdstr stays empty here and is built per product further down.
                bool fromgroupallprodes = false;
                if (pli.AutoID != 0)
                {
                    if (col.AutoID == 0)
                    {
                        fromgroupallprodes = true;
                    }
                    else
                    {
                        // A specific price list with a specific color filters by color alone, so
                        // every product row carrying that color gets a new history row.
                        inscmdstr = string.Format(@"INSERT INTO [{0}PriceHistory] (AutoID, Refrence, Price, UserAutoID, ColorAutoID) SELECT ProductsTable.AutoID, PriceTable.AutoID, {1}, {2}, PriceTable.ColorAutoID FROM ProductsTable, PriceTable WHERE PriceTable.ProductAutoID = ProductsTable.AutoID AND PriceTable.ColorAutoID = {3}",
                            applyto,
                            pricestr,
                            User.CurrentUser.ID.ToString(),
                            col.AutoID.ToString());
                        
                        //If Order Mode is Enable.
                        if (Common.AppType == Constants.Softwares.Order)
                        {
                            inscmdstr = string.Format(@"INSERT INTO [{0}PriceHistory] (AutoID, Refrence, Price, UserAutoID, ColorAutoID) SELECT ProductsTable.AutoID, CommercialPriceTable.AutoID, {1}, {2}, CommercialPriceTable.ColorAutoID FROM ProductsTable, CommercialPriceTable WHERE CommercialPriceTable.ProductAutoID = ProductsTable.AutoID AND CommercialPriceTable.ColorAutoID = {3}",
                            applyto,
                            pricestr,
                            User.CurrentUser.ID.ToString(),
                            col.AutoID.ToString());
                        }
                    }
                }
                else
                {
                    // With "all price lists" chosen, the color selection is not used and every
                    // product price row is repriced.
                    inscmdstr = string.Format(@"INSERT INTO [{0}PriceHistory] (AutoID, Refrence, Price, UserAutoID, ColorAutoID) SELECT ProductsTable.AutoID, PriceTable.AutoID, {1}, {2}, PriceTable.ColorAutoID FROM ProductsTable, PriceTable WHERE PriceTable.ProductAutoID = ProductsTable.AutoID;",
                            applyto,
                            pricestr,
                            User.CurrentUser.ID.ToString());
                    
                    //If Order Mode is Enable.
                    if (Common.AppType == Constants.Softwares.Order)
                    {
                        inscmdstr = string.Format(@"INSERT INTO [{0}PriceHistory] (AutoID, Refrence, Price, UserAutoID, ColorAutoID) SELECT ProductsTable.AutoID, CommercialPriceTable.AutoID, {1}, {2}, CommercialPriceTable.ColorAutoID FROM ProductsTable, CommercialPriceTable WHERE CommercialPriceTable.ProductAutoID = ProductsTable.AutoID;",
                            applyto,
                            pricestr,
                            User.CurrentUser.ID.ToString());
                    }
                }

                //From Price Group: All Products
                Utils.OpenConnection();
                if (fromgroupallprodes)
                {
                    // Product ids are collected into a list first because the reader must be
                    // closed before other commands run on the same OLE DB connection.
                    List<int> grps = new List<int>();

                    var catsqry = Constants.PRODUCTSCUSTOMERCAT + pli.AutoID.ToString();
                    if (Common.AppType == Constants.Softwares.Order)
                    {
                        catsqry = Constants.PRODUCTSCUSTOMERCAT1 + pli.AutoID.ToString();
                    }
                    OleDbCommand cmd1 = new OleDbCommand(catsqry, SPublic.CnnV3);
                    OleDbDataReader rd1 = cmd1.ExecuteReader();

                    while (rd1.Read())
                    {                    
                        if (Common.AppType == Constants.Softwares.Order)
                        {
                            grps.Add(int.Parse(rd1[Constants.PRODUCTID1].ToString()));
                        }
                        else
                        {
                            grps.Add(int.Parse(rd1[Constants.PRODUCTID].ToString()));
                        }
                    }
                    rd1.Close();

                    // One INSERT per product id, each limited by ProductsTable.AutoID; an empty
                    // list inserts nothing and the dialog still closes with OK.
                    foreach (int grp in grps)
                    {
                        inscmdstr = string.Format(@"INSERT INTO [{0}PriceHistory] (AutoID, Refrence, Price, UserAutoID, ColorAutoID) SELECT ProductsTable.AutoID, PriceTable.AutoID, {1}, {2}, PriceTable.ColorAutoID FROM ProductsTable, PriceTable WHERE PriceTable.ProductAutoID = ProductsTable.AutoID AND ProductsTable.AutoID = {3}",
                            applyto,
                            pricestr,
                            User.CurrentUser.ID.ToString(),
                            grp.ToString());
                        if (Common.AppType == Constants.Softwares.Order)
                        {
                            inscmdstr = string.Format(@"INSERT INTO [{0}PriceHistory] (AutoID, Refrence, Price, UserAutoID, ColorAutoID) SELECT ProductsTable.AutoID, CommercialPriceTable.AutoID, {1}, {2}, CommercialPriceTable.ColorAutoID FROM ProductsTable, CommercialPriceTable WHERE CommercialPriceTable.ProductAutoID = ProductsTable.AutoID AND ProductsTable.AutoID = {3}",
                            applyto,
                            pricestr,
                            User.CurrentUser.ID.ToString(),
                            grp.ToString());
                        }

                        OleDbCommand cmd = new OleDbCommand(inscmdstr, SPublic.CnnV3);
                        // OLE DB binds parameters by position; the price expression holds the
                        // placeholder once, so one value matches it.
                        cmd.Parameters.AddWithValue("@discountvalue", discountvalue);
                        cmd.ExecuteNonQuery();
                    }
                }

                //All other
                else
                {
                    OleDbCommand cmd = new OleDbCommand(inscmdstr, SPublic.CnnV3);
                    cmd.Parameters.AddWithValue("@discountvalue", discountvalue);
                    cmd.ExecuteNonQuery();
                }

                SPublic.CnnV3.Close();

                this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}

		/// <summary>
		/// Handles only the discount-value control and sets PerformDefault to false; the value
		/// fails on empty text or on text that double.TryParse rejects, and otherwise ValidateOK is
		/// left as the event supplied it.
		/// </summary>
		private void _validator_ValidatePro(object c, ValidateProEventArgs e)
		{
			if (e.Control.Name == Constants.DISCOUNTVALUE)
			{
				e.PerformDefault = false;

				if (this.txtDiscountValue.Text == "")
				{
					e.ErrorString = "@تخفیف باید کمتر از قیمت محصول باشد.&مورد دیگری انتخاب نشده است.&Not Selected.";
					e.ValidateOK = false;
					return;
				}
				else
				{
					double discount;
					if (!double.TryParse(this.txtDiscountValue.Text, out discount))
					{
						e.ErrorString = "@مبلغ وارد شده معتبر نیست.&Not a valid value.";
						e.ValidateOK = false;
						return;
					}
				}
			}
		}

        /// <summary>
        /// Rebuilds cbColor from scratch so colors from a previously selected price list do not
        /// remain. The query is the colors constant with the selected price-list AutoID appended, 0
        /// for "all".
        /// </summary>
        private void PriceList_SelectedIndexChanged(object c, EventArgs e)
        {
            PriceItem pli = (PriceItem)PriceList.SelectedItem;
            cbColor.Items.Clear();
            PriceItem allcol = new PriceItem { Title = Constants.SelectAll, AutoID = 0 };
            cbColor.Items.Add(allcol);
            Utils.OpenConnection();
            string cmdstr = Constants.V3_COLORS + pli.AutoID.ToString();
            //If Order Mode is Enable.
            if (Common.AppType == Constants.Softwares.Order)
            {
                cmdstr = Constants.V3_COLORS1 + pli.AutoID.ToString();
            }
            OleDbCommand cmd = new OleDbCommand(cmdstr, SPublic.CnnV3);
            OleDbDataReader rd = cmd.ExecuteReader();
            while (rd.Read())
            {
                allcol = new PriceItem { Title = rd[1].ToString(), AutoID = (int)rd[0] };
                cbColor.Items.Add(allcol);
            }
            rd.Close();
            SPublic.CnnV3.Close();
            // Index 0 is the "all colors" entry with AutoID 0, which sends btnOK_Click to the
            // per-product path when a price list is chosen.
            cbColor.SelectedIndex = 0;
        }

        /// <summary>
        /// Kinds 2 and 3 are percentages, so the currency label is hidden and the caption switches
        /// to percentage wording; other kinds restore the value wording.
        /// </summary>
        private void cbDiscountKind_SelectedIndexChanged(object c, EventArgs e)
		{
            this.lblCurrency.Visible = true;
            this.lblPercentageTitle.Text = "@مبلغ:&Value";
            if (cbDiscountKind.SelectedIndex == 2 || cbDiscountKind.SelectedIndex == 3)
            {
                this.lblCurrency.Visible = false;
                this.lblPercentageTitle.Text = "@درصد:&Percentage";
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the validator extender, before the base form
        /// cleanup.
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
        /// The order of the items added to cbApplyTo and cbDiscountKind here is what the index
        /// checks in btnOK_Click rely on; reordering them changes which table and formula each
        /// choice uses.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductPriceForm));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtDiscountValue = new ValdaLor.Controls.NumericTextBox();
            this.lblCurrency = new ValdaLor.Controls.CurrencyLabel();
            this.cbColor = new System.Windows.Forms.ComboBox();
            this.PriceList = new System.Windows.Forms.ComboBox();
            this.cbApplyTo = new System.Windows.Forms.ComboBox();
            this.lblApplyTo = new System.Windows.Forms.Label();
            this.cbDiscountKind = new System.Windows.Forms.ComboBox();
            this.lblDiscountKind = new System.Windows.Forms.Label();
            this.lblColor = new System.Windows.Forms.Label();
            this.lblPercentageTitle = new System.Windows.Forms.Label();
            this.lblPriceList = new System.Windows.Forms.Label();
            this._validator = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.Location = new System.Drawing.Point(181, 201);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "@تایید&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(262, 201);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "@انصراف&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.txtDiscountValue);
            this.groupBox1.Controls.Add(this.lblCurrency);
            this.groupBox1.Controls.Add(this.cbColor);
            this.groupBox1.Controls.Add(this.PriceList);
            this.groupBox1.Controls.Add(this.cbApplyTo);
            this.groupBox1.Controls.Add(this.lblApplyTo);
            this.groupBox1.Controls.Add(this.cbDiscountKind);
            this.groupBox1.Controls.Add(this.lblDiscountKind);
            this.groupBox1.Controls.Add(this.lblColor);
            this.groupBox1.Controls.Add(this.lblPercentageTitle);
            this.groupBox1.Controls.Add(this.lblPriceList);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(325, 183);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "@مشخصات&Details";
            // 
            // txtDiscountValue
            // 
            this.txtDiscountValue.AcceptNegative = false;
            this.txtDiscountValue.AccessibleName = "@مبلغ&Value";
            this.txtDiscountValue.Format = "#,##0.##";
            this.txtDiscountValue.HasDecimal = true;
            this.txtDiscountValue.Location = new System.Drawing.Point(77, 142);
            this.txtDiscountValue.MaxLength = 17;
            this.txtDiscountValue.Name = Constants.DISCOUNTVALUE;
            this._validator.SetRequired(this.txtDiscountValue, true);
            this.txtDiscountValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDiscountValue.Size = new System.Drawing.Size(165, 21);
            this.txtDiscountValue.TabIndex = 4;
            // 
            // lblCurrency
            // 
            this.lblCurrency.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrency.Location = new System.Drawing.Point(16, 145);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(55, 13);
            this.lblCurrency.TabIndex = 61;
            this.lblCurrency.Text = "Rial";
            // 
            // cbColor
            // 
            this.cbColor.AccessibleName = "@رنگ&Color";
            this.cbColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbColor.FormattingEnabled = true;
            this.cbColor.Location = new System.Drawing.Point(77, 61);
            this.cbColor.Name = "cbColor";
            this.cbColor.Size = new System.Drawing.Size(165, 21);
            this.cbColor.TabIndex = 1;
            // 
            // PriceList
            // 
            this.PriceList.AccessibleName = "@لیست قیمت&Price List";
            this.PriceList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PriceList.FormattingEnabled = true;
            this.PriceList.Location = new System.Drawing.Point(77, 34);
            this.PriceList.Name = "PriceList";
            this.PriceList.Size = new System.Drawing.Size(165, 21);
            this.PriceList.TabIndex = 0;
            this.PriceList.SelectedIndexChanged += new System.EventHandler(this.PriceList_SelectedIndexChanged);
            // 
            // cbApplyTo
            // 
            this.cbApplyTo.AccessibleName = "@اعمال روی&Apply To";
            this.cbApplyTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbApplyTo.FormattingEnabled = true;
            this.cbApplyTo.Items.AddRange(new object[] {
            "@فروش&Sale",
            "@خرید&Purchase",
            "@سایر&Other",
            "@قیمت سوم&Third Price"});
            this.cbApplyTo.Location = new System.Drawing.Point(77, 88);
            this.cbApplyTo.Name = "cbApplyTo";
            this.cbApplyTo.Size = new System.Drawing.Size(165, 21);
            this.cbApplyTo.TabIndex = 2;
            // 
            // lblApplyTo
            // 
            this.lblApplyTo.AutoSize = true;
            this.lblApplyTo.Location = new System.Drawing.Point(248, 91);
            this.lblApplyTo.Name = "lblApplyTo";
            this.lblApplyTo.Size = new System.Drawing.Size(55, 13);
            this.lblApplyTo.TabIndex = 10;
            this.lblApplyTo.Text = "@اعمال روی:&Apply To";
            // 
            // cbDiscountKind
            // 
            this.cbDiscountKind.AccessibleName = "@نوع&Kind";
            this.cbDiscountKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDiscountKind.FormattingEnabled = true;
            this.cbDiscountKind.Items.AddRange(new object[] {
            "@افزایش مبلغ&Value Increase",
            "@کاهش مبلغ&Value Decrease",
            "@افزایش درصد&Percentage Increase",
            "@کاهش درصد&Percentage Decrease"});
            this.cbDiscountKind.Location = new System.Drawing.Point(77, 115);
            this.cbDiscountKind.Name = "cbDiscountKind";
            this.cbDiscountKind.Size = new System.Drawing.Size(165, 21);
            this.cbDiscountKind.TabIndex = 3;
            this.cbDiscountKind.SelectedIndexChanged += new System.EventHandler(this.cbDiscountKind_SelectedIndexChanged);
            // 
            // lblDiscountKind
            // 
            this.lblDiscountKind.AutoSize = true;
            this.lblDiscountKind.Location = new System.Drawing.Point(248, 118);
            this.lblDiscountKind.Name = "lblDiscountKind";
            this.lblDiscountKind.Size = new System.Drawing.Size(51, 13);
            this.lblDiscountKind.TabIndex = 10;
            this.lblDiscountKind.Text = "@نوع:&Kind";
            // 
            // lblColor
            // 
            this.lblColor.AutoSize = true;
            this.lblColor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblColor.Location = new System.Drawing.Point(248, 64);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(43, 13);
            this.lblColor.TabIndex = 11;
            this.lblColor.Text = "@رنگ:&Color";
            // 
            // lblPercentageTitle
            // 
            this.lblPercentageTitle.AutoSize = true;
            this.lblPercentageTitle.Location = new System.Drawing.Point(248, 145);
            this.lblPercentageTitle.Name = "lblPercentageTitle";
            this.lblPercentageTitle.Size = new System.Drawing.Size(37, 13);
            this.lblPercentageTitle.TabIndex = 10;
            this.lblPercentageTitle.Text = "@مبلغ:&Value";
            // 
            // lblPriceList
            // 
            this.lblPriceList.AutoSize = true;
            this.lblPriceList.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblPriceList.Location = new System.Drawing.Point(248, 37);
            this.lblPriceList.Name = "lblPriceList";
            this.lblPriceList.Size = new System.Drawing.Size(49, 13);
            this.lblPriceList.TabIndex = 11;
            this.lblPriceList.Text = "@لیست قیمت:&Price List";
            // 
            // _validator
            // 
            this._validator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this._validator_ValidatePro);
            // 
            // ProductPriceForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(349, 236);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProductPriceForm";
            this.Text = "@تغییر قیمت محصولات&Change Product Prices";
            this.Load += new System.EventHandler(this.ProductPriceForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Combo entry pairing a database AutoID with display text; ToString returns Title so the
        /// combo shows it, and AutoID 0 marks an "all" entry.
        /// </summary>
        private class PriceItem
        {
            public int AutoID;
            public string Title;

            public override string ToString()
            {
                return Title;
            }
        }
	}
}
