using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace EasyTaxpayer.Factor
{
	public partial class SellAddQuickForm : LocalForm
	{
		/// <summary>
		/// Layout stays suspended until every control is set; txtDJH, cmbDJLXDM and cmbBMBBBZL
		/// overlap.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SellAddQuickForm));
            this.styleValidator = new ValidatorExtender(this.components);
            this.cmbUF = new EasyCompletionComboBox();
            this.entryValidator = new ValidatorExtender(this.components);
            this.txtDJH = new TextBox();
            this.cmbDJLXDM = new EasyCompletionComboBox();
            this.cmbBMBBBZL = new EasyCompletionComboBox();
            this.txtZZSE = new NumericTextBox();
            this.txtZE = new NumericTextBox();
            this.txtSL = new NumericTextBox();
            this.txtSE = new NumericTextBox();
            this.toolTip = new ToolTip(this.components);
            this.btnEdit = new Button();
            this.btnPlus = new Button();
            this.btnPlus2 = new Button();
            this.btnStockSale = new Button();
            this.btnStockSave = new Button();
            this.btnIconEdit = new Button();
            this.btnIconEdit2 = new Button();
            this.btnSave = new Button();
            this.splitContainer1 = new SplitContainer();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.groupBox2 = new GroupBox();
            this.label31 = new Label();
            this.txtYFXFM = new TextBox();
            this.txtSLKDD = new NumericTextBox();
            this.label36 = new Label();
            this.label35 = new Label();
            this.txtZSDSL = new NumericTextBox();
            this.label27 = new Label();
            this.txtWSCSE = new NumericTextBox();
            this.label24 = new Label();
            this.txtWSDJ = new NumericTextBox();
            this.label9 = new Label();
            this.label28 = new Label();
            this.txtZSDSE = new NumericTextBox();
            this.label13 = new Label();
            this.rbnImport = new RadioButton();
            this.label7 = new Label();
            this.lblBxbh = new Label();
            this.label12 = new Label();
            this.label15 = new Label();
            this.rbnInput = new RadioButton();
            this.rbnImportReport = new RadioButton();
            this.label23 = new Label();
            this.label22 = new Label();
            this.label17 = new Label();
            this.label88 = new Label();
            this.btnLeft = new Button();
            this.listView1 = new ListView();
            this.colIndex = new ColumnHeader();
            this.colName = new ColumnHeader();
            this.colQuantity = new ColumnHeader();
            this.colPrice = new ColumnHeader();
            this.colAmount = new ColumnHeader();
            this.colDeduction = new ColumnHeader();
            this.colDiscount = new ColumnHeader();
            this.colSubsidy = new ColumnHeader();
            this.colCode = new ColumnHeader();
            this.colOrderNo = new ColumnHeader();
            this.toolStrip1 = new ToolStrip();
            this.tsbNew = new ToolStripButton();
            this.tsbEdit = new ToolStripButton();
            this.tsbRemove = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.btnTop = new ToolStripButton();
            this.btnUp = new ToolStripButton();
            this.btnDown = new ToolStripButton();
            this.btnBottom = new ToolStripButton();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.chbSendMessage = new ToolStripCheckBox();
            this.chbZero = new ToolStripCheckBox();
            this.tsbDetail = new ToolStripButton();
            this.tscEntryRows = new ToolStripComboBox();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.btnRed = new Button();
            this.btnMirage = new Button();
            this.btnClear = new Button();
            this.btnStockSave2 = new Button();
            this.btnStockSale2 = new Button();
            this.staticLogo = new Button();
            this.toolStrip2 = new ToolStrip();
            this.tslReceipt = new ToolStripLabel();
            this.tsbAmendment = new ToolStripButton();
            this.tsbSendToPool = new ToolStripButton();
            this.tsbMultiplyInvoicing = new ToolStripButton();
            this.tsbDraft = new ToolStripButton();
            this.tsbDraftSave = new ToolStripButton();
            this.easyToolTip = new EasyToolTip();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // styleValidator
            // 
            this.styleValidator.ValidatePro += new EventHandler<ValidateProEventArgs>(this.styleValidator_ValidatePro);
            // 
            // cmbUF
            // 
            this.cmbUF.AccessibleName = "UF";
            this.cmbUF.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cmbUF.DropDownHeight = 300;
            this.cmbUF.FormattingEnabled = true;
            this.cmbUF.HighlightMatches = false;
            this.cmbUF.IntegralHeight = false;
            this.cmbUF.Location = new Point(67, 182);
            this.cmbUF.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.cmbUF.Name = "UF";
            this.styleValidator.SetRequired(this.cmbUF, true);
            this.cmbUF.Size = new Size(262, 21);
            this.cmbUF.TabIndex = 101;
            this.cmbUF.SelectedIndexChanged += new EventHandler(this.cmbUF_SelectedIndexChanged);
            // 
            // entryValidator
            // 
            this.entryValidator.ValidatePro +=new EventHandler<ValidateProEventArgs>(this.entryValidator_ValidatePro);
            // 
            // txtDJH
            // 
            this.txtDJH.AccessibleName = "DJH";
            this.txtDJH.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtDJH.Location = new Point(94, 49);
            this.txtDJH.Name = "DJH";
            this.entryValidator.SetRequired(this.txtDJH, true);
            this.txtDJH.Size = new Size(235, 21);
            this.txtDJH.TabIndex = 2;
            this.txtDJH.TextAlign = HorizontalAlignment.Right;
            this.txtDJH.KeyUp +=new KeyEventHandler(this.txtDJH_KeyUp);
            // 
            // cmbDJLXDM
            // 
            this.cmbDJLXDM.AccessibleName = "DJLXDM";
            this.cmbDJLXDM.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cmbDJLXDM.DropDownWidth = 320;
            this.cmbDJLXDM.Enabled = false;
            this.cmbDJLXDM.FormattingEnabled = true;
            this.cmbDJLXDM.HighlightMatches = false;
            this.cmbDJLXDM.Location = new Point(94, 49);
            this.cmbDJLXDM.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.cmbDJLXDM.Name = "DJLXDM";
            this.entryValidator.SetRequired(this.cmbDJLXDM, true);
            this.cmbDJLXDM.Size = new Size(235, 21);
            this.cmbDJLXDM.TabIndex = 2;
            this.cmbDJLXDM.Visible = false;
            this.cmbDJLXDM.SelectedIndexChanged += new EventHandler(this.cmbDJLXDM_SelectedIndexChanged);
            // 
            // cmbBMBBBZL
            // 
            this.cmbBMBBBZL.AccessibleName = "BMBBBZL";
            this.cmbBMBBBZL.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cmbBMBBBZL.Enabled = false;
            this.cmbBMBBBZL.FormattingEnabled = true;
            this.cmbBMBBBZL.HighlightMatches = false;
            this.cmbBMBBBZL.Location = new Point(94, 49);
            this.cmbBMBBBZL.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.cmbBMBBBZL.Name = "BMBBBZL";
            this.entryValidator.SetRequired(this.cmbBMBBBZL, true);
            this.cmbBMBBBZL.Size = new Size(235, 21);
            this.cmbBMBBBZL.TabIndex = 2;
            this.cmbBMBBBZL.Visible = false;
            this.cmbBMBBBZL.SelectedIndexChanged += new EventHandler(this.cmbBMBBBZL_SelectedIndexChanged);
            // 
            // txtZZSE
            // 
            this.txtZZSE.AcceptNegative = false;
            this.txtZZSE.AccessibleName = "ZZSE";
            this.txtZZSE.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtZZSE.Format = "2";
            this.txtZZSE.HasDecimal = true;
            this.txtZZSE.Location = new Point(249, 103);
            this.txtZZSE.MaxLength = 17;
            this.txtZZSE.Name = "ZZSE";
            this.entryValidator.SetRequired(this.txtZZSE, true);
            this.txtZZSE.RightToLeft = RightToLeft.No;
            this.txtZZSE.Size = new Size(80, 21);
            this.txtZZSE.TabIndex = 7;
            this.txtZZSE.Text = "0.00";
            this.txtZZSE.TextChanged += new EventHandler(this.txtZZSE_TextChanged);
            // 
            // txtZE
            // 
            this.txtZE.AcceptNegative = false;
            this.txtZE.AccessibleName = "ZE";
            this.txtZE.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtZE.Format = "2";
            this.txtZE.HasDecimal = true;
            this.txtZE.Location = new Point(249, 76);
            this.txtZE.MaxLength = 17;
            this.txtZE.Name = "ZE";
            this.entryValidator.SetRequired(this.txtZE, true);
            this.txtZE.RightToLeft = RightToLeft.No;
            this.txtZE.Size = new Size(80, 21);
            this.txtZE.TabIndex = 6;
            this.txtZE.Text = "0.00";
            this.txtZE.TextChanged += new EventHandler(this.txtZE_TextChanged);
            // 
            // txtSL
            // 
            this.txtSL.AcceptNegative = false;
            this.txtSL.AccessibleName = "SL";
            this.txtSL.Format = "0.####";
            this.txtSL.HasDecimal = true;
            this.txtSL.Location = new Point(40, 76);
            this.txtSL.MaxLength = 17;
            this.txtSL.Name = "SL";
            this.entryValidator.SetRequired(this.txtSL, true);
            this.txtSL.RightToLeft = RightToLeft.No;
            this.txtSL.Size = new Size(70, 21);
            this.txtSL.TabIndex = 9;
            this.txtSL.Text = "0";
            this.txtSL.TextChanged += new EventHandler(this.txtSL_TextChanged);
            // 
            // txtSE
            // 
            this.txtSE.AcceptNegative = false;
            this.txtSE.AccessibleName = "SE";
            this.txtSE.Format = "0.####";
            this.txtSE.HasDecimal = true;
            this.txtSE.Location = new Point(40, 103);
            this.txtSE.MaxLength = 17;
            this.txtSE.Name = "SE";
            this.entryValidator.SetRequired(this.txtSE, true);
            this.txtSE.RightToLeft = RightToLeft.No;
            this.txtSE.Size = new Size(70, 21);
            this.txtSE.TabIndex = 11;
            this.txtSE.Text = "0";
            this.txtSE.TextChanged += new EventHandler(this.txtSL_TextChanged);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnEdit.Enabled = false;
            this.btnEdit.Image = global::EasyTaxpayer.Properties.Resources.Edit_13;
            this.btnEdit.Location = new Point(40, 49);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(21, 21);
            this.btnEdit.TabIndex = 16;
            toolTip.SetToolTip(this.btnEdit, "编辑");
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // btnPlus
            // 
            this.btnPlus.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnPlus.Image = global::EasyTaxpayer.Properties.Resources.plus;
            this.btnPlus.Location = new Point(67, 49);
            this.btnPlus.Name = "btnPlus";
            this.btnPlus.Size = new Size(21, 21);
            this.btnPlus.TabIndex = 15;
            toolTip.SetToolTip(this.btnPlus, "添加客户");
            this.btnPlus.UseVisualStyleBackColor = true;
            this.btnPlus.Click += new EventHandler(this.btnPlus_Click);
            // 
            // btnPlus2
            // 
            this.btnPlus2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnPlus2.Image = global::EasyTaxpayer.Properties.Resources.plus;
            this.btnPlus2.Location = new Point(40, 182);
            this.btnPlus2.Name = "btnPlus2";
            this.btnPlus2.Size = new Size(21, 21);
            this.btnPlus2.TabIndex = 102;
            toolTip.SetToolTip(this.btnPlus2, "添加客户");
            this.btnPlus2.UseVisualStyleBackColor = true;
            this.btnPlus2.Click += new EventHandler(this.btnPlus2_Click);
            // 
            // btnStockSale
            // 
            this.btnStockSale.BackColor = Color.FromArgb(255, 255, 192);
            this.btnStockSale.Cursor = Cursors.Hand;
            this.btnStockSale.Dock = DockStyle.Fill;
            this.btnStockSale.FlatAppearance.MouseDownBackColor = Color.Yellow;
            this.btnStockSale.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 255, 128);
            this.btnStockSale.FlatStyle = FlatStyle.Flat;
            this.btnStockSale.Location = new Point(232, 3);
            this.btnStockSale.Name = "btnStockSale";
            this.btnStockSale.Size = new Size(219, 82);
            this.btnStockSale.TabIndex = 5;
            this.btnStockSale.Text = "现金销售";
            toolTip.SetToolTip(this.btnStockSale, "按Alt+5键快速开具现金发票");
            this.btnStockSale.UseVisualStyleBackColor = false;
            this.btnStockSale.Click +=new EventHandler(this.btnStockSale_Click);
            // 
            // btnStockSave
            // 
            this.btnStockSave.BackColor = Color.FromArgb(255, 224, 192);
            this.btnStockSave.Cursor = Cursors.Hand;
            this.btnStockSave.Dock = DockStyle.Fill;
            this.btnStockSave.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 128, 0);
            this.btnStockSave.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 192, 128);
            this.btnStockSave.FlatStyle = FlatStyle.Flat;
            this.btnStockSave.Location = new Point(232, 91);
            this.btnStockSave.Name = "btnStockSave";
            this.tableLayoutPanel2.SetRowSpan(this.btnStockSave, 2);
            this.btnStockSave.Size = new Size(219, 83);
            this.btnStockSave.TabIndex = 6;
            this.btnStockSave.Text = "现金销售\r\n并再开";
            toolTip.SetToolTip(this.btnStockSave, "按Alt+6键快速开具现金发票，并打开新的开票窗口.");
            this.btnStockSave.UseVisualStyleBackColor = false;
            this.btnStockSave.Click +=new EventHandler(this.btnStockSave_Click);
            // 
            // btnIconEdit
            // 
            this.btnIconEdit.Enabled = false;
            this.btnIconEdit.Image = global::EasyTaxpayer.Properties.Resources.InfoBlue_13;
            this.btnIconEdit.Location = new Point(13, 49);
            this.btnIconEdit.Name = "btnIconEdit";
            this.btnIconEdit.Size = new Size(21, 21);
            this.btnIconEdit.TabIndex = 17;
            toolTip.SetToolTip(this.btnIconEdit, "查看客户档案详细信息");
            this.btnIconEdit.UseVisualStyleBackColor = true;
            this.btnIconEdit.Click += new EventHandler(this.btnIconEdit_Click);
            // 
            // btnIconEdit2
            // 
            this.btnIconEdit2.Enabled =false;
            this.btnIconEdit2.Image = global::EasyTaxpayer.Properties.Resources.InfoBlue_13;
            this.btnIconEdit2.Location = new Point(13, 182);
            this.btnIconEdit2.Name = "btnIconEdit2";
            this.btnIconEdit2.Size = new Size(21, 21);
            this.btnIconEdit2.TabIndex = 103;
            toolTip.SetToolTip(this.btnIconEdit2, "查看客户档案详细信息");
            this.btnIconEdit2.UseVisualStyleBackColor = true;
            this.btnIconEdit2.Click +=new EventHandler(this.btnIconEdit2_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = Color.FromArgb(192, 255, 192);
            this.btnSave.Cursor = Cursors.Hand;
            this.btnSave.Dock = DockStyle.Fill;
            this.btnSave.FlatAppearance.MouseDownBackColor = Color.Lime;
            this.btnSave.FlatAppearance.MouseOverBackColor = Color.FromArgb(128, 255, 128);
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.Location =new Point(794,3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(106, 82);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保存\r\n开票";
            toolTip.SetToolTip(this.btnSave, "按Alt+S键保存当前的销售发票");
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.BackColor = SystemColors.Control;
            this.splitContainer1.Panel1.Controls.Add(this.tableLayoutPanel1);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel1.Controls.Add(this.btnLeft);
            this.splitContainer1.Panel1.RightToLeft = RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.listView1);
            this.splitContainer1.Panel2.Controls.Add(this.toolStrip1);
            this.splitContainer1.Panel2.Controls.Add(this.tableLayoutPanel2);
            this.splitContainer1.Panel2.RightToLeft = RightToLeft.Yes;
            this.splitContainer1.Size = new Size(1362, 545);
            this.splitContainer1.SplitterDistance = 455;
            this.splitContainer1.TabIndex = 100;
            this.splitContainer1.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.Location = new Point(43, 238);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 25;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.Size = new Size(400, 200);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.label31);
            this.groupBox2.Controls.Add(this.txtYFXFM);
            this.groupBox2.Controls.Add(this.txtSLKDD);
            this.groupBox2.Controls.Add(this.label36);
            this.groupBox2.Controls.Add(this.txtSE);
            this.groupBox2.Controls.Add(this.label35);
            this.groupBox2.Controls.Add(this.btnIconEdit2);
            this.groupBox2.Controls.Add(this.btnIconEdit);
            this.groupBox2.Controls.Add(this.txtZSDSL);
            this.groupBox2.Controls.Add(this.label27);
            this.groupBox2.Controls.Add(this.txtWSCSE);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.txtWSDJ);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.txtSL);
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.txtZSDSE);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.btnEdit);
            this.groupBox2.Controls.Add(this.rbnImport);
            this.groupBox2.Controls.Add(this.txtDJH);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.btnPlus);
            this.groupBox2.Controls.Add(this.lblBxbh);
            this.groupBox2.Controls.Add(this.btnPlus2);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.cmbUF);
            this.groupBox2.Controls.Add(this.rbnInput);
            this.groupBox2.Controls.Add(this.rbnImportReport);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.cmbDJLXDM);
            this.groupBox2.Controls.Add(this.cmbBMBBBZL);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.txtZZSE);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.txtZE);
            this.groupBox2.Controls.Add(this.label88);
            this.groupBox2.Location = new Point(24, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(419, 218);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Visible = false;
            // 
            // label31
            // 
            this.label31.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label31.AutoSize = true;
            this.label31.Location = new Point(116, 158);
            this.label31.Name = "label31";
            this.label31.Size = new Size(57, 13);
            this.label31.TabIndex = 333;
            this.label31.Text = "预防性赋码";
            // 
            // txtYFXFM
            // 
            this.txtYFXFM.AccessibleName = "YFXFM";
            this.txtYFXFM.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtYFXFM.BackColor = Color.FromArgb(255, 255, 192);
            this.txtYFXFM.Location= new Point(40, 155);
            this.txtYFXFM.Name = "YFXFM";
            this.txtYFXFM.ReadOnly = true;
            this.txtYFXFM.RightToLeft = RightToLeft.No;
            this.txtYFXFM.Size = new Size(70, 21);
            this.txtYFXFM.TabIndex = 332;
            // 
            // txtSLKDD
            // 
            this.txtSLKDD.AcceptNegative = false;
            this.txtSLKDD.AccessibleName = "SLKDD";
            this.txtSLKDD.Format = "0.####";
            this.txtSLKDD.HasDecimal = true;
            this.txtSLKDD.Location = new Point(130, 103);
            this.txtSLKDD.MaxLength = 17;
            this.txtSLKDD.Name = "SLKDD";
            this.txtSLKDD.RightToLeft = RightToLeft.No;
            this.txtSLKDD.Size = new Size(30, 21);
            this.txtSLKDD.TabIndex = 10;
            this.txtSLKDD.Text = "0";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new Point(111, 107);
            this.label36.Name = "label36";
            this.label36.Size = new Size(18, 13);
            this.label36.TabIndex = 331;
            this.label36.Text = "X";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new Point(167, 107);
            this.label35.Name = "label35";
            this.label35.Size = new Size(39, 13);
            this.label35.TabIndex = 330;
            this.label35.Text = "数 量";
            // 
            // txtZSDSL
            // 
            this.txtZSDSL.AcceptNegative = false;
            this.txtZSDSL.AccessibleName = "ZSDSL";
            this.txtZSDSL.Format = "0.####";
            this.txtZSDSL.HasDecimal = true;
            this.txtZSDSL.Location = new Point(130, 76);
            this.txtZSDSL.MaxLength = 17;
            this.txtZSDSL.Name = "ZSDSL";
            this.txtZSDSL.RightToLeft = RightToLeft.No;
            this.txtZSDSL.Size = new Size(30, 21);
            this.txtZSDSL.TabIndex = 8;
            this.txtZSDSL.Text = "0";
            this.txtZSDSL.TextChanged += new EventHandler(this.txtZSDSL_TextChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new Point(111, 79);
            this.label27.Name = "label27";
            this.label27.Size = new Size(18, 13);
            this.label27.TabIndex = 325;
            this.label27.Text = "＝";
            // 
            // txtWSCSE
            // 
            this.txtWSCSE.AcceptNegative = false;
            this.txtWSCSE.AccessibleName = "WSCSE";
            this.txtWSCSE.BackColor = Color.FromArgb(255, 255, 192);
            this.txtWSCSE.Format = "2";
            this.txtWSCSE.HasDecimal = true;
            this.txtWSCSE.Location = new Point(249, 128);
            this.txtWSCSE.MaxLength = 17;
            this.txtWSCSE.Name = "WSCSE";
            this.txtWSCSE.ReadOnly = true;
            this.txtWSCSE.RightToLeft = RightToLeft.No;
            this.txtWSCSE.Size = new Size(80, 21);
            this.txtWSCSE.TabIndex = 12;
            this.txtWSCSE.Text = "0.00";
            this.txtWSCSE.TextChanged += new EventHandler(this.txtSL_TextChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new Point(335, 131);
            this.label24.Name = "label24";
            this.label24.Size = new Size(60, 13);
            this.label24.TabIndex = 317;
            this.label24.Text = "未税差额";
            // 
            // txtWSDJ
            // 
            this.txtWSDJ.AcceptNegative = false;
            this.txtWSDJ.AccessibleName = "WSDJ";
            this.txtWSDJ.BackColor = Color.FromArgb(255, 255, 192);
            this.txtWSDJ.Format = "0.####";
            this.txtWSDJ.HasDecimal = true;
            this.txtWSDJ.Location = new Point(40, 128);
            this.txtWSDJ.MaxLength = 17;
            this.txtWSDJ.Name = "WSDJ";
            this.txtWSDJ.ReadOnly = true;
            this.txtWSDJ.RightToLeft = RightToLeft.No;
            this.txtWSDJ.Size = new Size(120, 21);
            this.txtWSDJ.TabIndex = 13;
            this.txtWSDJ.Text = "0.00";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(167, 131);
            this.label9.Name = "label9";
            this.label9.Size = new Size(53, 13);
            this.label9.TabIndex = 316;
            this.label9.Text = "未税单价";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new Point(167, 79);
            this.label28.Name = "label28";
            this.label28.Size = new Size(41, 13);
            this.label28.TabIndex = 312;
            this.label28.Text = "未税额";
            // 
            // txtZSDSE
            // 
            this.txtZSDSE.AcceptNegative = true;
            this.txtZSDSE.AccessibleName = "ZSDSE";
            this.txtZSDSE.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtZSDSE.BackColor = Color.FromArgb(255, 255, 192);
            this.txtZSDSE.Format = "2";
            this.txtZSDSE.HasDecimal = true;
            this.txtZSDSE.Location = new Point(249, 155);
            this.txtZSDSE.MaxLength = 17;
            this.txtZSDSE.Name = "ZSDSE";
            this.txtZSDSE.ReadOnly = true;
            this.txtZSDSE.RightToLeft = RightToLeft.No;
            this.txtZSDSE.Size = new Size(80, 21);
            this.txtZSDSE.TabIndex = 14;
            // 
            // label13
            // 
            this.label13.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new Point(335, 158);
            this.label13.Name = "label13";
            this.label13.Size = new Size(49, 13);
            this.label13.TabIndex = 178;
            this.label13.Text = "补贴金额";
            // 
            // rbnImport
            // 
            this.rbnImport.AccessibleName = "SFDMBBZL";
            this.rbnImport.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.rbnImport.AutoSize = true;
            this.rbnImport.Location = new Point(167, 23);
            this.rbnImport.Name = "rbnImport";
            this.rbnImport.Size = new Size(56, 17);
            this.rbnImport.TabIndex = 1;
            this.rbnImport.Text = "填补票";
            this.rbnImport.UseVisualStyleBackColor = true;
            this.rbnImport.CheckedChanged += new EventHandler(this.rbnImport_CheckedChanged);
            // 
            // label7
            // 
            this.label7.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new Point(335, 52);
            this.label7.Name = "label7";
            this.label7.Size = new Size(50, 13);
            this.label7.TabIndex = 172;
            this.label7.Text = "单据编号";
            // 
            // lblBxbh
            // 
            this.lblBxbh.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblBxbh.AutoSize = true;
            this.lblBxbh.Location = new Point(335, 79);
            this.lblBxbh.Name = "txtBxbh";
            this.lblBxbh.Size = new Size(66, 13);
            this.lblBxbh.TabIndex = 152;
            this.lblBxbh.Text = "手记本编号";
            // 
            // label12
            // 
            this.label12.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new Point(335, 106);
            this.label12.Name = "label12";
            this.label12.Size = new Size(61, 13);
            this.label12.TabIndex = 153;
            this.label12.Text = "商品编号";
            // 
            // label15
            // 
            this.label15.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Location = new Point(335, 184);
            this.label15.Name = "label15";
            this.label15.Size = new Size(55, 13);
            this.label15.TabIndex = 157;
            this.label15.Text = "发票样式";
            // 
            // rbnInput
            // 
            this.rbnInput.AccessibleName = "SFDBBZL";
            this.rbnInput.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.rbnInput.AutoSize = true;
            this.rbnInput.Checked = true;
            this.rbnInput.Location = new Point(265, 23);
            this.rbnInput.Name = "rbnInput";
            this.rbnInput.Size = new Size(64, 17);
            this.rbnInput.TabIndex = 0;
            this.rbnInput.TabStop = true;
            this.rbnInput.Text = "需填报表";
            this.rbnInput.UseVisualStyleBackColor = true;
            // 
            // rbnImportReport
            // 
            this.rbnImportReport.AccessibleName = "SFDBBZL";
            this.rbnImportReport.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.rbnImportReport.AutoSize = true;
            this.rbnImportReport.Location = new Point(57, 23);
            this.rbnImportReport.Name = "rbnImportReport";
            this.rbnImportReport.Size = new Size(72, 17);
            this.rbnImportReport.TabIndex = 1;
            this.rbnImportReport.Text = "不需填报表";
            this.rbnImportReport.UseVisualStyleBackColor = true;
            this.rbnImportReport.CheckedChanged += new EventHandler(this.rbnImport_CheckedChanged);
            // 
            // label23
            // 
            this.label23.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Location = new Point(335, 25);
            this.label23.Name = "label23";
            this.label23.Size = new Size(58, 13);
            this.label23.TabIndex = 166;
            this.label23.Text = "开发票类型";
            // 
            // label22
            // 
            this.label22.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.Location = new Point(335, 52);
            this.label22.Name = "label22";
            this.label22.Size = new Size(58, 13);
            this.label22.TabIndex = 165;
            this.label22.Text = "单据种类";
            this.label22.Visible = false;
            // 
            // label17
            // 
            this.label17.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new Point(335, 52);
            this.label17.Name = "label17";
            this.label17.Size = new Size(42, 13);
            this.label17.TabIndex = 164;
            this.label17.Text = "UUID号";
            this.label17.Visible = false;
            // 
            // label88
            // 
            this.label88.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label88.Location = new Point(185, 158);
            this.label88.Name = "label88";
            this.label88.Size = new Size(58, 13);
            this.label88.TabIndex = 150;
            // 
            // btnLeft
            // 
            this.btnLeft.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnLeft.Image = global::EasyTaxpayer.Properties.Resources.up_1;
            this.btnLeft.Location = new Point(23, 240);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new Size(21, 21);
            this.btnLeft.TabIndex = 15;
            this.btnLeft.UseVisualStyleBackColor = true;
            this.btnLeft.Click += new EventHandler(this.btnLeft_Click);
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new ColumnHeader[] {this.colIndex, this.colName, this.colQuantity, this.colPrice, this.colAmount, this.colDeduction, this.colDiscount, this.colSubsidy, this.colCode, this.colOrderNo});
            this.listView1.Dock = DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new Point(0, 25);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.RightToLeftLayout = true;
            this.listView1.Size = new Size(903, 343);
            this.listView1.TabIndex = 102;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = View.Details;
            this.listView1.ColumnClick += new ColumnClickEventHandler(this.listView1_ColumnClick);
            this.listView1.SelectedIndexChanged += new EventHandler(this.listView1_SelectedIndexChanged);
            this.listView1.DoubleClick += new EventHandler(this.tsbEdit_Click);
            // 
            // colIndex
            // 
            this.colIndex.Text = "序号";
            this.colIndex.Width = 35;
            // 
            // colName
            // 
            this.colName.Text = "商品名称";
            this.colName.Width = 180;
            // 
            // colQuantity
            // 
            this.colQuantity.Text = "数量";
            this.colQuantity.Width = 50;
            // 
            // colPrice
            // 
            this.colPrice.Text = "含税单价";
            this.colPrice.Width = 50;
            // 
            // colAmount
            // 
            this.colAmount.Text = "未税金额";
            this.colAmount.Width = 70;
            // 
            // colDeduction
            // 
            this.colDeduction.Text = "未税扣除";
            this.colDeduction.Width = 80;
            // 
            // colDiscount
            // 
            this.colDiscount.Text = "折扣金额";
            // 
            // colSubsidy
            // 
            this.colSubsidy.Text = "补贴金额";
            // 
            // colCode
            // 
            this.colCode.Text = "商品编号";
            this.colCode.Width = 90;
            // 
            // colOrderNo
            // 
            this.colOrderNo.Text = "业务单号";
            this.colOrderNo.Width = 120;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {this.tsbNew, this.tsbEdit, this.tsbRemove, this.toolStripSeparator3, this.btnTop, this.btnUp, this.btnDown, this.btnBottom, this.toolStripSeparator4, this.chbSendMessage, this.chbZero, this.tsbDetail, this.tscEntryRows});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(903, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbNew
            // 
            this.tsbNew.Image = global::EasyTaxpayer.Properties.Resources.Add_16;
            this.tsbNew.ImageTransparentColor = Color.Magenta;
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Size = new Size(123, 22);
            this.tsbNew.Text = "新增商品行";
            this.tsbNew.Click += new EventHandler(this.tsbNew_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Enabled =false;
            this.tsbEdit.Image = global::EasyTaxpayer.Properties.Resources.Edit_16;
            this.tsbEdit.ImageTransparentColor = Color.Magenta;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Size = new Size(62, 22);
            this.tsbEdit.Text = "编辑行";
            this.tsbEdit.ToolTipText = "鼠标双击可以直接进入编辑行";
            this.tsbEdit.Click += new EventHandler(this.tsbEdit_Click);
            // 
            // tsbRemove
            // 
            this.tsbRemove.Enabled =false;
            this.tsbRemove.Image = global::EasyTaxpayer.Properties.Resources.Delete_16;
            this.tsbRemove.ImageTransparentColor = Color.Magenta;
            this.tsbRemove.Name = "tsbRemove";
            this.tsbRemove.Size = new Size(52, 22);
            this.tsbRemove.Text = "删除行";
            this.tsbRemove.ToolTipText = "鼠标双击可以删除行";
            this.tsbRemove.Click +=new EventHandler(this.tsbRemove_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 25);
            // 
            // btnTop
            // 
            this.btnTop.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnTop.Enabled = false;
            this.btnTop.Image = global::EasyTaxpayer.Properties.Resources.up_2_16;
            this.btnTop.ImageTransparentColor = Color.Magenta;
            this.btnTop.Name = "btnTop";
            this.btnTop.Size = new Size(23, 22);
            this.btnTop.Text = "置顶";
            this.btnTop.ToolTipText = "置顶";
            this.btnTop.Click += new EventHandler(this.btnTop_Click);
            // 
            // btnUp
            // 
            this.btnUp.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnUp.Enabled = false;
            this.btnUp.Image = global::EasyTaxpayer.Properties.Resources.up_1_16;
            this.btnUp.ImageTransparentColor = Color.Magenta;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new Size(23, 22);
            this.btnUp.Text = "上移";
            this.btnUp.ToolTipText = "上移";
            this.btnUp.Click += new EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnDown.Enabled = false;
            this.btnDown.Image = global::EasyTaxpayer.Properties.Resources.down_1_16;
            this.btnDown.ImageTransparentColor = Color.Magenta;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new Size(23, 22);
            this.btnDown.Text = "下移";
            this.btnDown.ToolTipText = "下移";
            this.btnDown.Click += new EventHandler(this.btnDown_Click);
            // 
            // btnBottom
            // 
            this.btnBottom.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnBottom.Enabled = false;
            this.btnBottom.Image = global::EasyTaxpayer.Properties.Resources.down_2_16;
            this.btnBottom.ImageTransparentColor = Color.Magenta;
            this.btnBottom.Name = "btnBottom";
            this.btnBottom.Size = new Size(23, 22);
            this.btnBottom.Text = "置底";
            this.btnBottom.ToolTipText = "置底";
            this.btnBottom.Click += new EventHandler(this.btnBottom_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(6, 25);
            // 
            // chbSendMessage
            // 
            this.chbSendMessage.BackColor = Color.Transparent;
            this.chbSendMessage.Checked = true;
            this.chbSendMessage.CheckState = CheckState.Checked;
            this.chbSendMessage.Font = new Font("Microsoft Sans Serif", 9F);
            this.chbSendMessage.Name = "chbSendMmesage";
            this.chbSendMessage.Size = new Size(237, 22);
            this.chbSendMessage.Text = "保存草稿时发送手机提示信息";
            // 
            // chbZero
            // 
            this.chbZero.BackColor = Color.Transparent;
            this.chbZero.Checked = false;
            this.chbZero.CheckState = CheckState.Unchecked;
            this.chbZero.Font = new Font("Microsoft Sans Serif", 9F);
            this.chbZero.Name = "chbZero";
            this.chbZero.Size = new Size(85, 22);
            this.chbZero.Text = "显示零值";
            // 
            // tsbDetail
            // 
            this.tsbDetail.Alignment = ToolStripItemAlignment.Right;
            this.tsbDetail.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbDetail.Image = global::EasyTaxpayer.Properties.Resources.Resize_16;
            this.tsbDetail.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbDetail.ImageTransparentColor = Color.Magenta;
            this.tsbDetail.Name = "tsbDetail";
            this.tsbDetail.Size = new Size(23, 22);
            this.tsbDetail.Text = "toolStripButton2";
            this.tsbDetail.Click +=new EventHandler(this.tsbDetail_Click);
            // 
            // tscEntryRows
            // 
            this.tscEntryRows.Alignment =ToolStripItemAlignment.Right;
            this.tscEntryRows.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tscEntryRows.FlatStyle = FlatStyle.Standard;
            this.tscEntryRows.Font = new Font("Microsoft Sans Serif",9F,FontStyle.Regular,GraphicsUnit.Point,   0);
            this.tscEntryRows.Items.AddRange(new object[] {"8行明细", "10行明细", "12行明细"});
            this.tscEntryRows.Name = "tscEntryRows";
            this.tscEntryRows.Size = new Size(88, 25);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = Color.White;
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel2.Controls.Add(this.btnRed, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.btnMirage, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.btnSave, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnClear, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnStockSave2, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.btnStockSale2, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnStockSale, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnStockSave, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.staticLogo, 4, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Bottom;
            this.tableLayoutPanel2.Location = new Point(0, 368);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel2.Size = new Size(903, 177);
            this.tableLayoutPanel2.TabIndex = 103;
            // 
            // btnRed
            // 
            this.btnRed.BackColor = Color.FromArgb(192, 192, 255);
            this.tableLayoutPanel2.SetColumnSpan(this.btnRed, 2);
            this.btnRed.Cursor = Cursors.Hand;
            this.btnRed.Dock = DockStyle.Fill;
            this.btnRed.FlatAppearance.MouseDownBackColor =Color.Blue;
            this.btnRed.FlatAppearance.MouseOverBackColor = Color.FromArgb(128, 128, 255);
            this.btnRed.FlatStyle = FlatStyle.Flat;
            this.btnRed.Location = new Point(682,135);
            this.btnRed.Name = "btnRed";
            this.btnRed.Size = new Size(218, 39);
            this.btnRed.TabIndex = 7;
            this.btnRed.Text = "开具红字发票";
            this.btnRed.UseVisualStyleBackColor = false;
            this.btnRed.Click +=new EventHandler(this.btnRed_Click);
            // 
            // btnMirage
            // 
            this.btnMirage.BackColor = Color.FromArgb(255, 224, 192);
            this.tableLayoutPanel2.SetColumnSpan(this.btnMirage, 2);
            this.btnMirage.Cursor = Cursors.Hand;
            this.btnMirage.Dock = DockStyle.Fill;
            this.btnMirage.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 128, 0);
            this.btnMirage.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 192, 128);
            this.btnMirage.FlatStyle = FlatStyle.Flat;
            this.btnMirage.Location = new Point(682, 91);
            this.btnMirage.Name = "btnMirage";
            this.btnMirage.Size = new Size(218, 38);
            this.btnMirage.TabIndex = 2;
            this.btnMirage.Text = "建模";
            this.btnMirage.UseVisualStyleBackColor = false;
            this.btnMirage.Click +=new EventHandler(this.btnMirage_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = Color.FromArgb(255, 192, 192);
            this.btnClear.Cursor = Cursors.Hand;
            this.btnClear.Dock = DockStyle.Fill;
            this.btnClear.FlatAppearance.MouseDownBackColor = Color.Red;
            this.btnClear.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 128);
            this.btnClear.FlatStyle = FlatStyle.Flat;
            this.btnClear.Location = new Point(682, 3);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(106, 82);
            this.btnClear.TabIndex = 1;
            this.btnClear.Text = "清空\r\n重填";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click +=new EventHandler(this.btnClear_Click);
            // 
            // btnStockSave2
            // 
             this.btnStockSave2.BackColor = Color.FromArgb(255, 255, 192);
            this.btnStockSave2.Cursor = Cursors.Hand;
            this.btnStockSave2.Dock = DockStyle.Fill;
            this.btnStockSave2.FlatAppearance.MouseDownBackColor = Color.Yellow;
            this.btnStockSave2.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 255, 128);
            this.btnStockSave2.FlatStyle = FlatStyle.Flat;
            this.btnStockSave2.Location = new Point(457, 91);
            this.btnStockSave2.Name = "btnStockSave2";
            this.tableLayoutPanel2.SetRowSpan(this.btnStockSave2, 2);
            this.btnStockSave2.Size = new Size(219, 83);
            this.btnStockSave2.TabIndex = 4;
            this.btnStockSave2.Text = "现金销售\r\n（生成收款单）";
            this.btnStockSave2.UseVisualStyleBackColor = false;
            this.btnStockSave2.Click +=new EventHandler(this.btnStockSave2_Click);
            // 
            // btnStockSale2
            // 
            this.btnStockSale2.BackColor = Color.FromArgb(192, 255, 255);
            this.btnStockSale2.Cursor = Cursors.Hand;
            this.btnStockSale2.Dock = DockStyle.Fill;
            this.btnStockSale2.FlatAppearance.MouseDownBackColor = Color.Aqua;
            this.btnStockSale2.FlatAppearance.MouseOverBackColor = Color.FromArgb(128, 255, 255);
            this.btnStockSale2.FlatStyle = FlatStyle.Flat;
            this.btnStockSale2.Location = new Point(457, 3);
            this.btnStockSale2.Name = "btnStockSale2";
            this.btnStockSale2.Size = new Size(219, 82);
            this.btnStockSale2.TabIndex = 3;
            this.btnStockSale2.Text = "现金销售\r\n（生成收款单）";
            this.btnStockSale2.UseVisualStyleBackColor = false;
            this.btnStockSale2.Click +=new EventHandler(this.btnStockSale2_Click);
            // 
            // staticLogo
            // 
            this.staticLogo.BackColor = Color.White;
            this.staticLogo.Dock = DockStyle.Fill;
            this.staticLogo.FlatAppearance.MouseDownBackColor = Color.White;
            this.staticLogo.FlatAppearance.MouseOverBackColor = Color.White;
            this.staticLogo.FlatStyle = FlatStyle.Flat;
            this.staticLogo.Location = new Point(3, 3);
            this.staticLogo.Name = "staticLogo";
            this.tableLayoutPanel2.SetRowSpan(this.staticLogo, 3);
            this.staticLogo.Size =new Size(223, 171);
            this.staticLogo.TabIndex = 0;
            this.staticLogo.TabStop = false;
            this.staticLogo.Text = "";
            this.staticLogo.UseVisualStyleBackColor = false;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = DockStyle.Bottom;
            this.toolStrip2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point,   0);
            this.toolStrip2.Items.AddRange(new ToolStripItem[] {this.tslReceipt, this.tsbAmendment, this.tsbSendToPool, this.tsbMultiplyInvoicing, this.tsbDraft, this.tsbDraftSave});
            this.toolStrip2.Location = new Point(0, 545);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new Size(1362, 25);
            this.toolStrip2.TabIndex = 103;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tslReceipt
            // 
            this.tslReceipt.Name = "tslReceipt";
            this.tslReceipt.Size = new Size(85, 22);
            this.tslReceipt.Text = "本票信息：";
            // 
            // tsbAmendment
            // 
            this.tsbAmendment.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbAmendment.Image = ((Image)(resources.GetObject("tsbAmendment.Image")));
            this.tsbAmendment.ImageTransparentColor = Color.Magenta;
            this.tsbAmendment.Name = "tsbAmendment";
            this.tsbAmendment.Padding = new Padding(20, 0, 0, 0);
            this.tsbAmendment.Size = new Size(107, 22);
            this.tsbAmendment.Text = "发票修改记录";
            this.tsbAmendment.Click += new EventHandler(this.tsbAmendment_Click);
            // 
            // tsbSendToPool
            // 
            this.tsbSendToPool.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbSendToPool.Image = ((Image)(resources.GetObject("toolStripButton2.Image")));
            this.tsbSendToPool.ImageTransparentColor = Color.Magenta;
            this.tsbSendToPool.Name = "toolStripButton2";
            this.tsbSendToPool.Padding =new Padding(20, 0, 0, 0);
            this.tsbSendToPool.Size = new Size(107, 22);
            this.tsbSendToPool.Text = "发送到发票池";
            this.tsbSendToPool.Click +=new EventHandler(this.tsbSendToPool_Click);
            // 
            // tsbMultiplyInvoicing
            // 
            this.tsbMultiplyInvoicing.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbMultiplyInvoicing.Image = ((Image)(resources.GetObject("tsbMultiplyInvoicing.Image")));
            this.tsbMultiplyInvoicing.ImageTransparentColor = Color.Magenta;
            this.tsbMultiplyInvoicing.Name = "tsbMultiplyInvoicing";
            this.tsbMultiplyInvoicing.Padding =new Padding(20, 0, 0, 0);
            this.tsbMultiplyInvoicing.Size = new Size(107, 22);
            this.tsbMultiplyInvoicing.Text = "再开发票";
            this.tsbMultiplyInvoicing.Click +=new EventHandler(this.tsbMultiplyInvoicing_Click);
            // 
            // tsbDraft
            // 
            this.tsbDraft.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbDraft.Image = ((Image)(resources.GetObject("tsbDraft.Image")));
            this.tsbDraft.ImageTransparentColor = Color.Magenta;
            this.tsbDraft.Name = "tsbDraft";
            this.tsbDraft.Padding = new Padding(20, 0, 0, 0);
            this.tsbDraft.Size = new Size(107, 22);
            this.tsbDraft.Text = "草稿箱(F2)";
            this.tsbDraft.Click +=new EventHandler(this.tsbDraft_Click);
            // 
            // tsbDraftSave
            // 
            this.tsbDraftSave.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbDraftSave.Image = ((Image)(resources.GetObject("tsbDraftSave.Image")));
            this.tsbDraftSave.ImageTransparentColor = Color.Magenta;
            this.tsbDraftSave.Name = "tsbDraftSave";
            this.tsbDraftSave.Padding = new Padding(20, 0, 0, 0);
            this.tsbDraftSave.Size = new Size(107, 22);
            this.tsbDraftSave.Text = "保存为草稿";
            this.tsbDraftSave.Click +=new EventHandler(this.tsbDraftSave_Click);
            // 
            // easyToolTip
            // 
            this.easyToolTip.BackColor = SystemColors.ControlLightLight;
            this.easyToolTip.Font = new Font("Microsoft Sans Serif", 9F);
            this.easyToolTip.OwnerDraw = true;
            // 
            // SellAddQuickForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1362, 570);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip2);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "SalesAddQuickForm";
            this.Text = "销售发票快速开票界面";
            this.FormClosing +=new FormClosingEventHandler(this.SellAddQuickForm_FormClosing);
            this.Load +=new EventHandler(this.SellAddQuickForm_Load);
            this.Shown +=new EventHandler(this.SellAddQuickForm_Shown);
            this.KeyDown +=new KeyEventHandler(this.SellAddQuickForm_KeyDown);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
