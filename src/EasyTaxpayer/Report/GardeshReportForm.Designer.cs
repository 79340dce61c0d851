namespace EasyTaxpayer.Report
{
    partial class GardeshReportForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GardeshReportForm));
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.columnsCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.sortGroupBox = new System.Windows.Forms.GroupBox();
            this.sortTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.sort2DirectionButton = new System.Windows.Forms.Button();
            this.sort1ComboBox = new System.Windows.Forms.ComboBox();
            this.sort2ComboBox = new System.Windows.Forms.ComboBox();
            this.sort1DirectionButton = new System.Windows.Forms.Button();
            this.sortColumnLabel = new System.Windows.Forms.Label();
            this.sortOrderLabel = new System.Windows.Forms.Label();
            this.showReportButton = new System.Windows.Forms.Button();
            this.columnsStatusStrip = new System.Windows.Forms.StatusStrip();
            this.selectAllButton = new System.Windows.Forms.ToolStripButton();
            this.deselectAllButton = new System.Windows.Forms.ToolStripButton();
            this.selectDefaultButton = new System.Windows.Forms.ToolStripButton();
            this.saveSettingsButton = new System.Windows.Forms.ToolStripButton();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.filterToolStrip = new System.Windows.Forms.ToolStrip();
            this.personLabel = new System.Windows.Forms.ToolStripLabel();
            this.personComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.rowLabel = new System.Windows.Forms.ToolStripLabel();
            this.rowComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.fromDateLabel = new System.Windows.Forms.ToolStripLabel();
            this.fromDate = new ValdaLor.ToolStripEasyDateTime();
            this.toDateLabel = new System.Windows.Forms.ToolStripLabel();
            this.toDate = new ValdaLor.ToolStripEasyDateTime();
            this.periodLabel = new System.Windows.Forms.ToolStripLabel();
            this.periodComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.printButton = new System.Windows.Forms.ToolStripButton();
            this.printPreviewButton = new System.Windows.Forms.ToolStripButton();
            this.pageSetupButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.paperSizeComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.reportButton = new System.Windows.Forms.ToolStripButton();
            this.excelButton = new System.Windows.Forms.ToolStripButton();
            this.pdfButton = new System.Windows.Forms.ToolStripButton();
            this.toggleFiltersButton = new System.Windows.Forms.ToolStripButton();
            this.codeToolStrip = new System.Windows.Forms.ToolStrip();
            this.togglePanelButton = new System.Windows.Forms.ToolStripButton();
            this.codeLabel = new System.Windows.Forms.ToolStripLabel();
            this.codeComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.kindLabel = new System.Windows.Forms.ToolStripLabel();
            this.kindComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.searchTypeComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.economicCodeComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.identificationComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.accountNumberTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.previousBalanceCheckBox = new ValdaLor.Controls.ToolStripCheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.sortGroupBox.SuspendLayout();
            this.sortTableLayoutPanel.SuspendLayout();
            this.columnsStatusStrip.SuspendLayout();
            this.filterToolStrip.SuspendLayout();
            this.mainToolStrip.SuspendLayout();
            this.codeToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.FileName = "Report";
            this.saveFileDialog.Filter = "Excel Files (*.xlsx)|*.xlsx";
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer.Location = new System.Drawing.Point(0, 75);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.columnsCheckedListBox);
            this.splitContainer.Panel1.Controls.Add(this.sortGroupBox);
            this.splitContainer.Panel1.Controls.Add(this.showReportButton);
            this.splitContainer.Panel1.Controls.Add(this.columnsStatusStrip);
            this.splitContainer.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.webBrowser);
            this.splitContainer.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer.Size = new System.Drawing.Size(1243, 368);
            this.splitContainer.SplitterDistance = 200;
            this.splitContainer.TabIndex = 9;
            // 
            // columnsCheckedListBox
            // 
            this.columnsCheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.columnsCheckedListBox.FormattingEnabled = true;
            this.columnsCheckedListBox.Items.AddRange(new object[] {
            "ردیف",
            "تاریخ مبادله",
            "مانده قبلی",
            "امضای واگذارکننده",
            "ارسال کننده",
            "شماره پرسنلی/اقتصادی",
            "شماره موبایل",
            "نسبت به صاحب حساب",
            "تاریخ موعد",
            "تاریخ اعتبار",
            "نام ارز",
            "جزئیات",
            "جزئیات تکمیلی",
            "جزئیات ارز",
            "نام بردار",
            "شماره حساب",
            "کد بانک",
            "شماره حواله",
            "خریدار",
            "مبلغ",
            "مانده"});
            this.columnsCheckedListBox.Location = new System.Drawing.Point(0, 171);
            this.columnsCheckedListBox.Name = "columnsCheckedListBox";
            this.columnsCheckedListBox.Size = new System.Drawing.Size(200, 175);
            this.columnsCheckedListBox.TabIndex = 42;
            // 
            // sortGroupBox
            // 
            this.sortGroupBox.AutoSize = true;
            this.sortGroupBox.Controls.Add(this.sortTableLayoutPanel);
            this.sortGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.sortGroupBox.Location = new System.Drawing.Point(0, 60);
            this.sortGroupBox.Name = "sortGroupBox";
            this.sortGroupBox.Size = new System.Drawing.Size(200, 111);
            this.sortGroupBox.TabIndex = 40;
            this.sortGroupBox.TabStop = false;
            this.sortGroupBox.Text = "مرتب سازی";
            // 
            // sortTableLayoutPanel
            // 
            this.sortTableLayoutPanel.AutoSize = true;
            this.sortTableLayoutPanel.ColumnCount = 2;
            this.sortTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.sortTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.sortTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.sortTableLayoutPanel.Controls.Add(this.sort2DirectionButton, 1, 2);
            this.sortTableLayoutPanel.Controls.Add(this.sort1ComboBox, 0, 1);
            this.sortTableLayoutPanel.Controls.Add(this.sort2ComboBox, 0, 2);
            this.sortTableLayoutPanel.Controls.Add(this.sort1DirectionButton, 1, 1);
            this.sortTableLayoutPanel.Controls.Add(this.sortColumnLabel, 0, 0);
            this.sortTableLayoutPanel.Controls.Add(this.sortOrderLabel, 1, 0);
            this.sortTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sortTableLayoutPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sortTableLayoutPanel.Location = new System.Drawing.Point(3, 17);
            this.sortTableLayoutPanel.Margin = new System.Windows.Forms.Padding(1);
            this.sortTableLayoutPanel.Name = "sortTableLayoutPanel";
            this.sortTableLayoutPanel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.sortTableLayoutPanel.RowCount = 3;
            this.sortTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.sortTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.sortTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.sortTableLayoutPanel.Size = new System.Drawing.Size(194, 91);
            this.sortTableLayoutPanel.TabIndex = 23;
            // 
            // sort2DirectionButton
            // 
            this.sort2DirectionButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sort2DirectionButton.Image = global::EasyTaxpayer.Properties.Resources.up_1_16;
            this.sort2DirectionButton.Location = new System.Drawing.Point(1, 59);
            this.sort2DirectionButton.Margin = new System.Windows.Forms.Padding(1);
            this.sort2DirectionButton.Name = "sort2DirectionButton";
            this.sort2DirectionButton.Size = new System.Drawing.Size(48, 28);
            this.sort2DirectionButton.TabIndex = 32;
            this.sort2DirectionButton.UseVisualStyleBackColor = true;
            this.sort2DirectionButton.Click += new System.EventHandler(this.Sort2DirectionButtonClick);
            // 
            // sort1ComboBox
            // 
            this.sort1ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sort1ComboBox.DropDownHeight = 300;
            this.sort1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sort1ComboBox.DropDownWidth = 142;
            this.sort1ComboBox.FormattingEnabled = true;
            this.sort1ComboBox.IntegralHeight = false;
            this.sort1ComboBox.Location = new System.Drawing.Point(51, 29);
            this.sort1ComboBox.Margin = new System.Windows.Forms.Padding(1);
            this.sort1ComboBox.Name = "sort1ComboBox";
            this.sort1ComboBox.Size = new System.Drawing.Size(142, 22);
            this.sort1ComboBox.TabIndex = 30;
            // 
            // sort2ComboBox
            // 
            this.sort2ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sort2ComboBox.DropDownHeight = 300;
            this.sort2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sort2ComboBox.FormattingEnabled = true;
            this.sort2ComboBox.IntegralHeight = false;
            this.sort2ComboBox.Location = new System.Drawing.Point(51, 59);
            this.sort2ComboBox.Margin = new System.Windows.Forms.Padding(1);
            this.sort2ComboBox.Name = "sort2ComboBox";
            this.sort2ComboBox.Size = new System.Drawing.Size(142, 22);
            this.sort2ComboBox.TabIndex = 29;
            // 
            // sort1DirectionButton
            // 
            this.sort1DirectionButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sort1DirectionButton.Image = global::EasyTaxpayer.Properties.Resources.up_1_16;
            this.sort1DirectionButton.Location = new System.Drawing.Point(1, 29);
            this.sort1DirectionButton.Margin = new System.Windows.Forms.Padding(1);
            this.sort1DirectionButton.Name = "sort1DirectionButton";
            this.sort1DirectionButton.Size = new System.Drawing.Size(48, 28);
            this.sort1DirectionButton.TabIndex = 31;
            this.sort1DirectionButton.UseVisualStyleBackColor = true;
            this.sort1DirectionButton.Click += new System.EventHandler(this.Sort1DirectionButtonClick);
            // 
            // sortColumnLabel
            // 
            this.sortColumnLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sortColumnLabel.Location = new System.Drawing.Point(53, 3);
            this.sortColumnLabel.Name = "sortColumnLabel";
            this.sortColumnLabel.Size = new System.Drawing.Size(138, 25);
            this.sortColumnLabel.TabIndex = 34;
            this.sortColumnLabel.Text = "ستون";
            this.sortColumnLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sortOrderLabel
            // 
            this.sortOrderLabel.AutoSize = true;
            this.sortOrderLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sortOrderLabel.Location = new System.Drawing.Point(1, 4);
            this.sortOrderLabel.Margin = new System.Windows.Forms.Padding(1);
            this.sortOrderLabel.Name = "sortOrderLabel";
            this.sortOrderLabel.Size = new System.Drawing.Size(48, 23);
            this.sortOrderLabel.TabIndex = 35;
            this.sortOrderLabel.Text = "ترتیب";
            this.sortOrderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // showReportButton
            // 
            this.showReportButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.showReportButton.Image = global::EasyTaxpayer.Properties.Resources.Report_48;
            this.showReportButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.showReportButton.Location = new System.Drawing.Point(0, 0);
            this.showReportButton.Name = "showReportButton";
            this.showReportButton.Size = new System.Drawing.Size(200, 60);
            this.showReportButton.TabIndex = 27;
            this.showReportButton.Text = "نمایش گزارش";
            this.showReportButton.UseVisualStyleBackColor = true;
            this.showReportButton.Click += new System.EventHandler(this.ShowReportClick);
            // 
            // columnsStatusStrip
            // 
            this.columnsStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectAllButton,
            this.deselectAllButton,
            this.selectDefaultButton,
            this.saveSettingsButton});
            this.columnsStatusStrip.Location = new System.Drawing.Point(0, 346);
            this.columnsStatusStrip.Name = "columnsStatusStrip";
            this.columnsStatusStrip.ShowItemToolTips = true;
            this.columnsStatusStrip.Size = new System.Drawing.Size(200, 22);
            this.columnsStatusStrip.TabIndex = 21;
            this.columnsStatusStrip.Text = "columnsStatusStrip";
            // 
            // selectAllButton
            // 
            this.selectAllButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.selectAllButton.Image = global::EasyTaxpayer.Properties.Resources.SelectAll_16;
            this.selectAllButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.selectAllButton.Name = "selectAllButton";
            this.selectAllButton.Size = new System.Drawing.Size(23, 20);
            this.selectAllButton.ToolTipText = "انتخاب همه";
            this.selectAllButton.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // deselectAllButton
            // 
            this.deselectAllButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.deselectAllButton.Image = global::EasyTaxpayer.Properties.Resources.DeselectAll_16;
            this.deselectAllButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deselectAllButton.Name = "deselectAllButton";
            this.deselectAllButton.Size = new System.Drawing.Size(23, 20);
            this.deselectAllButton.ToolTipText = "عدم انتخاب همه";
            this.deselectAllButton.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // selectDefaultButton
            // 
            this.selectDefaultButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.selectDefaultButton.Image = global::EasyTaxpayer.Properties.Resources.SelectDefault_16;
            this.selectDefaultButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.selectDefaultButton.Name = "selectDefaultButton";
            this.selectDefaultButton.Size = new System.Drawing.Size(23, 20);
            this.selectDefaultButton.ToolTipText = "انتخاب پیش فرض";
            this.selectDefaultButton.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // saveSettingsButton
            // 
            this.saveSettingsButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.saveSettingsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveSettingsButton.Image = global::EasyTaxpayer.Properties.Resources.Save_16;
            this.saveSettingsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveSettingsButton.Name = "saveSettingsButton";
            this.saveSettingsButton.Size = new System.Drawing.Size(23, 20);
            this.saveSettingsButton.ToolTipText = "ذخیره تنظیمات";
            this.saveSettingsButton.Click += new System.EventHandler(this.SaveSettingsButtonClick);
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Location = new System.Drawing.Point(0, 0);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(1039, 368);
            this.webBrowser.TabIndex = 9;
            // 
            // filterToolStrip
            // 
            this.filterToolStrip.Font = new System.Drawing.Font("Tahoma", 9F);
            this.filterToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.personLabel,
            this.personComboBox,
            this.rowLabel,
            this.rowComboBox,
            this.fromDateLabel,
            this.fromDate,
            this.toDateLabel,
            this.toDate,
            this.periodLabel,
            this.periodComboBox});
            this.filterToolStrip.Location = new System.Drawing.Point(0, 25);
            this.filterToolStrip.Name = "filterToolStrip";
            this.filterToolStrip.Size = new System.Drawing.Size(1243, 25);
            this.filterToolStrip.TabIndex = 10;
            this.filterToolStrip.Text = "filterToolStrip";
            // 
            // personLabel
            // 
            this.personLabel.Name = "personLabel";
            this.personLabel.Size = new System.Drawing.Size(78, 22);
            this.personLabel.Text = "شخص :";
            // 
            // personComboBox
            // 
            this.personComboBox.DropDownHeight = 300;
            this.personComboBox.DropDownWidth = 150;
            this.personComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.personComboBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.personComboBox.HighlightMatches = false;
            this.personComboBox.IntegralHeight = false;
            this.personComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.personComboBox.Name = "personComboBox";
            this.personComboBox.Size = new System.Drawing.Size(120, 25);
            this.personComboBox.SelectedIndexChanged += new System.EventHandler(this.personComboBox_SelectedIndexChange);
            // 
            // rowLabel
            // 
            this.rowLabel.Name = "rowLabel";
            this.rowLabel.Size = new System.Drawing.Size(45, 22);
            this.rowLabel.Text = "ردیف :";
            // 
            // rowComboBox
            // 
            this.rowComboBox.DropDownHeight = 300;
            this.rowComboBox.DropDownWidth = 250;
            this.rowComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.rowComboBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rowComboBox.HighlightMatches = false;
            this.rowComboBox.IntegralHeight = false;
            this.rowComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.rowComboBox.Name = "rowComboBox";
            this.rowComboBox.Size = new System.Drawing.Size(150, 25);
            // 
            // fromDateLabel
            // 
            this.fromDateLabel.Name = "fromDateLabel";
            this.fromDateLabel.Size = new System.Drawing.Size(44, 22);
            this.fromDateLabel.Text = "از تاریخ :";
            // 
            // fromDate
            // 
            this.fromDate.BackColor = System.Drawing.SystemColors.Window;
            this.fromDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fromDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.fromDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fromDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.fromDate.Name = "fromDate";
            this.fromDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fromDate.Size = new System.Drawing.Size(100, 22);
            this.fromDate.UsePersianFormat = true;
            // 
            // toDateLabel
            // 
            this.toDateLabel.Name = "toDateLabel";
            this.toDateLabel.Size = new System.Drawing.Size(44, 22);
            this.toDateLabel.Text = "تا تاریخ :";
            // 
            // toDate
            // 
            this.toDate.BackColor = System.Drawing.SystemColors.Window;
            this.toDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.toDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.toDate.Name = "toDate";
            this.toDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toDate.Size = new System.Drawing.Size(100, 22);
            this.toDate.UsePersianFormat = true;
            // 
            // periodLabel
            // 
            this.periodLabel.Name = "periodLabel";
            this.periodLabel.Size = new System.Drawing.Size(61, 22);
            this.periodLabel.Text = "دوره زمانی :";
            // 
            // periodComboBox
            // 
            this.periodComboBox.AutoSize = false;
            this.periodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.periodComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.periodComboBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.periodComboBox.Items.AddRange(new object[] {
            "انتخاب",
            "امروز",
            "این هفته",
            "این ماه",
            "ماه قبل",
            "سه ماه اخیر",
            "شش ماه اخیر",
            "امسال"});
            this.periodComboBox.Name = "periodComboBox";
            this.periodComboBox.Size = new System.Drawing.Size(80, 22);
            this.periodComboBox.SelectedIndexChanged += new System.EventHandler(this.PeriodComboBoxSelectedIndexChanged);
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printButton,
            this.printPreviewButton,
            this.pageSetupButton,
            this.toolStripSeparator1,
            this.paperSizeComboBox,
            this.reportButton,
            this.excelButton,
            this.pdfButton,
            this.toggleFiltersButton});
            this.mainToolStrip.Location = new System.Drawing.Point(0, 0);
            this.mainToolStrip.Name = "mainToolStrip";
            this.mainToolStrip.Size = new System.Drawing.Size(1243, 25);
            this.mainToolStrip.TabIndex = 7;
            this.mainToolStrip.Text = "mainToolStrip";
            // 
            // printButton
            // 
            this.printButton.Image = global::EasyTaxpayer.Properties.Resources.Print_16;
            this.printButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(49, 22);
            this.printButton.Text = "چاپ";
            this.printButton.ToolTipText = "چاپ (Ctrl+P)";
            this.printButton.Click += new System.EventHandler(this.PrintButtonClick);
            // 
            // printPreviewButton
            // 
            this.printPreviewButton.Image = global::EasyTaxpayer.Properties.Resources.PrintPreview_16;
            this.printPreviewButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printPreviewButton.Name = "printPreviewButton";
            this.printPreviewButton.Size = new System.Drawing.Size(87, 22);
            this.printPreviewButton.Text = "پیش نمایش";
            this.printPreviewButton.ToolTipText = "پیش نمایش (Ctrl+Q)";
            this.printPreviewButton.Click += new System.EventHandler(this.PrintPreviewButtonClick);
            // 
            // pageSetupButton
            // 
            this.pageSetupButton.Image = global::EasyTaxpayer.Properties.Resources.PrintSetup_16;
            this.pageSetupButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pageSetupButton.Name = "pageSetupButton";
            this.pageSetupButton.Size = new System.Drawing.Size(101, 22);
            this.pageSetupButton.Text = "تنظیمات صفحه";
            this.pageSetupButton.Click += new System.EventHandler(this.PageSetupButtonClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // paperSizeComboBox
            // 
            this.paperSizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.paperSizeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.paperSizeComboBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paperSizeComboBox.Items.AddRange(new object[] {
            "A4",
            "A5"});
            this.paperSizeComboBox.Name = "paperSizeComboBox";
            this.paperSizeComboBox.Size = new System.Drawing.Size(75, 25);
            // 
            // reportButton
            // 
            this.reportButton.Image = global::EasyTaxpayer.Properties.Resources.Report_16;
            this.reportButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.reportButton.Name = "reportButton";
            this.reportButton.Size = new System.Drawing.Size(60, 22);
            this.reportButton.Text = "گزارش";
            this.reportButton.ToolTipText = "گزارش (Ctrl+R)";
            this.reportButton.Click += new System.EventHandler(this.ShowReportClick);
            // 
            // excelButton
            // 
            this.excelButton.Image = global::EasyTaxpayer.Properties.Resources.Excel_16;
            this.excelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excelButton.Name = "excelButton";
            this.excelButton.Size = new System.Drawing.Size(102, 22);
            this.excelButton.Text = "خروجی اکسل";
            this.excelButton.ToolTipText = "خروجی اکسل (Ctrl+X)";
            this.excelButton.Click += new System.EventHandler(this.ExportExcelFile);
            // 
            // pdfButton
            // 
            this.pdfButton.Image = global::EasyTaxpayer.Properties.Resources.Pdf_16;
            this.pdfButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pdfButton.Name = "pdfButton";
            this.pdfButton.Size = new System.Drawing.Size(92, 22);
            this.pdfButton.Text = "خروجی PDF";
            this.pdfButton.ToolTipText = "خروجی PDF (Ctrl+T)";
            this.pdfButton.Click += new System.EventHandler(this.barReport1_ItemClick);
            // 
            // toggleFiltersButton
            // 
            this.toggleFiltersButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toggleFiltersButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toggleFiltersButton.Image = global::EasyTaxpayer.Properties.Resources.up_1_16;
            this.toggleFiltersButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toggleFiltersButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toggleFiltersButton.Name = "toggleFiltersButton";
            this.toggleFiltersButton.Size = new System.Drawing.Size(23, 22);
            this.toggleFiltersButton.Click += new System.EventHandler(this.ToggleFiltersButtonClick);
            // 
            // codeToolStrip
            // 
            this.codeToolStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codeToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.togglePanelButton,
            this.codeLabel,
            this.codeComboBox,
            this.kindLabel,
            this.kindComboBox,
            this.searchTypeComboBox,
            this.economicCodeComboBox,
            this.identificationComboBox,
            this.accountNumberTextBox,
            this.previousBalanceCheckBox});
            this.codeToolStrip.Location = new System.Drawing.Point(0, 50);
            this.codeToolStrip.Name = "codeToolStrip";
            this.codeToolStrip.Size = new System.Drawing.Size(1243, 25);
            this.codeToolStrip.TabIndex = 13;
            this.codeToolStrip.Text = "codeToolStrip";
            // 
            // togglePanelButton
            // 
            this.togglePanelButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.togglePanelButton.Image = global::EasyTaxpayer.Properties.Resources.Right_1_16;
            this.togglePanelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.togglePanelButton.Name = "togglePanelButton";
            this.togglePanelButton.Size = new System.Drawing.Size(23, 22);
            this.togglePanelButton.Click += new System.EventHandler(this.TogglePanelButtonClick);
            // 
            // codeLabel
            // 
            this.codeLabel.Name = "codeLabel";
            this.codeLabel.Size = new System.Drawing.Size(33, 22);
            this.codeLabel.Text = "کد :";
            // 
            // codeComboBox
            // 
            this.codeComboBox.AccessibleName = "codeComboBox";
            this.codeComboBox.DropDownHeight = 300;
            this.codeComboBox.DropDownWidth = 150;
            this.codeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.codeComboBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codeComboBox.HighlightMatches = false;
            this.codeComboBox.IntegralHeight = false;
            this.codeComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.codeComboBox.Name = "codeComboBox";
            this.codeComboBox.Size = new System.Drawing.Size(110, 25);
            this.codeComboBox.SelectedIndexChanged += new System.EventHandler(this.codeComboBox_SelectedIndexChange);
            // 
            // kindLabel
            // 
            this.kindLabel.Name = "kindLabel";
            this.kindLabel.Size = new System.Drawing.Size(45, 22);
            this.kindLabel.Text = "نوع :";
            // 
            // kindComboBox
            // 
            this.kindComboBox.AccessibleName = "kindComboBox";
            this.kindComboBox.DropDownHeight = 300;
            this.kindComboBox.DropDownWidth = 150;
            this.kindComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.kindComboBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kindComboBox.HighlightMatches = false;
            this.kindComboBox.IntegralHeight = false;
            this.kindComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.kindComboBox.Name = "kindComboBox";
            this.kindComboBox.Size = new System.Drawing.Size(110, 25);
            // 
            // searchTypeComboBox
            // 
            this.searchTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.searchTypeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.searchTypeComboBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchTypeComboBox.Items.AddRange(new object[] {
            "کد اقتصادی",
            "شماره شناسایی",
            "شماره حساب"});
            this.searchTypeComboBox.Name = "searchTypeComboBox";
            this.searchTypeComboBox.Size = new System.Drawing.Size(100, 25);
            this.searchTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.searchTypeComboBox_SelectedIndexChange);
            // 
            // economicCodeComboBox
            // 
            this.economicCodeComboBox.DropDownHeight = 300;
            this.economicCodeComboBox.DropDownWidth = 350;
            this.economicCodeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.economicCodeComboBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.economicCodeComboBox.HighlightMatches = false;
            this.economicCodeComboBox.IntegralHeight = false;
            this.economicCodeComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.economicCodeComboBox.Name = "economicCodeComboBox";
            this.economicCodeComboBox.Size = new System.Drawing.Size(225, 25);
            // 
            // identificationComboBox
            // 
            this.identificationComboBox.DropDownHeight = 300;
            this.identificationComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.identificationComboBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.identificationComboBox.HighlightMatches = false;
            this.identificationComboBox.IntegralHeight = false;
            this.identificationComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.identificationComboBox.Name = "identificationComboBox";
            this.identificationComboBox.Size = new System.Drawing.Size(225, 25);
            this.identificationComboBox.Visible = false;
            // 
            // accountNumberTextBox
            // 
            this.accountNumberTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.accountNumberTextBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.accountNumberTextBox.Name = "accountNumberTextBox";
            this.accountNumberTextBox.Size = new System.Drawing.Size(225, 25);
            this.accountNumberTextBox.Visible = false;
            // 
            // previousBalanceCheckBox
            // 
            this.previousBalanceCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.previousBalanceCheckBox.Checked = true;
            this.previousBalanceCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.previousBalanceCheckBox.Font = new System.Drawing.Font("Tahoma", 9F);
            this.previousBalanceCheckBox.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.previousBalanceCheckBox.Name = "previousBalanceCheckBox";
            this.previousBalanceCheckBox.Size = new System.Drawing.Size(164, 22);
            this.previousBalanceCheckBox.Text = "محاسبه مانده قبل از تاریخ";
            // 
            // GardeshReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1243, 443);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.codeToolStrip);
            this.Controls.Add(this.filterToolStrip);
            this.Controls.Add(this.mainToolStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "GardeshReportForm";
            this.Text = "گزارش گردش";
            this.Load += new System.EventHandler(this.GardeshReportFormLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReportChargeFormKeyDown);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.sortGroupBox.ResumeLayout(false);
            this.sortGroupBox.PerformLayout();
            this.sortTableLayoutPanel.ResumeLayout(false);
            this.sortTableLayoutPanel.PerformLayout();
            this.columnsStatusStrip.ResumeLayout(false);
            this.columnsStatusStrip.PerformLayout();
            this.filterToolStrip.ResumeLayout(false);
            this.filterToolStrip.PerformLayout();
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.codeToolStrip.ResumeLayout(false);
            this.codeToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStripButton pageSetupButton;
        private System.Windows.Forms.ToolStripButton printPreviewButton;
        private System.Windows.Forms.ToolStripButton printButton;
        private System.Windows.Forms.ToolStrip mainToolStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton reportButton;
        private System.Windows.Forms.ToolStripComboBox paperSizeComboBox;
        private System.Windows.Forms.ToolStripButton excelButton;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.WebBrowser webBrowser;
        private System.Windows.Forms.ToolStrip filterToolStrip;
        private System.Windows.Forms.ToolStripLabel rowLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox rowComboBox;
        private System.Windows.Forms.ToolStripButton pdfButton;
        private System.Windows.Forms.ToolStripLabel personLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox personComboBox;
        private System.Windows.Forms.ToolStrip codeToolStrip;
        private System.Windows.Forms.ToolStripButton togglePanelButton;
        private System.Windows.Forms.ToolStripLabel codeLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox codeComboBox;
        private System.Windows.Forms.ToolStripLabel kindLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox kindComboBox;
        private System.Windows.Forms.ToolStripLabel fromDateLabel;
        private ValdaLor.ToolStripEasyDateTime fromDate;
        private System.Windows.Forms.ToolStripLabel toDateLabel;
        private ValdaLor.ToolStripEasyDateTime toDate;
        private System.Windows.Forms.ToolStripLabel periodLabel;
        private System.Windows.Forms.ToolStripComboBox periodComboBox;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox economicCodeComboBox;
        private System.Windows.Forms.ToolStripComboBox searchTypeComboBox;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox identificationComboBox;
        private System.Windows.Forms.ToolStripTextBox accountNumberTextBox;
        private System.Windows.Forms.ToolStripButton toggleFiltersButton;
        private System.Windows.Forms.StatusStrip columnsStatusStrip;
        private System.Windows.Forms.ToolStripButton selectAllButton;
        private System.Windows.Forms.ToolStripButton deselectAllButton;
        private System.Windows.Forms.ToolStripButton selectDefaultButton;
        private System.Windows.Forms.Button showReportButton;
        private System.Windows.Forms.ToolStripButton saveSettingsButton;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox sortGroupBox;
        private System.Windows.Forms.TableLayoutPanel sortTableLayoutPanel;
        private System.Windows.Forms.Button sort2DirectionButton;
        private System.Windows.Forms.ComboBox sort1ComboBox;
        private System.Windows.Forms.ComboBox sort2ComboBox;
        private System.Windows.Forms.Button sort1DirectionButton;
        private System.Windows.Forms.Label sortColumnLabel;
        private System.Windows.Forms.Label sortOrderLabel;
        private System.Windows.Forms.CheckedListBox columnsCheckedListBox;
        private ValdaLor.Controls.ToolStripCheckBox previousBalanceCheckBox;
    }
}
