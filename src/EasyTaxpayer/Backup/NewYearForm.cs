/*
 * Lets the user pick a Persian calendar year and carry the bank balances over into the next year.
 * On load, the year list is filled with the current Persian year and the nine before it.
 * Confirming the transfer makes a backup, computes the chosen year's last day, and sets the
 * current and next year's automatic balances on an opened connection. It then shows a success
 * message, rebuilds the backup folder while ignoring any error, and restarts the application.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System.Globalization;
using ValdaLor.Code;

namespace EasyTaxpayer.Backup {
    public class NewYearForm : LocalForm {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button Btn_Cancel;
        private System.Windows.Forms.Button Btn_Show;
        private System.Windows.Forms.Label Lbl_Warning;
        private System.Windows.Forms.ComboBox Cmb_Year;
        private System.Windows.Forms.Label Lbl_Year;
        private System.Windows.Forms.Label Lbl_Note4;
        private System.Windows.Forms.Label Lbl_Note3;
        private System.Windows.Forms.Label Lbl_Note2;
        private System.Windows.Forms.Label Lbl_Note1;

        public NewYearForm() {
            InitializeComponent();
        }
        private void Btn_Cancel_Click(object c, System.EventArgs e) {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }
        private void Btn_Show_Click(object c, System.EventArgs e) {
            // Answering No returns before anything is backed up or changed.
            if (MessageBoxFa.Show(فعالیت_بزرگ.محتویات_برنامه.انتقال_به_سال_جدید, "یکدیگر را ببوس", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No) {
                return;
            }
            // The backup is taken before any balance is written.
            Common.Globals.MakeBackup(Common.Globals.BackupKind.NewYear, true);
            PersianCalendar yHermet = new PersianCalendar();
            // Day one of the following year minus one day gives the chosen year's last day;
            // choosing 1402 yields the last day of Persian 1402.
            DateTime nextYearEndPersianDate = new DateTime(int.Parse(Cmb_Year.Text) + 1, 1, 1, yHermet).AddDays(-1);
            Utils.OpenConnection();
            Banking.BankBalances.SetCurrentYearAutoBalance(nextYearEndPersianDate);
            // Both balance calls receive the same end date.
            Banking.BankBalances.SetNextYearAutoBalance(nextYearEndPersianDate);
            Common.Globals.Connection.Close();
            MessageBoxFa.Show(فعالیت_بزرگ.محتویات_برنامه.انتقال_با_موفقيت_انجام_شد, "از طرف طراح و برنامه نویس نرم افزار", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            try {
                Common.Globals.RebuildBackupFolder();
            } catch {
            }
            Utils.RestartApp();
        }
        private void FrmCopyData_Load(object c, System.EventArgs e) {
            int j = new PersianCalendar().GetYear(DateTime.Today);
            // Counts down from j to j - 9, so the list shows ten years with the newest first.
            for (int i = j; i > j - 10; i--) {
                Cmb_Year.Items.Add(i.ToString());
            }
            // The current year is the first item, so setting the text selects it in the drop-down
            // list.
            Cmb_Year.Text = j.ToString();
        }
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewYearForm));
            Btn_Cancel = new System.Windows.Forms.Button();
            groupBox1 = new System.Windows.Forms.GroupBox();
            Lbl_Note4 = new System.Windows.Forms.Label();
            Lbl_Note3 = new System.Windows.Forms.Label();
            Lbl_Note2 = new System.Windows.Forms.Label();
            Lbl_Note1 = new System.Windows.Forms.Label();
            Lbl_Year = new System.Windows.Forms.Label();
            Cmb_Year = new System.Windows.Forms.ComboBox();
            Lbl_Warning = new System.Windows.Forms.Label();
            Btn_Show = new System.Windows.Forms.Button();
            groupBox1.SuspendLayout();
            this.SuspendLayout();
            // Btn_Cancel
            Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Btn_Cancel.Location = new System.Drawing.Point(447, 270);
            Btn_Cancel.Name = "Btn_Cancel";
            Btn_Cancel.Size = new System.Drawing.Size(75, 23);
            Btn_Cancel.TabIndex = 9;
            Btn_Cancel.Text = "Cancel";
            Btn_Cancel.UseVisualStyleBackColor = true;
            Btn_Cancel.Click += new System.EventHandler(Btn_Cancel_Click);
            // groupBox1
            groupBox1.Controls.Add(Lbl_Note4);
            groupBox1.Controls.Add(Lbl_Note3);
            groupBox1.Controls.Add(Lbl_Note2);
            groupBox1.Controls.Add(Lbl_Note1);
            groupBox1.Controls.Add(Lbl_Year);
            groupBox1.Controls.Add(Cmb_Year);
            groupBox1.Controls.Add(Lbl_Warning);
            groupBox1.Controls.Add(Btn_Show);
            groupBox1.Location = new System.Drawing.Point(12, 12);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(510, 252);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "New year";
            // Lbl_Note4
            Lbl_Note4.AutoSize = true;
            Lbl_Note4.Location = new System.Drawing.Point(56, 216);
            Lbl_Note4.Name = "Lbl_Note4";
            Lbl_Note4.Size = new System.Drawing.Size(440, 13);
            Lbl_Note4.TabIndex = 12;
            Lbl_Note4.Text = "Note 4";
            // Lbl_Note3
            Lbl_Note3.AutoSize = true;
            Lbl_Note3.Location = new System.Drawing.Point(246, 190);
            Lbl_Note3.Name = "Lbl_Note3";
            Lbl_Note3.Size = new System.Drawing.Size(250, 13);
            Lbl_Note3.TabIndex = 12;
            Lbl_Note3.Text = "Note 3";
            // Lbl_Note2
            Lbl_Note2.AutoSize = true;
            Lbl_Note2.Location = new System.Drawing.Point(13, 163);
            Lbl_Note2.Name = "Lbl_Note2";
            Lbl_Note2.Size = new System.Drawing.Size(483, 13);
            Lbl_Note2.TabIndex = 12;
            Lbl_Note2.Text = "Note 2";
            // Lbl_Note1
            Lbl_Note1.AutoSize = true;
            Lbl_Note1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            Lbl_Note1.Location = new System.Drawing.Point(337, 136);
            Lbl_Note1.Name = "Lbl_Note1";
            Lbl_Note1.Size = new System.Drawing.Size(159, 13);
            Lbl_Note1.TabIndex = 12;
            Lbl_Note1.Text = "Note 1";
            // Lbl_Year
            Lbl_Year.AutoSize = true;
            Lbl_Year.Location = new System.Drawing.Point(257, 73);
            Lbl_Year.Name = "Lbl_Year";
            Lbl_Year.Size = new System.Drawing.Size(151, 13);
            Lbl_Year.TabIndex = 12;
            Lbl_Year.Text = "Year";
            // Cmb_Year
            Cmb_Year.AccessibleName = "Year";
            Cmb_Year.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Cmb_Year.FormattingEnabled = true;
            Cmb_Year.Location = new System.Drawing.Point(257, 92);
            Cmb_Year.Name = "Cmb_Year";
            Cmb_Year.Size = new System.Drawing.Size(148, 21);
            Cmb_Year.TabIndex = 0;
            // Lbl_Warning
            Lbl_Warning.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            Lbl_Warning.ForeColor = System.Drawing.Color.DarkRed;
            Lbl_Warning.Location = new System.Drawing.Point(45, 28);
            Lbl_Warning.Name = "Lbl_Warning";
            Lbl_Warning.Size = new System.Drawing.Size(421, 22);
            Lbl_Warning.TabIndex = 10;
            Lbl_Warning.Text = "Warning";
            Lbl_Warning.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // Btn_Show
            Btn_Show.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            Btn_Show.Location = new System.Drawing.Point(103, 73);
            Btn_Show.Name = "Btn_Show";
            Btn_Show.Size = new System.Drawing.Size(148, 40);
            Btn_Show.TabIndex = 1;
            Btn_Show.Text = "Transfer";
            Btn_Show.UseVisualStyleBackColor = true;
            Btn_Show.Click += new System.EventHandler(Btn_Show_Click);
            // NewYearForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = Btn_Cancel;
            ClientSize = new System.Drawing.Size(534, 302);
            this.Controls.Add(Btn_Cancel);
            this.Controls.Add(groupBox1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(540, 340);
            this.Name = "NewYearForm";
            this.Text = "New year";
            Load += new System.EventHandler(FrmCopyData_Load);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
