/*
 * Declares the form's shared import state and its controls, disposes the designer container, and
 * builds the layout in InitializeComponent. The Pages order (welcome, file choice, file info,
 * verify, commit) fixes the page indexes the switch handlers test. InitializeComponent also wires
 * those handlers, the two file buttons and the Load handler.
 */
#pragma warning disable
using ValdaLor.Classes;
using ValdaLor.Controls;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ValdaLor.Forms
{
    public partial class ExcelImportWizardForm : LocalForm
    {

        /// <summary>
        /// The import state passed to the constructor and shared by every wizard step; it stays
        /// null until the constructor assigns it after InitializeComponent.
        /// </summary>
        private ExcelData _data;
        private IContainer components;
        private EasyWizard wizExcel;
        private EasyWizardPage wpWelcome;
        private EasyWizardPage wpGetPath;
        private EasyWizardPage wpFileInfo;
        private SplitContainer splitContainer1;
        private ListView ListviewRaw;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Button button1;
        private Label label1;
        private TextBox txtPath;
        private Button btnGetPath;
        private Label label2;
        private Label label4;
        private ComboBox cbSheet;
        private ComboBox cbCalendars;
        private Label label5;
        private SplitContainer splitContainer2;
        private GroupBox groupBox1;
        private ListView ListviewRawData;
        private EasyWizardPage wpVerify;
        private OpenFileDialog ofdExcel;
        private SaveFileDialog sfdExcel;
        private GroupBox groupBox2;
        private DataGridView dgvMatch;
        private CheckBox chkUpdate;
        private EasyWizardPage wpCommit;
        private ListView lvCommit;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel tssTotalTitle;
        private ToolStripStatusLabel tssTotalCount;
        private ToolStripStatusLabel tssSuccessTitle;
        private ToolStripStatusLabel tssSuccessCount;
        private ToolStripStatusLabel tssErrorTitle;
        private ToolStripStatusLabel tssErrorCount;
        private ListView lvVerify;
        private WebBrowser wbPre;
        private DataGridViewTextBoxColumn c1;
        /// <summary>
        /// The match combo column; Step2 replaces its item list on every run, and the item order
        /// defines the field indexes read when the file-info page is left.
        /// </summary>
        private DataGridViewComboBoxColumn dccFields;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExcelImportWizardForm));
            this.ofdExcel = new System.Windows.Forms.OpenFileDialog();
            this.sfdExcel = new System.Windows.Forms.SaveFileDialog();
            this.wizExcel = new ValdaLor.Controls.EasyWizard();
            this.wpGetPath = new ValdaLor.Controls.EasyWizardPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ListviewRaw = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.chkUpdate = new System.Windows.Forms.CheckBox();
            this.cbCalendars = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbSheet = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.btnGetPath = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.wpWelcome = new ValdaLor.Controls.EasyWizardPage();
            this.wbPre = new System.Windows.Forms.WebBrowser();
            this.wpCommit = new ValdaLor.Controls.EasyWizardPage();
            this.lvCommit = new System.Windows.Forms.ListView();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tssTotalTitle = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssTotalCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssSuccessTitle = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssSuccessCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssErrorTitle = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssErrorCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.wpVerify = new ValdaLor.Controls.EasyWizardPage();
            this.lvVerify = new System.Windows.Forms.ListView();
            this.wpFileInfo = new ValdaLor.Controls.EasyWizardPage();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ListviewRawData = new System.Windows.Forms.ListView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvMatch = new System.Windows.Forms.DataGridView();
            this.c1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dccFields = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.wizExcel.SuspendLayout();
            this.wpGetPath.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.wpWelcome.SuspendLayout();
            this.wpCommit.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.wpVerify.SuspendLayout();
            this.wpFileInfo.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMatch)).BeginInit();
            this.SuspendLayout();
            // 
            // ofdExcel
            // 
            this.ofdExcel.FileName = "";
            this.ofdExcel.Filter = "";
            // 
            // sfdExcel
            // 
            this.sfdExcel.FileName = "";
            this.sfdExcel.Filter = "";
            // 
            // wizExcel
            // 
            this.wizExcel.AutoScroll = true;
            this.wizExcel.BackVisible = true;
            this.wizExcel.CancelVisible = true;
            this.wizExcel.Controls.Add(this.wpGetPath);
            this.wizExcel.Controls.Add(this.wpWelcome);
            this.wizExcel.Controls.Add(this.wpCommit);
            this.wizExcel.Controls.Add(this.wpVerify);
            this.wizExcel.Controls.Add(this.wpFileInfo);
            this.wizExcel.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizExcel.HeaderFont = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.wizExcel.HeaderImage = global::EasyTaxpayer.Properties.Resources.ValdaLor_64;
            this.wizExcel.HeaderTitleFont = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.wizExcel.Location = new System.Drawing.Point(0, 0);
            this.wizExcel.Name = "wizExcel";
            this.wizExcel.NextVisible = true;
            this.wizExcel.Pages.AddRange(new ValdaLor.Controls.EasyWizardPage[] {
            this.wpWelcome,
            this.wpGetPath,
            this.wpFileInfo,
            this.wpVerify,
            this.wpCommit});
            this.wizExcel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.wizExcel.Size = new System.Drawing.Size(834, 396);
            this.wizExcel.TabIndex = 0;
            this.wizExcel.WelcomeTitleFont = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.wizExcel.BeforeSwitchPages += new ValdaLor.Controls.EasyWizard.BeforeSwitchPagesEventHandler(this.wizExcel_BeforeSwitchPages);
            this.wizExcel.AfterSwitchPages += new ValdaLor.Controls.EasyWizard.AfterSwitchPagesEventHandler(this.wizExcel_AfterSwitchPages);
            // 
            // wpGetPath
            // 
            this.wpGetPath.Controls.Add(this.splitContainer1);
            this.wpGetPath.Description = "";
            this.wpGetPath.DescriptionForeColor = System.Drawing.Color.Black;
            this.wpGetPath.Font = new System.Drawing.Font("", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wpGetPath.Location = new System.Drawing.Point(0, 0);
            this.wpGetPath.Name = "wpGetPath";
            this.wpGetPath.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.wpGetPath.Size = new System.Drawing.Size(834, 348);
            this.wpGetPath.TabIndex = 11;
            this.wpGetPath.Title = "";
            this.wpGetPath.TitleForeColor = System.Drawing.Color.Black;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 63);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ListviewRaw);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.chkUpdate);
            this.splitContainer1.Panel2.Controls.Add(this.cbCalendars);
            this.splitContainer1.Panel2.Controls.Add(this.label5);
            this.splitContainer1.Panel2.Controls.Add(this.cbSheet);
            this.splitContainer1.Panel2.Controls.Add(this.label4);
            this.splitContainer1.Panel2.Controls.Add(this.txtPath);
            this.splitContainer1.Panel2.Controls.Add(this.btnGetPath);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.button1);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(834, 285);
            this.splitContainer1.SplitterDistance = 509;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 0;
            // 
            // ListviewRaw
            // 
            this.ListviewRaw.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.ListviewRaw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListviewRaw.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ListviewRaw.FullRowSelect = true;
            this.ListviewRaw.GridLines = true;
            this.ListviewRaw.HideSelection = false;
            this.ListviewRaw.LabelWrap = false;
            this.ListviewRaw.Location = new System.Drawing.Point(0, 0);
            this.ListviewRaw.Name = "ListviewRaw";
            this.ListviewRaw.RightToLeftLayout = true;
            this.ListviewRaw.Size = new System.Drawing.Size(509, 285);
            this.ListviewRaw.TabIndex = 4;
            this.ListviewRaw.UseCompatibleStateImageBehavior = false;
            this.ListviewRaw.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 100;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "";
            this.columnHeader2.Width = 356;
            // 
            // chkUpdate
            // 
            this.chkUpdate.AutoSize = true;
            this.chkUpdate.Location = new System.Drawing.Point(20, 42);
            this.chkUpdate.Name = "chkUpdate";
            this.chkUpdate.Size = new System.Drawing.Size(154, 17);
            this.chkUpdate.TabIndex = 22;
            this.chkUpdate.Text = "";
            this.chkUpdate.UseVisualStyleBackColor = true;
            // 
            // cbCalendars
            // 
            this.cbCalendars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCalendars.FormattingEnabled = true;
            this.cbCalendars.Items.AddRange(new object[] {
            "",
            ""});
            this.cbCalendars.Location = new System.Drawing.Point(12, 15);
            this.cbCalendars.Name = "cbCalendars";
            this.cbCalendars.Size = new System.Drawing.Size(162, 21);
            this.cbCalendars.TabIndex = 21;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(180, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 13);
            this.label5.TabIndex = 20;
            this.label5.Text = "";
            // 
            // cbSheet
            // 
            this.cbSheet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSheet.FormattingEnabled = true;
            this.cbSheet.Location = new System.Drawing.Point(12, 161);
            this.cbSheet.Name = "cbSheet";
            this.cbSheet.Size = new System.Drawing.Size(162, 21);
            this.cbSheet.TabIndex = 19;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(180, 164);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 13);
            this.label4.TabIndex = 18;
            this.label4.Text = "";
            // 
            // txtPath
            // 
            this.txtPath.BackColor = System.Drawing.SystemColors.Info;
            this.txtPath.Location = new System.Drawing.Point(12, 123);
            this.txtPath.Name = "txtPath";
            this.txtPath.ReadOnly = true;
            this.txtPath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPath.Size = new System.Drawing.Size(286, 21);
            this.txtPath.TabIndex = 16;
            // 
            // btnGetPath
            // 
            this.btnGetPath.Location = new System.Drawing.Point(12, 94);
            this.btnGetPath.Name = "btnGetPath";
            this.btnGetPath.Size = new System.Drawing.Size(162, 23);
            this.btnGetPath.TabIndex = 15;
            this.btnGetPath.Text = "";
            this.btnGetPath.UseVisualStyleBackColor = true;
            this.btnGetPath.Click += new System.EventHandler(this.btnGetPath_Click_1);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(180, 99);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(12, 65);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(162, 23);
            this.button1.TabIndex = 13;
            this.button1.Text = "";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.btnGetPath_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(180, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "";
            // 
            // wpWelcome
            // 
            this.wpWelcome.Controls.Add(this.wbPre);
            this.wpWelcome.Description = "";
            this.wpWelcome.DescriptionForeColor = System.Drawing.Color.Black;
            this.wpWelcome.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.wpWelcome.Location = new System.Drawing.Point(0, 0);
            this.wpWelcome.Name = "wpWelcome";
            this.wpWelcome.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.wpWelcome.Size = new System.Drawing.Size(834, 348);
            this.wpWelcome.TabIndex = 10;
            this.wpWelcome.Title = "";
            this.wpWelcome.TitleForeColor = System.Drawing.Color.Black;
            // 
            // wbPre
            // 
            this.wbPre.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.wbPre.Location = new System.Drawing.Point(0, 65);
            this.wbPre.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbPre.Name = "wbPre";
            this.wbPre.Size = new System.Drawing.Size(834, 283);
            this.wbPre.TabIndex = 2;
            // 
            // wpCommit
            // 
            this.wpCommit.Controls.Add(this.lvCommit);
            this.wpCommit.Controls.Add(this.statusStrip1);
            this.wpCommit.Description = "";
            this.wpCommit.DescriptionForeColor = System.Drawing.Color.Black;
            this.wpCommit.Location = new System.Drawing.Point(0, 0);
            this.wpCommit.Name = "wpCommit";
            this.wpCommit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.wpCommit.Size = new System.Drawing.Size(834, 348);
            this.wpCommit.TabIndex = 14;
            this.wpCommit.Title = "";
            this.wpCommit.TitleForeColor = System.Drawing.Color.Black;
            // 
            // lvCommit
            // 
            this.lvCommit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvCommit.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvCommit.FullRowSelect = true;
            this.lvCommit.GridLines = true;
            this.lvCommit.HideSelection = false;
            this.lvCommit.Location = new System.Drawing.Point(0, 63);
            this.lvCommit.MultiSelect = false;
            this.lvCommit.Name = "lvCommit";
            this.lvCommit.RightToLeftLayout = true;
            this.lvCommit.ShowItemToolTips = true;
            this.lvCommit.Size = new System.Drawing.Size(834, 263);
            this.lvCommit.TabIndex = 10;
            this.lvCommit.UseCompatibleStateImageBehavior = false;
            this.lvCommit.View = System.Windows.Forms.View.Details;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssTotalTitle,
            this.tssTotalCount,
            this.tssSuccessTitle,
            this.tssSuccessCount,
            this.tssErrorTitle,
            this.tssErrorCount});
            this.statusStrip1.Location = new System.Drawing.Point(0, 326);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(834, 22);
            this.statusStrip1.TabIndex = 9;
            this.statusStrip1.Text = "";
            // 
            // tssTotalTitle
            // 
            this.tssTotalTitle.Name = "tssTotalTitle";
            this.tssTotalTitle.Size = new System.Drawing.Size(96, 17);
            this.tssTotalTitle.Text = "";
            // 
            // tssTotalCount
            // 
            this.tssTotalCount.Name = "tssTotalCount";
            this.tssTotalCount.Size = new System.Drawing.Size(32, 17);
            this.tssTotalCount.Text = "";
            // 
            // tssSuccessTitle
            // 
            this.tssSuccessTitle.Margin = new System.Windows.Forms.Padding(10, 3, 0, 2);
            this.tssSuccessTitle.Name = "tssSuccessTitle";
            this.tssSuccessTitle.Size = new System.Drawing.Size(120, 17);
            this.tssSuccessTitle.Text = "";
            // 
            // tssSuccessCount
            // 
            this.tssSuccessCount.Name = "tssSuccessCount";
            this.tssSuccessCount.Size = new System.Drawing.Size(32, 17);
            this.tssSuccessCount.Text = "";
            // 
            // tssErrorTitle
            // 
            this.tssErrorTitle.Margin = new System.Windows.Forms.Padding(10, 3, 0, 2);
            this.tssErrorTitle.Name = "tssErrorTitle";
            this.tssErrorTitle.Size = new System.Drawing.Size(145, 17);
            this.tssErrorTitle.Text = "";
            // 
            // tssErrorCount
            // 
            this.tssErrorCount.Name = "tssErrorCount";
            this.tssErrorCount.Size = new System.Drawing.Size(32, 17);
            this.tssErrorCount.Text = "";
            // 
            // wpVerify
            // 
            this.wpVerify.Controls.Add(this.lvVerify);
            this.wpVerify.Description = "";
            this.wpVerify.DescriptionForeColor = System.Drawing.Color.Black;
            this.wpVerify.Location = new System.Drawing.Point(0, 0);
            this.wpVerify.Name = "wpVerify";
            this.wpVerify.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.wpVerify.Size = new System.Drawing.Size(430, 208);
            this.wpVerify.TabIndex = 13;
            this.wpVerify.Title = "";
            this.wpVerify.TitleForeColor = System.Drawing.Color.Black;
            // 
            // lvVerify
            // 
            this.lvVerify.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvVerify.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvVerify.FullRowSelect = true;
            this.lvVerify.GridLines = true;
            this.lvVerify.HideSelection = false;
            this.lvVerify.Location = new System.Drawing.Point(0, 63);
            this.lvVerify.MultiSelect = false;
            this.lvVerify.Name = "lvVerify";
            this.lvVerify.RightToLeftLayout = true;
            this.lvVerify.ShowItemToolTips = true;
            this.lvVerify.Size = new System.Drawing.Size(430, 145);
            this.lvVerify.TabIndex = 11;
            this.lvVerify.UseCompatibleStateImageBehavior = false;
            this.lvVerify.View = System.Windows.Forms.View.Details;
            // 
            // wpFileInfo
            // 
            this.wpFileInfo.Controls.Add(this.splitContainer2);
            this.wpFileInfo.Description = "";
            this.wpFileInfo.DescriptionForeColor = System.Drawing.Color.Black;
            this.wpFileInfo.Location = new System.Drawing.Point(0, 0);
            this.wpFileInfo.Name = "wpFileInfo";
            this.wpFileInfo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.wpFileInfo.Size = new System.Drawing.Size(430, 208);
            this.wpFileInfo.TabIndex = 12;
            this.wpFileInfo.Title = "";
            this.wpFileInfo.TitleForeColor = System.Drawing.Color.Black;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 63);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer2.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer2.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer2.Size = new System.Drawing.Size(430, 145);
            this.splitContainer2.SplitterDistance = 155;
            this.splitContainer2.SplitterWidth = 1;
            this.splitContainer2.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ListviewRawData);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(155, 145);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // ListviewRawData
            // 
            this.ListviewRawData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListviewRawData.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ListviewRawData.FullRowSelect = true;
            this.ListviewRawData.GridLines = true;
            this.ListviewRawData.HideSelection = false;
            this.ListviewRawData.Location = new System.Drawing.Point(3, 17);
            this.ListviewRawData.MultiSelect = false;
            this.ListviewRawData.Name = "ListviewRawData";
            this.ListviewRawData.RightToLeftLayout = true;
            this.ListviewRawData.Size = new System.Drawing.Size(149, 125);
            this.ListviewRawData.TabIndex = 5;
            this.ListviewRawData.UseCompatibleStateImageBehavior = false;
            this.ListviewRawData.View = System.Windows.Forms.View.Details;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvMatch);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(274, 145);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "";
            // 
            // dgvMatch
            // 
            this.dgvMatch.AllowUserToAddRows = false;
            this.dgvMatch.AllowUserToDeleteRows = false;
            this.dgvMatch.AllowUserToResizeRows = false;
            this.dgvMatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMatch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.c1,
            this.dccFields});
            this.dgvMatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMatch.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvMatch.Location = new System.Drawing.Point(3, 17);
            this.dgvMatch.MultiSelect = false;
            this.dgvMatch.Name = "dgvMatch";
            this.dgvMatch.RowHeadersVisible = false;
            this.dgvMatch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvMatch.ShowCellErrors = false;
            this.dgvMatch.ShowEditingIcon = false;
            this.dgvMatch.Size = new System.Drawing.Size(268, 125);
            this.dgvMatch.TabIndex = 3;
            // 
            // c1
            // 
            this.c1.HeaderText = "";
            this.c1.Name = "c1";
            this.c1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dccFields
            // 
            this.dccFields.HeaderText = "";
            this.dccFields.Name = "dccFields";
            this.dccFields.Width = 140;
            // 
            // ExcelImportWizardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(834, 396);
            this.Controls.Add(this.wizExcel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(850, 434);
            this.Name = "ExcelImportWizardForm";
            this.Text = "";
            this.Load += new System.EventHandler(this.ExcelImportWizardForm_Load);
            this.wizExcel.ResumeLayout(false);
            this.wpGetPath.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.wpWelcome.ResumeLayout(false);
            this.wpCommit.ResumeLayout(false);
            this.wpCommit.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.wpVerify.ResumeLayout(false);
            this.wpFileInfo.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMatch)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
