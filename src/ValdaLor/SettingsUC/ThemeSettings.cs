/*
 * Lets the user choose the program's font, the sizes of the two toolbars' images and the main
 * window background, which is either a plain color, an image from disk or a built-in image. Init
 * loads the current values and copies the live background file to a working ".bak" copy.
 * UpdatePreview, ClickBSelectImage and the color button change only the preview box and that copy.
 * SaveChangesClick writes the settings to the database and DisplayData, applies the font and
 * toolbar sizes at once, and overwrites the live background file, which needs a restart to show.
 */
namespace ValdaLor.SettingsUC
{
	using ValdaLor.Code;
	using ValdaLor.Controls;
	using ValdaLor.Forms;
	using EasyTaxpayer;
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.IO;
	using System.Windows.Forms;
	
	public class ThemeSettings : UserControl
	{
		private DisplayInfo _dispInfo; 
		private MainSettingsForm parentForm;
		/// <summary>
		/// True only when the preview image was loaded from a file by this control, so it is ours
		/// to dispose; built-in images come from the shared DisplayInfo.Backgrounds and must not be
		/// disposed here.
		/// </summary>
		private bool _previewFromDisk;
		private IContainer components = null;
		private GroupBox gbBackground;
		private PictureBox pbImage;
		private ComboBox cbBackgrounds;
		private Label lblBack;
		private Button btnBackColor;
		private Button btnBrowse;
		private ComboBox cbBgLayout;
		private Label lblLayout;
		private Label lblDate;
		private GroupBox gbSoftwareFont;
		private Label lblDateTime;
		private Label lblShifts;
		private ComboBox cmbFonts;
		private OpenFileDialog oFile;
		private ColorDialog dialogColor;
		private Label lblFonts;
		private Button btnSaveChanges;
		private GroupBox gbToolbarImageSize;
		private Label lblMainTbImageSize;
		private ComboBox cmbMainTbImageSize;
		private Label lblTbImageSize;
		private ComboBox cmbTbImageSize;
		
		public ThemeSettings()
		{
			InitializeComponent();
		}
		
		// Functions
		public void Init(MainSettingsForm parent)
		{
			parentForm = parent;
			_dispInfo = parentForm.Info;

			lblFonts.Text = "TODAY_" + EasyTaxpayer.Utilities.PersianConvert.ToPersianDateString(DateTime.Today) +
					   " - _ILaDate_" + EasyTaxpayer.Utilities.PersianConvert.ToPersianLongDate(DateTime.Today);
			cmbFonts.SelectedIndex = Utils.DisplayData.SoftwareFontIndex;
			
			ReleaseImage();
			try
			{
				File.Copy(AppInfo.StartupPath + "_XBackground.jpg", 
						AppInfo.StartupPath + "_XBackground.bak", true);
			}
			catch
			{
			}
			
			btnBackColor.BackColor = pbImage.BackColor = _dispInfo.BackgroundColor;
			// The layout index is restored before the background index because setting
			// cbBackgrounds fires UpdatePreview, which reads the layout. The layout handler is
			// attached only afterwards.
			cbBgLayout.SelectedIndex = _dispInfo.BackgroundLayoutIndex;
			cbBackgrounds.SelectedIndex = _dispInfo.BackgroundIndex;
			
			cbBgLayout.SelectedIndexChanged += new EventHandler(this.cbBgLayout_SelectedIndexChanged);
			
			// Stored sizes are 1-based and the combo indexes 0-based, so a stored 2 selects index
			// 1.
			cmbTbImageSize.SelectedIndex = _dispInfo.ToolbarImageSize - 1;
			cmbMainTbImageSize.SelectedIndex = _dispInfo.MainToolbarImageSize - 1;
		}

		private void ReleaseImage()
		{
			if (Program.MainForm.BackgroundImage != null)
			{
				Program.MainForm.BackgroundImage.Dispose();
				Program.MainForm.BackgroundImage = null;
			}
		}
		
