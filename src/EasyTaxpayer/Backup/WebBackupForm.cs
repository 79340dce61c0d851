/*
 * Lets the user configure web backup to either an FTP server or an SMTP mail account, with
 * optional automatic backup every 1 to 30 days. On load the form copies the current settings from
 * the shared ValdaLor.Code.Utils.DisplayData object into its controls. The combo-box and check-box
 * handlers enable the group for the chosen transport, fill mail presets and gate the day list.
 * Both the OK and test buttons first run vePro, whose ValidatePro handler checks only the fields
 * of the selected transport. OK writes the settings through DataAccess.SqlHelper and only then
 * copies them back into DisplayData.
 */
namespace EasyTaxpayer.Backup
{
    public class WebBackupForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Compared at load against the lowercased stored mail server to pick a preset, and written
        /// into txtMailServer when that preset is chosen. Because the stored value is lowercased
        /// before comparing, a match needs these fields to be lowercase too.
        /// </summary>
        string GmailSmtpServer = "";
        string YahooSmtpServer = "";
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// InitializeComponent must run before Load, because every handler below reads the controls
        /// it creates.
        /// </summary>
        public WebBackupForm()
        {
            InitializeComponent();
        }

        private void WebBackupForm_Load(object sender, System.EventArgs e)
        {
            cbBackupType.SelectedIndex = 0;
            cbMailMethord.SelectedIndex = 2;
            // A leading entry is added before days 1 to 30, so the item at index n shows n.
            // BackupWebDays is therefore the day count itself, and 0 is the leading entry.
            cbDays.Items.Add("");
            for (int i = 1; i < 31; i++)
            {
                cbDays.Items.Add("" + i.ToString() + "");
            }
            // cbDays is disabled in the designer. Setting this to true raises CheckedChanged,
            // which enables it. Setting it to false leaves the list disabled.
            chkAuto.Checked = ValdaLor.Code.Utils.DisplayData.BackupWebAuto;
            // The stored index must lie between 0 and 30. ComboBox throws
            // ArgumentOutOfRangeException for any other value.
            cbDays.SelectedIndex = ValdaLor.Code.Utils.DisplayData.BackupWebDays;
            cbBackupType.SelectedIndex = ValdaLor.Code.Utils.DisplayData.BackupWebType;
            txtFtpServer.Text = ValdaLor.Code.Utils.DisplayData.BackupWebFtpServer;
            txtFtpUser.Text = ValdaLor.Code.Utils.DisplayData.BackupWebFtpUser;
            txtFtpPass.Text = ValdaLor.Code.Utils.DisplayData.BackupWebFtpPass;
            if (ValdaLor.Code.Utils.DisplayData.BackupWebMailServer.ToLower() == GmailSmtpServer)
            {
                cbMailMethord.SelectedIndex = 0;
            }
            else if (ValdaLor.Code.Utils.DisplayData.BackupWebMailServer.ToLower() == YahooSmtpServer)
            {
                cbMailMethord.SelectedIndex = 1;
            }
            txtMailServer.Text = ValdaLor.Code.Utils.DisplayData.BackupWebMailServer;
            txtPort.Text = ValdaLor.Code.Utils.DisplayData.BackupWebPort.ToString();
            chkSsl.Checked = ValdaLor.Code.Utils.DisplayData.BackupWebSsl;
            txtMailUser.Text = ValdaLor.Code.Utils.DisplayData.BackupWebMailUser;
            txtMailPass.Text = ValdaLor.Code.Utils.DisplayData.BackupWebMailPass;
            txtMailSender.Text = ValdaLor.Code.Utils.DisplayData.BackupWebMailSender;
            txtMailReceiver.Text = ValdaLor.Code.Utils.DisplayData.BackupWebMailReceiver;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal. For example,
        /// O'Neil becomes O''Neil. A null value is returned unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        private void btOk_Click(object sender, System.EventArgs e)
        {
            // Runs vePro_ValidatePro for the registered controls. Nothing is saved unless every
            // check passes.
            if (!vePro.Validate())
            {
                return;
            }
            try
            {
                string values = chkAuto.Checked.ToString() + "";
                values = values + cbDays.SelectedIndex.ToString() + "";
                values = values + cbBackupType.SelectedIndex.ToString() + "";
                values = values + SqlText(txtFtpServer.Text) + "";
                values = values + SqlText(txtFtpUser.Text) + "";
                values = values + SqlText(txtFtpPass.Text) + "";
                values = values + SqlText(txtMailServer.Text) + "";
                values = values + SqlText(txtPort.Text) + "";
                values = values + chkSsl.Checked.ToString() + "";
                values = values + SqlText(txtMailUser.Text) + "";
                values = values + SqlText(txtMailPass.Text) + "";
                values = values + SqlText(txtMailSender.Text) + "";
                values = values + SqlText(txtMailReceiver.Text) + "";
                // The connection is opened through Utils before the statement runs and closed
                // straight after it.
                ValdaLor.Code.Utils.OpenConnection();
                DataAccess.SqlHelper.ExecuteNonQuery("" + values + "");
                DataAccess.SqlHelper.Connection.Close();
                // DisplayData is updated only after the database write has succeeded. If the write
                // throws, the catch block runs, the in-memory settings keep their old values and
                // the form stays open.
                ValdaLor.Code.Utils.DisplayData.BackupWebAuto = chkAuto.Checked;
                ValdaLor.Code.Utils.DisplayData.BackupWebDays = cbDays.SelectedIndex;
                ValdaLor.Code.Utils.DisplayData.BackupWebType = cbBackupType.SelectedIndex;
                ValdaLor.Code.Utils.DisplayData.BackupWebFtpServer = txtFtpServer.Text;
                ValdaLor.Code.Utils.DisplayData.BackupWebFtpUser = txtFtpUser.Text;
                ValdaLor.Code.Utils.DisplayData.BackupWebFtpPass = txtFtpPass.Text;
                ValdaLor.Code.Utils.DisplayData.BackupWebMailServer = txtMailServer.Text;
                // The port is taken from the numeric control's GetValue, not from the text that
                // was saved above. It is cast to int, so GetValue must return a boxed int for this
                // cast to succeed.
                ValdaLor.Code.Utils.DisplayData.BackupWebPort = (int)txtPort.GetValue();
                ValdaLor.Code.Utils.DisplayData.BackupWebSsl = chkSsl.Checked;
                ValdaLor.Code.Utils.DisplayData.BackupWebMailUser = txtMailUser.Text;
                ValdaLor.Code.Utils.DisplayData.BackupWebMailPass = txtMailPass.Text;
                ValdaLor.Code.Utils.DisplayData.BackupWebMailSender = txtMailSender.Text;
                ValdaLor.Code.Utils.DisplayData.BackupWebMailReceiver = txtMailReceiver.Text;
                Close();
            }
            catch
            {
                // Any exception from the write or the DisplayData updates ends up here, so the
                // user sees a message instead of the form closing.
                ValdaLor.Controls.MessageBoxFa.Show("", "");
            }
        }

        private void btCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The day list is only meaningful for automatic backup, so it is enabled exactly while the
        /// box is checked.
        /// </summary>
        private void chkAuto_CheckedChanged(object sender, System.EventArgs e)
        {
            cbDays.Enabled = chkAuto.Checked;
        }

        private void btParaCheck_Click(object sender, System.EventArgs e)
        {
            if (!vePro.Validate())
            {
                return;
            }
            // Builds the test dialog from the current, unsaved control values. Type index 0 uses
            // the FTP constructor, and any other index uses the mail constructor. ShowDialog
            // blocks until that dialog closes.
            WebBackupLoadingForm loadingForm = cbBackupType.SelectedIndex == 0
                ? new WebBackupLoadingForm(txtFtpServer.Text, txtFtpUser.Text, txtFtpPass.Text, true)
                : new WebBackupLoadingForm(txtMailServer.Text, (int)txtPort.GetValue(), chkSsl.Checked, txtMailUser.Text, txtMailPass.Text, txtMailSender.Text, txtMailReceiver.Text, true);
            loadingForm.ShowDialog();
        }

        private void cbBackupType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Index 0 is Ftp and any other index, including -1, enables the mail group instead.
            // This keeps exactly one of the two groups editable.
            if (cbBackupType.SelectedIndex == 0)
            {
                grFtp.Enabled = true;
                gbMail.Enabled = false;
                return;
            }
            grFtp.Enabled = false;
            gbMail.Enabled = true;
        }

