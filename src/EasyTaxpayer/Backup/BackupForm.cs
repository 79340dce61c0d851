using System;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace EasyTaxpayer.Backup;

/// <summary>
/// Copies the data file into the backup folder (the data folder's Backup, or a folder the user
/// picks) through DataAccess.BackupDataTo; the copy is logged and listed in the backup report.
/// </summary>
public class BackupForm : LocalForm
{
    private readonly TextBox txtPath = new() { Location = new Point(90, 20), Width = 300 };
    private readonly Button btnBrowse = new() { Text = "...", Location = new Point(50, 18), Width = 35 };
    private readonly Button btnBackup = new() { Text = "پشتیبان گیری", Location = new Point(290, 60), Width = 100 };
    private readonly FolderBrowserDialog fbdPath = new();
    public string LastBackup = "";

    public BackupForm()
    {
        Text = "پشتیبان گیری";
        RightToLeft = RightToLeft.Yes;
        StartPosition = FormStartPosition.CenterParent;
        ClientSize = new Size(410, 100);
        // TrimEnd drops a trailing separator first, so the default path never doubles it: C:\Data\
        // becomes C:\Data\Backup.
        txtPath.Text = Config.DataPath.TrimEnd('\\', '/') + "\\Backup";
        Controls.AddRange(new Control[] { txtPath, btnBrowse, btnBackup });
        btnBrowse.Click += btnBrowse_Click;
        btnBackup.Click += btnBackup_Click;
    }

    private void btnBrowse_Click(object sender, EventArgs e)
    {
        if (fbdPath.ShowDialog() == DialogResult.OK)
            txtPath.Text = fbdPath.SelectedPath;
    }

    public void btnBackup_Click(object sender, EventArgs e)
    {
        try
        {
            // LastBackup changes only when BackupDataTo returns. On an exception it keeps its
            // previous value and the dialog stays open.
            LastBackup = DataAccess.BackupDataTo(txtPath.Text.Trim(), BackupTypes.Manual);
            MessageBoxFa.Show("پشتیبان در این مسیر ذخیره شد:\n" + LastBackup, Text, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            // Setting DialogResult closes the modal dialog, so the caller sees OK only after a
            // successful copy.
            DialogResult = DialogResult.OK;
        }
        catch (Exception ex)
        {
            MessageBoxFa.Show("خطا در پشتیبان گیری\n" + ex.Message, Text, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
        }
    }
}
