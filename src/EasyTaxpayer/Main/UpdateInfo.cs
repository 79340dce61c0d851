// The types UpdateCheck and UpdateForm pass between them and no file in src holds (written from
// their uses), and LannedexMain.OpenURL, which UpdateForm calls to open the program's home page.
using System;

namespace EasyTaxpayer.Main;

public struct DownloadedVersionInfo
{
    public bool Error;
    public string InstallerUrl;
    public string HomeUrl;
    public int Size;
    public DateTime Date;
    public Version LatestVersion;
}

public struct DownloadInstallerInfo
{
    public bool Error;
    public string Path;
}

public delegate bool DelegateCheckForUpdateFinished(DownloadedVersionInfo info);

public delegate void DelegateDownloadingInstallerFile();

public delegate void DelegateDownloadInstallerFinished(DownloadInstallerInfo info);

public static class LannedexMain
{
    public enum UrlType { LannedexSite }

    /// <summary>Opens the home page the update server names.</summary>
    public static void OpenURL(UrlType type, bool newWindow)
    {
        try
        {
            System.Diagnostics.Process.Start(UpdateCheck.GetVersionInfo().HomeUrl);
        }
        catch
        {
        }
    }
}
