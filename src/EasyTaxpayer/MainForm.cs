/*
 * Hosts the program's MDI main window. On load it applies display settings, fills the status
 * labels, hides menu, toolbar and context-menu entries for restricted accounts, and opens the
 * shared database connection for a few startup queries before closing it again. After that it may
 * open reminder, history and backup windows. The click handlers open child windows through
 * CheckExistsForm, which brings an already open MDI child to the front instead of opening a second
 * copy. SetToolbarImageSize and ShowUserAccess both walk the toolbar by index, so the order of
 * toolbar items is part of their contract.
 */
namespace EasyTaxpayer;

using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;

using EasyTaxpayer.About;
using EasyTaxpayer.Backup;
using EasyTaxpayer.Factor;
using EasyTaxpayer.Framework;
using EasyTaxpayer.Products;
using EasyTaxpayer.Properties;
using EasyTaxpayer.Tools;

using WF = System.Windows.Forms;

#pragma warning disable CS8618
public partial class MainForm : LocalForm
{
    /// <summary>
    /// Assigned in SetBackground from the form's own MdiClient control; MainForm_Load then attaches
    /// the page context menu to it, so SetBackground must run first.
    /// </summary>
    private MdiClient mdiClient1;
    // Required designer variable.
    private IContainer components;
    private ToolStripMenuItem factorBuyToolStripMenuItem;
    private ToolStripMenuItem addSportToolStripMenuItem = new();
    private ToolStripMenuItem clientsToolStripMenuItem;
    private ToolStripMenuItem factorSalesToolStripMenuItem;
    private ToolStripMenuItem savedsgToolStripMenuItem = new();
    private ToolStripMenuItem taxpayerToolStripMenuItem;
    private ToolStripMenuItem reportsTaxpayerToolStripMenuItem;
    private ToolStripMenuItem reportFactorBuyToolStripMenuItem;
    private ToolStripMenuItem reportFactorSalesToolStripMenuItem;
    private ToolStripMenuItem editSportToolStripMenuItem = new();
    private ToolStripMenuItem productGraphToolStripMenuItem;
    private ToolStripMenuItem salesInvoiceReportToolStripMenuItem;
    private ToolStrip toolStrip1;
    private ToolStripButton addPersonToolStripButton;
    private ToolStripButton addProductToolStripButton;
    private ToolStripButton addFactorBuyToolStripButton;
    private StatusStrip statusStrip1;
    private ToolStripStatusLabel statusLabelDate;
    private ToolStripStatusLabel statusLabelSpace;
    private ToolStripStatusLabel statusLabelUser;
    private ToolStripMenuItem packingToolStripMenuItem = new();
    private ToolStripMenuItem balanceSheetToolStripMenuItem;
    private ToolStripMenuItem productToolStripMenuItem = new();
    private ToolStripMenuItem UsersToolStripMenuItem;
    private ToolStripMenuItem eFaToolStripMenuItem;
    private ToolStripButton reportTaxpayerToolStripButton;
    private ToolStripMenuItem amarHesabToolStripMenuItem;
    private ToolStripMenuItem backupToolStripMenuItem;
    private ToolStripButton reportFactorBuyToolStripButton;
    private ToolStripButton addFactorSalesToolStripButton;
    private ToolStripButton reportFactorSalesToolStripButton;
    private ValdaLor.MdiTabStrip.MdiTabStrip mdiTabStrip1;
    private ToolStripMenuItem restoreToolStripMenuItem;
    private ToolStripMenuItem aboutToolStripMenuItem;
    private ToolStripMenuItem supplierToolStripMenuItem = new();
    private ToolStripMenuItem paintingToolStripMenuItem = new();
    private ToolStripMenuItem asnafToolStripMenuItem;
    private ToolStripMenuItem aboutValdaLorToolStripMenuItem;
    private ToolStripMenuItem helpToolStripMenuItem;
    private ToolStripMenuItem slideshowPersonToolStripMenuItem;
    private ToolStripMenuItem factorGraphToolStripMenuItem = new();
    private ToolStripMenuItem editSalesInvoiceToolStripMenuItem = new();
    private ToolStripMenuItem stayInTheSystemToolStripMenuItem;
    private ToolStripStatusLabel statusLabelExpireDays;
    private NotifyIcon notifyIcon1;
    private ToolStripMenuItem checkUpdatesToolStripMenuItem;
    private ToolStripMenuItem sabadDaftarToolStripMenuItem;
    private ToolStripMenuItem optionsToolStripMenuItem;
    private ToolStripMenuItem clientsLedgerToolStripMenuItem = new();
    private ToolStripMenuItem settlementReportToolStripMenuItem = new();
    private ToolStripMenuItem toolsToolStripMenuItem;
    public MenuStrip menuStrip1;
    private ToolStripMenuItem reminderToolStripMenuItem;
    private ToolStripMenuItem calcToolStripMenuItem;
    private ToolStripMenuItem notepadToolStripMenuItem;
    private ToolStripMenuItem aboutSectionsToolStripMenuItem;
    private ToolStripMenuItem editorPermissionsToolStripMenuItem = new();
    private ToolStripMenuItem websiteToolStripMenuItem;
    private ToolStripMenuItem settingsToolStripMenuItem;
    private ToolStripMenuItem howFixErrorToolStripMenuItem;
    private ToolStripMenuItem updateSystemToolStripMenuItem;
    private ToolStripMenuItem addFactorSalesToolStripMenuItem = new();
    private ToolStripButton statusBarToolStripButton;
    private ToolStripMenuItem bankToolStripMenuItem = new();
    private ToolStripStatusLabel statusLabelExpiryDate;
    private ToolStripMenuItem invoiceDownToolStripMenuItem;
    private ToolStripMenuItem checkSubSystemToolStripMenuItem;
    private ToolStripMenuItem invoiceUpToolStripMenuItem;
    private ToolStripMenuItem seasonShiftingToolStripMenuItem = new();
    private ToolStripMenuItem suppliersLedgerToolStripMenuItem = new();
    private ToolStripMenuItem toolStripMenuItem1;
    private ContextMenuStrip contextMenuStrip1;
    private ToolStripMenuItem mnuFactorBuy;
    private ToolStripMenuItem mnuFactorSales;
    private ToolStripMenuItem mnuProductList;
    private ToolStripMenuItem mnuTaxpayer;
    private ToolStripMenuItem mnuGroupList = new();
    private ToolStripMenuItem mnuReminder;
    private ToolStripMenuItem mnuCalc;
    private ToolStripMenuItem mnuBalanceSheet = new();
    private ToolStripMenuItem mnuNotepad;
    private ToolStripMenuItem mnuBackup;
    private ToolStripMenuItem serverSettingsToolStripMenuItem = new();
    private ToolStripMenuItem userGroupToolStripMenuItem1 = new();
    private ToolStripMenuItem mnuPersonGroupList = new();
    private ToolStripMenuItem numberOfCurrentUsersToolStripMenuItem = new();
    private ToolStripMenuItem productsReportToolStripMenuItem;
    private ToolStripMenuItem invoicesDownReportToolStripMenuItem;
    private ToolStripMenuItem invoicesUpReportToolStripMenuItem;
    private ToolStripMenuItem mnuListOfUsers;
    private ToolStripMenuItem mnuSettings = new();
    private ContextMenuStrip contextMenuStrip2;
    private ToolStripMenuItem mnuNewPerson;
    private ToolStripMenuItem mnuPeopleList;
    private ToolStripMenuItem mnuNewProduct;
    private ToolStripMenuItem mnuNewFactorBuy;
    private ToolStripMenuItem mnuNewFactorSales;
    private ToolStripButton backupToolStripButton;
    private ToolStripMenuItem exitToolStripMenuItem;
    private ToolStripButton settlementToolStripButton;
    private ToolStripStatusLabel statusLabelTime;
    private ValdaLor.AnalogClock.Clock analogClock1;
    private ToolStripStatusLabel statusLabelDateEnglish;
    private ToolStripMenuItem salesInvoicesReportToolStripMenuItem;
    private ToolStripMenuItem balanceSheetReportToolStripMenuItem;
    private ToolStripMenuItem personGroupToolStripMenuItem;
    private ToolStripMenuItem databaseToolStripMenuItem;
    private ToolStripMenuItem reportsToolStripMenuItem;
    private ToolStripMenuItem windowsToolStripMenuItem;
    private ToolStripMenuItem cascadeToolStripMenuItem;
    private ToolStripMenuItem tileHorizontalToolStripMenuItem;
    private ToolStripMenuItem settlementToolStripMenuItem = new();
    private ToolStripMenuItem tileVerticalToolStripMenuItem;
    private ToolStripMenuItem closeAllToolStripMenuItem;
    private ToolStripStatusLabel statusLabelNameTitle;
    private ToolStripStatusLabel statusLabelName;
    public MainForm()
    {
        InitializeComponent();
    }
    /// <summary>
    /// Returns true when no open MDI child has this name or caption, meaning the caller may create
    /// one. When a match is found, that child is activated and false is returned, so the caller
    /// shows nothing new.
    /// </summary>
    internal bool CheckExistsForm(string name)
    {
        // Only MDI children are searched, so forms shown modally with ShowDialog are never found
        // here. The first child whose Name or Text equals the argument wins.
        foreach (WF.Form f in MdiChildren)
            if (name == f.Name || name == f.Text)
            {
                f.Activate();
                return false;
            }

        return true;
    }

