/*
 * Runs an update check from a dialog. UpdateCheck is built with this form and calls back into it:
 * OnCheckForUpdateFinished decides whether to download, OnDownloadingInstallerFile moves the
 * progress bar for each chunk, and OnDownloadInstallerFinished offers to run the installer. The
 * check button is disabled while a check runs and enabled again on every path that does not launch
 * the installer. The auto-check box mirrors Utils.DisplayData.AutoUpdate: it is read on Load and
 * written back on FormClosing.
 */
using System;
using System.IO;
using System.Reflection;
using ValdaLor;
using ValdaLor.Code;
using ValdaLor.Forms;
using ValdaLor.Controls;
using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel;
using EasyTaxpayer.Main;

namespace EasyTaxpayer.About
{
    public class UpdateForm : LocalProForm
    {
        #region variables

        /// <summary>
        /// Worker that reports to this form through the public On... methods. It is stopped on
        /// every close.
        /// </summary>
        readonly UpdateCheck downloadUpdaterInfo;
        /// <summary>
        /// When true, Load starts a check at once instead of waiting for the button.
        /// </summary>
        bool StartInAutoMode;
        IContainer components;
        ProgressBar progressBar1;
        public Label lblInfo;
        public Button btnCheck;
        CheckBox ch_check;

        #endregion

        #region override methods

        public UpdateForm(bool auto)
        {
            InitializeComponent();
            Init();

            // Only stored here. UpdateForm_Load reads it, so the check starts when the form loads,
            // not during construction.
            StartInAutoMode = auto;
            // create DownloadUpdaterInfo
            downloadUpdaterInfo = new UpdateCheck(this);
        }

        private void UpdateForm_Load(object sender, System.EventArgs e)
        {
            if (Utils.DisplayData != null)
            {
                // AutoUpdate value 2 means checked and any other value means unchecked. Closing
                // writes back 2 or 1.
                ch_check.Checked = (Utils.DisplayData.AutoUpdate == 2) ? true : false;
            }
            else
            {
                // With no settings object the choice cannot be saved, so the box is locked.
                ch_check.Enabled = false;
            }
            if (StartInAutoMode) { CheckForUpdates(); }
        }

        private void UpdateForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including Escape and the Close call after the installer starts.
            downloadUpdaterInfo.Stop();
            if (Utils.DisplayData != null)
            {
                Utils.DisplayData.AutoUpdate = ch_check.Checked ? 2 : 1;
                Utils.DisplayData.Save();
            }
        }
        #region public

