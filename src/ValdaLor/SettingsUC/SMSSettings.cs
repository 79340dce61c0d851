/*
 * A WinForms control for editing SMS panel credentials and per-section automatic message
 * templates, reading from and writing back to Code.SMS and Code.Settings. Init must be called
 * after construction. It fills the section list, copies the stored credentials into the boxes, and
 * then either fills the panel list or starts a worker thread that fetches panel data from one web
 * service and then the other. Choosing a panel enables the credential boxes that its Type needs,
 * and Save requires only those enabled boxes. Section edits are written into the section objects
 * when the section selection moves or on Save, and Save then persists everything with SaveDB.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;

namespace ValdaLor.SettingsUC
{
    public class SMSSettings : UserControl
    {
        private System.ComponentModel.IContainer components;
        private SplitContainer splitContainer;
        private GroupBox grpSettings;
        private GroupBox grpPanel;
        private CheckBox chkSMSEnable;
        private CheckBox chkProvider;
        private Button btnPanelRefresh;
        private LinkLabel lblRegisterLink;
        private Label lblRegister;
        private ComboBox cmbPanel;
        private Label lblPanel;
        private Label lblText;
        private TextBox rtxtAutoSendSMS;
        private ListView lstKeywords;
        private ColumnHeader colKeyword;
        private CheckBox chkAutoSendSMS;
        private Label lblSection;
        private ComboBox cmbSection;
        private TextBox txtApiKey;
        private TextBox txtPassword;
        private TextBox txtUserName;
        private TextBox txtTelNumber;
        private Label lblApiKey;
        private Label lblPassword;
        private Label lblUserName;
        private Label lblTelNumber;
        private Button btnOK;
        private Button btnSectionHelp;
        private Label lblMsgConnectToPanel;
        private ToolTip toolTip;

        /// <summary>
        /// Index of the section whose values the editor currently shows. A value of -1 means no
        /// section has been shown yet, so the first selection change has nothing to write back.
        /// </summary>
        private int _oldSectionIndex = -1;

        #region Initialize

        public SMSSettings()
        {
            InitializeComponent();
        }

        public void Init()
        {
            // For these three software kinds the automatic SMS group is hidden, but its section
            // combo is still filled below.
            if (Code.Settings.thisSoftware == Constants.Softwares.Diskette ||
                Code.Settings.thisSoftware == Constants.Softwares.Shift ||
                Code.Settings.thisSoftware == Constants.Softwares.Guard)
            {
                grpPanel.Visible = false;
            }

            foreach (Code.SMSSection item in Code.Settings.SMSSections)
            {
                cmbSection.Items.Add(item.Name);
            }

            chkSMSEnable.Checked = Code.SMS.Enable;
            txtTelNumber.Text = Code.SMS.TelNumber;
            txtUserName.Text = Code.SMS.UserName;
            txtPassword.Text = Code.SMS.Password;
            txtApiKey.Text = Code.SMS.ApiKey;

            // With no stored panels the combo stays empty here; the worker thread fills it later
            // through fillComboBoxPanel.
            if (Code.SMS.Panels.Count == 0)
            {
                UpdatePanelProvider();
                return;
            }

            fillComboBoxPanel(cmbPanel);
        }

        #endregion

        #region Event Handlers

        private void btnPanelRefresh_Click(object sender, EventArgs e)
        {
            UpdatePanelProvider();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Checks stop at the first failure. Only enabled boxes are required, and
            // cmbPanel_SelectedIndexChanged enables them by panel type, so a type 2 panel needs a
            // phone number and API key but no user name or password.
            if (cmbPanel.SelectedIndex == -1)
            {
                MessageBoxFa.Show("خطا", "يک پنل سامانک خود را انتخاب کنيد", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            if (txtTelNumber.Enabled && txtTelNumber.Text.Trim() == "")
            {
                MessageBoxFa.Show("خطا", "شماره تلفن مورد نظر خود را وارد کنيد", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            if (txtUserName.Enabled && txtUserName.Text.Trim() == "")
            {
                MessageBoxFa.Show("خطا", "نام کاربری پنل خود را وارد کنيد", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            if (txtPassword.Enabled && txtPassword.Text.Trim() == "")
            {
                MessageBoxFa.Show("خطا", "رمز عبور پنل خود را وارد کنيد", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            if (txtApiKey.Enabled && txtApiKey.Text.Trim() == "")
            {
                MessageBoxFa.Show("خطا", "کليد ای پی آی پنل خود را وارد کنيد", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            Code.SMS.Enable = chkSMSEnable.Checked;
            // The combo index maps straight into Code.SMS.Panels because fillComboBoxPanel adds
            // items in list order.
            Code.SMS.PanelID = Code.SMS.Panels[cmbPanel.SelectedIndex].ID;
            Code.SMS.TelNumber = txtTelNumber.Text;
            Code.SMS.UserName = txtUserName.Text;
            Code.SMS.Password = txtPassword.Text;
            Code.SMS.ApiKey = txtApiKey.Text;

            // The shown section is written here too, because cmbSection_SelectedIndexChanged
            // writes back only the previous section when the selection moves.
            if (cmbSection.SelectedIndex > -1)
            {
                Code.Settings.SMSSections[cmbSection.SelectedIndex].AutoSend = chkAutoSendSMS.Checked;
                // Line breaks are normalised in two steps. "\r\n" is first collapsed to "\n" so it
                // is not doubled, then each "\n" becomes Constants.vbCrLf; for example "a\r\nb"
                // becomes "a\nb" and then "a" + vbCrLf + "b".
                Code.Settings.SMSSections[cmbSection.SelectedIndex].Text = rtxtAutoSendSMS.Text.Replace("\r\n", "\n").Replace("\n", Constants.vbCrLf);
            }

            Code.SMS.SaveDB();
            MessageBoxFa.Show("تنظيمات پيامک", "تنظیمات با موفقيت ذخیره شد", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        private void cmbPanel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Everything is reset first, so a panel Type other than 1, 2 or 3 leaves every
            // credential box disabled and the API key hidden.
            txtTelNumber.Enabled = false;
            txtUserName.Enabled = false;
            txtPassword.Enabled = false;
            lblApiKey.Visible = txtApiKey.Visible = txtApiKey.Enabled = false;
            chkProvider.Checked = false;

            if (cmbPanel.SelectedIndex == -1)
            {
                lblRegisterLink.Text = "";
                return;
            }

            Code.SMSPanel panel = Code.SMS.GetPanel(Code.SMS.Panels[cmbPanel.SelectedIndex].ID);

            lblRegisterLink.Text = panel.RegisterLink;

            // chkProvider is disabled in the designer and only shows whether the chosen panel
            // defines a non-empty separator.
            if (panel.Separator != "")
                chkProvider.Checked = true;

            // Type 1 uses phone, user name and password; type 2 uses phone and API key; type 3
            // uses all four.
            switch (panel.Type)
            {
                case 1:
                    txtTelNumber.Enabled = true;
                    txtUserName.Enabled = true;
                    txtPassword.Enabled = true;
                    break;
                case 2:
                    txtTelNumber.Enabled = true;
                    lblApiKey.Visible = txtApiKey.Visible = txtApiKey.Enabled = true;
                    break;
                case 3:
                    txtTelNumber.Enabled = true;
                    txtUserName.Enabled = true;
                    txtPassword.Enabled = true;
                    lblApiKey.Visible = txtApiKey.Visible = txtApiKey.Enabled = true;
                    break;
            }
        }

        private void lblRegisterLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (lblRegisterLink.Text != "")
            {
                try
                {
                    // Process.Start hands the link text to the shell's default handler, and any
                    // exception is ignored.
                    System.Diagnostics.Process.Start(lblRegisterLink.Text);
                }
                catch { }
            }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Method 1 or 2 picks which web service class to call. Exceptions from the call are not
        /// caught here; they reach UpdatePanelProviderThread, which uses them to move on to the
        /// next service. The method returns false when SetPanelsData rejects the data. On success
        /// it refills the combo, saves the data and shows a green message.
        /// </summary>
        private bool UpdatePanelFromWebService(int method)
        {
            string panelData = "";

            if (method == 1)
            {
                EasyWS.ir.valdalor.product_sms.SMSWebService ws = new EasyWS.ir.valdalor.product_sms.SMSWebService();
                panelData = ws.GetPanels("YOUR_SMS_SERVICE_KEY");
            }
            else if (method == 2)
            {
                EasyWS.ir.valdalors_sms.SMSWebService ws = new EasyWS.ir.valdalors_sms.SMSWebService();
                panelData = ws.GetPanels("YOUR_SMS_SERVICE_KEY");
            }

            if (Code.SMS.SetPanelsData(panelData) == false)
            {
                lblMsgConnectToPanel.SetColor(Color.Red);
                lblMsgConnectToPanel.SetText("خطا در برقراری ارتباط با سرویس دهنده پنل پيامک");
                return false;
            }
            else
            {
                // This runs on the worker thread, so fillComboBoxPanel marshals itself onto the UI
                // thread.
                fillComboBoxPanel(cmbPanel);
                Code.SMS.SaveDB();

                lblMsgConnectToPanel.SetColor(Color.Green);
                lblMsgConnectToPanel.SetText("پنل هاي پيامک با موفقيت بروز شدند");
                return true;
            }
        }

        /// <summary>
        /// Starts a new thread and returns at once, so neither Init nor the refresh button waits
        /// for the result; each click starts another thread.
        /// </summary>
        private void UpdatePanelProvider()
        {
            System.Threading.Thread thread = new System.Threading.Thread(UpdatePanelProviderThread);
            thread.Start();
        }

        private delegate void fillComboBoxPanelCallBack(ComboBox cmb);

        /// <summary>
        /// Off the UI thread, the method calls itself again through a synchronous Invoke with the
        /// same combo. On the UI thread it clears the register link and the items, adds each
        /// panel's Provider in list order, and selects the entry whose ID matches the stored
        /// PanelID. Setting SelectedIndex raises cmbPanel_SelectedIndexChanged, which sets up the
        /// credential boxes. If no ID matches, nothing is selected.
        /// </summary>
        private void fillComboBoxPanel(ComboBox cmb)
        {
            if (this.InvokeRequired)
            {
                fillComboBoxPanelCallBack d = new fillComboBoxPanelCallBack(fillComboBoxPanel);
                this.Invoke(d, new object[] { cmb });
            }
            else
            {
                lblRegisterLink.Text = "";
                cmb.Items.Clear();

                for (int i = 0; i < Code.SMS.Panels.Count; i++)
                {
                    cmb.Items.Add(Code.SMS.Panels[i].Provider);

                    if (Code.SMS.Panels[i].ID == Code.SMS.PanelID)
                        cmb.SelectedIndex = i;
                }
            }
        }

        #endregion

        #region AutoSend Settings

        /// <summary>
        /// The previous section's checkbox and text are saved before the newly selected section is
        /// loaded, so edits survive switching between sections.
        /// </summary>
        private void cmbSection_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_oldSectionIndex > -1)
            {
                Code.Settings.SMSSections[_oldSectionIndex].AutoSend = chkAutoSendSMS.Checked;
                Code.Settings.SMSSections[_oldSectionIndex].Text = rtxtAutoSendSMS.Text.Replace("\r\n", "\n").Replace("\n", Constants.vbCrLf);
            }

            _oldSectionIndex = cmbSection.SelectedIndex;
            bool val = cmbSection.SelectedIndex > -1;

            chkAutoSendSMS.Enabled = lstKeywords.Enabled = rtxtAutoSendSMS.Enabled = val;

            Code.SMSSection sec = Code.Settings.SMSSections[cmbSection.SelectedIndex];

            chkAutoSendSMS.Checked = sec.AutoSend;
            // This reverses the conversion used on save, turning each vbCrLf back into "\n" for
            // the editor.
            rtxtAutoSendSMS.Text = sec.Text.Replace(Constants.vbCrLf, "\n");

            lstKeywords.Items.Clear();
            foreach (int item in sec.Keywords)
            {
                // Each keyword number in the section indexes Code.SMS.SMSKeywords for its display
                // text, and the number itself is kept in Tag.
                ListViewItem i = new ListViewItem(Code.SMS.SMSKeywords[item]) { Tag = item };
                lstKeywords.Items.Add(i);
            }
        }

        private void lstKeywords_DoubleClick(object sender, EventArgs e)
        {
            // The selected keyword is inserted in braces at the caret. With text "Hi !", caret 3
            // and keyword Name, the text becomes "Hi {Name}!" and the caret moves to 3 + 6 = 9,
            // just after the closing brace.
            string keyword = "{" + lstKeywords.SelectedItems[0].Text + "}";
            int cp = rtxtAutoSendSMS.SelectionStart;

            string txt = rtxtAutoSendSMS.Text.Substring(0, cp);
            txt += keyword;
            txt += rtxtAutoSendSMS.Text.Substring(cp);

            rtxtAutoSendSMS.Text = txt;
            rtxtAutoSendSMS.SelectionStart = cp + keyword.Length;
            rtxtAutoSendSMS.Focus();
        }

        private void btnSectionHelp_Click(object sender, EventArgs e)
        {
            MessageBoxFa.Show("راهنمای ارسال پیامک خودکار", "نحوه تنظیم محتوای پيامک های خودکار به صورت دلخواه است و تا قبل از ارسال خودکار پيامک، علامت های پيشوند و پسوند پس از جانشيني مقادير، حذف مي گردند.", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        #endregion

        #region Background Threads

        /// <summary>
        /// Service 1 is tried first, and service 2 only if service 1 throws; a false return for
        /// rejected data does not trigger the fallback. If both throw, IsConnectedtoInternet
        /// decides which of two red messages is shown.
        /// </summary>
        private void UpdatePanelProviderThread()
        {
            try
            {
                UpdatePanelFromWebService(1);
            }
            catch
            {
                try
                {
                    UpdatePanelFromWebService(2);
                }
                catch
                {
                    bool isConnected = Code.Utils.IsConnectedtoInternet();

                    lblMsgConnectToPanel.SetColor(Color.Red);
                    lblMsgConnectToPanel.SetText((isConnected) ? "ارتباط فعال نیست" : "اینترنت برقرار نیست");
                }
            }
        }

        #endregion

        /// <summary>
        /// The components container owns the tooltip, so it is disposed only on an explicit
        /// Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. A fixed 400-pixel left pane holds the credentials and a right pane
        /// holds the automatic SMS group and buttons. Credential boxes start disabled and the API
        /// key row hidden until a panel is chosen. Event handlers are also wired here. Layout is
        /// suspended during setup and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            splitContainer = new SplitContainer();
            grpSettings = new GroupBox();
            lblMsgConnectToPanel = new Label();
            chkProvider = new CheckBox();
            txtApiKey = new TextBox();
            txtPassword = new TextBox();
            btnPanelRefresh = new Button();
            chkSMSEnable = new CheckBox();
            lblRegisterLink = new LinkLabel();
            lblRegister = new Label();
            txtUserName = new TextBox();
            lblPanel = new Label();
            txtTelNumber = new TextBox();
            lblTelNumber = new Label();
            cmbPanel = new ComboBox();
            lblApiKey = new Label();
            lblUserName = new Label();
            lblPassword = new Label();
            btnSectionHelp = new Button();
            btnOK = new Button();
            grpPanel = new GroupBox();
            lblText = new Label();
            rtxtAutoSendSMS = new TextBox();
            lblSection = new Label();
            lstKeywords = new ListView();
            colKeyword = new ColumnHeader();
            chkAutoSendSMS = new CheckBox();
            cmbSection = new ComboBox();
            toolTip = new ToolTip(components);
            splitContainer.Panel1.SuspendLayout();
            splitContainer.Panel2.SuspendLayout();
            splitContainer.SuspendLayout();
            grpSettings.SuspendLayout();
            grpPanel.SuspendLayout();
            SuspendLayout();

            // splitContainer
            splitContainer.Dock = DockStyle.Fill;
            splitContainer.FixedPanel = FixedPanel.Panel1;
            splitContainer.IsSplitterFixed = true;
            splitContainer.Location = new Point(0, 0);
            splitContainer.Name = "splitContainer";
            splitContainer.Panel1.AutoScroll = true;
            splitContainer.Panel1.BackColor = Color.White;
            splitContainer.Panel1.Controls.Add(grpSettings);
            splitContainer.Panel1.RightToLeft = RightToLeft.Yes;
            splitContainer.Panel2.BackColor = Color.White;
            splitContainer.Panel2.Controls.Add(btnSectionHelp);
            splitContainer.Panel2.Controls.Add(btnOK);
            splitContainer.Panel2.Controls.Add(grpPanel);
            splitContainer.Panel2.RightToLeft = RightToLeft.Yes;
            splitContainer.Size = new Size(900, 500);
            splitContainer.SplitterDistance = 400;
            splitContainer.TabIndex = 3;

            // grpSettings
            grpSettings.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            grpSettings.Controls.Add(lblMsgConnectToPanel);
            grpSettings.Controls.Add(chkProvider);
            grpSettings.Controls.Add(txtApiKey);
            grpSettings.Controls.Add(txtPassword);
            grpSettings.Controls.Add(btnPanelRefresh);
            grpSettings.Controls.Add(chkSMSEnable);
            grpSettings.Controls.Add(lblRegisterLink);
            grpSettings.Controls.Add(lblRegister);
            grpSettings.Controls.Add(txtUserName);
            grpSettings.Controls.Add(lblPanel);
            grpSettings.Controls.Add(txtTelNumber);
            grpSettings.Controls.Add(lblTelNumber);
            grpSettings.Controls.Add(cmbPanel);
            grpSettings.Controls.Add(lblApiKey);
            grpSettings.Controls.Add(lblUserName);
            grpSettings.Controls.Add(lblPassword);
            grpSettings.Location = new Point(29, 9);
            grpSettings.Name = "grpSettings";
            grpSettings.Size = new Size(360, 336);
            grpSettings.TabIndex = 6;
            grpSettings.TabStop = false;
            grpSettings.Text = "SMS panel settings";

            // lblMsgConnectToPanel
            lblMsgConnectToPanel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblMsgConnectToPanel.Location = new Point(6, 153);
            lblMsgConnectToPanel.Name = "lblMsgConnectToPanel";
            lblMsgConnectToPanel.Size = new Size(221, 55);
            lblMsgConnectToPanel.TabIndex = 7;

            // chkProvider
            chkProvider.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            chkProvider.AutoSize = true;
            chkProvider.Enabled = false;
            chkProvider.Location = new Point(84, 125);
            chkProvider.Name = "chkProvider";
            chkProvider.Size = new Size(143, 17);
            chkProvider.TabIndex = 4;
            chkProvider.Text = "Uses number separator";
            chkProvider.UseVisualStyleBackColor = true;

            // txtApiKey
            txtApiKey.AccessibleName = "ApiKey";
            txtApiKey.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtApiKey.Enabled = false;
            txtApiKey.Location = new Point(6, 300);
            txtApiKey.Name = "txtApiKey";
            txtApiKey.RightToLeft = RightToLeft.No;
            txtApiKey.Size = new Size(221, 21);
            txtApiKey.TabIndex = 4;
            txtApiKey.Visible = false;

            // txtPassword
            txtPassword.AccessibleName = "Password";
            txtPassword.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtPassword.Enabled = false;
            txtPassword.Location = new Point(6, 273);
            txtPassword.Name = "txtPassword";
            txtPassword.RightToLeft = RightToLeft.No;
            txtPassword.Size = new Size(221, 21);
            txtPassword.TabIndex = 3;

            // btnPanelRefresh
            btnPanelRefresh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnPanelRefresh.Image = global::EasyTaxpayer.Properties.Resources.Refresh_13;
            btnPanelRefresh.Location = new Point(9, 73);
            btnPanelRefresh.Name = "btnPanelRefresh";
            btnPanelRefresh.Size = new Size(21, 21);
            btnPanelRefresh.TabIndex = 2;
            toolTip.SetToolTip(btnPanelRefresh, "Refresh SMS panels");
            btnPanelRefresh.UseVisualStyleBackColor = true;
            btnPanelRefresh.Click += new EventHandler(btnPanelRefresh_Click);

            // chkSMSEnable
            chkSMSEnable.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            chkSMSEnable.AutoSize = true;
            chkSMSEnable.Location = new Point(228, 23);
            chkSMSEnable.Name = "chkSMSEnable";
            chkSMSEnable.Size = new Size(126, 17);
            chkSMSEnable.TabIndex = 6;
            chkSMSEnable.Text = "Enable SMS sending";
            chkSMSEnable.UseVisualStyleBackColor = true;

            // lblRegisterLink
            lblRegisterLink.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblRegisterLink.Location = new Point(6, 99);
            lblRegisterLink.Name = "lblRegisterLink";
            lblRegisterLink.Size = new Size(221, 23);
            lblRegisterLink.TabIndex = 3;
            lblRegisterLink.TextAlign = ContentAlignment.MiddleLeft;
            lblRegisterLink.LinkClicked += new LinkLabelLinkClickedEventHandler(lblRegisterLink_LinkClicked);

            // lblRegister
            lblRegister.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblRegister.AutoSize = true;
            lblRegister.Location = new Point(233, 104);
            lblRegister.Name = "lblRegister";
            lblRegister.Size = new Size(66, 13);
            lblRegister.TabIndex = 2;
            lblRegister.Text = "Register link:";

            // txtUserName
            txtUserName.AccessibleName = "UserName";
            txtUserName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtUserName.Enabled = false;
            txtUserName.Location = new Point(6, 246);
            txtUserName.Name = "txtUserName";
            txtUserName.RightToLeft = RightToLeft.No;
            txtUserName.Size = new Size(221, 21);
            txtUserName.TabIndex = 2;

            // lblPanel
            lblPanel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblPanel.AutoSize = true;
            lblPanel.Location = new Point(233, 76);
            lblPanel.Name = "lblPanel";
            lblPanel.Size = new Size(111, 13);
            lblPanel.TabIndex = 0;
            lblPanel.Text = "SMS panel:";

            // txtTelNumber
            txtTelNumber.AccessibleName = "TelNumber";
            txtTelNumber.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtTelNumber.Enabled = false;
            txtTelNumber.Location = new Point(6, 219);
            txtTelNumber.Name = "txtTelNumber";
            txtTelNumber.RightToLeft = RightToLeft.No;
            txtTelNumber.Size = new Size(221, 21);
            txtTelNumber.TabIndex = 1;

            // lblTelNumber
            lblTelNumber.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblTelNumber.AutoSize = true;
            lblTelNumber.Location = new Point(233, 222);
            lblTelNumber.Name = "lblTelNumber";
            lblTelNumber.Size = new Size(84, 13);
            lblTelNumber.TabIndex = 3;
            lblTelNumber.Text = "Phone number:";

            // cmbPanel
            cmbPanel.AccessibleName = "Panel";
            cmbPanel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cmbPanel.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbPanel.FormattingEnabled = true;
            cmbPanel.Location = new Point(36, 73);
            cmbPanel.Name = "cmbPanel";
            cmbPanel.Size = new Size(191, 21);
            cmbPanel.TabIndex = 1;
            cmbPanel.SelectedIndexChanged += new EventHandler(cmbPanel_SelectedIndexChanged);

            // lblApiKey
            lblApiKey.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblApiKey.AutoSize = true;
            lblApiKey.Location = new Point(233, 303);
            lblApiKey.Name = "lblApiKey";
            lblApiKey.Size = new Size(42, 13);
            lblApiKey.TabIndex = 6;
            lblApiKey.Text = "API key:";
            lblApiKey.Visible = false;

            // lblUserName
            lblUserName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblUserName.AutoSize = true;
            lblUserName.Location = new Point(233, 249);
            lblUserName.Name = "lblUserName";
            lblUserName.Size = new Size(57, 13);
            lblUserName.TabIndex = 4;
            lblUserName.Text = "User name:";

            // lblPassword
            lblPassword.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblPassword.AutoSize = true;
            lblPassword.Location = new Point(233, 276);
            lblPassword.Name = "lblPassword";
            lblPassword.Size = new Size(56, 13);
            lblPassword.TabIndex = 5;
            lblPassword.Text = "Password:";

            // btnSectionHelp
            btnSectionHelp.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnSectionHelp.Location = new Point(129, 460);
            btnSectionHelp.Name = "btnSectionHelp";
            btnSectionHelp.Size = new Size(120, 37);
            btnSectionHelp.TabIndex = 19;
            btnSectionHelp.Text = "Help";
            btnSectionHelp.UseVisualStyleBackColor = true;
            btnSectionHelp.Click += new EventHandler(btnSectionHelp_Click);

            // btnOK
            btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnOK.Location = new Point(3, 460);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(120, 37);
            btnOK.TabIndex = 18;
            btnOK.Text = "Save";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new EventHandler(btnOK_Click);

            // grpPanel
            grpPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grpPanel.Controls.Add(lblText);
            grpPanel.Controls.Add(rtxtAutoSendSMS);
            grpPanel.Controls.Add(lblSection);
            grpPanel.Controls.Add(lstKeywords);
            grpPanel.Controls.Add(chkAutoSendSMS);
            grpPanel.Controls.Add(cmbSection);
            grpPanel.Location = new Point(3, 10);
            grpPanel.Margin = new Padding(3, 10, 3, 3);
            grpPanel.Name = "grpPanel";
            grpPanel.Size = new Size(490, 444);
            grpPanel.TabIndex = 1;
            grpPanel.TabStop = false;
            grpPanel.Text = "Automatic SMS";

            // lblText
            lblText.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblText.AutoSize = true;
            lblText.Location = new Point(265, 75);
            lblText.Name = "lblText";
            lblText.Size = new Size(49, 13);
            lblText.TabIndex = 9;
            lblText.Text = "Text:";

            // rtxtAutoSendSMS
            rtxtAutoSendSMS.AccessibleName = "AutoSendSMS";
            rtxtAutoSendSMS.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            rtxtAutoSendSMS.Location = new Point(12, 97);
            rtxtAutoSendSMS.Multiline = true;
            rtxtAutoSendSMS.Name = "rtxtAutoSendSMS";
            rtxtAutoSendSMS.Size = new Size(299, 332);
            rtxtAutoSendSMS.TabIndex = 3;

            // lblSection
            lblSection.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblSection.AutoSize = true;
            lblSection.Location = new Point(409, 21);
            lblSection.Name = "lblSection";
            lblSection.Size = new Size(63, 13);
            lblSection.TabIndex = 6;
            lblSection.Text = "Section:";

            // lstKeywords
            lstKeywords.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            lstKeywords.Columns.AddRange(new ColumnHeader[] { colKeyword });
            lstKeywords.FullRowSelect = true;
            lstKeywords.GridLines = true;
            lstKeywords.HideSelection = false;
            lstKeywords.Location = new Point(317, 97);
            lstKeywords.MultiSelect = false;
            lstKeywords.Name = "lstKeywords";
            lstKeywords.RightToLeftLayout = true;
            lstKeywords.Size = new Size(157, 332);
            lstKeywords.TabIndex = 2;
            lstKeywords.UseCompatibleStateImageBehavior = false;
            lstKeywords.View = View.Details;
            lstKeywords.DoubleClick += new EventHandler(lstKeywords_DoubleClick);

            // colKeyword
            colKeyword.Text = "Keywords";
            colKeyword.Width = 150;

            // chkAutoSendSMS
            chkAutoSendSMS.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            chkAutoSendSMS.AutoSize = true;
            chkAutoSendSMS.Location = new Point(353, 74);
            chkAutoSendSMS.Name = "chkAutoSendSMS";
            chkAutoSendSMS.Size = new Size(116, 17);
            chkAutoSendSMS.TabIndex = 1;
            chkAutoSendSMS.Text = "Send automatically";
            chkAutoSendSMS.UseVisualStyleBackColor = true;

            // cmbSection
            cmbSection.AccessibleName = "Section";
            cmbSection.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cmbSection.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbSection.FormattingEnabled = true;
            cmbSection.Location = new Point(203, 18);
            cmbSection.Name = "cmbSection";
            cmbSection.Size = new Size(200, 21);
            cmbSection.TabIndex = 4;
            cmbSection.SelectedIndexChanged += new EventHandler(cmbSection_SelectedIndexChanged);

            // UserControl
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(splitContainer);
            Font = new Font("Tahoma", 8.25f);
            Name = "SMSSettings";
            RightToLeft = RightToLeft.Yes;
            Size = new Size(900, 500);
            splitContainer.Panel1.ResumeLayout(false);
            splitContainer.Panel2.ResumeLayout(false);
            splitContainer.ResumeLayout(false);
            grpSettings.ResumeLayout(false);
            grpSettings.PerformLayout();
            grpPanel.ResumeLayout(false);
            grpPanel.PerformLayout();
            ResumeLayout(false);
        }
    }
}