    /// <summary>Update the user label.</summary>
    public void RefreshUserLabel()
    {
        // Trim removes the joining space when a name part is empty: an empty first name with last
        // name "Smith" yields "Smith" after the fixed prefix.
        userNameLabel.Text = "کاربر: " + (User.CurrentUser.FirstName + " " + User.CurrentUser.LastName).Trim();
    }

    /// <summary>Update the label for name in software.</summary>
    public void RefreshNameLabel()
    {
        // The name is shown only when ShowNameInDown is exactly 2 and NameText is non-empty. Any
        // other combination hides the caption and clears the name.
        if (Utils.DisplayData.ShowNameInDown == 2 && Utils.DisplayData.NameText != "")
        {
            companyCaptionLabel.Visible = true;
            companyNameLabel.Text = Utils.DisplayData.NameText;
        }
        else
        {
            companyCaptionLabel.Visible = false;
            companyNameLabel.Text = "";
        }
    }

    /// <summary>
    /// The order of steps matters. SetBackground must find the MdiClient before the context menu is
    /// attached to it. The connection is opened before the startup queries and closed before
    /// reminder and backup windows appear.
    /// </summary>
    private void MainForm_Load(object sender, EventArgs e)
    {
        // The offset is taken once from the local zone at load time, so the clock does not follow
        // a later daylight-saving change.
        clock.UtcOffset = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);

