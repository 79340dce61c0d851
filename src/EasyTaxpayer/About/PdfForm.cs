/*
 * Displays one help document in a WebBrowser docked to fill the form. The constructor stores the
 * caption and file name, and the Load handler builds the full path and navigates to it.
 */
namespace EasyTaxpayer.About
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    using EasyTaxpayer;

    using ValdaLor.Code;
    using ValdaLor.Forms;

    public class PdfForm : LocalForm
    {
		private string fileName;
		private IContainer components;
		private WebBrowser webBrowser1;

        public PdfForm(string ft, string fn)
        {
            this.InitializeComponent();
            this.fileName = fn;
            // Set after InitializeComponent so that it replaces the designer's default caption.
            this.Text = ft;
        }

        private void PdfForm_Load(object sender, EventArgs e)
        {
            // The path is built by plain concatenation, so DataPath must already end with a
            // separator.
            this.webBrowser1.Navigate(Program.DataPath + "Pdf\\" + this.fileName);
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
            ComponentResourceManager c = new ComponentResourceManager(typeof(PdfForm));
            this.webBrowser1 = new WebBrowser();
            this.SuspendLayout();
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(0x21b, 0x184);
            this.webBrowser1.TabIndex = 1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x21b, 0x184);
            this.Controls.Add(this.webBrowser1);
            this.Icon = (System.Drawing.Icon)c.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "PdfForm";
            this.Text = "نمایش فایل های راهنمای برنامه برای عموم کاربران";
            base.Load += new EventHandler(this.PdfForm_Load);
            this.ResumeLayout(false);
        }
    }
}
