/*
 * Zips the application's database file and sends it either to an FTP server or as an email
 * attachment, while a small form shows a progress bar. Each constructor fixes the protocol and
 * stores its connection settings. On load a one-second timer fires once, and its tick runs the
 * chosen transfer. FTP runs synchronously inside the tick, then logs and closes the form itself,
 * while SMTP sends asynchronously and leaves logging, messages and closing to the send-completed
 * handler.
 */
using Ionic.Zip;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Reflection;
using System.Windows.Forms;

namespace EasyTaxpayer.Backup
{
    public class WebBackupLoadingForm : ValdaLor.Forms.LocalForm
    {
        #region Variabili globali

        /// <summary>
        /// protocollo selects the branch taken in timer_Tick; Site is the FTP base URL in FTP mode
        /// and the SMTP host name in SMTP mode.
        /// </summary>
        string protocollo, Site;
        int Port;
        bool Ssl;
        /// <summary>
        /// zipFile is set by whichever upload method runs and is read afterwards to build the log
        /// description.
        /// </summary>
        string User, Password, MailSender, MailReceiver, zipFile;
        /// <summary>
        /// When manual is true, success and failure are shown in message boxes, and the log entry
        /// name lacks the "Automated" prefix.
        /// </summary>
        bool manual;

        private System.ComponentModel.IContainer components = null;
        private ProgressBar progressBar;
        private System.Windows.Forms.Timer timer;

        #endregion


        #region Metodi principali

        public WebBackupLoadingForm(string site, string user, string pass, bool manual)
        {
            InitializeComponent();

            this.protocollo = "FTP";

            this.User = user;
            this.Password = pass;
            if (site.ToLower().StartsWith("ftp://"))
                this.Site = site;
            else
                this.Site = "ftp://" + site;

            // The trailing slash is required because DoFileUpload appends the file name directly
            // to this URL.
            if (!this.Site.EndsWith("/"))
                this.Site += "/";

            this.manual = manual;
        }

        public WebBackupLoadingForm(string smtpServer, int port, bool ssl, string user, string pass, string mailSender, string mailReceiver, bool manual)
        {
            InitializeComponent();

            this.protocollo = "SMTP";
            this.Site = smtpServer;
            this.Port = port;
            this.Ssl = ssl;
            this.User = user;
            this.Password = pass;
            this.MailSender = mailSender;
            this.MailReceiver = mailReceiver;

            this.manual = manual;
        }

        private void WebBackupLoadingForm_Load(object sender, EventArgs e)
        {
            progressBar.Value = 0;
            // A maximum of 1 lets the SMTP completion handler fill the bar by setting Value to 1,
            // while the FTP upload replaces it with the file length.
            progressBar.Maximum = 1;
            // The transfer starts from the timer tick rather than here, so the form is on screen
            // before the transfer begins.
            timer.Start();
        }

        private string CreateZipFile()
        {
            // The archive is named Backup_ plus the current date in yyyyMMdd form, so runs on the
            // same day share one name. Program.AppPath is concatenated without a separator, so it
            // must already end with one.
            string zipFileName = Program.AppPath + "Backup_" + DateTime.Now.ToString("yyyyMMdd") + ".zip", nomeFileOrig = System.IO.Path.Combine(Config.DataPath, Config.DataFileName + ".mdb");

            using (ZipFile zip = new ZipFile())
            {
                // An empty directory name stores the database file at the root of the archive.
                zip.AddFile(nomeFileOrig, "");
                zip.Save("" + zipFileName);
            }

            return zipFileName;
        }

