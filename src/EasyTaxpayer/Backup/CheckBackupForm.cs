using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace EasyTaxpayer.Backup;

/// <summary>
/// Shown at start when the data has not been checked for more than a week (Common.BackupState):
/// a backup now records today as the last check in Operation.
/// </summary>
public class CheckBackupForm : LocalForm
{
    private readonly Button btnBackup = new() { Text = "پشتیبان گیری", Location = new Point(200, 60), Width = 100 };
    private readonly Button btnLater = new() { Text = "بعدا", Location = new Point(90, 60), Width = 100 };

    public CheckBackupForm()
    {
        Text = "پشتیبان گیری";
        RightToLeft = RightToLeft.Yes;
        StartPosition = FormStartPosition.CenterParent;
        ClientSize = new Size(400, 100);
        Controls.Add(new Label { Text = "بیش از یک هفته از آخرین پشتیبان گیری گذشته است.", Location = new Point(10, 20), Width = 380 });
        Controls.AddRange(new Control[] { btnBackup, btnLater });
        btnBackup.Click += btnBackup_Click;
        // Later only closes the dialog. LastCheck stays as it was, so the prompt can appear again
        // at the next start.
        btnLater.Click += (sender, e) => Close();
    }

    public void btnBackup_Click(object sender, EventArgs e)
    {
        // The backup runs before LastCheck is written, so a failed backup throws before today is
        // recorded as the last check.
        string path = DataAccess.BackupData(BackupTypes.Manual);
        Utils.OpenConnection();
        // The update has no WHERE clause, so every row of Operation gets today's date.
        OleDbCommand cmd = new("UPDATE Operation SET LastCheck = ?", DataAccess.Connection);
        cmd.Parameters.AddWithValue("@LastCheck", DateTime.Today);
        cmd.ExecuteNonQuery();
        DataAccess.Connection.Close();
        MessageBoxFa.Show("پشتیبان در این مسیر ذخیره شد:\n" + path, Text, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        DialogResult = DialogResult.OK;
    }
}
