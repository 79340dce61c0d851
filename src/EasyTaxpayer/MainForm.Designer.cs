using ValdaLor;
using ValdaLor.AnalogClock;
using ValdaLor.Forms;
using ValdaLor.MdiTabStrip;
using EasyTaxpayer.Properties;
using Newtonsoft.Json;
using Org.BouncyCastle.Math.EC;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.IO.Ports;
using System.Security.Policy;
using System.Windows.Forms;


namespace EasyTaxpayer
{
    /// <summary>
    /// منوی اصلی و مادر
    /// </summary>
    public partial class MainForm : LocalForm
    {
        /// <summary>
        /// Builds the menus, toolbar, status bar, tab strip and clock; controls are added
        /// last-docked-first, so adding menuStrip1 last keeps it outermost, above toolStrip and
        /// tabStrip.
        /// </summary>
        private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
			this.notifyIcon = new NotifyIcon(this.components);
			this.tabStrip = new ValdaLor.MdiTabStrip.MdiTabStrip();
			this.tabContextMenu = new ContextMenuStrip(this.components);
			this.closeWindowMenuItem = new ToolStripMenuItem();
			this.statusStrip = new StatusStrip();
			this.companyCaptionLabel = new ToolStripStatusLabel();
			this.companyNameLabel = new ToolStripStatusLabel();
			this.adminUserLabel = new ToolStripStatusLabel();
			this.userCaptionLabel = new ToolStripStatusLabel();
			this.userNameLabel = new ToolStripStatusLabel();
			this.progressLabel = new ToolStripStatusLabel();
			this.upStatusButton = new ToolStripStatusLabel();
			this.toolStrip = new ToolStrip();
			this.customersToolButton = new ToolStripButton();
			this.productsToolButton = new ToolStripButton();
			this.factorDownToolButton = new ToolStripButton();
			this.factorUpToolButton = new ToolStripButton();
			this.taxpayersToolButton = new ToolStripButton();
			this.reportFactorsDownToolButton = new ToolStripButton();
			this.reportFactorsUpToolButton = new ToolStripButton();
			this.reportToolButton = new ToolStripButton();
			this.databaseToolButton = new ToolStripButton();
			this.paymentsToolButton = new ToolStripButton();
			this.menuStrip1 = new MenuStrip();
			this.assistantMenu = new ToolStripMenuItem();
			this.customersMenuItem = new ToolStripMenuItem();
			this.taxpayersMenuItem = new ToolStripMenuItem();
			this.productsMenuItem = new ToolStripMenuItem();
			this.changeUsersMenuItem = new ToolStripMenuItem();
			this.settingsMenuItem = new ToolStripMenuItem();
			this.lockMenuItem = new ToolStripMenuItem();
			this.logoutMenuItem = new ToolStripMenuItem();
			this.launchMenu = new ToolStripMenuItem();
			this.launchProductsMenuItem = new ToolStripMenuItem();
			this.launchTaxpayersMenuItem = new ToolStripMenuItem();
			this.launchCustomersMenuItem = new ToolStripMenuItem();
			this.launchPayPeriodMenuItem = new ToolStripMenuItem();
			this.factorsMenu = new ToolStripMenuItem();
			this.factorDownMenuItem = new ToolStripMenuItem();
			this.returnFactorDownMenuItem = new ToolStripMenuItem();
			this.factorUpMenuItem = new ToolStripMenuItem();
			this.returnFactorUpMenuItem = new ToolStripMenuItem();
			this.orderMenuItem = new ToolStripMenuItem();
			this.tafsiliDocumentMenuItem = new ToolStripMenuItem();
			this.editTafsiliDocumentMenuItem = new ToolStripMenuItem();
			this.sandboxMenu = new ToolStripMenuItem();
			this.sandboxTaxpayersMenuItem = new ToolStripMenuItem();
			this.sandboxReportFactorDownMenuItem = new ToolStripMenuItem();
			this.sandboxReportFactorUpMenuItem = new ToolStripMenuItem();
			this.servicesMenu = new ToolStripMenuItem();
			this.servicesSettingsMenuItem = new ToolStripMenuItem();
			this.restartServicesMenuItem = new ToolStripMenuItem();
			this.clearServicesMessagesMenuItem = new ToolStripMenuItem();
			this.clearServicesTokenMenuItem = new ToolStripMenuItem();
			this.trialMenu = new ToolStripMenuItem();
			this.trialLoginMenuItem = new ToolStripMenuItem();
			this.checkNewTaxpayerTrialMenuItem = new ToolStripMenuItem();
			this.editTaxpayerTrialMenuItem = new ToolStripMenuItem();
			this.changeProductsSearchTrialMenuItem = new ToolStripMenuItem();
			this.trialSettingsMenuItem = new ToolStripMenuItem();
			this.trialDatabaseUserMenuItem = new ToolStripMenuItem();
			this.reportsMenu = new ToolStripMenuItem();
			this.reportsMenuItem = new ToolStripMenuItem();
			this.reportFactorDownMenuItem = new ToolStripMenuItem();
			this.reportFactorUpMenuItem = new ToolStripMenuItem();
			this.returnReportFactorDownMenuItem = new ToolStripMenuItem();
			this.returnReportFactorUpMenuItem = new ToolStripMenuItem();
			this.incompleteDataReportMenuItem = new ToolStripMenuItem();
			this.groupReportFactorMenuItem = new ToolStripMenuItem();
			this.otherMenu = new ToolStripMenuItem();
			this.contactSupportMenuItem = new ToolStripMenuItem();
			this.timeBoardMenuItem = new ToolStripMenuItem();
			this.smsMenuItem = new ToolStripMenuItem();
			this.calculatorMenuItem = new ToolStripMenuItem();
			this.taxpayerNotificationMenuItem = new ToolStripMenuItem();
			this.systemRequirementsMenuItem = new ToolStripMenuItem();
			this.groupTaxIdMenuItem = new ToolStripMenuItem();
			this.updateProgramMenuItem = new ToolStripMenuItem();
			this.liveMenu = new ToolStripMenuItem();
			this.liveDatabaseMenuItem = new ToolStripMenuItem();
			this.liveCustomersMenuItem = new ToolStripMenuItem();
			this.liveTaxpayersMenuItem = new ToolStripMenuItem();
			this.liveReportFactorDownMenuItem = new ToolStripMenuItem();
			this.liveReportFactorUpMenuItem = new ToolStripMenuItem();
			this.liveChangeUsersMenuItem = new ToolStripMenuItem();
			this.liveReceiptMenuItem = new ToolStripMenuItem();
			this.liveReportsMenuItem = new ToolStripMenuItem();
			this.liveSandboxMenuItem = new ToolStripMenuItem();
			this.dialogMenu = new ToolStripMenuItem();
			this.newDialogMenuItem = new ToolStripMenuItem();
			this.cascadeWindowsMenuItem = new ToolStripMenuItem();
			this.tileVerticalMenuItem = new ToolStripMenuItem();
			this.refreshWindowMenuItem = new ToolStripMenuItem();
			this.helpMenu = new ToolStripMenuItem();
			this.helpBookMenuItem = new ToolStripMenuItem();
			this.aboutUsMenuItem = new ToolStripMenuItem();
			this.contactUsMenuItem = new ToolStripMenuItem();
			this.helpSettingsMenuItem = new ToolStripMenuItem();
			this.backToMainMenuItem = new ToolStripMenuItem();
			this.menuUpButton = new ToolStripMenuItem();
			this.welcomeMenuButton = new ToolStripMenuItem();
			this.customersMenuButton = new ToolStripMenuItem();
			this.taxMenuButton = new ToolStripMenuItem();
			this.pageContextMenu = new ContextMenuStrip(this.components);
			this.customersContextMenuItem = new ToolStripMenuItem();
			this.productsContextMenuItem = new ToolStripMenuItem();
			this.factorDownContextMenuItem = new ToolStripMenuItem();
			this.factorUpContextMenuItem = new ToolStripMenuItem();
			this.taxpayersContextMenuItem = new ToolStripMenuItem();
			this.reportFactorDownContextMenuItem = new ToolStripMenuItem();
			this.reportFactorUpContextMenuItem = new ToolStripMenuItem();
			this.groupReportContextMenuItem = new ToolStripMenuItem();
			this.databaseContextMenuItem = new ToolStripMenuItem();
			this.clock = new Clock();
			this.updateLabel = new ToolStripStatusLabel();
			this.timeLabel = new ToolStripStatusLabel();
			((ISupportInitialize)this.tabStrip).BeginInit();
			this.tabContextMenu.SuspendLayout();
			this.statusStrip.SuspendLayout();
			this.toolStrip.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.pageContextMenu.SuspendLayout();
			base.SuspendLayout();
			this.notifyIcon.Icon = (resources.GetObject("resource.icon") as Icon);
			this.notifyIcon.Text = "Taxpayer";
			this.notifyIcon.Visible = true;
			this.tabStrip.ActiveTabFont = new Font("Microsoft Sans Serif", 8f);
			this.tabStrip.AllowDrop = true;
			this.tabStrip.ContextMenuStrip = this.tabContextMenu;
			this.tabStrip.Dock = DockStyle.Top;
			this.tabStrip.InactiveTabFont = new Font("Microsoft Sans Serif", 8f);
			this.tabStrip.Location = new Point(0, 93);
			this.tabStrip.MdiNewTabImage = null;
			this.tabStrip.MdiWindowState = MdiChildWindowState.Maximized;
			this.tabStrip.MinimumSize = new Size(50, 33);
			this.tabStrip.MouseOverTabFont = new Font("Microsoft Sans Serif", 8f);
			this.tabStrip.Name = "_TabStrip";
			this.tabStrip.NewTabToolTipText = "";
			this.tabStrip.Padding = new Padding(5, 3, 20, 5);
			this.tabStrip.Size = new Size(1074, 35);
			this.tabStrip.TabIndex = 9;
			this.tabStrip.Text = "MdiTabStrip";
			this.tabStrip.Visible = false;
			this.tabStrip.MdiTabAdded += this.TabStrip_MdiTabAdded;
			this.tabStrip.MdiTabRemoved += this.TabStrip_MdiTabRemoved;
			this.tabContextMenu.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.tabContextMenu.Items.AddRange(new ToolStripItem[]
			{
				this.closeWindowMenuItem
			});
			this.tabContextMenu.Name = "contextMenuStrip1";
			this.tabContextMenu.RightToLeft = RightToLeft.Yes;
			this.tabContextMenu.Size = new Size(175, 26);
			this.closeWindowMenuItem.Image = Resources.Cancel_16;
			this.closeWindowMenuItem.Name = "_MdiWindowClose";
			this.closeWindowMenuItem.Size = new Size(174, 22);
			this.closeWindowMenuItem.Tag = "0";
			this.closeWindowMenuItem.Text = "بستن اين صفحه";
			this.closeWindowMenuItem.Click += this.CloseWindowMenuItem_Click;
			this.statusStrip.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.statusStrip.Items.AddRange(new ToolStripItem[]
			{
				this.companyCaptionLabel,
				this.companyNameLabel,
				this.adminUserLabel,
				this.userCaptionLabel,
				this.updateLabel,
				this.timeLabel,
				this.userNameLabel,
				this.progressLabel,
				this.upStatusButton
			});
			this.statusStrip.Location = new Point(0, 390);
			this.statusStrip.Name = "_StatusStrip";
			this.statusStrip.Size = new Size(1074, 22);
			this.statusStrip.TabIndex = 5;
			this.statusStrip.Text = "statusStrip1";
			this.companyCaptionLabel.Name = "_CompnayNameLabel";
			this.companyCaptionLabel.Size = new Size(38, 17);
			this.companyCaptionLabel.Text = "شرکت:";
			this.companyNameLabel.Name = "_CompanyNameLabel";
			this.companyNameLabel.Size = new Size(12, 17);
			this.companyNameLabel.Text = "-";
			this.adminUserLabel.Name = "_UserNameLabel";
			this.adminUserLabel.Size = new Size(80, 17);
			this.adminUserLabel.Text = "کاربر:مدیر شبکه";
			this.adminUserLabel.Visible = false;
			this.userCaptionLabel.Name = "_UserNameLabel";
			this.userCaptionLabel.Size = new Size(37, 17);
			this.userCaptionLabel.Text = "کاربر:";
			this.userNameLabel.ForeColor = Color.Red;
			this.userNameLabel.Name = "_UserNameLabel";
			this.userNameLabel.Size = new Size(0, 17);
			this.progressLabel.Name = "_MainProgressBar";
			this.progressLabel.Size = new Size(956, 17);
			this.progressLabel.Spring = true;
			this.progressLabel.TextAlign = ContentAlignment.MiddleRight;
			this.upStatusButton.Image = Resources.up_1_16;
			this.upStatusButton.Name = "_UpButton";
			this.upStatusButton.Size = new Size(16, 17);
			this.upStatusButton.ToolTipText = "بالا رفتن لیست فاکتورها";
			this.upStatusButton.Click += this.UpStatusButton_Click;
			this.toolStrip.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.toolStrip.ImageScalingSize = new Size(96, 48);
			this.toolStrip.Items.AddRange(new ToolStripItem[]
			{
				this.customersToolButton,
				this.productsToolButton,
				this.factorDownToolButton,
				this.factorUpToolButton,
				this.taxpayersToolButton,
				this.reportFactorsDownToolButton,
				this.reportFactorsUpToolButton,
				this.reportToolButton,
				this.databaseToolButton,
				this.paymentsToolButton
			});
			this.toolStrip.Location = new Point(0, 24);
			this.toolStrip.Name = "_ToolStrip";
			this.toolStrip.Size = new Size(1074, 69);
			this.toolStrip.TabIndex = 3;
			this.toolStrip.Text = "toolStrip1";
			this.customersToolButton.Image = Resources.Person_48;
			this.customersToolButton.ImageScaling = ToolStripItemImageScaling.None;
			this.customersToolButton.ImageTransparentColor = Color.Magenta;
			this.customersToolButton.Name = "_CustomersToolStripButton";
			this.customersToolButton.Size = new Size(60, 66);
			this.customersToolButton.Tag = "0";
			this.customersToolButton.Text = "مشتریان";
			this.customersToolButton.TextImageRelation = TextImageRelation.ImageAboveText;
			this.customersToolButton.Click += this.Customers_Click;
			this.productsToolButton.Image = Resources.Product_48;
			this.productsToolButton.ImageScaling = ToolStripItemImageScaling.None;
			this.productsToolButton.ImageTransparentColor = Color.Magenta;
			this.productsToolButton.Name = "_ProductsToolStripButton";
			this.productsToolButton.Size = new Size(64, 66);
			this.productsToolButton.Tag = "2";
			this.productsToolButton.Text = "کالاها";
			this.productsToolButton.TextImageRelation = TextImageRelation.ImageAboveText;
			this.productsToolButton.Click += this.Products_Click;
			this.factorDownToolButton.Image = Resources.Factor_Down_48;
			this.factorDownToolButton.ImageScaling = ToolStripItemImageScaling.None;
			this.factorDownToolButton.ImageTransparentColor = Color.Magenta;
			this.factorDownToolButton.Name = "_FactorDownToolStripButton";
			this.factorDownToolButton.Size = new Size(74, 66);
			this.factorDownToolButton.Tag = "3";
			this.factorDownToolButton.Text = "فاکتوردریافتی";
			this.factorDownToolButton.TextImageRelation = TextImageRelation.ImageAboveText;
			this.factorDownToolButton.ToolTipText = "فاکتور دریافتی";
			this.factorDownToolButton.Click += this.FactorDown_Click;
			this.factorUpToolButton.Image = Resources.Factor_Up_48;
			this.factorUpToolButton.ImageScaling = ToolStripItemImageScaling.None;
			this.factorUpToolButton.ImageTransparentColor = Color.Magenta;
			this.factorUpToolButton.Name = "_FactorUpToolStripButton";
			this.factorUpToolButton.Size = new Size(81, 66);
			this.factorUpToolButton.Tag = "4";
			this.factorUpToolButton.Text = "فاکتور پرداختی";
			this.factorUpToolButton.TextImageRelation = TextImageRelation.ImageAboveText;
			this.factorUpToolButton.ToolTipText = "فاکتور پرداختی";
			this.factorUpToolButton.Click += this.FactorUp_Click;
			this.taxpayersToolButton.Image = Resources.Taxpayer_48;
			this.taxpayersToolButton.ImageScaling = ToolStripItemImageScaling.None;
			this.taxpayersToolButton.ImageTransparentColor = Color.Magenta;
			this.taxpayersToolButton.Name = "_TaxpayersToolStripButton";
			this.taxpayersToolButton.Size = new Size(102, 66);
			this.taxpayersToolButton.Tag = "5";
			this.taxpayersToolButton.Text = "مودیان مالیات";
			this.taxpayersToolButton.TextImageRelation = TextImageRelation.ImageAboveText;
			this.taxpayersToolButton.ToolTipText = "مودیان مالیات";
			this.taxpayersToolButton.Click += this.Taxpayers_Click;
			this.reportFactorsDownToolButton.Image = Resources.ReportFactorDown_48;
			this.reportFactorsDownToolButton.ImageScaling = ToolStripItemImageScaling.None;
			this.reportFactorsDownToolButton.ImageTransparentColor = Color.Magenta;
			this.reportFactorsDownToolButton.Name = "_ReportFactorsDownToolStripButton";
			this.reportFactorsDownToolButton.Size = new Size(79, 66);
			this.reportFactorsDownToolButton.Tag = "7";
			this.reportFactorsDownToolButton.Text = "گزارش ف دریافتی";
			this.reportFactorsDownToolButton.TextImageRelation = TextImageRelation.ImageAboveText;
			this.reportFactorsDownToolButton.ToolTipText = "گزارش فاکتورهای دریافتی";
			this.reportFactorsDownToolButton.Click += this.ReportFactorsDown_Click;
			this.reportFactorsUpToolButton.Image = Resources.ReportFactorUp_48;
			this.reportFactorsUpToolButton.ImageScaling = ToolStripItemImageScaling.None;
			this.reportFactorsUpToolButton.ImageTransparentColor = Color.Magenta;
			this.reportFactorsUpToolButton.Name = "_ReportFactorsUpToolStripButton";
			this.reportFactorsUpToolButton.Size = new Size(86, 66);
			this.reportFactorsUpToolButton.Tag = "9";
			this.reportFactorsUpToolButton.Text = "گزارش ف پرداختی";
			this.reportFactorsUpToolButton.TextImageRelation = TextImageRelation.ImageAboveText;
			this.reportFactorsUpToolButton.ToolTipText = "گزارش فاکتورهای پرداختی";
			this.reportFactorsUpToolButton.Click += this.ReportFactorsUp_Click;
			this.reportToolButton.Image = Resources.Report_48;
			this.reportToolButton.ImageScaling = ToolStripItemImageScaling.None;
			this.reportToolButton.ImageTransparentColor = Color.Magenta;
			this.reportToolButton.Name = "_ReportToolStripButton";
			this.reportToolButton.Size = new Size(120, 66);
			this.reportToolButton.Tag = "11";
			this.reportToolButton.Text = "گزارش های مالیاتی";
			this.reportToolButton.TextImageRelation = TextImageRelation.ImageAboveText;
			this.reportToolButton.ToolTipText = "گزارش های مالیاتی";
			this.reportToolButton.Click += this.GroupReport_Click;
			this.databaseToolButton.Image = Resources.Database_48;
			this.databaseToolButton.ImageScaling = ToolStripItemImageScaling.None;
			this.databaseToolButton.ImageTransparentColor = Color.Magenta;
			this.databaseToolButton.Name = "_DatabaseToolStripButton";
			this.databaseToolButton.Size = new Size(76, 66);
			this.databaseToolButton.Tag = "Database";
			this.databaseToolButton.Text = "پشتیبانگیری";
			this.databaseToolButton.TextImageRelation = TextImageRelation.ImageAboveText;
			this.databaseToolButton.Click += this.Database_Click;
			this.paymentsToolButton.Image = Resources.Pay_48;
			this.paymentsToolButton.ImageScaling = ToolStripItemImageScaling.None;
			this.paymentsToolButton.ImageTransparentColor = Color.Magenta;
			this.paymentsToolButton.Name = "_PaymentsToolStripButton";
			this.paymentsToolButton.Size = new Size(86, 66);
			this.paymentsToolButton.Tag = "";
			this.paymentsToolButton.Text = "سامانه مودیان";
			this.paymentsToolButton.TextImageRelation = TextImageRelation.ImageAboveText;
			this.paymentsToolButton.Click += this.Payments_Click;
			this.menuStrip1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.menuStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.assistantMenu,
				this.launchMenu,
				this.factorsMenu,
				this.sandboxMenu,
				this.servicesMenu,
				this.trialMenu,
				this.reportsMenu,
				this.otherMenu,
				this.liveMenu,
				this.dialogMenu,
				this.helpMenu,
				this.menuUpButton,
				this.welcomeMenuButton,
				this.customersMenuButton,
				this.taxMenuButton
			});
			this.menuStrip1.Location = new Point(0, 0);
			this.menuStrip1.Name = "_MenuStrip";
			this.menuStrip1.Size = new Size(1074, 24);
			this.menuStrip1.TabIndex = 1;
			this.menuStrip1.Text = "MenuStrip";
			this.assistantMenu.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.customersMenuItem,
				this.taxpayersMenuItem,
				this.productsMenuItem,
				this.changeUsersMenuItem,
				this.settingsMenuItem,
				this.lockMenuItem,
				this.logoutMenuItem
			});
			this.assistantMenu.Name = "_AssistantMenu";
			this.assistantMenu.Size = new Size(50, 20);
			this.assistantMenu.Text = "دستیار";
			this.customersMenuItem.Image = Resources.Person_16;
			this.customersMenuItem.Name = "_CustomersMenuItem";
			this.customersMenuItem.Size = new Size(177, 22);
			this.customersMenuItem.Tag = "0";
			this.customersMenuItem.Text = "مشتریان";
			this.customersMenuItem.Click += this.Customers_Click;
			this.taxpayersMenuItem.Name = "_TaxpayersMenuItem";
			this.taxpayersMenuItem.Size = new Size(177, 22);
			this.taxpayersMenuItem.Tag = "1";
			this.taxpayersMenuItem.Text = "مودیان مالیات";
			this.taxpayersMenuItem.Click += this.TaxpayersMenuItem_Click;
			this.productsMenuItem.Image = Resources.Product_16;
			this.productsMenuItem.Name = "_ProductsMenuItem";
			this.productsMenuItem.Size = new Size(177, 22);
			this.productsMenuItem.Tag = "2";
			this.productsMenuItem.Text = "کالاها";
			this.productsMenuItem.Click += this.ProductsMenuItem_Click;
			this.changeUsersMenuItem.Image = Resources.user16;
			this.changeUsersMenuItem.Name = "_ChangeUsersMenuItem";
			this.changeUsersMenuItem.Size = new Size(177, 22);
			this.changeUsersMenuItem.Text = "کاربران";
			this.changeUsersMenuItem.Click += this.ChangeUsersMenuItem_Click;
			this.settingsMenuItem.Name = "_SettingsMenuItem";
			this.settingsMenuItem.Size = new Size(177, 22);
			this.settingsMenuItem.Text = "تنظیمات نرم افزار";
			this.settingsMenuItem.Click += this.SettingsMenuItem_Click;
			this.lockMenuItem.Name = "_LockMenuItem";
			this.lockMenuItem.ShortcutKeys = Keys.F3 | Keys.Alt;
			this.lockMenuItem.Size = new Size(177, 22);
			this.lockMenuItem.Text = "قفل کردن برنامه";
			this.lockMenuItem.Click += this.LockMenuItem_Click;
			this.logoutMenuItem.Image = Resources.logout16;
			this.logoutMenuItem.Name = "_LogoutMenuItem";
			this.logoutMenuItem.ShortcutKeys = Keys.F4 | Keys.Alt;
			this.logoutMenuItem.Size = new Size(177, 22);
			this.logoutMenuItem.Text = "خروج از برنامه";
			this.logoutMenuItem.Click += this.LogoutMenuItem_Click;
			this.launchMenu.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.launchProductsMenuItem,
				this.launchTaxpayersMenuItem,
				this.launchCustomersMenuItem,
				this.launchPayPeriodMenuItem
			});
			this.launchMenu.Name = "_LaunchMenu";
			this.launchMenu.Size = new Size(96, 20);
			this.launchMenu.Text = "اجرای نرم افزار";
			this.launchProductsMenuItem.Image = Resources.Product_16;
			this.launchProductsMenuItem.Name = "_ProductsMenuItemMasterMenu";
			this.launchProductsMenuItem.Size = new Size(136, 22);
			this.launchProductsMenuItem.Tag = "2";
			this.launchProductsMenuItem.Text = "کالاها";
			this.launchProductsMenuItem.Click += this.LaunchProductsMenuItem_Click;
			this.launchTaxpayersMenuItem.Name = "_TaxpayersMenuItemMasterMenu";
			this.launchTaxpayersMenuItem.Size = new Size(136, 22);
			this.launchTaxpayersMenuItem.Tag = "5";
			this.launchTaxpayersMenuItem.Text = "مودیان مالیات";
			this.launchTaxpayersMenuItem.Click += this.LaunchTaxpayersMenuItem_Click;
			this.launchCustomersMenuItem.Name = "_CustomersMenuItemMasterMenu";
			this.launchCustomersMenuItem.Size = new Size(136, 22);
			this.launchCustomersMenuItem.Tag = "0";
			this.launchCustomersMenuItem.Text = "مشتریان";
			this.launchCustomersMenuItem.Click += this.Customers_Click;
			this.launchPayPeriodMenuItem.Name = "_PayPeriodMenuItemMasterMenu";
			this.launchPayPeriodMenuItem.Size = new Size(136, 22);
			this.launchPayPeriodMenuItem.Tag = "10";
			this.launchPayPeriodMenuItem.Text = "سال جاری";
			this.launchPayPeriodMenuItem.Click += this.LaunchPayPeriodMenuItem_Click;
			this.factorsMenu.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.factorDownMenuItem,
				this.returnFactorDownMenuItem,
				this.factorUpMenuItem,
				this.returnFactorUpMenuItem,
				this.orderMenuItem,
				this.tafsiliDocumentMenuItem,
				this.editTafsiliDocumentMenuItem
			});
			this.factorsMenu.Name = "_FactorsToolStripMenuItem";
			this.factorsMenu.Size = new Size(59, 20);
			this.factorsMenu.Text = "فاکتور";
			this.factorDownMenuItem.Image = Resources.Down_16;
			this.factorDownMenuItem.Name = "_FactorDownMenuItem";
			this.factorDownMenuItem.ShortcutKeys = Keys.F2;
			this.factorDownMenuItem.Size = new Size(211, 22);
			this.factorDownMenuItem.Tag = "3";
			this.factorDownMenuItem.Text = "فاکتوردریافتی";
			this.factorDownMenuItem.Click += this.FactorDown_Click;
			this.returnFactorDownMenuItem.Image = Resources.UpOrange_16;
			this.returnFactorDownMenuItem.Name = "_ReturnFactorDownMenuItem";
			this.returnFactorDownMenuItem.ShortcutKeys = Keys.F3;
			this.returnFactorDownMenuItem.Size = new Size(211, 22);
			this.returnFactorDownMenuItem.Tag = "9";
			this.returnFactorDownMenuItem.Text = "مرجوعی خرید";
			this.returnFactorDownMenuItem.Click += this.ReturnFactorDownMenuItem_Click;
			this.factorUpMenuItem.Image = Resources.Up_16;
			this.factorUpMenuItem.Name = "_FactorUpMenuItem";
			this.factorUpMenuItem.ShortcutKeys = Keys.F4;
			this.factorUpMenuItem.Size = new Size(211, 22);
			this.factorUpMenuItem.Tag = "4";
			this.factorUpMenuItem.Text = "فاکتورپرداختی";
			this.factorUpMenuItem.Click += this.FactorUp_Click;
			this.returnFactorUpMenuItem.Name = "_ReturnFactorUpMenuItem";
			this.returnFactorUpMenuItem.Size = new Size(211, 22);
			this.returnFactorUpMenuItem.Tag = "8";
			this.returnFactorUpMenuItem.Text = "مرجوعی فروش";
			this.returnFactorUpMenuItem.Click += this.ReturnFactorUpMenuItem_Click;
			this.orderMenuItem.Name = "_OrderMenuItem";
			this.orderMenuItem.Size = new Size(211, 22);
			this.orderMenuItem.Tag = "13";
			this.orderMenuItem.Text = "پیش فاکتور";
			this.orderMenuItem.Click += this.OrderMenuItem_Click;
			this.tafsiliDocumentMenuItem.Image = Resources.BarcodeCircle_16;
			this.tafsiliDocumentMenuItem.Name = "_TafsiliDatabase";
			this.tafsiliDocumentMenuItem.ShortcutKeys = Keys.F6;
			this.tafsiliDocumentMenuItem.Size = new Size(211, 22);
			this.tafsiliDocumentMenuItem.Tag = "12";
			this.tafsiliDocumentMenuItem.Text = "سند تفصیلی اشخاص(انتقالی)";
			this.tafsiliDocumentMenuItem.Click += this.TafsiliDocumentMenuItem_Click;
			this.editTafsiliDocumentMenuItem.Name = "_EditTafsiliDatabase";
			this.editTafsiliDocumentMenuItem.ShortcutKeys = (Keys.Control | Keys.F6);
			this.editTafsiliDocumentMenuItem.Size = new Size(211, 22);
			this.editTafsiliDocumentMenuItem.Tag = "Database";
			this.editTafsiliDocumentMenuItem.Text = "ویرایش سند تفصیلی اشخاص";
			this.editTafsiliDocumentMenuItem.Click += this.EditTafsiliDocumentMenuItem_Click;
			this.sandboxMenu.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.sandboxTaxpayersMenuItem,
				this.sandboxReportFactorDownMenuItem,
				this.sandboxReportFactorUpMenuItem
			});
			this.sandboxMenu.Name = "_SandboxMenu";
			this.sandboxMenu.Size = new Size(51, 20);
			this.sandboxMenu.Text = "محیط";
			this.sandboxTaxpayersMenuItem.Image = Resources.Taxpayer_16;
			this.sandboxTaxpayersMenuItem.Name = "_TaxpayersSandboxMenuItem";
			this.sandboxTaxpayersMenuItem.ShortcutKeys = (Keys.F4 | Keys.Control);
			this.sandboxTaxpayersMenuItem.Size = new Size(211, 22);
			this.sandboxTaxpayersMenuItem.Tag = "5";
			this.sandboxTaxpayersMenuItem.Text = "مودیان مالیات";
			this.sandboxTaxpayersMenuItem.Click += this.Taxpayers_Click;
			this.sandboxReportFactorDownMenuItem.Name = "_ReportFactorDownSandboxMenuItem";
			this.sandboxReportFactorDownMenuItem.Size = new Size(211, 22);
			this.sandboxReportFactorDownMenuItem.Tag = "7";
			this.sandboxReportFactorDownMenuItem.Text = "گزارش فاکتورهای دریافتی";
			this.sandboxReportFactorDownMenuItem.Click += this.SandboxReportFactorDownMenuItem_Click;
			this.sandboxReportFactorUpMenuItem.Name = "_ReportFactorUpSandboxMenuItem";
			this.sandboxReportFactorUpMenuItem.Size = new Size(211, 22);
			this.sandboxReportFactorUpMenuItem.Tag = "9";
			this.sandboxReportFactorUpMenuItem.Text = "گزارش فاکتورهای پرداختی";
			this.sandboxReportFactorUpMenuItem.Click += this.SandboxReportFactorUpMenuItem_Click;
			this.servicesMenu.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.servicesSettingsMenuItem,
				this.restartServicesMenuItem,
				this.clearServicesMessagesMenuItem,
				this.clearServicesTokenMenuItem
			});
			this.servicesMenu.Name = "_ServicesMenu";
			this.servicesMenu.Size = new Size(59, 20);
			this.servicesMenu.Tag = "Database";
			this.servicesMenu.Text = "سرویس";
			this.servicesSettingsMenuItem.Image = Resources.Settings_16;
			this.servicesSettingsMenuItem.Name = "_ServicesSettingsMenuItem";
			this.servicesSettingsMenuItem.Size = new Size(201, 22);
			this.servicesSettingsMenuItem.Tag = "10";
			this.servicesSettingsMenuItem.Text = "تنظیمات سرویس دائمی";
			this.servicesSettingsMenuItem.Click += this.ServicesSettings_Click;
			this.restartServicesMenuItem.Name = "_RestartServicesMenuItem";
			this.restartServicesMenuItem.Size = new Size(201, 22);
			this.restartServicesMenuItem.Tag = "Database";
			this.restartServicesMenuItem.Text = "راه اندازی مجدد سرویس دائمی";
			this.restartServicesMenuItem.Click += this.RestartServicesMenuItem_Click;
			this.clearServicesMessagesMenuItem.Name = "_ClearServicesMessagesAndErrorsMenuItem";
			this.clearServicesMessagesMenuItem.Size = new Size(201, 22);
			this.clearServicesMessagesMenuItem.Tag = "Database";
			this.clearServicesMessagesMenuItem.Text = "حذف پیام و خطای سرویس دائمی";
			this.clearServicesMessagesMenuItem.Click += this.ClearServicesMessagesMenuItem_Click;
			this.clearServicesTokenMenuItem.Name = "_ClearApiTokenServicesMenuItem";
			this.clearServicesTokenMenuItem.Size = new Size(201, 22);
			this.clearServicesTokenMenuItem.Tag = "Database";
			this.clearServicesTokenMenuItem.Text = "حذف توکن سرویس دائمی";
			this.clearServicesTokenMenuItem.Click += this.ClearServicesTokenMenuItem_Click;
			this.trialMenu.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.trialLoginMenuItem,
				this.checkNewTaxpayerTrialMenuItem,
				this.editTaxpayerTrialMenuItem,
				this.changeProductsSearchTrialMenuItem,
				this.trialSettingsMenuItem,
				this.trialDatabaseUserMenuItem
			});
			this.trialMenu.Name = "_TrialMenu";
			this.trialMenu.Size = new Size(84, 20);
			this.trialMenu.Text = "مرحله آزمایشی";
			this.trialLoginMenuItem.Image = Resources.Report_16;
			this.trialLoginMenuItem.Name = "_TrialLoginMenuItem";
			this.trialLoginMenuItem.Size = new Size(186, 22);
			this.trialLoginMenuItem.Tag = "11";
			this.trialLoginMenuItem.Text = "ورود به مرحله آزمایشی";
			this.trialLoginMenuItem.Click += this.TrialLoginMenuItem_Click;
			this.checkNewTaxpayerTrialMenuItem.Name = "_CheckNewTaxpayerTrailMenuItem";
			this.checkNewTaxpayerTrialMenuItem.Size = new Size(186, 22);
			this.checkNewTaxpayerTrialMenuItem.Tag = "1";
			this.checkNewTaxpayerTrialMenuItem.Text = "استعلام مودیان جدید";
			this.checkNewTaxpayerTrialMenuItem.Click += this.CheckNewTaxpayerTrialMenuItem_Click;
			this.editTaxpayerTrialMenuItem.Name = "_EditTaxpayerTrailMenuItem";
			this.editTaxpayerTrialMenuItem.Size = new Size(186, 22);
			this.editTaxpayerTrialMenuItem.Tag = "5";
			this.editTaxpayerTrialMenuItem.Text = "وضعیت مودیان جدید";
			this.editTaxpayerTrialMenuItem.Click += this.EditTaxpayerTrialMenuItem_Click;
			this.changeProductsSearchTrialMenuItem.Name = "_ChangeProductsTrialSearchMenuItem";
			this.changeProductsSearchTrialMenuItem.Size = new Size(186, 22);
			this.changeProductsSearchTrialMenuItem.Tag = "2";
			this.changeProductsSearchTrialMenuItem.Text = "تغییر نوع جستجوی کالاها";
			this.changeProductsSearchTrialMenuItem.Click += this.ChangeProductsSearchTrialMenuItem_Click;
			this.trialSettingsMenuItem.Name = "_SettingsTrialMenuItem";
			this.trialSettingsMenuItem.Size = new Size(186, 22);
			this.trialSettingsMenuItem.Tag = "10";
			this.trialSettingsMenuItem.Text = "تنظیمات سرویس موقت";
			this.trialSettingsMenuItem.Click += this.TrialSettingsMenuItem_Click;
			this.trialDatabaseUserMenuItem.Name = "_ChangeDatabaseUserTrialMenuItem";
			this.trialDatabaseUserMenuItem.Size = new Size(186, 22);
			this.trialDatabaseUserMenuItem.Tag = "Database";
			this.trialDatabaseUserMenuItem.Text = "ورود به تنظیمات حساب سرویس";
			this.trialDatabaseUserMenuItem.Click += this.TrialDatabaseUserMenuItem_Click;
			this.reportsMenu.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.reportsMenuItem,
				this.reportFactorDownMenuItem,
				this.reportFactorUpMenuItem,
				this.returnReportFactorDownMenuItem,
				this.returnReportFactorUpMenuItem,
				this.incompleteDataReportMenuItem,
				this.groupReportFactorMenuItem
			});
			this.reportsMenu.Name = "_ReportsTrialMenu";
			this.reportsMenu.Size = new Size(95, 20);
			this.reportsMenu.Text = "گزارشات مودیان";
			this.reportsMenuItem.Image = Resources.Report_16;
			this.reportsMenuItem.Name = "_ReportTrialMenuItem";
			this.reportsMenuItem.ShortcutKeys = Keys.F7;
			this.reportsMenuItem.Size = new Size(248, 22);
			this.reportsMenuItem.Tag = "Database";
			this.reportsMenuItem.Text = "گزارشات مودیان";
			this.reportsMenuItem.Click += this.ReportFactorsDown_Click;
			this.reportFactorDownMenuItem.Name = "_ReportFactorDownTrialMenuItem";
			this.reportFactorDownMenuItem.ShortcutKeys = Keys.F8;
			this.reportFactorDownMenuItem.Size = new Size(248, 22);
			this.reportFactorDownMenuItem.Tag = "7";
			this.reportFactorDownMenuItem.Text = "گزارش فاکتوردریافتی مودیان";
			this.reportFactorDownMenuItem.Click += this.ReportFactorsDown_Click;
			this.reportFactorUpMenuItem.Name = "_ReportFactorUpTrialMenuItem";
			this.reportFactorUpMenuItem.Size = new Size(248, 22);
			this.reportFactorUpMenuItem.Tag = "9";
			this.reportFactorUpMenuItem.Text = "گزارش فاکتورپرداختی مودیان";
			this.reportFactorUpMenuItem.Click += this.ReportFactorUpMenuItem_Click;
			this.returnReportFactorDownMenuItem.Name = "_ReturnReportFactorDownMenuItem";
			this.returnReportFactorDownMenuItem.Size = new Size(248, 22);
			this.returnReportFactorDownMenuItem.Tag = "Database";
			this.returnReportFactorDownMenuItem.Text = "گزارش مرجوعی فاکتور دریافتی";
			this.returnReportFactorDownMenuItem.Click += this.ReturnReportFactorDownMenuItem_Click;
			this.returnReportFactorUpMenuItem.Name = "_ReturnReportFactorUpMenuItem";
			this.returnReportFactorUpMenuItem.Size = new Size(248, 22);
			this.returnReportFactorUpMenuItem.Tag = "Database";
			this.returnReportFactorUpMenuItem.Text = "گزارش مرجوعی فاکتور پرداختی";
			this.returnReportFactorUpMenuItem.Click += this.ReturnReportFactorUpMenuItem_Click;
			this.incompleteDataReportMenuItem.Name = "_IncompleteDatasReportFactorsTrialMenuItem";
			this.incompleteDataReportMenuItem.Size = new Size(248, 22);
			this.incompleteDataReportMenuItem.Tag = "5";
			this.incompleteDataReportMenuItem.Text = "گزارش ناقص بودن اطلاعات";
			this.incompleteDataReportMenuItem.Click += this.IncompleteDataReportMenuItem_Click;
			this.groupReportFactorMenuItem.Name = "_GroupReportFactorTrialMenuItem";
			this.groupReportFactorMenuItem.ShortcutKeys = (Keys.Control | Keys.F8);
			this.groupReportFactorMenuItem.Size = new Size(248, 22);
			this.groupReportFactorMenuItem.Tag = "10";
			this.groupReportFactorMenuItem.Text = "گزارش گروهی فاکتورمودیان";
			this.groupReportFactorMenuItem.Click += this.GroupReport_Click;
			this.otherMenu.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.contactSupportMenuItem,
				this.timeBoardMenuItem,
				this.smsMenuItem,
				this.calculatorMenuItem,
				this.taxpayerNotificationMenuItem,
				this.systemRequirementsMenuItem,
				this.groupTaxIdMenuItem,
				this.updateProgramMenuItem
			});
			this.otherMenu.Name = "_OtherToolStripMenuItem";
			this.otherMenu.Size = new Size(55, 20);
			this.otherMenu.Text = "دیگر";
			this.contactSupportMenuItem.Image = Resources.Phone_16;
			this.contactSupportMenuItem.Name = "_ContactUsMenuItem";
			this.contactSupportMenuItem.Size = new Size(201, 22);
			this.contactSupportMenuItem.Tag = "13";
			this.contactSupportMenuItem.Text = "تماس با پشتیبانی";
			this.contactSupportMenuItem.Click += this.ContactSupportMenuItem_Click;
			this.timeBoardMenuItem.Image = Resources.time_16;
			this.timeBoardMenuItem.Name = "_TimeBoardMenuItem";
			this.timeBoardMenuItem.Size = new Size(201, 22);
			this.timeBoardMenuItem.Tag = "14";
			this.timeBoardMenuItem.Text = "کارتخوان پرداختی";
			this.timeBoardMenuItem.Click += this.TimeBoardMenuItem_Click;
			this.smsMenuItem.Image = Resources.SMS_16;
			this.smsMenuItem.Name = "_SMSMenuItem";
			this.smsMenuItem.Size = new Size(201, 22);
			this.smsMenuItem.Tag = "9";
			this.smsMenuItem.Text = "سامانه پیامک";
			this.smsMenuItem.Click += this.SmsMenuItem_Click;
			this.calculatorMenuItem.Image = Resources.calc_16;
			this.calculatorMenuItem.Name = "_CalcMenuItem";
			this.calculatorMenuItem.Size = new Size(201, 22);
			this.calculatorMenuItem.Tag = "3";
			this.calculatorMenuItem.Text = "ماشین حساب";
			this.calculatorMenuItem.Click += this.CalculatorMenuItem_Click;
			this.taxpayerNotificationMenuItem.Image = Resources.Taxpayer_16;
			this.taxpayerNotificationMenuItem.Name = "_TaxpayerNotificationMenu";
			this.taxpayerNotificationMenuItem.Size = new Size(201, 22);
			this.taxpayerNotificationMenuItem.Tag = "5";
			this.taxpayerNotificationMenuItem.Text = "آگاهی های عمومی مالیاتی";
			this.taxpayerNotificationMenuItem.Click += this.TaxpayerNotificationMenuItem_Click;
			this.systemRequirementsMenuItem.Image = Resources.tools_16;
			this.systemRequirementsMenuItem.Name = "_SystemRequirementsMenuItem";
			this.systemRequirementsMenuItem.Size = new Size(201, 22);
			this.systemRequirementsMenuItem.Tag = "6";
			this.systemRequirementsMenuItem.Text = "الزامات سمانه مودیان";
			this.systemRequirementsMenuItem.Click += this.SystemRequirementsMenuItem_Click;
			this.groupTaxIdMenuItem.Image = Resources.Down_16;
			this.groupTaxIdMenuItem.Name = "_GroupTAXIDMenuItem";
			this.groupTaxIdMenuItem.Size = new Size(201, 22);
			this.groupTaxIdMenuItem.Tag = "12";
			this.groupTaxIdMenuItem.Text = "کپی کردن حافظه توکن";
			this.groupTaxIdMenuItem.Click += this.GroupTaxIdMenuItem_Click;
			this.updateProgramMenuItem.Image = Resources.GameClub_16;
			this.updateProgramMenuItem.Name = "_UpdateProgramsMenu";
			this.updateProgramMenuItem.Size = new Size(201, 22);
			this.updateProgramMenuItem.Tag = "22";
			this.updateProgramMenuItem.Text = "بروز رسانی برنامه";
			this.updateProgramMenuItem.Click += this.UpdateProgramMenuItem_Click;
			this.liveMenu.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.liveDatabaseMenuItem,
				this.liveCustomersMenuItem,
				this.liveTaxpayersMenuItem,
				this.liveReportFactorDownMenuItem,
				this.liveReportFactorUpMenuItem,
				this.liveChangeUsersMenuItem,
				this.liveReceiptMenuItem,
				this.liveReportsMenuItem,
				this.liveSandboxMenuItem
			});
			this.liveMenu.Name = "_LiveMenu";
			this.liveMenu.Size = new Size(66, 20);
			this.liveMenu.Text = "محیط اصلی";
			this.liveDatabaseMenuItem.Image = Resources.Database_16;
			this.liveDatabaseMenuItem.Name = "_DatabaseLiveMenuItem";
			this.liveDatabaseMenuItem.Size = new Size(195, 22);
			this.liveDatabaseMenuItem.Tag = "Database";
			this.liveDatabaseMenuItem.Text = "پشتیبانگیری";
			this.liveDatabaseMenuItem.Click += this.Database_Click;
			this.liveCustomersMenuItem.Name = "_CustomersLiveMenuItem";
			this.liveCustomersMenuItem.Size = new Size(195, 22);
			this.liveCustomersMenuItem.Tag = "0";
			this.liveCustomersMenuItem.Text = "مشتریان";
			this.liveCustomersMenuItem.Click += this.LiveCustomersMenuItem_Click;
			this.liveTaxpayersMenuItem.Name = "_TaxpayersLiveMenuItem";
			this.liveTaxpayersMenuItem.Size = new Size(195, 22);
			this.liveTaxpayersMenuItem.Tag = "5";
			this.liveTaxpayersMenuItem.Text = "مودیان مالیات";
			this.liveTaxpayersMenuItem.Click += this.LiveTaxpayersMenuItem_Click;
			this.liveReportFactorDownMenuItem.Name = "_ReportFactorDownLiveMenuItem";
			this.liveReportFactorDownMenuItem.Size = new Size(195, 22);
			this.liveReportFactorDownMenuItem.Text = "گزارش فاکتورهای دریافتی";
			this.liveReportFactorDownMenuItem.Click += this.LiveReportFactorDownMenuItem_Click;
			this.liveReportFactorUpMenuItem.Name = "_ReportFactorUpLiveMenuItem";
			this.liveReportFactorUpMenuItem.Size = new Size(195, 22);
			this.liveReportFactorUpMenuItem.Text = "گزارش فاکتورهای پرداختی";
			this.liveReportFactorUpMenuItem.Click += this.LiveReportFactorUpMenuItem_Click;
			this.liveChangeUsersMenuItem.Name = "_ChangeUsersLiveMenuItem";
			this.liveChangeUsersMenuItem.Size = new Size(195, 22);
			this.liveChangeUsersMenuItem.Text = "تغییر کاربر";
			this.liveChangeUsersMenuItem.Click += this.LiveChangeUsersMenuItem_Click;
			this.liveReceiptMenuItem.Name = "_ReceiptLiveMenuItem";
			this.liveReceiptMenuItem.Size = new Size(195, 22);
			this.liveReceiptMenuItem.Tag = "7";
			this.liveReceiptMenuItem.Text = "رسید دریافتی";
			this.liveReceiptMenuItem.Click += this.LiveReceiptMenuItem_Click;
			this.liveReportsMenuItem.Image = Resources.Report_16;
			this.liveReportsMenuItem.Name = "_ReportsLiveMenuItem";
			this.liveReportsMenuItem.Size = new Size(195, 22);
			this.liveReportsMenuItem.Text = "گزارشات مالیاتی";
			this.liveReportsMenuItem.Click += this.LiveReportsMenuItem_Click;
			this.liveSandboxMenuItem.Name = "_SandboxToolStripMenuItem";
			this.liveSandboxMenuItem.Size = new Size(195, 22);
			this.liveSandboxMenuItem.Text = "ورود به محیط آزمایشگاهی ";
			this.liveSandboxMenuItem.Click += this.LiveSandboxMenuItem_Click;
			this.dialogMenu.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.newDialogMenuItem,
				this.cascadeWindowsMenuItem,
				this.tileVerticalMenuItem,
				this.refreshWindowMenuItem
			});
			this.dialogMenu.Name = "_DialogMenu";
			this.dialogMenu.Size = new Size(49, 20);
			this.dialogMenu.Text = "پنجره";
			this.newDialogMenuItem.Image = Resources.Pdf_16;
			this.newDialogMenuItem.Name = "_DialogNewMenuItem";
			this.newDialogMenuItem.ShortcutKeys = Keys.F1;
			this.newDialogMenuItem.Size = new Size(192, 22);
			this.newDialogMenuItem.Text = "نمایش پنجره جدید";
			this.newDialogMenuItem.Click += this.NewDialogMenuItem_Click;
			this.cascadeWindowsMenuItem.Name = "_WindowCascadeMenuItem";
			this.cascadeWindowsMenuItem.Size = new Size(192, 22);
			this.cascadeWindowsMenuItem.Text = "پنجره ها بصورت آبشاری";
			this.cascadeWindowsMenuItem.Click += this.CascadeWindowsMenuItem_Click;
			this.tileVerticalMenuItem.Name = "_WindowTileVerticalMenuItem";
			this.tileVerticalMenuItem.Size = new Size(192, 22);
			this.tileVerticalMenuItem.Text = "صفحات بصورت عمودی";
			this.tileVerticalMenuItem.Click += this.TileVerticalMenuItem_Click;
			this.refreshWindowMenuItem.Image = Resources.Refresh_16;
			this.refreshWindowMenuItem.Name = "_RefreshWindowMenuItem";
			this.refreshWindowMenuItem.Size = new Size(192, 22);
			this.refreshWindowMenuItem.Text = "تازه سازی پنجره فعال";
			this.refreshWindowMenuItem.Click += this.RefreshWindowMenuItem_Click;
			this.helpMenu.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.helpBookMenuItem,
				this.aboutUsMenuItem,
				this.contactUsMenuItem,
				this.helpSettingsMenuItem,
				this.backToMainMenuItem
			});
			this.helpMenu.Name = "_WindowMenu";
			this.helpMenu.Size = new Size(60, 20);
			this.helpMenu.Text = "راهنما";
			this.helpBookMenuItem.Image = Resources.Taxpayer_16;
			this.helpBookMenuItem.Name = "_HelpTaxpayerMenuItem";
			this.helpBookMenuItem.Size = new Size(183, 22);
			this.helpBookMenuItem.Text = "مشاهده کتاب راهنما";
			this.helpBookMenuItem.Click += this.HelpBookMenuItem_Click;
			this.aboutUsMenuItem.Name = "_AboutUsMenuItem";
			this.aboutUsMenuItem.Size = new Size(183, 22);
			this.aboutUsMenuItem.Text = "در مورد ما";
			this.aboutUsMenuItem.Click += this.AboutUs_Click;
			this.contactUsMenuItem.Name = "_ContactUsMenuItemHelpMenu";
			this.contactUsMenuItem.Size = new Size(183, 22);
			this.contactUsMenuItem.Text = "تماس با ما";
			this.contactUsMenuItem.Click += this.ContactUsMenuItem_Click;
			this.helpSettingsMenuItem.Name = "_SettingsHelpMenuItem";
			this.helpSettingsMenuItem.Size = new Size(183, 22);
			this.helpSettingsMenuItem.Text = "تنظیمات نرم افزار";
			this.helpSettingsMenuItem.Click += this.HelpSettingsMenuItem_Click;
			this.backToMainMenuItem.Image = Resources.Logo_16;
			this.backToMainMenuItem.Name = "_DatabaseMenuItemAdminHelpMenu";
			this.backToMainMenuItem.Size = new Size(183, 22);
			this.backToMainMenuItem.Text = "بازگشت به مادر";
			this.backToMainMenuItem.Click += this.BackToMainMenuItem_Click;
			this.menuUpButton.Alignment = ToolStripItemAlignment.Right;
			this.menuUpButton.Image = Resources.up_1_16;
			this.menuUpButton.Name = "_MenuUpButton";
			this.menuUpButton.Size = new Size(28, 20);
			this.menuUpButton.Click += this.MenuUpButton_Click;
			this.welcomeMenuButton.Alignment = ToolStripItemAlignment.Right;
			this.welcomeMenuButton.Image = Resources.SiteBlue_16;
			this.welcomeMenuButton.Name = "_WellComeMenuItem";
			this.welcomeMenuButton.Size = new Size(28, 20);
			this.welcomeMenuButton.ToolTipText = "ورود به منوی اولیه";
			this.welcomeMenuButton.Click += this.WelcomeMenuButton_Click;
			this.customersMenuButton.Alignment = ToolStripItemAlignment.Right;
			this.customersMenuButton.Image = Resources.ProfileBlue_16;
			this.customersMenuButton.Name = "_ChangeUsersMenuItemToolbar";
			this.customersMenuButton.Size = new Size(28, 20);
			this.customersMenuButton.ToolTipText = "ورود به مشتریان";
			this.customersMenuButton.Click += this.Customers_Click;
			this.taxMenuButton.Alignment = ToolStripItemAlignment.Right;
			this.taxMenuButton.Image = (resources.GetObject("resource.image") as Image);
			this.taxMenuButton.Name = "_CloseMenuItemToolbar";
			this.taxMenuButton.Size = new Size(28, 20);
			this.taxMenuButton.ToolTipText = "ورود به مالیات";
			this.taxMenuButton.Click += this.ServicesSettings_Click;
			this.pageContextMenu.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.pageContextMenu.Items.AddRange(new ToolStripItem[]
			{
				this.customersContextMenuItem,
				this.productsContextMenuItem,
				this.factorDownContextMenuItem,
				this.factorUpContextMenuItem,
				this.taxpayersContextMenuItem,
				this.reportFactorDownContextMenuItem,
				this.reportFactorUpContextMenuItem,
				this.groupReportContextMenuItem,
				this.databaseContextMenuItem
			});
			this.pageContextMenu.Name = "contextMenuStrip1";
			this.pageContextMenu.RightToLeft = RightToLeft.Yes;
			this.pageContextMenu.Size = new Size(230, 202);
			this.customersContextMenuItem.Image = Resources.Person_16;
			this.customersContextMenuItem.Name = "_CustomersContextMenuTablePage";
			this.customersContextMenuItem.Size = new Size(229, 22);
			this.customersContextMenuItem.Tag = "0";
			this.customersContextMenuItem.Text = "ورود به مشتریان";
			this.customersContextMenuItem.Click += this.Customers_Click;
			this.productsContextMenuItem.Image = Resources.Product_16;
			this.productsContextMenuItem.Name = "_ProductsContectMenuTablePage";
			this.productsContextMenuItem.Size = new Size(229, 22);
			this.productsContextMenuItem.Tag = "2";
			this.productsContextMenuItem.Text = "ورود به کالاها";
			this.productsContextMenuItem.Click += this.Products_Click;
			this.factorDownContextMenuItem.Image = Resources.Down_16;
			this.factorDownContextMenuItem.Name = "_FactorDownContectMenuTablePage";
			this.factorDownContextMenuItem.ShortcutKeys = Keys.F2;
			this.factorDownContextMenuItem.Size = new Size(229, 22);
			this.factorDownContextMenuItem.Tag = "3";
			this.factorDownContextMenuItem.Text = "ثبت فاکتور دریافتی";
			this.factorDownContextMenuItem.Click += this.FactorDown_Click;
			this.factorUpContextMenuItem.Image = Resources.Up_16;
			this.factorUpContextMenuItem.Name = "_FactorUpContectMenuTablePage";
			this.factorUpContextMenuItem.ShortcutKeys = Keys.F4;
			this.factorUpContextMenuItem.Size = new Size(229, 22);
			this.factorUpContextMenuItem.Tag = "4";
			this.factorUpContextMenuItem.Text = "ثبت فاکتور پرداختی";
			this.factorUpContextMenuItem.Click += this.FactorUp_Click;
			this.taxpayersContextMenuItem.Image = Resources.Taxpayer_16;
			this.taxpayersContextMenuItem.Name = "_TaxpayersContextMenuTablePage";
			this.taxpayersContextMenuItem.ShortcutKeys = (Keys.F4 | Keys.Control);
			this.taxpayersContextMenuItem.Size = new Size(229, 22);
			this.taxpayersContextMenuItem.Tag = "5";
			this.taxpayersContextMenuItem.Text = "ورود به مودیان مالیاتی";
			this.taxpayersContextMenuItem.Click += this.Taxpayers_Click;
			this.reportFactorDownContextMenuItem.Image = Resources.Report_16;
			this.reportFactorDownContextMenuItem.Name = "_ReportFactorDownContectMenuTablePage";
			this.reportFactorDownContextMenuItem.ShortcutKeys = Keys.F7;
			this.reportFactorDownContextMenuItem.Size = new Size(229, 22);
			this.reportFactorDownContextMenuItem.Tag = "7";
			this.reportFactorDownContextMenuItem.Text = "گزارش فاکتور های دریافتی";
			this.reportFactorDownContextMenuItem.Click += this.ReportFactorsDown_Click;
			this.reportFactorUpContextMenuItem.Name = "_ReportFactorUpContectMenuTablePage";
			this.reportFactorUpContextMenuItem.ShortcutKeys = Keys.F8;
			this.reportFactorUpContextMenuItem.Size = new Size(229, 22);
			this.reportFactorUpContextMenuItem.Tag = "9";
			this.reportFactorUpContextMenuItem.Text = "گزارش فاکتور های پرداختی";
			this.reportFactorUpContextMenuItem.Click += this.ReportFactorsUp_Click;
			this.groupReportContextMenuItem.Name = "_ReportGroupFactorContectMenuTablePage";
			this.groupReportContextMenuItem.ShortcutKeys = (Keys.F8 | Keys.Control);
			this.groupReportContextMenuItem.Size = new Size(229, 22);
			this.groupReportContextMenuItem.Tag = "10";
			this.groupReportContextMenuItem.Text = "گزارش گروهی فاکتور مودیان";
			this.groupReportContextMenuItem.Click += this.GroupReport_Click;
			this.databaseContextMenuItem.Image = Resources.Database_16;
			this.databaseContextMenuItem.Name = "_DatabaseMenuItemContectMenuTablePage";
			this.databaseContextMenuItem.Size = new Size(229, 22);
			this.databaseContextMenuItem.Tag = "Database";
			this.databaseContextMenuItem.Text = "پشتیبان گیری بانک اطلاعاتی";
			this.databaseContextMenuItem.Click += this.Database_Click;
			this.clock.AccessibleDescription = "";
			this.clock.AccessibleName = "";
			this.clock.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.clock.BackColor = Color.White;
			this.clock.BigMarkers = new Marker[]
			{
				new Marker("10", 90f, Color.Black, 0, true, 62.5f, 1f, 0.06f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("9", 60f, Color.Black, 0, true, 62.5f, 1f, 0.06f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("8", 30f, Color.Black, 0, true, 62.5f, 1f, 0.06f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("7", 0f, Color.Black, 0, true, 62.5f, 1f, 0.06f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("6", 330f, Color.Black, 0, true, 62.5f, 1f, 0.06f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("5", 300f, Color.Black, 0, true, 62.5f, 1f, 0.06f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("4", 270f, Color.Black, 0, true, 62.5f, 1f, 0.06f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("3", 240f, Color.Black, 0, true, 62.5f, 1f, 0.06f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("2", 210f, Color.Black, 0, true, 62.5f, 1f, 0.06f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("1", 180f, Color.Black, 0, true, 62.5f, 1f, 0.06f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("0", 150f, Color.Black, 0, true, 62.5f, 1f, 0.06f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("-1", 120f, Color.Black, 0, true, 62.5f, 1f, 0.06f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null)
			};
			this.clock.BorderStyle = BorderStyles.FixedSingle;
			this.clock.CenterPoint.Color = Color.White;
			this.clock.CenterPoint.PaintAttributes = new PaintAttributes(PaintObject.Fill, 1f);
			this.clock.CenterPoint.RelativeRadius = 0.03f;
			this.clock.CenterPoint.Tag = null;
			this.clock.HourHand.PaintAttributes = new PaintAttributes(PaintObject.Fill, 1f);
			this.clock.HourHand.RelativeRadius = 0.6f;
			this.clock.HourHand.Tag = null;
			this.clock.HourHand.Width = 4f;
			this.clock.Location = new Point(945, 258);
			this.clock.MinuteHand.PaintAttributes = new PaintAttributes(PaintObject.Fill, 1f);
			this.clock.MinuteHand.RelativeRadius = 0.8f;
			this.clock.MinuteHand.Tag = null;
			this.clock.MinuteHand.Width = 3f;
			this.clock.Name = "clock";
			this.clock.SecondHand.Color = Color.Red;
			this.clock.SecondHand.PaintAttributes = new PaintAttributes(PaintObject.Fill, 1f);
			this.clock.SecondHand.RelativeRadius = 0.9f;
			this.clock.SecondHand.Tag = null;
			this.clock.SecondHand.Width = 2f;
			this.clock.Size = new Size(125, 125);
			this.clock.SmallMarkers = new Marker[]
			{
				new Marker("60", 90f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("59", 84f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("58", 78f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("57", 72f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("56", 66f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("55", 60f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("54", 54f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("53", 48f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("52", 42f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("51", 36f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("50", 30f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("49", 24f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("48", 18f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("47", 12f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("46", 6f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("45", 0f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("44", 354f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("43", 348f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("42", 342f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("41", 336f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("40", 330f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("39", 324f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("38", 318f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("37", 312f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("36", 306f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("35", 300f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("34", 294f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("33", 288f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("32", 282f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("31", 276f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("30", 270f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("29", 264f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("28", 258f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("27", 252f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("26", 246f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("25", 240f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("24", 234f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("23", 228f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("22", 222f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("21", 216f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("20", 210f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("19", 204f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("18", 198f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("17", 192f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("16", 186f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("15", 180f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("14", 174f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("13", 168f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("12", 162f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("11", 156f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("10", 150f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("9", 144f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("8", 138f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("7", 132f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("6", 126f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("5", 120f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("4", 114f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("3", 108f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("2", 102f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null),
				new Marker("1", 96f, Color.Black, 0, true, 62.5f, 1f, 0.03f, 1f, new PaintAttributes(PaintObject.Fill, 1f), SmoothMode.AntiAlias, null)
			};
			this.clock.Symbols = new Symbol[]
			{
				new Symbol("12", 90f, "12", new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold), Color.Black, new Point(1, 1), 0, true, true, 0, 62.5f, 0.82f, TextRenderingHint.SystemDefault, null),
				new Symbol("11", 60f, "11", new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold), Color.Black, new Point(1, 1), 1, true, true, 0, 62.5f, 0.82f, TextRenderingHint.SystemDefault, null),
				new Symbol("10", 30f, "10", new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold), Color.Black, new Point(1, 1), 2, true, true, 0, 62.5f, 0.82f, TextRenderingHint.SystemDefault, null),
				new Symbol("9", 0f, "9", new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold), Color.Black, new Point(1, 1), 3, true, true, 0, 62.5f, 0.82f, TextRenderingHint.SystemDefault, null),
				new Symbol("8", 330f, "8", new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold), Color.Black, new Point(1, 1), 4, true, true, 0, 62.5f, 0.82f, TextRenderingHint.SystemDefault, null),
				new Symbol("7", 300f, "7", new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold), Color.Black, new Point(1, 1), 5, true, true, 0, 62.5f, 0.82f, TextRenderingHint.SystemDefault, null),
				new Symbol("6", 270f, "6", new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold), Color.Black, new Point(1, 1), 6, true, true, 0, 62.5f, 0.82f, TextRenderingHint.SystemDefault, null),
				new Symbol("5", 240f, "5", new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold), Color.Black, new Point(1, 1), 7, true, true, 0, 62.5f, 0.82f, TextRenderingHint.SystemDefault, null),
				new Symbol("4", 210f, "4", new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold), Color.Black, new Point(1, 1), 8, true, true, 0, 62.5f, 0.82f, TextRenderingHint.SystemDefault, null),
				new Symbol("3", 180f, "3", new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold), Color.Black, new Point(1, 1), 9, true, true, 0, 62.5f, 0.82f, TextRenderingHint.SystemDefault, null),
				new Symbol("2", 150f, "2", new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold), Color.Black, new Point(1, 1), 10, true, true, 0, 62.5f, 0.82f, TextRenderingHint.SystemDefault, null),
				new Symbol("1", 120f, "1", new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold), Color.Black, new Point(1, 1), 11, true, true, 0, 62.5f, 0.82f, TextRenderingHint.SystemDefault, null)
			};
			this.clock.TabIndex = 14;
			this.clock.TabStop = false;
			this.clock.Tag = "";
			this.clock.Visible = false;
			this.updateLabel.Name = "_MainUpdateLabel";
			this.updateLabel.Size = new Size(12, 17);
			this.updateLabel.Text = "-";
			this.updateLabel.Visible = false;
			this.timeLabel.Name = "_MainTimeLabel";
			this.timeLabel.Size = new Size(0, 17);
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(1074, 412);
			base.Controls.Add(this.clock);
			base.Controls.Add(this.tabStrip);
			base.Controls.Add(this.statusStrip);
			base.Controls.Add(this.toolStrip);
			base.Controls.Add(this.menuStrip1);
			base.IsMdiContainer = true;
			base.KeyPreview = true;
			base.MainMenuStrip = this.menuStrip1;
			base.Name = "MainForm";
			base.ShowInTaskbar = true;
			this.Text = "Taxpayer";
			base.WindowState = FormWindowState.Maximized;
			base.FormClosing += this.MainForm_FormClosing;
			base.Load += this.MainForm_Load;
			base.SizeChanged += this.MainForm_SizeChanged;
			base.KeyDown += this.MainForm_KeyDown;
			((ISupportInitialize)this.tabStrip).EndInit();
			this.tabContextMenu.ResumeLayout(false);
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.pageContextMenu.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
    

        // The controls that InitializeComponent creates.
        private NotifyIcon notifyIcon;
        private ValdaLor.MdiTabStrip.MdiTabStrip tabStrip;
        private ContextMenuStrip tabContextMenu;
        private ToolStripMenuItem closeWindowMenuItem;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel companyCaptionLabel;
        private ToolStripStatusLabel companyNameLabel;
        private ToolStripStatusLabel adminUserLabel;
        private ToolStripStatusLabel userCaptionLabel;
        private ToolStripStatusLabel userNameLabel;
        private ToolStripStatusLabel progressLabel;
        private ToolStripStatusLabel upStatusButton;
        private ToolStrip toolStrip;
        private ToolStripButton customersToolButton;
        private ToolStripButton productsToolButton;
        private ToolStripButton factorDownToolButton;
        private ToolStripButton factorUpToolButton;
        private ToolStripButton taxpayersToolButton;
        private ToolStripButton reportFactorsDownToolButton;
        private ToolStripButton reportFactorsUpToolButton;
        private ToolStripButton reportToolButton;
        private ToolStripButton databaseToolButton;
        private ToolStripButton paymentsToolButton;
        private ToolStripMenuItem assistantMenu;
        private ToolStripMenuItem customersMenuItem;
        private ToolStripMenuItem taxpayersMenuItem;
        private ToolStripMenuItem productsMenuItem;
        private ToolStripMenuItem changeUsersMenuItem;
        private ToolStripMenuItem settingsMenuItem;
        private ToolStripMenuItem lockMenuItem;
        private ToolStripMenuItem logoutMenuItem;
        private ToolStripMenuItem launchMenu;
        private ToolStripMenuItem launchProductsMenuItem;
        private ToolStripMenuItem launchTaxpayersMenuItem;
        private ToolStripMenuItem launchCustomersMenuItem;
        private ToolStripMenuItem launchPayPeriodMenuItem;
        private ToolStripMenuItem factorsMenu;
        private ToolStripMenuItem factorDownMenuItem;
        private ToolStripMenuItem returnFactorDownMenuItem;
        private ToolStripMenuItem factorUpMenuItem;
        private ToolStripMenuItem returnFactorUpMenuItem;
        private ToolStripMenuItem orderMenuItem;
        private ToolStripMenuItem tafsiliDocumentMenuItem;
        private ToolStripMenuItem editTafsiliDocumentMenuItem;
        private ToolStripMenuItem sandboxMenu;
        private ToolStripMenuItem sandboxTaxpayersMenuItem;
        private ToolStripMenuItem sandboxReportFactorDownMenuItem;
        private ToolStripMenuItem sandboxReportFactorUpMenuItem;
        private ToolStripMenuItem servicesMenu;
        private ToolStripMenuItem servicesSettingsMenuItem;
        private ToolStripMenuItem restartServicesMenuItem;
        private ToolStripMenuItem clearServicesMessagesMenuItem;
        private ToolStripMenuItem clearServicesTokenMenuItem;
        private ToolStripMenuItem trialMenu;
        private ToolStripMenuItem trialLoginMenuItem;
        private ToolStripMenuItem checkNewTaxpayerTrialMenuItem;
        private ToolStripMenuItem editTaxpayerTrialMenuItem;
        private ToolStripMenuItem changeProductsSearchTrialMenuItem;
        private ToolStripMenuItem trialSettingsMenuItem;
        private ToolStripMenuItem trialDatabaseUserMenuItem;
        private ToolStripMenuItem reportsMenu;
        private ToolStripMenuItem reportsMenuItem;
        private ToolStripMenuItem reportFactorDownMenuItem;
        private ToolStripMenuItem reportFactorUpMenuItem;
        private ToolStripMenuItem returnReportFactorDownMenuItem;
        private ToolStripMenuItem returnReportFactorUpMenuItem;
        private ToolStripMenuItem incompleteDataReportMenuItem;
        private ToolStripMenuItem groupReportFactorMenuItem;
        private ToolStripMenuItem otherMenu;
        private ToolStripMenuItem contactSupportMenuItem;
        private ToolStripMenuItem timeBoardMenuItem;
        private ToolStripMenuItem smsMenuItem;
        private ToolStripMenuItem calculatorMenuItem;
        private ToolStripMenuItem taxpayerNotificationMenuItem;
        private ToolStripMenuItem systemRequirementsMenuItem;
        private ToolStripMenuItem groupTaxIdMenuItem;
        private ToolStripMenuItem updateProgramMenuItem;
        private ToolStripMenuItem liveMenu;
        private ToolStripMenuItem liveDatabaseMenuItem;
        private ToolStripMenuItem liveCustomersMenuItem;
        private ToolStripMenuItem liveTaxpayersMenuItem;
        private ToolStripMenuItem liveReportFactorDownMenuItem;
        private ToolStripMenuItem liveReportFactorUpMenuItem;
        private ToolStripMenuItem liveChangeUsersMenuItem;
        private ToolStripMenuItem liveReceiptMenuItem;
        private ToolStripMenuItem liveReportsMenuItem;
        private ToolStripMenuItem liveSandboxMenuItem;
        private ToolStripMenuItem dialogMenu;
        private ToolStripMenuItem newDialogMenuItem;
        private ToolStripMenuItem cascadeWindowsMenuItem;
        private ToolStripMenuItem tileVerticalMenuItem;
        private ToolStripMenuItem refreshWindowMenuItem;
        private ToolStripMenuItem helpMenu;
        private ToolStripMenuItem helpBookMenuItem;
        private ToolStripMenuItem aboutUsMenuItem;
        private ToolStripMenuItem contactUsMenuItem;
        private ToolStripMenuItem helpSettingsMenuItem;
        private ToolStripMenuItem backToMainMenuItem;
        private ToolStripMenuItem menuUpButton;
        private ToolStripMenuItem welcomeMenuButton;
        private ToolStripMenuItem customersMenuButton;
        private ToolStripMenuItem taxMenuButton;
        private ContextMenuStrip pageContextMenu;
        private ToolStripMenuItem customersContextMenuItem;
        private ToolStripMenuItem productsContextMenuItem;
        private ToolStripMenuItem factorDownContextMenuItem;
        private ToolStripMenuItem factorUpContextMenuItem;
        private ToolStripMenuItem taxpayersContextMenuItem;
        private ToolStripMenuItem reportFactorDownContextMenuItem;
        private ToolStripMenuItem reportFactorUpContextMenuItem;
        private ToolStripMenuItem groupReportContextMenuItem;
        private ToolStripMenuItem databaseContextMenuItem;
        private Clock clock;
        private ToolStripStatusLabel updateLabel;
        private ToolStripStatusLabel timeLabel;

        // Items that open the same screen as another item hand on to that item's handler.
        private void LaunchProductsMenuItem_Click(object sender, System.EventArgs e) => Products_Click(sender, e);
        private void ProductsMenuItem_Click(object sender, System.EventArgs e) => Products_Click(sender, e);
        private void TaxpayersMenuItem_Click(object sender, System.EventArgs e) => Taxpayers_Click(sender, e);
        private void LaunchTaxpayersMenuItem_Click(object sender, System.EventArgs e) => Taxpayers_Click(sender, e);
        private void LiveTaxpayersMenuItem_Click(object sender, System.EventArgs e) => Taxpayers_Click(sender, e);
        private void LiveCustomersMenuItem_Click(object sender, System.EventArgs e) => Customers_Click(sender, e);
        private void LiveChangeUsersMenuItem_Click(object sender, System.EventArgs e) => ChangeUsersMenuItem_Click(sender, e);
        private void HelpSettingsMenuItem_Click(object sender, System.EventArgs e) => SettingsMenuItem_Click(sender, e);
        private void ReportFactorUpMenuItem_Click(object sender, System.EventArgs e) => ReportFactorsUp_Click(sender, e);
        private void SandboxReportFactorUpMenuItem_Click(object sender, System.EventArgs e) => ReportFactorsUp_Click(sender, e);
        private void LiveReportFactorUpMenuItem_Click(object sender, System.EventArgs e) => ReportFactorsUp_Click(sender, e);
        private void SandboxReportFactorDownMenuItem_Click(object sender, System.EventArgs e) => ReportFactorsDown_Click(sender, e);
        private void LiveReportFactorDownMenuItem_Click(object sender, System.EventArgs e) => ReportFactorsDown_Click(sender, e);
        private void LiveReportsMenuItem_Click(object sender, System.EventArgs e) => GroupReport_Click(sender, e);

        private void CloseWindowMenuItem_Click(object sender, System.EventArgs e) => ActiveMdiChild?.Close();

        private void TileVerticalMenuItem_Click(object sender, System.EventArgs e) => LayoutMdi(MdiLayout.TileVertical);

        // No screen or body for these items stands anywhere in the source; they do nothing.
        private void BackToMainMenuItem_Click(object sender, System.EventArgs e) { }
        private void CalculatorMenuItem_Click(object sender, System.EventArgs e) { }
        private void ChangeProductsSearchTrialMenuItem_Click(object sender, System.EventArgs e) { }
        private void CheckNewTaxpayerTrialMenuItem_Click(object sender, System.EventArgs e) { }
        private void ClearServicesMessagesMenuItem_Click(object sender, System.EventArgs e) { }
        private void ClearServicesTokenMenuItem_Click(object sender, System.EventArgs e) { }
        private void EditTafsiliDocumentMenuItem_Click(object sender, System.EventArgs e) { }
        private void EditTaxpayerTrialMenuItem_Click(object sender, System.EventArgs e) { }
        private void GroupTaxIdMenuItem_Click(object sender, System.EventArgs e) { }
        private void IncompleteDataReportMenuItem_Click(object sender, System.EventArgs e) { }
        private void LaunchPayPeriodMenuItem_Click(object sender, System.EventArgs e) { }
        private void LiveReceiptMenuItem_Click(object sender, System.EventArgs e) { }
        private void LiveSandboxMenuItem_Click(object sender, System.EventArgs e) { }
        private void LockMenuItem_Click(object sender, System.EventArgs e) { }
        private void NewDialogMenuItem_Click(object sender, System.EventArgs e) { }
        private void RefreshWindowMenuItem_Click(object sender, System.EventArgs e) { }
        private void RestartServicesMenuItem_Click(object sender, System.EventArgs e) { }
        private void ServicesSettings_Click(object sender, System.EventArgs e) { }
        private void SystemRequirementsMenuItem_Click(object sender, System.EventArgs e) { }
        private void TafsiliDocumentMenuItem_Click(object sender, System.EventArgs e) { }
        private void TaxpayerNotificationMenuItem_Click(object sender, System.EventArgs e) { }
        private void TimeBoardMenuItem_Click(object sender, System.EventArgs e) { }
        private void TrialDatabaseUserMenuItem_Click(object sender, System.EventArgs e) { }
        private void TrialLoginMenuItem_Click(object sender, System.EventArgs e) { }
        private void TrialSettingsMenuItem_Click(object sender, System.EventArgs e) { }
        private void WelcomeMenuButton_Click(object sender, System.EventArgs e) { }
    }
}