        private void cbMailMethord_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Index 0 (GMail) and index 1 (Yahoo Mail) fill the server, port 587 and SSL. Index 2
            // (Other) matches no case and leaves the fields for manual entry.
            switch (cbMailMethord.SelectedIndex)
            {
                case 0:
                    txtMailServer.Text = GmailSmtpServer;
                    txtPort.Text = "587";
                    chkSsl.Checked = true;
                    break;
                case 1:
                    txtMailServer.Text = YahooSmtpServer;
                    txtPort.Text = "587";
                    chkSsl.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Every control handled here is marked required in the designer. Each case clears
        /// PerformDefault and fails only when the field belongs to the selected transport (0 for
        /// FTP, 1 for mail) and is blank after trimming. Fields of the other transport therefore
        /// pass, and controls not listed fall through with the arguments unchanged.
        /// </summary>
        private void vePro_ValidatePro(object sender, ValdaLor.Controls.ValidateProEventArgs e)
        {
            switch (e.Control.Name)
            {
                case "txtFtpServer":
                    e.PerformDefault = false;
                    if (cbBackupType.SelectedIndex == 0 && txtFtpServer.Text.Trim() == "")
                    {
                        e.ErrorString = "";
                        e.ValidateOK = false;
                    }
                    break;
                case "txtFtpUser":
                    e.PerformDefault = false;
                    if (cbBackupType.SelectedIndex == 0 && txtFtpUser.Text.Trim() == "")
                    {
                        e.ErrorString = "";
                        e.ValidateOK = false;
                    }
                    break;
                case "txtFtpPass":
                    e.PerformDefault = false;
                    if (cbBackupType.SelectedIndex == 0 && txtFtpPass.Text.Trim() == "")
                    {
                        e.ErrorString = "";
                        e.ValidateOK = false;
                    }
                    break;
                case "txtMailServer":
                    e.PerformDefault = false;
                    if (cbBackupType.SelectedIndex == 1 && txtMailServer.Text.Trim() == "")
                    {
                        e.ErrorString = "";
                        e.ValidateOK = false;
                    }
                    break;
                case "txtPort":
                    e.PerformDefault = false;
                    if (cbBackupType.SelectedIndex == 1 && txtPort.Text.Trim() == "")
                    {
                        e.ErrorString = "";
                        e.ValidateOK = false;
                    }
                    break;
                case "txtMailUser":
                    e.PerformDefault = false;
                    if (cbBackupType.SelectedIndex == 1 && txtMailUser.Text.Trim() == "")
                    {
                        e.ErrorString = "";
                        e.ValidateOK = false;
                    }
                    break;
                case "txtMailPass":
                    e.PerformDefault = false;
                    if (cbBackupType.SelectedIndex == 1 && txtMailPass.Text.Trim() == "")
                    {
                        e.ErrorString = "";
                        e.ValidateOK = false;
                    }
                    break;
                case "txtMailSender":
                    e.PerformDefault = false;
                    // Sender and receiver get a second check: a non-blank trimmed value must also
                    // match the regular expression, or validation fails.
                    if (cbBackupType.SelectedIndex == 1)
                    {
                        if (txtMailSender.Text.Trim() == "")
                        {
                            e.ErrorString = "";
                            e.ValidateOK = false;
                        }
                        else if (!System.Text.RegularExpressions.Regex.IsMatch(txtMailSender.Text.Trim(), ""))
                        {
                            e.ErrorString = "";
                            e.ValidateOK = false;
                        }
                    }
                    break;
                case "txtMailReceiver":
                    e.PerformDefault = false;
                    if (cbBackupType.SelectedIndex == 1)
                    {
                        if (txtMailReceiver.Text.Trim() == "")
                        {
                            e.ErrorString = "";
                            e.ValidateOK = false;
                        }
                        else if (!System.Text.RegularExpressions.Regex.IsMatch(txtMailReceiver.Text.Trim(), ""))
                        {
                            e.ErrorString = "";
                            e.ValidateOK = false;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds vePro, so disposing it here releases the validator along with the
            // form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WebBackupForm));
            this.btOk = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.cbDays = new System.Windows.Forms.ComboBox();
            this.lbDay = new System.Windows.Forms.Label();
            this.chkAuto = new System.Windows.Forms.CheckBox();
            this.cbBackupType = new System.Windows.Forms.ComboBox();
            this.lbBackupType = new System.Windows.Forms.Label();
            this.txtFtpServer = new System.Windows.Forms.TextBox();
            this.lbServer = new System.Windows.Forms.Label();
            this.lbFtpUser = new System.Windows.Forms.Label();
            this.txtFtpUser = new System.Windows.Forms.TextBox();
            this.lbFtpPass = new System.Windows.Forms.Label();
            this.txtFtpPass = new System.Windows.Forms.TextBox();
            this.lbMailSender = new System.Windows.Forms.Label();
            this.txtMailSender = new System.Windows.Forms.TextBox();
            this.btParaCheck = new System.Windows.Forms.Button();
            this.gbBackup = new System.Windows.Forms.GroupBox();
            this.gbMail = new System.Windows.Forms.GroupBox();
            this.lbMailMethord = new System.Windows.Forms.Label();
            this.cbMailMethord = new System.Windows.Forms.ComboBox();
            this.txtPort = new ValdaLor.Controls.NumericTextBox();
            this.lbTips = new System.Windows.Forms.Label();
            this.lbPort = new System.Windows.Forms.Label();
            this.lbPortCaption = new System.Windows.Forms.Label();
            this.txtMailReceiver = new System.Windows.Forms.TextBox();
            this.lbReceiver = new System.Windows.Forms.Label();
            this.txtMailServer = new System.Windows.Forms.TextBox();
            this.lbMailServer = new System.Windows.Forms.Label();
            this.chkSsl = new System.Windows.Forms.CheckBox();
            this.txtMailUser = new System.Windows.Forms.TextBox();
            this.lbMailUser = new System.Windows.Forms.Label();
            this.txtMailPass = new System.Windows.Forms.TextBox();
            this.lbMailPass = new System.Windows.Forms.Label();
            this.grFtp = new System.Windows.Forms.GroupBox();
            this.vePro = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.gbBackup.SuspendLayout();
            this.gbMail.SuspendLayout();
            this.grFtp.SuspendLayout();
            this.SuspendLayout();
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(296, 493);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(85, 23);
            this.btOk.TabIndex = 1;
            this.btOk.Text = "";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(387, 493);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(85, 23);
            this.btCancel.TabIndex = 2;
            this.btCancel.Text = "";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // cbDays
            // 
            this.cbDays.AccessibleName = "cbDays";
            this.cbDays.DropDownHeight = 300;
            this.cbDays.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDays.Enabled = false;
            this.cbDays.FormattingEnabled = true;
            this.cbDays.IntegralHeight = false;
            this.cbDays.Location = new System.Drawing.Point(167, 439);
            this.cbDays.Name = "cbDays";
            this.cbDays.Size = new System.Drawing.Size(150, 21);
            this.cbDays.TabIndex = 5;
            // 
            // lbDay
            // 
            this.lbDay.AutoSize = true;
            this.lbDay.Location = new System.Drawing.Point(323, 442);
            this.lbDay.Name = "lbDay";
            this.lbDay.Size = new System.Drawing.Size(121, 13);
            this.lbDay.TabIndex = 4;
            this.lbDay.Text = "Backup Every (days):";
            // 
            // chkAuto
            // 
            this.chkAuto.AutoSize = true;
            this.chkAuto.Location = new System.Drawing.Point(275, 411);
            this.chkAuto.Name = "chkAuto";
            this.chkAuto.Size = new System.Drawing.Size(166, 17);
            this.chkAuto.TabIndex = 3;
            this.chkAuto.Text = "Enable Automatic backup";
            this.chkAuto.UseVisualStyleBackColor = true;
            this.chkAuto.CheckedChanged += new System.EventHandler(this.chkAuto_CheckedChanged);
            // 
            // cbBackupType
            // 
            this.cbBackupType.AccessibleName = "cbBackupType";
            this.cbBackupType.DropDownHeight = 300;
            this.cbBackupType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBackupType.FormattingEnabled = true;
            this.cbBackupType.IntegralHeight = false;
            this.cbBackupType.Items.AddRange(new object[] {
            "Ftp",
            "Smtp(Email)"});
            this.cbBackupType.Location = new System.Drawing.Point(167, 24);
            this.cbBackupType.Name = "cbBackupType";
            this.cbBackupType.Size = new System.Drawing.Size(150, 21);
            this.cbBackupType.TabIndex = 1;
            this.cbBackupType.SelectedIndexChanged += new System.EventHandler(this.cbBackupType_SelectedIndexChanged);
            // 
            // lbBackupType
            // 
            this.lbBackupType.AutoSize = true;
            this.lbBackupType.Location = new System.Drawing.Point(323, 27);
            this.lbBackupType.Name = "lbBackupType";
            this.lbBackupType.Size = new System.Drawing.Size(102, 13);
            this.lbBackupType.TabIndex = 0;
            this.lbBackupType.Text = "Web Backup Type:";
            // 
            // txtFtpServer
            // 
            this.txtFtpServer.AccessibleName = "txtServer";
            this.txtFtpServer.Location = new System.Drawing.Point(11, 27);
            this.txtFtpServer.Name = "txtFtpServer";
            this.vePro.SetRequired(this.txtFtpServer, true);
            this.txtFtpServer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFtpServer.Size = new System.Drawing.Size(300, 21);
            this.txtFtpServer.TabIndex = 1;
            // 
            // lbServer
            // 
            this.lbServer.AutoSize = true;
            this.lbServer.Location = new System.Drawing.Point(317, 30);
            this.lbServer.Name = "lbServer";
            this.lbServer.Size = new System.Drawing.Size(64, 13);
            this.lbServer.TabIndex = 0;
            this.lbServer.Text = "Server";
            // 
            // lbFtpUser
            // 
            this.lbFtpUser.AutoSize = true;
            this.lbFtpUser.Location = new System.Drawing.Point(317, 57);
            this.lbFtpUser.Name = "lbFtpUser";
            this.lbFtpUser.Size = new System.Drawing.Size(57, 13);
            this.lbFtpUser.TabIndex = 2;
            this.lbFtpUser.Text = "User";
            // 
            // txtFtpUser
            // 
            this.txtFtpUser.AccessibleName = "txtUser";
            this.txtFtpUser.Location = new System.Drawing.Point(161, 54);
            this.txtFtpUser.Name = "txtFtpUser";
            this.vePro.SetRequired(this.txtFtpUser, true);
            this.txtFtpUser.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFtpUser.Size = new System.Drawing.Size(150, 21);
            this.txtFtpUser.TabIndex = 3;
            // 
            // lbFtpPass
            // 
            this.lbFtpPass.AutoSize = true;
            this.lbFtpPass.Location = new System.Drawing.Point(317, 84);
            this.lbFtpPass.Name = "lbFtpPass";
            this.lbFtpPass.Size = new System.Drawing.Size(56, 13);
            this.lbFtpPass.TabIndex = 4;
            this.lbFtpPass.Text = "Password";
            // 
            // txtFtpPass
            // 
            this.txtFtpPass.AccessibleName = "txtPass";
            this.txtFtpPass.Location = new System.Drawing.Point(161, 81);
            this.txtFtpPass.Name = "txtFtpPass";
            this.txtFtpPass.PasswordChar = '*';
            this.vePro.SetRequired(this.txtFtpPass, true);
            this.txtFtpPass.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFtpPass.Size = new System.Drawing.Size(150, 21);
            this.txtFtpPass.TabIndex = 5;
            // 
            // lbMailSender
            // 
            this.lbMailSender.AutoSize = true;
            this.lbMailSender.Location = new System.Drawing.Point(317, 168);
            this.lbMailSender.Name = "lbMailSender";
            this.lbMailSender.Size = new System.Drawing.Size(79, 13);
            this.lbMailSender.TabIndex = 12;
            this.lbMailSender.Text = "";
            // 
            // txtMailSender
            // 
            this.txtMailSender.AccessibleName = "txtMailSender";
            this.txtMailSender.Location = new System.Drawing.Point(161, 165);
            this.txtMailSender.Name = "txtMailSender";
            this.vePro.SetRequired(this.txtMailSender, true);
            this.txtMailSender.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMailSender.Size = new System.Drawing.Size(150, 21);
            this.txtMailSender.TabIndex = 13;
            // 
            // btParaCheck
            // 
            this.btParaCheck.Location = new System.Drawing.Point(12, 493);
            this.btParaCheck.Name = "btParaCheck";
            this.btParaCheck.Size = new System.Drawing.Size(150, 23);
            this.btParaCheck.TabIndex = 3;
            this.btParaCheck.Text = "";
            this.btParaCheck.UseVisualStyleBackColor = true;
            this.btParaCheck.Click += new System.EventHandler(this.btParaCheck_Click);
            // 
            // gbBackup
            // 
            this.gbBackup.Controls.Add(this.gbMail);
            this.gbBackup.Controls.Add(this.grFtp);
            this.gbBackup.Controls.Add(this.lbBackupType);
            this.gbBackup.Controls.Add(this.cbDays);
            this.gbBackup.Controls.Add(this.lbDay);
            this.gbBackup.Controls.Add(this.chkAuto);
            this.gbBackup.Controls.Add(this.cbBackupType);
            this.gbBackup.Location = new System.Drawing.Point(14, 12);
            this.gbBackup.Name = "gbBackup";
            this.gbBackup.Size = new System.Drawing.Size(458, 475);
            this.gbBackup.TabIndex = 0;
            this.gbBackup.TabStop = false;
            this.gbBackup.Text = "";
            // 
            // gbMail
            // 
            this.gbMail.Controls.Add(this.lbMailMethord);
            this.gbMail.Controls.Add(this.cbMailMethord);
            this.gbMail.Controls.Add(this.txtPort);
            this.gbMail.Controls.Add(this.lbTips);
            this.gbMail.Controls.Add(this.lbPort);
            this.gbMail.Controls.Add(this.lbPortCaption);
            this.gbMail.Controls.Add(this.txtMailReceiver);
            this.gbMail.Controls.Add(this.lbReceiver);
            this.gbMail.Controls.Add(this.txtMailServer);
            this.gbMail.Controls.Add(this.lbMailServer);
            this.gbMail.Controls.Add(this.chkSsl);
            this.gbMail.Controls.Add(this.txtMailUser);
            this.gbMail.Controls.Add(this.lbMailUser);
            this.gbMail.Controls.Add(this.txtMailPass);
            this.gbMail.Controls.Add(this.lbMailPass);
            this.gbMail.Controls.Add(this.txtMailSender);
            this.gbMail.Controls.Add(this.lbMailSender);
            this.gbMail.Enabled = false;
            this.gbMail.Location = new System.Drawing.Point(6, 171);
            this.gbMail.Name = "gbMail";
            this.gbMail.Size = new System.Drawing.Size(446, 234);
            this.gbMail.TabIndex = 15;
            this.gbMail.TabStop = false;
            this.gbMail.Text = "Email(SMTP)";
            // 
            // lbMailMethord
            // 
            this.lbMailMethord.AutoSize = true;
            this.lbMailMethord.Location = new System.Drawing.Point(317, 33);
            this.lbMailMethord.Name = "lbMailMethord";
            this.lbMailMethord.Size = new System.Drawing.Size(54, 13);
            this.lbMailMethord.TabIndex = 0;
            this.lbMailMethord.Text = "SMTP  By:";
            // 
            // cbMailMethord
            // 
            this.cbMailMethord.AccessibleName = "cbMailMethord";
            this.cbMailMethord.DropDownHeight = 300;
            this.cbMailMethord.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMailMethord.FormattingEnabled = true;
            this.cbMailMethord.IntegralHeight = false;
            this.cbMailMethord.Items.AddRange(new object[] {
            "GMail",
            "Yahoo Mail",
            "Other"});
            this.cbMailMethord.Location = new System.Drawing.Point(161, 30);
            this.cbMailMethord.Name = "cbMailMethord";
            this.cbMailMethord.Size = new System.Drawing.Size(150, 21);
            this.cbMailMethord.TabIndex = 1;
            this.cbMailMethord.SelectedIndexChanged += new System.EventHandler(this.cbMailMethord_SelectedIndexChanged);
            // 
            // txtPort
            // 
            this.txtPort.AcceptNegative = false;
            this.txtPort.Format = "####";
            this.txtPort.HasDecimal = false;
            this.txtPort.Location = new System.Drawing.Point(236, 84);
            this.txtPort.MaxLength = 4;
            this.txtPort.Name = "txtPort";
            this.vePro.SetRequired(this.txtPort, true);
            this.txtPort.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPort.Size = new System.Drawing.Size(75, 21);
            this.txtPort.TabIndex = 5;
            this.txtPort.Text = "587";
            // 
            // lbTips
            // 
            this.lbTips.BackColor = System.Drawing.SystemColors.Control;
            this.lbTips.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTips.Location = new System.Drawing.Point(11, 114);
            this.lbTips.Name = "lbTips";
            this.lbTips.Size = new System.Drawing.Size(90, 99);
            this.lbTips.TabIndex = 16;
            this.lbTips.Text = "not liable for missing or incomplete backups or file errors";
            this.lbTips.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPort
            // 
            this.lbPort.AutoSize = true;
            this.lbPort.Location = new System.Drawing.Point(129, 87);
            this.lbPort.Name = "lbPort";
            this.lbPort.Size = new System.Drawing.Size(101, 13);
            this.lbPort.TabIndex = 6;
            this.lbPort.Text = "Gmail SSL(4)Port:";
            // 
            // lbPortCaption
            // 
            this.lbPortCaption.AutoSize = true;
            this.lbPortCaption.Location = new System.Drawing.Point(317, 87);
            this.lbPortCaption.Name = "lbPortCaption";
            this.lbPortCaption.Size = new System.Drawing.Size(32, 13);
            this.lbPortCaption.TabIndex = 4;
            this.lbPortCaption.Text = "";
            // 
            // txtMailReceiver
            // 
            this.txtMailReceiver.AccessibleName = "txtMailReceiver";
            this.txtMailReceiver.Location = new System.Drawing.Point(161, 192);
            this.txtMailReceiver.Name = "txtMailReceiver";
            this.vePro.SetRequired(this.txtMailReceiver, true);
            this.txtMailReceiver.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMailReceiver.Size = new System.Drawing.Size(150, 21);
            this.txtMailReceiver.TabIndex = 15;
            // 
            // lbReceiver
            // 
            this.lbReceiver.AutoSize = true;
            this.lbReceiver.Location = new System.Drawing.Point(317, 195);
            this.lbReceiver.Name = "lbReceiver";
            this.lbReceiver.Size = new System.Drawing.Size(67, 13);
            this.lbReceiver.TabIndex = 14;
            this.lbReceiver.Text = "Mail Receiver";
            // 
            // txtMailServer
            // 
            this.txtMailServer.AccessibleName = "txtMailServer";
            this.txtMailServer.Location = new System.Drawing.Point(11, 57);
            this.txtMailServer.Name = "txtMailServer";
            this.vePro.SetRequired(this.txtMailServer, true);
            this.txtMailServer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMailServer.Size = new System.Drawing.Size(300, 21);
            this.txtMailServer.TabIndex = 3;
            // 
            // lbMailServer
            // 
            this.lbMailServer.AutoSize = true;
            this.lbMailServer.Location = new System.Drawing.Point(317, 60);
            this.lbMailServer.Name = "lbMailServer";
            this.lbMailServer.Size = new System.Drawing.Size(93, 13);
            this.lbMailServer.TabIndex = 2;
            this.lbMailServer.Text = "SMTP Server";
            // 
            // chkSsl
            // 
            this.chkSsl.AutoSize = true;
            this.chkSsl.Location = new System.Drawing.Point(11, 86);
            this.chkSsl.Name = "chkSsl";
            this.chkSsl.Size = new System.Drawing.Size(90, 17);
            this.chkSsl.TabIndex = 7;
            this.chkSsl.Text = "SSL Connect";
            this.chkSsl.UseVisualStyleBackColor = true;
            // 
            // txtMailUser
            // 
            this.txtMailUser.AccessibleName = "txtMailUser";
            this.txtMailUser.Location = new System.Drawing.Point(161, 111);
            this.txtMailUser.Name = "txtMailUser";
            this.vePro.SetRequired(this.txtMailUser, true);
            this.txtMailUser.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMailUser.Size = new System.Drawing.Size(150, 21);
            this.txtMailUser.TabIndex = 9;
            // 
            // lbMailUser
            // 
            this.lbMailUser.AutoSize = true;
            this.lbMailUser.Location = new System.Drawing.Point(317, 141);
            this.lbMailUser.Name = "lbMailUser";
            this.lbMailUser.Size = new System.Drawing.Size(56, 13);
            this.lbMailUser.TabIndex = 10;
            this.lbMailUser.Text = "Email User";
            // 
            // txtMailPass
            // 
            this.txtMailPass.AccessibleName = "txtMailPass";
            this.txtMailPass.Location = new System.Drawing.Point(161, 138);
            this.txtMailPass.Name = "txtMailPass";
            this.txtMailPass.PasswordChar = '*';
            this.vePro.SetRequired(this.txtMailPass, true);
            this.txtMailPass.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMailPass.Size = new System.Drawing.Size(150, 21);
            this.txtMailPass.TabIndex = 11;
            // 
            // lbMailPass
            // 
            this.lbMailPass.AutoSize = true;
            this.lbMailPass.Location = new System.Drawing.Point(317, 114);
            this.lbMailPass.Name = "lbMailPass";
            this.lbMailPass.Size = new System.Drawing.Size(57, 13);
            this.lbMailPass.TabIndex = 8;
            this.lbMailPass.Text = "Email Password";
            // 
            // grFtp
            // 
            this.grFtp.Controls.Add(this.txtFtpServer);
            this.grFtp.Controls.Add(this.lbServer);
            this.grFtp.Controls.Add(this.txtFtpUser);
            this.grFtp.Controls.Add(this.lbFtpPass);
            this.grFtp.Controls.Add(this.txtFtpPass);
            this.grFtp.Controls.Add(this.lbFtpUser);
            this.grFtp.Location = new System.Drawing.Point(6, 51);
            this.grFtp.Name = "grFtp";
            this.grFtp.Size = new System.Drawing.Size(446, 114);
            this.grFtp.TabIndex = 2;
            this.grFtp.TabStop = false;
            this.grFtp.Text = "Ftp";
            // 
            // vePro
            // 
            this.vePro.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.vePro_ValidatePro);
            // 
            // WebBackupForm
            // 
            this.AcceptButton = this.btOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(484, 526);
            this.Controls.Add(this.gbBackup);
            this.Controls.Add(this.btParaCheck);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOk);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 565);
            this.Name = "WebBackupForm";
            this.Text = "Web Backup";
            this.Load += new System.EventHandler(this.WebBackupForm_Load);
            this.gbBackup.ResumeLayout(false);
            this.gbBackup.PerformLayout();
            this.gbMail.ResumeLayout(false);
            this.gbMail.PerformLayout();
            this.grFtp.ResumeLayout(false);
            this.grFtp.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btCancel;
        /// <summary>
        /// Its items are added at load time, not in the designer, and its index is saved as the day
        /// setting.
        /// </summary>
        private System.Windows.Forms.ComboBox cbDays;
        private System.Windows.Forms.Label lbDay;
        private System.Windows.Forms.CheckBox chkAuto;
        /// <summary>
        /// The designer fills it with Ftp at index 0 and Smtp(Email) at index 1. The index is saved
        /// as the backup type.
        /// </summary>
        private System.Windows.Forms.ComboBox cbBackupType;
        private System.Windows.Forms.Label lbBackupType;
        private System.Windows.Forms.TextBox txtFtpServer;
        private System.Windows.Forms.Label lbServer;
        private System.Windows.Forms.Label lbFtpUser;
        private System.Windows.Forms.TextBox txtFtpUser;
        private System.Windows.Forms.Label lbFtpPass;
        private System.Windows.Forms.TextBox txtFtpPass;
        private System.Windows.Forms.Label lbMailSender;
        private System.Windows.Forms.TextBox txtMailSender;
        private System.Windows.Forms.Button btParaCheck;
        private System.Windows.Forms.GroupBox grFtp;
        private System.Windows.Forms.GroupBox gbMail;
        /// <summary>
        /// Created with the components container. Its ValidatePro event is wired to
        /// vePro_ValidatePro in InitializeComponent.
        /// </summary>
        private ValdaLor.Controls.ValidatorExtender vePro;
        private System.Windows.Forms.TextBox txtMailReceiver;
        private System.Windows.Forms.Label lbReceiver;
        private System.Windows.Forms.TextBox txtMailServer;
        private System.Windows.Forms.Label lbMailServer;
        private System.Windows.Forms.CheckBox chkSsl;
        private System.Windows.Forms.TextBox txtMailUser;
        private System.Windows.Forms.Label lbMailUser;
        private System.Windows.Forms.TextBox txtMailPass;
        private System.Windows.Forms.Label lbMailPass;
        /// <summary>
        /// Limited to four digits with no sign or decimal. The OK and test paths read it through
        /// GetValue rather than Text.
        /// </summary>
        private ValdaLor.Controls.NumericTextBox txtPort;
        private System.Windows.Forms.Label lbPort;
        private System.Windows.Forms.Label lbPortCaption;
        private System.Windows.Forms.Label lbTips;
        private System.Windows.Forms.Label lbMailMethord;
        /// <summary>
        /// Holds GMail, Yahoo Mail and Other in that order. Its index is never saved; load derives
        /// it from the stored server.
        /// </summary>
        private System.Windows.Forms.ComboBox cbMailMethord;
        private System.Windows.Forms.GroupBox gbBackup;
    }
}