        private void DoFileUpload(string url, string user, string password)
        {
            zipFile = CreateZipFile();

            // The remote file takes the local zip's file name, appended to the normalized base
            // URL.
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(url + Path.GetFileName(zipFile));
            request.Credentials = new NetworkCredential(user, password);
            request.Method = "STOR";
            request.KeepAlive = true;
            request.UseBinary = true;

            using (FileStream fileStream = File.OpenRead("" + zipFile))
            {
                using (Stream requestStream = request.GetRequestStream())
                {
                    progressBar.Invoke((MethodInvoker)delegate
                    {
                        this.progressBar.Maximum = (int)fileStream.Length;
                    });

                    // The file goes up in 10240-byte chunks. A 25000-byte zip is written as 10240,
                    // 10240 and 4520 bytes, and after each write the bar is set to 10240, 20480
                    // and 25000.
                    byte[] buffer = new byte[10240];
                    int readBytes;

                    while ((readBytes = fileStream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        requestStream.Write(buffer, 0, readBytes);
                        progressBar.Invoke((MethodInvoker)delegate
                        {
                            this.progressBar.Value = (int)fileStream.Position;
                        });
                    }
                }
            }
        }

        private void DoMailUpload(string smtpServer, int port, bool ssl, string user, string password, string mailSender, string mailReceiver)
        {
            zipFile = CreateZipFile();

            MailMessage mailMessage = new MailMessage();

            mailMessage.To.Add(mailReceiver);
            mailMessage.From = new MailAddress(mailSender);

            string Data = DateTime.Now.ToString("yyyy-MM-dd HH:mm");

            mailMessage.Subject = "[" + AppInfo.ProductName + "] - Backup automatico del " + Data;
            string Body = "<p><strong>In allegato il Backup automatico (del " + Data + ")</strong></p>" +
                          "<p><strong>Backup generato con " + AppInfo.ProductName + "</strong></p>";

            mailMessage.Body = Body;
            mailMessage.IsBodyHtml = true;
            mailMessage.Attachments.Add(new Attachment("" + zipFile));

            SmtpClient smtpClient = new SmtpClient(
                smtpServer,
                port);

            smtpClient.Credentials = new NetworkCredential(user, password);
            smtpClient.EnableSsl = ssl;

            // Handlers run in the order they were added, so results are reported before the
            // message and client are disposed.
            smtpClient.SendCompleted += SmtpClient_SendCompleted;
            smtpClient.SendCompleted += (s, args) =>
            {
                mailMessage.Dispose();
                smtpClient.Dispose();
            };

            // SendAsync returns at once, so timer_Tick ends without closing the form. Errors
            // raised during the send arrive in e.Error rather than in the tick's catch block.
            smtpClient.SendAsync(mailMessage, "UpSMTPAttach");
        }

        private void SmtpClient_SendCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Switches back from the marquee style set in timer_Tick and fills the bar, whose
            // Maximum is still 1 from the Load handler.
            progressBar.Style = ProgressBarStyle.Blocks;
            progressBar.Value = 1;

            if (e.Error != null)
            {
                if (this.manual) ValdaLor.Controls.MessageBoxFa.Show("Errore nell'invio del Backup: " + e.Error.Message, "Web Backup", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);

                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else
            {
                ValdaLor.Classes.Log.Insert(new ValdaLor.Classes.Log()
                {
                    Name = this.manual ? "Backup web" : "Automated Backup web",
                    Type = 1,
                    Desc = MailReceiver + ": " + zipFile + " sent"
                });

                if (this.manual) ValdaLor.Controls.MessageBoxFa.Show("Backup su web inviato correttamente.", "Backup su Web", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the tick run only once, even though the work that follows can
            // take longer than the interval.
            timer.Stop();

            try
            {
                switch (this.protocollo)
                {
                    case "FTP":
                        DoFileUpload(this.Site, this.User, this.Password);

                        // The description joins the remote base URL with the full local path of
                        // the zip.
                        ValdaLor.Classes.Log.Insert(new ValdaLor.Classes.Log() { Name = this.manual ? "Backup FTP" : "Automated Backup FTP", Type = 1, Desc = Site + zipFile });

                        if (this.manual)
                        {
                            ValdaLor.Controls.MessageBoxFa.Show("Backup su FTP inviato correttamente.", "Backup su FTP", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                        }

                        this.DialogResult = DialogResult.OK;
                        this.Close();
                        break;

                    case "SMTP":
                        // A marquee is used because the mail send reports no byte progress.
                        progressBar.Style = ProgressBarStyle.Marquee;
                        DoMailUpload(this.Site, this.Port, this.Ssl, this.User, this.Password, this.MailSender, this.MailReceiver);
                        break;
                }

            }
            catch (Exception)
            {
                // Catches failures from zipping, from the whole FTP upload, and from mail setup
                // before SendAsync returns.
                if (this.manual)
                    ValdaLor.Controls.MessageBoxFa.Show("Errore nell'invio del Backup", "Backup su Web", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);

                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        #endregion


        #region Designer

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WebBackupLoadingForm));
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // progressBar
            // 
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBar.Location = new System.Drawing.Point(0, 0);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(384, 41);
            this.progressBar.Step = 1;
            this.progressBar.TabIndex = 2;
            // 
            // timer
            // 
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // WebBackupLoadingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 41);
            this.ControlBox = false;
            this.Controls.Add(this.progressBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WebBackupLoadingForm";
            this.Text = "Web Backup";
            this.Load += new System.EventHandler(this.WebBackupLoadingForm_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
