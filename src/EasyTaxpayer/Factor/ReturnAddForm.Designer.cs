namespace EasyTaxpayer.Factor
{
    public partial class ReturnAddForm : ValdaLor.Forms.LocalForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// این متد توسط طراح فرم ایجاد شده و تمام کدهای داخل ارائه شده
        /// ویراستاری این متد از طریق کد نویس حذف گردیده و همواره ویراستاری بر روی خود این متد در
        /// طراح فرم صورت میگیرد تا مشکلی در برنامه ایجاد نشود
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReturnAddForm));
            this.B1_ok = new System.Windows.Forms.Button();
            this.B2_cancel = new System.Windows.Forms.Button();
            this.V_validate = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.CMB3_codeTitle = new ValdaLor.Controls.EasyCompletionComboBox();
            this.MTXT5_tax = new ValdaLor.Controls.NumericTextBox();
            this.TXT38_vaTaxOrImposeNo = new ValdaLor.Controls.NumericTextBox();
            this.TXT4_amount = new System.Windows.Forms.TextBox();
            this.DT6_dishesTaxDt = new ValdaLor.EasyDateTime();
            this.CMB37_returnPayId = new System.Windows.Forms.ComboBox();
            this.TXT37_vaTaxOrImposePer = new ValdaLor.Controls.NumericTextBox();
            this.TXT36_vaTaxOrImposeRid = new ValdaLor.Controls.NumericTextBox();
            this.V_validate2 = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.CMB2_payId = new ValdaLor.Controls.EasyCompletionComboBox();
            this.CMB3_codeTitle2 = new ValdaLor.Controls.EasyCompletionComboBox();
            this.TXT7_serial = new System.Windows.Forms.TextBox();
            this.TXT8_points = new ValdaLor.Controls.NumericTextBox();
            this.TXT4_taxRate = new ValdaLor.Controls.NumericTextBox();
            this.GB1_groupBox1 = new System.Windows.Forms.GroupBox();
            this.START1_setA = new System.Windows.Forms.Button();
            this.TXT12_com2 = new ValdaLor.Controls.NumericTextBox();
            this.tLabel1 = new System.Windows.Forms.Label();
            this.IMG3_fixed = new System.Windows.Forms.Label();
            this.TXT6_year = new ValdaLor.Controls.NumericTextBox();
            this.tLabel2 = new System.Windows.Forms.Label();
            this.TXT2_taxRateFixedDefault = new ValdaLor.Controls.NumericTextBox();
            this.LBL93_mainCost = new System.Windows.Forms.Label();
            this.TXT92_paidTax93 = new ValdaLor.Controls.NumericTextBox();
            this.LBL92_paidTax = new System.Windows.Forms.Label();
            this.IMG2_rate = new System.Windows.Forms.Label();
            this.B5_returnPayEdit = new System.Windows.Forms.Button();
            this.TXT2_no = new System.Windows.Forms.TextBox();
            this.LBL1_1 = new System.Windows.Forms.Label();
            this.B4_returnPayAdd = new System.Windows.Forms.Button();
            this.B3_taxAdd = new System.Windows.Forms.Button();
            this.B2_accountCopy = new System.Windows.Forms.Button();
            this.B1_accountRemove = new System.Windows.Forms.Button();
            this.B10_17 = new System.Windows.Forms.Button();
            this.B9_16 = new System.Windows.Forms.Button();
            this.B101_1 = new System.Windows.Forms.Button();
            this.RDO1_1__t101 = new System.Windows.Forms.RadioButton();
            this.RDO1_2__t10N = new System.Windows.Forms.RadioButton();
            this.RDO1_3__tNOT = new System.Windows.Forms.RadioButton();
            this.LBL1_1__t101 = new System.Windows.Forms.Label();
            this.LBL1_2__t10N = new System.Windows.Forms.Label();
            this.LBL1_3__tNOT = new System.Windows.Forms.Label();
            this.TXT42_returnPaySumTax = new ValdaLor.Controls.NumericTextBox();
            this.LBL24_total = new System.Windows.Forms.Label();
            this.B7_returnPayCopy = new System.Windows.Forms.Button();
            this.B6_returnPayRemove = new System.Windows.Forms.Button();
            this.TXT7_desc = new System.Windows.Forms.TextBox();
            this.LBL3_desc = new System.Windows.Forms.Label();
            this.LBL29_sumPayInstallmentBase = new System.Windows.Forms.Label();
            this.LBL17_daiTotal = new System.Windows.Forms.Label();
            this.LV1_returnPays = new System.Windows.Forms.ListView();
            this.L0_no = new System.Windows.Forms.ColumnHeader();
            this.PAY_ID產生元 = new System.Windows.Forms.ColumnHeader();
            this.TAX_ID稅額端數処理 = new System.Windows.Forms.ColumnHeader();
            this.BASE_COST課税土地譲渡等対価 = new System.Windows.Forms.ColumnHeader();
            this.V_ATAXRATE_CALC特別税率 = new System.Windows.Forms.ColumnHeader();
            this.COST課税土地譲渡等対価 = new System.Windows.Forms.ColumnHeader();
            this.TAX_RATE税率選択 = new System.Windows.Forms.ColumnHeader();
            this.TAX税額 = new System.Windows.Forms.ColumnHeader();
            this.VA_TAX_PER割賦譲渡等特別税額継続 = new System.Windows.Forms.ColumnHeader();
            this.VA_TAX_NO割賦譲渡等特別税額等 = new System.Windows.Forms.ColumnHeader();
            this.LBL18_others = new System.Windows.Forms.Label();
            this.LBL32_surchargeFixed = new System.Windows.Forms.Label();
            this.LBL30_baseCost = new System.Windows.Forms.Label();
            this.LBL14_surchargeNum = new System.Windows.Forms.Label();
            this.LBL16_noCalcurate = new System.Windows.Forms.Label();
            this.GB_land = new System.Windows.Forms.GroupBox();
            this.P1 = new System.Windows.Forms.Panel();
            this.LV_land = new System.Windows.Forms.ListView();
            this.L_no = new System.Windows.Forms.ColumnHeader();
            this.L_areaLand = new System.Windows.Forms.ColumnHeader();
            this.L_eval = new System.Windows.Forms.ColumnHeader();
            this.L_gain = new System.Windows.Forms.ColumnHeader();
            this.L_cost = new System.Windows.Forms.ColumnHeader();
            this.L_other = new System.Windows.Forms.ColumnHeader();
            this.TS_land = new System.Windows.Forms.ToolStrip();
            this.L_A = new System.Windows.Forms.ToolStripButton();
            this.L_R = new System.Windows.Forms.ToolStripButton();
            this.L_E = new System.Windows.Forms.ToolStripButton();
            this.SS_land = new System.Windows.Forms.StatusStrip();
            this.L_count = new System.Windows.Forms.ToolStripStatusLabel();
            this.L_cid = new System.Windows.Forms.ToolStripStatusLabel();
            this.L_cname = new System.Windows.Forms.ToolStripStatusLabel();
            this.L_res1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.L_res2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.L_res3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.TXT用済数字1払済消費税等 = new System.Windows.Forms.TextBox();
            this.LBL22_sumPaid = new System.Windows.Forms.Label();
            this.TXT7_date = new System.Windows.Forms.ComboBox();
            this.CMB5_periodTitle = new System.Windows.Forms.Label();
            this.PNL2 = new System.Windows.Forms.Panel();
            this.TXT43_sumPayInstallmentFormula = new ValdaLor.Controls.NumericTextBox();
            this.LBL35_sumPayTax = new System.Windows.Forms.Label();
            this.LBL21_splitPay = new System.Windows.Forms.Label();
            this.LBL25_total = new System.Windows.Forms.Label();
            this.LBL19_cushion = new System.Windows.Forms.Label();
            this.tLabel3 = new System.Windows.Forms.Label();
            this.tLabel4 = new System.Windows.Forms.Label();
            this.TXT13_surchargeR = new ValdaLor.Controls.NumericTextBox();
            this.TXT41_sumPayInstallmentBase = new ValdaLor.Controls.NumericTextBox();
            this.TXT56_collectPay = new ValdaLor.Controls.NumericTextBox();
            this.C1_continued = new System.Windows.Forms.CheckBox();
            this.TTIP1_tooltip = new System.Windows.Forms.ToolTip(this.components);
            this.IMG1_msg = new System.Windows.Forms.Label();
            this.START3_return = new System.Windows.Forms.Button();
            this.EP5_tooltip = new ValdaLor.Controls.EasyToolTip();
            this.LBL43_attention = new System.Windows.Forms.Label();
            this.B3_reserveRegister = new System.Windows.Forms.Button();
            this.GB1_groupBox1.SuspendLayout();
            this.GB_land.SuspendLayout();
            this.P1.SuspendLayout();
            this.TS_land.SuspendLayout();
            this.SS_land.SuspendLayout();
            this.PNL2.SuspendLayout();
            this.SuspendLayout();
            // 
            // B1_ok
            // 
            this.B1_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.B1_ok.Location = new System.Drawing.Point(726, 512);
            this.B1_ok.Name = "B1_ok";
            this.B1_ok.Size = new System.Drawing.Size(75, 23);
            this.B1_ok.TabIndex = 1;
            this.B1_ok.Text = "OK";
            this.B1_ok.UseVisualStyleBackColor = true;
            this.B1_ok.Click += new System.EventHandler(this.B1_ok_Click);
            // 
            // B2_cancel
            // 
            this.B2_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.B2_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B2_cancel.Location = new System.Drawing.Point(807, 512);
            this.B2_cancel.Name = "B2_cancel";
            this.B2_cancel.Size = new System.Drawing.Size(75, 23);
            this.B2_cancel.TabIndex = 2;
            this.B2_cancel.Text = "انصراف";
            this.B2_cancel.UseVisualStyleBackColor = true;
            this.B2_cancel.Click += new System.EventHandler(this.B2_cancel_Click);
            // 
            // V_validate
            // 
            this.V_validate.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.V_validate_ValidatePro);
            // 
            // CMB3_codeTitle
            // 
            this.CMB3_codeTitle.AccessibleName = "確定申告区分";
            this.CMB3_codeTitle.DropDownHeight = 300;
            this.CMB3_codeTitle.FormattingEnabled = true;
            this.CMB3_codeTitle.HighlightMatches = false;
            this.CMB3_codeTitle.IntegralHeight = false;
            this.CMB3_codeTitle.Location = new System.Drawing.Point(532, 304);
            this.CMB3_codeTitle.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.CMB3_codeTitle.Name = "CMB3_codeTitle";
            this.V_validate.SetRequired(this.CMB3_codeTitle, true);
            this.CMB3_codeTitle.Size = new System.Drawing.Size(253, 21);
            this.CMB3_codeTitle.TabIndex = 203;
            this.CMB3_codeTitle.SelectedIndexChanged += new System.EventHandler(this.CMB3_codeTitle_SelectedIndexChanged);
            // 
            // MTXT5_tax
            // 
            this.MTXT5_tax.AcceptNegative = false;
            this.MTXT5_tax.AccessibleName = "金額";
            this.MTXT5_tax.Format = "c";
            this.MTXT5_tax.HasDecimal = true;
            this.MTXT5_tax.Location = new System.Drawing.Point(77, 40);
            this.MTXT5_tax.MaxLength = 17;
            this.MTXT5_tax.Name = "MTXT5_tax";
            this.V_validate.SetRequired(this.MTXT5_tax, true);
            this.MTXT5_tax.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.MTXT5_tax.Size = new System.Drawing.Size(118, 21);
            this.MTXT5_tax.TabIndex = 208;
            this.MTXT5_tax.Text = "0";
            this.MTXT5_tax.TextChanged += new System.EventHandler(this.MTXT5_tax_TextChanged);
            // 
            // TXT38_vaTaxOrImposeNo
            // 
            this.TXT38_vaTaxOrImposeNo.AcceptNegative = false;
            this.TXT38_vaTaxOrImposeNo.AccessibleName = "割賦譲渡3_V";
            this.TXT38_vaTaxOrImposeNo.Format = "c";
            this.TXT38_vaTaxOrImposeNo.HasDecimal = true;
            this.TXT38_vaTaxOrImposeNo.Location = new System.Drawing.Point(77, 67);
            this.TXT38_vaTaxOrImposeNo.MaxLength = 17;
            this.TXT38_vaTaxOrImposeNo.Name = "TXT38_vaTaxOrImposeNo";
            this.V_validate.SetRequired(this.TXT38_vaTaxOrImposeNo, true);
            this.TXT38_vaTaxOrImposeNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TXT38_vaTaxOrImposeNo.Size = new System.Drawing.Size(118, 21);
            this.TXT38_vaTaxOrImposeNo.TabIndex = 210;
            this.TXT38_vaTaxOrImposeNo.Text = "0";
            this.TXT38_vaTaxOrImposeNo.TextChanged += new System.EventHandler(this.MTXT5_tax_TextChanged);
            // 
            // TXT4_amount
            // 
            this.TXT4_amount.AccessibleName = "取引の区分";
            this.TXT4_amount.Location = new System.Drawing.Point(678, 276);
            this.TXT4_amount.Name = "TXT4_amount";
            this.V_validate.SetRequired(this.TXT4_amount, true);
            this.TXT4_amount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TXT4_amount.Size = new System.Drawing.Size(108, 21);
            this.TXT4_amount.TabIndex = 201;
            // 
            // DT6_dishesTaxDt
            // 
            this.DT6_dishesTaxDt.AccessibleName = "取引年月日";
            this.DT6_dishesTaxDt.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DT6_dishesTaxDt.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DT6_dishesTaxDt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DT6_dishesTaxDt.Location = new System.Drawing.Point(505, 275);
            this.DT6_dishesTaxDt.Name = "DT6_dishesTaxDt";
            this.V_validate.SetRequired(this.DT6_dishesTaxDt, true);
            this.DT6_dishesTaxDt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DT6_dishesTaxDt.Size = new System.Drawing.Size(107, 22);
            this.DT6_dishesTaxDt.TabIndex = 202;
            this.DT6_dishesTaxDt.UsePersianFormat = true;
            // 
            // CMB37_returnPayId
            // 
            this.CMB37_returnPayId.AccessibleName = "TXT37_V";
            this.CMB37_returnPayId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.CMB37_returnPayId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB37_returnPayId.FormattingEnabled = true;
            this.CMB37_returnPayId.Location = new System.Drawing.Point(36, 15);
            this.CMB37_returnPayId.Name = "CMB37_returnPayId";
            this.V_validate.SetRequired(this.CMB37_returnPayId, true);
            this.CMB37_returnPayId.Size = new System.Drawing.Size(158, 21);
            this.CMB37_returnPayId.TabIndex = 309;
            // 
            // TXT37_vaTaxOrImposePer
            // 
            this.TXT37_vaTaxOrImposePer.AcceptNegative = false;
            this.TXT37_vaTaxOrImposePer.AccessibleName = "TXT37_V";
            this.TXT37_vaTaxOrImposePer.Format = "c";
            this.TXT37_vaTaxOrImposePer.HasDecimal = true;
            this.TXT37_vaTaxOrImposePer.Location = new System.Drawing.Point(275, 56);
            this.TXT37_vaTaxOrImposePer.MaxLength = 17;
            this.TXT37_vaTaxOrImposePer.Name = "TXT37_vaTaxOrImposePer";
            this.V_validate2.SetRequired(this.TXT37_vaTaxOrImposePer, true);
            this.TXT37_vaTaxOrImposePer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TXT37_vaTaxOrImposePer.Size = new System.Drawing.Size(90, 21);
            this.TXT37_vaTaxOrImposePer.TabIndex = 7;
            this.TXT37_vaTaxOrImposePer.Text = "0";
            this.TXT37_vaTaxOrImposePer.TextChanged += new System.EventHandler(this.TXT37_vaTaxOrImposePer_TextChanged);
            // 
            // TXT36_vaTaxOrImposeRid
            // 
            this.TXT36_vaTaxOrImposeRid.AcceptNegative = false;
            this.TXT36_vaTaxOrImposeRid.AccessibleName = "TXT36_V";
            this.TXT36_vaTaxOrImposeRid.Format = "0";
            this.TXT36_vaTaxOrImposeRid.HasDecimal = true;
            this.TXT36_vaTaxOrImposeRid.Location = new System.Drawing.Point(275, 29);
            this.TXT36_vaTaxOrImposeRid.MaxLength = 17;
            this.TXT36_vaTaxOrImposeRid.Name = "TXT36_vaTaxOrImposeRid";
            this.V_validate2.SetRequired(this.TXT36_vaTaxOrImposeRid, true);
            this.TXT36_vaTaxOrImposeRid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TXT36_vaTaxOrImposeRid.Size = new System.Drawing.Size(90, 21);
            this.TXT36_vaTaxOrImposeRid.TabIndex = 6;
            this.TXT36_vaTaxOrImposeRid.Text = "0";
            this.TXT36_vaTaxOrImposeRid.TextChanged += new System.EventHandler(this.TXT36_vaTaxOrImposeRid_TextChanged);
            // 
            // V_validate2
            // 
            this.V_validate2.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.V_validate2_ValidatePro);
            // 
            // CMB2_payId
            // 
            this.CMB2_payId.AccessibleName = "修正前の納付/還付の区分";
            this.CMB2_payId.DropDownWidth = 390;
            this.CMB2_payId.FormattingEnabled = true;
            this.CMB2_payId.HighlightMatches = false;
            this.CMB2_payId.Location = new System.Drawing.Point(505, 56);
            this.CMB2_payId.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.CMB2_payId.Name = "CMB2_payId";
            this.V_validate2.SetRequired(this.CMB2_payId, true);
            this.CMB2_payId.Size = new System.Drawing.Size(280, 21);
            this.CMB2_payId.TabIndex = 3;
            this.CMB2_payId.SelectedIndexChanged += new System.EventHandler(this.CMB2_payId_SelectedIndexChanged);
            // 
            // CMB3_codeTitle2
            // 
            this.CMB3_codeTitle2.AccessibleName = "確定申告区分";
            this.CMB3_codeTitle2.Enabled = false;
            this.CMB3_codeTitle2.FormattingEnabled = true;
            this.CMB3_codeTitle2.HighlightMatches = false;
            this.CMB3_codeTitle2.Location = new System.Drawing.Point(505, 56);
            this.CMB3_codeTitle2.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.CMB3_codeTitle2.Name = "CMB3_codeTitle2";
            this.V_validate2.SetRequired(this.CMB3_codeTitle2, true);
            this.CMB3_codeTitle2.Size = new System.Drawing.Size(280, 21);
            this.CMB3_codeTitle2.TabIndex = 3;
            this.CMB3_codeTitle2.Visible = false;
            this.CMB3_codeTitle2.SelectedIndexChanged += new System.EventHandler(this.CMB3_codeTitle2_SelectedIndexChanged);
            // 
            // TXT7_serial
            // 
            this.TXT7_serial.AccessibleName = "修正補完税額の計算式";
            this.TXT7_serial.Enabled = false;
            this.TXT7_serial.Location = new System.Drawing.Point(505, 56);
            this.TXT7_serial.Name = "TXT7_serial";
            this.V_validate2.SetRequired(this.TXT7_serial, true);
            this.TXT7_serial.Size = new System.Drawing.Size(280, 21);
            this.TXT7_serial.TabIndex = 3;
            this.TXT7_serial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TXT7_serial.Visible = false;
            this.TXT7_serial.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TXT7_serial_KeyUp);
            // 
            // TXT8_points
            // 
            this.TXT8_points.AcceptNegative = false;
            this.TXT8_points.AccessibleName = "事業区分";
            this.TXT8_points.Format = "c";
            this.TXT8_points.HasDecimal = true;
            this.TXT8_points.Location = new System.Drawing.Point(17, 29);
            this.TXT8_points.MaxLength = 17;
            this.TXT8_points.Name = "TXT8_points";
            this.V_validate2.SetRequired(this.TXT8_points, true);
            this.TXT8_points.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TXT8_points.Size = new System.Drawing.Size(73, 21);
            this.TXT8_points.TabIndex = 9;
            this.TXT8_points.Text = "0";
            this.TXT8_points.TextChanged += new System.EventHandler(this.TXT8_points_TextChanged);
            // 
            // TXT4_taxRate
            // 
            this.TXT4_taxRate.AcceptNegative = false;
            this.TXT4_taxRate.AccessibleName = "用済「差引」数";
            this.TXT4_taxRate.Format = "c";
            this.TXT4_taxRate.HasDecimal = true;
            this.TXT4_taxRate.Location = new System.Drawing.Point(17, 56);
            this.TXT4_taxRate.MaxLength = 17;
            this.TXT4_taxRate.Name = "TXT4_taxRate";
            this.V_validate2.SetRequired(this.TXT4_taxRate, true);
            this.TXT4_taxRate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TXT4_taxRate.Size = new System.Drawing.Size(73, 21);
            this.TXT4_taxRate.TabIndex = 11;
            this.TXT4_taxRate.Text = "0";
            this.TXT4_taxRate.TextChanged += new System.EventHandler(this.TXT8_points_TextChanged);
            // 
            // GB1_groupBox1
            // 
            this.GB1_groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GB1_groupBox1.Controls.Add(this.START1_setA);
            this.GB1_groupBox1.Controls.Add(this.TXT12_com2);
            this.GB1_groupBox1.Controls.Add(this.tLabel1);
            this.GB1_groupBox1.Controls.Add(this.TXT4_taxRate);
            this.GB1_groupBox1.Controls.Add(this.IMG3_fixed);
            this.GB1_groupBox1.Controls.Add(this.TXT6_year);
            this.GB1_groupBox1.Controls.Add(this.tLabel2);
            this.GB1_groupBox1.Controls.Add(this.TXT2_taxRateFixedDefault);
            this.GB1_groupBox1.Controls.Add(this.LBL93_mainCost);
            this.GB1_groupBox1.Controls.Add(this.TXT92_paidTax93);
            this.GB1_groupBox1.Controls.Add(this.LBL92_paidTax);
            this.GB1_groupBox1.Controls.Add(this.TXT8_points);
            this.GB1_groupBox1.Controls.Add(this.IMG2_rate);
            this.GB1_groupBox1.Controls.Add(this.B5_returnPayEdit);
            this.GB1_groupBox1.Controls.Add(this.TXT2_no);
            this.GB1_groupBox1.Controls.Add(this.LBL1_1);
            this.GB1_groupBox1.Controls.Add(this.B4_returnPayAdd);
            this.GB1_groupBox1.Controls.Add(this.B3_taxAdd);
            this.GB1_groupBox1.Controls.Add(this.B2_accountCopy);
            this.GB1_groupBox1.Controls.Add(this.B1_accountRemove);
            this.GB1_groupBox1.Controls.Add(this.B10_17);
            this.GB1_groupBox1.Controls.Add(this.DT6_dishesTaxDt);
            this.GB1_groupBox1.Controls.Add(this.TXT7_serial);
            this.GB1_groupBox1.Controls.Add(this.B9_16);
            this.GB1_groupBox1.Controls.Add(this.B101_1);
            this.GB1_groupBox1.Controls.Add(this.CMB3_codeTitle);
            this.GB1_groupBox1.Controls.Add(this.RDO1_1__t101);
            this.GB1_groupBox1.Controls.Add(this.RDO1_2__t10N);
            this.GB1_groupBox1.Controls.Add(this.RDO1_3__tNOT);
            this.GB1_groupBox1.Controls.Add(this.LBL1_1__t101);
            this.GB1_groupBox1.Controls.Add(this.CMB2_payId);
            this.GB1_groupBox1.Controls.Add(this.CMB3_codeTitle2);
            this.GB1_groupBox1.Controls.Add(this.LBL1_2__t10N);
            this.GB1_groupBox1.Controls.Add(this.LBL1_3__tNOT);
            this.GB1_groupBox1.Controls.Add(this.TXT42_returnPaySumTax);
            this.GB1_groupBox1.Controls.Add(this.TXT36_vaTaxOrImposeRid);
            this.GB1_groupBox1.Controls.Add(this.TXT37_vaTaxOrImposePer);
            this.GB1_groupBox1.Controls.Add(this.TXT4_amount);
            this.GB1_groupBox1.Controls.Add(this.LBL24_total);
            this.GB1_groupBox1.Controls.Add(this.B7_returnPayCopy);
            this.GB1_groupBox1.Controls.Add(this.B6_returnPayRemove);
            this.GB1_groupBox1.Controls.Add(this.TXT7_desc);
            this.GB1_groupBox1.Controls.Add(this.LBL3_desc);
            this.GB1_groupBox1.Controls.Add(this.LBL29_sumPayInstallmentBase);
            this.GB1_groupBox1.Controls.Add(this.LBL17_daiTotal);
            this.GB1_groupBox1.Controls.Add(this.LV1_returnPays);
            this.GB1_groupBox1.Controls.Add(this.LBL18_others);
            this.GB1_groupBox1.Controls.Add(this.LBL32_surchargeFixed);
            this.GB1_groupBox1.Controls.Add(this.LBL30_baseCost);
            this.GB1_groupBox1.Controls.Add(this.LBL14_surchargeNum);
            this.GB1_groupBox1.Controls.Add(this.LBL16_noCalcurate);
            this.GB1_groupBox1.Controls.Add(this.GB_land);
            this.GB1_groupBox1.Controls.Add(this.PNL2);
            this.GB1_groupBox1.Location = new System.Drawing.Point(12, 12);
            this.GB1_groupBox1.Name = "GB1_groupBox1";
            this.GB1_groupBox1.Size = new System.Drawing.Size(870, 494);
            this.GB1_groupBox1.TabIndex = 0;
            this.GB1_groupBox1.TabStop = false;
            this.GB1_groupBox1.Text = "明細";
            // 
            // START1_setA
            // 
            this.START1_setA.Enabled = false;
            this.START1_setA.Image = global::EasyTaxpayer.Properties.Resources.InfoBlue_13;
            this.START1_setA.Location = new System.Drawing.Point(478, 304);
            this.START1_setA.Name = "START1_setA";
            this.START1_setA.Size = new System.Drawing.Size(21, 21);
            this.START1_setA.TabIndex = 405;
            this.TTIP1_tooltip.SetToolTip(this.START1_setA, "割合を自動設定する");
            this.START1_setA.UseVisualStyleBackColor = true;
            this.START1_setA.Click += new System.EventHandler(this.START1_setA_Click);
            // 
            // TXT12_com2
            // 
            this.TXT12_com2.AcceptNegative = false;
            this.TXT12_com2.AccessibleName = "税額確定申告経過措置";
            this.TXT12_com2.Format = "0";
            this.TXT12_com2.HasDecimal = true;
            this.TXT12_com2.Location = new System.Drawing.Point(120, 57);
            this.TXT12_com2.MaxLength = 17;
            this.TXT12_com2.Name = "TXT12_com2";
            this.TXT12_com2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TXT12_com2.Size = new System.Drawing.Size(30, 21);
            this.TXT12_com2.TabIndex = 10;
            this.TXT12_com2.Text = "0";
            this.TXT12_com2.TextChanged += new System.EventHandler(this.TXT9_12_TextChanged);
            // 
            // tLabel1
            // 
            this.tLabel1.AutoSize = true;
            this.tLabel1.Location = new System.Drawing.Point(96, 60);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(18, 13);
            this.tLabel1.TabIndex = 404;
            this.tLabel1.Text = "×";
            // 
            // IMG3_fixed
            // 
            this.IMG3_fixed.AutoSize = true;
            this.IMG3_fixed.Location = new System.Drawing.Point(156, 60);
            this.IMG3_fixed.Name = "IMG3_fixed";
            this.IMG3_fixed.Size = new System.Drawing.Size(39, 13);
            this.IMG3_fixed.TabIndex = 403;
            this.IMG3_fixed.Text = "17÷25＝";
            // 
            // TXT6_year
            // 
            this.TXT6_year.AcceptNegative = false;
            this.TXT6_year.AccessibleName = "税額確定申告経過措置";
            this.TXT6_year.Format = "0";
            this.TXT6_year.HasDecimal = true;
            this.TXT6_year.Location = new System.Drawing.Point(120, 29);
            this.TXT6_year.MaxLength = 17;
            this.TXT6_year.Name = "TXT6_year";
            this.TXT6_year.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TXT6_year.Size = new System.Drawing.Size(30, 21);
            this.TXT6_year.TabIndex = 8;
            this.TXT6_year.Text = "0";
            this.TXT6_year.TextChanged += new System.EventHandler(this.TXT6_year_TextChanged);
            // 
            // tLabel2
            // 
            this.tLabel2.AutoSize = true;
            this.tLabel2.Location = new System.Drawing.Point(96, 32);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(18, 13);
            this.tLabel2.TabIndex = 312;
            this.tLabel2.Text = "×";
            // 
            // TXT2_taxRateFixedDefault
            // 
            this.TXT2_taxRateFixedDefault.AcceptNegative = false;
            this.TXT2_taxRateFixedDefault.AccessibleName = "金額";
            this.TXT2_taxRateFixedDefault.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.TXT2_taxRateFixedDefault.Format = "c";
            this.TXT2_taxRateFixedDefault.HasDecimal = true;
            this.TXT2_taxRateFixedDefault.Location = new System.Drawing.Point(17, 83);
            this.TXT2_taxRateFixedDefault.MaxLength = 17;
            this.TXT2_taxRateFixedDefault.Name = "TXT2_taxRateFixedDefault";
            this.TXT2_taxRateFixedDefault.ReadOnly = true;
            this.TXT2_taxRateFixedDefault.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TXT2_taxRateFixedDefault.Size = new System.Drawing.Size(133, 21);
            this.TXT2_taxRateFixedDefault.TabIndex = 13;
            this.TXT2_taxRateFixedDefault.Text = "0";
            // 
            // LBL93_mainCost
            // 
            this.LBL93_mainCost.AutoSize = true;
            this.LBL93_mainCost.Location = new System.Drawing.Point(156, 86);
            this.LBL93_mainCost.Name = "LBL93_mainCost";
            this.LBL93_mainCost.Size = new System.Drawing.Size(53, 13);
            this.LBL93_mainCost.TabIndex = 306;
            this.LBL93_mainCost.Text = "主たる分：";
            // 
            // TXT92_paidTax93
            // 
            this.TXT92_paidTax93.AcceptNegative = false;
            this.TXT92_paidTax93.AccessibleName = "還付税控除地方消費税額";
            this.TXT92_paidTax93.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.TXT92_paidTax93.Format = "c";
            this.TXT92_paidTax93.HasDecimal = true;
            this.TXT92_paidTax93.Location = new System.Drawing.Point(275, 83);
            this.TXT92_paidTax93.MaxLength = 17;
            this.TXT92_paidTax93.Name = "TXT92_paidTax93";
            this.TXT92_paidTax93.ReadOnly = true;
            this.TXT92_paidTax93.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TXT92_paidTax93.Size = new System.Drawing.Size(90, 21);
            this.TXT92_paidTax93.TabIndex = 12;
            this.TXT92_paidTax93.Text = "0";
            this.TXT92_paidTax93.TextChanged += new System.EventHandler(this.TXT8_points_TextChanged);
            // 
            // LBL92_paidTax
            // 
            this.LBL92_paidTax.AutoSize = true;
            this.LBL92_paidTax.Location = new System.Drawing.Point(371, 86);
            this.LBL92_paidTax.Name = "LBL92_paidTax";
            this.LBL92_paidTax.Size = new System.Drawing.Size(60, 13);
            this.LBL92_paidTax.TabIndex = 307;
            this.LBL92_paidTax.Text = "納付分地方";
            // 
            // IMG2_rate
            // 
            this.IMG2_rate.AutoSize = true;
            this.IMG2_rate.Location = new System.Drawing.Point(156, 32);
            this.IMG2_rate.Name = "IMG2_rate";
            this.IMG2_rate.Size = new System.Drawing.Size(41, 13);
            this.IMG2_rate.TabIndex = 305;
            this.IMG2_rate.Text = "総額÷103＝";
            // 
            // B5_returnPayEdit
            // 
            this.B5_returnPayEdit.BackColor = System.Drawing.SystemColors.Control;
            this.B5_returnPayEdit.Enabled = false;
            this.B5_returnPayEdit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B5_returnPayEdit.Location = new System.Drawing.Point(99, 110);
            this.B5_returnPayEdit.Name = "B5_returnPayEdit";
            this.B5_returnPayEdit.Size = new System.Drawing.Size(76, 31);
            this.B5_returnPayEdit.TabIndex = 21;
            this.B5_returnPayEdit.Text = "編集";
            this.TTIP1_tooltip.SetToolTip(this.B5_returnPayEdit, "リストの中から入力した行のデータを直接編集して入力することが出来ます。");
            this.B5_returnPayEdit.UseVisualStyleBackColor = false;
            this.B5_returnPayEdit.Click += new System.EventHandler(this.B5_returnPayEdit_Click);
            // 
            // TXT2_no
            // 
            this.TXT2_no.AccessibleName = "申告書作成の基礎となる期間";
            this.TXT2_no.Location = new System.Drawing.Point(505, 83);
            this.TXT2_no.Multiline = true;
            this.TXT2_no.Name = "TXT2_no";
            this.TXT2_no.Size = new System.Drawing.Size(280, 33);
            this.TXT2_no.TabIndex = 14;
            // 
            // LBL1_1
            // 
            this.LBL1_1.AutoSize = true;
            this.LBL1_1.Location = new System.Drawing.Point(791, 86);
            this.LBL1_1.Name = "LBL1_1";
            this.LBL1_1.Size = new System.Drawing.Size(51, 13);
            this.LBL1_1.TabIndex = 120;
            this.LBL1_1.Text = "付記事項：";
            // 
            // B4_returnPayAdd
            // 
            this.B4_returnPayAdd.Enabled = false;
            this.B4_returnPayAdd.Image = global::EasyTaxpayer.Properties.Resources.down_2;
            this.B4_returnPayAdd.Location = new System.Drawing.Point(17, 239);
            this.B4_returnPayAdd.Name = "B4_returnPayAdd";
            this.B4_returnPayAdd.Size = new System.Drawing.Size(21, 21);
            this.B4_returnPayAdd.TabIndex = 105;
            this.B4_returnPayAdd.UseVisualStyleBackColor = true;
            this.B4_returnPayAdd.Click += new System.EventHandler(this.B4_returnPayAdd_Click);
            // 
            // B3_taxAdd
            // 
            this.B3_taxAdd.Enabled = false;
            this.B3_taxAdd.Image = global::EasyTaxpayer.Properties.Resources.down_1;
            this.B3_taxAdd.Location = new System.Drawing.Point(17, 209);
            this.B3_taxAdd.Name = "B3_taxAdd";
            this.B3_taxAdd.Size = new System.Drawing.Size(21, 21);
            this.B3_taxAdd.TabIndex = 104;
            this.B3_taxAdd.UseVisualStyleBackColor = true;
            this.B3_taxAdd.Click += new System.EventHandler(this.B3_taxAdd_Click);
            // 
            // B2_accountCopy
            // 
            this.B2_accountCopy.Enabled = false;
            this.B2_accountCopy.Image = global::EasyTaxpayer.Properties.Resources.up_1;
            this.B2_accountCopy.Location = new System.Drawing.Point(17, 179);
            this.B2_accountCopy.Name = "B2_accountCopy";
            this.B2_accountCopy.Size = new System.Drawing.Size(21, 21);
            this.B2_accountCopy.TabIndex = 103;
            this.B2_accountCopy.UseVisualStyleBackColor = true;
            this.B2_accountCopy.Click += new System.EventHandler(this.B1_accountCopy_Click);
            // 
            // B1_accountRemove
            // 
            this.B1_accountRemove.Enabled = false;
            this.B1_accountRemove.Image = global::EasyTaxpayer.Properties.Resources.up_2;
            this.B1_accountRemove.Location = new System.Drawing.Point(17, 149);
            this.B1_accountRemove.Name = "B1_accountRemove";
            this.B1_accountRemove.Size = new System.Drawing.Size(21, 21);
            this.B1_accountRemove.TabIndex = 102;
            this.B1_accountRemove.UseVisualStyleBackColor = true;
            this.B1_accountRemove.Click += new System.EventHandler(this.B1_returnPayCopy_Click);
            // 
            // B10_17
            // 
            this.B10_17.Enabled = false;
            this.B10_17.Image = global::EasyTaxpayer.Properties.Resources.Edit_13;
            this.B10_17.Location = new System.Drawing.Point(451, 56);
            this.B10_17.Name = "B10_17";
            this.B10_17.Size = new System.Drawing.Size(21, 21);
            this.B10_17.TabIndex = 17;
            this.TTIP1_tooltip.SetToolTip(this.B10_17, "編集");
            this.B10_17.UseVisualStyleBackColor = true;
            this.B10_17.Click += new System.EventHandler(this.B10_17_Click);
            // 
            // B9_16
            // 
            this.B9_16.Image = global::EasyTaxpayer.Properties.Resources.plus;
            this.B9_16.Location = new System.Drawing.Point(478, 56);
            this.B9_16.Name = "B9_16";
            this.B9_16.Size = new System.Drawing.Size(21, 21);
            this.B9_16.TabIndex = 16;
            this.TTIP1_tooltip.SetToolTip(this.B9_16, "追加");
            this.B9_16.UseVisualStyleBackColor = true;
            this.B9_16.Click += new System.EventHandler(this.B9_16_Click);
            // 
            // B101_1
            // 
            this.B101_1.Image = global::EasyTaxpayer.Properties.Resources.plus;
            this.B101_1.Location = new System.Drawing.Point(505, 304);
            this.B101_1.Name = "B101_1";
            this.B101_1.Size = new System.Drawing.Size(21, 21);
            this.B101_1.TabIndex = 204;
            this.TTIP1_tooltip.SetToolTip(this.B101_1, "追加");
            this.B101_1.UseVisualStyleBackColor = true;
            this.B101_1.Click += new System.EventHandler(this.B101_1_Click);
            // 
            // RDO1_1__t101
            // 
            this.RDO1_1__t101.AccessibleName = "RDO1_1";
            this.RDO1_1__t101.AutoSize = true;
            this.RDO1_1__t101.Location = new System.Drawing.Point(505, 32);
            this.RDO1_1__t101.Name = "RDO1_1__t101";
            this.RDO1_1__t101.Size = new System.Drawing.Size(64, 17);
            this.RDO1_1__t101.TabIndex = 2;
            this.RDO1_1__t101.Text = "納付分";
            this.RDO1_1__t101.UseVisualStyleBackColor = true;
            // 
            // RDO1_2__t10N
            // 
            this.RDO1_2__t10N.AccessibleName = "RDO1_12";
            this.RDO1_2__t10N.AutoSize = true;
            this.RDO1_2__t10N.Location = new System.Drawing.Point(612, 31);
            this.RDO1_2__t10N.Name = "RDO1_2__t10N";
            this.RDO1_2__t10N.Size = new System.Drawing.Size(72, 17);
            this.RDO1_2__t10N.TabIndex = 1;
            this.RDO1_2__t10N.Text = "修正申告";
            this.RDO1_2__t10N.UseVisualStyleBackColor = true;
            this.RDO1_2__t10N.CheckedChanged += new System.EventHandler(this.RDO1_2__t10N_CheckedChanged);
            // 
            // RDO1_3__tNOT
            // 
            this.RDO1_3__tNOT.AccessibleName = "RDO1_13";
            this.RDO1_3__tNOT.AutoSize = true;
            this.RDO1_3__tNOT.Checked = true;
            this.RDO1_3__tNOT.Location = new System.Drawing.Point(727, 31);
            this.RDO1_3__tNOT.Name = "RDO1_3__tNOT";
            this.RDO1_3__tNOT.Size = new System.Drawing.Size(56, 17);
            this.RDO1_3__tNOT.TabIndex = 0;
            this.RDO1_3__tNOT.TabStop = true;
            this.RDO1_3__tNOT.Text = "申告";
            this.RDO1_3__tNOT.UseVisualStyleBackColor = true;
            this.RDO1_3__tNOT.CheckedChanged += new System.EventHandler(this.RDO1_2__t10N_CheckedChanged);
            // 
            // LBL1_1__t101
            // 
            this.LBL1_1__t101.AutoSize = true;
            this.LBL1_1__t101.Location = new System.Drawing.Point(790, 33);
            this.LBL1_1__t101.Name = "LBL1_1__t101";
            this.LBL1_1__t101.Size = new System.Drawing.Size(58, 13);
            this.LBL1_1__t101.TabIndex = 95;
            this.LBL1_1__t101.Text = "付記事項：";
            // 
            // LBL1_2__t10N
            // 
            this.LBL1_2__t10N.AutoSize = true;
            this.LBL1_2__t10N.Location = new System.Drawing.Point(790, 60);
            this.LBL1_2__t10N.Name = "LBL1_2__t10N";
            this.LBL1_2__t10N.Size = new System.Drawing.Size(58, 13);
            this.LBL1_2__t10N.TabIndex = 94;
            this.LBL1_2__t10N.Text = "修正事由：";
            this.LBL1_2__t10N.Visible = false;
            // 
            // LBL1_3__tNOT
            // 
            this.LBL1_3__tNOT.AutoSize = true;
            this.LBL1_3__tNOT.Location = new System.Drawing.Point(790, 60);
            this.LBL1_3__tNOT.Name = "LBL1_3__tNOT";
            this.LBL1_3__tNOT.Size = new System.Drawing.Size(42, 13);
            this.LBL1_3__tNOT.TabIndex = 93;
            this.LBL1_3__tNOT.Text = "種別：*";
            // 
            // TXT42_returnPaySumTax
            // 
            this.TXT42_returnPaySumTax.AcceptNegative = true;
            this.TXT42_returnPaySumTax.AccessibleName = "用済「差引」合計";
            this.TXT42_returnPaySumTax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.TXT42_returnPaySumTax.Format = "0";
            this.TXT42_returnPaySumTax.HasDecimal = true;
            this.TXT42_returnPaySumTax.Location = new System.Drawing.Point(652, 120);
            this.TXT42_returnPaySumTax.MaxLength = 17;
            this.TXT42_returnPaySumTax.Name = "TXT42_returnPaySumTax";
            this.TXT42_returnPaySumTax.ReadOnly = true;
            this.TXT42_returnPaySumTax.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TXT42_returnPaySumTax.Size = new System.Drawing.Size(133, 21);
            this.TXT42_returnPaySumTax.TabIndex = 15;
            // 
            // LBL24_total
            // 
            this.LBL24_total.AutoSize = true;
            this.LBL24_total.Location = new System.Drawing.Point(792, 279);
            this.LBL24_total.Name = "LBL24_total";
            this.LBL24_total.Size = new System.Drawing.Size(70, 13);
            this.LBL24_total.TabIndex = 84;
            this.LBL24_total.Text = "用済「差引」額";
            // 
            // B7_returnPayCopy
            // 
            this.B7_returnPayCopy.BackColor = System.Drawing.SystemColors.Control;
            this.B7_returnPayCopy.Enabled = false;
            this.B7_returnPayCopy.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B7_returnPayCopy.Location = new System.Drawing.Point(17, 110);
            this.B7_returnPayCopy.Name = "B7_returnPayCopy";
            this.B7_returnPayCopy.Size = new System.Drawing.Size(76, 31);
            this.B7_returnPayCopy.TabIndex = 22;
            this.B7_returnPayCopy.Text = "複写";
            this.TTIP1_tooltip.SetToolTip(this.B7_returnPayCopy, "複写");
            this.B7_returnPayCopy.UseVisualStyleBackColor = false;
            this.B7_returnPayCopy.Click += new System.EventHandler(this.B7_returnPayCopy_Click);
            // 
            // B6_returnPayRemove
            // 
            this.B6_returnPayRemove.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.B6_returnPayRemove.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B6_returnPayRemove.Location = new System.Drawing.Point(181, 110);
            this.B6_returnPayRemove.Name = "B6_returnPayRemove";
            this.B6_returnPayRemove.Size = new System.Drawing.Size(184, 31);
            this.B6_returnPayRemove.TabIndex = 20;
            this.B6_returnPayRemove.Text = "用済「差引」額合計表";
            this.B6_returnPayRemove.UseVisualStyleBackColor = false;
            this.B6_returnPayRemove.Click += new System.EventHandler(this.B6_returnPayRemove_Click);
            // 
            // TXT7_desc
            // 
            this.TXT7_desc.AccessibleName = "付記事項";
            this.TXT7_desc.Location = new System.Drawing.Point(505, 331);
            this.TXT7_desc.Multiline = true;
            this.TXT7_desc.Name = "TXT7_desc";
            this.TXT7_desc.Size = new System.Drawing.Size(281, 33);
            this.TXT7_desc.TabIndex = 205;
            // 
            // LBL3_desc
            // 
            this.LBL3_desc.AutoSize = true;
            this.LBL3_desc.Location = new System.Drawing.Point(792, 334);
            this.LBL3_desc.Name = "LBL3_desc";
            this.LBL3_desc.Size = new System.Drawing.Size(51, 13);
            this.LBL3_desc.TabIndex = 76;
            this.LBL3_desc.Text = "付記事項";
            // 
            // LBL29_sumPayInstallmentBase
            // 
            this.LBL29_sumPayInstallmentBase.AutoSize = true;
            this.LBL29_sumPayInstallmentBase.Location = new System.Drawing.Point(791, 306);
            this.LBL29_sumPayInstallmentBase.Name = "LBL29_sumPayInstallmentBase";
            this.LBL29_sumPayInstallmentBase.Size = new System.Drawing.Size(68, 13);
            this.LBL29_sumPayInstallmentBase.TabIndex = 70;
            this.LBL29_sumPayInstallmentBase.Text = "端数処理区分";
            // 
            // LBL17_daiTotal
            // 
            this.LBL17_daiTotal.AutoSize = true;
            this.LBL17_daiTotal.Location = new System.Drawing.Point(619, 278);
            this.LBL17_daiTotal.Name = "LBL17_daiTotal";
            this.LBL17_daiTotal.Size = new System.Drawing.Size(32, 13);
            this.LBL17_daiTotal.TabIndex = 67;
            this.LBL17_daiTotal.Text = "合計：";
            // 
            // LV1_returnPays
            // 
            this.LV1_returnPays.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LV1_returnPays.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.L0_no,
            this.PAY_ID產生元,
            this.TAX_ID稅額端數処理,
            this.BASE_COST課税土地譲渡等対価,
            this.V_ATAXRATE_CALC特別税率,
            this.COST課税土地譲渡等対価,
            this.TAX_RATE税率選択,
            this.TAX税額,
            this.VA_TAX_PER割賦譲渡等特別税額継続,
            this.VA_TAX_NO割賦譲渡等特別税額等});
            this.LV1_returnPays.FullRowSelect = true;
            this.LV1_returnPays.GridLines = true;
            this.LV1_returnPays.HideSelection = false;
            this.LV1_returnPays.Location = new System.Drawing.Point(44, 147);
            this.LV1_returnPays.MultiSelect = false;
            this.LV1_returnPays.Name = "LV1_returnPays";
            this.LV1_returnPays.RightToLeftLayout = true;
            this.LV1_returnPays.Size = new System.Drawing.Size(826, 113);
            this.LV1_returnPays.TabIndex = 101;
            this.LV1_returnPays.UseCompatibleStateImageBehavior = false;
            this.LV1_returnPays.View = System.Windows.Forms.View.Details;
            this.LV1_returnPays.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.LV1_returnPays_ColumnClick);
            this.LV1_returnPays.SelectedIndexChanged += new System.EventHandler(this.LV1_returnPays_SelectedIndexChanged);
            this.LV1_returnPays.DoubleClick += new System.EventHandler(this.B5_returnPayEdit_Click);
            // 
            // L0_no
            // 
            this.L0_no.Text = "No";
            this.L0_no.Width = 35;
            // 
            // PAY_ID產生元
            // 
            this.PAY_ID產生元.Text = "課税資産譲渡等総額";
            this.PAY_ID產生元.Width = 180;
            // 
            // TAX_ID稅額端數処理
            // 
            this.TAX_ID稅額端數処理.Text = "端数処理";
            this.TAX_ID稅額端數処理.Width = 50;
            // 
            // BASE_COST課税土地譲渡等対価
            // 
            this.BASE_COST課税土地譲渡等対価.Text = "土地譲渡対価";
            this.BASE_COST課税土地譲渡等対価.Width = 50;
            // 
            // V_ATAXRATE_CALC特別税率
            // 
            this.V_ATAXRATE_CALC特別税率.Text = "特別税率";
            this.V_ATAXRATE_CALC特別税率.Width = 70;
            // 
            // COST課税土地譲渡等対価
            // 
            this.COST課税土地譲渡等対価.Text = "數式調整額";
            this.COST課税土地譲渡等対価.Width = 80;
            // 
            // TAX_RATE税率選択
            // 
            this.TAX_RATE税率選択.Text = "税率選択";
            // 
            // TAX税額
            // 
            this.TAX税額.Text = "税額";
            // 
            // VA_TAX_PER割賦譲渡等特別税額継続
            // 
            this.VA_TAX_PER割賦譲渡等特別税額継続.Text = "分納税 - 継続取引";
            this.VA_TAX_PER割賦譲渡等特別税額継続.Width = 90;
            // 
            // VA_TAX_NO割賦譲渡等特別税額等
            // 
            this.VA_TAX_NO割賦譲渡等特別税額等.Text = "分納税 - 回数";
            this.VA_TAX_NO割賦譲渡等特別税額等.Width = 120;
            // 
            // LBL18_others
            // 
            this.LBL18_others.AutoSize = true;
            this.LBL18_others.Location = new System.Drawing.Point(792, 124);
            this.LBL18_others.Name = "LBL18_others";
            this.LBL18_others.Size = new System.Drawing.Size(49, 13);
            this.LBL18_others.TabIndex = 56;
            this.LBL18_others.Text = "その他：";
            // 
            // LBL32_surchargeFixed
            // 
            this.LBL32_surchargeFixed.AutoSize = true;
            this.LBL32_surchargeFixed.Location = new System.Drawing.Point(371, 59);
            this.LBL32_surchargeFixed.Name = "LBL32_surchargeFixed";
            this.LBL32_surchargeFixed.Size = new System.Drawing.Size(61, 13);
            this.LBL32_surchargeFixed.TabIndex = 57;
            this.LBL32_surchargeFixed.Text = "消費増税額";
            // 
            // LBL30_baseCost
            // 
            this.LBL30_baseCost.Location = new System.Drawing.Point(591, 124);
            this.LBL30_baseCost.Name = "LBL30_baseCost";
            this.LBL30_baseCost.Size = new System.Drawing.Size(55, 13);
            this.LBL30_baseCost.TabIndex = 56;
            // 
            // LBL14_surchargeNum
            // 
            this.LBL14_surchargeNum.AutoSize = true;
            this.LBL14_surchargeNum.Location = new System.Drawing.Point(371, 32);
            this.LBL14_surchargeNum.Name = "LBL14_surchargeNum";
            this.LBL14_surchargeNum.Size = new System.Drawing.Size(66, 13);
            this.LBL14_surchargeNum.TabIndex = 56;
            this.LBL14_surchargeNum.Text = "割賦売上別";
            // 
            // LBL16_noCalcurate
            // 
            this.LBL16_noCalcurate.AutoSize = true;
            this.LBL16_noCalcurate.Location = new System.Drawing.Point(790, 60);
            this.LBL16_noCalcurate.Name = "LBL16_noCalcurate";
            this.LBL16_noCalcurate.Size = new System.Drawing.Size(50, 13);
            this.LBL16_noCalcurate.TabIndex = 98;
            this.LBL16_noCalcurate.Text = "申告除外";
            this.LBL16_noCalcurate.Visible = false;
            // 
            // GB_land
            // 
            this.GB_land.Controls.Add(this.P1);
            this.GB_land.Controls.Add(this.TXT用済数字1払済消費税等);
            this.GB_land.Controls.Add(this.LBL22_sumPaid);
            this.GB_land.Controls.Add(this.CMB37_returnPayId);
            this.GB_land.Controls.Add(this.TXT7_date);
            this.GB_land.Controls.Add(this.CMB5_periodTitle);
            this.GB_land.Location = new System.Drawing.Point(8, 260);
            this.GB_land.Name = "GB_land";
            this.GB_land.Size = new System.Drawing.Size(464, 225);
            this.GB_land.TabIndex = 400;
            this.GB_land.TabStop = false;
            // 
            // P1
            // 
            this.P1.Controls.Add(this.LV_land);
            this.P1.Controls.Add(this.TS_land);
            this.P1.Controls.Add(this.SS_land);
            this.P1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P1.Location = new System.Drawing.Point(3, 73);
            this.P1.Name = "P1";
            this.P1.Size = new System.Drawing.Size(458, 149);
            this.P1.TabIndex = 311;
            // 
            // LV_land
            // 
            this.LV_land.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.L_no,
            this.L_areaLand,
            this.L_eval,
            this.L_gain,
            this.L_cost,
            this.L_other});
            this.LV_land.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LV_land.FullRowSelect = true;
            this.LV_land.GridLines = true;
            this.LV_land.HideSelection = false;
            this.LV_land.Location = new System.Drawing.Point(0, 25);
            this.LV_land.Name = "LV_land";
            this.LV_land.RightToLeftLayout = true;
            this.LV_land.Size = new System.Drawing.Size(458, 102);
            this.LV_land.TabIndex = 69;
            this.LV_land.UseCompatibleStateImageBehavior = false;
            this.LV_land.View = System.Windows.Forms.View.Details;
            this.LV_land.SelectedIndexChanged += new System.EventHandler(this.LV_land_SelectedIndexChanged);
            this.LV_land.Click += new System.EventHandler(this.LV_land_SelectedIndexChanged);
            // 
            // L_no
            // 
            this.L_no.Text = "No";
            // 
            // L_areaLand
            // 
            this.L_areaLand.Text = "所在地等";
            this.L_areaLand.Width = 70;
            // 
            // L_eval
            // 
            this.L_eval.Text = "取得代金";
            this.L_eval.Width = 80;
            // 
            // L_gain
            // 
            this.L_gain.Text = "平成元年評価額";
            this.L_gain.Width = 70;
            // 
            // L_cost
            // 
            this.L_cost.Text = "減算取得価額";
            this.L_cost.Width = 80;
            // 
            // L_other
            // 
            this.L_other.Text = "減算額";
            this.L_other.Width = 80;
            // 
            // TS_land
            // 
            this.TS_land.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TS_land.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.L_A,
            this.L_R,
            this.L_E});
            this.TS_land.Location = new System.Drawing.Point(0, 0);
            this.TS_land.Name = "TS_land";
            this.TS_land.Size = new System.Drawing.Size(458, 25);
            this.TS_land.TabIndex = 68;
            this.TS_land.Text = "TS1";
            // 
            // L_A
            // 
            this.L_A.Image = global::EasyTaxpayer.Properties.Resources.Add_16;
            this.L_A.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.L_A.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.L_A.Name = "L_A";
            this.L_A.Size = new System.Drawing.Size(52, 22);
            this.L_A.Text = "追加";
            this.L_A.ToolTipText = "追加";
            this.L_A.Click += new System.EventHandler(this.L_A_Click);
            // 
            // L_R
            // 
            this.L_R.Enabled = false;
            this.L_R.Image = global::EasyTaxpayer.Properties.Resources.Delete_16;
            this.L_R.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.L_R.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.L_R.Name = "L_R";
            this.L_R.Size = new System.Drawing.Size(52, 22);
            this.L_R.Text = "取消";
            this.L_R.ToolTipText = "取消";
            this.L_R.Click += new System.EventHandler(this.L_R_Click);
            // 
            // L_E
            // 
            this.L_E.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.L_E.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.L_E.Image = global::EasyTaxpayer.Properties.Resources.Resize_16;
            this.L_E.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.L_E.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.L_E.Name = "L_E";
            this.L_E.Size = new System.Drawing.Size(23, 22);
            this.L_E.Text = "エクスポート";
            this.L_E.Click += new System.EventHandler(this.L_E_Click);
            // 
            // SS_land
            // 
            this.SS_land.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SS_land.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.L_count,
            this.L_cid,
            this.L_cname,
            this.L_res1,
            this.L_res2,
            this.L_res3});
            this.SS_land.Location = new System.Drawing.Point(0, 127);
            this.SS_land.Name = "SS_land";
            this.SS_land.Size = new System.Drawing.Size(458, 22);
            this.SS_land.TabIndex = 70;
            this.SS_land.Text = "SS1";
            // 
            // L_count
            // 
            this.L_count.Name = "L_count";
            this.L_count.Size = new System.Drawing.Size(36, 17);
            this.L_count.Text = "0個";
            // 
            // L_cid
            // 
            this.L_cid.Name = "L_cid";
            this.L_cid.Size = new System.Drawing.Size(0, 17);
            // 
            // L_cname
            // 
            this.L_cname.Name = "L_cname";
            this.L_cname.Size = new System.Drawing.Size(12, 17);
            this.L_cname.Text = "-";
            // 
            // L_res1
            // 
            this.L_res1.Name = "L_res1";
            this.L_res1.Size = new System.Drawing.Size(52, 17);
            this.L_res1.Text = "リスト：0";
            // 
            // L_res2
            // 
            this.L_res2.Name = "L_res2";
            this.L_res2.Size = new System.Drawing.Size(12, 17);
            this.L_res2.Text = "-";
            // 
            // L_res3
            // 
            this.L_res3.Name = "L_res3";
            this.L_res3.Size = new System.Drawing.Size(54, 17);
            this.L_res3.Text = "Modified";
            // 
            // TXT用済数字1払済消費税等
            // 
            this.TXT用済数字1払済消費税等.AccessibleName = "摘要";
            this.TXT用済数字1払済消費税等.Location = new System.Drawing.Point(36, 44);
            this.TXT用済数字1払済消費税等.Multiline = true;
            this.TXT用済数字1払済消費税等.Name = "TXT用済数字1払済消費税等";
            this.TXT用済数字1払済消費税等.Size = new System.Drawing.Size(322, 20);
            this.TXT用済数字1払済消費税等.TabIndex = 310;
            // 
            // LBL22_sumPaid
            // 
            this.LBL22_sumPaid.AutoSize = true;
            this.LBL22_sumPaid.Location = new System.Drawing.Point(364, 45);
            this.LBL22_sumPaid.Name = "LBL22_sumPaid";
            this.LBL22_sumPaid.Size = new System.Drawing.Size(51, 13);
            this.LBL22_sumPaid.TabIndex = 307;
            this.LBL22_sumPaid.Text = "用済「差引」地方付税額：";
            // 
            // TXT7_date
            // 
            this.TXT7_date.AccessibleName = "区分";
            this.TXT7_date.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.TXT7_date.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TXT7_date.FormattingEnabled = true;
            this.TXT7_date.Items.AddRange(new object[] {
            "項目1",
            "項目2",
            "項目3",
            "項目4"});
            this.TXT7_date.Location = new System.Drawing.Point(200, 15);
            this.TXT7_date.Name = "TXT7_date";
            this.TXT7_date.Size = new System.Drawing.Size(158, 21);
            this.TXT7_date.TabIndex = 308;
            this.TXT7_date.SelectedIndexChanged += new System.EventHandler(this.TXT7_date_SelectedIndexChanged);
            // 
            // CMB5_periodTitle
            // 
            this.CMB5_periodTitle.AutoSize = true;
            this.CMB5_periodTitle.Location = new System.Drawing.Point(364, 18);
            this.CMB5_periodTitle.Name = "CMB5_periodTitle";
            this.CMB5_periodTitle.Size = new System.Drawing.Size(59, 13);
            this.CMB5_periodTitle.TabIndex = 306;
            this.CMB5_periodTitle.Text = "平成元年";
            // 
            // PNL2
            // 
            this.PNL2.Controls.Add(this.TXT43_sumPayInstallmentFormula);
            this.PNL2.Controls.Add(this.LBL35_sumPayTax);
            this.PNL2.Controls.Add(this.LBL21_splitPay);
            this.PNL2.Controls.Add(this.LBL25_total);
            this.PNL2.Controls.Add(this.LBL19_cushion);
            this.PNL2.Controls.Add(this.tLabel3);
            this.PNL2.Controls.Add(this.tLabel4);
            this.PNL2.Controls.Add(this.MTXT5_tax);
            this.PNL2.Controls.Add(this.TXT13_surchargeR);
            this.PNL2.Controls.Add(this.TXT41_sumPayInstallmentBase);
            this.PNL2.Controls.Add(this.TXT38_vaTaxOrImposeNo);
            this.PNL2.Controls.Add(this.TXT56_collectPay);
            this.PNL2.Location = new System.Drawing.Point(523, 357);
            this.PNL2.Name = "PNL2";
            this.PNL2.Size = new System.Drawing.Size(330, 135);
            this.PNL2.TabIndex = 300;
            // 
            // TXT43_sumPayInstallmentFormula
            // 
            this.TXT43_sumPayInstallmentFormula.AcceptNegative = false;
            this.TXT43_sumPayInstallmentFormula.AccessibleName = "還付税控除地方消費税額";
            this.TXT43_sumPayInstallmentFormula.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.TXT43_sumPayInstallmentFormula.Format = "c";
            this.TXT43_sumPayInstallmentFormula.HasDecimal = true;
            this.TXT43_sumPayInstallmentFormula.Location = new System.Drawing.Point(77, 12);
            this.TXT43_sumPayInstallmentFormula.MaxLength = 17;
            this.TXT43_sumPayInstallmentFormula.Name = "TXT43_sumPayInstallmentFormula";
            this.TXT43_sumPayInstallmentFormula.ReadOnly = true;
            this.TXT43_sumPayInstallmentFormula.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TXT43_sumPayInstallmentFormula.Size = new System.Drawing.Size(185, 21);
            this.TXT43_sumPayInstallmentFormula.TabIndex = 206;
            this.TXT43_sumPayInstallmentFormula.Text = "0";
            // 
            // LBL35_sumPayTax
            // 
            this.LBL35_sumPayTax.AutoSize = true;
            this.LBL35_sumPayTax.Location = new System.Drawing.Point(268, 15);
            this.LBL35_sumPayTax.Name = "LBL35_sumPayTax";
            this.LBL35_sumPayTax.Size = new System.Drawing.Size(60, 13);
            this.LBL35_sumPayTax.TabIndex = 59;
            this.LBL35_sumPayTax.Text = "地方消費税額：";
            // 
            // LBL21_splitPay
            // 
            this.LBL21_splitPay.AutoSize = true;
            this.LBL21_splitPay.Location = new System.Drawing.Point(268, 42);
            this.LBL21_splitPay.Name = "LBL21_splitPay";
            this.LBL21_splitPay.Size = new System.Drawing.Size(41, 13);
            this.LBL21_splitPay.TabIndex = 72;
            this.LBL21_splitPay.Text = "月　数：";
            // 
            // LBL25_total
            // 
            this.LBL25_total.AutoSize = true;
            this.LBL25_total.Location = new System.Drawing.Point(268, 96);
            this.LBL25_total.Name = "LBL25_total";
            this.LBL25_total.Size = new System.Drawing.Size(60, 13);
            this.LBL25_total.TabIndex = 59;
            this.LBL25_total.Text = "合計税額（納付）";
            // 
            // LBL19_cushion
            // 
            this.LBL19_cushion.AutoSize = true;
            this.LBL19_cushion.Location = new System.Drawing.Point(268, 69);
            this.LBL19_cushion.Name = "LBL19_cushion";
            this.LBL19_cushion.Size = new System.Drawing.Size(39, 13);
            this.LBL19_cushion.TabIndex = 75;
            this.LBL19_cushion.Text = "切上額：";
            // 
            // tLabel3
            // 
            this.tLabel3.AutoSize = true;
            this.tLabel3.Location = new System.Drawing.Point(201, 70);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Size = new System.Drawing.Size(18, 13);
            this.tLabel3.TabIndex = 86;
            this.tLabel3.Text = "×";
            // 
            // tLabel4
            // 
            this.tLabel4.AutoSize = true;
            this.tLabel4.Location = new System.Drawing.Point(201, 43);
            this.tLabel4.Name = "tLabel4";
            this.tLabel4.Size = new System.Drawing.Size(18, 13);
            this.tLabel4.TabIndex = 86;
            this.tLabel4.Text = "×";
            // 
            // TXT13_surchargeR
            // 
            this.TXT13_surchargeR.AcceptNegative = false;
            this.TXT13_surchargeR.AccessibleName = "消費増税額";
            this.TXT13_surchargeR.Format = "0";
            this.TXT13_surchargeR.HasDecimal = true;
            this.TXT13_surchargeR.Location = new System.Drawing.Point(225, 66);
            this.TXT13_surchargeR.MaxLength = 17;
            this.TXT13_surchargeR.Name = "TXT13_surchargeR";
            this.TXT13_surchargeR.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TXT13_surchargeR.Size = new System.Drawing.Size(37, 21);
            this.TXT13_surchargeR.TabIndex = 209;
            this.TXT13_surchargeR.Text = "0";
            this.TXT13_surchargeR.TextChanged += new System.EventHandler(this.TXT13_surchargeR_TextChanged);
            // 
            // TXT41_sumPayInstallmentBase
            // 
            this.TXT41_sumPayInstallmentBase.AcceptNegative = false;
            this.TXT41_sumPayInstallmentBase.AccessibleName = "地方消費税額基数";
            this.TXT41_sumPayInstallmentBase.Format = "0";
            this.TXT41_sumPayInstallmentBase.HasDecimal = true;
            this.TXT41_sumPayInstallmentBase.Location = new System.Drawing.Point(225, 39);
            this.TXT41_sumPayInstallmentBase.MaxLength = 17;
            this.TXT41_sumPayInstallmentBase.Name = "TXT41_sumPayInstallmentBase";
            this.TXT41_sumPayInstallmentBase.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TXT41_sumPayInstallmentBase.Size = new System.Drawing.Size(37, 21);
            this.TXT41_sumPayInstallmentBase.TabIndex = 207;
            this.TXT41_sumPayInstallmentBase.Text = "0";
            this.TXT41_sumPayInstallmentBase.TextChanged += new System.EventHandler(this.T155_41_TextChanged);
            // 
            // TXT56_collectPay
            // 
            this.TXT56_collectPay.AcceptNegative = false;
            this.TXT56_collectPay.AccessibleName = "納付額";
            this.TXT56_collectPay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.TXT56_collectPay.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TXT56_collectPay.Format = "c";
            this.TXT56_collectPay.HasDecimal = true;
            this.TXT56_collectPay.Location = new System.Drawing.Point(77, 93);
            this.TXT56_collectPay.MaxLength = 17;
            this.TXT56_collectPay.Name = "TXT56_collectPay";
            this.TXT56_collectPay.ReadOnly = true;
            this.TXT56_collectPay.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TXT56_collectPay.Size = new System.Drawing.Size(185, 33);
            this.TXT56_collectPay.TabIndex = 211;
            this.TXT56_collectPay.Text = "0";
            // 
            // C1_continued
            // 
            this.C1_continued.AccessibleName = "C_106";
            this.C1_continued.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.C1_continued.AutoSize = true;
            this.C1_continued.Checked = true;
            this.C1_continued.CheckState = System.Windows.Forms.CheckState.Checked;
            this.C1_continued.Location = new System.Drawing.Point(12, 516);
            this.C1_continued.Name = "C1_continued";
            this.C1_continued.Size = new System.Drawing.Size(215, 17);
            this.C1_continued.TabIndex = 4;
            this.C1_continued.Text = "继续填报";
            this.C1_continued.UseVisualStyleBackColor = true;
            // 
            // IMG1_msg
            // 
            this.IMG1_msg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.IMG1_msg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.IMG1_msg.Location = new System.Drawing.Point(0, 542);
            this.IMG1_msg.Name = "IMG1_msg";
            this.IMG1_msg.Size = new System.Drawing.Size(894, 5);
            this.IMG1_msg.TabIndex = 17;
            this.IMG1_msg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // START3_return
            // 
            this.START3_return.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.START3_return.Location = new System.Drawing.Point(595, 512);
            this.START3_return.Name = "START3_return";
            this.START3_return.Size = new System.Drawing.Size(125, 23);
            this.START3_return.TabIndex = 18;
            this.START3_return.Text = "入力履歴を読み込む";
            this.START3_return.UseVisualStyleBackColor = true;
            this.START3_return.Click += new System.EventHandler(this.START3_return_Click);
            // 
            // EP5_tooltip
            // 
            this.EP5_tooltip.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.EP5_tooltip.Font = new System.Drawing.Font("Tahoma", 9F);
            this.EP5_tooltip.OwnerDraw = true;
            // 
            // LBL43_attention
            // 
            this.LBL43_attention.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.LBL43_attention.AutoSize = true;
            this.LBL43_attention.ForeColor = System.Drawing.Color.Blue;
            this.LBL43_attention.Location = new System.Drawing.Point(267, 517);
            this.LBL43_attention.Name = "LBL43_attention";
            this.LBL43_attention.Size = new System.Drawing.Size(164, 13);
            this.LBL43_attention.TabIndex = 308;
            this.LBL43_attention.Text = "消費税と地方消費税の経理処理";
            // 
            // B3_reserveRegister
            // 
            this.B3_reserveRegister.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.B3_reserveRegister.Location = new System.Drawing.Point(464, 512);
            this.B3_reserveRegister.Name = "B3_reserveRegister";
            this.B3_reserveRegister.Size = new System.Drawing.Size(125, 23);
            this.B3_reserveRegister.TabIndex = 18;
            this.B3_reserveRegister.Text = "予備を追加…";
            this.B3_reserveRegister.UseVisualStyleBackColor = true;
            this.B3_reserveRegister.Click += new System.EventHandler(this.CMB6_period_Click);
            // 
            // ReturnAddForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.B2_cancel;
            this.ClientSize = new System.Drawing.Size(894, 547);
            this.Controls.Add(this.LBL43_attention);
            this.Controls.Add(this.B3_reserveRegister);
            this.Controls.Add(this.START3_return);
            this.Controls.Add(this.IMG1_msg);
            this.Controls.Add(this.C1_continued);
            this.Controls.Add(this.GB1_groupBox1);
            this.Controls.Add(this.B1_ok);
            this.Controls.Add(this.B2_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReturnAddForm";
            this.Text = "追加：用済不動産取得額等等減算控除額";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReturnAddForm_FormClosing);
            this.Load += new System.EventHandler(this.V2_添加Form_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.V2_Form_KeyDown);
            this.GB1_groupBox1.ResumeLayout(false);
            this.GB1_groupBox1.PerformLayout();
            this.GB_land.ResumeLayout(false);
            this.GB_land.PerformLayout();
            this.P1.ResumeLayout(false);
            this.P1.PerformLayout();
            this.TS_land.ResumeLayout(false);
            this.TS_land.PerformLayout();
            this.SS_land.ResumeLayout(false);
            this.SS_land.PerformLayout();
            this.PNL2.ResumeLayout(false);
            this.PNL2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