        public bool OnCheckForUpdateFinished(DownloadedVersionInfo versionInfo)
        {
            if (versionInfo.Error || versionInfo.InstallerUrl.Length == 0 ||
                versionInfo.LatestVersion == null)
            {
                progressBar1.Style = ProgressBarStyle.Continuous;
                progressBar1.Value = 0;
                MessageBoxFa.Show(ValdaLor.Resource.Language.Message_83, ValdaLor.Resource.Language.App_3,
                    MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                this.lblInfo.Text = ValdaLor.Resource.Language.Message_82;
                this.btnCheck.Enabled = true;
                return false;
            }

            // Version of the running assembly, taken from its metadata.
            Version installedVer = Assembly.GetExecutingAssembly().GetName().Version;
            if (installedVer.CompareTo(versionInfo.LatestVersion) >= 0)
            {
                progressBar1.Style = ProgressBarStyle.Continuous;
                progressBar1.Value = 0;
                MessageBoxFa.Show(ValdaLor.Resource.Language.Message_81, ValdaLor.Resource.Language.App_3,
                        MessageBoxFaButtons.OK, MessageBoxFaIcon.Asterisk);
                this.lblInfo.Text = ValdaLor.Resource.Language.Message_81;
                this.btnCheck.Enabled = true;
                return false;
            }
            else
            {
                string message = string.Format(ValdaLor.Resource.Language.Message_79, installedVer, versionInfo.LatestVersion);
                if (MBFDialogResult.Yes == MessageBoxFa.Show(message, ValdaLor.Resource.Language.App_3,
                    MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question))
                {
                    lblInfo.Text = ValdaLor.Resource.Language.Message_84;
                    progressBar1.Style = ProgressBarStyle.Continuous;
                    progressBar1.Value = 0;
                    // Download size becomes the bar's range, so the 8 KB steps in
                    // OnDownloadingInstallerFile fill it exactly once.
                    progressBar1.Maximum = versionInfo.Size;
                    return true;
                }
                else
                {
                    // Declined: clear the status and hand control back to the button.
                    this.lblInfo.Text = "";
                    progressBar1.Style = ProgressBarStyle.Continuous;
                    progressBar1.Value = 0;
                    this.btnCheck.Enabled = true;
                    return false;
                }
            }
        }

        /// <summary>
        /// If there is an error, report it and re-enable checking. Otherwise ask whether to
        /// install. No deletes the download and opens the site. Yes starts the installer and exits.
        /// A failed start reports an error and deletes the file.
        /// </summary>
        public void OnDownloadInstallerFinished(DownloadInstallerInfo info)
        {
            if (info.Error)
            {
                MessageBoxFa.Show(ValdaLor.Resource.Language.Message_76, ValdaLor.Resource.Language.App_3,
                    MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                this.lblInfo.Text = ValdaLor.Resource.Language.Message_75;
                this.btnCheck.Enabled = true;
                return;
            }
            // Prompt is assembled from resource strings, with Message_85 placed on both sides of
            // the line break.
            string MessageStr = ValdaLor.Resource.Language.Message_87;
            MessageStr += ValdaLor.Resource.Language.Message_85;
            MessageStr += Environment.NewLine;
            MessageStr += ValdaLor.Resource.Language.Message_85;
            MessageStr += ValdaLor.Resource.Language.Message_86;
            if (MBFDialogResult.Yes != MessageBoxFa.Show(MessageStr, ValdaLor.Resource.Language.App_3,
                    MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question))
            {
                this.lblInfo.Text = ValdaLor.Resource.Language.Message_77;
                this.btnCheck.Enabled = true;
                // Delete errors are swallowed so that declining still reaches the site link.
                try { File.Delete(info.Path); } catch { }
                LannedexMain.OpenURL(LannedexMain.UrlType.LannedexSite, true);
                return;
            }
            try
            {
                Process.Start(info.Path);
                // Close raises FormClosing, which stops the worker and saves the checkbox before
                // the application exits.
                this.Close();
                Utils.ExitApp();
            }
            catch (Exception)
            {
                MessageBoxFa.Show(ValdaLor.Resource.Language.Message_74, ValdaLor.Resource.Language.App_3,
                    MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                try { File.Delete(info.Path); } catch { }
            }
        }

        /// <summary>
        /// Called per downloaded chunk. It adds 8192 but clamps to Maximum, because a ProgressBar
        /// Value above Maximum throws. Example: Maximum 20000 and Value 16384 give 24576 &gt;
        /// 20000, so Value becomes 20000.
        /// </summary>
        public void OnDownloadingInstallerFile()
        {
            if (progressBar1.Value + 8 * 1024 > progressBar1.Maximum)
            {
                progressBar1.Value = progressBar1.Maximum;
            }
            else
            {
                progressBar1.Value += 8 * 1024;
            }
        }

        public void CheckForUpdates()
        {
            // Marquee style shows activity of unknown length. One of the callbacks re-enables the
            // button.
            this.lblInfo.Text = ValdaLor.Resource.Language.Message_88;
            // set style of updates progress bar as a "wait" bar
            progressBar1.Style = ProgressBarStyle.Marquee;
            progressBar1.MarqueeAnimationSpeed = 30;
            // lock down the UI
            this.btnCheck.Enabled = false;
            // start checking of recent updates on server
            downloadUpdaterInfo.Start();
        }
        private void btnCheck_Click(object sender, EventArgs e)
        {
            CheckForUpdates();
        }

        #endregion

        #endregion

        private void UpdateForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Works even when a child control has focus because InitializeComponent sets
            // KeyPreview.
            if (e.KeyCode == Keys.Escape) { Close(); }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateForm));
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblInfo = new System.Windows.Forms.Label();
            this.btnCheck = new System.Windows.Forms.Button();
            this.ch_check = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(300, 0);
            // 
            // lblFormName
            // 
            this.lblFormName.Size = new System.Drawing.Size(350, 50);
            // 
            // lblSep
            // 
            this.lblSep.Size = new System.Drawing.Size(350, 1);
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.progressBar1.Location = new System.Drawing.Point(15, 141);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(320, 19);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 2;
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(15, 99);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(320, 30);
            this.lblInfo.TabIndex = 3;
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCheck
            // 
            this.btnCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCheck.Location = new System.Drawing.Point(92, 174);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(167, 29);
            this.btnCheck.TabIndex = 4;
            this.btnCheck.Text = "Check for Updates";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // ch_check
            // 
            this.ch_check.AutoSize = true;
            this.ch_check.Location = new System.Drawing.Point(79, 71);
            this.ch_check.Name = "ch_check";
            this.ch_check.Size = new System.Drawing.Size(193, 17);
            this.ch_check.TabIndex = 5;
            this.ch_check.Text = "Check for updates when application starts";
            this.ch_check.UseVisualStyleBackColor = true;
            // 
            // UpdateForm
            // 
            this.AcceptButton = this.btnCheck;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 220);
            this.Controls.Add(this.ch_check);
            this.Controls.Add(this.btnCheck);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.progressBar1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdateForm";
            this.Text = "Check for Updates";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UpdateForm_FormClosing);
            this.Load += new System.EventHandler(this.UpdateForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UpdateForm_KeyDown);
            this.Controls.SetChildIndex(this.progressBar1, 0);
            this.Controls.SetChildIndex(this.lblInfo, 0);
            this.Controls.SetChildIndex(this.btnCheck, 0);
            this.Controls.SetChildIndex(this.ch_check, 0);
            this.Controls.SetChildIndex(this.lblFormName, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.lblSep, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
