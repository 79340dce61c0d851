namespace EasyTaxpayer.Tools
{
    partial class ReminderListForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReminderListForm));
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.lblItemsCountTitle = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblItemsCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlbMain = new System.Windows.Forms.ToolStrip();
            this.tsBtnAdd = new System.Windows.Forms.ToolStripButton();
            this.tsBtnEdit = new System.Windows.Forms.ToolStripButton();
            this.tsBtnDelete = new System.Windows.Forms.ToolStripButton();
            this.tsBtnMarkAsDone = new System.Windows.Forms.ToolStripButton();
            this.tlbBtnReport = new System.Windows.Forms.ToolStripButton();
            this.lstMain = new System.Windows.Forms.ListView();
            this.colId = new System.Windows.Forms.ColumnHeader();
            this.colDate = new System.Windows.Forms.ColumnHeader();
            this.colTitle = new System.Windows.Forms.ColumnHeader();
            this.colTime = new System.Windows.Forms.ColumnHeader();
            this.colStatus = new System.Windows.Forms.ColumnHeader();
            this.tlbSearch = new System.Windows.Forms.ToolStrip();
            this.lblSearch = new System.Windows.Forms.ToolStripLabel();
            this.txtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.btnLoadAll = new System.Windows.Forms.ToolStripButton();
            this.lblHelp = new System.Windows.Forms.ToolStripLabel();
            this.lblFromDate = new System.Windows.Forms.ToolStripLabel();
            this.dtpFromDate = new ValdaLor.ToolStripEasyDateTime();
            this.lblToDate = new System.Windows.Forms.ToolStripLabel();
            this.dtpToDate = new ValdaLor.ToolStripEasyDateTime();
            this.lblTime = new System.Windows.Forms.ToolStripLabel();
            this.cmbTime = new System.Windows.Forms.ToolStripComboBox();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.tsBtnStrip = new System.Windows.Forms.ToolStripButton();
            this.tsBtnResize = new System.Windows.Forms.ToolStripButton();
            this.statusStrip.SuspendLayout();
            this.tlbMain.SuspendLayout();
            this.tlbSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblItemsCountTitle,
            this.lblItemsCount});
            this.statusStrip.Location = new System.Drawing.Point(0, 357);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1019, 22);
            this.statusStrip.TabIndex = 0;
            this.statusStrip.Text = "statusStrip";
            // 
            // lblItemsCountTitle
            // 
            this.lblItemsCountTitle.Name = "lblItemsCountTitle";
            this.lblItemsCountTitle.Size = new System.Drawing.Size(77, 17);
            this.lblItemsCountTitle.Text = "Items count:";
            // 
            // lblItemsCount
            // 
            this.lblItemsCount.Name = "lblItemsCount";
            this.lblItemsCount.Size = new System.Drawing.Size(0, 17);
            // 
            // tlbMain
            // 
            this.tlbMain.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlbMain.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.tlbMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnAdd,
            this.tsBtnEdit,
            this.tsBtnDelete,
            this.tsBtnMarkAsDone,
            this.tlbBtnReport});
            this.tlbMain.Location = new System.Drawing.Point(0, 0);
            this.tlbMain.Name = "tlbMain";
            this.tlbMain.Size = new System.Drawing.Size(1019, 69);
            this.tlbMain.TabIndex = 1;
            this.tlbMain.Text = "tlbMain";
            // 
            // tsBtnAdd
            // 
            this.tsBtnAdd.Image = global::EasyTaxpayer.Properties.Resources.FolderAdd_48;
            this.tsBtnAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnAdd.Name = "tsBtnAdd";
            this.tsBtnAdd.Size = new System.Drawing.Size(52, 66);
            this.tsBtnAdd.Text = "Add";
            this.tsBtnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnAdd.ToolTipText = "Add (Ctrl+N)";
            this.tsBtnAdd.Click += new System.EventHandler(this.tsBtnAdd_Click);
            // 
            // tsBtnEdit
            // 
            this.tsBtnEdit.Enabled = false;
            this.tsBtnEdit.Image = global::EasyTaxpayer.Properties.Resources.FolderEdit_48;
            this.tsBtnEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnEdit.Name = "tsBtnEdit";
            this.tsBtnEdit.Size = new System.Drawing.Size(52, 66);
            this.tsBtnEdit.Text = "Edit";
            this.tsBtnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnEdit.ToolTipText = "Edit (Ctrl+E)";
            this.tsBtnEdit.Click += new System.EventHandler(this.tsBtnEdit_Click);
            // 
            // tsBtnDelete
            // 
            this.tsBtnDelete.Enabled = false;
            this.tsBtnDelete.Image = global::EasyTaxpayer.Properties.Resources.FolderDelete_48;
            this.tsBtnDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnDelete.Name = "tsBtnDelete";
            this.tsBtnDelete.Size = new System.Drawing.Size(52, 66);
            this.tsBtnDelete.Text = "Delete";
            this.tsBtnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnDelete.ToolTipText = "Delete (Ctrl+D)";
            this.tsBtnDelete.Click += new System.EventHandler(this.tsBtnDelete_Click);
            // 
            // tsBtnMarkAsDone
            // 
            this.tsBtnMarkAsDone.Enabled = false;
            this.tsBtnMarkAsDone.Image = global::EasyTaxpayer.Properties.Resources.FolderCancel_48;
            this.tsBtnMarkAsDone.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnMarkAsDone.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnMarkAsDone.Name = "tsBtnMarkAsDone";
            this.tsBtnMarkAsDone.Size = new System.Drawing.Size(110, 66);
            this.tsBtnMarkAsDone.Text = "Mark as done";
            this.tsBtnMarkAsDone.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnMarkAsDone.ToolTipText = "Mark as done (Ctrl+Y)";
            this.tsBtnMarkAsDone.Click += new System.EventHandler(this.tsBtnMarkAsDone_Click);
            // 
            // tlbBtnReport
            // 
            this.tlbBtnReport.Image = global::EasyTaxpayer.Properties.Resources.FolderPrint_48;
            this.tlbBtnReport.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tlbBtnReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbBtnReport.Name = "tlbBtnReport";
            this.tlbBtnReport.Size = new System.Drawing.Size(52, 66);
            this.tlbBtnReport.Text = "Report";
            this.tlbBtnReport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlbBtnReport.ToolTipText = "Report (Ctrl+R)";
            this.tlbBtnReport.Click += new System.EventHandler(this.tlbBtnReport_Click);
            // 
            // lstMain
            // 
            this.lstMain.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colId,
            this.colDate,
            this.colTitle,
            this.colTime,
            this.colStatus});
            this.lstMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstMain.FullRowSelect = true;
            this.lstMain.GridLines = true;
            this.lstMain.HideSelection = false;
            this.lstMain.Location = new System.Drawing.Point(0, 94);
            this.lstMain.Name = "lstMain";
            this.lstMain.RightToLeftLayout = true;
            this.lstMain.Size = new System.Drawing.Size(1019, 263);
            this.lstMain.TabIndex = 2;
            this.lstMain.UseCompatibleStateImageBehavior = false;
            this.lstMain.View = System.Windows.Forms.View.Details;
            this.lstMain.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lstMain_ColumnClick);
            this.lstMain.SelectedIndexChanged += new System.EventHandler(this.lstMain_SelectedIndexChanged);
            this.lstMain.DoubleClick += new System.EventHandler(this.tsBtnEdit_Click);
            // 
            // colId
            // 
            this.colId.Text = "ID";
            this.colId.Width = 80;
            // 
            // colDate
            // 
            this.colDate.Text = "Date";
            this.colDate.Width = 131;
            // 
            // colTitle
            // 
            this.colTitle.Text = "Title";
            this.colTitle.Width = 296;
            // 
            // colTime
            // 
            this.colTime.Text = "Time";
            this.colTime.Width = 109;
            // 
            // colStatus
            // 
            this.colStatus.Text = "Status";
            this.colStatus.Width = 100;
            // 
            // tlbSearch
            // 
            this.tlbSearch.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlbSearch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblSearch,
            this.txtSearch,
            this.btnLoadAll,
            this.lblHelp,
            this.lblFromDate,
            this.dtpFromDate,
            this.lblToDate,
            this.dtpToDate,
            this.lblTime,
            this.cmbTime,
            this.btnRefresh,
            this.tsBtnStrip,
            this.tsBtnResize});
            this.tlbSearch.Location = new System.Drawing.Point(0, 69);
            this.tlbSearch.Name = "tlbSearch";
            this.tlbSearch.Size = new System.Drawing.Size(1019, 25);
            this.tlbSearch.TabIndex = 4;
            this.tlbSearch.Text = "tlbSearch";
            // 
            // lblSearch
            // 
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(49, 22);
            this.lblSearch.Text = "Search:";
            // 
            // txtSearch
            // 
            this.txtSearch.AccessibleName = "Search";
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(100, 25);
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // btnLoadAll
            // 
            this.btnLoadAll.Image = global::EasyTaxpayer.Properties.Resources.Search_16;
            this.btnLoadAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLoadAll.Name = "btnLoadAll";
            this.btnLoadAll.Size = new System.Drawing.Size(65, 22);
            this.btnLoadAll.Text = "Search";
            this.btnLoadAll.Visible = false;
            this.btnLoadAll.Click += new System.EventHandler(this.btnLoadAll_Click);
            // 
            // lblHelp
            // 
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(20, 22);
            this.lblHelp.Text = "?";
            this.lblHelp.Visible = false;
            // 
            // lblFromDate
            // 
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(44, 22);
            this.lblFromDate.Text = "From:";
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.AccessibleName = "From date";
            this.dtpFromDate.BackColor = System.Drawing.SystemColors.Window;
            this.dtpFromDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtpFromDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dtpFromDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFromDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtpFromDate.Size = new System.Drawing.Size(100, 22);
            this.dtpFromDate.UsePersianFormat = true;
            // 
            // lblToDate
            // 
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(44, 22);
            this.lblToDate.Text = "To:";
            // 
            // dtpToDate
            // 
            this.dtpToDate.AccessibleName = "To date";
            this.dtpToDate.BackColor = System.Drawing.SystemColors.Window;
            this.dtpToDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtpToDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dtpToDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpToDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtpToDate.Size = new System.Drawing.Size(100, 22);
            this.dtpToDate.UsePersianFormat = true;
            // 
            // lblTime
            // 
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(61, 22);
            this.lblTime.Text = "Period:";
            // 
            // cmbTime
            // 
            this.cmbTime.AccessibleName = "Period";
            this.cmbTime.AutoSize = false;
            this.cmbTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTime.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbTime.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cmbTime.Items.AddRange(new object[] {
            "Custom",
            "Today",
            "Yesterday",
            "This week",
            "Last week",
            "This month",
            "Last month",
            "This year"});
            this.cmbTime.Name = "cmbTime";
            this.cmbTime.Size = new System.Drawing.Size(80, 22);
            this.cmbTime.SelectedIndexChanged += new System.EventHandler(this.cmbTime_SelectedIndexChanged);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::EasyTaxpayer.Properties.Resources.Refresh_16;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(91, 22);
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.ToolTipText = "Refresh (F5)";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // tsBtnStrip
            // 
            this.tsBtnStrip.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsBtnStrip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnStrip.Image = global::EasyTaxpayer.Properties.Resources.up_1_16;
            this.tsBtnStrip.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnStrip.Name = "tsBtnStrip";
            this.tsBtnStrip.Size = new System.Drawing.Size(23, 22);
            this.tsBtnStrip.Click += new System.EventHandler(this.tsBtnStrip_Click);
            // 
            // tsBtnResize
            // 
            this.tsBtnResize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsBtnResize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnResize.Image = global::EasyTaxpayer.Properties.Resources.Resize_16;
            this.tsBtnResize.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnResize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnResize.Name = "tsBtnResize";
            this.tsBtnResize.Size = new System.Drawing.Size(23, 22);
            this.tsBtnResize.Text = "Resize columns";
            this.tsBtnResize.Click += new System.EventHandler(this.tsBtnResize_Click);
            // 
            // ReminderListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1019, 379);
            this.Controls.Add(this.lstMain);
            this.Controls.Add(this.tlbSearch);
            this.Controls.Add(this.tlbMain);
            this.Controls.Add(this.statusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "ReminderListForm";
            this.Text = "Reminders";
            this.Activated += new System.EventHandler(this.ReminderListForm_Activated);
            this.Load += new System.EventHandler(this.ReminderListForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Reminder_KeyDown);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.tlbMain.ResumeLayout(false);
            this.tlbMain.PerformLayout();
            this.tlbSearch.ResumeLayout(false);
            this.tlbSearch.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStrip tlbMain;
        private System.Windows.Forms.ToolStripButton tsBtnAdd;
        private System.Windows.Forms.ToolStripButton tsBtnEdit;
        private System.Windows.Forms.ToolStripButton tsBtnDelete;
        private System.Windows.Forms.ListView lstMain;
        private System.Windows.Forms.ColumnHeader colId;
        private System.Windows.Forms.ColumnHeader colDate;
        private System.Windows.Forms.ColumnHeader colTitle;
        private System.Windows.Forms.ToolStripStatusLabel lblItemsCountTitle;
        private System.Windows.Forms.ColumnHeader colTime;
        private System.Windows.Forms.ToolStripStatusLabel lblItemsCount;
        private System.Windows.Forms.ToolStrip tlbSearch;
        private System.Windows.Forms.ToolStripLabel lblSearch;
        private System.Windows.Forms.ToolStripTextBox txtSearch;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnLoadAll;
        private System.Windows.Forms.ToolStripLabel lblHelp;
        private System.Windows.Forms.ToolStripLabel lblFromDate;
        private ValdaLor.ToolStripEasyDateTime dtpFromDate;
        private System.Windows.Forms.ToolStripLabel lblToDate;
        private ValdaLor.ToolStripEasyDateTime dtpToDate;
        private System.Windows.Forms.ToolStripLabel lblTime;
        private System.Windows.Forms.ToolStripComboBox cmbTime;
        private System.Windows.Forms.ToolStripButton tsBtnStrip;
        private System.Windows.Forms.ToolStripButton tsBtnResize;
        private System.Windows.Forms.ColumnHeader colStatus;
        private System.Windows.Forms.ToolStripButton tsBtnMarkAsDone;
        private System.Windows.Forms.ToolStripButton tlbBtnReport;
    }
}
