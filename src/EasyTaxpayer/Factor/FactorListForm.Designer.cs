using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Forms;

namespace EasyTaxpayer.Factor
{
    public partial class FactorListForm : LocalForm
    {
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(FactorListForm));
            lvResults = new ListView();
            fldStatus = new ColumnHeader();
            fldID = new ColumnHeader();
            fldDate = new ColumnHeader();
            fldCode = new ColumnHeader();
            fldNumber = new ColumnHeader();
            fldPersons = new ColumnHeader();
            fldTotal = new ColumnHeader();
            fldTotalCost = new ColumnHeader();
            fldTotalTax = new ColumnHeader();
            fldTotalAssessment = new ColumnHeader();
            fldTotalFranchise = new ColumnHeader();
            fldInsert = new ColumnHeader();
            fldUpdate = new ColumnHeader();
            fldClearance = new ColumnHeader();
            fldReason = new ColumnHeader();
            imageList1 = new ImageList(components);
            statusStrip1 = new StatusStrip();
            lblCount = new ToolStripStatusLabel();
            lblSelectedItem = new ToolStripStatusLabel();
            lblTotal = new ToolStripStatusLabel();
            lblTimeElapsed = new ToolStripStatusLabel();
            toolStrip2 = new ToolStrip();
            lblSearch = new ToolStripLabel();
            fldSearchText = new ToolStripTextBox();
            pbxSearch = new ToolStripButton();
            lblTitleMon = new ToolStripLabel();
            cmbMonth = new ToolStripComboBox();
            toolStripLabel1 = new ToolStripLabel();
            fldDateFrom = new ValdaLor.ToolStripEasyDateTime();
            toolStripLabel5 = new ToolStripLabel();
            fldToDate = new ValdaLor.ToolStripEasyDateTime();
            lblTitleStatus = new ToolStripLabel();
            fldStatus2 = new ToolStripComboBox();
            tsbRefresh = new ToolStripButton();
            tsbUp = new ToolStripButton();
            tbsResize = new ToolStripButton();
            tspSetting = new ToolStripButton();
            picStart = new ToolStripButton();
            toolStrip1 = new ToolStrip();
            tspNew = new ToolStripButton();
            tspEdit = new ToolStripButton();
            btnDelete = new ToolStripButton();
            ReportPreviewButton = new ToolStripButton();
            DirectPrintButton = new ToolStripButton();
            btnLFirstReport = new ToolStripButton();
            btnCopy = new ToolStripButton();
            btnSms = new ToolStripButton();
            btnListSync = new ToolStripButton();
            toolStripButton1 = new ToolStripButton();
            menusearchalarm = new ToolStripButton();
            btnSetCommonBeygani = new ToolStripButton();
            btnSearchAlarm = new ToolStripButton();
            btnReceivables = new ToolStripButton();
            btnImportExcel = new ToolStripButton();
            statusStrip1.SuspendLayout();
            toolStrip2.SuspendLayout();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // lvResults
            // 
            lvResults.Columns.AddRange(new ColumnHeader[] { fldStatus, fldID, fldDate, fldCode, fldNumber, fldPersons, fldTotal, fldTotalCost, fldTotalTax, fldTotalAssessment, fldTotalFranchise, fldInsert, fldUpdate, fldClearance, fldReason });
            lvResults.Dock = DockStyle.Fill;
            lvResults.FullRowSelect = true;
            lvResults.GridLines = true;
            lvResults.HideSelection = false;
            lvResults.Location = new Point(0, 94);
            lvResults.Name = "lvResults";
            lvResults.RightToLeftLayout = true;
            lvResults.Size = new Size(1247, 267);
            lvResults.SmallImageList = imageList1;
            lvResults.TabIndex = 7;
            lvResults.UseCompatibleStateImageBehavior = false;
            lvResults.View = View.Details;
            lvResults.ColumnClick += lvResults_ColumnClick;
            lvResults.SelectedIndexChanged += lvResults_SelectedIndexChanged;
            lvResults.DoubleClick += cmdOpen_Click;
            // 
            // fldStatus
            // 
            fldStatus.Text = "";
            fldStatus.Width = 24;
            // 
            // fldID
            // 
            fldID.Text = "شماره فاکتور";
            // 
            // fldDate
            // 
            fldDate.Text = "تاریخ";
            fldDate.Width = 90;
            // 
            // fldCode
            // 
            fldCode.Text = "نام";
            fldCode.Width = 100;
            // 
            // fldNumber
            // 
            fldNumber.Text = "شماره سند";
            fldNumber.Width = 90;
            // 
            // fldPersons
            // 
            fldPersons.Text = "کاربر";
            fldPersons.Width = 100;
            // 
            // fldTotal
            // 
            fldTotal.Text = "مبلغ کل سند";
            fldTotal.Width = 100;
            // 
            // fldTotalCost
            // 
            fldTotalCost.Text = "مبلغ کل";
            fldTotalCost.Width = 100;
            // 
            // fldTotalTax
            // 
            fldTotalTax.Text = "مبلغ مالیات";
            fldTotalTax.Width = 100;
            // 
            // fldTotalAssessment
            // 
            fldTotalAssessment.Text = "مبلغ عوارض";
            fldTotalAssessment.Width = 100;
            // 
            // fldTotalFranchise
            // 
            fldTotalFranchise.Text = "مبلغ فرانشیز";
            fldTotalFranchise.Width = 100;
            // 
            // fldInsert
            // 
            fldInsert.Text = "ثبت";
            fldInsert.Width = 110;
            // 
            // fldUpdate
            // 
            fldUpdate.Text = "ویرایش";
            fldUpdate.Width = 100;
            // 
            // fldClearance
            // 
            fldClearance.Text = "تسویه";
            fldClearance.Width = 100;
            // 
            // fldReason
            // 
            fldReason.Text = "بابت";
            // 
            // imageList1
            // 
            imageList1.ColorDepth = ColorDepth.Depth32Bit;
            imageList1.ImageSize = new Size(16, 16);
            imageList1.TransparentColor = Color.Transparent;
            // 
            // statusStrip1
            // 
            statusStrip1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            statusStrip1.Items.AddRange(new ToolStripItem[] { lblCount, lblSelectedItem, lblTotal, lblTimeElapsed });
            statusStrip1.Location = new Point(0, 361);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(1247, 22);
            statusStrip1.TabIndex = 5;
            statusStrip1.Text = "statusStrip1";
            // 
            // lblCount
            // 
            lblCount.Name = "lblCount";
            lblCount.Size = new Size(77, 17);
            lblCount.Text = "تعداد 0 سطر";
            // 
            // lblSelectedItem
            // 
            lblSelectedItem.Name = "lblSelectedItem";
            lblSelectedItem.Size = new Size(0, 17);
            // 
            // lblTotal
            // 
            lblTotal.Name = "lblTotal";
            lblTotal.Size = new Size(12, 17);
            lblTotal.Text = "0";
            // 
            // lblTimeElapsed
            // 
            lblTimeElapsed.Name = "lblTimeElapsed";
            lblTimeElapsed.Size = new Size(52, 17);
            lblTimeElapsed.Text = "0.00 ثانیه";
            // 
            // toolStrip2
            // 
            toolStrip2.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            toolStrip2.Items.AddRange(new ToolStripItem[] { lblSearch, fldSearchText, pbxSearch, lblTitleMon, cmbMonth, toolStripLabel1, fldDateFrom, toolStripLabel5, fldToDate, lblTitleStatus, fldStatus2, tsbRefresh, tsbUp, tbsResize, tspSetting, picStart });
            toolStrip2.Location = new Point(0, 69);
            toolStrip2.Name = "toolStrip2";
            toolStrip2.Size = new Size(1247, 25);
            toolStrip2.TabIndex = 8;
            toolStrip2.Text = "toolStrip2";
            // 
            // lblSearch
            // 
            lblSearch.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblSearch.Name = "lblSearch";
            lblSearch.Size = new Size(49, 22);
            lblSearch.Text = "جستجو";
            // 
            // fldSearchText
            // 
            fldSearchText.BorderStyle = BorderStyle.FixedSingle;
            fldSearchText.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            fldSearchText.Name = "fldSearchText";
            fldSearchText.Size = new Size(100, 25);
            fldSearchText.TextChanged += fldSearchText_TextChanged;
            // 
            // pbxSearch
            // 
            pbxSearch.Image = Properties.Resources.Search_16;
            pbxSearch.ImageTransparentColor = Color.Magenta;
            pbxSearch.Name = "pbxSearch";
            pbxSearch.Size = new Size(65, 22);
            pbxSearch.Text = "نتیجه";
            pbxSearch.Visible = false;
            pbxSearch.Click += fldSearchText_TextChanged;
            // 
            // lblTitleMon
            // 
            lblTitleMon.Name = "lblTitleMon";
            lblTitleMon.Size = new Size(20, 22);
            lblTitleMon.Text = "در";
            lblTitleMon.Visible = false;
            // 
            // cmbMonth
            // 
            cmbMonth.AutoSize = false;
            cmbMonth.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbMonth.FlatStyle = FlatStyle.Standard;
            cmbMonth.Font = new Font("Segoe UI", 9F);
            cmbMonth.Items.AddRange(new object[] { "همه ماه ها", "دراین ماه", "ماه قبل" });
            cmbMonth.Name = "cmbMonth";
            cmbMonth.Size = new Size(80, 22);
            // 
            // toolStripLabel1
            // 
            toolStripLabel1.Name = "toolStripLabel1";
            toolStripLabel1.Size = new Size(44, 22);
            toolStripLabel1.Text = "  از تاریخ";
            // 
            // fldDateFrom
            // 
            fldDateFrom.BackColor = SystemColors.Window;
            fldDateFrom.CalendarRightToLeft = RightToLeft.Yes;
            fldDateFrom.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            fldDateFrom.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            fldDateFrom.ForeColor = SystemColors.WindowText;
            fldDateFrom.Name = "fldDateFrom";
            fldDateFrom.RightToLeft = RightToLeft.No;
            fldDateFrom.Size = new Size(100, 22);
            fldDateFrom.UsePersianFormat = true;
            // 
            // toolStripLabel5
            // 
            toolStripLabel5.Name = "toolStripLabel5";
            toolStripLabel5.Size = new Size(44, 22);
            toolStripLabel5.Text = "تا تاریخ";
            // 
            // fldToDate
            // 
            fldToDate.BackColor = SystemColors.Window;
            fldToDate.CalendarRightToLeft = RightToLeft.Yes;
            fldToDate.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            fldToDate.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            fldToDate.ForeColor = SystemColors.WindowText;
            fldToDate.Name = "fldToDate";
            fldToDate.RightToLeft = RightToLeft.No;
            fldToDate.Size = new Size(100, 22);
            fldToDate.UsePersianFormat = true;
            // 
            // lblTitleStatus
            // 
            lblTitleStatus.Name = "lblTitleStatus";
            lblTitleStatus.Size = new Size(61, 22);
            lblTitleStatus.Text = "  به وضعیت";
            // 
            // fldStatus2
            // 
            fldStatus2.AutoSize = false;
            fldStatus2.DropDownStyle = ComboBoxStyle.DropDownList;
            fldStatus2.FlatStyle = FlatStyle.Standard;
            fldStatus2.Font = new Font("Segoe UI", 9F);
            fldStatus2.Items.AddRange(new object[] { "همه وضعیت ها", "تایید شده", "ثبت شده", "همه تسویه ها", "مسدود شده", "رد شده", "تسویه شده", "تسویه نشده" });
            fldStatus2.Name = "fldStatus2";
            fldStatus2.Size = new Size(80, 22);
            fldStatus2.SelectedIndexChanged += fldStatus2_SelectedIndexChanged;
            // 
            // tsbRefresh
            // 
            tsbRefresh.Image = Properties.Resources.Refresh_16;
            tsbRefresh.ImageTransparentColor = Color.Magenta;
            tsbRefresh.Name = "tsbRefresh";
            tsbRefresh.Size = new Size(91, 22);
            tsbRefresh.Text = "بروزرسانی";
            tsbRefresh.ToolTipText = "بروزرسانی لیست صفحه";
            tsbRefresh.Click += RefreshButton_Click;
            // 
            // tsbUp
            // 
            tsbUp.Alignment = ToolStripItemAlignment.Right;
            tsbUp.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbUp.Image = Properties.Resources.up_1_16;
            tsbUp.ImageScaling = ToolStripItemImageScaling.None;
            tsbUp.ImageTransparentColor = Color.Magenta;
            tsbUp.Name = "tsbUp";
            tsbUp.Size = new Size(23, 22);
            tsbUp.Click += tsbUp_Click;
            // 
            // tbsResize
            // 
            tbsResize.Alignment = ToolStripItemAlignment.Right;
            tbsResize.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tbsResize.Image = Properties.Resources.Resize_16;
            tbsResize.ImageScaling = ToolStripItemImageScaling.None;
            tbsResize.ImageTransparentColor = Color.Magenta;
            tbsResize.Name = "tbsResize";
            tbsResize.Size = new Size(23, 22);
            tbsResize.Text = "ارتفاع سطر";
            tbsResize.Click += tbsResize_Click;
            // 
            // tspSetting
            // 
            tspSetting.Alignment = ToolStripItemAlignment.Right;
            tspSetting.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tspSetting.Image = Properties.Resources.Settings_16;
            tspSetting.ImageScaling = ToolStripItemImageScaling.None;
            tspSetting.ImageTransparentColor = Color.Magenta;
            tspSetting.Name = "tspSetting";
            tspSetting.Size = new Size(23, 22);
            tspSetting.Text = "تنظیم ستونها";
            tspSetting.Click += tspSetting_Click;
            // 
            // picStart
            // 
            picStart.Alignment = ToolStripItemAlignment.Right;
            picStart.DisplayStyle = ToolStripItemDisplayStyle.Image;
            picStart.Enabled = false;
            picStart.Image = Properties.Resources.Star_16;
            picStart.ImageScaling = ToolStripItemImageScaling.None;
            picStart.ImageTransparentColor = Color.Magenta;
            picStart.Name = "picStart";
            picStart.Size = new Size(23, 22);
            picStart.Text = "وضعیت کاربر";
            picStart.Click += picStart_Click;
            // 
            // toolStrip1
            // 
            toolStrip1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            toolStrip1.ImageScalingSize = new Size(48, 48);
            toolStrip1.Items.AddRange(new ToolStripItem[] { tspNew, tspEdit, btnDelete, ReportPreviewButton, DirectPrintButton, btnLFirstReport, btnCopy, btnSms, btnListSync, toolStripButton1, menusearchalarm, btnSetCommonBeygani, btnSearchAlarm, btnReceivables, btnImportExcel });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(1247, 69);
            toolStrip1.TabIndex = 6;
            toolStrip1.Text = "toolStrip1";
            // 
            // tspNew
            // 
            tspNew.Image = Properties.Resources.FolderAdd_48;
            tspNew.ImageScaling = ToolStripItemImageScaling.None;
            tspNew.ImageTransparentColor = Color.Magenta;
            tspNew.Name = "tspNew";
            tspNew.Size = new Size(52, 66);
            tspNew.Text = "&نظر جدید";
            tspNew.TextImageRelation = TextImageRelation.ImageAboveText;
            tspNew.ToolTipText = "افزودن فاکتور جدید";
            tspNew.Click += cmdNew_Click;
            // 
            // tspEdit
            // 
            tspEdit.Enabled = false;
            tspEdit.Image = Properties.Resources.FolderEdit_48;
            tspEdit.ImageScaling = ToolStripItemImageScaling.None;
            tspEdit.ImageTransparentColor = Color.Magenta;
            tspEdit.Name = "tspEdit";
            tspEdit.Size = new Size(52, 66);
            tspEdit.Text = "ویراش";
            tspEdit.TextImageRelation = TextImageRelation.ImageAboveText;
            tspEdit.ToolTipText = "ویرایش فاکتور انتخابی";
            tspEdit.Click += cmdOpen_Click;
            // 
            // btnDelete
            // 
            btnDelete.Enabled = false;
            btnDelete.Image = Properties.Resources.FolderDelete_48;
            btnDelete.ImageScaling = ToolStripItemImageScaling.None;
            btnDelete.ImageTransparentColor = Color.Magenta;
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(52, 66);
            btnDelete.Text = "حذف";
            btnDelete.TextImageRelation = TextImageRelation.ImageAboveText;
            btnDelete.ToolTipText = "حذف فاکتور انتخابی";
            btnDelete.Click += btnDelete_Click;
            // 
            // ReportPreviewButton
            // 
            ReportPreviewButton.Enabled = false;
            ReportPreviewButton.Image = Properties.Resources.FolderPrint_48;
            ReportPreviewButton.ImageScaling = ToolStripItemImageScaling.None;
            ReportPreviewButton.ImageTransparentColor = Color.Magenta;
            ReportPreviewButton.Name = "ReportPreviewButton";
            ReportPreviewButton.Size = new Size(52, 66);
            ReportPreviewButton.Text = "پیش نمایش";
            ReportPreviewButton.TextImageRelation = TextImageRelation.ImageAboveText;
            ReportPreviewButton.ToolTipText = "پیش نمایش سند";
            ReportPreviewButton.Click += ReportPreviewButton_Click;
            // 
            // DirectPrintButton
            // 
            DirectPrintButton.Enabled = false;
            DirectPrintButton.Image = Properties.Resources.FolderFishPrint_48;
            DirectPrintButton.ImageScaling = ToolStripItemImageScaling.None;
            DirectPrintButton.ImageTransparentColor = Color.Magenta;
            DirectPrintButton.Name = "DirectPrintButton";
            DirectPrintButton.Size = new Size(72, 66);
            DirectPrintButton.Text = "مستقیم چاپ";
            DirectPrintButton.TextImageRelation = TextImageRelation.ImageAboveText;
            DirectPrintButton.ToolTipText = "چاپ مستقیم سند";
            DirectPrintButton.Click += cmdPrint_Click;
            // 
            // btnLFirstReport
            // 
            btnLFirstReport.Enabled = false;
            btnLFirstReport.Image = Properties.Resources.FolderPrintOrange_48;
            btnLFirstReport.ImageScaling = ToolStripItemImageScaling.None;
            btnLFirstReport.ImageTransparentColor = Color.Magenta;
            btnLFirstReport.Name = "btnLFirstReport";
            btnLFirstReport.Size = new Size(78, 66);
            btnLFirstReport.Text = "گزارش سند";
            btnLFirstReport.TextImageRelation = TextImageRelation.ImageAboveText;
            btnLFirstReport.ToolTipText = "چاپ گزارش فاکتور";
            btnLFirstReport.Click += btnLFirstReport_Click;
            // 
            // btnCopy
            // 
            btnCopy.Enabled = false;
            btnCopy.Image = Properties.Resources.FolderPrintGreen_48;
            btnCopy.ImageScaling = ToolStripItemImageScaling.None;
            btnCopy.ImageTransparentColor = Color.Magenta;
            btnCopy.Name = "btnCopy";
            btnCopy.Size = new Size(60, 66);
            btnCopy.Text = "کپی سند";
            btnCopy.TextImageRelation = TextImageRelation.ImageAboveText;
            btnCopy.ToolTipText = "کپی فاکتور";
            btnCopy.Click += btnCopyOrder_Click;
            // 
            // btnSms
            // 
            btnSms.Enabled = false;
            btnSms.Image = Properties.Resources.FolderCopy_48;
            btnSms.ImageScaling = ToolStripItemImageScaling.None;
            btnSms.ImageTransparentColor = Color.Magenta;
            btnSms.Name = "btnSms";
            btnSms.Size = new Size(62, 66);
            btnSms.Text = "پیامک";
            btnSms.TextImageRelation = TextImageRelation.ImageAboveText;
            btnSms.ToolTipText = "ارسال پیام کوتاه";
            btnSms.Click += btnSms_Click;
            // 
            // btnListSync
            // 
            btnListSync.Enabled = false;
            btnListSync.Image = Properties.Resources.FolderSMS_48;
            btnListSync.ImageScaling = ToolStripItemImageScaling.None;
            btnListSync.ImageTransparentColor = Color.Magenta;
            btnListSync.Name = "btnListSync";
            btnListSync.Size = new Size(75, 66);
            btnListSync.Text = "همگام سازی";
            btnListSync.TextImageRelation = TextImageRelation.ImageAboveText;
            btnListSync.ToolTipText = "همگام سازی";
            btnListSync.Click += btnListSync_Click;
            // 
            // toolStripButton1
            // 
            toolStripButton1.Enabled = false;
            toolStripButton1.Image = Properties.Resources.FolderUp_48;
            toolStripButton1.ImageScaling = ToolStripItemImageScaling.None;
            toolStripButton1.ImageTransparentColor = Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new Size(103, 66);
            toolStripButton1.Text = "توسط زیردست";
            toolStripButton1.TextImageRelation = TextImageRelation.ImageAboveText;
            toolStripButton1.ToolTipText = "حذف فاکتور توسط شاگرد";
            toolStripButton1.Click += toolStripButton1_Click;
            // 
            // menusearchalarm
            // 
            menusearchalarm.Enabled = false;
            menusearchalarm.Image = Properties.Resources.FolderUp_48;
            menusearchalarm.ImageScaling = ToolStripItemImageScaling.None;
            menusearchalarm.ImageTransparentColor = Color.Magenta;
            menusearchalarm.Name = "menusearchalarm";
            menusearchalarm.Size = new Size(83, 66);
            menusearchalarm.Text = "تاریخ رسید";
            menusearchalarm.TextImageRelation = TextImageRelation.ImageAboveText;
            menusearchalarm.ToolTipText = "جستجوی سند بر اساس تاریخ رسید";
            menusearchalarm.Click += menusearchalarm_Click;
            // 
            // btnSetCommonBeygani
            // 
            btnSetCommonBeygani.Image = Properties.Resources.FolderSettings_48;
            btnSetCommonBeygani.ImageScaling = ToolStripItemImageScaling.None;
            btnSetCommonBeygani.ImageTransparentColor = Color.Magenta;
            btnSetCommonBeygani.Name = "btnSetCommonBeygani";
            btnSetCommonBeygani.Size = new Size(77, 66);
            btnSetCommonBeygani.Text = "صدور گروهی";
            btnSetCommonBeygani.TextImageRelation = TextImageRelation.ImageAboveText;
            btnSetCommonBeygani.ToolTipText = "صدور الکترونیکی گروهی";
            btnSetCommonBeygani.Click += btnSetCommonBeygani_Click;
            // 
            // btnSearchAlarm
            // 
            btnSearchAlarm.Enabled = false;
            btnSearchAlarm.Image = Properties.Resources.FolderPrintGreen_48;
            btnSearchAlarm.ImageScaling = ToolStripItemImageScaling.None;
            btnSearchAlarm.ImageTransparentColor = Color.Magenta;
            btnSearchAlarm.Name = "btnSearchAlarm";
            btnSearchAlarm.Size = new Size(94, 66);
            btnSearchAlarm.Text = "جستجوی هشدار";
            btnSearchAlarm.TextImageRelation = TextImageRelation.ImageAboveText;
            btnSearchAlarm.ToolTipText = "جستجوی سند بر اساس های هشدار دار";
            btnSearchAlarm.Click += btnSearchAlarm_Click;
            // 
            // btnReceivables
            // 
            btnReceivables.Enabled = false;
            btnReceivables.Image = Properties.Resources.FolderUp_48;
            btnReceivables.ImageScaling = ToolStripItemImageScaling.None;
            btnReceivables.ImageTransparentColor = Color.Magenta;
            btnReceivables.Name = "btnReceivables";
            btnReceivables.Size = new Size(58, 66);
            btnReceivables.Text = "مانده حساب";
            btnReceivables.TextImageRelation = TextImageRelation.ImageAboveText;
            btnReceivables.ToolTipText = "تسویه مانده حساب";
            btnReceivables.Click += btnReceivables_Click;
            // 
            // btnImportExcel
            // 
            btnImportExcel.Enabled = false;
            btnImportExcel.Image = Properties.Resources.FolderReport_48;
            btnImportExcel.ImageScaling = ToolStripItemImageScaling.None;
            btnImportExcel.ImageTransparentColor = Color.Magenta;
            btnImportExcel.Name = "btnImportExcel";
            btnImportExcel.Size = new Size(66, 66);
            btnImportExcel.Text = "ورود از اکسل";
            btnImportExcel.TextImageRelation = TextImageRelation.ImageAboveText;
            btnImportExcel.ToolTipText = "تسویه مانده حساب";
            btnImportExcel.Click += btnImportExcel_Click;
            // 
            // FactorListForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1247, 383);
            Controls.Add(lvResults);
            Controls.Add(statusStrip1);
            Controls.Add(toolStrip2);
            Controls.Add(toolStrip1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "FactorListForm";
            Text = "";
            Load += FactorListForm_Load;
            KeyDown += FactorListForm_KeyDown;
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
