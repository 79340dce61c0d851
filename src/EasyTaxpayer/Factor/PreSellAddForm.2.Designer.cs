using ValdaLor.Controls;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace EasyTaxpayer.Factor
{
    public partial class PreSellAddForm : ValdaLor.Forms.LocalForm
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PreSellAddForm));
            btnOK = new System.Windows.Forms.Button();
            btnCancel = new System.Windows.Forms.Button();
            validator = new ValidatorExtender(components);
            innerPurchaseCompleteDescriptionBox = new ValdaLor.Controls.EasyCompletionComboBox();
            sourceTaxablePriceNumberBox = new NumericTextBox();
            additionsNumberBox = new NumericTextBox();
            textBox1 = new System.Windows.Forms.TextBox();
            invoiceTimeBox = new ValdaLor.EasyDateTime();
            unitPriceNumberBox = new NumericTextBox();
            sourceTaxablePriceNumberBox1 = new NumericTextBox();
            ValidatorExtender4 = new ValidatorExtender(components);
            innerPurchaseCompleteDescriptionBox1 = new ValdaLor.Controls.EasyCompletionComboBox();
            innerPurchaseCompleteDescriptionBox2 = new ValdaLor.Controls.EasyCompletionComboBox();
            bizNumberBox2 = new System.Windows.Forms.TextBox();
            itemDiscountNumberBox = new NumericTextBox();
            itemTaxNumberBox = new NumericTextBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            itemTaxPercentNumberBox = new ValdaLor.Controls.NumericTextBox();
            amountInWordLabel = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            btnDescriptionInfo = new System.Windows.Forms.Button();
            btnItemInfo = new System.Windows.Forms.Button();
            itemDiscountPercentNumberBox = new ValdaLor.Controls.NumericTextBox();
            label4 = new System.Windows.Forms.Label();
            invoiceItemListView = new System.Windows.Forms.ListView();
            columnHeaderIndex = new System.Windows.Forms.ColumnHeader();
            columnHeaderNationalId = new System.Windows.Forms.ColumnHeader();
            columnHeaderNationalIdType = new System.Windows.Forms.ColumnHeader();
            columnHeaderVATApplicable = new System.Windows.Forms.ColumnHeader();
            columnHeaderCleanAmount = new System.Windows.Forms.ColumnHeader();
            columnHeaderDiscountTaxpayerBudgetItem = new System.Windows.Forms.ColumnHeader();
            columnHeaderTaxpayerBudgetItemTypeId = new System.Windows.Forms.ColumnHeader();
            columnHeaderVATAmount = new System.Windows.Forms.ColumnHeader();
            columnHeaderRoundedPayableAmount = new System.Windows.Forms.ColumnHeader();
            columnHeaderAmount = new System.Windows.Forms.ColumnHeader();
            itemTotalNumberBox = new ValdaLor.Controls.NumericTextBox();
            label7 = new System.Windows.Forms.Label();
            invoicedVATTotalValueBox = new ValdaLor.Controls.NumericTextBox();
            taxPlayerNameLabel = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            btnEditItem = new System.Windows.Forms.Button();
            textBox3 = new System.Windows.Forms.TextBox();
            label8 = new System.Windows.Forms.Label();
            balanceNumberBox = new ValdaLor.Controls.NumericTextBox();
            label9 = new System.Windows.Forms.Label();
            btnMoveLast = new System.Windows.Forms.Button();
            btnMoveDown = new System.Windows.Forms.Button();
            btnMoveUp = new System.Windows.Forms.Button();
            btnMoveFirst = new System.Windows.Forms.Button();
            btnEditInvoiceItem = new System.Windows.Forms.Button();
            radioButton3 = new System.Windows.Forms.RadioButton();
            kryptonLabel15 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            btnNewBudgetHeading = new System.Windows.Forms.Button();
            plus2Button6 = new System.Windows.Forms.Button();
            radioButton2 = new System.Windows.Forms.RadioButton();
            radioButton1 = new System.Windows.Forms.RadioButton();
            lblInvoiceGroup = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            btnDeleteItem = new System.Windows.Forms.Button();
            btnAddItem = new System.Windows.Forms.Button();
            descriptionTextBox = new System.Windows.Forms.TextBox();
            label12 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            totalAmountOfItemType11 = new ValdaLor.Controls.NumericTextBox();
            label18 = new System.Windows.Forms.Label();
            discountTotalValueBox = new System.Windows.Forms.Label();
            payableAmountLabel = new System.Windows.Forms.Label();
            invoicedTotalValueBox = new System.Windows.Forms.Label();
            cleanPriceLabel = new System.Windows.Forms.Label();
            additionsPercentNumberBox = new ValdaLor.Controls.NumericTextBox();
            discountPercentNumberBox = new ValdaLor.Controls.NumericTextBox();
            taxpayerNameLabel = new System.Windows.Forms.Label();
            totalAmountOfItemType15 = new ValdaLor.Controls.NumericTextBox();
            checkBox1 = new System.Windows.Forms.CheckBox();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            lbl2FooterLeft = new System.Windows.Forms.Label();
            invoiceSerialNumberLabel = new System.Windows.Forms.Label();
            btnAdjustTotalPrice = new System.Windows.Forms.Button();
            groupBox2.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // btnOK
            // 
            btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnOK.Location = new System.Drawing.Point(726, 423);
            btnOK.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~1677180004 ^ -1677171443);
            btnOK.Size = new System.Drawing.Size(75, 23);
            btnOK.TabIndex = 1;
            btnOK.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-487238272 - -305327631) ^ -181450117);
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new System.EventHandler(btnOK_Click);
            // 
            // btnCancel
            // 
            btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(807, 423);
            btnCancel.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1878725489 ^ -1878765085);
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 2;
            btnCancel.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-523651032 ^ -523696726);
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            // 
            // validator
            // 
            validator.ValidatePro += new System.EventHandler<ValidateProEventArgs>(validator_ValidatePro);
            // 
            // innerPurchaseCompleteDescriptionBox
            // 
            innerPurchaseCompleteDescriptionBox.AccessibleName = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(877042967 ^ 877592115);
            innerPurchaseCompleteDescriptionBox.DropDownHeight = 300;
            innerPurchaseCompleteDescriptionBox.FormattingEnabled = true;
            innerPurchaseCompleteDescriptionBox.HighlightMatches = false;
            innerPurchaseCompleteDescriptionBox.IntegralHeight = false;
            innerPurchaseCompleteDescriptionBox.Location = new System.Drawing.Point(532, 303);
            innerPurchaseCompleteDescriptionBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            innerPurchaseCompleteDescriptionBox.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-556215268 ^ 556757247);
            validator.SetRequired(innerPurchaseCompleteDescriptionBox, true);
            innerPurchaseCompleteDescriptionBox.Size = new System.Drawing.Size(253, 21);
            innerPurchaseCompleteDescriptionBox.TabIndex = 203;
            innerPurchaseCompleteDescriptionBox.SelectedIndexChanged += new System.EventHandler(innerPurchaseCompleteDescriptionBox_SelectedIndexChanged);
            // 
            // sourceTaxablePriceNumberBox
            // 
            sourceTaxablePriceNumberBox.AcceptNegative = false;
            sourceTaxablePriceNumberBox.AccessibleName = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1997341001 ^ -1997355445);
            sourceTaxablePriceNumberBox.Format = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~1688578207 ^ -1688579552);
            sourceTaxablePriceNumberBox.HasDecimal = true;
            sourceTaxablePriceNumberBox.Location = new System.Drawing.Point(75, 39);
            sourceTaxablePriceNumberBox.MaxLength = 17;
            sourceTaxablePriceNumberBox.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1076981933 - 652191835) ^ -1729558906);
            validator.SetRequired(sourceTaxablePriceNumberBox, true);
            sourceTaxablePriceNumberBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sourceTaxablePriceNumberBox.Size = new System.Drawing.Size(118, 21);
            sourceTaxablePriceNumberBox.TabIndex = 208;
            sourceTaxablePriceNumberBox.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(301366700 ^ 301365846);
            sourceTaxablePriceNumberBox.TextChanged += new System.EventHandler(sourceTaxablePriceNumberBox_TextChanged);
            // 
            // additionsNumberBox
            // 
            additionsNumberBox.AcceptNegative = false;
            additionsNumberBox.AccessibleName = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1966280672 ^ -1966557072);
            additionsNumberBox.Format = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(37272560 + 636417719) ^ 673691623);
            additionsNumberBox.HasDecimal = true;
            additionsNumberBox.Location = new System.Drawing.Point(75, 66);
            additionsNumberBox.MaxLength = 17;
            additionsNumberBox.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-644059427 ^ 1061617128 ^ -421872177);
            validator.SetRequired(additionsNumberBox, true);
            additionsNumberBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            additionsNumberBox.Size = new System.Drawing.Size(118, 21);
            additionsNumberBox.TabIndex = 210;
            additionsNumberBox.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(897139590 ^ 897139836);
            additionsNumberBox.TextChanged += new System.EventHandler(sourceTaxablePriceNumberBox_TextChanged);
            // 
            // textBox1
            // 
            textBox1.AccessibleName = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-209592927 - 398702956) ^ -608382103);
            textBox1.Location = new System.Drawing.Point(677, 276);
            textBox1.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-387193080 ^ -387185072);
            validator.SetRequired(textBox1, true);
            textBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textBox1.Size = new System.Drawing.Size(108, 21);
            textBox1.TabIndex = 201;
            // 
            // invoiceTimeBox
            // 
            invoiceTimeBox.AccessibleName = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-169427773 ^ -169428979);
            invoiceTimeBox.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            invoiceTimeBox.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            invoiceTimeBox.Font = new System.Drawing.Font(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1185557651 ^ 1185558293), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            invoiceTimeBox.Location = new System.Drawing.Point(505, 275);
            invoiceTimeBox.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(87703860 ^ 87705064);
            validator.SetRequired(invoiceTimeBox, true);
            invoiceTimeBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            invoiceTimeBox.Size = new System.Drawing.Size(109, 22);
            invoiceTimeBox.TabIndex = 202;
            invoiceTimeBox.UsePersianFormat = true;
            // 
            // unitPriceNumberBox
            // 
            unitPriceNumberBox.AcceptNegative = false;
            unitPriceNumberBox.AccessibleName = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1345586113 ^ 1345448149);
            unitPriceNumberBox.Format = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1878791230 ^ 1878790525);
            unitPriceNumberBox.HasDecimal = true;
            unitPriceNumberBox.Location = new System.Drawing.Point(276, 57);
            unitPriceNumberBox.MaxLength = 17;
            unitPriceNumberBox.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(124195886 ^ 124735346);
            ValidatorExtender4.SetRequired(unitPriceNumberBox, true);
            unitPriceNumberBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            unitPriceNumberBox.Size = new System.Drawing.Size(90, 21);
            unitPriceNumberBox.TabIndex = 7;
            unitPriceNumberBox.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-525134180 << 5 ^ 375575674);
            unitPriceNumberBox.TextChanged += new System.EventHandler(unitPriceNumberBox_TextChanged);
            // 
            // sourceTaxablePriceNumberBox1
            // 
            sourceTaxablePriceNumberBox1.AcceptNegative = false;
            sourceTaxablePriceNumberBox1.AccessibleName = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-723235532 ^ -723224938);
            sourceTaxablePriceNumberBox1.Format = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-735261332 ^ -735262058);
            sourceTaxablePriceNumberBox1.HasDecimal = true;
            sourceTaxablePriceNumberBox1.Location = new System.Drawing.Point(276, 28);
            sourceTaxablePriceNumberBox1.MaxLength = 17;
            sourceTaxablePriceNumberBox1.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1728507783 ^ 1729017021);
            ValidatorExtender4.SetRequired(sourceTaxablePriceNumberBox1, true);
            sourceTaxablePriceNumberBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sourceTaxablePriceNumberBox1.Size = new System.Drawing.Size(90, 21);
            sourceTaxablePriceNumberBox1.TabIndex = 6;
            sourceTaxablePriceNumberBox1.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-525134180 << 5 ^ 375570898);
            sourceTaxablePriceNumberBox1.TextChanged += new System.EventHandler(sourceTaxablePriceNumberBox1_TextChanged);
            // 
            // ValidatorExtender4
            // 
            ValidatorExtender4.ValidatePro += new System.EventHandler<ValidateProEventArgs>(ValidatorExtender4_ValidatePro);
            // 
            // innerPurchaseCompleteDescriptionBox1
            // 
            innerPurchaseCompleteDescriptionBox1.AccessibleName = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1105475957 ^ 1105461565);
            innerPurchaseCompleteDescriptionBox1.DropDownWidth = 390;
            innerPurchaseCompleteDescriptionBox1.FormattingEnabled = true;
            innerPurchaseCompleteDescriptionBox1.HighlightMatches = false;
            innerPurchaseCompleteDescriptionBox1.Location = new System.Drawing.Point(505, 56);
            innerPurchaseCompleteDescriptionBox1.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            innerPurchaseCompleteDescriptionBox1.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-579709162 >> 2 ^ -145136193);
            ValidatorExtender4.SetRequired(innerPurchaseCompleteDescriptionBox1, true);
            innerPurchaseCompleteDescriptionBox1.Size = new System.Drawing.Size(280, 21);
            innerPurchaseCompleteDescriptionBox1.TabIndex = 3;
            innerPurchaseCompleteDescriptionBox1.SelectedIndexChanged += new System.EventHandler(innerPurchaseCompleteDescriptionBox1_SelectedIndexChanged);
            // 
            // innerPurchaseCompleteDescriptionBox2
            // 
            innerPurchaseCompleteDescriptionBox2.AccessibleName = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(113631615 ^ 113710651);
            innerPurchaseCompleteDescriptionBox2.Enabled = false;
            innerPurchaseCompleteDescriptionBox2.FormattingEnabled = true;
            innerPurchaseCompleteDescriptionBox2.HighlightMatches = false;
            innerPurchaseCompleteDescriptionBox2.Location = new System.Drawing.Point(505, 56);
            innerPurchaseCompleteDescriptionBox2.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            innerPurchaseCompleteDescriptionBox2.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-519227530)) ^ 519518232);
            ValidatorExtender4.SetRequired(innerPurchaseCompleteDescriptionBox2, true);
            innerPurchaseCompleteDescriptionBox2.Size = new System.Drawing.Size(280, 21);
            innerPurchaseCompleteDescriptionBox2.TabIndex = 3;
            innerPurchaseCompleteDescriptionBox2.Visible = false;
            innerPurchaseCompleteDescriptionBox2.SelectedIndexChanged += new System.EventHandler(vatRateDescTextBox_SelectedIndexChanged);
            innerPurchaseCompleteDescriptionBox2.KeyUp += new System.Windows.Forms.KeyEventHandler(vatRateDescFiTextBox_KeyUp);
            // 
            // bizNumberBox2
            // 
            bizNumberBox2.AccessibleName = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2136201073 ^ 2136023093);
            bizNumberBox2.Enabled = false;
            bizNumberBox2.Location = new System.Drawing.Point(505, 56);
            bizNumberBox2.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1011664942 ^ 1011600795);
            ValidatorExtender4.SetRequired(bizNumberBox2, true);
            bizNumberBox2.Size = new System.Drawing.Size(280, 21);
            bizNumberBox2.TabIndex = 3;
            bizNumberBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            bizNumberBox2.Visible = false;
            bizNumberBox2.KeyUp += new System.Windows.Forms.KeyEventHandler(vatRateDescFiTextBox_KeyUp);
            // 
            // itemDiscountNumberBox
            // 
            itemDiscountNumberBox.AcceptNegative = false;
            itemDiscountNumberBox.AccessibleName = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(252820772 - -1247354900) ^ 1500177860);
            itemDiscountNumberBox.Format = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-387193080 ^ -387194296);
            itemDiscountNumberBox.HasDecimal = true;
            itemDiscountNumberBox.Location = new System.Drawing.Point(17, 28);
            itemDiscountNumberBox.MaxLength = 17;
            itemDiscountNumberBox.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2084580326 ^ 2085122200);
            ValidatorExtender4.SetRequired(itemDiscountNumberBox, true);
            itemDiscountNumberBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            itemDiscountNumberBox.Size = new System.Drawing.Size(73, 21);
            itemDiscountNumberBox.TabIndex = 9;
            itemDiscountNumberBox.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-831125425 ^ -831123531);
            itemDiscountNumberBox.TextChanged += new System.EventHandler(itemAmounts_TextChanged);
            // 
            // itemTaxNumberBox
            // 
            itemTaxNumberBox.AcceptNegative = false;
            itemTaxNumberBox.AccessibleName = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1943816878 ^ 1943536381);
            itemTaxNumberBox.Format = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(301366700 ^ 301365484);
            itemTaxNumberBox.HasDecimal = true;
            itemTaxNumberBox.Location = new System.Drawing.Point(17, 55);
            itemTaxNumberBox.MaxLength = 17;
            itemTaxNumberBox.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1878725489 ^ -1878214871);
            ValidatorExtender4.SetRequired(itemTaxNumberBox, true);
            itemTaxNumberBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            itemTaxNumberBox.Size = new System.Drawing.Size(73, 21);
            itemTaxNumberBox.TabIndex = 11;
            itemTaxNumberBox.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(922532578 ^ 922533144);
            itemTaxNumberBox.TextChanged += new System.EventHandler(itemAmounts_TextChanged);
            // 
            // groupBox2
            // 
            groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox2.Controls.Add(btnAdjustTotalPrice);
            groupBox2.Controls.Add(itemTaxPercentNumberBox);
            groupBox2.Controls.Add(amountInWordLabel);
            groupBox2.Controls.Add(itemTaxNumberBox);
            groupBox2.Controls.Add(label2);
            groupBox2.Controls.Add(btnDescriptionInfo);
            groupBox2.Controls.Add(btnItemInfo);
            groupBox2.Controls.Add(itemDiscountPercentNumberBox);
            groupBox2.Controls.Add(label4);
            groupBox2.Controls.Add(invoiceItemListView);
            groupBox2.Controls.Add(itemTotalNumberBox);
            groupBox2.Controls.Add(label7);
            groupBox2.Controls.Add(invoicedVATTotalValueBox);
            groupBox2.Controls.Add(taxPlayerNameLabel);
            groupBox2.Controls.Add(itemDiscountNumberBox);
            groupBox2.Controls.Add(label6);
            groupBox2.Controls.Add(btnEditItem);
            groupBox2.Controls.Add(textBox3);
            groupBox2.Controls.Add(label8);
            groupBox2.Controls.Add(balanceNumberBox);
            groupBox2.Controls.Add(label9);
            groupBox2.Controls.Add(btnMoveLast);
            groupBox2.Controls.Add(btnMoveDown);
            groupBox2.Controls.Add(btnMoveUp);
            groupBox2.Controls.Add(btnMoveFirst);
            groupBox2.Controls.Add(btnEditInvoiceItem);
            groupBox2.Controls.Add(invoiceTimeBox);
            groupBox2.Controls.Add(radioButton3);
            groupBox2.Controls.Add(bizNumberBox2);
            groupBox2.Controls.Add(kryptonLabel15);
            groupBox2.Controls.Add(label10);
            groupBox2.Controls.Add(label11);
            groupBox2.Controls.Add(btnNewBudgetHeading);
            groupBox2.Controls.Add(plus2Button6);
            groupBox2.Controls.Add(innerPurchaseCompleteDescriptionBox);
            groupBox2.Controls.Add(radioButton2);
            groupBox2.Controls.Add(radioButton1);
            groupBox2.Controls.Add(lblInvoiceGroup);
            groupBox2.Controls.Add(innerPurchaseCompleteDescriptionBox1);
            groupBox2.Controls.Add(innerPurchaseCompleteDescriptionBox2);
            groupBox2.Controls.Add(sourceTaxablePriceNumberBox1);
            groupBox2.Controls.Add(unitPriceNumberBox);
            groupBox2.Controls.Add(textBox1);
            groupBox2.Controls.Add(label3);
            groupBox2.Controls.Add(btnDeleteItem);
            groupBox2.Controls.Add(btnAddItem);
            groupBox2.Controls.Add(descriptionTextBox);
            groupBox2.Controls.Add(label12);
            groupBox2.Controls.Add(label13);
            groupBox2.Controls.Add(label14);
            groupBox2.Controls.Add(label15);
            groupBox2.Controls.Add(label16);
            groupBox2.Controls.Add(label17);
            groupBox2.Controls.Add(panel1);
            groupBox2.Location = new System.Drawing.Point(12, 12);
            groupBox2.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1804336226 >> 4 ^ -112770189);
            groupBox2.Size = new System.Drawing.Size(870, 405);
            groupBox2.TabIndex = 0;
            groupBox2.TabStop = false;
            groupBox2.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1804261329 - -94669506) ^ -1710108211);
            // 
            // itemTaxPercentNumberBox
            // 
            itemTaxPercentNumberBox.AcceptNegative = false;
            itemTaxPercentNumberBox.AccessibleName = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1913624744 >> 3 ^ 239702091);
            itemTaxPercentNumberBox.Format = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1971775148 ^ 1971773782);
            itemTaxPercentNumberBox.HasDecimal = true;
            itemTaxPercentNumberBox.Location = new System.Drawing.Point(120, 56);
            itemTaxPercentNumberBox.MaxLength = 17;
            itemTaxPercentNumberBox.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(412483290)) ^ -412982704);
            itemTaxPercentNumberBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            itemTaxPercentNumberBox.Size = new System.Drawing.Size(30, 21);
            itemTaxPercentNumberBox.TabIndex = 10;
            itemTaxPercentNumberBox.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1878725489 ^ -1878725771);
            itemTaxPercentNumberBox.TextChanged += new System.EventHandler(itemTaxPercentNumberBox_TextChanged);
            // 
            // amountInWordLabel
            // 
            amountInWordLabel.AutoSize = true;
            amountInWordLabel.Location = new System.Drawing.Point(96, 59);
            amountInWordLabel.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1971775148 ^ 1971750294);
            amountInWordLabel.Size = new System.Drawing.Size(18, 13);
            amountInWordLabel.TabIndex = 325;
            amountInWordLabel.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1076981933 - 652191835) ^ -1729499710);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(156, 59);
            label2.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-149429326 << 2 ^ -598217366);
            label2.Size = new System.Drawing.Size(39, 13);
            label2.TabIndex = 324;
            label2.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-626495939 ^ -627044983);
            // 
            // btnDescriptionInfo
            // 
            btnDescriptionInfo.Enabled = false;
            btnDescriptionInfo.Image = EasyTaxpayer.Properties.Resources.InfoBlue_13;
            btnDescriptionInfo.Location = new System.Drawing.Point(478, 303);
            btnDescriptionInfo.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-950109222 + -1430321546) ^ 1914036630);
            btnDescriptionInfo.Size = new System.Drawing.Size(21, 21);
            btnDescriptionInfo.TabIndex = 205;
            toolTip1.SetToolTip(btnDescriptionInfo, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1804261329 - -94669506) ^ -1710108395));
            btnDescriptionInfo.UseVisualStyleBackColor = true;
            btnDescriptionInfo.Click += new System.EventHandler(btnDescriptionInfo_Click);
            // 
            // btnItemInfo
            // 
            btnItemInfo.Enabled = false;
            btnItemInfo.Image = EasyTaxpayer.Properties.Resources.InfoBlue_13;
            btnItemInfo.Location = new System.Drawing.Point(451, 83);
            btnItemInfo.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1831332090 ^ 1831832828);
            btnItemInfo.Size = new System.Drawing.Size(21, 21);
            btnItemInfo.TabIndex = 19;
            toolTip1.SetToolTip(btnItemInfo, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1192375127 ^ 484979451 ^ 1542612362));
            btnItemInfo.UseVisualStyleBackColor = true;
            btnItemInfo.Click += new System.EventHandler(btnItemInfo_Click);
            // 
            // itemDiscountPercentNumberBox
            // 
            itemDiscountPercentNumberBox.AcceptNegative = false;
            itemDiscountPercentNumberBox.AccessibleName = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(821390274 ^ 821889180);
            itemDiscountPercentNumberBox.Format = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1950927088 ^ 1950928650);
            itemDiscountPercentNumberBox.HasDecimal = true;
            itemDiscountPercentNumberBox.Location = new System.Drawing.Point(120, 28);
            itemDiscountPercentNumberBox.MaxLength = 17;
            itemDiscountPercentNumberBox.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-1418854558)) ^ 1419404504);
            itemDiscountPercentNumberBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            itemDiscountPercentNumberBox.Size = new System.Drawing.Size(30, 21);
            itemDiscountPercentNumberBox.TabIndex = 8;
            itemDiscountPercentNumberBox.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1202682982 >> 1 ^ -601340361);
            itemDiscountPercentNumberBox.TextChanged += new System.EventHandler(itemDiscountPercentNumberBox_TextChanged);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(96, 30);
            label4.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-2056194058 << 6 ^ 1547553840);
            label4.Size = new System.Drawing.Size(18, 13);
            label4.TabIndex = 321;
            label4.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(446740806 - -1340782928) ^ 1787591084);
            // 
            // invoiceItemListView
            // 
            invoiceItemListView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            invoiceItemListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeaderIndex, columnHeaderNationalId, columnHeaderNationalIdType, columnHeaderVATApplicable, columnHeaderCleanAmount, columnHeaderDiscountTaxpayerBudgetItem, columnHeaderTaxpayerBudgetItemTypeId, columnHeaderVATAmount, columnHeaderRoundedPayableAmount, columnHeaderAmount });
            invoiceItemListView.FullRowSelect = true;
            invoiceItemListView.GridLines = true;
            invoiceItemListView.HideSelection = false;
            invoiceItemListView.Location = new System.Drawing.Point(44, 147);
            invoiceItemListView.MultiSelect = false;
            invoiceItemListView.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(321057113)) ^ -321306879);
            invoiceItemListView.RightToLeftLayout = true;
            invoiceItemListView.Size = new System.Drawing.Size(826, 113);
            invoiceItemListView.TabIndex = 101;
            invoiceItemListView.UseCompatibleStateImageBehavior = false;
            invoiceItemListView.View = System.Windows.Forms.View.Details;
            invoiceItemListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(invoiceItemListView_ColumnClick);
            invoiceItemListView.SelectedIndexChanged += new System.EventHandler(invoiceItemListView_SelectedIndexChanged);
            invoiceItemListView.DoubleClick += new System.EventHandler(btnEditItem_Click);
            // 
            // columnHeaderIndex
            // 
            columnHeaderIndex.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2036036656 ^ 2036026456);
            columnHeaderIndex.Width = 35;
            // 
            // columnHeaderNationalId
            // 
            columnHeaderNationalId.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1877128828 ^ -1876961574);
            columnHeaderNationalId.Width = 180;
            // 
            // columnHeaderNationalIdType
            // 
            columnHeaderNationalIdType.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-954538416 ^ -954540348);
            columnHeaderNationalIdType.Width = 50;
            // 
            // columnHeaderVATApplicable
            // 
            columnHeaderVATApplicable.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1498465706 ^ 1498479916);
            columnHeaderVATApplicable.Width = 50;
            // 
            // columnHeaderCleanAmount
            // 
            columnHeaderCleanAmount.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1943816878 ^ 1943642553);
            columnHeaderCleanAmount.Width = 70;
            // 
            // columnHeaderDiscountTaxpayerBudgetItem
            // 
            columnHeaderDiscountTaxpayerBudgetItem.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1454333678 << 2 ^ 1522045308);
            columnHeaderDiscountTaxpayerBudgetItem.Width = 80;
            // 
            // columnHeaderTaxpayerBudgetItemTypeId
            // 
            columnHeaderTaxpayerBudgetItemTypeId.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(800672461 ^ 800682545);
            // 
            // columnHeaderVATAmount
            // 
            columnHeaderVATAmount.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1155296156 >> 2 ^ -288576183);
            // 
            // columnHeaderRoundedPayableAmount
            // 
            columnHeaderRoundedPayableAmount.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1377605543 + -1450149701) ^ 1467354204);
            columnHeaderRoundedPayableAmount.Width = 90;
            // 
            // columnHeaderAmount
            // 
            columnHeaderAmount.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1126625654 ^ 1126644876);
            columnHeaderAmount.Width = 120;
            // 
            // itemTotalNumberBox
            // 
            itemTotalNumberBox.AcceptNegative = false;
            itemTotalNumberBox.AccessibleName = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(897139590 ^ 897362242);
            itemTotalNumberBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            itemTotalNumberBox.Format = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1943816878 ^ 1943818221);
            itemTotalNumberBox.HasDecimal = true;
            itemTotalNumberBox.Location = new System.Drawing.Point(275, 85);
            itemTotalNumberBox.MaxLength = 17;
            itemTotalNumberBox.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1424633563 ^ 1424116393);
            itemTotalNumberBox.ReadOnly = true;
            itemTotalNumberBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            itemTotalNumberBox.Size = new System.Drawing.Size(90, 21);
            itemTotalNumberBox.TabIndex = 12;
            itemTotalNumberBox.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-387193080 ^ -387194638);
            itemTotalNumberBox.TextChanged += new System.EventHandler(itemAmounts_TextChanged);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(372, 88);
            label7.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(1196461108 + 1591928269) ^ -1506602057);
            label7.Size = new System.Drawing.Size(60, 13);
            label7.TabIndex = 319;
            label7.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1878791230 ^ 1878290605);
            // 
            // invoicedVATTotalValueBox
            // 
            invoicedVATTotalValueBox.AcceptNegative = false;
            invoicedVATTotalValueBox.AccessibleName = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-626495939 ^ -626162409);
            invoicedVATTotalValueBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            invoicedVATTotalValueBox.Format = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(925067954 ^ 925069298);
            invoicedVATTotalValueBox.HasDecimal = true;
            invoicedVATTotalValueBox.Location = new System.Drawing.Point(17, 83);
            invoicedVATTotalValueBox.MaxLength = 17;
            invoicedVATTotalValueBox.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1205666649 ^ -1205168127);
            invoicedVATTotalValueBox.ReadOnly = true;
            invoicedVATTotalValueBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            invoicedVATTotalValueBox.Size = new System.Drawing.Size(133, 21);
            invoicedVATTotalValueBox.TabIndex = 13;
            invoicedVATTotalValueBox.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(800672461 ^ 800673079);
            // 
            // taxPlayerNameLabel
            // 
            taxPlayerNameLabel.AutoSize = true;
            taxPlayerNameLabel.Location = new System.Drawing.Point(156, 88);
            taxPlayerNameLabel.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1284161274 ^ -57267601 ^ 1340299797);
            taxPlayerNameLabel.Size = new System.Drawing.Size(53, 13);
            taxPlayerNameLabel.TabIndex = 317;
            taxPlayerNameLabel.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1804261329 - -94669506) ^ -1710107079);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(156, 32);
            label6.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-969286478)) ^ 969294556);
            label6.Size = new System.Drawing.Size(41, 13);
            label6.TabIndex = 316;
            label6.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-169427773 ^ -169751097);
            // 
            // btnEditItem
            // 
            btnEditItem.BackColor = System.Drawing.SystemColors.Control;
            btnEditItem.Enabled = false;
            btnEditItem.Font = new System.Drawing.Font(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(1245531393 - -858906529) ^ 2104438564), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnEditItem.Location = new System.Drawing.Point(99, 110);
            btnEditItem.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-149429326 << 2 ^ -598218220);
            btnEditItem.Size = new System.Drawing.Size(76, 31);
            btnEditItem.TabIndex = 21;
            btnEditItem.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(267870951)) ^ -267687895);
            toolTip1.SetToolTip(btnEditItem, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1284161274 ^ -57267601 ^ 1340454433));
            btnEditItem.UseVisualStyleBackColor = false;
            btnEditItem.Click += new System.EventHandler(btnEditItem_Click);
            // 
            // textBox3
            // 
            textBox3.AccessibleName = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1943681907 ^ 1943795336);
            textBox3.Location = new System.Drawing.Point(505, 83);
            textBox3.Multiline = true;
            textBox3.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~1677180004 ^ -1677711499);
            textBox3.Size = new System.Drawing.Size(280, 33);
            textBox3.TabIndex = 14;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(791, 86);
            label8.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2136201073 ^ 2136185519);
            label8.Size = new System.Drawing.Size(51, 13);
            label8.TabIndex = 125;
            label8.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1342114320 << 4 ^ -1009432);
            // 
            // balanceNumberBox
            // 
            balanceNumberBox.AcceptNegative = true;
            balanceNumberBox.AccessibleName = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1298923708 ^ 1034927164 ^ -1891959456);
            balanceNumberBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            balanceNumberBox.Format = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-523651032 ^ -523649070);
            balanceNumberBox.HasDecimal = true;
            balanceNumberBox.Location = new System.Drawing.Point(652, 120);
            balanceNumberBox.MaxLength = 17;
            balanceNumberBox.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1046317315 ^ 1045818380);
            balanceNumberBox.ReadOnly = true;
            balanceNumberBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            balanceNumberBox.Size = new System.Drawing.Size(133, 21);
            balanceNumberBox.TabIndex = 15;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(791, 123);
            label9.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1997341001 ^ -1997365289);
            label9.Size = new System.Drawing.Size(49, 13);
            label9.TabIndex = 122;
            label9.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(252993003 ^ 252893419);
            // 
            // btnMoveLast
            // 
            btnMoveLast.Enabled = false;
            btnMoveLast.Image = EasyTaxpayer.Properties.Resources.down_2;
            btnMoveLast.Location = new System.Drawing.Point(17, 237);
            btnMoveLast.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1306370068 ^ -1305855266);
            btnMoveLast.Size = new System.Drawing.Size(21, 21);
            btnMoveLast.TabIndex = 105;
            btnMoveLast.UseVisualStyleBackColor = true;
            btnMoveLast.Click += new System.EventHandler(btnMoveLast_Click);
            // 
            // btnMoveDown
            // 
            btnMoveDown.Enabled = false;
            btnMoveDown.Image = EasyTaxpayer.Properties.Resources.down_1;
            btnMoveDown.Location = new System.Drawing.Point(17, 207);
            btnMoveDown.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(252820772 - -1247354900) ^ 1499641970);
            btnMoveDown.Size = new System.Drawing.Size(21, 21);
            btnMoveDown.TabIndex = 104;
            btnMoveDown.UseVisualStyleBackColor = true;
            btnMoveDown.Click += new System.EventHandler(btnMoveDown_Click);
            // 
            // btnMoveUp
            // 
            btnMoveUp.Enabled = false;
            btnMoveUp.Image = EasyTaxpayer.Properties.Resources.up_1;
            btnMoveUp.Location = new System.Drawing.Point(17, 177);
            btnMoveUp.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-723235532 ^ -722720664);
            btnMoveUp.Size = new System.Drawing.Size(21, 21);
            btnMoveUp.TabIndex = 103;
            btnMoveUp.UseVisualStyleBackColor = true;
            btnMoveUp.Click += new System.EventHandler(btnMoveUp_Click);
            // 
            // btnMoveFirst
            // 
            btnMoveFirst.Enabled = false;
            btnMoveFirst.Image = EasyTaxpayer.Properties.Resources.up_2;
            btnMoveFirst.Location = new System.Drawing.Point(17, 147);
            btnMoveFirst.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1058311611 ^ -1058859217);
            btnMoveFirst.Size = new System.Drawing.Size(21, 21);
            btnMoveFirst.TabIndex = 102;
            btnMoveFirst.UseVisualStyleBackColor = true;
            btnMoveFirst.Click += new System.EventHandler(btnMoveFirst_Click);
            // 
            // btnEditInvoiceItem
            // 
            btnEditInvoiceItem.Enabled = false;
            btnEditInvoiceItem.Image = EasyTaxpayer.Properties.Resources.Edit_13;
            btnEditInvoiceItem.Location = new System.Drawing.Point(451, 56);
            btnEditInvoiceItem.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1058311611 ^ -1058859205);
            btnEditInvoiceItem.Size = new System.Drawing.Size(21, 21);
            btnEditInvoiceItem.TabIndex = 17;
            toolTip1.SetToolTip(btnEditInvoiceItem, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1727221994 ^ 1727739252));
            btnEditInvoiceItem.UseVisualStyleBackColor = true;
            btnEditInvoiceItem.Click += new System.EventHandler(btnEditInvoiceItem_Click);
            // 
            // radioButton3
            // 
            radioButton3.AccessibleName = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(689304853 ^ 689803437);
            radioButton3.AutoSize = true;
            radioButton3.Location = new System.Drawing.Point(505, 29);
            radioButton3.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~1688578207 ^ -1689111888);
            radioButton3.Size = new System.Drawing.Size(64, 17);
            radioButton3.TabIndex = 2;
            radioButton3.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(267870951)) ^ -268371723);
            radioButton3.UseVisualStyleBackColor = true;
            // 
            // kryptonLabel15
            // 
            kryptonLabel15.AutoSize = true;
            kryptonLabel15.Location = new System.Drawing.Point(790, 59);
            kryptonLabel15.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(87703860 ^ 87172912);
            kryptonLabel15.Size = new System.Drawing.Size(58, 13);
            kryptonLabel15.TabIndex = 100;
            kryptonLabel15.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1449818423 ^ -1450150165);
            kryptonLabel15.Visible = false;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(790, 59);
            label10.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-950109222 + -1430321546) ^ 1914037322);
            label10.Size = new System.Drawing.Size(42, 13);
            label10.TabIndex = 99;
            label10.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(252993003 ^ 252867363);
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(790, 59);
            label11.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2068499489 ^ 2067966483);
            label11.Size = new System.Drawing.Size(50, 13);
            label11.TabIndex = 101;
            label11.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(589613812 ^ 590130366);
            label11.Visible = false;
            // 
            // btnNewBudgetHeading
            // 
            btnNewBudgetHeading.Image = EasyTaxpayer.Properties.Resources.plus;
            btnNewBudgetHeading.Location = new System.Drawing.Point(478, 56);
            btnNewBudgetHeading.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1345586113 ^ 1346135461);
            btnNewBudgetHeading.Size = new System.Drawing.Size(21, 21);
            btnNewBudgetHeading.TabIndex = 16;
            toolTip1.SetToolTip(btnNewBudgetHeading, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1411070441 ^ -1410555755));
            btnNewBudgetHeading.UseVisualStyleBackColor = true;
            btnNewBudgetHeading.Click += new System.EventHandler(btnNewBudgetHeading_Click);
            // 
            // plus2Button6
            // 
            plus2Button6.Image = EasyTaxpayer.Properties.Resources.plus;
            plus2Button6.Location = new System.Drawing.Point(505, 303);
            plus2Button6.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(113631615 ^ 114132965);
            plus2Button6.Size = new System.Drawing.Size(21, 21);
            plus2Button6.TabIndex = 204;
            toolTip1.SetToolTip(plus2Button6, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1728507783 ^ 1729005873));
            plus2Button6.UseVisualStyleBackColor = true;
            plus2Button6.Click += new System.EventHandler(plus2Button6_Click);
            // 
            // radioButton2
            // 
            radioButton2.AccessibleName = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1011664942 ^ 1011133845);
            radioButton2.AutoSize = true;
            radioButton2.Location = new System.Drawing.Point(612, 29);
            radioButton2.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(1196461108 + 1591928269) ^ -1506077493);
            radioButton2.Size = new System.Drawing.Size(72, 17);
            radioButton2.TabIndex = 1;
            radioButton2.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1408466023 ^ -1408338723);
            radioButton2.UseVisualStyleBackColor = true;
            radioButton2.CheckedChanged += new System.EventHandler(radioButton_CheckedChanged);
            // 
            // radioButton1
            // 
            radioButton1.AccessibleName = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(124195886 ^ 124744086);
            radioButton1.AutoSize = true;
            radioButton1.Checked = true;
            radioButton1.Location = new System.Drawing.Point(727, 29);
            radioButton1.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1408466023 ^ -1408965249);
            radioButton1.Size = new System.Drawing.Size(56, 17);
            radioButton1.TabIndex = 0;
            radioButton1.TabStop = true;
            radioButton1.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-739454445 ^ -739448229);
            radioButton1.UseVisualStyleBackColor = true;
            radioButton1.CheckedChanged += new System.EventHandler(radioButton_CheckedChanged);
            // 
            // lblInvoiceGroup
            // 
            lblInvoiceGroup.AutoSize = true;
            lblInvoiceGroup.Location = new System.Drawing.Point(790, 31);
            lblInvoiceGroup.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1016080126 << 4 ^ 922603398);
            lblInvoiceGroup.Size = new System.Drawing.Size(58, 13);
            lblInvoiceGroup.TabIndex = 95;
            lblInvoiceGroup.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-179160584 ^ -178626822);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(791, 279);
            label3.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1011664942 ^ 1011664507);
            label3.Size = new System.Drawing.Size(70, 13);
            label3.TabIndex = 86;
            label3.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(922532578 ^ 922442750);
            // 
            // btnDeleteItem
            // 
            btnDeleteItem.BackColor = System.Drawing.SystemColors.Control;
            btnDeleteItem.Enabled = false;
            btnDeleteItem.Font = new System.Drawing.Font(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-179160584 ^ -179160450), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnDeleteItem.Location = new System.Drawing.Point(17, 110);
            btnDeleteItem.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-2106906013 ^ -2107421313);
            btnDeleteItem.Size = new System.Drawing.Size(76, 31);
            btnDeleteItem.TabIndex = 22;
            btnDeleteItem.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(867627785 ^ 867501641);
            toolTip1.SetToolTip(btnDeleteItem, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1424633563 ^ 1424815025));
            btnDeleteItem.UseVisualStyleBackColor = false;
            btnDeleteItem.Click += new System.EventHandler(btnDeleteItem_Click);
            // 
            // btnAddItem
            // 
            btnAddItem.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            btnAddItem.Font = new System.Drawing.Font(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-213113162 ^ -213113552), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnAddItem.Location = new System.Drawing.Point(181, 110);
            btnAddItem.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(87703860 ^ 87172614);
            btnAddItem.Size = new System.Drawing.Size(184, 31);
            btnAddItem.TabIndex = 20;
            btnAddItem.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1345586113 ^ 1346135171);
            btnAddItem.UseVisualStyleBackColor = false;
            btnAddItem.Click += new System.EventHandler(btnAddItem_Click);
            // 
            // descriptionTextBox
            // 
            descriptionTextBox.AccessibleName = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~1688578207 ^ -1688495462);
            descriptionTextBox.Location = new System.Drawing.Point(505, 330);
            descriptionTextBox.Multiline = true;
            descriptionTextBox.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1185557651 ^ 1185809173);
            descriptionTextBox.Size = new System.Drawing.Size(280, 60);
            descriptionTextBox.TabIndex = 206;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(791, 333);
            label12.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1877128828 ^ -1877147098);
            label12.Size = new System.Drawing.Size(51, 13);
            label12.TabIndex = 76;
            label12.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1011664942 ^ 1011675589);
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(790, 306);
            label13.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(351005270 ^ 350986422);
            label13.Size = new System.Drawing.Size(55, 13);
            label13.TabIndex = 70;
            label13.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1449818423 ^ -1449270875);
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(619, 279);
            label14.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-790525756 >> 1 ^ -395258158);
            label14.Size = new System.Drawing.Size(32, 13);
            label14.TabIndex = 67;
            label14.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1238528071 ^ -1238777915);
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(372, 60);
            label15.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-387193080 ^ -387202080);
            label15.Size = new System.Drawing.Size(61, 13);
            label15.TabIndex = 57;
            label15.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1943681907 ^ 1943166196);
            // 
            // label16
            // 
            label16.Location = new System.Drawing.Point(591, 123);
            label16.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(689304853 ^ 689803915);
            label16.Size = new System.Drawing.Size(55, 13);
            label16.TabIndex = 56;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(372, 31);
            label17.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~2117051303 ^ -2117074030);
            label17.Size = new System.Drawing.Size(66, 13);
            label17.TabIndex = 56;
            label17.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(398983036 ^ 399481036);
            // 
            // panel1
            // 
            panel1.Controls.Add(totalAmountOfItemType11);
            panel1.Controls.Add(label18);
            panel1.Controls.Add(discountTotalValueBox);
            panel1.Controls.Add(payableAmountLabel);
            panel1.Controls.Add(invoicedTotalValueBox);
            panel1.Controls.Add(cleanPriceLabel);
            panel1.Controls.Add(sourceTaxablePriceNumberBox);
            panel1.Controls.Add(additionsPercentNumberBox);
            panel1.Controls.Add(discountPercentNumberBox);
            panel1.Controls.Add(additionsNumberBox);
            panel1.Controls.Add(taxpayerNameLabel);
            panel1.Controls.Add(totalAmountOfItemType15);
            panel1.Location = new System.Drawing.Point(2, 264);
            panel1.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2036036656 ^ 2035487742);
            panel1.Size = new System.Drawing.Size(330, 135);
            panel1.TabIndex = 300;
            // 
            // totalAmountOfItemType11
            // 
            totalAmountOfItemType11.AcceptNegative = false;
            totalAmountOfItemType11.AccessibleName = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(124195886 ^ 123928298);
            totalAmountOfItemType11.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            totalAmountOfItemType11.Format = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1831332090 ^ 1831333306);
            totalAmountOfItemType11.HasDecimal = true;
            totalAmountOfItemType11.Location = new System.Drawing.Point(75, 12);
            totalAmountOfItemType11.MaxLength = 17;
            totalAmountOfItemType11.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(412483290)) ^ -412981568);
            totalAmountOfItemType11.ReadOnly = true;
            totalAmountOfItemType11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            totalAmountOfItemType11.Size = new System.Drawing.Size(185, 21);
            totalAmountOfItemType11.TabIndex = 206;
            totalAmountOfItemType11.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-2114272913 >> 1 ^ -1057134771);
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(266, 15);
            label18.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1892821475 << 2 ^ -1018640856);
            label18.Size = new System.Drawing.Size(60, 13);
            label18.TabIndex = 59;
            label18.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-954538416 ^ -955088192);
            // 
            // discountTotalValueBox
            // 
            discountTotalValueBox.AutoSize = true;
            discountTotalValueBox.Location = new System.Drawing.Point(266, 42);
            discountTotalValueBox.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-209592927 - 398702956) ^ -608294395);
            discountTotalValueBox.Size = new System.Drawing.Size(41, 13);
            discountTotalValueBox.TabIndex = 72;
            discountTotalValueBox.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1335598123 - 806451011) ^ -2141872746);
            // 
            // payableAmountLabel
            // 
            payableAmountLabel.AutoSize = true;
            payableAmountLabel.Location = new System.Drawing.Point(266, 69);
            payableAmountLabel.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-179160584 ^ -179169658);
            payableAmountLabel.Size = new System.Drawing.Size(39, 13);
            payableAmountLabel.TabIndex = 75;
            payableAmountLabel.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~2117051303 ^ -2116534292);
            // 
            // invoicedTotalValueBox
            // 
            invoicedTotalValueBox.AutoSize = true;
            invoicedTotalValueBox.Location = new System.Drawing.Point(199, 69);
            invoicedTotalValueBox.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-169427773 ^ -169428671);
            invoicedTotalValueBox.Size = new System.Drawing.Size(18, 13);
            invoicedTotalValueBox.TabIndex = 88;
            invoicedTotalValueBox.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1434160203 ^ -1434224497);
            // 
            // cleanPriceLabel
            // 
            cleanPriceLabel.AutoSize = true;
            cleanPriceLabel.Location = new System.Drawing.Point(199, 42);
            cleanPriceLabel.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-149429326 << 2 ^ -597709946);
            cleanPriceLabel.Size = new System.Drawing.Size(18, 13);
            cleanPriceLabel.TabIndex = 88;
            cleanPriceLabel.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(747287780 + 1968798332) ^ -1578949542);
            // 
            // additionsPercentNumberBox
            // 
            additionsPercentNumberBox.AcceptNegative = false;
            additionsPercentNumberBox.AccessibleName = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1956822186 << 1 ^ -381372420);
            additionsPercentNumberBox.Format = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(398983036 ^ 398981254);
            additionsPercentNumberBox.HasDecimal = true;
            additionsPercentNumberBox.Location = new System.Drawing.Point(223, 66);
            additionsPercentNumberBox.MaxLength = 17;
            additionsPercentNumberBox.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1408466023 ^ -1408963687);
            additionsPercentNumberBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            additionsPercentNumberBox.Size = new System.Drawing.Size(37, 21);
            additionsPercentNumberBox.TabIndex = 209;
            additionsPercentNumberBox.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-620133225 + -178137946) ^ -798269753);
            additionsPercentNumberBox.TextChanged += new System.EventHandler(plusBtn_TextChanged);
            // 
            // discountPercentNumberBox
            // 
            discountPercentNumberBox.AcceptNegative = false;
            discountPercentNumberBox.AccessibleName = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(736303597)) ^ -736852659);
            discountPercentNumberBox.Format = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1377605543 + -1450149701) ^ 1467213550);
            discountPercentNumberBox.HasDecimal = true;
            discountPercentNumberBox.Location = new System.Drawing.Point(223, 39);
            discountPercentNumberBox.MaxLength = 17;
            discountPercentNumberBox.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1427746452 >> 1 ^ -713342802);
            discountPercentNumberBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            discountPercentNumberBox.Size = new System.Drawing.Size(37, 21);
            discountPercentNumberBox.TabIndex = 207;
            discountPercentNumberBox.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1192375127 ^ 484979451 ^ 1543112278);
            discountPercentNumberBox.TextChanged += new System.EventHandler(minusBtn_TextChanged);
            // 
            // taxpayerNameLabel
            // 
            taxpayerNameLabel.AutoSize = true;
            taxpayerNameLabel.Location = new System.Drawing.Point(266, 96);
            taxpayerNameLabel.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-149429326 << 2 ^ -597704172);
            taxpayerNameLabel.Size = new System.Drawing.Size(60, 13);
            taxpayerNameLabel.TabIndex = 103;
            taxpayerNameLabel.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(398983036 ^ 399480654);
            // 
            // totalAmountOfItemType15
            // 
            totalAmountOfItemType15.AcceptNegative = false;
            totalAmountOfItemType15.AccessibleName = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(922532578 ^ 922308666);
            totalAmountOfItemType15.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            totalAmountOfItemType15.Font = new System.Drawing.Font(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1016080126 << 4 ^ 922588070), 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            totalAmountOfItemType15.Format = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1011664942 ^ 1011666285);
            totalAmountOfItemType15.HasDecimal = true;
            totalAmountOfItemType15.Location = new System.Drawing.Point(75, 93);
            totalAmountOfItemType15.MaxLength = 17;
            totalAmountOfItemType15.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1205666649 ^ -1205168919);
            totalAmountOfItemType15.ReadOnly = true;
            totalAmountOfItemType15.RightToLeft = System.Windows.Forms.RightToLeft.No;
            totalAmountOfItemType15.Size = new System.Drawing.Size(185, 33);
            totalAmountOfItemType15.TabIndex = 211;
            totalAmountOfItemType15.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-950109222 + -1430321546) ^ 1914537386);
            // 
            // checkBox1
            // 
            checkBox1.AccessibleName = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-519227530)) ^ 519741664);
            checkBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            checkBox1.AutoSize = true;
            checkBox1.Checked = true;
            checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBox1.Location = new System.Drawing.Point(12, 427);
            checkBox1.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(134044086 ^ 133509376);
            checkBox1.Size = new System.Drawing.Size(215, 17);
            checkBox1.TabIndex = 3;
            checkBox1.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~1677180004 ^ -1677710351);
            checkBox1.UseVisualStyleBackColor = true;
            // 
            // lbl2FooterLeft
            // 
            lbl2FooterLeft.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            lbl2FooterLeft.Dock = System.Windows.Forms.DockStyle.Bottom;
            lbl2FooterLeft.Location = new System.Drawing.Point(0, 453);
            lbl2FooterLeft.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-209592927 - 398702956) ^ -608817217);
            lbl2FooterLeft.Size = new System.Drawing.Size(894, 5);
            lbl2FooterLeft.TabIndex = 17;
            lbl2FooterLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // invoiceSerialNumberLabel
            // 
            invoiceSerialNumberLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            invoiceSerialNumberLabel.AutoSize = true;
            invoiceSerialNumberLabel.ForeColor = System.Drawing.Color.Blue;
            invoiceSerialNumberLabel.Location = new System.Drawing.Point(365, 428);
            invoiceSerialNumberLabel.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1804261329 - -94669506) ^ -1709597397);
            invoiceSerialNumberLabel.Size = new System.Drawing.Size(164, 13);
            invoiceSerialNumberLabel.TabIndex = 308;
            invoiceSerialNumberLabel.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1966280672 ^ -1966827280);
            // 
            // btnAdjustTotalPrice
            // 
            btnAdjustTotalPrice.Enabled = false;
            btnAdjustTotalPrice.Image = EasyTaxpayer.Properties.Resources.Refresh_13;
            btnAdjustTotalPrice.Location = new System.Drawing.Point(478, 83);
            btnAdjustTotalPrice.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1997341001 ^ -1996843099);
            btnAdjustTotalPrice.Size = new System.Drawing.Size(21, 21);
            btnAdjustTotalPrice.TabIndex = 18;
            toolTip1.SetToolTip(btnAdjustTotalPrice, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1913624744 >> 3 ^ 239704613));
            btnAdjustTotalPrice.UseVisualStyleBackColor = true;
            btnAdjustTotalPrice.Click += new System.EventHandler(btnAdjustTotalPrice_Click);
            // 
            // PreSellAddForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(894, 458);
            Controls.Add(invoiceSerialNumberLabel);
            Controls.Add(lbl2FooterLeft);
            Controls.Add(checkBox1);
            Controls.Add(groupBox2);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(515923684 << 2 ^ 2063724094));
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2068499489 ^ 2067965311);
            Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-644059427 ^ 1061617128 ^ -422380981);
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(InvoiceAddForm_FormClosing);
            Load += new System.EventHandler(InvoiceAddForm_Load);
            KeyDown += new System.Windows.Forms.KeyEventHandler(PreSellAddForm_KeyDown);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