        // Registered here, so exceptions raised before the form loads are not routed to these
        // handlers.
        HandlerExceptionMessage();
        SetSoftwareFont();
        SetToolbarImageSize();
        SetBackground();
        mdiClient1!.ContextMenuStrip = pageContextMenu;

        // Appends to whatever text the label already holds, unlike ChangeDate, which replaces it.
        timeLabel.Text += Utilities.PersianConvert.ToPersianDateString(DateTime.Today) + "    " + Utilities.PersianConvert.GetDayOfWeekName(DateTime.Today);
        RefreshUserLabel();
        RefreshNameLabel();

        // Both values are converted to TimeSpans from raw ticks, so the subtraction is end date
        // minus now.
        TimeSpan usEndDate = new(Program.KeyOptions.UsEndDate.Ticks);
        // Days truncates toward zero. An end date 10.7 days ahead gives 10; an end date already
        // passed gives zero or a negative number.
        int expireDays = usEndDate.Subtract(new TimeSpan(DateTime.Now.Ticks)).Days;
        // Admin copies hide the trial and status controls entirely. Other copies show the
        // countdown only below 32 days, which includes zero and negative values.
        if (Program.KeyOptions.AdminSoftware)
        {
            trialMenu.Visible = false;
            upStatusButton.Visible = false;
            updateLabel.Visible = false;
        }
        else if (expireDays < 32)
            updateLabel.Text = "زمان باقی مانده تا پایان استفاده : " + expireDays + " روز";

