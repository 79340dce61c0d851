namespace EasyTaxpayer.Backup
{
	partial class AutoBackupForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoBackupForm));
			this.grpBackup = new System.Windows.Forms.GroupBox();
			this.cmbBackupDay = new System.Windows.Forms.ComboBox();
			this.lblBackupDay = new System.Windows.Forms.Label();
			this.chkBackupAuto = new System.Windows.Forms.CheckBox();
			this.txtBackupPath = new System.Windows.Forms.TextBox();
			this.lblBackupPath = new System.Windows.Forms.Label();
			this.cmdBrowseBackupPath = new System.Windows.Forms.Button();
			this.cmdOK = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.fbdBackupPath = new System.Windows.Forms.FolderBrowserDialog();
			this.grpBackup.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpBackup
			// 
			this.grpBackup.Controls.Add(this.cmbBackupDay);
			this.grpBackup.Controls.Add(this.lblBackupDay);
			this.grpBackup.Controls.Add(this.chkBackupAuto);
			this.grpBackup.Controls.Add(this.txtBackupPath);
			this.grpBackup.Controls.Add(this.lblBackupPath);
			this.grpBackup.Controls.Add(this.cmdBrowseBackupPath);
			this.grpBackup.Location = new System.Drawing.Point(12, 12);
			this.grpBackup.Name = "grpBackup";
			this.grpBackup.Size = new System.Drawing.Size(360, 183);
			this.grpBackup.TabIndex = 0;
			this.grpBackup.TabStop = false;
			this.grpBackup.Text = "پشتیبان گیری خودکار";
			// 
			// cmbBackupDay
			// 
			this.cmbBackupDay.AccessibleName = "cmbBackupDay";
			this.cmbBackupDay.DropDownHeight = 300;
			this.cmbBackupDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBackupDay.Enabled = false;
			this.cmbBackupDay.FormattingEnabled = true;
			this.cmbBackupDay.IntegralHeight = false;
			this.cmbBackupDay.Location = new System.Drawing.Point(18, 67);
			this.cmbBackupDay.Name = "cmbBackupDay";
			this.cmbBackupDay.Size = new System.Drawing.Size(196, 21);
			this.cmbBackupDay.TabIndex = 1;
			// 
			// lblBackupDay
			// 
			this.lblBackupDay.AutoSize = true;
			this.lblBackupDay.Location = new System.Drawing.Point(220, 70);
			this.lblBackupDay.Name = "lblBackupDay";
			this.lblBackupDay.Size = new System.Drawing.Size(121, 13);
			this.lblBackupDay.TabIndex = 16;
			this.lblBackupDay.Text = "فاصله زمانی تهیه پشتیبان";
			// 
			// chkBackupAuto
			// 
			this.chkBackupAuto.AutoSize = true;
			this.chkBackupAuto.Location = new System.Drawing.Point(172, 35);
			this.chkBackupAuto.Name = "chkBackupAuto";
			this.chkBackupAuto.Size = new System.Drawing.Size(166, 17);
			this.chkBackupAuto.TabIndex = 0;
			this.chkBackupAuto.Text = "تهیه پشتیبان خودکار";
			this.chkBackupAuto.UseVisualStyleBackColor = true;
			this.chkBackupAuto.CheckedChanged += new System.EventHandler(this.chkBackupAuto_CheckedChanged);
			// 
			// txtBackupPath
			// 
			this.txtBackupPath.AccessibleName = "txtBackupPath";
			this.txtBackupPath.Enabled = false;
			this.txtBackupPath.Location = new System.Drawing.Point(124, 142);
			this.txtBackupPath.Name = "txtBackupPath";
			this.txtBackupPath.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtBackupPath.Size = new System.Drawing.Size(214, 21);
			this.txtBackupPath.TabIndex = 2;
			this.txtBackupPath.Text = "";
			// 
			// lblBackupPath
			// 
			this.lblBackupPath.AutoSize = true;
			this.lblBackupPath.Location = new System.Drawing.Point(188, 114);
			this.lblBackupPath.Name = "lblBackupPath";
			this.lblBackupPath.Size = new System.Drawing.Size(153, 13);
			this.lblBackupPath.TabIndex = 1;
			this.lblBackupPath.Text = "مسیر ذخیره پشتیبان خودکار";
			// 
			// cmdBrowseBackupPath
			// 
			this.cmdBrowseBackupPath.Enabled = false;
			this.cmdBrowseBackupPath.Location = new System.Drawing.Point(18, 140);
			this.cmdBrowseBackupPath.Name = "cmdBrowseBackupPath";
			this.cmdBrowseBackupPath.Size = new System.Drawing.Size(100, 23);
			this.cmdBrowseBackupPath.TabIndex = 3;
			this.cmdBrowseBackupPath.Text = "انتخاب مسیر...";
			this.cmdBrowseBackupPath.UseVisualStyleBackColor = true;
			this.cmdBrowseBackupPath.Click += new System.EventHandler(this.cmdBrowseBackupPath_Click);
			// 
			// cmdOK
			// 
			this.cmdOK.Location = new System.Drawing.Point(196, 201);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(85, 23);
			this.cmdOK.TabIndex = 1;
			this.cmdOK.Text = "تایید";
			this.cmdOK.UseVisualStyleBackColor = true;
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Location = new System.Drawing.Point(287, 201);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(85, 23);
			this.cmdCancel.TabIndex = 2;
			this.cmdCancel.Text = "انصراف";
			this.cmdCancel.UseVisualStyleBackColor = true;
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// AutoBackupForm
			// 
			this.AcceptButton = this.cmdOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(384, 237);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.grpBackup);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(400, 275);
			this.Name = "AutoBackupForm";
			this.Text = "پشتیبان گیری خودکار";
			this.Load += new System.EventHandler(this.AutoBackupForm_Load);
			this.grpBackup.ResumeLayout(false);
			this.grpBackup.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.GroupBox grpBackup;
		private System.Windows.Forms.Button cmdBrowseBackupPath;
		private System.Windows.Forms.Button cmdOK;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.TextBox txtBackupPath;
		private System.Windows.Forms.Label lblBackupPath;
		private System.Windows.Forms.FolderBrowserDialog fbdBackupPath;
		private System.Windows.Forms.ComboBox cmbBackupDay;
		private System.Windows.Forms.Label lblBackupDay;
		private System.Windows.Forms.CheckBox chkBackupAuto;
	}
}
