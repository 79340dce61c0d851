namespace EasyTaxpayer.Pridazo
{
	partial class TpListForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TpListForm));
			this.lviList = new System.Windows.Forms.ListView();
			this.colDocCode = new System.Windows.Forms.ColumnHeader();
			this.colDocNo = new System.Windows.Forms.ColumnHeader();
			this.colMode = new System.Windows.Forms.ColumnHeader();
			this.colInOut = new System.Windows.Forms.ColumnHeader();
			this.colDate = new System.Windows.Forms.ColumnHeader();
			this.colCustName = new System.Windows.Forms.ColumnHeader();
			this.colCustCode = new System.Windows.Forms.ColumnHeader();
			this.colMemo = new System.Windows.Forms.ColumnHeader();
			this.colState = new System.Windows.Forms.ColumnHeader();
			this.stsFooter = new System.Windows.Forms.StatusStrip();
			this.tssFeysCountLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.tssFeysCount = new System.Windows.Forms.ToolStripStatusLabel();
			this.tosSearch = new System.Windows.Forms.ToolStrip();
			this.tslSearch = new System.Windows.Forms.ToolStripLabel();
			this.tbxSearch = new System.Windows.Forms.ToolStripTextBox();
			this.tbiSearch = new System.Windows.Forms.ToolStripButton();
			this.tbiSearchLable = new System.Windows.Forms.ToolStripLabel();
			this.tsbTools = new System.Windows.Forms.ToolStripButton();
			this.tsbAutoSize = new System.Windows.Forms.ToolStripButton();
			this.tslBeginDate = new System.Windows.Forms.ToolStripLabel();
			this.txtBeginDate = new ValdaLor.ToolStripEasyDateTime();
			this.tslEndDate = new System.Windows.Forms.ToolStripLabel();
			this.txtEndDate = new ValdaLor.ToolStripEasyDateTime();
			this.tslMode = new System.Windows.Forms.ToolStripLabel();
			this.cbxMode = new System.Windows.Forms.ToolStripComboBox();
			this.tslListMode = new System.Windows.Forms.ToolStripLabel();
			this.cbxListMode = new System.Windows.Forms.ToolStripComboBox();
			this.tssRefresh = new System.Windows.Forms.ToolStripButton();
			this.tosHeader = new System.Windows.Forms.ToolStrip();
			this.tbiEdit = new System.Windows.Forms.ToolStripButton();
			this.tbiTrackInfo = new System.Windows.Forms.ToolStripButton();
			this.tbiPrint = new System.Windows.Forms.ToolStripButton();
			this.stsFooter.SuspendLayout();
			this.tosSearch.SuspendLayout();
			this.tosHeader.SuspendLayout();
			this.SuspendLayout();
			// 
			// lviList
			// 
			this.lviList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			                              	this.colDocCode,
			                              	this.colDocNo,
			                              	this.colMode,
			                              	this.colInOut,
			                              	this.colDate,
			                              	this.colCustName,
			                              	this.colCustCode,
			                              	this.colMemo,
			                              	this.colState});
			this.lviList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lviList.FullRowSelect = true;
			this.lviList.GridLines = true;
			this.lviList.HideSelection = false;
			this.lviList.Location = new System.Drawing.Point(0, 94);
			this.lviList.Name = "lviList";
			this.lviList.RightToLeftLayout = true;
			this.lviList.Size = new System.Drawing.Size(1082, 267);
			this.lviList.TabIndex = 7;
			this.lviList.UseCompatibleStateImageBehavior = false;
			this.lviList.View = System.Windows.Forms.View.Details;
			this.lviList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lviList_ColumnClick);
			this.lviList.SelectedIndexChanged += new System.EventHandler(this.lviList_SelectedIndexChanged);
			this.lviList.DoubleClick += new System.EventHandler(this.tbiEdit_Click);
			// 
			// colDocCode
			// 
			this.colDocCode.Text = "";
			// 
			// colDocNo
			// 
			this.colDocNo.Text = "";
			// 
			// colMode
			// 
			this.colMode.Text = "";
			this.colMode.Width = 80;
			// 
			// colInOut
			// 
			this.colInOut.Text = "";
			this.colInOut.Width = 100;
			// 
			// colDate
			// 
			this.colDate.Text = "";
			this.colDate.Width = 100;
			// 
			// colCustName
			// 
			this.colCustName.Text = "";
			this.colCustName.Width = 150;
			// 
			// colCustCode
			// 
			this.colCustCode.Text = "";
			this.colCustCode.Width = 150;
			// 
			// colMemo
			// 
			this.colMemo.Text = "";
			this.colMemo.Width = 150;
			// 
			// colState
			// 
			this.colState.Text = "";
			this.colState.Width = 100;
			// 
			// stsFooter
			// 
			this.stsFooter.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.stsFooter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			                              	this.tssFeysCountLabel,
			                              	this.tssFeysCount});
			this.stsFooter.Location = new System.Drawing.Point(0, 361);
			this.stsFooter.Name = "stsFooter";
			this.stsFooter.Size = new System.Drawing.Size(1082, 22);
			this.stsFooter.TabIndex = 5;
			this.stsFooter.Text = "";
			// 
			// tssFeysCountLabel
			// 
			this.tssFeysCountLabel.Name = "tssFeysCountLabel";
			this.tssFeysCountLabel.Size = new System.Drawing.Size(77, 17);
			this.tssFeysCountLabel.Text = "";
			// 
			// tssFeysCount
			// 
			this.tssFeysCount.Name = "tssFeysCount";
			this.tssFeysCount.Size = new System.Drawing.Size(0, 17);
			// 
			// tosSearch
			// 
			this.tosSearch.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tosSearch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			                              	this.tslSearch,
			                              	this.tbxSearch,
			                              	this.tbiSearch,
			                              	this.tbiSearchLable,
			                              	this.tsbTools,
			                              	this.tsbAutoSize,
			                              	this.tslBeginDate,
			                              	this.txtBeginDate,
			                              	this.tslEndDate,
			                              	this.txtEndDate,
			                              	this.tslMode,
			                              	this.cbxMode,
			                              	this.tslListMode,
			                              	this.cbxListMode,
			                              	this.tssRefresh});
			this.tosSearch.Location = new System.Drawing.Point(0, 69);
			this.tosSearch.Name = "tosSearch";
			this.tosSearch.Size = new System.Drawing.Size(1082, 25);
			this.tosSearch.TabIndex = 8;
			this.tosSearch.Text = "";
			// 
			// tslSearch
			// 
			this.tslSearch.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tslSearch.Name = "tslSearch";
			this.tslSearch.Size = new System.Drawing.Size(49, 22);
			this.tslSearch.Text = "";
			// 
			// tbxSearch
			// 
			this.tbxSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbxSearch.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbxSearch.Name = "tbxSearch";
			this.tbxSearch.Size = new System.Drawing.Size(100, 25);
			this.tbxSearch.TextChanged += new System.EventHandler(this.tbxSearch_TextChanged);
			// 
			// tbiSearch
			// 
			this.tbiSearch.Image = EasyTaxpayer.Properties.Resources.Search_16;
			this.tbiSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbiSearch.Name = "tbiSearch";
			this.tbiSearch.Size = new System.Drawing.Size(65, 22);
			this.tbiSearch.Text = "";
			this.tbiSearch.Visible = false;
			this.tbiSearch.Click += new System.EventHandler(this.tbiSearch_Click);
			// 
			// tbiSearchLable
			// 
			this.tbiSearchLable.Name = "tbiSearchLable";
			this.tbiSearchLable.Size = new System.Drawing.Size(20, 22);
			this.tbiSearchLable.Text = "";
			this.tbiSearchLable.Visible = false;
			// 
			// tsbTools
			// 
			this.tsbTools.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tsbTools.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbTools.Image = EasyTaxpayer.Properties.Resources.up_1_16;
			this.tsbTools.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsbTools.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbTools.Name = "tsbTools";
			this.tsbTools.Size = new System.Drawing.Size(23, 22);
			this.tsbTools.Click += new System.EventHandler(this.tsbTools_Click);
			// 
			// tsbAutoSize
			// 
			this.tsbAutoSize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tsbAutoSize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbAutoSize.Image = EasyTaxpayer.Properties.Resources.Resize_16;
			this.tsbAutoSize.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsbAutoSize.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbAutoSize.Name = "tsbAutoSize";
			this.tsbAutoSize.Size = new System.Drawing.Size(23, 22);
			this.tsbAutoSize.Text = "";
			this.tsbAutoSize.Click += new System.EventHandler(this.tsbAutoSize_Click);
			// 
			// tslBeginDate
			// 
			this.tslBeginDate.Name = "tslBeginDate";
			this.tslBeginDate.Size = new System.Drawing.Size(44, 22);
			this.tslBeginDate.Text = "";
			// 
			// txtBeginDate
			// 
			this.txtBeginDate.BackColor = System.Drawing.SystemColors.Window;
			this.txtBeginDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtBeginDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.txtBeginDate.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtBeginDate.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtBeginDate.Name = "txtBeginDate";
			this.txtBeginDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtBeginDate.Size = new System.Drawing.Size(100, 22);
			this.txtBeginDate.UsePersianFormat = true;
			// 
			// tslEndDate
			// 
			this.tslEndDate.Name = "tslEndDate";
			this.tslEndDate.Size = new System.Drawing.Size(44, 22);
			this.tslEndDate.Text = "";
			// 
			// txtEndDate
			// 
			this.txtEndDate.BackColor = System.Drawing.SystemColors.Window;
			this.txtEndDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtEndDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.txtEndDate.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtEndDate.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtEndDate.Name = "txtEndDate";
			this.txtEndDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtEndDate.Size = new System.Drawing.Size(100, 22);
			this.txtEndDate.UsePersianFormat = true;
			// 
			// tslMode
			// 
			this.tslMode.Name = "tslMode";
			this.tslMode.Size = new System.Drawing.Size(61, 22);
			this.tslMode.Text = "";
			// 
			// cbxMode
			// 
			this.cbxMode.AutoSize = false;
			this.cbxMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxMode.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cbxMode.Font = new System.Drawing.Font("", 9F);
			this.cbxMode.Items.AddRange(new object[] {
			                            	"",
			                            	"",
			                            	"",
			                            	"",
			                            	"",
			                            	"",
			                            	"",
			                            	""});
			this.cbxMode.Name = "cbxMode";
			this.cbxMode.Size = new System.Drawing.Size(80, 22);
			this.cbxMode.SelectedIndexChanged += new System.EventHandler(this.cbxMode_SelectedIndexChanged);
			// 
			// tslListMode
			// 
			this.tslListMode.Name = "tslListMode";
			this.tslListMode.Size = new System.Drawing.Size(58, 22);
			this.tslListMode.Text = "";
			// 
			// cbxListMode
			// 
			this.cbxListMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxListMode.DropDownWidth = 100;
			this.cbxListMode.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cbxListMode.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbxListMode.Items.AddRange(new object[] {
			                                	"",
			                                	""});
			this.cbxListMode.Name = "cbxListMode";
			this.cbxListMode.Size = new System.Drawing.Size(100, 25);
			// 
			// tssRefresh
			// 
			this.tssRefresh.Image = EasyTaxpayer.Properties.Resources.Refresh_16;
			this.tssRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tssRefresh.Name = "tssRefresh";
			this.tssRefresh.Size = new System.Drawing.Size(91, 22);
			this.tssRefresh.Text = "";
			this.tssRefresh.ToolTipText = "";
			this.tssRefresh.Click += new System.EventHandler(this.tssRefresh_Click);
			// 
			// tosHeader
			// 
			this.tosHeader.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tosHeader.ImageScalingSize = new System.Drawing.Size(48, 48);
			this.tosHeader.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			                              	this.tbiEdit,
			                              	this.tbiTrackInfo,
			                              	this.tbiPrint});
			this.tosHeader.Location = new System.Drawing.Point(0, 0);
			this.tosHeader.Name = "tosHeader";
			this.tosHeader.Size = new System.Drawing.Size(1082, 69);
			this.tosHeader.TabIndex = 6;
			this.tosHeader.Text = "";
			// 
			// tbiEdit
			// 
			this.tbiEdit.Enabled = false;
			this.tbiEdit.Image = EasyTaxpayer.Properties.Resources.FolderEdit_48;
			this.tbiEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbiEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbiEdit.Name = "tbiEdit";
			this.tbiEdit.Size = new System.Drawing.Size(72, 66);
			this.tbiEdit.Text = "";
			this.tbiEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tbiEdit.ToolTipText = "";
			this.tbiEdit.Click += new System.EventHandler(this.tbiEdit_Click);
			// 
			// tbiTrackInfo
			// 
			this.tbiTrackInfo.Enabled = false;
			this.tbiTrackInfo.Image = EasyTaxpayer.Properties.Resources.FolderInfo_48;
			this.tbiTrackInfo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbiTrackInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbiTrackInfo.Name = "tbiTrackInfo";
			this.tbiTrackInfo.Size = new System.Drawing.Size(80, 66);
			this.tbiTrackInfo.Text = "";
			this.tbiTrackInfo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tbiTrackInfo.ToolTipText = "";
			this.tbiTrackInfo.Click += new System.EventHandler(this.tbiTrackInfo_Click);
			// 
			// tbiPrint
			// 
			this.tbiPrint.Enabled = false;
			this.tbiPrint.Image = EasyTaxpayer.Properties.Resources.FolderPrint_48;
			this.tbiPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbiPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbiPrint.Name = "tbiPrint";
			this.tbiPrint.Size = new System.Drawing.Size(52, 66);
			this.tbiPrint.Text = "";
			this.tbiPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tbiPrint.ToolTipText = "";
			this.tbiPrint.Click += new System.EventHandler(this.tbiPrint_Click);
			// 
			// TpListForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1082, 383);
			this.Controls.Add(this.lviList);
			this.Controls.Add(this.stsFooter);
			this.Controls.Add(this.tosSearch);
			this.Controls.Add(this.tosHeader);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "TpListForm";
			this.Text = "";
			this.Activated += new System.EventHandler(this.YFD_Activated);
			this.Load += new System.EventHandler(this.YFD_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxSearch_KeyDown);
			this.stsFooter.ResumeLayout(false);
			this.stsFooter.PerformLayout();
			this.tosSearch.ResumeLayout(false);
			this.tosSearch.PerformLayout();
			this.tosHeader.ResumeLayout(false);
			this.tosHeader.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		private System.Windows.Forms.StatusStrip stsFooter;
		private System.Windows.Forms.ToolStripStatusLabel tssFeysCountLabel;
		private System.Windows.Forms.ToolStripStatusLabel tssFeysCount;
		private System.Windows.Forms.ToolStripTextBox tbxSearch;
		private System.Windows.Forms.ToolStrip tosSearch;
		private System.Windows.Forms.ToolStripLabel tslSearch;
		private System.Windows.Forms.ToolStripButton tssRefresh;
		private System.Windows.Forms.ToolStrip tosHeader;
		private System.Windows.Forms.ListView lviList;
		private System.Windows.Forms.ToolStripButton tbiSearch;
		private System.Windows.Forms.ToolStripLabel tbiSearchLable;
		private System.Windows.Forms.ToolStripButton tsbTools;
		private System.Windows.Forms.ToolStripButton tsbAutoSize;
		private System.Windows.Forms.ToolStripButton tbiEdit;
		private System.Windows.Forms.ColumnHeader colDocNo;
		private System.Windows.Forms.ColumnHeader colMode;
		private System.Windows.Forms.ColumnHeader colInOut;
		private System.Windows.Forms.ColumnHeader colCustName;
		private System.Windows.Forms.ColumnHeader colCustCode;
		private System.Windows.Forms.ColumnHeader colMemo;
		private System.Windows.Forms.ColumnHeader colState;
		private System.Windows.Forms.ColumnHeader colDate;
		private System.Windows.Forms.ColumnHeader colDocCode;
		private System.Windows.Forms.ToolStripButton tbiPrint;
		private System.Windows.Forms.ToolStripLabel tslBeginDate;
		private ValdaLor.ToolStripEasyDateTime txtBeginDate;
		private System.Windows.Forms.ToolStripLabel tslEndDate;
		private ValdaLor.ToolStripEasyDateTime txtEndDate;
		private System.Windows.Forms.ToolStripLabel tslMode;
		private System.Windows.Forms.ToolStripComboBox cbxMode;
		private System.Windows.Forms.ToolStripLabel tslListMode;
		private System.Windows.Forms.ToolStripComboBox cbxListMode;
		private System.Windows.Forms.ToolStripButton tbiTrackInfo;
	}
}
