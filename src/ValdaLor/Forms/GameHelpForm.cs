/*
 * Shows a stored HTML fragment in a WebBrowser that fills the form, wrapped as a UTF-8,
 * right-to-left page, and closes the form when Escape is pressed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ValdaLor.Forms
{
	public class GameHelpForm : LocalForm
	{
		private IContainer components;

		private WebBrowser webBrowser1;

		private string history = "";

		public GameHelpForm(string s)
		{
			InitializeComponent();
			history = s;
		}

		private void GameHelpForm_Load(object sender, EventArgs e)
		{
			// The browser is filled on Load, after InitializeComponent has created it. The key
			// handler is attached to the browser because the browser, not the form, receives keys
			// when it has focus.
			webBrowser1.DocumentText = GetHistory();
			webBrowser1.PreviewKeyDown += GameHelpForm_PreviewKeyDown;
		}

		private void GameHelpForm_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				Close();
			}
		}

		public string GetHistory()
		{
			// The meta tag declares UTF-8 so the Persian text renders correctly, and the div makes
			// the text run right to left.
			return "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"/>" + "<div xml:space=\"preserve\" style=\"direction: rtl; text-align: right;\">" + history + "</div>";
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			webBrowser1 = new System.Windows.Forms.WebBrowser();
			SuspendLayout();
			webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
			webBrowser1.Location = new System.Drawing.Point(0, 0);
			webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
			webBrowser1.Name = "webBrowser1";
			webBrowser1.Size = new System.Drawing.Size(539, 217);
			webBrowser1.TabIndex = 1;
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(539, 217);
			Controls.Add(webBrowser1);
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "GameHistory";
			Text = "تاریخچه‌ی دور بازی قبل";
			Load += GameHelpForm_Load;
			ResumeLayout(false);
		}
	}
}
