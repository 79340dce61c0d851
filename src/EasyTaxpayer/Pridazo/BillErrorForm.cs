/*
 * Shows the stored error text for one bill in a read-only dialog. The constructor records the bill
 * id and a mode. On Load, the form opens the shared connection, reads one column for that bill
 * into the text box, then closes the connection.
 */
namespace EasyTaxpayer.Pridazo
{
    using System;
    using System.Data.OleDb;
    using System.Windows.Forms;

    public class BillErrorForm : ValdaLor.Forms.LocalForm
    {
        private int billId;
        private int mode;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button closeButton;
        private TextBox errorTextBox; private GroupBox errorGroupBox;

        public BillErrorForm(int id, int mode)
        {
            InitializeComponent();
            billId = id;
            this.mode = mode;
        }

        private void BillErrorForm_Load(object c, EventArgs e)
        {
            ValdaLor.Code.Utils.OpenConnection();
            var v = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1831332090 ^ 1830852158) + billId.ToString();
            // Mode 2 selects a different query prefix, and any other mode keeps the first one. The
            // bill id is appended as text to whichever prefix applies.
            if (mode == 2) v = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-267870951 ^ -267449311) + billId.ToString();
            var l = new OleDbCommand(v, DataAccess.Connection);
            var t = l.ExecuteReader();
            // Only the first returned row is read, and if there is none the text box stays empty.
            if (t.Read()) errorTextBox.Text = t[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-2114272913 >> 1 ^ -1057296089)].ToString();
            t.Close();
            DataAccess.Connection.Close();
        }

        private void closeButton_Click(object c, EventArgs e) { Close(); }

		protected override void Dispose(bool disposing) { if (disposing && components != null) components.Dispose(); base.Dispose(disposing); }

        private void InitializeComponent()
        {
            var v = new System.ComponentModel.ComponentResourceManager(typeof(BillErrorForm));
            closeButton = new Button();
            errorTextBox = new TextBox();
            errorGroupBox = new GroupBox();
            errorGroupBox.SuspendLayout();
            SuspendLayout();
            closeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            closeButton.DialogResult = DialogResult.Cancel;
            closeButton.Location = new System.Drawing.Point(497, 226);closeButton.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1155296156 >> 2 ^ -288860043);
            closeButton.Size = new System.Drawing.Size(75, 23);closeButton.TabIndex = 0;closeButton.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2136201073 ^ 2136229587);
            closeButton.UseVisualStyleBackColor = true;closeButton.Click += closeButton_Click;
            errorTextBox.AccessibleName = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX((-487238272 - -305327631) ^ -181415363);errorTextBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            errorTextBox.Dock = DockStyle.Fill;errorTextBox.Location = new System.Drawing.Point(3, 17);
            errorTextBox.Multiline = true;errorTextBox.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1956822186 << 1 ^ -381491072);
            errorTextBox.ReadOnly = true;errorTextBox.Size = new System.Drawing.Size(554, 188);
            errorTextBox.TabIndex = 2;
            errorGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            errorGroupBox.Controls.Add(errorTextBox);errorGroupBox.Location = new System.Drawing.Point(12, 12);
            errorGroupBox.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX((-837651287 - 802002767) ^ -1639653808);
            errorGroupBox.Size = new System.Drawing.Size(560, 208);errorGroupBox.TabIndex = 1;
            errorGroupBox.TabStop = false;errorGroupBox.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX((606131670 - 149346909) ^ 457075345);
            AcceptButton = closeButton;AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;CancelButton = closeButton;
            ClientSize = new System.Drawing.Size(584, 261);Controls.Add(errorGroupBox);
            Controls.Add(closeButton);FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)v.GetObject(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-831125425 ^ -831087135));MaximizeBox = false;
            MinimizeBox = false;Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1454333678 << 2 ^ 1522198944);
            Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-290327379 ^ -290036069);Load += BillErrorForm_Load;errorGroupBox.ResumeLayout(false);
            errorGroupBox.PerformLayout();ResumeLayout(false);
        }
    }
}
