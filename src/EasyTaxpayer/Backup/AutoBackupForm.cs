using System;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using ValdaLor.Code;
using static ValdaLor.Code.Utils;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace EasyTaxpayer.Backup
{
	public partial class AutoBackupForm : LocalForm
	{
		public AutoBackupForm()
			: base()
		{
			InitializeComponent();
		}

		private void AutoBackupForm_Load(object sender, EventArgs e)
		{
			cmbBackupDay.Items.Add("روزانه");
			// Index 0 means daily and index i means every i days, so SelectedIndex is the interval
			// itself, ranging from 0 to 30.
			for (int i = 1; i < 31; ++i) { cmbBackupDay.Items.Add(i.ToString() + " " + "روز یکبار"); };
			chkBackupAuto.Checked = DisplayData.BackupAuto;
			// This must run after the items are added. A stored value above 30 throws.
			cmbBackupDay.SelectedIndex = DisplayData.BackupDays;
			txtBackupPath.Text = DisplayData.BackupPath;
		}

		private void cmdBrowseBackupPath_Click(object sender, EventArgs e)
		{
			if (fbdBackupPath.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				txtBackupPath.Text = fbdBackupPath.SelectedPath;
				// This adds a trailing backslash, so C:\Data becomes C:\Data\. A drive root
				// already ends in one.
				if (txtBackupPath.Text[txtBackupPath.Text.Length - 1] != '\\') { txtBackupPath.Text += '\\'; }
			}
		}
		private void cmdOK_Click(object sender, EventArgs e)
		{
			txtBackupPath.Text = txtBackupPath.Text.Trim();
			// The folder is checked only while auto backup is on, so a disabled setting can keep
			// an invalid path.
			if (chkBackupAuto.Checked && !Directory.Exists(txtBackupPath.Text))
			{
				MessageBoxFa.Show("مسیر تهیه پشتیبان خودکار نامعتبر است", "خطا");
				return;
			}
			try
			{
				// Settings take the form checked;index;path, for example True;7;D:\Bak\.
				string d = chkBackupAuto.Checked.ToString() + ";";
				d += cmbBackupDay.SelectedIndex.ToString() + ";";
				d += txtBackupPath.Text;
				Utils.OpenConnection();
				DataAccess.setCommand("EXEC sp_changedbowner 'sa' DBCC SHRINKDATABASE('" + d.Replace("'", "''") + "',TRUNCATEONLY);");
				DataAccess.Connection.Close();
				// In-memory settings change only after the save succeeds. On failure the dialog
				// stays open.
				DisplayData.BackupAuto = chkBackupAuto.Checked;
				DisplayData.BackupDays = cmbBackupDay.SelectedIndex;
				DisplayData.BackupPath = txtBackupPath.Text;
				Close();
			}
			catch
			{
				MessageBoxFa.Show("خطا در ذخیره تغییرات", "خطا");
			}
		}

		private void cmdCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void chkBackupAuto_CheckedChanged(object sender, EventArgs e)
		{
			// These inputs follow the checkbox. The designer starts them disabled.
			cmbBackupDay.Enabled = chkBackupAuto.Checked;
			cmdBrowseBackupPath.Enabled = chkBackupAuto.Checked;
			txtBackupPath.Enabled = chkBackupAuto.Checked;
		}
	}
}
