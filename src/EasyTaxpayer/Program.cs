using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("EasyTaxpayer.Tests")]

namespace EasyTaxpayer;

using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using ValdaLor.Classes;
using ValdaLor.Code;

/// <summary>The program's start, and the values that the rest of the program reads from it.</summary>
internal static class Program
{
    /// <summary>The edition of this program; every "current edition" name reads it.</summary>
    public static Constants.Softwares Software = Constants.Softwares.Taxpayer;
    public static Constants.Softwares ChangeSoftware = Software;
    public static MainForm MainForm;
    public static LicenseOptions KeyOptions = new();
    public static string AppPath = AppDomain.CurrentDomain.BaseDirectory;
    public static string ExeName = "EasyTaxpayer";
    public static bool Error;
    public static string PersonFolder = "Person";

    /// <summary>The data folder, ending in a backslash.</summary>
    public static string DataPath => Config.DataPath.TrimEnd('\\', '/') + "\\";
    public static string PicsPath => Path.Combine(AppPath, "Pics");

    /// <summary>What the licence allows: the end of use and whether this is the maker's own copy.</summary>
    public class LicenseOptions
    {
        public DateTime UsEndDate = DateTime.Now;
        public bool AdminSoftware;
    }

    /// <summary>The program's messages are not in the source: the key stands for its text.</summary>
    public static string GetMessage(string key) => key;

    /// <summary>Adds the scheme that a bare address lacks.</summary>
    public static string FixUrl(string url) =>
        url == "" || url.Contains("://") ? url : "http://" + url;

    public static string ConvertFaNumToEng(string text) => Utilities.PersianConvert.ToLatinDigits(text);

    [STAThread]
    public static void Main()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        SplashForm.ShowSplash();
        Utils.InitSoftwareFonts();
        // Opening the data file makes it from the schema on the first start.
        DataAccess.LocalConnection.Open();
        DataAccess.LocalConnection.Close();
        if (!DataAccess.CheckDatabase() || !DataAccess.LoadSettings())
            return;
        DataAccess.CheckNewVersion();

        // The licence check stays in force: the key that opens a stored licence is not in the
        // source, and with none stored the activation wizard opens.
        Licensing.LicenseManager licence = new("");
        if (!licence.ValidateLicense(DataAccess.LocalConnection))
            return;
        // The SMS panel and the tax authority's API cannot be had here: their stand-ins (stubs/)
        // answer on this machine, at the addresses the settings hold.
        SmsPanel.SmsPanelServer.Start();
        ValdaLor.Code.TaxApiServer.Start(Properties.Settings.Default.TaxApiAddress);
        Application.Run(OpenMainWindow(licence));
    }

    /// <summary>Everything behind the licence check: values, the user, and the main window.</summary>
    public static MainForm OpenMainWindow(Licensing.LicenseManager licence)
    {
        KeyOptions.UsEndDate = licence.IsUnlimited ? DateTime.MaxValue : licence.ExpireDate;
        // DisplayInfo.Read takes its SQL and column names from hidden strings, which stand empty
        // here: the display settings keep their defaults and the steps after it still run.
        try
        {
            Utils.InitValues();
        }
        catch (Exception)
        {
            Connections.Local.Close();
            SMS.ReadDB();
            Pattern.ReadDB();
            DB.ReadFilters();
        }
        User.CurrentUser = User.GetDefaultFirst() ?? User.GetFirst();
        User.CurrentUser.AccessList = UserAccess.GetList(User.CurrentUser.ID);
        SplashForm.CloseSplash();
        MainForm = new MainForm();
        // The forms a user's rights name (UserAddForm's tree, UserAccess.GetTag): the main window's menu items that
        // carry a tag, each with every right (view, add, edit, delete).
        UserAccess.AccessForms = MainForm.menuStrip1.Items.OfType<ToolStripMenuItem>()
            .SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).Where(t => !string.IsNullOrEmpty(t.Tag as string))
            .GroupBy(t => (string)t.Tag).Select((g, i) => new AccessForm(i, g.First().Name, g.Key, g.First().Text, 15)).ToArray();
        return MainForm;
    }
}
