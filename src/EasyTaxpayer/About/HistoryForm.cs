/*
 * Shows the program's change history in a fixed-size window. When the form loads, the string from
 * VersionHistory.GetHistory is rendered in a WebBrowser that fills a group box anchored to every
 * edge.
 */
namespace EasyTaxpayer.About
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    using ValdaLor.Code;
    using ValdaLor.Forms;

    public class HistoryForm : LocalSoftForm
    {
        private IContainer components;
        private GroupBox groupBox1;
        private WebBrowser webBrowser1;

        public HistoryForm()
        {
            this.InitializeComponent();
        }

        private void HistoryForm_Load(object sender, EventArgs e)
        {
            // Assigning DocumentText renders the string as HTML in place, without navigating to
            // any file or URL.
            this.webBrowser1.DocumentText = VersionHistory.GetHistory();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.webBrowser1 = new WebBrowser();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.groupBox1.Anchor = (AnchorStyles.Bottom | (AnchorStyles.Top | (AnchorStyles.Right | AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.webBrowser1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(0x203, 0x16c);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "تاریخچه تغییرات راهنمای برنامه";
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(3, 0x11);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(0x1fd, 0x158);
            this.webBrowser1.TabIndex = 0;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x21b, 0x184);
            base.Controls.Add(this.groupBox1);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "HistoryForm";
            this.Text = "تاریخچه تغییرات برنامه";
            base.Load += new EventHandler(this.HistoryForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