		private void UpdatePreview()
		{
			if (cbBackgrounds.SelectedIndex == -1)
				return;
			
			// Take the old image out of the box before disposing it, so the box never paints a
			// disposed image.
			Image oldImage = _previewFromDisk ? pbImage.BackgroundImage : null;
			pbImage.BackgroundImage = null;
			if (oldImage != null)
				oldImage.Dispose();
			_previewFromDisk = cbBackgrounds.SelectedIndex == 1;
			
			btnBrowse.Enabled = false;
			cbBgLayout.Enabled = true;
			
			// Index 0 shows only the color, 1 shows the ".bak" copy from disk, and 2 or more shows
			// built-in image index-2, so index 3 shows Backgrounds[1].
			if (cbBackgrounds.SelectedIndex == 0)
               	pbImage.BackgroundImage = null;
            else if (cbBackgrounds.SelectedIndex == 1)
            {
	            btnBrowse.Enabled = true;
	            if (File.Exists(AppInfo.StartupPath + "_XBackground.bak"))
	            	pbImage.BackgroundImage = Image.FromFile(AppInfo.StartupPath + "_XBackground.bak");
	            // The layout combo's item order is cast straight to ImageLayout: 0 None, 1 Tile, 2
	            // Center, 3 Stretch, 4 Zoom.
	            pbImage.BackgroundImageLayout = (ImageLayout)cbBgLayout.SelectedIndex;
            }
            else
            {
            	pbImage.BackgroundImage = (Image)DisplayInfo.Backgrounds[cbBackgrounds.SelectedIndex 
            	                                                         - 2];
               	pbImage.BackgroundImageLayout = ImageLayout.Tile;
               	// Built-in images are always tiled, and index 1 is Tile. This can re-enter
               	// UpdatePreview once through the layout handler, but the nested call sets index 1
               	// again, so no further event fires.
               	cbBgLayout.SelectedIndex = 1;
               	cbBgLayout.Enabled = false;
            }
		}
		
		// Events
		private void PainatCheckedChanged(Object c, EventArgs e)
		{
			UpdatePreview();
		}

		private void ClickBSelectColors(Object c, EventArgs e)
		{
			if (dialogColor.ShowDialog() == DialogResult.OK)
			{
				btnBackColor.BackColor = dialogColor.Color;
				pbImage.BackColor = dialogColor.Color;
			}
		}
		
