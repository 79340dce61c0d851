/*
 * Builds the form's controls and wires them to event handlers and to two validators that mark
 * required fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Controls;
using System.Web;
using System.Text.Json;
namespace EasyTaxpayer.Factor
{
    /// <summary>
    /// فرم حواله بستانکاری جدید
    /// </summary>
    public partial class BackAddForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Layout stays suspended on each container until every property is set, then resumes in
        /// one pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackAddForm));
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.validatorHeader = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.cmbParty = new ValdaLor.Controls.EasyCompletionComboBox();
            this.txtDiscount = new ValdaLor.Controls.NumericTextBox();
            this.txtTax = new ValdaLor.Controls.NumericTextBox();
            this.txtNumber = new System.Windows.Forms.TextBox();
            this.dtpDate = new ValdaLor.EasyDateTime();
            this.cmbPaymentAccount = new System.Windows.Forms.ComboBox();
            this.txtItemUnitPrice = new ValdaLor.Controls.NumericTextBox();
            this.txtItemQuantity = new ValdaLor.Controls.NumericTextBox();
            this.validatorItem = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.cmbGoods = new ValdaLor.Controls.EasyCompletionComboBox();
            this.cmbService = new ValdaLor.Controls.EasyCompletionComboBox();
            this.txtOtherItem = new System.Windows.Forms.TextBox();
            this.txtItemDiscount = new ValdaLor.Controls.NumericTextBox();
            this.txtItemTax = new ValdaLor.Controls.NumericTextBox();
            this.grpMain = new System.Windows.Forms.GroupBox();
            this.btnPartyInfo = new System.Windows.Forms.Button();
            this.txtItemTaxPercent = new ValdaLor.Controls.NumericTextBox();
            this.lblItemTaxPercentSign = new System.Windows.Forms.Label();
            this.lblItemTax = new System.Windows.Forms.Label();
            this.txtItemDiscountPercent = new ValdaLor.Controls.NumericTextBox();
            this.lblItemDiscountPercentSign = new System.Windows.Forms.Label();
            this.txtItemAmount = new ValdaLor.Controls.NumericTextBox();
            this.lblItemAmount = new System.Windows.Forms.Label();
            this.txtItemTotal = new ValdaLor.Controls.NumericTextBox();
            this.lblItemTotal = new System.Windows.Forms.Label();
            this.lblItemDiscount = new System.Windows.Forms.Label();
            this.btnEditRow = new System.Windows.Forms.Button();
            this.txtItemDescription = new System.Windows.Forms.TextBox();
            this.lblItemDescription = new System.Windows.Forms.Label();
            this.txtRemaining = new ValdaLor.Controls.NumericTextBox();
            this.lblRemaining = new System.Windows.Forms.Label();
            this.btnMoveBottom = new System.Windows.Forms.Button();
            this.btnMoveDown = new System.Windows.Forms.Button();
            this.btnMoveUp = new System.Windows.Forms.Button();
            this.btnMoveTop = new System.Windows.Forms.Button();
            this.btnEditItem = new System.Windows.Forms.Button();
            this.lblService = new System.Windows.Forms.Label();
            this.lblGoods = new System.Windows.Forms.Label();
            this.lblOtherItem = new System.Windows.Forms.Label();
            this.rdoOther = new System.Windows.Forms.RadioButton();
            this.btnNewItem = new System.Windows.Forms.Button();
            this.btnAddParty = new System.Windows.Forms.Button();
            this.rdoService = new System.Windows.Forms.RadioButton();
            this.rdoGoods = new System.Windows.Forms.RadioButton();
            this.lblItemKind = new System.Windows.Forms.Label();
            this.lblNumber = new System.Windows.Forms.Label();
            this.btnDeleteRow = new System.Windows.Forms.Button();
            this.btnAddItem = new System.Windows.Forms.Button();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblParty = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.lvItems = new System.Windows.Forms.ListView();
            this.colItem1 = new System.Windows.Forms.ColumnHeader();
            this.colItem2 = new System.Windows.Forms.ColumnHeader();
            this.colItem3 = new System.Windows.Forms.ColumnHeader();
            this.colItem4 = new System.Windows.Forms.ColumnHeader();
            this.colItem5 = new System.Windows.Forms.ColumnHeader();
            this.colItem6 = new System.Windows.Forms.ColumnHeader();
            this.colItem7 = new System.Windows.Forms.ColumnHeader();
            this.colItem8 = new System.Windows.Forms.ColumnHeader();
            this.colItem9 = new System.Windows.Forms.ColumnHeader();
            this.colItem10 = new System.Windows.Forms.ColumnHeader();
            this.lblItemUnitPrice = new System.Windows.Forms.Label();
            this.lblRemainingUnit = new System.Windows.Forms.Label();
            this.lblItemQuantity = new System.Windows.Forms.Label();
            this.grpPayment = new System.Windows.Forms.GroupBox();
            this.pnlPayments = new System.Windows.Forms.Panel();
            this.lvPayments = new System.Windows.Forms.ListView();
            this.colPayment1 = new System.Windows.Forms.ColumnHeader();
            this.colPayment2 = new System.Windows.Forms.ColumnHeader();
            this.colPayment3 = new System.Windows.Forms.ColumnHeader();
            this.colPayment4 = new System.Windows.Forms.ColumnHeader();
            this.colPayment5 = new System.Windows.Forms.ColumnHeader();
            this.colPayment6 = new System.Windows.Forms.ColumnHeader();
            this.tsPayments = new System.Windows.Forms.ToolStrip();
            this.tsbAddPayment = new System.Windows.Forms.ToolStripButton();
            this.tsbDeletePayment = new System.Windows.Forms.ToolStripButton();
            this.tsbResizePayments = new System.Windows.Forms.ToolStripButton();
            this.ssPayments = new System.Windows.Forms.StatusStrip();
            this.statusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.txtPaymentDescription = new System.Windows.Forms.TextBox();
            this.lblPaymentDescription = new System.Windows.Forms.Label();
            this.cmbPaymentType = new System.Windows.Forms.ComboBox();
            this.lblPaymentType = new System.Windows.Forms.Label();
            this.pnlTotals = new System.Windows.Forms.Panel();
            this.txtTotal = new ValdaLor.Controls.NumericTextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblDiscount = new System.Windows.Forms.Label();
            this.lblTax = new System.Windows.Forms.Label();
            this.lblTaxPercentSign = new System.Windows.Forms.Label();
            this.lblDiscountPercentSign = new System.Windows.Forms.Label();
            this.txtTaxPercent = new ValdaLor.Controls.NumericTextBox();
            this.txtDiscountPercent = new ValdaLor.Controls.NumericTextBox();
            this.lblPayable = new System.Windows.Forms.Label();
            this.txtPayable = new ValdaLor.Controls.NumericTextBox();
            this.chkAfterSave = new System.Windows.Forms.CheckBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.lblBottomLine = new System.Windows.Forms.Label();
            this.lblHint = new System.Windows.Forms.Label();
            this.grpMain.SuspendLayout();
            this.grpPayment.SuspendLayout();
            this.pnlPayments.SuspendLayout();
            this.tsPayments.SuspendLayout();
            this.ssPayments.SuspendLayout();
            this.pnlTotals.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOk.Location = new System.Drawing.Point(726, 512);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(807, 512);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // validatorHeader
            // 
            this.validatorHeader.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.validatorHeader_ValidatePro);
            // 
            // cmbParty
            // 
            this.cmbParty.AccessibleName = "";
            this.cmbParty.DropDownHeight = 300;
            this.cmbParty.FormattingEnabled = true;
            this.cmbParty.HighlightMatches = false;
            this.cmbParty.IntegralHeight = false;
            this.cmbParty.Location = new System.Drawing.Point(532, 303);
            this.cmbParty.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmbParty.Name = "cmbParty";
            this.validatorHeader.SetRequired(this.cmbParty, true);
            this.cmbParty.Size = new System.Drawing.Size(253, 21);
            this.cmbParty.TabIndex = 203;
            this.cmbParty.SelectedIndexChanged += new System.EventHandler(this.cmbParty_SelectedIndexChanged);
            // 
            // txtDiscount
            // 
            this.txtDiscount.AcceptNegative = false;
            this.txtDiscount.AccessibleName = "";
            this.txtDiscount.Format = "";
            this.txtDiscount.HasDecimal = true;
            this.txtDiscount.Location = new System.Drawing.Point(77, 39);
            this.txtDiscount.MaxLength = 17;
            this.txtDiscount.Name = "txtDiscount";
            this.validatorHeader.SetRequired(this.txtDiscount, true);
            this.txtDiscount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDiscount.Size = new System.Drawing.Size(117, 21);
            this.txtDiscount.TabIndex = 208;
            this.txtDiscount.Text = "";
            this.txtDiscount.TextChanged += new System.EventHandler(this.txtHeaderAmounts_TextChanged);
            // 
            // txtTax
            // 
            this.txtTax.AcceptNegative = false;
            this.txtTax.AccessibleName = "";
            this.txtTax.Format = "";
            this.txtTax.HasDecimal = true;
            this.txtTax.Location = new System.Drawing.Point(77, 66);
            this.txtTax.MaxLength = 17;
            this.txtTax.Name = "txtTax";
            this.validatorHeader.SetRequired(this.txtTax, true);
            this.txtTax.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTax.Size = new System.Drawing.Size(117, 21);
            this.txtTax.TabIndex = 210;
            this.txtTax.Text = "";
            this.txtTax.TextChanged += new System.EventHandler(this.txtHeaderAmounts_TextChanged);
            // 
            // txtNumber
            // 
            this.txtNumber.AccessibleName = "";
            this.txtNumber.Location = new System.Drawing.Point(677, 276);
            this.txtNumber.Name = "txtNumber";
            this.validatorHeader.SetRequired(this.txtNumber, true);
            this.txtNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNumber.Size = new System.Drawing.Size(108, 21);
            this.txtNumber.TabIndex = 201;
            // 
            // dtpDate
            // 
            this.dtpDate.AccessibleName = "";
            this.dtpDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtpDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dtpDate.Font = new System.Drawing.Font("", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dtpDate.Location = new System.Drawing.Point(505, 275);
            this.dtpDate.Name = "dtpDate";
            this.validatorHeader.SetRequired(this.dtpDate, true);
            this.dtpDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtpDate.Size = new System.Drawing.Size(108, 22);
            this.dtpDate.TabIndex = 202;
            this.dtpDate.UsePersianFormat = true;
            // 
            // cmbPaymentAccount
            // 
            this.cmbPaymentAccount.AccessibleName = "";
            this.cmbPaymentAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbPaymentAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaymentAccount.FormattingEnabled = true;
            this.cmbPaymentAccount.Location = new System.Drawing.Point(36, 15);
            this.cmbPaymentAccount.Name = "cmbPaymentAccount";
            this.validatorHeader.SetRequired(this.cmbPaymentAccount, true);
            this.cmbPaymentAccount.Size = new System.Drawing.Size(158, 21);
            this.cmbPaymentAccount.TabIndex = 309;
            // 
            // txtItemUnitPrice
            // 
            this.txtItemUnitPrice.AcceptNegative = false;
            this.txtItemUnitPrice.AccessibleName = "";
            this.txtItemUnitPrice.Format = "";
            this.txtItemUnitPrice.HasDecimal = true;
            this.txtItemUnitPrice.Location = new System.Drawing.Point(275, 56);
            this.txtItemUnitPrice.MaxLength = 17;
            this.txtItemUnitPrice.Name = "txtItemUnitPrice";
            this.validatorItem.SetRequired(this.txtItemUnitPrice, true);
            this.txtItemUnitPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtItemUnitPrice.Size = new System.Drawing.Size(90, 21);
            this.txtItemUnitPrice.TabIndex = 7;
            this.txtItemUnitPrice.Text = "";
            this.txtItemUnitPrice.TextChanged += new System.EventHandler(this.txtItemUnitPrice_TextChanged);
            // 
            // txtItemQuantity
            // 
            this.txtItemQuantity.AcceptNegative = false;
            this.txtItemQuantity.AccessibleName = "";
            this.txtItemQuantity.Format = "";
            this.txtItemQuantity.HasDecimal = true;
            this.txtItemQuantity.Location = new System.Drawing.Point(275, 29);
            this.txtItemQuantity.MaxLength = 17;
            this.txtItemQuantity.Name = "txtItemQuantity";
            this.validatorItem.SetRequired(this.txtItemQuantity, true);
            this.txtItemQuantity.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtItemQuantity.Size = new System.Drawing.Size(90, 21);
            this.txtItemQuantity.TabIndex = 6;
            this.txtItemQuantity.Text = "";
            this.txtItemQuantity.TextChanged += new System.EventHandler(this.txtItemQuantity_TextChanged);
            // 
            // validatorItem
            // 
            this.validatorItem.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.validatorItem_ValidatePro);
            // 
            // cmbGoods
            // 
            this.cmbGoods.AccessibleName = "";
            this.cmbGoods.DropDownWidth = 390;
            this.cmbGoods.FormattingEnabled = true;
            this.cmbGoods.HighlightMatches = false;
            this.cmbGoods.Location = new System.Drawing.Point(505, 56);
            this.cmbGoods.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmbGoods.Name = "cmbGoods";
            this.validatorItem.SetRequired(this.cmbGoods, true);
            this.cmbGoods.Size = new System.Drawing.Size(280, 21);
            this.cmbGoods.TabIndex = 3;
            this.cmbGoods.SelectedIndexChanged += new System.EventHandler(this.cmbGoods_SelectedIndexChanged);
            // 
            // cmbService
            // 
            this.cmbService.AccessibleName = "";
            this.cmbService.Enabled = false;
            this.cmbService.FormattingEnabled = true;
            this.cmbService.HighlightMatches = false;
            this.cmbService.Location = new System.Drawing.Point(505, 56);
            this.cmbService.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmbService.Name = "cmbService";
            this.validatorItem.SetRequired(this.cmbService, true);
            this.cmbService.Size = new System.Drawing.Size(280, 21);
            this.cmbService.TabIndex = 3;
            this.cmbService.Visible = false;
            this.cmbService.SelectedIndexChanged += new System.EventHandler(this.cmbService_SelectedIndexChanged);
            // 
            // txtOtherItem
            // 
            this.txtOtherItem.AccessibleName = "";
            this.txtOtherItem.Enabled = false;
            this.txtOtherItem.Location = new System.Drawing.Point(505, 56);
            this.txtOtherItem.Name = "txtOtherItem";
            this.validatorItem.SetRequired(this.txtOtherItem, true);
            this.txtOtherItem.Size = new System.Drawing.Size(280, 21);
            this.txtOtherItem.TabIndex = 3;
            this.txtOtherItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOtherItem.Visible = false;
            this.txtOtherItem.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtOtherItem_KeyUp);
            // 
            // txtItemDiscount
            // 
            this.txtItemDiscount.AcceptNegative = false;
            this.txtItemDiscount.AccessibleName = "";
            this.txtItemDiscount.Format = "";
            this.txtItemDiscount.HasDecimal = true;
            this.txtItemDiscount.Location = new System.Drawing.Point(17, 30);
            this.txtItemDiscount.MaxLength = 17;
            this.txtItemDiscount.Name = "txtItemDiscount";
            this.validatorItem.SetRequired(this.txtItemDiscount, true);
            this.txtItemDiscount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtItemDiscount.Size = new System.Drawing.Size(73, 21);
            this.txtItemDiscount.TabIndex = 9;
            this.txtItemDiscount.Text = "";
            this.txtItemDiscount.TextChanged += new System.EventHandler(this.txtItemAmounts_TextChanged);
            // 
            // txtItemTax
            // 
            this.txtItemTax.AcceptNegative = false;
            this.txtItemTax.AccessibleName = "";
            this.txtItemTax.Format = "";
            this.txtItemTax.HasDecimal = true;
            this.txtItemTax.Location = new System.Drawing.Point(17, 56);
            this.txtItemTax.MaxLength = 17;
            this.txtItemTax.Name = "txtItemTax";
            this.validatorItem.SetRequired(this.txtItemTax, true);
            this.txtItemTax.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtItemTax.Size = new System.Drawing.Size(73, 21);
            this.txtItemTax.TabIndex = 11;
            this.txtItemTax.Text = "";
            this.txtItemTax.TextChanged += new System.EventHandler(this.txtItemAmounts_TextChanged);
            // 
            // grpMain
            // 
            this.grpMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpMain.Controls.Add(this.btnPartyInfo);
            this.grpMain.Controls.Add(this.txtItemTaxPercent);
            this.grpMain.Controls.Add(this.lblItemTaxPercentSign);
            this.grpMain.Controls.Add(this.txtItemTax);
            this.grpMain.Controls.Add(this.lblItemTax);
            this.grpMain.Controls.Add(this.txtItemDiscountPercent);
            this.grpMain.Controls.Add(this.lblItemDiscountPercentSign);
            this.grpMain.Controls.Add(this.txtItemAmount);
            this.grpMain.Controls.Add(this.lblItemAmount);
            this.grpMain.Controls.Add(this.txtItemTotal);
            this.grpMain.Controls.Add(this.lblItemTotal);
            this.grpMain.Controls.Add(this.txtItemDiscount);
            this.grpMain.Controls.Add(this.lblItemDiscount);
            this.grpMain.Controls.Add(this.btnEditRow);
            this.grpMain.Controls.Add(this.txtItemDescription);
            this.grpMain.Controls.Add(this.lblItemDescription);
            this.grpMain.Controls.Add(this.txtRemaining);
            this.grpMain.Controls.Add(this.lblRemaining);
            this.grpMain.Controls.Add(this.btnMoveBottom);
            this.grpMain.Controls.Add(this.btnMoveDown);
            this.grpMain.Controls.Add(this.btnMoveUp);
            this.grpMain.Controls.Add(this.btnMoveTop);
            this.grpMain.Controls.Add(this.btnEditItem);
            this.grpMain.Controls.Add(this.dtpDate);
            this.grpMain.Controls.Add(this.lblService);
            this.grpMain.Controls.Add(this.lblGoods);
            this.grpMain.Controls.Add(this.lblOtherItem);
            this.grpMain.Controls.Add(this.txtOtherItem);
            this.grpMain.Controls.Add(this.rdoOther);
            this.grpMain.Controls.Add(this.btnNewItem);
            this.grpMain.Controls.Add(this.btnAddParty);
            this.grpMain.Controls.Add(this.cmbParty);
            this.grpMain.Controls.Add(this.rdoService);
            this.grpMain.Controls.Add(this.rdoGoods);
            this.grpMain.Controls.Add(this.lblItemKind);
            this.grpMain.Controls.Add(this.cmbGoods);
            this.grpMain.Controls.Add(this.cmbService);
            this.grpMain.Controls.Add(this.txtItemQuantity);
            this.grpMain.Controls.Add(this.txtItemUnitPrice);
            this.grpMain.Controls.Add(this.txtNumber);
            this.grpMain.Controls.Add(this.lblNumber);
            this.grpMain.Controls.Add(this.btnDeleteRow);
            this.grpMain.Controls.Add(this.btnAddItem);
            this.grpMain.Controls.Add(this.txtDescription);
            this.grpMain.Controls.Add(this.lblDescription);
            this.grpMain.Controls.Add(this.lblParty);
            this.grpMain.Controls.Add(this.lblDate);
            this.grpMain.Controls.Add(this.lvItems);
            this.grpMain.Controls.Add(this.lblItemUnitPrice);
            this.grpMain.Controls.Add(this.lblRemainingUnit);
            this.grpMain.Controls.Add(this.lblItemQuantity);
            this.grpMain.Controls.Add(this.grpPayment);
            this.grpMain.Controls.Add(this.pnlTotals);
            this.grpMain.Location = new System.Drawing.Point(12, 12);
            this.grpMain.Name = "grpMain";
            this.grpMain.Size = new System.Drawing.Size(870, 494);
            this.grpMain.TabIndex = 0;
            this.grpMain.TabStop = false;
            this.grpMain.Text = "";
            // 
            // btnPartyInfo
            // 
            this.btnPartyInfo.Enabled = false;
            this.btnPartyInfo.Image = Properties.Resources.InfoBlue_13;
            this.btnPartyInfo.Location = new System.Drawing.Point(478, 302);
            this.btnPartyInfo.Name = "btnPartyInfo";
            this.btnPartyInfo.Size = new System.Drawing.Size(21, 21);
            this.btnPartyInfo.TabIndex = 405;
            this.toolTip.SetToolTip(this.btnPartyInfo, "");
            this.btnPartyInfo.UseVisualStyleBackColor = true;
            this.btnPartyInfo.Click += new System.EventHandler(this.btnPartyInfo_Click);
            // 
            // txtItemTaxPercent
            // 
            this.txtItemTaxPercent.AcceptNegative = false;
            this.txtItemTaxPercent.AccessibleName = "";
            this.txtItemTaxPercent.Format = "";
            this.txtItemTaxPercent.HasDecimal = true;
            this.txtItemTaxPercent.Location = new System.Drawing.Point(120, 57);
            this.txtItemTaxPercent.MaxLength = 17;
            this.txtItemTaxPercent.Name = "txtItemTaxPercent";
            this.txtItemTaxPercent.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtItemTaxPercent.Size = new System.Drawing.Size(30, 21);
            this.txtItemTaxPercent.TabIndex = 10;
            this.txtItemTaxPercent.Text = "";
            this.txtItemTaxPercent.TextChanged += new System.EventHandler(this.txtItemTaxPercent_TextChanged);
            // 
            // lblItemTaxPercentSign
            // 
            this.lblItemTaxPercentSign.AutoSize = true;
            this.lblItemTaxPercentSign.Location = new System.Drawing.Point(96, 60);
            this.lblItemTaxPercentSign.Name = "lblItemTaxPercentSign";
            this.lblItemTaxPercentSign.Size = new System.Drawing.Size(18, 13);
            this.lblItemTaxPercentSign.TabIndex = 404;
            this.lblItemTaxPercentSign.Text = "";
            // 
            // lblItemTax
            // 
            this.lblItemTax.AutoSize = true;
            this.lblItemTax.Location = new System.Drawing.Point(156, 60);
            this.lblItemTax.Name = "lblItemTax";
            this.lblItemTax.Size = new System.Drawing.Size(39, 13);
            this.lblItemTax.TabIndex = 403;
            this.lblItemTax.Text = "";
            // 
            // txtItemDiscountPercent
            // 
            this.txtItemDiscountPercent.AcceptNegative = false;
            this.txtItemDiscountPercent.AccessibleName = "";
            this.txtItemDiscountPercent.Format = "";
            this.txtItemDiscountPercent.HasDecimal = true;
            this.txtItemDiscountPercent.Location = new System.Drawing.Point(120, 29);
            this.txtItemDiscountPercent.MaxLength = 17;
            this.txtItemDiscountPercent.Name = "txtItemDiscountPercent";
            this.txtItemDiscountPercent.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtItemDiscountPercent.Size = new System.Drawing.Size(30, 21);
            this.txtItemDiscountPercent.TabIndex = 8;
            this.txtItemDiscountPercent.Text = "";
            this.txtItemDiscountPercent.TextChanged += new System.EventHandler(this.txtItemDiscountPercent_TextChanged);
            // 
            // lblItemDiscountPercentSign
            // 
            this.lblItemDiscountPercentSign.AutoSize = true;
            this.lblItemDiscountPercentSign.Location = new System.Drawing.Point(96, 32);
            this.lblItemDiscountPercentSign.Name = "lblItemDiscountPercentSign";
            this.lblItemDiscountPercentSign.Size = new System.Drawing.Size(18, 13);
            this.lblItemDiscountPercentSign.TabIndex = 310;
            this.lblItemDiscountPercentSign.Text = "";
            // 
            // txtItemAmount
            // 
            this.txtItemAmount.AcceptNegative = false;
            this.txtItemAmount.AccessibleName = "";
            this.txtItemAmount.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtItemAmount.Format = "";
            this.txtItemAmount.HasDecimal = true;
            this.txtItemAmount.Location = new System.Drawing.Point(275, 83);
            this.txtItemAmount.MaxLength = 17;
            this.txtItemAmount.Name = "txtItemAmount";
            this.txtItemAmount.ReadOnly = true;
            this.txtItemAmount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtItemAmount.Size = new System.Drawing.Size(90, 21);
            this.txtItemAmount.TabIndex = 12;
            this.txtItemAmount.Text = "";
            this.txtItemAmount.TextChanged += new System.EventHandler(this.txtItemAmounts_TextChanged);
            // 
            // lblItemAmount
            // 
            this.lblItemAmount.AutoSize = true;
            this.lblItemAmount.Location = new System.Drawing.Point(371, 86);
            this.lblItemAmount.Name = "lblItemAmount";
            this.lblItemAmount.Size = new System.Drawing.Size(60, 13);
            this.lblItemAmount.TabIndex = 307;
            this.lblItemAmount.Text = "";
            // 
            // txtItemTotal
            // 
            this.txtItemTotal.AcceptNegative = false;
            this.txtItemTotal.AccessibleName = "";
            this.txtItemTotal.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtItemTotal.Format = "";
            this.txtItemTotal.HasDecimal = true;
            this.txtItemTotal.Location = new System.Drawing.Point(17, 83);
            this.txtItemTotal.MaxLength = 17;
            this.txtItemTotal.Name = "txtItemTotal";
            this.txtItemTotal.ReadOnly = true;
            this.txtItemTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtItemTotal.Size = new System.Drawing.Size(133, 21);
            this.txtItemTotal.TabIndex = 13;
            this.txtItemTotal.Text = "";
            // 
            // lblItemTotal
            // 
            this.lblItemTotal.AutoSize = true;
            this.lblItemTotal.Location = new System.Drawing.Point(156, 87);
            this.lblItemTotal.Name = "lblItemTotal";
            this.lblItemTotal.Size = new System.Drawing.Size(53, 13);
            this.lblItemTotal.TabIndex = 305;
            this.lblItemTotal.Text = "";
            // 
            // lblItemDiscount
            // 
            this.lblItemDiscount.AutoSize = true;
            this.lblItemDiscount.Location = new System.Drawing.Point(156, 33);
            this.lblItemDiscount.Name = "lblItemDiscount";
            this.lblItemDiscount.Size = new System.Drawing.Size(41, 13);
            this.lblItemDiscount.TabIndex = 304;
            this.lblItemDiscount.Text = "";
            // 
            // btnEditRow
            // 
            this.btnEditRow.BackColor = System.Drawing.SystemColors.Control;
            this.btnEditRow.Enabled = false;
            this.btnEditRow.Font = new System.Drawing.Font("", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnEditRow.Location = new System.Drawing.Point(99, 110);
            this.btnEditRow.Name = "btnEditRow";
            this.btnEditRow.Size = new System.Drawing.Size(76, 31);
            this.btnEditRow.TabIndex = 21;
            this.btnEditRow.Text = "";
            this.toolTip.SetToolTip(this.btnEditRow, "");
            this.btnEditRow.UseVisualStyleBackColor = false;
            this.btnEditRow.Click += new System.EventHandler(this.btnEditRow_Click);
            // 
            // txtItemDescription
            // 
            this.txtItemDescription.AccessibleName = "";
            this.txtItemDescription.Location = new System.Drawing.Point(505, 83);
            this.txtItemDescription.Multiline = true;
            this.txtItemDescription.Name = "txtItemDescription";
            this.txtItemDescription.Size = new System.Drawing.Size(280, 33);
            this.txtItemDescription.TabIndex = 14;
            // 
            // lblItemDescription
            // 
            this.lblItemDescription.AutoSize = true;
            this.lblItemDescription.Location = new System.Drawing.Point(791, 86);
            this.lblItemDescription.Name = "lblItemDescription";
            this.lblItemDescription.Size = new System.Drawing.Size(51, 13);
            this.lblItemDescription.TabIndex = 125;
            this.lblItemDescription.Text = "";
            // 
            // txtRemaining
            // 
            this.txtRemaining.AcceptNegative = true;
            this.txtRemaining.AccessibleName = "";
            this.txtRemaining.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtRemaining.Format = "";
            this.txtRemaining.HasDecimal = true;
            this.txtRemaining.Location = new System.Drawing.Point(652, 120);
            this.txtRemaining.MaxLength = 17;
            this.txtRemaining.Name = "txtRemaining";
            this.txtRemaining.ReadOnly = true;
            this.txtRemaining.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtRemaining.Size = new System.Drawing.Size(133, 21);
            this.txtRemaining.TabIndex = 15;
            // 
            // lblRemaining
            // 
            this.lblRemaining.AutoSize = true;
            this.lblRemaining.Location = new System.Drawing.Point(791, 124);
            this.lblRemaining.Name = "lblRemaining";
            this.lblRemaining.Size = new System.Drawing.Size(49, 13);
            this.lblRemaining.TabIndex = 122;
            this.lblRemaining.Text = "";
            // 
            // btnMoveBottom
            // 
            this.btnMoveBottom.Enabled = false;
            this.btnMoveBottom.Image = Properties.Resources.down_2;
            this.btnMoveBottom.Location = new System.Drawing.Point(17, 239);
            this.btnMoveBottom.Name = "btnMoveBottom";
            this.btnMoveBottom.Size = new System.Drawing.Size(21, 21);
            this.btnMoveBottom.TabIndex = 104;
            this.btnMoveBottom.UseVisualStyleBackColor = true;
            this.btnMoveBottom.Click += new System.EventHandler(this.btnMoveBottom_Click);
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.Enabled = false;
            this.btnMoveDown.Image = Properties.Resources.down_1;
            this.btnMoveDown.Location = new System.Drawing.Point(17, 209);
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.Size = new System.Drawing.Size(21, 21);
            this.btnMoveDown.TabIndex = 103;
            this.btnMoveDown.UseVisualStyleBackColor = true;
            this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.Enabled = false;
            this.btnMoveUp.Image = Properties.Resources.up_1;
            this.btnMoveUp.Location = new System.Drawing.Point(17, 179);
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.Size = new System.Drawing.Size(21, 21);
            this.btnMoveUp.TabIndex = 102;
            this.btnMoveUp.UseVisualStyleBackColor = true;
            this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
            // 
            // btnMoveTop
            // 
            this.btnMoveTop.Enabled = false;
            this.btnMoveTop.Image = Properties.Resources.up_2;
            this.btnMoveTop.Location = new System.Drawing.Point(17, 149);
            this.btnMoveTop.Name = "btnMoveTop";
            this.btnMoveTop.Size = new System.Drawing.Size(21, 21);
            this.btnMoveTop.TabIndex = 101;
            this.btnMoveTop.UseVisualStyleBackColor = true;
            this.btnMoveTop.Click += new System.EventHandler(this.btnMoveTop_Click);
            // 
            // btnEditItem
            // 
            this.btnEditItem.Enabled = false;
            this.btnEditItem.Image = Properties.Resources.Edit_13;
            this.btnEditItem.Location = new System.Drawing.Point(451, 56);
            this.btnEditItem.Name = "btnEditItem";
            this.btnEditItem.Size = new System.Drawing.Size(21, 21);
            this.btnEditItem.TabIndex = 17;
            this.toolTip.SetToolTip(this.btnEditItem, "");
            this.btnEditItem.UseVisualStyleBackColor = true;
            this.btnEditItem.Click += new System.EventHandler(this.btnEditItem_Click);
            // 
            // lblService
            // 
            this.lblService.AutoSize = true;
            this.lblService.Location = new System.Drawing.Point(791, 59);
            this.lblService.Name = "lblService";
            this.lblService.Size = new System.Drawing.Size(58, 13);
            this.lblService.TabIndex = 100;
            this.lblService.Text = "";
            this.lblService.Visible = false;
            // 
            // lblGoods
            // 
            this.lblGoods.AutoSize = true;
            this.lblGoods.Location = new System.Drawing.Point(791, 59);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(42, 13);
            this.lblGoods.TabIndex = 99;
            this.lblGoods.Text = "";
            // 
            // lblOtherItem
            // 
            this.lblOtherItem.AutoSize = true;
            this.lblOtherItem.Location = new System.Drawing.Point(791, 59);
            this.lblOtherItem.Name = "lblOtherItem";
            this.lblOtherItem.Size = new System.Drawing.Size(50, 13);
            this.lblOtherItem.TabIndex = 101;
            this.lblOtherItem.Text = "";
            this.lblOtherItem.Visible = false;
            // 
            // rdoOther
            // 
            this.rdoOther.AccessibleName = "";
            this.rdoOther.AutoSize = true;
            this.rdoOther.Location = new System.Drawing.Point(505, 30);
            this.rdoOther.Name = "rdoOther";
            this.rdoOther.Size = new System.Drawing.Size(64, 17);
            this.rdoOther.TabIndex = 2;
            this.rdoOther.Text = "";
            this.rdoOther.UseVisualStyleBackColor = true;
            // 
            // btnNewItem
            // 
            this.btnNewItem.Image = Properties.Resources.plus;
            this.btnNewItem.Location = new System.Drawing.Point(478, 56);
            this.btnNewItem.Name = "btnNewItem";
            this.btnNewItem.Size = new System.Drawing.Size(21, 21);
            this.btnNewItem.TabIndex = 16;
            this.toolTip.SetToolTip(this.btnNewItem, "");
            this.btnNewItem.UseVisualStyleBackColor = true;
            this.btnNewItem.Click += new System.EventHandler(this.btnNewItem_Click);
            // 
            // btnAddParty
            // 
            this.btnAddParty.Image = Properties.Resources.plus;
            this.btnAddParty.Location = new System.Drawing.Point(505, 302);
            this.btnAddParty.Name = "btnAddParty";
            this.btnAddParty.Size = new System.Drawing.Size(21, 21);
            this.btnAddParty.TabIndex = 204;
            this.toolTip.SetToolTip(this.btnAddParty, "");
            this.btnAddParty.UseVisualStyleBackColor = true;
            this.btnAddParty.Click += new System.EventHandler(this.btnAddParty_Click);
            // 
            // rdoService
            // 
            this.rdoService.AccessibleName = "";
            this.rdoService.AutoSize = true;
            this.rdoService.Location = new System.Drawing.Point(613, 30);
            this.rdoService.Name = "rdoService";
            this.rdoService.Size = new System.Drawing.Size(72, 17);
            this.rdoService.TabIndex = 1;
            this.rdoService.Text = "";
            this.rdoService.UseVisualStyleBackColor = true;
            this.rdoService.CheckedChanged += new System.EventHandler(this.rdoItemKind_CheckedChanged);
            // 
            // rdoGoods
            // 
            this.rdoGoods.AccessibleName = "";
            this.rdoGoods.AutoSize = true;
            this.rdoGoods.Checked = true;
            this.rdoGoods.Location = new System.Drawing.Point(729, 30);
            this.rdoGoods.Name = "rdoGoods";
            this.rdoGoods.Size = new System.Drawing.Size(56, 17);
            this.rdoGoods.TabIndex = 0;
            this.rdoGoods.TabStop = true;
            this.rdoGoods.Text = "";
            this.rdoGoods.UseVisualStyleBackColor = true;
            this.rdoGoods.CheckedChanged += new System.EventHandler(this.rdoItemKind_CheckedChanged);
            // 
            // lblItemKind
            // 
            this.lblItemKind.AutoSize = true;
            this.lblItemKind.Location = new System.Drawing.Point(791, 32);
            this.lblItemKind.Name = "lblItemKind";
            this.lblItemKind.Size = new System.Drawing.Size(58, 13);
            this.lblItemKind.TabIndex = 95;
            this.lblItemKind.Text = "";
            // 
            // lblNumber
            // 
            this.lblNumber.AutoSize = true;
            this.lblNumber.Location = new System.Drawing.Point(791, 279);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(70, 13);
            this.lblNumber.TabIndex = 84;
            this.lblNumber.Text = "";
            // 
            // btnDeleteRow
            // 
            this.btnDeleteRow.BackColor = System.Drawing.SystemColors.Control;
            this.btnDeleteRow.Enabled = false;
            this.btnDeleteRow.Font = new System.Drawing.Font("", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnDeleteRow.Location = new System.Drawing.Point(17, 110);
            this.btnDeleteRow.Name = "btnDeleteRow";
            this.btnDeleteRow.Size = new System.Drawing.Size(76, 31);
            this.btnDeleteRow.TabIndex = 22;
            this.btnDeleteRow.Text = "";
            this.toolTip.SetToolTip(this.btnDeleteRow, "");
            this.btnDeleteRow.UseVisualStyleBackColor = false;
            this.btnDeleteRow.Click += new System.EventHandler(this.btnDeleteRow_Click);
            // 
            // btnAddItem
            // 
            this.btnAddItem.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btnAddItem.Font = new System.Drawing.Font("", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnAddItem.Location = new System.Drawing.Point(181, 110);
            this.btnAddItem.Name = "btnAddItem";
            this.btnAddItem.Size = new System.Drawing.Size(184, 31);
            this.btnAddItem.TabIndex = 20;
            this.btnAddItem.Text = "";
            this.btnAddItem.UseVisualStyleBackColor = false;
            this.btnAddItem.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // txtDescription
            // 
            this.txtDescription.AcceptsReturn = true;
            this.txtDescription.AccessibleName = "";
            this.txtDescription.Location = new System.Drawing.Point(505, 330);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(280, 33);
            this.txtDescription.TabIndex = 205;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(791, 333);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(51, 13);
            this.lblDescription.TabIndex = 76;
            this.lblDescription.Text = "";
            // 
            // lblParty
            // 
            this.lblParty.AutoSize = true;
            this.lblParty.Location = new System.Drawing.Point(790, 306);
            this.lblParty.Name = "lblParty";
            this.lblParty.Size = new System.Drawing.Size(55, 13);
            this.lblParty.TabIndex = 70;
            this.lblParty.Text = "";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(619, 279);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(32, 13);
            this.lblDate.TabIndex = 67;
            this.lblDate.Text = "";
            // 
            // lvItems
            // 
            this.lvItems.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lvItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.colItem1, this.colItem2, this.colItem3, this.colItem4, this.colItem5, this.colItem6, this.colItem7, this.colItem8, this.colItem9, this.colItem10 });
            this.lvItems.FullRowSelect = true;
            this.lvItems.GridLines = true;
            this.lvItems.HideSelection = false;
            this.lvItems.Location = new System.Drawing.Point(44, 147);
            this.lvItems.MultiSelect = false;
            this.lvItems.Name = "lvItems";
            this.lvItems.RightToLeftLayout = true;
            this.lvItems.Size = new System.Drawing.Size(826, 113);
            this.lvItems.TabIndex = 101;
            this.lvItems.UseCompatibleStateImageBehavior = false;
            this.lvItems.View = System.Windows.Forms.View.Details;
            this.lvItems.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvItems_ColumnClick);
            this.lvItems.SelectedIndexChanged += new System.EventHandler(this.lvItems_SelectedIndexChanged);
            this.lvItems.DoubleClick += new System.EventHandler(this.btnEditRow_Click);
            // 
            // colItem1
            // 
            this.colItem1.Text = "";
            this.colItem1.Width = 35;
            // 
            // colItem2
            // 
            this.colItem2.Text = "";
            this.colItem2.Width = 180;
            // 
            // colItem3
            // 
            this.colItem3.Text = "";
            this.colItem3.Width = 50;
            // 
            // colItem4
            // 
            this.colItem4.Text = "";
            this.colItem4.Width = 50;
            // 
            // colItem5
            // 
            this.colItem5.Text = "";
            this.colItem5.Width = 70;
            // 
            // colItem6
            // 
            this.colItem6.Text = "";
            this.colItem6.Width = 80;
            // 
            // colItem7
            // 
            this.colItem7.Text = "";
            // 
            // colItem8
            // 
            this.colItem8.Text = "";
            // 
            // colItem9
            // 
            this.colItem9.Text = "";
            this.colItem9.Width = 90;
            // 
            // colItem10
            // 
            this.colItem10.Text = "";
            this.colItem10.Width = 120;
            // 
            // lblItemUnitPrice
            // 
            this.lblItemUnitPrice.AutoSize = true;
            this.lblItemUnitPrice.Location = new System.Drawing.Point(371, 59);
            this.lblItemUnitPrice.Name = "lblItemUnitPrice";
            this.lblItemUnitPrice.Size = new System.Drawing.Size(61, 13);
            this.lblItemUnitPrice.TabIndex = 57;
            this.lblItemUnitPrice.Text = "";
            // 
            // lblRemainingUnit
            // 
            this.lblRemainingUnit.Location = new System.Drawing.Point(585, 122);
            this.lblRemainingUnit.Name = "lblRemainingUnit";
            this.lblRemainingUnit.Size = new System.Drawing.Size(61, 13);
            this.lblRemainingUnit.TabIndex = 56;
            // 
            // lblItemQuantity
            // 
            this.lblItemQuantity.AutoSize = true;
            this.lblItemQuantity.Location = new System.Drawing.Point(371, 32);
            this.lblItemQuantity.Name = "lblItemQuantity";
            this.lblItemQuantity.Size = new System.Drawing.Size(66, 13);
            this.lblItemQuantity.TabIndex = 56;
            this.lblItemQuantity.Text = "";
            // 
            // grpPayment
            // 
            this.grpPayment.Controls.Add(this.pnlPayments);
            this.grpPayment.Controls.Add(this.txtPaymentDescription);
            this.grpPayment.Controls.Add(this.lblPaymentDescription);
            this.grpPayment.Controls.Add(this.cmbPaymentAccount);
            this.grpPayment.Controls.Add(this.cmbPaymentType);
            this.grpPayment.Controls.Add(this.lblPaymentType);
            this.grpPayment.Location = new System.Drawing.Point(8, 260);
            this.grpPayment.Name = "grpPayment";
            this.grpPayment.Size = new System.Drawing.Size(464, 225);
            this.grpPayment.TabIndex = 400;
            this.grpPayment.TabStop = false;
            // 
            // pnlPayments
            // 
            this.pnlPayments.Controls.Add(this.lvPayments);
            this.pnlPayments.Controls.Add(this.tsPayments);
            this.pnlPayments.Controls.Add(this.ssPayments);
            this.pnlPayments.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPayments.Location = new System.Drawing.Point(3, 73);
            this.pnlPayments.Name = "pnlPayments";
            this.pnlPayments.Size = new System.Drawing.Size(458, 149);
            this.pnlPayments.TabIndex = 311;
            // 
            // lvPayments
            // 
            this.lvPayments.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.colPayment1, this.colPayment2, this.colPayment3, this.colPayment4, this.colPayment5, this.colPayment6 });
            this.lvPayments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvPayments.FullRowSelect = true;
            this.lvPayments.GridLines = true;
            this.lvPayments.HideSelection = false;
            this.lvPayments.Location = new System.Drawing.Point(0, 25);
            this.lvPayments.Name = "lvPayments";
            this.lvPayments.RightToLeftLayout = true;
            this.lvPayments.Size = new System.Drawing.Size(458, 102);
            this.lvPayments.TabIndex = 69;
            this.lvPayments.UseCompatibleStateImageBehavior = false;
            this.lvPayments.View = System.Windows.Forms.View.Details;
            this.lvPayments.SelectedIndexChanged += new System.EventHandler(this.lvPayments_SelectedIndexChanged);
            // 
            // colPayment1
            // 
            this.colPayment1.Text = "";
            // 
            // colPayment2
            // 
            this.colPayment2.Text = "";
            this.colPayment2.Width = 70;
            // 
            // colPayment3
            // 
            this.colPayment3.Text = "";
            this.colPayment3.Width = 80;
            // 
            // colPayment4
            // 
            this.colPayment4.Text = "";
            this.colPayment4.Width = 70;
            // 
            // colPayment5
            // 
            this.colPayment5.Text = "";
            this.colPayment5.Width = 80;
            // 
            // colPayment6
            // 
            this.colPayment6.Text = "";
            this.colPayment6.Width = 80;
            // 
            // tsPayments
            // 
            this.tsPayments.Font = new System.Drawing.Font("", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tsPayments.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsbAddPayment, this.tsbDeletePayment, this.tsbResizePayments });
            this.tsPayments.Location = new System.Drawing.Point(0, 0);
            this.tsPayments.Name = "tsPayments";
            this.tsPayments.Size = new System.Drawing.Size(458, 25);
            this.tsPayments.TabIndex = 68;
            this.tsPayments.Text = "";
            // 
            // tsbAddPayment
            // 
            this.tsbAddPayment.Image = Properties.Resources.Add_16;
            this.tsbAddPayment.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbAddPayment.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAddPayment.Name = "tsbAddPayment";
            this.tsbAddPayment.Size = new System.Drawing.Size(52, 22);
            this.tsbAddPayment.Text = "";
            this.tsbAddPayment.ToolTipText = "";
            this.tsbAddPayment.Click += new System.EventHandler(this.tsbAddPayment_Click);
            // 
            // tsbDeletePayment
            // 
            this.tsbDeletePayment.Enabled = false;
            this.tsbDeletePayment.Image = Properties.Resources.Delete_16;
            this.tsbDeletePayment.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbDeletePayment.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDeletePayment.Name = "tsbDeletePayment";
            this.tsbDeletePayment.Size = new System.Drawing.Size(52, 22);
            this.tsbDeletePayment.Text = "";
            this.tsbDeletePayment.ToolTipText = "";
            this.tsbDeletePayment.Click += new System.EventHandler(this.tsbDeletePayment_Click);
            // 
            // tsbResizePayments
            // 
            this.tsbResizePayments.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbResizePayments.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbResizePayments.Image = Properties.Resources.Resize_16;
            this.tsbResizePayments.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbResizePayments.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbResizePayments.Name = "tsbResizePayments";
            this.tsbResizePayments.Size = new System.Drawing.Size(23, 22);
            this.tsbResizePayments.Text = "";
            this.tsbResizePayments.Click += new System.EventHandler(this.tsbResizePayments_Click);
            // 
            // ssPayments
            // 
            this.ssPayments.Font = new System.Drawing.Font("", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ssPayments.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.statusLabel1, this.statusLabel2, this.statusLabel3, this.statusLabel4, this.statusLabel5, this.statusLabel6 });
            this.ssPayments.Location = new System.Drawing.Point(0, 127);
            this.ssPayments.Name = "ssPayments";
            this.ssPayments.Size = new System.Drawing.Size(458, 22);
            this.ssPayments.TabIndex = 70;
            this.ssPayments.Text = "";
            // 
            // statusLabel1
            // 
            this.statusLabel1.Name = "statusLabel1";
            this.statusLabel1.Size = new System.Drawing.Size(36, 17);
            this.statusLabel1.Text = "";
            // 
            // statusLabel2
            // 
            this.statusLabel2.Name = "statusLabel2";
            this.statusLabel2.Size = new System.Drawing.Size(0, 17);
            // 
            // statusLabel3
            // 
            this.statusLabel3.Name = "statusLabel3";
            this.statusLabel3.Size = new System.Drawing.Size(12, 17);
            this.statusLabel3.Text = "";
            // 
            // statusLabel4
            // 
            this.statusLabel4.Name = "statusLabel4";
            this.statusLabel4.Size = new System.Drawing.Size(52, 17);
            this.statusLabel4.Text = "";
            // 
            // statusLabel5
            // 
            this.statusLabel5.Name = "statusLabel5";
            this.statusLabel5.Size = new System.Drawing.Size(12, 17);
            this.statusLabel5.Text = "";
            // 
            // statusLabel6
            // 
            this.statusLabel6.Name = "statusLabel6";
            this.statusLabel6.Size = new System.Drawing.Size(54, 17);
            this.statusLabel6.Text = "";
            // 
            // txtPaymentDescription
            // 
            this.txtPaymentDescription.AccessibleName = "";
            this.txtPaymentDescription.Location = new System.Drawing.Point(36, 44);
            this.txtPaymentDescription.Multiline = true;
            this.txtPaymentDescription.Name = "txtPaymentDescription";
            this.txtPaymentDescription.Size = new System.Drawing.Size(322, 20);
            this.txtPaymentDescription.TabIndex = 310;
            // 
            // lblPaymentDescription
            // 
            this.lblPaymentDescription.AutoSize = true;
            this.lblPaymentDescription.Location = new System.Drawing.Point(364, 45);
            this.lblPaymentDescription.Name = "lblPaymentDescription";
            this.lblPaymentDescription.Size = new System.Drawing.Size(51, 13);
            this.lblPaymentDescription.TabIndex = 307;
            this.lblPaymentDescription.Text = "";
            // 
            // cmbPaymentType
            // 
            this.cmbPaymentType.AccessibleName = "";
            this.cmbPaymentType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbPaymentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaymentType.FormattingEnabled = true;
            this.cmbPaymentType.Items.AddRange(new object[] { "", "", "", "" });
            this.cmbPaymentType.Location = new System.Drawing.Point(200, 15);
            this.cmbPaymentType.Name = "cmbPaymentType";
            this.cmbPaymentType.Size = new System.Drawing.Size(158, 21);
            this.cmbPaymentType.TabIndex = 308;
            this.cmbPaymentType.SelectedIndexChanged += new System.EventHandler(this.cmbPaymentType_SelectedIndexChanged);
            // 
            // lblPaymentType
            // 
            this.lblPaymentType.AutoSize = true;
            this.lblPaymentType.Location = new System.Drawing.Point(364, 18);
            this.lblPaymentType.Name = "lblPaymentType";
            this.lblPaymentType.Size = new System.Drawing.Size(62, 13);
            this.lblPaymentType.TabIndex = 306;
            this.lblPaymentType.Text = "";
            // 
            // pnlTotals
            // 
            this.pnlTotals.Controls.Add(this.txtTotal);
            this.pnlTotals.Controls.Add(this.lblTotal);
            this.pnlTotals.Controls.Add(this.lblDiscount);
            this.pnlTotals.Controls.Add(this.lblTax);
            this.pnlTotals.Controls.Add(this.lblTaxPercentSign);
            this.pnlTotals.Controls.Add(this.lblDiscountPercentSign);
            this.pnlTotals.Controls.Add(this.txtDiscount);
            this.pnlTotals.Controls.Add(this.txtTax);
            this.pnlTotals.Controls.Add(this.txtTaxPercent);
            this.pnlTotals.Controls.Add(this.txtDiscountPercent);
            this.pnlTotals.Controls.Add(this.lblPayable);
            this.pnlTotals.Controls.Add(this.txtPayable);
            this.pnlTotals.Location = new System.Drawing.Point(523, 357);
            this.pnlTotals.Name = "pnlTotals";
            this.pnlTotals.Size = new System.Drawing.Size(330, 135);
            this.pnlTotals.TabIndex = 300;
            // 
            // txtTotal
            // 
            this.txtTotal.AcceptNegative = false;
            this.txtTotal.AccessibleName = "";
            this.txtTotal.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtTotal.Format = "";
            this.txtTotal.HasDecimal = true;
            this.txtTotal.Location = new System.Drawing.Point(77, 12);
            this.txtTotal.MaxLength = 17;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotal.Size = new System.Drawing.Size(184, 21);
            this.txtTotal.TabIndex = 206;
            this.txtTotal.Text = "";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(267, 15);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(60, 13);
            this.lblTotal.TabIndex = 59;
            this.lblTotal.Text = "";
            // 
            // lblDiscount
            // 
            this.lblDiscount.AutoSize = true;
            this.lblDiscount.Location = new System.Drawing.Point(267, 42);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(41, 13);
            this.lblDiscount.TabIndex = 72;
            this.lblDiscount.Text = "";
            // 
            // lblTax
            // 
            this.lblTax.AutoSize = true;
            this.lblTax.Location = new System.Drawing.Point(267, 69);
            this.lblTax.Name = "lblTax";
            this.lblTax.Size = new System.Drawing.Size(39, 13);
            this.lblTax.TabIndex = 75;
            this.lblTax.Text = "";
            // 
            // lblTaxPercentSign
            // 
            this.lblTaxPercentSign.AutoSize = true;
            this.lblTaxPercentSign.Location = new System.Drawing.Point(200, 69);
            this.lblTaxPercentSign.Name = "lblTaxPercentSign";
            this.lblTaxPercentSign.Size = new System.Drawing.Size(18, 13);
            this.lblTaxPercentSign.TabIndex = 86;
            this.lblTaxPercentSign.Text = "";
            // 
            // lblDiscountPercentSign
            // 
            this.lblDiscountPercentSign.AutoSize = true;
            this.lblDiscountPercentSign.Location = new System.Drawing.Point(201, 42);
            this.lblDiscountPercentSign.Name = "lblDiscountPercentSign";
            this.lblDiscountPercentSign.Size = new System.Drawing.Size(18, 13);
            this.lblDiscountPercentSign.TabIndex = 86;
            this.lblDiscountPercentSign.Text = "";
            // 
            // txtTaxPercent
            // 
            this.txtTaxPercent.AcceptNegative = false;
            this.txtTaxPercent.AccessibleName = "";
            this.txtTaxPercent.Format = "";
            this.txtTaxPercent.HasDecimal = true;
            this.txtTaxPercent.Location = new System.Drawing.Point(224, 66);
            this.txtTaxPercent.MaxLength = 17;
            this.txtTaxPercent.Name = "txtTaxPercent";
            this.txtTaxPercent.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTaxPercent.Size = new System.Drawing.Size(37, 21);
            this.txtTaxPercent.TabIndex = 209;
            this.txtTaxPercent.Text = "";
            this.txtTaxPercent.TextChanged += new System.EventHandler(this.txtTaxPercent_TextChanged);
            // 
            // txtDiscountPercent
            // 
            this.txtDiscountPercent.AcceptNegative = false;
            this.txtDiscountPercent.AccessibleName = "";
            this.txtDiscountPercent.Format = "";
            this.txtDiscountPercent.HasDecimal = true;
            this.txtDiscountPercent.Location = new System.Drawing.Point(225, 39);
            this.txtDiscountPercent.MaxLength = 17;
            this.txtDiscountPercent.Name = "txtDiscountPercent";
            this.txtDiscountPercent.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDiscountPercent.Size = new System.Drawing.Size(37, 21);
            this.txtDiscountPercent.TabIndex = 207;
            this.txtDiscountPercent.Text = "";
            this.txtDiscountPercent.TextChanged += new System.EventHandler(this.txtDiscountPercent_TextChanged);
            // 
            // lblPayable
            // 
            this.lblPayable.AutoSize = true;
            this.lblPayable.Location = new System.Drawing.Point(267, 96);
            this.lblPayable.Name = "lblPayable";
            this.lblPayable.Size = new System.Drawing.Size(60, 13);
            this.lblPayable.TabIndex = 103;
            this.lblPayable.Text = "";
            // 
            // txtPayable
            // 
            this.txtPayable.AcceptNegative = false;
            this.txtPayable.AccessibleName = "";
            this.txtPayable.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtPayable.Font = new System.Drawing.Font("", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtPayable.Format = "";
            this.txtPayable.HasDecimal = true;
            this.txtPayable.Location = new System.Drawing.Point(76, 93);
            this.txtPayable.MaxLength = 17;
            this.txtPayable.Name = "txtPayable";
            this.txtPayable.ReadOnly = true;
            this.txtPayable.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPayable.Size = new System.Drawing.Size(185, 33);
            this.txtPayable.TabIndex = 211;
            this.txtPayable.Text = "";
            // 
            // chkAfterSave
            // 
            this.chkAfterSave.AccessibleName = "";
            this.chkAfterSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.chkAfterSave.AutoSize = true;
            this.chkAfterSave.Checked = true;
            this.chkAfterSave.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAfterSave.Location = new System.Drawing.Point(12, 516);
            this.chkAfterSave.Name = "chkAfterSave";
            this.chkAfterSave.Size = new System.Drawing.Size(215, 17);
            this.chkAfterSave.TabIndex = 4;
            this.chkAfterSave.Text = "";
            this.chkAfterSave.UseVisualStyleBackColor = true;
            // 
            // lblBottomLine
            // 
            this.lblBottomLine.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.lblBottomLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBottomLine.Location = new System.Drawing.Point(0, 542);
            this.lblBottomLine.Name = "lblBottomLine";
            this.lblBottomLine.Size = new System.Drawing.Size(894, 5);
            this.lblBottomLine.TabIndex = 16;
            this.lblBottomLine.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblHint
            // 
            this.lblHint.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblHint.AutoSize = true;
            this.lblHint.ForeColor = System.Drawing.Color.Blue;
            this.lblHint.Location = new System.Drawing.Point(365, 517);
            this.lblHint.Name = "lblHint";
            this.lblHint.Size = new System.Drawing.Size(164, 13);
            this.lblHint.TabIndex = 308;
            this.lblHint.Text = "";
            // 
            // BackAddForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(894, 547);
            this.Controls.Add(this.lblHint);
            this.Controls.Add(this.lblBottomLine);
            this.Controls.Add(this.chkAfterSave);
            this.Controls.Add(this.grpMain);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BackAddForm";
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BackAddForm_FormClosing);
            this.Load += new System.EventHandler(this.BackAddForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BackAddForm_KeyDown);
            this.grpMain.ResumeLayout(false);
            this.grpMain.PerformLayout();
            this.grpPayment.ResumeLayout(false);
            this.grpPayment.PerformLayout();
            this.pnlPayments.ResumeLayout(false);
            this.pnlPayments.PerformLayout();
            this.tsPayments.ResumeLayout(false);
            this.tsPayments.PerformLayout();
            this.ssPayments.ResumeLayout(false);
            this.ssPayments.PerformLayout();
            this.pnlTotals.ResumeLayout(false);
            this.pnlTotals.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
