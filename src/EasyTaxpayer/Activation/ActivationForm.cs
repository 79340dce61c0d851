/*
 * Runs the product's activation wizard. It can register a new customer, activate a serial online,
 * log in an existing customer, make an activation permanent, or accept an offline activation code.
 * Button handlers check input on the UI thread, then start a worker thread that calls the web
 * service through a first endpoint and, if that call throws, through a second one. Each reply is a
 * '#'-separated triple read by ParseReturnValues. The fields sActivationCode, serial, agentCode
 * and token are shared state that those service calls read. SaveActivation is where the
 * activation, login, permanent and offline paths end on success: it writes the serial and code to
 * the local database and calls Utils.RestartApp.
 */
using ValdaLor.Code;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ValdaLor.Controls;
using ValdaLor.Forms;
using EasyTaxpayer.Code;
using Licensing;

namespace EasyTaxpayer.Activation
{
    /// <summary>
    /// Wizard form for activation. The ActivationType passed in decides at load time whether the
    /// wizard keeps its starting page or jumps straight to the activation page with a serial read
    /// from the local database.
    /// </summary>
    class ActivationForm : LocalForm
    {
        /// <summary>
        /// Set by the caller and read only in ActivationForm_Load, to choose between the Activation
        /// and Extension start-up paths.
        /// </summary>
        ActivationType activationType;
        /// <summary>
        /// Used only by btnOfflineActivate_Click to check an offline code against a serial; the
        /// online paths go through the web service instead.
        /// </summary>
        LicenseManager licenseManager;
        /// <summary>
        /// SaveActivation opens and closes this connection around its two commands. It must not
        /// already be open, because OleDbConnection.Open throws on an open connection.
        /// </summary>
        OleDbConnection oleConn;
        /// <summary>
        /// Hardware code for this machine, sent with every web service call and shown in
        /// tbxActivationCode. It stays empty if LicenseManager.GetHardwareCode throws in the
        /// constructor.
        /// </summary>
        String sActivationCode = "";
        /// <summary>
        /// Back history. The AfterSwitchPages handler pushes each page being left, btnBack_Click
        /// pops from it, and UpdatePageState clears it on the activation page.
        /// </summary>
        Stack<int> PreIndex = new Stack<Int32>();
        /// <summary>
        /// Inputs and reply of the last registration the server refused with code 2, 3 or 4. When
        /// the same email and mobile are submitted again, btnRegister_Click shows lastMessage
        /// instead of calling the service.
        /// </summary>
        String lastEmail = "", lastMobile = "", lastMessage = "";
        /// <summary>
        /// The same idea for login: filled on reply code 6 from CheckCustomer, so an unchanged
        /// serial and password reuse lastLoginMessage without a new request.
        /// </summary>
        String lastLoginSerial = "", lastLoginPassword = "", lastLoginMessage = "";
        /// <summary>
        /// Normalized values from the last btnRegister_Click. Email is trimmed and lower-cased;
        /// mobile is empty when its box is empty.
        /// </summary>
        String email = "", mobile = "";
        /// <summary>
        /// Seven-character serial in use. It is set by a successful registration, a 106 login reply
        /// or an offline activation, or read from the local database on Extension; Activate and
        /// MakePermanent send it.
        /// </summary>
        String serial = "";
        /// <summary>
        /// Offline activation code, kept once CheckLicense succeeds and just before SaveActivation.
        /// </summary>
        String offlineCode = "";
        /// <summary>
        /// Agent code chosen in ActivationAgentForm. An empty value means none, and it is still
        /// sent to the service.
        /// </summary>
        String agentCode = "";
        /// <summary>
        /// Value from LicenseManager.GetSystemSerials, or a fixed StringTable fallback when that
        /// call throws. It is set only on the Activation path and is sent by Register.
        /// </summary>
        String token = "";
        /// <summary>
        /// Prefix for the HTML documents built in this form: both WebBrowser pages, every help link
        /// and the registration result message start with it.
        /// </summary>
        String baseUrl = StringTable.Get(unchecked(-1517629072 + 1587326279) ^ 69711463);

        public ActivationForm(ActivationType _activationType, LicenseManager _licenseManager, OleDbConnection _oleConn)
        {
            // Read before InitializeComponent. A failure is swallowed so the form still opens,
            // leaving the code empty.
            try { sActivationCode = LicenseManager.GetHardwareCode(); } catch { }
            InitializeComponent();
            this.activationType = _activationType;
            this.licenseManager = _licenseManager;
            this.oleConn = _oleConn;

            // Shows the hardware code so the user can copy it; the box's Click handler selects all
            // of it.
            tbxActivationCode.Text = sActivationCode;
            // Replaces the fonts set in InitializeComponent with the preferred family; SetFonts
            // has the fallback chain.
            SetFonts();

            // Builds the agreement document from baseUrl, fixed StringTable pieces and the product
            // name, then hands the whole string to the WebBrowser as its content.
            string s = StringTable.Get(unchecked(-209592927 - 398702956) ^ -608243949) + AppInfo.ProductName + StringTable.Get(1956822186 << 1 ^ -381310604);
            string html = baseUrl + StringTable.Get(-790525756 >> 1 ^ -395301278) + s + StringTable.Get(2068499489 ^ 2068457039);
            web_Agreement.DocumentText = html;

            // Same pattern for the payment page, but without the product name.
            s = StringTable.Get(~-556215268 ^ 556253521);
            html = baseUrl + StringTable.Get(~-1011664942 ^ 1011622445) + s + StringTable.Get(unchecked(252820772 - -1247354900) ^ 1500133206);
            web_Payment.DocumentText = html;

            // The window text and every page title end with the product title or name, replacing
            // the titles set in InitializeComponent.
            Text = StringTable.Get(1498465706 ^ 1498427742) + AppInfo.ProductTitle;
            welcome.Title = StringTable.Get(-321057113 ^ -320996467) + AppInfo.ProductName;
            selectMode.Title = StringTable.Get(-412483290 ^ -412421108) + AppInfo.ProductName;
            signUp.Title = StringTable.Get(-764111676 ^ -764124690) + AppInfo.ProductName;
            activation.Title = StringTable.Get(398983036 ^ 398920278) + AppInfo.ProductName;
            payment.Title = StringTable.Get(~-1943681907 ^ 1943719512) + AppInfo.ProductName;
            offlineActivation.Title = StringTable.Get(87703860 ^ 87733278) + AppInfo.ProductName;
            login.Title = StringTable.Get(-1018651077 ^ -1018664175) + AppInfo.ProductName;
            customerType.Title = StringTable.Get(-626495939 ^ -626484457) + AppInfo.ProductName;

            activationType = _activationType;
        }