		private void ClickBSelectImage(Object c, EventArgs e)
		{
			if (oFile.ShowDialog() == DialogResult.OK)
			{
				if (pbImage.BackgroundImage != null)
				{
					pbImage.BackgroundImage.Dispose();
					pbImage.BackgroundImage = null;
				}

				try
				{
					// The chosen file is copied and loaded from the copy, because Image.FromFile
					// keeps its file open. The ".bak" copy then stays free to be overwritten or
					// copied on save.
					File.Copy(oFile.FileName, 
							AppInfo.StartupPath + "_XBackground2.jpg", true);
					pbImage.BackgroundImage = Image.FromFile(AppInfo.StartupPath 
					                                         + "_XBackground2.jpg");
					File.Copy(AppInfo.StartupPath + "_XBackground2.jpg", 
					          AppInfo.StartupPath + "_XBackground.bak", true);
				}
				catch
				{
					// If the first path fails, the file is copied straight to ".bak" and loaded
					// from there. Only if that also fails is the invalid-file message shown.
					try
					{
						File.Copy(oFile.FileName, AppInfo.StartupPath 
						          + "_XBackground.bak", true);
						pbImage.BackgroundImage = Image.FromFile(AppInfo.StartupPath 
						                                         + "_XBackground.bak");
					}
					catch
					{
						MessageBoxFa.Show("_UFileIsInvalid_", "_UError_", 
						               MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					}
				}
			}
		}

		private void cbBgLayout_SelectedIndexChanged(Object c, EventArgs e)
		{
			UpdatePreview();
		}

		private void OnFontChange(Object c, EventArgs e)
		{
			lblFonts.Font = Utils.GetSoftwareFont(cmbFonts.SelectedIndex);
		}

		void SaveChangesClick(object sender, EventArgs e)
		{
			Utils.OpenConnection();

			Utils.DisplayData.SoftwareFontIndex = cmbFonts.SelectedIndex;
			Utils.DisplayData.SoftwareFont = Utils.GetSoftwareFont(cmbFonts.SelectedIndex);
			DataAccess.setCommand("_ULocalSetting_" + cmbFonts.SelectedIndex.ToString()
				+ "_Usb_");
			
			Utils.DisplayData.BackgroundIndex = cbBackgrounds.SelectedIndex;
			Utils.DisplayData.BackgroundColor = btnBackColor.BackColor;
			Utils.DisplayData.BackgroundLayoutIndex = cbBgLayout.SelectedIndex;
			
			// Only R, G and B are stored, so alpha is not kept.
			string strTemp = cbBackgrounds.SelectedIndex.ToString()
				+ "_Phili_" + btnBackColor.BackColor.R.ToString()
				+ "_Phili_" + btnBackColor.BackColor.G.ToString()
				+ "_Phili_" + btnBackColor.BackColor.B.ToString()
				+ "_Phili_" + cbBgLayout.SelectedIndex.ToString();

			DataAccess.setCommand("_ULocalSettingSoftwareBackground_" + strTemp + "_UsbBg_");
			DataAccess.Connection.Close();

			int thisTbSize = cmbTbImageSize.SelectedIndex + 1;
			Utils.DisplayData.ToolbarImageSize = thisTbSize;
			// The toolbar sizes also go into slots 77 and 78 of ShowValues, which SaveValues then
			// writes out.
			Utils.DisplayData.ShowValues[77] = thisTbSize.ToString();
			
			int thisMainTbSize = cmbMainTbImageSize.SelectedIndex + 1;
			Utils.DisplayData.MainToolbarImageSize = thisMainTbSize;
			Utils.DisplayData.ShowValues[78] = thisMainTbSize.ToString();

			Utils.DisplayData.SaveValues();

			Program.MainForm.SetSoftwareFont();
			Program.MainForm.SetToolbarImageSize();
			// The main form's image is disposed before the background file is overwritten. With
			// index 0 the file is left as it is.
			ReleaseImage();
			
			// Change background
			try
			{
				if (cbBackgrounds.SelectedIndex > 0)
				{
					if (cbBackgrounds.SelectedIndex == 1)
					{
						File.Copy(AppInfo.StartupPath 
						          + "_XBackground.bak", 
						          AppInfo.StartupPath + "_XBackground.jpg", true);
					}
					else if (cbBackgrounds.SelectedIndex > 1)
					{
						DisplayInfo.Backgrounds[cbBackgrounds.SelectedIndex - 2].Save(
							                    	 AppInfo.StartupPath + "_XBackground.jpg");
					}
				}
			}
			catch{}
			
			// Errors in the file step above are ignored, so this message is shown either way.
			MessageBoxFa.Show("PROGRAM_RESTART_", "_USettings_", 
			               MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			
			base.Dispose(disposing);
		}
		
		#region Form Designer Generated Code
		/// <summary>
		/// The order of cbBackgrounds items must match UpdatePreview: two special entries first,
		/// then one per DisplayInfo.Backgrounds image.
		/// </summary>
		private void InitializeComponent()
		{
			this.gbBackground = new System.Windows.Forms.GroupBox();
			this.pbImage = new System.Windows.Forms.PictureBox();
			this.cbBackgrounds = new System.Windows.Forms.ComboBox();
			this.lblBack = new System.Windows.Forms.Label();
			this.btnBackColor = new System.Windows.Forms.Button();
			this.btnBrowse = new System.Windows.Forms.Button();
			this.cbBgLayout = new System.Windows.Forms.ComboBox();
			this.lblLayout = new System.Windows.Forms.Label();
			this.lblDate = new System.Windows.Forms.Label();
			this.gbSoftwareFont = new System.Windows.Forms.GroupBox();
			this.lblDateTime = new System.Windows.Forms.Label();
			this.lblShifts = new System.Windows.Forms.Label();
			this.cmbFonts = new System.Windows.Forms.ComboBox();
			this.oFile = new System.Windows.Forms.OpenFileDialog();
			this.dialogColor = new System.Windows.Forms.ColorDialog();
			this.lblFonts = new System.Windows.Forms.Label();
			this.btnSaveChanges = new System.Windows.Forms.Button();
			this.gbToolbarImageSize = new System.Windows.Forms.GroupBox();
			this.cmbMainTbImageSize = new System.Windows.Forms.ComboBox();
			this.lblMainTbImageSize = new System.Windows.Forms.Label();
			this.lblTbImageSize = new System.Windows.Forms.Label();
			this.cmbTbImageSize = new System.Windows.Forms.ComboBox();
			this.gbBackground.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
			this.gbSoftwareFont.SuspendLayout();
			this.gbToolbarImageSize.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbBackground
			// 
			this.gbBackground.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
									| System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.gbBackground.Controls.Add(this.pbImage);
			this.gbBackground.Controls.Add(this.cbBackgrounds);
			this.gbBackground.Controls.Add(this.lblBack);
			this.gbBackground.Controls.Add(this.btnBackColor);
			this.gbBackground.Controls.Add(this.btnBrowse);
			this.gbBackground.Controls.Add(this.cbBgLayout);
			this.gbBackground.Controls.Add(this.lblLayout);
			this.gbBackground.Controls.Add(this.lblDate);
			this.gbBackground.Location = new System.Drawing.Point(3, 161);
			this.gbBackground.Name = "gbBackground";
			this.gbBackground.Size = new System.Drawing.Size(883, 293);
			this.gbBackground.TabIndex = 16;
			this.gbBackground.TabStop = false;
			this.gbBackground.Text = "_GeneralSettings_";
			// 
			// pbImage
			// 
			this.pbImage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
									| System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.pbImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pbImage.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbImage.Location = new System.Drawing.Point(16, 31);
			this.pbImage.Name = "pbImage";
			this.pbImage.Size = new System.Drawing.Size(499, 246);
			this.pbImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pbImage.TabIndex = 13;
			this.pbImage.TabStop = false;
			// 
			// cbBackgrounds
			// 
			this.cbBackgrounds.AccessibleName = "_XBackgrounds_";
			this.cbBackgrounds.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cbBackgrounds.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbBackgrounds.FormattingEnabled = true;
			this.cbBackgrounds.Items.AddRange(new object[] {
									"_BAutoSoftwareBackground_",
									"_UImFromHardDisk_",
									"_UnvanPhrases_",
									"Boiling Point",
									"Ware",
									"Releif",
									"Marble",
									"Puravida",
									"Mystifying Oak",
									"Olivia",
									"Turquoise",
									"Intermezzo Blue",
									"Reef",
									"Sky",
									"Blueprint",
									"Copper and Wood"});
			this.cbBackgrounds.Location = new System.Drawing.Point(593, 31);
			this.cbBackgrounds.Name = "cbBackgrounds";
			this.cbBackgrounds.Size = new System.Drawing.Size(160, 21);
			this.cbBackgrounds.TabIndex = 11;
			this.cbBackgrounds.SelectedIndexChanged += new System.EventHandler(this.PainatCheckedChanged);
			// 
			// lblBack
			// 
			this.lblBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblBack.AutoSize = true;
			this.lblBack.Location = new System.Drawing.Point(759, 34);
			this.lblBack.Name = "lblBack";
			this.lblBack.Size = new System.Drawing.Size(68, 13);
			this.lblBack.TabIndex = 12;
			this.lblBack.Text = "_BSTHMCBa_";
			// 
			// btnBackColor
			// 
			this.btnBackColor.AccessibleName = "_BSTHMBS_";
			this.btnBackColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnBackColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(50)))), ((int)(((byte)(100)))));
			this.btnBackColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBackColor.Location = new System.Drawing.Point(593, 58);
			this.btnBackColor.Name = "btnBackColor";
			this.btnBackColor.Size = new System.Drawing.Size(160, 23);
			this.btnBackColor.TabIndex = 0;
			this.btnBackColor.UseVisualStyleBackColor = false;
			this.btnBackColor.Click += new System.EventHandler(this.ClickBSelectColors);
			// 
			// btnBrowse
			// 
			this.btnBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnBrowse.Enabled = false;
			this.btnBrowse.Location = new System.Drawing.Point(537, 31);
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Size = new System.Drawing.Size(47, 21);
			this.btnBrowse.TabIndex = 1;
			this.btnBrowse.Text = "...";
			this.btnBrowse.UseVisualStyleBackColor = true;
			this.btnBrowse.Click += new System.EventHandler(this.ClickBSelectImage);
			// 
			// cbBgLayout
			// 
			this.cbBgLayout.AccessibleName = "_XBackgroundLayout_";
			this.cbBgLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cbBgLayout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbBgLayout.FormattingEnabled = true;
			this.cbBgLayout.Items.AddRange(new object[] {
									"_BVLXCA_",
									"_BPFA_",
									"_BOtrajat_",
									"_BRTFD_",
									"_BZoom_"});
			this.cbBgLayout.Location = new System.Drawing.Point(593, 87);
			this.cbBgLayout.Name = "cbBgLayout";
			this.cbBgLayout.Size = new System.Drawing.Size(160, 21);
			this.cbBgLayout.TabIndex = 2;
			// 
			// lblLayout
			// 
			this.lblLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblLayout.AutoSize = true;
			this.lblLayout.Location = new System.Drawing.Point(759, 90);
			this.lblLayout.Name = "lblLayout";
			this.lblLayout.Size = new System.Drawing.Size(74, 13);
			this.lblLayout.TabIndex = 3;
			this.lblLayout.Text = "_BVLXC_";
			// 
			// lblDate
			// 
			this.lblDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblDate.AutoSize = true;
			this.lblDate.Location = new System.Drawing.Point(759, 63);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(76, 13);
			this.lblDate.TabIndex = 1;
			this.lblDate.Text = "_BiladiPriceDate_";
			// 
			// gbSoftwareFont
			// 
			this.gbSoftwareFont.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.gbSoftwareFont.Controls.Add(this.lblDateTime);
			this.gbSoftwareFont.Controls.Add(this.lblShifts);
			this.gbSoftwareFont.Controls.Add(this.lblFonts);
			this.gbSoftwareFont.Controls.Add(this.cmbFonts);
			this.gbSoftwareFont.Location = new System.Drawing.Point(3, 13);
			this.gbSoftwareFont.Name = "gbSoftwareFont";
			this.gbSoftwareFont.Size = new System.Drawing.Size(883, 68);
			this.gbSoftwareFont.TabIndex = 15;
			this.gbSoftwareFont.TabStop = false;
			this.gbSoftwareFont.Text = "_TypefaceSettings_";
			// 
			// lblDateTime
			// 
			this.lblDateTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblDateTime.AutoSize = true;
			this.lblDateTime.Location = new System.Drawing.Point(457, 31);
			this.lblDateTime.Name = "lblDateTime";
			this.lblDateTime.Size = new System.Drawing.Size(61, 13);
			this.lblDateTime.TabIndex = 19;
			this.lblDateTime.Text = "_BDateTime_";
            // 
			// lblShifts
			// 
			this.lblShifts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblShifts.AutoSize = true;
			this.lblShifts.Location = new System.Drawing.Point(759, 30);
			this.lblShifts.Name = "lblShifts";
			this.lblShifts.Size = new System.Drawing.Size(75, 13);
			this.lblShifts.TabIndex = 18;
			this.lblShifts.Text = "_BSTHMLa_";
			// 
			// lblFonts
			// 
			this.lblFonts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.lblFonts.Location = new System.Drawing.Point(16, 19);
			this.lblFonts.Name = "lblFonts";
			this.lblFonts.Size = new System.Drawing.Size(435, 36);
			this.lblFonts.TabIndex = 17;
			this.lblFonts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbFonts
			// 
			this.cmbFonts.AccessibleName = "_XSoftwareTypeface_";
			this.cmbFonts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbFonts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFonts.FormattingEnabled = true;
			this.cmbFonts.Items.AddRange(new object[] {
									"_XIRANSANS_",
									"_XMITRA_",
									"_HomaFont12",
									"_XTAHO_",
									"_XIRANSANS_",
									"_XTAHO_",
									"_XFONT7_",
									"_XFONT8_"});
			this.cmbFonts.Location = new System.Drawing.Point(593, 27);
			this.cmbFonts.Name = "cmbFonts";
			this.cmbFonts.Size = new System.Drawing.Size(160, 21);
			this.cmbFonts.TabIndex = 16;
			this.cmbFonts.SelectedIndexChanged += new System.EventHandler(this.OnFontChange);
			this.cmbFonts.Click += new System.EventHandler(this.OnFontChange);
			// 
			// oFile
			// 
			this.oFile.Filter = "_OImage_";
			// 
			// btnSaveChanges
			// 
			this.btnSaveChanges.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnSaveChanges.Location = new System.Drawing.Point(3, 460);
			this.btnSaveChanges.Name = "btnSaveChanges";
			this.btnSaveChanges.Size = new System.Drawing.Size(120, 37);
			this.btnSaveChanges.TabIndex = 17;
			this.btnSaveChanges.Text = "_GSave_";
			this.btnSaveChanges.UseVisualStyleBackColor = true;
			this.btnSaveChanges.Click += new System.EventHandler(this.SaveChangesClick);
			// 
			// gbToolbarImageSize
			// 
			this.gbToolbarImageSize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.gbToolbarImageSize.Controls.Add(this.lblMainTbImageSize);
			this.gbToolbarImageSize.Controls.Add(this.cmbMainTbImageSize);
			this.gbToolbarImageSize.Controls.Add(this.lblTbImageSize);
			this.gbToolbarImageSize.Controls.Add(this.cmbTbImageSize);
			this.gbToolbarImageSize.Location = new System.Drawing.Point(3, 87);
			this.gbToolbarImageSize.Name = "gbToolbarImageSize";
			this.gbToolbarImageSize.Size = new System.Drawing.Size(883, 68);
			this.gbToolbarImageSize.TabIndex = 18;
			this.gbToolbarImageSize.TabStop = false;
			this.gbToolbarImageSize.Text = "_GSettings_";
			// 
			// lblMainTbImageSize
			// 
			this.lblMainTbImageSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblMainTbImageSize.AutoSize = true;
			this.lblMainTbImageSize.Location = new System.Drawing.Point(464, 30);
			this.lblMainTbImageSize.Name = "lblMainTbImageSize";
			this.lblMainTbImageSize.Size = new System.Drawing.Size(65, 13);
			this.lblMainTbImageSize.TabIndex = 20;
			this.lblMainTbImageSize.Text = "_BMainTbis_";
			// 
			// cmbMainTbImageSize
			// 
			this.cmbMainTbImageSize.AccessibleName = "_XTbIS_";
			this.cmbMainTbImageSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbMainTbImageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMainTbImageSize.FormattingEnabled = true;
			this.cmbMainTbImageSize.Items.AddRange(new object[] {
									"_UMBL_",
									"_ULBL_"});
			this.cmbMainTbImageSize.Location = new System.Drawing.Point(298, 27);
			this.cmbMainTbImageSize.Name = "cmbMainTbImageSize";
			this.cmbMainTbImageSize.Size = new System.Drawing.Size(160, 21);
			this.cmbMainTbImageSize.TabIndex = 19;
			// 
			// lblTbImageSize
			// 
			this.lblTbImageSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblTbImageSize.AutoSize = true;
			this.lblTbImageSize.Location = new System.Drawing.Point(759, 30);
			this.lblTbImageSize.Name = "lblTbImageSize";
			this.lblTbImageSize.Size = new System.Drawing.Size(54, 13);
			this.lblTbImageSize.TabIndex = 18;
			this.lblTbImageSize.Text = "_BTbis_";
			// 
			// cmbTbImageSize
			// 
			this.cmbTbImageSize.AccessibleName = "_XTbIS_";
			this.cmbTbImageSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbTbImageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTbImageSize.FormattingEnabled = true;
			this.cmbTbImageSize.Items.AddRange(new object[] {
									"_UMBL_",
									"_ULBL_"});
			this.cmbTbImageSize.Location = new System.Drawing.Point(593, 27);
			this.cmbTbImageSize.Name = "cmbTbImageSize";
			this.cmbTbImageSize.Size = new System.Drawing.Size(160, 21);
			this.cmbTbImageSize.TabIndex = 16;
			// 
			// Settings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gbToolbarImageSize);
			this.Controls.Add(this.btnSaveChanges);
			this.Controls.Add(this.gbBackground);
			this.Controls.Add(this.gbSoftwareFont);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "Settings";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Size = new System.Drawing.Size(900, 500);
			this.gbBackground.ResumeLayout(false);
			this.gbBackground.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
			this.gbSoftwareFont.ResumeLayout(false);
			this.gbSoftwareFont.PerformLayout();
			this.gbToolbarImageSize.ResumeLayout(false);
			this.gbToolbarImageSize.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