        // In this restricted mode a fixed set of menu items, toolbar buttons and context-menu
        // items is both hidden and disabled, and ShowUserAccess is skipped below.
        if (Common.OnlyUserAccessMenu)
        {
            adminUserLabel.Visible = true;
            productToolStripMenuItem.Visible = productToolStripMenuItem.Enabled = false;
            packingToolStripMenuItem.Visible = packingToolStripMenuItem.Enabled = false;
            savedsgToolStripMenuItem.Visible = savedsgToolStripMenuItem.Enabled = false;
            editSportToolStripMenuItem.Visible = editSportToolStripMenuItem.Enabled = false;
            addSportToolStripMenuItem.Visible = addSportToolStripMenuItem.Enabled = false;
            bankToolStripMenuItem.Visible = bankToolStripMenuItem.Enabled = false;
            settlementReportToolStripMenuItem.Visible = settlementReportToolStripMenuItem.Enabled = false;
            customersMenuItem.Visible = customersMenuItem.Enabled = false;
            supplierToolStripMenuItem.Visible = supplierToolStripMenuItem.Enabled = false;
            paintingToolStripMenuItem.Visible = paintingToolStripMenuItem.Enabled = false;
            seasonShiftingToolStripMenuItem.Visible = seasonShiftingToolStripMenuItem.Enabled = false;
            clientsLedgerToolStripMenuItem.Visible = clientsLedgerToolStripMenuItem.Enabled = false;
            suppliersLedgerToolStripMenuItem.Visible = suppliersLedgerToolStripMenuItem.Enabled = false;
            settlementToolStripMenuItem.Visible = settlementToolStripMenuItem.Enabled = false;
            helpBookMenuItem.Visible = helpBookMenuItem.Enabled = false;
            updateProgramMenuItem.Visible = updateProgramMenuItem.Enabled = false;
            contactSupportMenuItem.Visible = contactSupportMenuItem.Enabled = false;
            factorGraphToolStripMenuItem.Visible = factorGraphToolStripMenuItem.Enabled = false;
            editSalesInvoiceToolStripMenuItem.Visible = editSalesInvoiceToolStripMenuItem.Enabled = false;
            addFactorSalesToolStripMenuItem.Visible = addFactorSalesToolStripMenuItem.Enabled = false;
            productsToolButton.Visible = productsToolButton.Enabled = false;
            customersToolButton.Visible = customersToolButton.Enabled = false;
            factorDownToolButton.Visible = factorDownToolButton.Enabled = false;
            taxpayersToolButton.Visible = taxpayersToolButton.Enabled = false;
            factorUpToolButton.Visible = factorUpToolButton.Enabled = false;
            reportFactorsDownToolButton.Visible = reportFactorsDownToolButton.Enabled = false;
            reportFactorsUpToolButton.Visible = reportFactorsUpToolButton.Enabled = false;
            factorDownContextMenuItem.Visible = factorDownContextMenuItem.Enabled = false;
            factorUpContextMenuItem.Visible = factorUpContextMenuItem.Enabled = false;
            productsContextMenuItem.Visible = productsContextMenuItem.Enabled = false;
            mnuGroupList.Visible = mnuGroupList.Enabled = false;
            factorUpToolButton.Visible = factorUpToolButton.Enabled = false;
            reportFactorsDownToolButton.Visible = reportFactorsDownToolButton.Enabled = false;
            mnuBalanceSheet.Visible = mnuBalanceSheet.Enabled = false;
        }

        //Start Connection
        Utils.OpenConnection();

        // Runs while the items still carry their designer tags; the three help items have their
        // tags cleared only after this pass.
        if (!Common.OnlyUserAccessMenu) ShowUserAccess();
        helpBookMenuItem.Tag = "";
        updateProgramMenuItem.Tag = "";
        contactSupportMenuItem.Tag = "";

        // Evaluated now, while the connection is open; the version is sent only at the end of
        // loading.
        bool isSendVersion = ValdaLor.Classes.Internet.NeedSendVersion();

        if (Common.CheckIsUpdate())
            new HistoryForm { MdiParent = this }.Show();

