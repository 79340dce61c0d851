namespace EasyTaxpayer;

using System.Windows.Forms;

using ValdaLor.Classes;

/// <summary>The program's name, version and folder, and the current edition under the names its callers use.</summary>
public static class AppInfo
{
    public static Constants.Softwares Software => Program.Software;
    public static Constants.Softwares CurrentSoftware => Program.Software;
    public static Constants.Softwares CurrentSoft => Program.Software;
    public static Constants.Softwares MainSoftware => Program.Software;
    /// <summary>The edition's group (settings pages read it): the tax-invoice program belongs to the accounting programs.</summary>
    public static Constants.SoftwareGroups SoftwareGroup => Constants.SoftwareGroups.Accounting;

    public static string StartupPath => Application.StartupPath;
    public static bool AutoCheckUpdates = true;
    public static string ProductName => Application.ProductName;
    public static string ProductTitle => Application.ProductName;
    public static string ProductVersion => Application.ProductVersion;
    public static string Version => Application.ProductVersion;
    public static string UserEmail = "";
    public static string AgentName = "";
}