        /// <summary>
        /// Turns a reply of the form code#value#message into ReturnValues and reports failures
        /// itself. Anything that does not split into exactly three parts, or whose first part is
        /// not an integer, becomes -1. For example, "101#1234567_ab#ok" gives 101, "1234567_ab" and
        /// "ok", while "" (one part after Split) or "5#a#b#c" (four parts) gives -1. Codes -1 and 0
        /// each show their own error box here, so callers just return false for them.
        /// </summary>
        public static ReturnValues ParseReturnValues(string returnValues)
        {
            char[] charSeparators4 = new char[] { '#' };
            string[] rValues = returnValues.Split(charSeparators4);
            ReturnValues values = new ReturnValues();

            if (rValues.Length != 3)
            {
                values.returnValue = -1;
            }
            else
            {
                // Int32.Parse throws on text, blanks or values outside the Int32 range; each of
                // these is caught and folded into -1.
                try
                {
                    values.returnValue = Int32.Parse(rValues[0]);
                    values.returnValue2 = rValues[1];
                    values.returnMessage = rValues[2];
                }
                catch
                {
                    values.returnValue = -1;
                    values.returnValue2 = "";
                    values.returnMessage = "";
                }
            }

            // Messages are shown here rather than in the callers. Any other code is returned
            // silently for the caller's own switch.
            if (values.returnValue == -1)
            {
                MessageBoxFa.Show(StringTable.Get(-993527924 ^ -993578192), StringTable.Get(-102562382 ^ -102563168), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            }
            else if (values.returnValue == 0)
            {
                MessageBoxFa.Show(StringTable.Get(689304853 ^ 689254475), StringTable.Get(-179160584 ^ -179159318), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            }

            return values;
        }

        /// <summary>
        /// Tells whether a font family is installed. When the named family is missing, GDI+ builds
        /// the Font with a substitute family, so its Name no longer equals the requested name.
        /// </summary>
        Boolean IsFontInstalled(string fontName)
        {
            using (Font fontTester = new Font(fontName, 12, FontStyle.Regular, GraphicsUnit.Pixel))
            {
                if (fontTester.Name == fontName)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Picks three fonts: font1 for the wizard header title, font2 for the site link, and font3
        /// for all the large page buttons.
        /// </summary>
        void SetFonts()
        {
            Font font1, font2, font3;

            // First choice is the first family of Utils.PfcYekan. If that collection has no
            // families, or building a font throws, the catch picks an installed font instead.
            try
            {
                font1 = new Font(Utils.PfcYekan.Families[0], 21.75f, FontStyle.Regular);
                font2 = new Font(Utils.PfcYekan.Families[0], 11.25f, FontStyle.Regular);
                font3 = new Font(Utils.PfcYekan.Families[0], 20.25f, FontStyle.Regular);
            }
            catch
            {
                // If IsFontInstalled finds the checked family, three StringTable-named fonts are
                // used at the first set of sizes. Otherwise other fonts are used at smaller sizes:
                // 20.25, 9 and 18.75 points instead of 21.75, 11.25 and 20.25.
                if (IsFontInstalled(StringTable.Get(-179160584 ^ -179110906)))
                {
                    font1 = new Font(StringTable.Get(-31300725 ^ -31283595), 21.75f, FontStyle.Regular, GraphicsUnit.Point, 178);
                    font2 = new Font(StringTable.Get(unchecked(-1377605543 + -1450149701) ^ 1467163882), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
                    font3 = new Font(StringTable.Get(925067954 ^ 925085516), 20.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
                }
                else
                {
                    font1 = new Font(StringTable.Get(-102562382 ^ -102562252), 20.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
                    font2 = new Font(StringTable.Get(-1878725489 ^ -1878724855), 9.00f, FontStyle.Regular, GraphicsUnit.Point, 178);
                    font3 = new Font(StringTable.Get(~-1046317315 ^ 1046317700), 18.75f, FontStyle.Regular, GraphicsUnit.Point, 178);
                }
            }

            // font3 goes to every large button, so they all share one size whichever branch ran.
            wizard.HeaderTitleFont = font1;

            llSite.Font = font2;

            btnNewCustomer.Font = font3;
            btnExistingCustomer.Font = font3;

            btnRegister.Font = font3;
            btnActivate.Font = font3;

            btnSignOut.Font = font3;
            btnOfflineActivate.Font = font3;

            btnLogin.Font = font3;
            btnHasPassword.Font = font3;
            btnHasActivationCode.Font = font3;
        }

        /// <summary>
        /// Sets the footer label and the Next button for the page at Index, using the page order
        /// from InitializeComponent: 0 welcome, 1 select mode, 2 sign-up, 3 activation, 4 payment,
        /// 5 offline activation, 6 login, 7 customer type. Next and the support links start hidden,
        /// only pages 0 and 4 turn Next back on, and only page 0 shows the support links. On every
        /// other page the user moves on through that page's own buttons.
        /// </summary>
        private void UpdatePageState(int Index)
        {
            wizard.NextEnabled = false;
            wizard.NextVisible = false;

            llSupport1.Visible = llSupport2.Visible = lblSupport.Visible = false;

            switch (Index)
            {
                case 0: //Welcome page
                    wizard.NextEnabled = true;
                    wizard.NextVisible = true;
                    LockControl.SetText(lbl01, "");
                    llSupport1.Visible = llSupport2.Visible = lblSupport.Visible = true;
                    break;
                case 1:
                    LockControl.SetText(lbl01, StringTable.Get(922532578 ^ 922516722));
                    break;
                case 2:
                    LockControl.SetText(lbl01, StringTable.Get(unchecked(252820772 - -1247354900) ^ 1500125982));
                    break;
                case 3:
                    // Reaching the activation page discards the back history and hides Back.
                    // Nothing in this form shows Back again, so the user cannot return to
                    // registration or login from here.
                    PreIndex.Clear();
                    wizard.BackEnabled = false;
                    wizard.BackVisible = false;
                    LockControl.SetText(lbl01, StringTable.Get(-290327379 ^ -290376991));
                    break;
                case 4:
                    wizard.NextEnabled = true;
                    wizard.NextVisible = true;
                    LockControl.SetText(lbl01, StringTable.Get(-652837429 >> 4 ^ -40787536));
                    break;
                case 5:
                    LockControl.SetText(lbl01, StringTable.Get(-1878725489 ^ -1878775295));
                    break;
                case 6:
                    LockControl.SetText(lbl01, StringTable.Get(1185557651 ^ 1185606185));
                    break;
                case 7:
                    LockControl.SetText(lbl01, StringTable.Get(-1878725489 ^ -1878775213));
                    break;
            }
        }

        /// <summary>
        /// Stores a completed activation locally, then restarts. It opens oleConn, runs a first
        /// command with the serial as its only parameter, then a second with the code, closes the
        /// connection and shows message. Any failure shows an error, closes the connection, calls
        /// Utils.ExitApp and rethrows to the caller; only success reaches Utils.RestartApp.
        /// </summary>
        void SaveActivation(string serialNumber, string code, string message)
        {
            try
            {
                // Both commands share this one open connection and run in order; the second is not
                // attempted if the first throws.
                oleConn.Open();

                OleDbCommand saveLocal = new OleDbCommand(StringTable.Get(515923684 << 2 ^ 2063711380), oleConn);
                saveLocal.Parameters.AddWithValue(StringTable.Get(-736303597 ^ -736353951), serialNumber);
                saveLocal.ExecuteNonQuery();

                OleDbCommand updLocal = new OleDbCommand(StringTable.Get(-831125425 ^ -831074511), oleConn);
                updLocal.Parameters.AddWithValue(StringTable.Get(1325540525 >> 3 ^ 165708775), code);
                updLocal.ExecuteNonQuery();

                oleConn.Close();

                MessageBoxFa.Show(message, StringTable.Get(1727221994 ^ 1727223800), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
            catch
            {
                MessageBoxFa.Show(StringTable.Get(unchecked(71581093 + 336637456) ^ 408169561), StringTable.Get(-1878725489 ^ -1878776759), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                oleConn.Close();
                Utils.ExitApp();
                throw;
            }

            Utils.RestartApp();
        }

        /// <summary>
        /// Hides the splash screen, then prepares state for the requested activation type.
        /// </summary>
        private void ActivationForm_Load(object sender, EventArgs e)
        {
            SplashForm.CloseSplash();

            switch (activationType)
            {
                // Activation ****************************************
                case ActivationType.Activation:
                    try
                    {
                        // Only the Activation path sets token, which Register sends; on Extension
                        // it stays empty.
                        token = LicenseManager.GetSystemSerials();
                    }
                    catch
                    {
                        token = StringTable.Get(~-1943681907 ^ 1943719472);
                    }

                    break;
                // Extension ****************************************
                case ActivationType.Extension:
                    try
                    {
                        // Extension reads the stored serial through Connections.Local_backup,
                        // opened by Utils.OpenConnectionLocal. Only the first row is used; an
                        // empty result makes the reader's indexer throw, which lands in the catch.
                        Utils.OpenConnectionLocal();
                        OleDbCommand myCommand = new OleDbCommand(StringTable.Get(351005270 ^ 350953244), Connections.Local_backup);

                        OleDbDataReader myReader = myCommand.ExecuteReader();
                        myReader.Read();

                        serial = myReader[StringTable.Get(-1661614910 ^ -1661652642)].ToString().Trim();
                        myReader.Close();

                        Connections.Local_backup.Close();
                    }
                    catch
                    {
                        Utils.RestartApp();
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                    }

                    // A stored serial must be exactly seven characters, the same length the
                    // offline and login pages demand. Anything else restarts the application and
                    // cancels this form.
                    if (serial.Length != 7)
                    {
                        Utils.RestartApp();
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                        return;
                    }

                    // Shows the serial and the hint in place of the Activate button, then opens
                    // the activation page directly.
                    LockControl.SetText(tbxSerial, serial);
                    LockControl.SetVisible(lblSerial, true);
                    LockControl.SetVisible(btnActivate, false);
                    LockControl.SetVisible(lblActivationHint, true);

                    wizard.SwitchPage(3, true);

                    break;
            }
        }

        private void wizard_BeforeSwitchPages(object sender, ValdaLor.Controls.EasyWizard.BeforeSwitchPagesEventArgs e)
        {
        }

        /// <summary>
        /// Runs after every raised page switch: it first refreshes the new page's state, then
        /// records the old page for Back. Because the push comes after UpdatePageState, the history
        /// cleared on the activation page still receives the page just left.
        /// </summary>
        private void wizard_AfterSwitchPages(object sender, ValdaLor.Controls.EasyWizard.AfterSwitchPagesEventArgs e)
        {
            UpdatePageState(e.NewIndex);
            PreIndex.Push(e.OldIndex);
        }

        /// <summary>
        /// Passes a fixed StringTable string to Process.Start so the shell opens it, and ignores
        /// any failure. Both llSite and llSiteTitle are wired to this handler.
        /// </summary>
        private void llSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(StringTable.Get(-525134180 << 5 ^ 375531058));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Selects all text on click so the read-only values in the info panel are easy to copy.
        /// The serial and agent boxes below work the same way.
        /// </summary>
        private void tbxActivationCode_Click(object sender, EventArgs e)
        {
            tbxActivationCode.SelectAll();
        }

        private void tbxSerial_Click(object sender, EventArgs e)
        {
            tbxSerial.SelectAll();
        }

        private void tbxAgentCode_Click(object sender, EventArgs e)
        {
            tbxAgentCode.SelectAll();
        }

        /// <summary>
        /// Handles the wizard's BackClick. It pops the last page left, switches to it with
        /// raiseEvents false, and refreshes the page state itself. On an empty stack Pop throws
        /// InvalidOperationException, which is caught, so Back then does nothing.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            try
            {
                int _bakIndex = PreIndex.Pop();

                wizard.SwitchPage(_bakIndex, false);
                UpdatePageState(_bakIndex);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Opens the agent dialog seeded with the current agent code; only an OK result changes it.
        /// An empty code hides the agent label and clears the info box, any other code shows it,
        /// and the link text switches between two StringTable captions.
        /// </summary>
        private void llAgent_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ActivationAgentForm frmActAgn = new ActivationAgentForm();
            frmActAgn.AgentCode = agentCode;

            if (frmActAgn.ShowDialog() == DialogResult.OK)
            {
                agentCode = frmActAgn.AgentCode;

                if (agentCode == "")
                {
                    llAgent.Text = StringTable.Get(2084580326 ^ 2084625930);
                    lblAgentCode.Visible = false;
                    tbxAgentCode.Text = "";
                }
                else
                {
                    llAgent.Text = StringTable.Get(-735261332 ^ -735298718);
                    lblAgentCode.Visible = true;
                    tbxAgentCode.Text = agentCode;
                }
            }
        }

        /// <summary>
        /// Unlocks and clears the offline serial box so it can be typed into, then opens the
        /// payment page at index 4.
        /// </summary>
        private void llPayment_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            tbxOfflineSerial.ReadOnly = false;
            tbxOfflineSerial.BackColor = SystemColors.Window;
            tbxOfflineSerial.Text = "";

            wizard.SwitchPage(4, true);
        }

        /// <summary>
        /// New customers go to sign-up at index 2; existing customers go to the customer-type
        /// choice at index 7.
        /// </summary>
        private void btnNewCustomer_Click(object sender, EventArgs e)
        {
            wizard.SwitchPage(2, true);
        }

        private void btnExistingCustomer_Click(object sender, EventArgs e)
        {
            wizard.SwitchPage(7, true);
        }

        /// <summary>
        /// True when _code equals one of fourteen StringTable entries. RegisterThread uses it only
        /// to choose between two error texts when both endpoints fail while the machine is online.
        /// </summary>
        private Boolean IsListedActivationCode(String _code)
        {
            if (_code == StringTable.Get(1342114320 << 4 ^ -1026250) || _code == StringTable.Get(-1076981933 - 652191835 ^ -1729228652) || _code == StringTable.Get(1454333678 << 2 ^ 1522371866)
                || _code == StringTable.Get(1245531393 - -858906529 ^ 2104482426) || _code == StringTable.Get(-1298923708 ^ 1034927164 ^ -1891847050) || _code == StringTable.Get(389814765 ^ 389869225)
                || _code == StringTable.Get(606131670 - 149346909 ^ 456723459) || _code == StringTable.Get(-2106906013 ^ -2106860077) || _code == StringTable.Get(1185557651 ^ 1185602421)
                || _code == StringTable.Get(-31300725 ^ -31286377) || _code == StringTable.Get(922532578 ^ 922501808) || _code == StringTable.Get(1903225014 ^ 1903169598)
                || _code == StringTable.Get(2084580326 ^ 2084623192) || _code == StringTable.Get(-1875180391 ^ -1875116947))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks an email for btnRegister_Click and asks the user when it is doubtful. It returns
        /// false on a regex failure, or when the user answers anything but Yes to a warning. The
        /// steps run in order: the regex match, a warning for one particular starting text, then a
        /// check of the part after the last separator against a list of thirteen providers.
        /// </summary>
        private Boolean IsValidEmail(string pass)
        {
            string str1 = StringTable.Get(398983036 ^ 398919254);
            string str2 = StringTable.Get(unchecked(-1804261329 - -94669506) ^ -1709618385);

            if (System.Text.RegularExpressions.Regex.IsMatch(pass, StringTable.Get(1892821475 << 2 ^ -1018667886)) == false)
            {
                MessageBoxFa.Show(StringTable.Get(-735261332 ^ -735300074), StringTable.Get(-1997341001 ^ -1997392271), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }

            if (pass.StartsWith(StringTable.Get(1185557651 ^ 1185601323)))
            {
                if (MessageBoxFa.Show(str1, StringTable.Get(unchecked(-1335598123 - 806451011) ^ -2142103728), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Warning) != MBFDialogResult.Yes)
                {
                    return false;
                }
            }

            string[] emailProviders = new string[] { StringTable.Get(-1997341001 ^ -1997404825), StringTable.Get(~290859981 ^ -290902060),
                StringTable.Get(1126625654 ^ 1126566538), StringTable.Get(-626495939 ^ -626486737), StringTable.Get(-468178020 << 6 ^ 101325612),
                StringTable.Get(1342114320 << 4 ^ -1024698), StringTable.Get(922532578 ^ 922502840), StringTable.Get(unchecked(747287780 + 1968798332) ^ -1578839278),
                StringTable.Get(unchecked(1849873819 - -1697387370) ^ -747760241), StringTable.Get(-1434160203 ^ -1434153173), StringTable.Get(-525134180 << 5 ^ 375533360),
                StringTable.Get(140462912 ^ 140490632), StringTable.Get(252820772 - -1247354900 ^ 1500127696) };

            // Takes everything after the last StringTable separator. If the separator is absent,
            // LastIndexOf returns -1, so Substring(0) compares the whole address against the list.
            string esigEmailProvider = pass.Substring(pass.LastIndexOf(StringTable.Get(-1058311611 ^ -1058304321)) + 1);
            Boolean bExistsEmail = false;

            foreach (string spp in emailProviders)
            {
                if (esigEmailProvider == spp)
                {
                    bExistsEmail = true;
                    break;
                }
            }

            // An unlisted provider is accepted only after a Yes to the second warning.
            if (bExistsEmail == false)
                if (MessageBoxFa.Show(str2, StringTable.Get(unchecked(-837651287 - 802002767) ^ -1639700840), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Warning) != MBFDialogResult.Yes)
                {
                    return false;
                }

            return true;
        }

        /// <summary>
        /// Chooses between two error texts based on Utils.IsConnectedtoInternet, so a disconnected
        /// machine gets a different message from a connected one.
        /// </summary>
        private void ShowConnectionError()
        {
            MessageBoxFa.Show(Utils.IsConnectedtoInternet() ? StringTable.Get(1325540525 >> 3 ^ 165689125) : StringTable.Get(-764111676 ^ -764090454),
                        StringTable.Get(unchecked(-620133225 + -178137946) ^ -798269905), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
        }

        /// <summary>
        /// Sends the sign-up to endpoint Id, then acts on the reply code. Id is 1 or 2; any other
        /// Id leaves data empty, which parses as -1. This runs on RegisterThread's worker thread,
        /// so it reaches the form through html and SwitchPageSafe. An exception from the service
        /// call escapes to RegisterThread, which then tries the other endpoint. Returns true only
        /// for code 101.
        /// </summary>
        private Boolean Register(int Id)
        {
            string data = "";

            switch (Id)
            {
                case 1:
                    data = new EasyWS.ir.valdalor.product_desk.DeskWebService().DeskRegisterPassOS(StringTable.Get(87703860 ^ 87720636), sActivationCode, tbxName.Text, email,
                        mobile, agentCode, token);
                    break;
                case 2:
                    data = new EasyWS.ir.valdalors_desk.DeskWebService().DeskRegisterPassOS(StringTable.Get(-1873149943 ^ -1873099903), sActivationCode, tbxName.Text, email,
                        mobile, agentCode, token);
                    break;
            }

            ReturnValues values = ParseReturnValues(data);

            // ParseReturnValues has already reported -1 and 0. Codes 2, 3 and 4 are refusals whose
            // message is remembered so btnRegister_Click can replay it. 101 is success, and any
            // other code just shows the server's message.
            switch (values.returnValue)
            {
                case -1:
                case 0:
                    return false;
                case 2:
                case 3:
                case 4:
                    lastEmail = email;
                    lastMobile = mobile;
                    lastMessage = values.returnMessage;

                    MessageBoxFa.Show(values.returnMessage, StringTable.Get(~-1046317315 ^ 1046318608), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                case 101:
                    // The second field holds the serial and a second value joined by '_'. For
                    // example, "1234567_xyz" gives serial "1234567", and "xyz" goes into the HTML
                    // message below.
                    string[] tokens = values.returnValue2.Split('_');
                    serial = tokens[0];
                    LockControl.SetText(tbxSerial, serial);
                    LockControl.SetVisible(lblSerial, true);

                    try
                    {
                        // Saves the trimmed name, with an empty second parameter, to the local
                        // database; a failure here is ignored and does not stop the registration.
                        Utils.OpenConnectionLocal();

                        OleDbCommand saveCustomer = new OleDbCommand(StringTable.Get(unchecked(1219332125 - -2030293457) ^ -1045322514), Connections.Local_backup);

                        saveCustomer.Parameters.AddWithValue(StringTable.Get(1192375127 ^ 484979451 ^ 1543175178), tbxName.Text.Trim());
                        saveCustomer.Parameters.AddWithValue(StringTable.Get(-1202682982 >> 1 ^ -601310093), "");
                        saveCustomer.ExecuteNonQuery();
                    }
                    catch { }

                    // Placed outside the try, so the connection is closed whether or not the
                    // insert succeeded.
                    Connections.Local_backup.Close();

                    string message = StringTable.Get(867627785 ^ 867569373) + tokens[0] + StringTable.Get(unchecked(1849873819 - -1697387370) ^ -747759955) + tokens[1] + StringTable.Get(-993527924 ^ -993589128);
                    string htmlText = baseUrl + StringTable.Get(-169427773 ^ -169453885) + message + StringTable.Get(unchecked(-487238272 - -305327631) ^ -181884447);

                    // Invoke waits for the modal help form to close, so the switch to the
                    // activation page happens only after the user has seen the serial.
                    html(htmlText);

                    SwitchPageSafe(wizard, 3, true);

                    return true;
                default:
                    MessageBoxFa.Show(values.returnMessage, StringTable.Get(-1877128828 ^ -1877127530), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
            }
        }

        /// <summary>
        /// Checks sign-up input on the UI thread, then hands the service call to RegisterThread.
        /// The text boxes are trimmed in place, the name is required, at least one of mobile or
        /// email must be given, and each value given must pass its own check.
        /// </summary>
        private void btnRegister_Click(object sender, EventArgs e)
        {
            tbxName.Text = tbxName.Text.Trim();
            tbxEmail.Text = tbxEmail.Text.Trim();
            tbxMobile.Text = tbxMobile.Text.Trim();

            // Email is compared and sent lower-cased, so changing only the letter case counts as
            // the same address in the repeat check below.
            email = tbxEmail.Text.Trim().ToLower();

            string _strMsg1 = StringTable.Get(-131739161 ^ 1088828358 ^ -1195186553);
            string _strMsg2 = StringTable.Get(-1018651077 ^ -1018586399);

            // Reset on every click, so an empty mobile box sends an empty mobile.
            mobile = "";

            if (tbxName.Text == "")
            {
                MessageBoxFa.Show(_strMsg1, StringTable.Get(-1449818423 ^ -1449832945), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            if (tbxMobile.Text == "" && tbxEmail.Text == "")
            {
                MessageBoxFa.Show(StringTable.Get(unchecked(252820772 - -1247354900) ^ 1500239906), StringTable.Get(1727221994 ^ 1727240236), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            if (tbxMobile.Text != "")
            {
                // Normalized first, so the three patterns below see the normalized text; matching
                // any one of them is enough.
                string tmpMobile = Utilities.PersianConvert.NormalizeText(tbxMobile.Text);

                if (System.Text.RegularExpressions.Regex.IsMatch(tmpMobile, StringTable.Get(unchecked(-487238272 - -305327631) ^ -181844467)) == false
                    && System.Text.RegularExpressions.Regex.IsMatch(tmpMobile, StringTable.Get(134044086 ^ 133979156)) == false
                    && System.Text.RegularExpressions.Regex.IsMatch(tmpMobile, StringTable.Get(-131739161 ^ 1088828358 ^ -1195186203)) == false)
                {
                    MessageBoxFa.Show(_strMsg2, StringTable.Get(398983036 ^ 398931898), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return;
                }

                // A number starting with the StringTable prefix has its first character replaced
                // by another StringTable string; Substring(1) drops exactly one character.
                if (tmpMobile.StartsWith(StringTable.Get(-183600308 ^ -183533910)))
                {
                    tmpMobile = StringTable.Get(87703860 ^ 87770330) + tmpMobile.Substring(1);
                }

                mobile = tmpMobile;
            }

            // Email is checked only when given; IsValidEmail shows its own messages and may ask
            // for confirmation.
            if (tbxEmail.Text != "" && IsValidEmail(email) == false)
            {
                return;
            }

            // Disabled before the repeat check and the thread start; RegisterThread's finally
            // re-enables it whatever the outcome.
            LockControl.SetEnabled(btnRegister, false);

            // If the mobile and email match the last refused attempt, that refusal is shown again
            // without a new request. The initial empty values can never match here, because at
            // least one of the two is non-empty by this point.
            if (lastMobile == mobile && lastEmail == email)
            {
                MessageBoxFa.Show(lastMessage, StringTable.Get(1192375127 ^ 484979451 ^ 1543112382), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                LockControl.SetEnabled(btnRegister, true);
                return;
            }

            Thread thrd = new Thread(new ThreadStart(RegisterThread));
            thrd.Start();
        }

        /// <summary>
        /// Activates serial online against this machine's hardware code through endpoint Id. Code 5
        /// is a refusal that hides the Activate button and shows the hint. Codes 102, 103 and 104
        /// store the returned code through SaveActivation and return true; after a true result,
        /// ActivateThread leaves the button disabled.
        /// </summary>
        Boolean Activate(int Id)
        {
            string data = "";

            switch (Id)
            {
                case 1:
                    data = new EasyWS.ir.valdalor.product_desk.DeskWebService().DeskActive(StringTable.Get(-1997341001 ^ -1997390529), sActivationCode, serial, AppInfo.ProductVersion, agentCode);
                    break;
                case 2:
                    data = new EasyWS.ir.valdalors_desk.DeskWebService().DeskActive(StringTable.Get(897139590 ^ 897155086), sActivationCode, serial, AppInfo.ProductVersion, agentCode);
                    break;
            }

            ReturnValues values = ParseReturnValues(data);

            switch (values.returnValue)
            {
                case -1:
                case 0:
                    return false;
                case 5:
                    MessageBoxFa.Show(values.returnMessage, StringTable.Get(-626495939 ^ -626497233), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    LockControl.SetVisible(btnActivate, false);
                    LockControl.SetVisible(lblActivationHint, true);
                    return false;
                case 102:
                case 103:
                case 104:
                    SaveActivation(serial, values.returnValue2, values.returnMessage);
                    return true;
                default:
                    MessageBoxFa.Show(values.returnMessage, StringTable.Get(unchecked(1245531393 - -858906529) ^ 2104437680), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
            }
        }

        /// <summary>
        /// The button stays disabled while ActivateThread runs and is turned back on only when
        /// activation fails.
        /// </summary>
        private void btnActivate_Click(object sender, EventArgs e)
        {
            LockControl.SetEnabled(btnActivate, false);

            Thread thread = new Thread(new ThreadStart(ActivateThread));
            thread.Start();
        }

        /// <summary>
        /// Joins the hardware code, serial and AppInfo.UserEmail with StringTable separators,
        /// encrypts the result with LicenseManager.Encrypt, and passes it to Process.Start after a
        /// StringTable prefix. Errors there are ignored. The offline page then opens either way,
        /// with the serial locked into its box.
        /// </summary>
        private void btnSignOut_Click(object sender, EventArgs e)
        {
            try
            {
                string url = LicenseManager.Encrypt(sActivationCode + StringTable.Get(922532578 ^ 922599194) + serial + StringTable.Get(-1058311611 ^ -1058375747) + AppInfo.UserEmail, StringTable.Get(~290859981 ^ -290862956));

                System.Diagnostics.Process.Start(StringTable.Get(-1016080126 << 4 ^ 922523102) + url);
            }
            catch
            {
            }

            tbxOfflineSerial.ReadOnly = true;
            tbxOfflineSerial.BackColor = SystemColors.Info;
            tbxOfflineSerial.Text = serial;

            wizard.SwitchPage(5, true);
        }

        /// <summary>
        /// Checks an offline code locally, with no network call. A StringTable substring is removed
        /// from the code box and the text is trimmed. The serial must be non-empty and exactly
        /// seven characters, and the code must be non-empty; each failure shows its own message.
        /// Only OperationSuccessfully stores the pair through SaveActivation.
        /// </summary>
        private void btnOfflineActivate_Click(object sender, EventArgs e)
        {
            tbxOfflineCode.Text = tbxOfflineCode.Text.Replace(StringTable.Get(1345586113 ^ 1345613315), "").Trim();
            tbxOfflineSerial.Text = tbxOfflineSerial.Text.Trim();

            if (tbxOfflineSerial.Text == "")
            {
                MessageBoxFa.Show(StringTable.Get(-1238528071 ^ -1238595101), StringTable.Get(~-1046317315 ^ 1046299076), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            if (tbxOfflineSerial.Text.Length != 7)
            {
                MessageBoxFa.Show(StringTable.Get(-169427773 ^ -169362853), StringTable.Get(113631615 ^ 113584569), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            if (tbxOfflineCode.Text == "")
            {
                MessageBoxFa.Show(StringTable.Get(-1865058428 ^ -1865125544), StringTable.Get(-1997341001 ^ -1997392271), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            string _strMsgInvalid = StringTable.Get(unchecked(71581093 + 336637456) ^ 408284309);
            string _strMsgExpired = StringTable.Get(10044955 ^ 9978217);
            string _strMsgUnknown = StringTable.Get(-102562382 ^ -102625892);
            string _strMsgOtherSystem = StringTable.Get(-1298923708 ^ 1034927164 ^ -1891808360);

            // An invalid key and a computer mismatch share one message, both expiry results share
            // another, and any other result falls to the unknown-error text.
            switch (licenseManager.CheckLicense(tbxOfflineCode.Text, tbxOfflineSerial.Text))
            {
                case LicenseResults.LicenseCheckResult.InvalidShortLicenseKey:
                case LicenseResults.LicenseCheckResult.ComputerKeyIsNotMatch:
                    MessageBoxFa.Show(_strMsgInvalid, StringTable.Get(~-1878791230 ^ 1878842619), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                    return;
                case LicenseResults.LicenseCheckResult.ActivateIsExpire:
                case LicenseResults.LicenseCheckResult.LicensingValidityDay:
                    MessageBoxFa.Show(_strMsgExpired, StringTable.Get(-169632058 ^ -169650688), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                    return;
                case LicenseResults.LicenseCheckResult.HarddiskKeyIsNotMatch:
                    MessageBoxFa.Show(_strMsgOtherSystem, StringTable.Get(-1205666649 ^ -1205717919), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                    return;
                case LicenseResults.LicenseCheckResult.OperationSuccessfully:
                    serial = tbxOfflineSerial.Text;
                    offlineCode = tbxOfflineCode.Text;
                    SaveActivation(serial, offlineCode, StringTable.Get(2136201073 ^ 2136137409));
                    return;
                default:
                    MessageBoxFa.Show(_strMsgUnknown, StringTable.Get(-1997341001 ^ -1997392271), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                    return;
            }
        }

        /// <summary>
        /// Unlocks and clears the serial box so the user can type a serial, then opens the offline
        /// page at index 5.
        /// </summary>
        private void btnHasActivationCode_Click(object sender, EventArgs e)
        {
            tbxOfflineSerial.ReadOnly = false;
            tbxOfflineSerial.BackColor = SystemColors.Window;
            tbxOfflineSerial.Text = "";

            wizard.SwitchPage(5, true);
        }

        /// <summary>
        /// The login page is at index 6.
        /// </summary>
        private void btnHasPassword_Click(object sender, EventArgs e)
        {
            wizard.SwitchPage(6, true);
        }

        /// <summary>
        /// Checks the serial and password from the login page against endpoint Id. Code 6 is a
        /// refusal remembered for replay, and 105 stores the returned code for the typed serial.
        /// Code 106 adopts the typed serial, shows it and moves to the activation page, returning
        /// false so the login button is enabled again.
        /// </summary>
        Boolean CheckCustomer(int Id)
        {
            string data = "";

            switch (Id)
            {
                case 1:
                    data = new EasyWS.ir.valdalor.product_desk.DeskWebService().DeskCustomerCheck(StringTable.Get(-267870951 ^ -267886959), sActivationCode, tbxLoginSerial.Text, tbxPassword.Text, AppInfo.ProductVersion, agentCode);
                    break;
                case 2:
                    data = new EasyWS.ir.valdalors_desk.DeskWebService().DeskCustomerCheck(StringTable.Get(-169632058 ^ -169648818), sActivationCode, tbxLoginSerial.Text, tbxPassword.Text, AppInfo.ProductVersion, agentCode);
                    break;
            }

            ReturnValues values = ParseReturnValues(data);

            switch (values.returnValue)
            {
                case -1:
                case 0:
                    return false;
                case 6:
                    lastLoginSerial = tbxLoginSerial.Text;
                    lastLoginPassword = tbxPassword.Text;
                    lastLoginMessage = values.returnMessage;

                    MessageBoxFa.Show(values.returnMessage, StringTable.Get(-2056194058 << 6 ^ 1547565714), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                case 105:
                    SaveActivation(tbxLoginSerial.Text, values.returnValue2, values.returnMessage);
                    return true;
                case 106:
                    serial = tbxLoginSerial.Text;
                    LockControl.SetText(tbxSerial, serial);
                    LockControl.SetVisible(lblSerial, true);
                    SwitchPageSafe(wizard, 3, true);
                    return false;
                default:
                    MessageBoxFa.Show(values.returnMessage, StringTable.Get(-954538416 ^ -954539710), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
            }
        }

        /// <summary>
        /// Login counterpart of btnRegister_Click. It trims both boxes, requires a seven-character
        /// serial and a password, and disables the button. Identical input to the last refusal
        /// replays that refusal; otherwise it starts CheckCustomerThread.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            tbxLoginSerial.Text = tbxLoginSerial.Text.Trim();
            tbxPassword.Text = tbxPassword.Text.Trim();

            string _strMsg1 = StringTable.Get(1454333678 << 2 ^ 1522302434);
            string _strMsg2 = StringTable.Get(1342114320 << 4 ^ -940136);
            string _strMsg3 = StringTable.Get(-131739161 ^ 1088828358 ^ -1195185197);

            if (tbxLoginSerial.Text == "")
            {
                MessageBoxFa.Show(_strMsg1, StringTable.Get(1192375127 ^ 484979451 ^ 1543162218), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            if (tbxLoginSerial.Text.Length != 7)
            {
                MessageBoxFa.Show(_strMsg2, StringTable.Get(-1205666649 ^ -1205717919), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            if (tbxPassword.Text == "")
            {
                MessageBoxFa.Show(_strMsg3, StringTable.Get(2036036656 ^ 2036055286), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            LockControl.SetEnabled(btnLogin, false);

            if (lastLoginSerial == tbxLoginSerial.Text && lastLoginPassword == tbxPassword.Text)
            {
                MessageBoxFa.Show(lastLoginMessage, StringTable.Get(-1804336226 >> 4 ^ -112769237), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                LockControl.SetEnabled(btnLogin, true);
                return;
            }

            Thread thrd = new Thread(new ThreadStart(CheckCustomerThread));
            thrd.Start();
        }

        /// <summary>
        /// Each help link joins baseUrl, a fixed piece, its own topic and a closing piece into one
        /// string, and shows it in a modal GameHelpForm.
        /// </summary>
        private void llRegisterHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string topic = StringTable.Get(-790525756 >> 1 ^ -395194800);
            GameHelpForm helpForm = new GameHelpForm(baseUrl + StringTable.Get(877042967 ^ 877033239) + topic + StringTable.Get(-1877128828 ^ -1877105686));
            helpForm.ShowDialog();
        }

        private void llActivationHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string topic = StringTable.Get(-102562382 ^ -102623524);
            GameHelpForm helpForm = new GameHelpForm(baseUrl + StringTable.Get(-1202682982 >> 1 ^ -601314355) + topic + StringTable.Get(-2114272913 >> 1 ^ -1057125671));
            helpForm.ShowDialog();
        }

        private void llOfflineHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string topic = StringTable.Get(252993003 ^ 253052885);
            GameHelpForm helpForm = new GameHelpForm(baseUrl + StringTable.Get(~-556215268 ^ 556253667) + topic + StringTable.Get(2036036656 ^ 2036047454));
            helpForm.ShowDialog();
        }

        private void llLoginHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string topic = StringTable.Get(-1238528071 ^ -1238587051);
            GameHelpForm helpForm = new GameHelpForm(baseUrl + StringTable.Get(799776955 ^ 799754939) + topic + StringTable.Get(~-1943681907 ^ 1943720220));
            helpForm.ShowDialog();
        }

        /// <summary>
        /// Opens a fixed StringTable string through the shell and ignores failures, like the site
        /// and support links.
        /// </summary>
        private void llLoginSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(StringTable.Get(~-2013173701 ^ 2013247956));
            }
            catch
            {
            }
        }

        private void llCustomerHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string topic = StringTable.Get(2036036656 ^ 2035964524);
            GameHelpForm helpForm = new GameHelpForm(baseUrl + StringTable.Get(87703860 ^ 87730996) + topic + StringTable.Get(-525134180 << 5 ^ 375536110));
            helpForm.ShowDialog();
        }

        /// <summary>
        /// Shows _html in a modal GameHelpForm on the UI thread. Called from a worker thread, it
        /// re-enters itself through Invoke, which blocks the caller until the dialog closes.
        /// </summary>
        private void html(string _html)
        {
            if (InvokeRequired)
            {
                this.Invoke(new HtmlDelegate(html), new object[] { _html });
                return;
            }

            GameHelpForm helpForm = new GameHelpForm(_html);
            helpForm.ShowDialog();
        }

        private delegate void HtmlDelegate(String html);

        /// <summary>
        /// Switches wizard pages on the UI thread, marshalling through Invoke when called from a
        /// worker such as Register or CheckCustomer.
        /// </summary>
        private void SwitchPageSafe(ValdaLor.Controls.EasyWizard wizard, int Index, bool raiseEvents)
        {
            if (InvokeRequired)
            {
                this.Invoke(new SwitchPageDelegate(SwitchPageSafe), new object[] { wizard, Index, raiseEvents });
                return;
            }

            wizard.SwitchPage(Index, raiseEvents);
        }

        private delegate void SwitchPageDelegate(ValdaLor.Controls.EasyWizard wizard, int page, Boolean raiseEvents);

        /// <summary>
        /// Fills the offline box with the current serial and makes it read-only before going to
        /// page 5.
        /// </summary>
        private void llOfflineActivation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            tbxOfflineSerial.ReadOnly = true;
            tbxOfflineSerial.BackColor = SystemColors.Info;
            tbxOfflineSerial.Text = serial;

            wizard.SwitchPage(5, true);
        }

        /// <summary>
        /// Asks endpoint Id to make the activation permanent for serial. Only code 105 succeeds,
        /// storing the code through SaveActivation; 6, 106 and any other code just show the
        /// server's message.
        /// </summary>
        Boolean MakePermanent(int Id)
        {
            string data = "";

            switch (Id)
            {
                case 1:
                    data = new EasyWS.ir.valdalor.product_desk.DeskWebService().DeskCustomerPermanent(StringTable.Get(unchecked(-950109222 + -1430321546) ^ 1914520024), sActivationCode, serial, AppInfo.ProductVersion);
                    break;
                case 2:
                    data = new EasyWS.ir.valdalors_desk.DeskWebService().DeskCustomerPermanent(StringTable.Get(-1016080126 << 4 ^ 922571688), sActivationCode, serial, AppInfo.ProductVersion);
                    break;
            }

            ReturnValues values = ParseReturnValues(data);

            switch (values.returnValue)
            {
                case -1:
                case 0:
                    return false;
                case 6:
                    MessageBoxFa.Show(values.returnMessage, StringTable.Get(-1298923708 ^ 1034927164 ^ -1891875734), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                case 105:
                    SaveActivation(serial, values.returnValue2, values.returnMessage);
                    return true;
                case 106:
                    MessageBoxFa.Show(values.returnMessage, StringTable.Get(-267870951 ^ -267871733), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                default:
                    MessageBoxFa.Show(values.returnMessage, StringTable.Get(301366700 ^ 301365950), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
            }
        }

        /// <summary>
        /// The links on the activation and offline pages share this handler, and both stay disabled
        /// until MakePermanentThread finishes.
        /// </summary>
        private void llPermanent_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LockControl.SetEnabled(llPermanent, false);
            LockControl.SetEnabled(llPermanent2, false);

            Thread thread = new Thread(new ThreadStart(MakePermanentThread));
            thread.Start();
        }

        /// <summary>
        /// Passes the activation code, name, email and mobile, as typed in their boxes, as
        /// arguments 0 to 3 to a StringTable format string, then opens the result and ignores
        /// failures.
        /// </summary>
        private void llRegisterByWeb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string url = string.Format(StringTable.Get(1971775148 ^ 1971836880), tbxActivationCode.Text, tbxName.Text, tbxEmail.Text, tbxMobile.Text);

            try
            {
                System.Diagnostics.Process.Start(url);
            }
            catch
            {
            }
        }

        private void llForgotPassword_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(StringTable.Get(638049983 ^ 637988031));
            }
            catch
            {
            }
        }

        private void llSupport1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(StringTable.Get(-790525756 >> 1 ^ -395300400));
            }
            catch
            {
            }
        }

        private void llSupport2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(StringTable.Get(922532578 ^ 922585260));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Worker body for btnRegister_Click: tries endpoint 1, then endpoint 2 if the first call
        /// throws. If both throw, the message depends on connectivity and, when connected, on
        /// whether the displayed activation code is in IsListedActivationCode's list. The finally
        /// re-enables the Register button even after success.
        /// </summary>
        private void RegisterThread()
        {
            try
            {
                Register(1);
            }
            catch
            {
                try
                {
                    Register(2);
                }
                catch
                {
                    MessageBoxFa.Show(Utils.IsConnectedtoInternet()
                        ? (IsListedActivationCode(tbxActivationCode.Text) ? StringTable.Get(-764111676 ^ -764040778) : StringTable.Get(252993003 ^ 253059399))
                        : StringTable.Get(-670686362 ^ -670674936),
                        StringTable.Get(-626495939 ^ -626497233), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                }
            }
            finally
            {
                LockControl.SetEnabled(btnRegister, true);
            }
        }

        /// <summary>
        /// Same two-endpoint fallback for activation. The button is re-enabled after a false result
        /// or when both endpoints throw, but never after success.
        /// </summary>
        private void ActivateThread()
        {
            try
            {
                if (!Activate(1))
                {
                    LockControl.SetEnabled(btnActivate, true);
                }
            }
            catch
            {
                try
                {
                    if (!Activate(2))
                    {
                        LockControl.SetEnabled(btnActivate, true);
                    }
                }
                catch
                {
                    ShowConnectionError();
                    LockControl.SetEnabled(btnActivate, true);
                }
            }
        }

        /// <summary>
        /// success starts false, so the finally re-enables Login after any refusal, a 106 redirect,
        /// or two failed endpoints.
        /// </summary>
        private void CheckCustomerThread()
        {
            bool success = false;

            try
            {
                success = CheckCustomer(1);
            }
            catch
            {
                try
                {
                    success = CheckCustomer(2);
                }
                catch
                {
                    ShowConnectionError();
                }
            }
            finally
            {
                if (!success)
                {
                    LockControl.SetEnabled(btnLogin, true);
                }
            }
        }

        /// <summary>
        /// The links are re-enabled in the finally, whatever MakePermanent returned.
        /// </summary>
        private void MakePermanentThread()
        {
            try
            {
                MakePermanent(1);
            }
            catch
            {
                try
                {
                    MakePermanent(2);
                }
                catch
                {
                    ShowConnectionError();
                }
            }
            finally
            {
                LockControl.SetEnabled(llPermanent, true);
                LockControl.SetEnabled(llPermanent2, true);
            }
        }

        /// <summary>
        /// A parsed reply. returnValue is the numeric code (-1 for a malformed reply), returnValue2
        /// is the payload such as a serial or activation code, and returnMessage is the server's
        /// text shown to the user.
        /// </summary>
        public struct ReturnValues
        {
            public int returnValue;
            public string returnValue2;
            public string returnMessage;
        }

        /// <summary>
        /// Releases components when it is set, then disposes the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private EasyWizardPage offlineActivation;
        private EasyWizardPage activation;
        private EasyWizardPage selectMode;
        private Button btnExistingCustomer;
        private Button btnNewCustomer;
        private EasyWizardPage signUp;
        private Label lblMobile;
        private TextBox tbxMobile;
        private Label lblEmail;
        private TextBox tbxEmail;
        private Label lblName;
        private TextBox tbxName;
        private Button btnRegister;
        private Button btnSignOut;
        private Button btnActivate;
        private Label lblOfflineCode;
        private TextBox tbxOfflineCode;
        private Button btnOfflineActivate;
        private EasyWizardPage customerType;
        private EasyWizardPage login;
        private Label lblPassword;
        private TextBox tbxPassword;
        private Label lblLoginSerial;
        private Button btnLogin;
        private Button btnHasActivationCode;
        private Button btnHasPassword;
        private EasyWizard wizard;
        private Panel pnlInfo;
        private Label lblActivationCode;
        private TextBox tbxActivationCode;
        private Label lblSerial;
        private TextBox tbxSerial;
        private EasyWizardPage welcome;
        private WebBrowser web_Agreement;
        private Label lblOfflineSerial;
        private LinkLabel llAgent;
        private LinkLabel llPayment;
        private LinkLabel llOfflineHelp;
        private LinkLabel llActivationHelp;
        private LinkLabel llRegisterHelp;
        private LinkLabel llCustomerHelp;
        private LinkLabel llLoginHelp;
        private NumericTextBox tbxLoginSerial;
        private Label lblAgentCode;
        private TextBox tbxAgentCode;
        private Label lbl01;
        private NumericTextBox tbxOfflineSerial;
        private Label lblRegisterHint;
        private Label lblOfflineHint;
        private Label lblLoginHint;
        private LinkLabel llLoginSite;
        private EasyWizardPage payment;
        private WebBrowser web_Payment;
        private Panel pnlSite;
        private LinkLabel llSiteTitle;
        private LinkLabel llSite;
        private LinkLabel llOfflineActivation;
        private Label lblActivationHint;
        private LinkLabel llPermanent;
        private LinkLabel llPermanent2;
        private LinkLabel llRegisterByWeb;
        private LinkLabel llForgotPassword;
        private Label lblLine1;
        private Label lblLine2;
        private Label lblLine3;
        private Label lblLine5;
        private Label lblLine6;
        private Label lblLine4;
        private Label lblNameNote;
        private Label lblSupport;
        private LinkLabel llSupport1;
        private LinkLabel llSupport2;

        /// <summary>
        /// Creates every control, places the eight pages in the wizard and wires the event handlers
        /// used above. The order in Pages.AddRange fixes the page indices this form switches by, so
        /// reordering it changes every SwitchPage target and every case in UpdatePageState.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActivationForm));
            this.openFileDialog1 = new OpenFileDialog();
            this.saveFileDialog1 = new SaveFileDialog();
            this.pnlSite = new Panel();
            this.llSiteTitle = new LinkLabel();
            this.llSite = new LinkLabel();
            this.lbl01 = new Label();
            this.pnlInfo = new Panel();
            this.lblAgentCode = new Label();
            this.tbxAgentCode = new TextBox();
            this.lblSerial = new Label();
            this.tbxSerial = new TextBox();
            this.lblActivationCode = new Label();
            this.tbxActivationCode = new TextBox();
            this.wizard = new EasyWizard();
            this.offlineActivation = new EasyWizardPage();
            this.lblLine4 = new Label();
            this.llPermanent2 = new LinkLabel();
            this.btnOfflineActivate = new Button();
            this.lblOfflineHint = new Label();
            this.tbxOfflineSerial = new NumericTextBox();
            this.llOfflineHelp = new LinkLabel();
            this.lblOfflineCode = new Label();
            this.tbxOfflineCode = new TextBox();
            this.lblOfflineSerial = new Label();
            this.payment = new EasyWizardPage();
            this.web_Payment = new WebBrowser();
            this.activation = new EasyWizardPage();
            this.lblLine3 = new Label();
            this.llPermanent = new LinkLabel();
            this.llOfflineActivation = new LinkLabel();
            this.llActivationHelp = new LinkLabel();
            this.btnSignOut = new Button();
            this.btnActivate = new Button();
            this.lblActivationHint = new Label();
            this.signUp = new EasyWizardPage();
            this.lblNameNote = new Label();
            this.lblLine2 = new Label();
            this.llRegisterByWeb = new LinkLabel();
            this.btnRegister = new Button();
            this.lblRegisterHint = new Label();
            this.llRegisterHelp = new LinkLabel();
            this.lblMobile = new Label();
            this.tbxMobile = new TextBox();
            this.lblEmail = new Label();
            this.tbxEmail = new TextBox();
            this.lblName = new Label();
            this.tbxName = new TextBox();
            this.selectMode = new EasyWizardPage();
            this.lblLine1 = new Label();
            this.llPayment = new LinkLabel();
            this.llAgent = new LinkLabel();
            this.btnExistingCustomer = new Button();
            this.btnNewCustomer = new Button();
            this.welcome = new EasyWizardPage();
            this.web_Agreement = new WebBrowser();
            this.customerType = new EasyWizardPage();
            this.lblLine5 = new Label();
            this.llCustomerHelp = new LinkLabel();
            this.btnHasActivationCode = new Button();
            this.btnHasPassword = new Button();
            this.login = new EasyWizardPage();
            this.lblLine6 = new Label();
            this.llForgotPassword = new LinkLabel();
            this.btnLogin = new Button();
            this.llLoginSite = new LinkLabel();
            this.lblLoginHint = new Label();
            this.tbxLoginSerial = new NumericTextBox();
            this.llLoginHelp = new LinkLabel();
            this.lblPassword = new Label();
            this.tbxPassword = new TextBox();
            this.lblLoginSerial = new Label();
            this.lblSupport = new Label();
            this.llSupport1 = new LinkLabel();
            this.llSupport2 = new LinkLabel();
            this.pnlSite.SuspendLayout();
            this.pnlInfo.SuspendLayout();
            this.wizard.SuspendLayout();
            this.offlineActivation.SuspendLayout();
            this.payment.SuspendLayout();
            this.activation.SuspendLayout();
            this.signUp.SuspendLayout();
            this.selectMode.SuspendLayout();
            this.welcome.SuspendLayout();
            this.customerType.SuspendLayout();
            this.login.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = StringTable.Get(-736303597 ^ -736335849);
            this.openFileDialog1.Filter = StringTable.Get(969286478 ^ 969321832);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileName = StringTable.Get(-1018651077 ^ -1018687405);
            this.saveFileDialog1.Filter = StringTable.Get(1418854558 ^ 1418890936);
            // 
            // pnlSite
            // 
            this.pnlSite.BackColor = Color.White;
            this.pnlSite.Controls.Add(this.llSiteTitle);
            this.pnlSite.Controls.Add(this.llSite);
            this.pnlSite.Location = new Point(540, 4);
            this.pnlSite.Name = StringTable.Get(1454333678 << 2 ^ 1522289092);
            this.pnlSite.Size = new Size(200, 54);
            this.pnlSite.TabIndex = 5;
            // 
            // llSiteTitle
            // 
            this.llSiteTitle.Font = new Font(StringTable.Get(2036036656 ^ 2035959484), 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.llSiteTitle.LinkBehavior = LinkBehavior.NeverUnderline;
            this.llSiteTitle.LinkColor = Color.FromArgb(0, 50, 100);
            this.llSiteTitle.Location = new Point(0, 1);
            this.llSiteTitle.Name = StringTable.Get(-832449603 << 4 ^ -434370226);
            this.llSiteTitle.Size = new Size(200, 29);
            this.llSiteTitle.TabIndex = 1;
            this.llSiteTitle.TabStop = true;
            this.llSiteTitle.Text = StringTable.Get(1903225014 ^ 1903286788);
            this.llSiteTitle.TextAlign = ContentAlignment.MiddleCenter;
            this.llSiteTitle.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llSite_LinkClicked);
            // 
            // llSite
            // 
            this.llSite.Font = new Font(StringTable.Get(-1202682982 >> 1 ^ -601324493), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.llSite.LinkBehavior = LinkBehavior.NeverUnderline;
            this.llSite.LinkColor = Color.FromArgb(0, 50, 100);
            this.llSite.Location = new Point(0, 24);
            this.llSite.Name = StringTable.Get(925067954 ^ 924997742);
            this.llSite.Size = new Size(200, 30);
            this.llSite.TabIndex = 0;
            this.llSite.TabStop = true;
            this.llSite.Text = StringTable.Get(2136201073 ^ 2136139137);
            this.llSite.TextAlign = ContentAlignment.MiddleCenter;
            this.llSite.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llSite_LinkClicked);
            // 
            // lbl01
            // 
            this.lbl01.Font = new Font(StringTable.Get(969286478 ^ 969285832), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbl01.Location = new Point(10, 388);
            this.lbl01.Name = StringTable.Get(-790525756 >> 1 ^ -395184306);
            this.lbl01.Size = new Size(225, 23);
            this.lbl01.TabIndex = 3;
            this.lbl01.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pnlInfo
            // 
            this.pnlInfo.BackColor = Color.Orange;
            this.pnlInfo.BorderStyle = BorderStyle.FixedSingle;
            this.pnlInfo.Controls.Add(this.lblAgentCode);
            this.pnlInfo.Controls.Add(this.tbxAgentCode);
            this.pnlInfo.Controls.Add(this.lblSerial);
            this.pnlInfo.Controls.Add(this.tbxSerial);
            this.pnlInfo.Controls.Add(this.lblActivationCode);
            this.pnlInfo.Controls.Add(this.tbxActivationCode);
            this.pnlInfo.Location = new Point(-1, 63);
            this.pnlInfo.Name = StringTable.Get(~-1943681907 ^ 1943734348);
            this.pnlInfo.Size = new Size(802, 26);
            this.pnlInfo.TabIndex = 2;
            // 
            // lblAgentCode
            // 
            this.lblAgentCode.AutoSize = true;
            this.lblAgentCode.Location = new Point(86, 5);
            this.lblAgentCode.Name = StringTable.Get(-832449603 << 4 ^ -434370402);
            this.lblAgentCode.Size = new Size(56, 13);
            this.lblAgentCode.TabIndex = 50;
            this.lblAgentCode.Text = StringTable.Get(-832449603 << 4 ^ -434370374);
            this.lblAgentCode.Visible = false;
            // 
            // tbxAgentCode
            // 
            this.tbxAgentCode.BackColor = Color.Orange;
            this.tbxAgentCode.BorderStyle = BorderStyle.None;
            this.tbxAgentCode.Font = new Font(StringTable.Get(-670686362 ^ -670687008), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.tbxAgentCode.Location = new Point(3, 2);
            this.tbxAgentCode.Name = StringTable.Get(389814765 ^ 389864049);
            this.tbxAgentCode.ReadOnly = true;
            this.tbxAgentCode.RightToLeft = RightToLeft.No;
            this.tbxAgentCode.Size = new Size(77, 19);
            this.tbxAgentCode.TabIndex = 49;
            this.tbxAgentCode.TabStop = false;
            this.tbxAgentCode.TextAlign = HorizontalAlignment.Right;
            this.tbxAgentCode.Click += new EventHandler(this.tbxAgentCode_Click);
            // 
            // lblSerial
            // 
            this.lblSerial.AutoSize = true;
            this.lblSerial.Location = new Point(327, 5);
            this.lblSerial.Name = StringTable.Get(unchecked(252820772 - -1247354900) ^ 1500245692);
            this.lblSerial.Size = new Size(62, 13);
            this.lblSerial.TabIndex = 48;
            this.lblSerial.Text = StringTable.Get(unchecked(1219332125 - -2030293457) ^ -1045403064);
            this.lblSerial.Visible = false;
            // 
            // tbxSerial
            // 
            this.tbxSerial.BackColor = Color.Orange;
            this.tbxSerial.BorderStyle = BorderStyle.None;
            this.tbxSerial.Font = new Font(StringTable.Get(1325540525 >> 3 ^ 165693203), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.tbxSerial.Location = new Point(244, 2);
            this.tbxSerial.Name = StringTable.Get(unchecked(71581093 + 336637456) ^ 408279049);
            this.tbxSerial.ReadOnly = true;
            this.tbxSerial.RightToLeft = RightToLeft.No;
            this.tbxSerial.Size = new Size(77, 19);
            this.tbxSerial.TabIndex = 47;
            this.tbxSerial.TabStop = false;
            this.tbxSerial.TextAlign = HorizontalAlignment.Right;
            this.tbxSerial.Click += new EventHandler(this.tbxSerial_Click);
            // 
            // lblActivationCode
            // 
            this.lblActivationCode.AutoSize = true;
            this.lblActivationCode.Location = new Point(733, 5);
            this.lblActivationCode.Name = StringTable.Get(-213113162 ^ -213095576);
            this.lblActivationCode.Size = new Size(64, 13);
            this.lblActivationCode.TabIndex = 46;
            this.lblActivationCode.Text = StringTable.Get(1913624744 >> 3 ^ 239124683);
            // 
            // tbxActivationCode
            // 
            this.tbxActivationCode.BackColor = Color.Orange;
            this.tbxActivationCode.BorderStyle = BorderStyle.None;
            this.tbxActivationCode.Font = new Font(StringTable.Get(-131739161 ^ 1088828358 ^ -1195122265), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.tbxActivationCode.Location = new Point(405, 2);
            this.tbxActivationCode.Name = StringTable.Get(~-1011664942 ^ 1011743705);
            this.tbxActivationCode.ReadOnly = true;
            this.tbxActivationCode.RightToLeft = RightToLeft.No;
            this.tbxActivationCode.Size = new Size(322, 19);
            this.tbxActivationCode.TabIndex = 45;
            this.tbxActivationCode.TabStop = false;
            this.tbxActivationCode.TextAlign = HorizontalAlignment.Right;
            this.tbxActivationCode.Click += new EventHandler(this.tbxActivationCode_Click);
            // 
            // wizard
            // 
            this.wizard.AutoScroll = true;
            this.wizard.BackVisible = true;
            this.wizard.CancelVisible = true;
            this.wizard.Controls.Add(this.login);
            this.wizard.Controls.Add(this.offlineActivation);
            this.wizard.Controls.Add(this.payment);
            this.wizard.Controls.Add(this.activation);
            this.wizard.Controls.Add(this.signUp);
            this.wizard.Controls.Add(this.selectMode);
            this.wizard.Controls.Add(this.welcome);
            this.wizard.Controls.Add(this.customerType);
            this.wizard.Font = new Font(StringTable.Get(-1009884075 ^ -1009883181), 9F);
            this.wizard.HeaderFont = new Font(StringTable.Get(unchecked(-209592927 - 398702956) ^ -608294989), 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.wizard.HeaderImage = EasyTaxpayer.Properties.Resources.ValdaLor_64;
            this.wizard.HeaderTitleFont = new Font(StringTable.Get(-723235532 ^ -723220278), 21.75F, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.wizard.Location = new Point(0, 0);
            this.wizard.Name = StringTable.Get(unchecked(-1377605543 + -1450149701) ^ 1467143430);
            this.wizard.NextVisible = true;
            this.wizard.Pages.AddRange(new EasyWizardPage[] {
            this.welcome,
            this.selectMode,
            this.signUp,
            this.activation,
            this.payment,
            this.offlineActivation,
            this.login,
            this.customerType});
            this.wizard.RightToLeft = RightToLeft.Yes;
            this.wizard.Size = new Size(800, 421);
            this.wizard.TabIndex = 0;
            this.wizard.WelcomeTitleFont = new Font(StringTable.Get(2136201073 ^ 2136200439), 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.wizard.BeforeSwitchPages += new EasyWizard.BeforeSwitchPagesEventHandler(this.wizard_BeforeSwitchPages);
            this.wizard.AfterSwitchPages += new EasyWizard.AfterSwitchPagesEventHandler(this.wizard_AfterSwitchPages);
            this.wizard.BackClick += new EventHandler(this.btnBack_Click);
            // 
            // offlineActivation
            // 
            this.offlineActivation.BackColor = SystemColors.Control;
            this.offlineActivation.Controls.Add(this.lblLine4);
            this.offlineActivation.Controls.Add(this.llPermanent2);
            this.offlineActivation.Controls.Add(this.btnOfflineActivate);
            this.offlineActivation.Controls.Add(this.lblOfflineHint);
            this.offlineActivation.Controls.Add(this.tbxOfflineSerial);
            this.offlineActivation.Controls.Add(this.llOfflineHelp);
            this.offlineActivation.Controls.Add(this.lblOfflineCode);
            this.offlineActivation.Controls.Add(this.tbxOfflineCode);
            this.offlineActivation.Controls.Add(this.lblOfflineSerial);
            this.offlineActivation.DescriptionForeColor = Color.Black;
            this.offlineActivation.Font = new Font(StringTable.Get(-1408466023 ^ -1408466913), 9F);
            this.offlineActivation.Location = new Point(0, 0);
            this.offlineActivation.Name = StringTable.Get(-1877128828 ^ -1877181006);
            this.offlineActivation.RightToLeft = RightToLeft.Yes;
            this.offlineActivation.Size = new Size(800, 373);
            this.offlineActivation.TabIndex = 14;
            this.offlineActivation.Title = StringTable.Get(-1306370068 ^ -1306350906);
            this.offlineActivation.TitleForeColor = Color.FromArgb(0, 50, 100);
            // 
            // lblLine4
            // 
            this.lblLine4.BackColor = Color.FromArgb(160, 160, 160);
            this.lblLine4.Location = new Point(-1, 325);
            this.lblLine4.Name = StringTable.Get(-1298923708 ^ 1034927164 ^ -1891889244);
            this.lblLine4.Size = new Size(802, 1);
            this.lblLine4.TabIndex = 39;
            // 
            // llPermanent2
            // 
            this.llPermanent2.AutoSize = true;
            this.llPermanent2.LinkBehavior = LinkBehavior.NeverUnderline;
            this.llPermanent2.Location = new Point(12, 341);
            this.llPermanent2.Name = StringTable.Get(1342114320 << 4 ^ -944828);
            this.llPermanent2.Size = new Size(148, 14);
            this.llPermanent2.TabIndex = 38;
            this.llPermanent2.TabStop = true;
            this.llPermanent2.Text = StringTable.Get(-1284161274 ^ -57267601 ^ 1340235549);
            this.llPermanent2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llPermanent_LinkClicked);
            // 
            // btnOfflineActivate
            // 
            this.btnOfflineActivate.Cursor = Cursors.Hand;
            this.btnOfflineActivate.Font = new Font(StringTable.Get(-1865058428 ^ -1865043334), 20.25F);
            this.btnOfflineActivate.Location = new Point(50, 130);
            this.btnOfflineActivate.Name = StringTable.Get(689304853 ^ 689226163);
            this.btnOfflineActivate.Size = new Size(300, 150);
            this.btnOfflineActivate.TabIndex = 8;
            this.btnOfflineActivate.Text = StringTable.Get(1728507783 ^ 1728568131);
            this.btnOfflineActivate.UseVisualStyleBackColor = true;
            this.btnOfflineActivate.Click += new EventHandler(this.btnOfflineActivate_Click);
            // 
            // lblOfflineHint
            // 
            this.lblOfflineHint.Font = new Font(StringTable.Get(unchecked(-1517629072 + 1587326279) ^ 69696817), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblOfflineHint.Location = new Point(400, 226);
            this.lblOfflineHint.Name = StringTable.Get(867627785 ^ 867601445);
            this.lblOfflineHint.Padding = new Padding(5);
            this.lblOfflineHint.Size = new Size(390, 100);
            this.lblOfflineHint.TabIndex = 37;
            this.lblOfflineHint.Text = resources.GetString(StringTable.Get(-1875180391 ^ -1875234417));
            // 
            // tbxOfflineSerial
            // 
            this.tbxOfflineSerial.AcceptNegative = false;
            this.tbxOfflineSerial.Font = new Font(StringTable.Get(unchecked(-950109222 + -1430321546) ^ 1914536406), 11.25F);
            this.tbxOfflineSerial.Format = StringTable.Get(800672461 ^ 800680421);
            this.tbxOfflineSerial.HasDecimal = false;
            this.tbxOfflineSerial.Location = new Point(460, 105);
            this.tbxOfflineSerial.MaxLength = 7;
            this.tbxOfflineSerial.Name = StringTable.Get(unchecked(-1804261329 - -94669506) ^ -1709668387);
            this.tbxOfflineSerial.RightToLeft = RightToLeft.No;
            this.tbxOfflineSerial.Size = new Size(250, 26);
            this.tbxOfflineSerial.TabIndex = 4;
            // 
            // llOfflineHelp
            // 
            this.llOfflineHelp.AutoSize = true;
            this.llOfflineHelp.LinkBehavior = LinkBehavior.NeverUnderline;
            this.llOfflineHelp.Location = new Point(751, 341);
            this.llOfflineHelp.Name = StringTable.Get(unchecked(-950109222 + -1430321546) ^ 1914484504);
            this.llOfflineHelp.Size = new Size(37, 14);
            this.llOfflineHelp.TabIndex = 10;
            this.llOfflineHelp.TabStop = true;
            this.llOfflineHelp.Text = StringTable.Get(-1877128828 ^ -1877139500);
            this.llOfflineHelp.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llOfflineHelp_LinkClicked);
            // 
            // lblOfflineCode
            // 
            this.lblOfflineCode.AutoSize = true;
            this.lblOfflineCode.Location = new Point(716, 143);
            this.lblOfflineCode.Name = StringTable.Get(638049983 ^ 638025991);
            this.lblOfflineCode.Size = new Size(77, 14);
            this.lblOfflineCode.TabIndex = 36;
            this.lblOfflineCode.Text = StringTable.Get(-1024794260 ^ -1024732110);
            // 
            // tbxOfflineCode
            // 
            this.tbxOfflineCode.Font = new Font(StringTable.Get(-1997341001 ^ -1997341391), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tbxOfflineCode.Location = new Point(400, 137);
            this.tbxOfflineCode.MaxLength = 100;
            this.tbxOfflineCode.Multiline = true;
            this.tbxOfflineCode.Name = StringTable.Get(779467068 ^ 779390022);
            this.tbxOfflineCode.RightToLeft = RightToLeft.No;
            this.tbxOfflineCode.Size = new Size(310, 86);
            this.tbxOfflineCode.TabIndex = 6;
            // 
            // lblOfflineSerial
            // 
            this.lblOfflineSerial.AutoSize = true;
            this.lblOfflineSerial.Location = new Point(716, 111);
            this.lblOfflineSerial.Name = StringTable.Get(-790525756 >> 1 ^ -395273304);
            this.lblOfflineSerial.Size = new Size(66, 14);
            this.lblOfflineSerial.TabIndex = 34;
            this.lblOfflineSerial.Text = StringTable.Get(1829338223 ^ 1829261257);
            // 
            // payment
            // 
            this.payment.Controls.Add(this.web_Payment);
            this.payment.DescriptionForeColor = Color.Black;
            this.payment.Location = new Point(0, 0);
            this.payment.Name = StringTable.Get(1903225014 ^ 1903287598);
            this.payment.RightToLeft = RightToLeft.Yes;
            this.payment.Size = new Size(800, 373);
            this.payment.TabIndex = 13;
            this.payment.Title = StringTable.Get(-739454445 ^ -739498183);
            this.payment.TitleForeColor = Color.FromArgb(0, 50, 100);
            // 
            // web_Payment
            // 
            this.web_Payment.Dock = DockStyle.Bottom;
            this.web_Payment.Location = new Point(0, 89);
            this.web_Payment.MinimumSize = new Size(20, 20);
            this.web_Payment.Name = StringTable.Get(1454333678 << 2 ^ 1522290206);
            this.web_Payment.Size = new Size(800, 284);
            this.web_Payment.TabIndex = 5;
            // 
            // activation
            // 
            this.activation.BackColor = SystemColors.Control;
            this.activation.Controls.Add(this.lblLine3);
            this.activation.Controls.Add(this.llPermanent);
            this.activation.Controls.Add(this.llOfflineActivation);
            this.activation.Controls.Add(this.llActivationHelp);
            this.activation.Controls.Add(this.btnSignOut);
            this.activation.Controls.Add(this.btnActivate);
            this.activation.Controls.Add(this.lblActivationHint);
            this.activation.DescriptionForeColor = Color.Black;
            this.activation.Font = new Font(StringTable.Get(1903225014 ^ 1903225648), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.activation.Location = new Point(0, 0);
            this.activation.Name = StringTable.Get(779467068 ^ 779390094);
            this.activation.RightToLeft = RightToLeft.Yes;
            this.activation.Size = new Size(800, 373);
            this.activation.TabIndex = 12;
            this.activation.Title = StringTable.Get(-267870951 ^ -267884493);
            this.activation.TitleForeColor = Color.FromArgb(0, 50, 100);
            // 
            // lblLine3
            // 
            this.lblLine3.BackColor = Color.FromArgb(160, 160, 160);
            this.lblLine3.Location = new Point(-1, 325);
            this.lblLine3.Name = StringTable.Get(1342114320 << 4 ^ -988192);
            this.lblLine3.Size = new Size(802, 1);
            this.lblLine3.TabIndex = 16;
            // 
            // llPermanent
            // 
            this.llPermanent.AutoSize = true;
            this.llPermanent.LinkBehavior = LinkBehavior.NeverUnderline;
            this.llPermanent.Location = new Point(241, 341);
            this.llPermanent.Name = StringTable.Get(unchecked(-209592927 - 398702956) ^ -608235019);
            this.llPermanent.Size = new Size(148, 14);
            this.llPermanent.TabIndex = 15;
            this.llPermanent.TabStop = true;
            this.llPermanent.Text = StringTable.Get(-1298923708 ^ 1034927164 ^ -1891797236);
            this.llPermanent.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llPermanent_LinkClicked);
            // 
            // llOfflineActivation
            // 
            this.llOfflineActivation.AutoSize = true;
            this.llOfflineActivation.LinkBehavior = LinkBehavior.NeverUnderline;
            this.llOfflineActivation.Location = new Point(12, 341);
            this.llOfflineActivation.Name = StringTable.Get(-832449603 << 4 ^ -434368992);
            this.llOfflineActivation.Size = new Size(124, 14);
            this.llOfflineActivation.TabIndex = 11;
            this.llOfflineActivation.TabStop = true;
            this.llOfflineActivation.Text = StringTable.Get(-290327379 ^ -290405725);
            this.llOfflineActivation.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llOfflineActivation_LinkClicked);
            // 
            // llActivationHelp
            // 
            this.llActivationHelp.AutoSize = true;
            this.llActivationHelp.LinkBehavior = LinkBehavior.NeverUnderline;
            this.llActivationHelp.Location = new Point(751, 341);
            this.llActivationHelp.Name = StringTable.Get(~-556215268 ^ 556146143);
            this.llActivationHelp.Size = new Size(37, 14);
            this.llActivationHelp.TabIndex = 8;
            this.llActivationHelp.TabStop = true;
            this.llActivationHelp.Text = StringTable.Get(1185557651 ^ 1185577667);
            this.llActivationHelp.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llActivationHelp_LinkClicked);
            // 
            // btnSignOut
            // 
            this.btnSignOut.Cursor = Cursors.Hand;
            this.btnSignOut.Font = new Font(StringTable.Get(519227530 ^ 519179636), 20.25F);
            this.btnSignOut.Location = new Point(50, 130);
            this.btnSignOut.Name = StringTable.Get(-169427773 ^ -169375087);
            this.btnSignOut.Size = new Size(300, 150);
            this.btnSignOut.TabIndex = 6;
            this.btnSignOut.Text = StringTable.Get(87703860 ^ 87783246);
            this.btnSignOut.UseVisualStyleBackColor = true;
            this.btnSignOut.Click += new EventHandler(this.btnSignOut_Click);
            // 
            // btnActivate
            // 
            this.btnActivate.Cursor = Cursors.Hand;
            this.btnActivate.Font = new Font(StringTable.Get(301366700 ^ 301381714), 20.25F);
            this.btnActivate.Location = new Point(450, 130);
            this.btnActivate.Name = StringTable.Get(unchecked(-1517629072 + 1587326279) ^ 69617675);
            this.btnActivate.Size = new Size(300, 150);
            this.btnActivate.TabIndex = 4;
            this.btnActivate.Text = StringTable.Get(922532578 ^ 922586174);
            this.btnActivate.UseVisualStyleBackColor = true;
            this.btnActivate.Click += new EventHandler(this.btnActivate_Click);
            // 
            // lblActivationHint
            // 
            this.lblActivationHint.Font = new Font(StringTable.Get(-832449603 << 4 ^ -434292650), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblActivationHint.Location = new Point(400, 88);
            this.lblActivationHint.Name = StringTable.Get(-739454445 ^ -739464021);
            this.lblActivationHint.Padding = new Padding(5);
            this.lblActivationHint.Size = new Size(390, 238);
            this.lblActivationHint.TabIndex = 14;
            this.lblActivationHint.Text = resources.GetString(StringTable.Get(1913624744 >> 3 ^ 239125505));
            this.lblActivationHint.Visible = false;
            // 
            // signUp
            // 
            this.signUp.BackColor = SystemColors.Control;
            this.signUp.Controls.Add(this.lblNameNote);
            this.signUp.Controls.Add(this.lblLine2);
            this.signUp.Controls.Add(this.llRegisterByWeb);
            this.signUp.Controls.Add(this.btnRegister);
            this.signUp.Controls.Add(this.lblRegisterHint);
            this.signUp.Controls.Add(this.llRegisterHelp);
            this.signUp.Controls.Add(this.lblMobile);
            this.signUp.Controls.Add(this.tbxMobile);
            this.signUp.Controls.Add(this.lblEmail);
            this.signUp.Controls.Add(this.tbxEmail);
            this.signUp.Controls.Add(this.lblName);
            this.signUp.Controls.Add(this.tbxName);
            this.signUp.DescriptionForeColor = Color.Black;
            this.signUp.Font = new Font(StringTable.Get(-1449818423 ^ -1449818801), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.signUp.Location = new Point(0, 0);
            this.signUp.Name = StringTable.Get(1325540525 >> 3 ^ 165770175);
            this.signUp.RightToLeft = RightToLeft.Yes;
            this.signUp.Size = new Size(800, 373);
            this.signUp.TabIndex = 11;
            this.signUp.Title = StringTable.Get(-149429326 << 2 ^ -597722142);
            this.signUp.TitleForeColor = Color.FromArgb(0, 50, 100);
            // 
            // lblNameNote
            // 
            this.lblNameNote.AutoSize = true;
            this.lblNameNote.Font = new Font(StringTable.Get(-2056194058 << 6 ^ 1547566598), 9.75F);
            this.lblNameNote.Location = new Point(410, 110);
            this.lblNameNote.Name = StringTable.Get(-387193080 ^ -387194260);
            this.lblNameNote.Size = new Size(44, 16);
            this.lblNameNote.TabIndex = 16;
            this.lblNameNote.Text = StringTable.Get(~1688578207 ^ -1688510376);
            // 
            // lblLine2
            // 
            this.lblLine2.BackColor = Color.FromArgb(160, 160, 160);
            this.lblLine2.Location = new Point(-1, 325);
            this.lblLine2.Name = StringTable.Get(-735261332 ^ -735279410);
            this.lblLine2.Size = new Size(802, 1);
            this.lblLine2.TabIndex = 15;
            // 
            // llRegisterByWeb
            // 
            this.llRegisterByWeb.AutoSize = true;
            this.llRegisterByWeb.LinkBehavior = LinkBehavior.NeverUnderline;
            this.llRegisterByWeb.Location = new Point(15, 341);
            this.llRegisterByWeb.Name = StringTable.Get(unchecked(-1804261329 - -94669506) ^ -1709668937);
            this.llRegisterByWeb.Size = new Size(128, 14);
            this.llRegisterByWeb.TabIndex = 14;
            this.llRegisterByWeb.TabStop = true;
            this.llRegisterByWeb.Text = StringTable.Get(-1293717103 ^ -1441975049 ^ 418345484);
            this.llRegisterByWeb.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llRegisterByWeb_LinkClicked);
            // 
            // btnRegister
            // 
            this.btnRegister.Cursor = Cursors.Hand;
            this.btnRegister.Font = new Font(StringTable.Get(1971775148 ^ 1971725138), 20.25F);
            this.btnRegister.Location = new Point(50, 130);
            this.btnRegister.Name = StringTable.Get(~-1011664942 ^ 1011744695);
            this.btnRegister.Size = new Size(300, 150);
            this.btnRegister.TabIndex = 10;
            this.btnRegister.Text = StringTable.Get(124195886 ^ 124134298);
            this.btnRegister.UseVisualStyleBackColor = true;
            this.btnRegister.Click += new EventHandler(this.btnRegister_Click);
            // 
            // lblRegisterHint
            // 
            this.lblRegisterHint.Font = new Font(StringTable.Get(792467349 ^ 792466451), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblRegisterHint.Location = new Point(400, 207);
            this.lblRegisterHint.Name = StringTable.Get(2036036656 ^ 2036009736);
            this.lblRegisterHint.Padding = new Padding(5);
            this.lblRegisterHint.Size = new Size(390, 117);
            this.lblRegisterHint.TabIndex = 13;
            this.lblRegisterHint.Text = resources.GetString(StringTable.Get(-607685029 ^ -1428575740 ^ 1897917367));
            // 
            // llRegisterHelp
            // 
            this.llRegisterHelp.AutoSize = true;
            this.llRegisterHelp.LinkBehavior = LinkBehavior.NeverUnderline;
            this.llRegisterHelp.Location = new Point(751, 341);
            this.llRegisterHelp.Name = StringTable.Get(-149429326 << 2 ^ -597771978);
            this.llRegisterHelp.Size = new Size(37, 14);
            this.llRegisterHelp.TabIndex = 12;
            this.llRegisterHelp.TabStop = true;
            this.llRegisterHelp.Text = StringTable.Get(-1016080126 << 4 ^ 922601072);
            this.llRegisterHelp.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llRegisterHelp_LinkClicked);
            // 
            // lblMobile
            // 
            this.lblMobile.AutoSize = true;
            this.lblMobile.Location = new Point(716, 143);
            this.lblMobile.Name = StringTable.Get(-739454445 ^ -739453039);
            this.lblMobile.Size = new Size(41, 14);
            this.lblMobile.TabIndex = 7;
            this.lblMobile.Text = StringTable.Get(515923684 << 2 ^ 2063614852);
            // 
            // tbxMobile
            // 
            this.tbxMobile.Font = new Font(StringTable.Get(1971775148 ^ 1971774762), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tbxMobile.Location = new Point(460, 137);
            this.tbxMobile.MaxLength = 13;
            this.tbxMobile.Name = StringTable.Get(1971775148 ^ 1971838602);
            this.tbxMobile.RightToLeft = RightToLeft.No;
            this.tbxMobile.Size = new Size(250, 26);
            this.tbxMobile.TabIndex = 5;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new Point(716, 175);
            this.lblEmail.Name = StringTable.Get(134044086 ^ 134043616);
            this.lblEmail.Size = new Size(37, 14);
            this.lblEmail.TabIndex = 5;
            this.lblEmail.Text = StringTable.Get(-149429326 << 2 ^ -597772556);
            // 
            // tbxEmail
            // 
            this.tbxEmail.Font = new Font(StringTable.Get(unchecked(71581093 + 336637456) ^ 408217651), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tbxEmail.Location = new Point(460, 169);
            this.tbxEmail.MaxLength = 50;
            this.tbxEmail.Name = StringTable.Get(unchecked(-950109222 + -1430321546) ^ 1914485276);
            this.tbxEmail.RightToLeft = RightToLeft.No;
            this.tbxEmail.Size = new Size(250, 26);
            this.tbxEmail.TabIndex = 6;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new Point(716, 111);
            this.lblName.Name = StringTable.Get(-412483290 ^ -412479722);
            this.lblName.Size = new Size(25, 14);
            this.lblName.TabIndex = 3;
            this.lblName.Text = StringTable.Get(1418854558 ^ 1418882224);
            // 
            // tbxName
            // 
            this.tbxName.Font = new Font(StringTable.Get(389814765 ^ 389814891), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tbxName.Location = new Point(460, 105);
            this.tbxName.MaxLength = 30;
            this.tbxName.Name = StringTable.Get(unchecked(252820772 - -1247354900) ^ 1500164408);
            this.tbxName.RightToLeft = RightToLeft.Yes;
            this.tbxName.Size = new Size(250, 26);
            this.tbxName.TabIndex = 4;
            // 
            // selectMode
            // 
            this.selectMode.BackColor = SystemColors.Control;
            this.selectMode.Controls.Add(this.lblLine1);
            this.selectMode.Controls.Add(this.llPayment);
            this.selectMode.Controls.Add(this.llAgent);
            this.selectMode.Controls.Add(this.btnExistingCustomer);
            this.selectMode.Controls.Add(this.btnNewCustomer);
            this.selectMode.DescriptionForeColor = Color.Black;
            this.selectMode.Font = new Font(StringTable.Get(unchecked(-837651287 - 802002767) ^ -1639653668), 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.selectMode.Location = new Point(0, 0);
            this.selectMode.Name = StringTable.Get(unchecked(71581093 + 336637456) ^ 408277995);
            this.selectMode.RightToLeft = RightToLeft.Yes;
            this.selectMode.Size = new Size(800, 373);
            this.selectMode.TabIndex = 10;
            this.selectMode.Title = StringTable.Get(-1411070441 ^ -1411108035);
            this.selectMode.TitleForeColor = Color.FromArgb(0, 50, 100);
            // 
            // lblLine1
            // 
            this.lblLine1.BackColor = Color.FromArgb(160, 160, 160);
            this.lblLine1.Location = new Point(-1, 325);
            this.lblLine1.Name = StringTable.Get(-1018651077 ^ -1018655605);
            this.lblLine1.Size = new Size(802, 1);
            this.lblLine1.TabIndex = 11;
            // 
            // llPayment
            // 
            this.llPayment.AutoSize = true;
            this.llPayment.LinkBehavior = LinkBehavior.NeverUnderline;
            this.llPayment.Location = new Point(15, 341);
            this.llPayment.Name = StringTable.Get(~-1878791230 ^ 1878862929);
            this.llPayment.Size = new Size(200, 14);
            this.llPayment.TabIndex = 10;
            this.llPayment.TabStop = true;
            this.llPayment.Text = StringTable.Get(2068499489 ^ 2068575411);
            this.llPayment.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llPayment_LinkClicked);
            // 
            // llAgent
            // 
            this.llAgent.LinkBehavior = LinkBehavior.NeverUnderline;
            this.llAgent.Location = new Point(668, 341);
            this.llAgent.Name = StringTable.Get(-735261332 ^ -735185484);
            this.llAgent.Size = new Size(120, 14);
            this.llAgent.TabIndex = 8;
            this.llAgent.TabStop = true;
            this.llAgent.Text = StringTable.Get(unchecked(1196461108 + 1591928269) ^ -1506572307);
            this.llAgent.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llAgent_LinkClicked);
            // 
            // btnExistingCustomer
            // 
            this.btnExistingCustomer.Cursor = Cursors.Hand;
            this.btnExistingCustomer.Font = new Font(StringTable.Get(-149429326 << 2 ^ -597734602), 20.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.btnExistingCustomer.ForeColor = Color.Black;
            this.btnExistingCustomer.Location = new Point(50, 130);
            this.btnExistingCustomer.Name = StringTable.Get(-412483290 ^ -412403254);
            this.btnExistingCustomer.Size = new Size(300, 150);
            this.btnExistingCustomer.TabIndex = 6;
            this.btnExistingCustomer.Text = StringTable.Get(unchecked(71581093 + 336637456) ^ 408277691);
            this.btnExistingCustomer.UseVisualStyleBackColor = true;
            this.btnExistingCustomer.Click += new EventHandler(this.btnExistingCustomer_Click);
            // 
            // btnNewCustomer
            // 
            this.btnNewCustomer.Cursor = Cursors.Hand;
            this.btnNewCustomer.Font = new Font(StringTable.Get(638049983 ^ 637999937), 20.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.btnNewCustomer.Location = new Point(450, 130);
            this.btnNewCustomer.Name = StringTable.Get(589613812 ^ 589689760);
            this.btnNewCustomer.Size = new Size(300, 150);
            this.btnNewCustomer.TabIndex = 4;
            this.btnNewCustomer.Text = StringTable.Get(-993527924 ^ -993603848);
            this.btnNewCustomer.UseVisualStyleBackColor = true;
            this.btnNewCustomer.Click += new EventHandler(this.btnNewCustomer_Click);
            // 
            // welcome
            // 
            this.welcome.Controls.Add(this.web_Agreement);
            this.welcome.DescriptionForeColor = Color.Black;
            this.welcome.Location = new Point(0, 0);
            this.welcome.Name = StringTable.Get(925067954 ^ 924996386);
            this.welcome.RightToLeft = RightToLeft.Yes;
            this.welcome.Size = new Size(800, 373);
            this.welcome.TabIndex = 9;
            this.welcome.Title = StringTable.Get(515923684 << 2 ^ 2063699642);
            this.welcome.TitleForeColor = Color.FromArgb(0, 50, 100);
            // 
            // web_Agreement
            // 
            this.web_Agreement.Dock = DockStyle.Bottom;
            this.web_Agreement.Location = new Point(0, 89);
            this.web_Agreement.MinimumSize = new Size(20, 20);
            this.web_Agreement.Name = StringTable.Get(-831125425 ^ -831049263);
            this.web_Agreement.Size = new Size(800, 284);
            this.web_Agreement.TabIndex = 4;
            // 
            // customerType
            // 
            this.customerType.BackColor = SystemColors.Control;
            this.customerType.Controls.Add(this.lblLine5);
            this.customerType.Controls.Add(this.llCustomerHelp);
            this.customerType.Controls.Add(this.btnHasActivationCode);
            this.customerType.Controls.Add(this.btnHasPassword);
            this.customerType.DescriptionForeColor = Color.Black;
            this.customerType.Location = new Point(0, 0);
            this.customerType.Name = StringTable.Get(10044955 ^ 9994161);
            this.customerType.RightToLeft = RightToLeft.Yes;
            this.customerType.Size = new Size(800, 373);
            this.customerType.TabIndex = 16;
            this.customerType.Title = StringTable.Get(~-1943681907 ^ 1943719512);
            this.customerType.TitleForeColor = Color.FromArgb(0, 50, 100);
            // 
            // lblLine5
            // 
            this.lblLine5.BackColor = Color.FromArgb(160, 160, 160);
            this.lblLine5.Location = new Point(-1, 325);
            this.lblLine5.Name = StringTable.Get(~-1046317315 ^ 1046326762);
            this.lblLine5.Size = new Size(802, 1);
            this.lblLine5.TabIndex = 12;
            // 
            // llCustomerHelp
            // 
            this.llCustomerHelp.AutoSize = true;
            this.llCustomerHelp.LinkBehavior = LinkBehavior.NeverUnderline;
            this.llCustomerHelp.Location = new Point(751, 341);
            this.llCustomerHelp.Name = StringTable.Get(-764111676 ^ -764039812);
            this.llCustomerHelp.Size = new Size(37, 14);
            this.llCustomerHelp.TabIndex = 8;
            this.llCustomerHelp.TabStop = true;
            this.llCustomerHelp.Text = StringTable.Get(969286478 ^ 969307422);
            this.llCustomerHelp.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llCustomerHelp_LinkClicked);
            // 
            // btnHasActivationCode
            // 
            this.btnHasActivationCode.Cursor = Cursors.Hand;
            this.btnHasActivationCode.Font = new Font(StringTable.Get(389814765 ^ 389864467), 20.25F);
            this.btnHasActivationCode.Location = new Point(50, 130);
            this.btnHasActivationCode.Name = StringTable.Get(1727221994 ^ 1727162660);
            this.btnHasActivationCode.Size = new Size(300, 150);
            this.btnHasActivationCode.TabIndex = 6;
            this.btnHasActivationCode.Text = StringTable.Get(-1284161274 ^ -57267601 ^ 1340232325);
            this.btnHasActivationCode.UseVisualStyleBackColor = true;
            this.btnHasActivationCode.Click += new EventHandler(this.btnHasActivationCode_Click);
            // 
            // btnHasPassword
            // 
            this.btnHasPassword.Cursor = Cursors.Hand;
            this.btnHasPassword.Font = new Font(StringTable.Get(-31300725 ^ -31283595), 20.25F);
            this.btnHasPassword.Location = new Point(450, 130);
            this.btnHasPassword.Name = StringTable.Get(-1205666649 ^ -1205614951);
            this.btnHasPassword.Size = new Size(300, 150);
            this.btnHasPassword.TabIndex = 4;
            this.btnHasPassword.Text = StringTable.Get(1454333678 << 2 ^ 1522287066);
            this.btnHasPassword.UseVisualStyleBackColor = true;
            this.btnHasPassword.Click += new EventHandler(this.btnHasPassword_Click);
            // 
            // login
            // 
            this.login.BackColor = SystemColors.Control;
            this.login.Controls.Add(this.lblLine6);
            this.login.Controls.Add(this.llForgotPassword);
            this.login.Controls.Add(this.btnLogin);
            this.login.Controls.Add(this.llLoginSite);
            this.login.Controls.Add(this.lblLoginHint);
            this.login.Controls.Add(this.tbxLoginSerial);
            this.login.Controls.Add(this.llLoginHelp);
            this.login.Controls.Add(this.lblPassword);
            this.login.Controls.Add(this.tbxPassword);
            this.login.Controls.Add(this.lblLoginSerial);
            this.login.DescriptionForeColor = Color.Black;
            this.login.Location = new Point(0, 0);
            this.login.Name = StringTable.Get(1418854558 ^ 1418934830);
            this.login.RightToLeft = RightToLeft.Yes;
            this.login.Size = new Size(800, 373);
            this.login.TabIndex = 15;
            this.login.Title = StringTable.Get(~-1943681907 ^ 1943719512);
            this.login.TitleForeColor = Color.FromArgb(0, 50, 100);
            // 
            // lblLine6
            // 
            this.lblLine6.BackColor = Color.FromArgb(160, 160, 160);
            this.lblLine6.Location = new Point(-1, 325);
            this.lblLine6.Name = StringTable.Get(unchecked(1849873819 - -1697387370) ^ -747713461);
            this.lblLine6.Size = new Size(802, 1);
            this.lblLine6.TabIndex = 47;
            // 
            // llForgotPassword
            // 
            this.llForgotPassword.AutoSize = true;
            this.llForgotPassword.LinkBehavior = LinkBehavior.NeverUnderline;
            this.llForgotPassword.Location = new Point(277, 341);
            this.llForgotPassword.Name = StringTable.Get(~-1943816878 ^ 1943891987);
            this.llForgotPassword.Size = new Size(112, 14);
            this.llForgotPassword.TabIndex = 46;
            this.llForgotPassword.TabStop = true;
            this.llForgotPassword.Text = StringTable.Get(-579709162 >> 2 ^ -144855271);
            this.llForgotPassword.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llForgotPassword_LinkClicked);
            // 
            // btnLogin
            // 
            this.btnLogin.Cursor = Cursors.Hand;
            this.btnLogin.Font = new Font(StringTable.Get(unchecked(1434760442 + 1317798448) ^ -1542425900), 20.25F);
            this.btnLogin.Location = new Point(50, 130);
            this.btnLogin.Name = StringTable.Get(unchecked(1849873819 - -1697387370) ^ -747646461);
            this.btnLogin.Size = new Size(300, 150);
            this.btnLogin.TabIndex = 8;
            this.btnLogin.Text = StringTable.Get(-183600308 ^ -183549842);
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            // 
            // llLoginSite
            // 
            this.llLoginSite.AutoSize = true;
            this.llLoginSite.LinkBehavior = LinkBehavior.NeverUnderline;
            this.llLoginSite.Location = new Point(15, 341);
            this.llLoginSite.Name = StringTable.Get(-1009884075 ^ -1009819897);
            this.llLoginSite.Size = new Size(107, 14);
            this.llLoginSite.TabIndex = 45;
            this.llLoginSite.TabStop = true;
            this.llLoginSite.Text = StringTable.Get(-387193080 ^ -387261326);
            this.llLoginSite.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llLoginSite_LinkClicked);
            // 
            // lblLoginHint
            // 
            this.lblLoginHint.Font = new Font(StringTable.Get(-1408466023 ^ -1408466913), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblLoginHint.Location = new Point(400, 191);
            this.lblLoginHint.Name = StringTable.Get(-1966280672 ^ -1966305536);
            this.lblLoginHint.Padding = new Padding(5);
            this.lblLoginHint.Size = new Size(390, 135);
            this.lblLoginHint.TabIndex = 44;
            this.lblLoginHint.Text = resources.GetString(StringTable.Get(~2117051303 ^ -2116982792));
            // 
            // tbxLoginSerial
            // 
            this.tbxLoginSerial.AcceptNegative = false;
            this.tbxLoginSerial.Font = new Font(StringTable.Get(800672461 ^ 800672075), 11.25F);
            this.tbxLoginSerial.Format = StringTable.Get(unchecked(1849873819 - -1697387370) ^ -747714003);
            this.tbxLoginSerial.HasDecimal = false;
            this.tbxLoginSerial.Location = new Point(460, 105);
            this.tbxLoginSerial.MaxLength = 7;
            this.tbxLoginSerial.Name = StringTable.Get(351005270 ^ 350933472);
            this.tbxLoginSerial.RightToLeft = RightToLeft.No;
            this.tbxLoginSerial.Size = new Size(250, 26);
            this.tbxLoginSerial.TabIndex = 4;
            // 
            // llLoginHelp
            // 
            this.llLoginHelp.AutoSize = true;
            this.llLoginHelp.LinkBehavior = LinkBehavior.NeverUnderline;
            this.llLoginHelp.Location = new Point(751, 341);
            this.llLoginHelp.Name = StringTable.Get(-1877128828 ^ -1877183914);
            this.llLoginHelp.Size = new Size(37, 14);
            this.llLoginHelp.TabIndex = 10;
            this.llLoginHelp.TabStop = true;
            this.llLoginHelp.Text = StringTable.Get(1192375127 ^ 484979451 ^ 1543133180);
            this.llLoginHelp.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llLoginHelp_LinkClicked);
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new Point(716, 143);
            this.lblPassword.Name = StringTable.Get(unchecked(446740806 - -1340782928) ^ 1787499510);
            this.lblPassword.Size = new Size(59, 14);
            this.lblPassword.TabIndex = 43;
            this.lblPassword.Text = StringTable.Get(-169632058 ^ -169612152);
            // 
            // tbxPassword
            // 
            this.tbxPassword.Font = new Font(StringTable.Get(-213113162 ^ -213113552), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tbxPassword.Location = new Point(460, 137);
            this.tbxPassword.MaxLength = 30;
            this.tbxPassword.Name = StringTable.Get(~-556215268 ^ 556142603);
            this.tbxPassword.PasswordChar = '*';
            this.tbxPassword.RightToLeft = RightToLeft.No;
            this.tbxPassword.Size = new Size(250, 26);
            this.tbxPassword.TabIndex = 6;
            // 
            // lblLoginSerial
            // 
            this.lblLoginSerial.AutoSize = true;
            this.lblLoginSerial.Location = new Point(716, 111);
            this.lblLoginSerial.Name = StringTable.Get(252993003 ^ 252984399);
            this.lblLoginSerial.Size = new Size(66, 14);
            this.lblLoginSerial.TabIndex = 42;
            this.lblLoginSerial.Text = StringTable.Get(1345586113 ^ 1345663079);
            // 
            // lblSupport
            // 
            this.lblSupport.AutoSize = true;
            this.lblSupport.Font = new Font(StringTable.Get(-412483290 ^ -412482912), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblSupport.Location = new Point(14, 388);
            this.lblSupport.Name = StringTable.Get(-1009884075 ^ -1009821615);
            this.lblSupport.Size = new Size(101, 16);
            this.lblSupport.TabIndex = 6;
            this.lblSupport.Text = StringTable.Get(~-556215268 ^ 556144629);
            this.lblSupport.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // llSupport1
            // 
            this.llSupport1.AutoSize = true;
            this.llSupport1.Font = new Font(StringTable.Get(-1155296156 >> 2 ^ -288823649), 9.75F);
            this.llSupport1.LinkBehavior = LinkBehavior.NeverUnderline;
            this.llSupport1.Location = new Point(121, 388);
            this.llSupport1.Name = StringTable.Get(unchecked(1245531393 - -858906529) ^ 2104365206);
            this.llSupport1.Size = new Size(57, 16);
            this.llSupport1.TabIndex = 7;
            this.llSupport1.TabStop = true;
            this.llSupport1.Text = StringTable.Get(-607685029 ^ -1428575740 ^ 1897914385);
            this.llSupport1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llSupport1_LinkClicked);
            // 
            // llSupport2
            // 
            this.llSupport2.AutoSize = true;
            this.llSupport2.Font = new Font(StringTable.Get(800672461 ^ 800672075), 9.75F);
            this.llSupport2.LinkBehavior = LinkBehavior.NeverUnderline;
            this.llSupport2.Location = new Point(189, 388);
            this.llSupport2.Name = StringTable.Get(-1434160203 ^ -1434103851);
            this.llSupport2.Size = new Size(51, 16);
            this.llSupport2.TabIndex = 8;
            this.llSupport2.TabStop = true;
            this.llSupport2.Text = StringTable.Get(1727221994 ^ 1727163536);
            this.llSupport2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llSupport2_LinkClicked);
            // 
            // ActivationForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 421);
            this.Controls.Add(this.pnlSite);
            this.Controls.Add(this.llSupport1);
            this.Controls.Add(this.llSupport2);
            this.Controls.Add(this.lblSupport);
            this.Controls.Add(this.lbl01);
            this.Controls.Add(this.pnlInfo);
            this.Controls.Add(this.wizard);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.Get(-31300725 ^ -31236345);
            this.ShowInTaskbar = true;
            this.Text = StringTable.Get(-1877128828 ^ -1877099152);
            this.Load += new EventHandler(this.ActivationForm_Load);
            this.pnlSite.ResumeLayout(false);
            this.pnlInfo.ResumeLayout(false);
            this.pnlInfo.PerformLayout();
            this.wizard.ResumeLayout(false);
            this.offlineActivation.ResumeLayout(false);
            this.offlineActivation.PerformLayout();
            this.payment.ResumeLayout(false);
            this.activation.ResumeLayout(false);
            this.activation.PerformLayout();
            this.signUp.ResumeLayout(false);
            this.signUp.PerformLayout();
            this.selectMode.ResumeLayout(false);
            this.selectMode.PerformLayout();
            this.welcome.ResumeLayout(false);
            this.customerType.ResumeLayout(false);
            this.customerType.PerformLayout();
            this.login.ResumeLayout(false);
            this.login.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
