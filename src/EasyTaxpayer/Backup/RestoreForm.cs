using System.IO;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace EasyTaxpayer.Backup;

/// <summary>
/// Puts a backup copy back in place of the data file, chosen in a file dialog: the current file is
/// first kept as a "-Restore" backup, then the program restarts on the restored file.
/// </summary>
public class RestoreForm
{
    public DialogResult ShowDialog()
    {
        using OpenFileDialog ofd = new() { Filter = "*.mdb|*.mdb", Title = "بازگردانی اطلاعات از پشتیبان" };
        if (ofd.ShowDialog() != DialogResult.OK)
            return DialogResult.Cancel;
        DataAccess.BackupData(BackupTypes.Restore);
        DataAccess.Connection.Close();
        DataAccess.LocalConnection.Close();
        File.Copy(ofd.FileName, Path.Combine(Config.DataPath, Config.DataFileName + ".mdb"), true);
        MessageBoxFa.Show("اطلاعات بازگردانی شد. برنامه دوباره اجرا می شود.", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        Utils.RestartApp();
        return DialogResult.OK;
    }
}
