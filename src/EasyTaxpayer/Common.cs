namespace EasyTaxpayer;

using System.Data.OleDb;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

using ValdaLor.Classes;
using ValdaLor.Code;

/// <summary>What the main window asks of the program: its connection, its checks at start and its notices.</summary>
public static class Common
{
    public enum Feature { Info }

    /// <summary>Restricted mode: a fixed list of items is hidden instead of filtering by the user's access.</summary>
    public static bool OnlyUserAccessMenu;

    public static OleDbConnection Connection => DataAccess.Connection;
    public static OleDbConnection Conn => DataAccess.Connection;
    public static Constants.Softwares AppType => Program.Software;

    /// <summary>True once, after the program's version has changed.</summary>
    public static bool CheckIsUpdate() => DataAccess.UpdateCurrentVersion();

    /// <summary>A positive value asks for a backup; -1 means the data file could not be reached.</summary>
    public static int BackupState() => DataAccess.GetCheckStatus();

    /// <summary>Shows a notice beside the clock without stopping the user.</summary>
    public static void ShowToast(Feature feature, string text, bool isError)
    {
        NotifyIcon notice = new() { Icon = SystemIcons.Information, Visible = true };
        notice.ShowBalloonTip(5000, "", text, isError ? ToolTipIcon.Error : ToolTipIcon.Info);
        Timer timer = new() { Interval = 5000 };
        timer.Tick += (s, e) =>
        {
            timer.Dispose();
            notice.Dispose();
        };
        timer.Start();
    }

    /// <summary>The backup and connection names that the year-end transfer calls.</summary>
    public static class Globals
    {
        public enum BackupKind { NewYear }

        public static OleDbConnection Connection => DataAccess.Connection;

        /// <summary>Copies the data file into the backup folder before the year's balances change.</summary>
        public static string MakeBackup(BackupKind kind, bool log) => DataAccess.BackupData(BackupTypes.Manual, log);

        /// <summary>Makes the data folder's backup folder again if it is missing.</summary>
        public static void RebuildBackupFolder() => Directory.CreateDirectory(Path.Combine(Config.DataPath, "Backup"));
    }
}