        bool showReminders = false;
        // Only the presence of an unread reminder matters, so the reader is checked for rows and
        // closed before the next command reuses the same connection.
        OleDbCommand cmdR = new("SELECT * FROM [FTReminder] WHERE [IsRead]=0", Common.Connection);
        OleDbDataReader drR = cmdR.ExecuteReader();
        if (drR.HasRows) showReminders = true;
        drR.Close();
        // Looks up a setting keyed by today's date. When a row exists, the first row's value goes
        // into the progress label; otherwise the label keeps its designer text.
        OleDbCommand cmdMonthEndDate = new("SELECT [Value] FROM [RPSetting] WHERE [Key]=@Key", Common.Connection);
        cmdMonthEndDate.Parameters.AddWithValue("@Key", DateTime.Today);
        drR = cmdMonthEndDate.ExecuteReader();
        if (drR.HasRows)
        {
            drR.Read();
            progressLabel.Text = drR["Value"].ToString();
        }
        drR.Close();
        // Read while the connection is still open. A positive result opens the backup dialog
        // below, -1 shows a toast, and any other value does nothing.
        int checkBackup = Common.BackupState();
        if (AppInfo.AutoCheckUpdates)
        {
            // Any failure while checking for updates is swallowed so that loading continues.
            try
            {
                Utils.CheckUpdates();
            }
            catch { }
        }
        else
            updateProgramMenuItem.Visible = false;

        // Everything after this point runs without the shared connection open.
        Common.Connection.Close();

        if (showReminders)
            new ReminderListForm() { MdiParent = this }.Show();

        // Backup prompts and the toast are skipped entirely in restricted-menu mode.
        if (!Common.OnlyUserAccessMenu)
        {
            if (checkBackup > 0)
            {
                CheckBackupForm frmB = new();
                frmB.ShowDialog();
            }
            else if (checkBackup == -1)
                Common.ShowToast(Common.Feature.Info, "دادگان در دسترس نیست", true);
        }
        if (isSendVersion)
            ValdaLor.Classes.Internet.SendVersion();
        // Exceptions from the hash check are discarded, so a failure here never stops startup.
        try
        {
            SystemHash.CheckHash();
        }
        catch { }

        LogHelper.CheckLogs();
    }
    /// <summary>
    /// Static handlers are attached to both the UI-thread event and the application domain event,
    /// and both end the application after logging.
    /// </summary>
    private static void HandlerExceptionMessage()
    {
        Application.ThreadException += Application_ThreadException;
        AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
    }
    /// <summary>
    /// ExceptionObject is cast directly to Exception before being passed to the shared handler.
    /// </summary>
    private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
    {
        Utils.ExceptionHandler((Exception)e.ExceptionObject);
        Utils.ExitApp();
    }
    /// <summary>
    /// Covers exceptions thrown on the UI thread inside event handlers; the program exits after the
    /// shared handler runs.
    /// </summary>
    private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
    {
        Utils.ExceptionHandler(e.Exception);
        Utils.ExitApp();
    }
    /// <summary>
    /// Replaces the label text with today's Persian date and weekday, dropping any prefix the
    /// designer gave it.
    /// </summary>
    public void ChangeDate()
    {
        timeLabel.Text = Utilities.PersianConvert.ToPersianDateString(DateTime.Today) + "    " + Utilities.PersianConvert.GetDayOfWeekName(DateTime.Today);
    }

    /// <summary>Set the font for all software.</summary>
    public void SetSoftwareFont()
    {
        // The chained assignment gives the status strip, the toolbar and the menu strip the same
        // configured font.
        statusStrip.Font = toolStrip.Font = menuStrip1.Font = Utils.DisplayData.SoftwareFont;
    }

    /// <summary>Set the toolbar image size.</summary>
    public void SetToolbarImageSize()
    {
        // Both arrays are index-aligned with the toolbar items: item i takes imBig[i] or
        // imSmall[i]. A toolbar with more than ten items would run past the arrays.
        Image[] imBig = new Image[] {
            Resources.Person_48, Resources.Product_48, Resources.Factor_Down_48,
            Resources.Factor_Up_48, Resources.Taxpayer_48, Resources.ReportFactorDown_48,
            Resources.ReportFactorUp_48, Resources.Report_48, Resources.Database_48, Resources.Pay_48
        };
        Image[] imSmall = new Image[] {
            Resources.Person_16, Resources.Product_16, Resources.Down_16,
            Resources.Up_16, Resources.Taxpayer_16, Resources.Report_16,
            Resources.Report_16, Resources.Report_16, Resources.Database_16, Resources.Pay_16
        };

        // A setting of 1 selects 16-pixel images beside the text; any other value selects 48-pixel
        // images above it. For example, item 2 gets Down_16 or Factor_Down_48.
        for (int i = 0; i < toolStrip.Items.Count; i++)
            if (Utils.DisplayData.MainToolbarImageSize == 1)
            {
                toolStrip.Items[i].TextImageRelation = TextImageRelation.ImageBeforeText;
                toolStrip.Items[i].Image = imSmall[i];
            }
            else
            {
                toolStrip.Items[i].TextImageRelation = TextImageRelation.ImageAboveText;
                toolStrip.Items[i].Image = imBig[i];
            }
    }

    /// <summary>Set the background for all software.</summary>
    public void SetBackground()
    {
        // The MDI client is found among the form's controls rather than through a designer field.
        // If there were several, the last one would be kept.
        foreach (WF.Control c in Controls.OfType<MdiClient>())
        {
            mdiClient1 = (MdiClient)c;
            mdiClient1.RightToLeft = RightToLeft.No;
            mdiClient1.BackColor = Utils.DisplayData.BackgroundColor;
        }

        // Any failure here is swallowed. A missing image file leaves the background cleared,
        // because BackgroundImage is set to null before the file is loaded.
        try
        {
            BackgroundImageLayout = (ImageLayout)Utils.DisplayData.BackgroundLayoutIndex!;
            BackgroundImage = null;
            // The image file is loaded only when the background index is positive; zero or less
            // keeps the plain color.
            if (Utils.DisplayData.BackgroundIndex > 0)
                BackgroundImage = Image.FromFile(AppInfo.StartupPath + @"\Images\Background.jpg");
        }
        catch { }
    }

    /// <summary>Display menus and Toolstrips items by permissions of user access.</summary>
    private void ShowUserAccess()
    {
        // The last six top-level menus are excluded from the access checks. With ten menus, only
        // indexes 0 to 5 are examined; with six or fewer, none are.
        int menuCnt = menuStrip1.Items.Count - 6;
        // The account with ID 1 keeps every item. Every other account first loses the
        // user-management, group, server and customer items.
        if (User.CurrentUser.ID != 1)
        {
            changeUsersMenuItem.Visible = changeUsersMenuItem.Enabled = false;
            editorPermissionsToolStripMenuItem.Visible = editorPermissionsToolStripMenuItem.Enabled = false;
            customersMenuItem.Visible = customersMenuItem.Enabled = false;
            userGroupToolStripMenuItem1.Visible = userGroupToolStripMenuItem1.Enabled = false;
            mnuPersonGroupList.Visible = mnuPersonGroupList.Enabled = false;
            numberOfCurrentUsersToolStripMenuItem.Visible = numberOfCurrentUsersToolStripMenuItem.Enabled = false;
            customersContextMenuItem.Visible = customersContextMenuItem.Enabled = false;
            serverSettingsToolStripMenuItem.Visible = serverSettingsToolStripMenuItem.Enabled = false;

            // Each access entry whose first TypesEnable flag is set hides every item tagged with
            // its FormTag. An entry with that flag cleared changes nothing.
            foreach (UserAccess a in User.CurrentUser.AccessList!)
            {
                #region Menu
                for (int i = 0; i < menuCnt; i++)
                {
                    ToolStripMenuItem t1 = (ToolStripMenuItem)menuStrip1.Items[i];
                    for (int j = 0; j < t1.DropDownItems.Count; j++)
                    {
                        ToolStripMenuItem t2 = (ToolStripMenuItem)t1.DropDownItems[j];
                        // A null or empty tag never matches, so untagged submenu items stay
                        // visible for everyone.
                        if (t2.Tag != null && t2.Tag.ToString() != "" && t2.Tag.ToString() == a.FormTag && a.TypesEnable![0])
                        {
                            t2.Visible = false;
                            t2.Enabled = false; //به علت حذف کردن دسترسی، نمایشی نداشته باشد
                        }
                    }
                }
                #endregion

                #region ToolBar
                // On the toolbar only the first matching button is hidden per access entry,
                // because of the break.
                for (int i = 0; i < toolStrip.Items.Count; i++)
                {
                    ToolStripButton t3 = (ToolStripButton)toolStrip.Items[i];
                    if (t3.Tag.ToString() == a.FormTag && a.TypesEnable![0])
                    {
                        t3.Visible = false;
                        t3.Enabled = false; //به علت حذف کردن دسترسی، نمایشی نداشته باشد
                        break;
                    }
                }
                #endregion

                #region contextMenu
                // The context menu behaves the same way as the toolbar: one item at most is hidden
                // per access entry.
                for (int i = 0; i < pageContextMenu.Items.Count; i++)
                {
                    ToolStripMenuItem t4 = (ToolStripMenuItem)pageContextMenu.Items[i];
                    if (t4.Tag.ToString() == a.FormTag && a.TypesEnable![0])
                    {
                        t4.Visible = false;
                        t4.Enabled = false; //به علت حذف کردن دسترسی، نمایشی نداشته باشد
                        break;
                    }
                }
                #endregion
            }

            //بررسی دسترسی به فرم همه ابزار
            for (int i = 0; i < menuCnt; i++)
            {
                // A top-level menu is hidden when none of its submenu items other than the "-"
                // entries is still enabled. Enabled, not Visible, decides this.
                ToolStripMenuItem t1 = (ToolStripMenuItem)menuStrip1.Items[i];
                bool show = false;

                for (int j = 0; j < t1.DropDownItems.Count; j++)
                {
                    ToolStripMenuItem t2 = (ToolStripMenuItem)t1.DropDownItems[j];
                    if (t2.Text != "-" && t2.Enabled)
                        show = true;
                }

                if (!show) //اگر همه زیر منو ها ابزار باشند و هیچ دسترسی نداشته باشند که منو نمایش داده نشود
                    t1.Visible = false;
            }

            // The context-menu settings entry mirrors whether the main settings item survived the
            // access checks.
            mnuSettings.Visible = mnuSettings.Enabled = settingsMenuItem.Enabled;
        }
    }

    /// <summary>
    /// Opens the person list as an MDI child, unless an open child named "productF" exists, in
    /// which case that child is activated.
    /// </summary>
    private void Customers_Click(object sender, EventArgs e)
    {
        if (CheckExistsForm("productF"))
        {
            new PersonListForm { MdiParent = this }.Show();
        }
    }

    private void LogoutMenuItem_Click(object sender, EventArgs e)
    {
        // Logging out closes this form.
        Close();
    }

    private void ChangeUsersMenuItem_Click(object sender, EventArgs e)
    {
        if (CheckExistsForm("userF"))
        {
            new UserListForm { MdiParent = this }.Show();
        }
    }

    /// <summary>
    /// Because the dialog is modal rather than an MDI child, the existence check here only looks
    /// for an open MDI child named "aboutF".
    /// </summary>
    private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
    {
        if (CheckExistsForm("aboutF"))
        {
            ValdaLorForm frm = new();
            frm.ShowDialog();
        }
    }

    private void AboutUs_Click(object sender, EventArgs e)
    {
        if (CheckExistsForm("valdaLorF"))
        {
            ValdaLorForm frm = new();
            frm.ShowDialog();
        }
    }

    /// <summary>
    /// The backup window opens modally, so it blocks the main window until it is closed.
    /// </summary>
    private void Database_Click(object sender, EventArgs e)
    {
        if (CheckExistsForm("BackupF"))
        {
            BackupForm frm = new();
            frm.ShowDialog();
        }
    }

    private void restoreToolStripMenuItem_Click(object sender, EventArgs e)
    {
        if (CheckExistsForm("RestoreF"))
        {
            RestoreForm frm = new();
            frm.ShowDialog();
        }
    }

    private void Products_Click(object sender, EventArgs e)
    {
        if (CheckExistsForm("asnafF"))
        {
            new ProductListForm { MdiParent = this }.Show();
        }
    }

    private void personGroupToolStripMenuItem_Click(object sender, EventArgs e)
    {
        if (CheckExistsForm("personGroupF"))
        {
            new GroupListForm { MdiParent = this }.Show();
        }
    }

    /// <summary>
    /// The invoice list is opened for the buy document type only when no child named "factorBuyF"
    /// is already open.
    /// </summary>
    private void FactorDown_Click(object sender, EventArgs e)
    {
        if (CheckExistsForm("factorBuyF"))
        {
            new FactorListForm(DocTypes.BuyFactor) { MdiParent = this }.Show();
        }
    }
}
