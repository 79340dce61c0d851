/*
 * A user control for editing A4 print settings: five font slots, one extra font and a logo size,
 * with a live preview on the right. Init takes the parent form's shared DisplayInfo and fills the
 * buttons from its '#'-separated font text. Each edit goes into that DisplayInfo and usually
 * re-renders the preview through the parent's PrintMethod. Nothing is written to the database
 * until Save, which copies the edits into Utils.DisplayData and writes two FONTS rows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ValdaLor.Controls;
using ValdaLor.Forms;

namespace ValdaLor.SettingsUC
{
    public class A4Settings : UserControl
    {
        /// <summary>
        /// Working copy shared with the parent form; edits gather here until Save copies them into
        /// Utils.DisplayData.
        /// </summary>
        private ValdaLor.Code.DisplayInfo displayInfo;

        private MainSettingsForm parentForm;

        private System.ComponentModel.IContainer components;

        private SplitContainer splitContainer;

        private GroupBox previewGroupBox;

        private WebBrowser webBrowser;

        private GroupBox fontsGroupBox;

        private Label widthLabel;

        private Label logoSizeLabel;

        private ValdaLor.Controls.NumericTextBox logoSizeTextBox;

        private Button invoiceFontButton;

        private Label invoiceFontLabel;

        private Button totalFontButton;

        private Button nameFontButton;

        private Button titleFontButton;

        private Button numberFontButton;

        private Label totalFontLabel;

        private Label nameFontLabel;

        private Label titleFontLabel;

        private Label numberFontLabel;

        private FontDialog fontDialog;

        private Button saveButton;

        private GroupBox extraGroupBox;

        private Button extraFontButton;

        private Label extraFontLabel;

        public A4Settings()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Must run before any handler fires, because every handler reads displayInfo. FontText
        /// needs at least five '#'-separated segments and ExtraFontText at least one, or the
        /// indexing throws.
        /// </summary>
        public void Init(MainSettingsForm parent)
        {
            this.parentForm = parent;
            this.displayInfo = this.parentForm.Info;
            this.logoSizeTextBox.Leave += new EventHandler(this.LogoSizeTextBox_Leave);
            char[] chrArray = new char[] { '#' };
            string[] strArrays = this.displayInfo.FontText.Split(chrArray);
            this.logoSizeTextBox.Text = this.displayInfo.LogoSizeA4;
            this.numberFontButton.Text = strArrays[0];
            this.titleFontButton.Text = strArrays[1];
            this.nameFontButton.Text = strArrays[2];
            this.invoiceFontButton.Text = strArrays[3];
            this.totalFontButton.Text = strArrays[4];
            string[] strArrays1 = this.displayInfo.ExtraFontText.Split(chrArray);
            this.extraFontButton.Text = strArrays1[0];
        }

        /// <summary>
        /// Does nothing until Init has set parentForm; otherwise it asks the parent for HTML (mode
        /// 0) and shows it in the browser.
        /// </summary>
        public void PrintMethod()
        {
            if (this.parentForm != null)
            {
                WebBrowser webBrowser = this.webBrowser;
                webBrowser.DocumentText = this.parentForm.PrintMethod(0);
            }
        }

        /// <summary>
        /// Clamps the logo size when focus leaves. The value is cast to int, so 29.9 becomes 29 and
        /// falls in the first branch. Below 30 the size is reset, 30 to 500 keeps the typed text,
        /// and above 500 it is capped, so 750 stores "500". Every branch refreshes the preview.
        /// </summary>
        private void LogoSizeTextBox_Leave(object c, EventArgs e)
        {
            int num = (int)this.logoSizeTextBox.GetValue();
            if (num < 30)
            {
                this.displayInfo.LogoSizeA4 = "183";
                this.logoSizeTextBox.Text = "183.306";
                this.PrintMethod();
            }
            else if (num <= 500)
            {
                this.displayInfo.LogoSizeA4 = this.logoSizeTextBox.Text;
                this.PrintMethod();
            }
            else
            {
                this.displayInfo.LogoSizeA4 = "500";
                this.logoSizeTextBox.Text = "500";
                this.PrintMethod();
            }
        }

        private void FontButton_Click(object c, EventArgs e)
        {
            // The button's Tag holds its index into Fonts; the designer sets tags 0 to 4 on the
            // five buttons.
            int num = int.Parse(((Control)c).Tag.ToString());
            // The dialog opens on the current font, so Cancel leaves the slot unchanged.
            this.fontDialog.Font = this.displayInfo.Fonts[num];
            if (this.fontDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                FontConverter fontConverter = new FontConverter();
                // Uses the current culture for the button label only; Save writes with the
                // invariant culture.
                string str = fontConverter.ConvertToString(this.fontDialog.Font);
                ((Control)c).Text = str;
                this.displayInfo.Fonts[num] = this.fontDialog.Font;
                this.PrintMethod();
            }
        }

        private void ExtraFontButton_Click(object c, EventArgs e)
        {
            // Always edits slot 0 and ignores the button's Tag; the preview is not refreshed here.
            this.fontDialog.Font = this.displayInfo.ExtraFonts[0];
            if (this.fontDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                FontConverter fontConverter = new FontConverter();
                string str = fontConverter.ConvertToString(this.fontDialog.Font);
                ((Control)c).Text = str;
                this.displayInfo.ExtraFonts[0] = this.fontDialog.Font;
            }
        }

        private void SaveButton_Click(object c, EventArgs e)
        {
            ValdaLor.Code.Utils.OpenConnection();
            FontConverter fontConverter = new FontConverter();
            string str = "";
            // Slots 0-4 come from this control's edits. Each font is written with the invariant
            // culture and followed by '#'.
            for (int i = 0; i < 5; i++)
            {
                ValdaLor.Code.Utils.DisplayData.Fonts[i] = this.displayInfo.Fonts[i];
                str = string.Concat(str, fontConverter.ConvertToString(null, System.Globalization.CultureInfo.InvariantCulture, this.displayInfo.Fonts[i]), "#");
            }
            string str1 = "";
            // Slots 5-14 are written from Utils.DisplayData unchanged, so the row keeps all
            // fifteen fonts in order.
            for (int j = 5; j < 10; j++)
            {
                str1 = string.Concat(str1, fontConverter.ConvertToString(null, System.Globalization.CultureInfo.InvariantCulture, ValdaLor.Code.Utils.DisplayData.Fonts[j]), "#");
            }
            string str2 = "";
            for (int k = 10; k < 15; k++)
            {
                str2 = string.Concat(str2, fontConverter.ConvertToString(null, System.Globalization.CultureInfo.InvariantCulture, ValdaLor.Code.Utils.DisplayData.Fonts[k]), "#");
            }
            ValdaLor.Code.Utils.DisplayData.LogoSizeA4 = this.displayInfo.LogoSizeA4;
            // Row layout: fifteen fonts, each ending in '#', then
            // LogoSizeA4#LogoSizeA5#LogoSizeFish#FishWidth.
            string str3 = string.Concat(new string[] { str, str1, str2, this.displayInfo.LogoSizeA4, "#", ValdaLor.Code.Utils.DisplayData.LogoSizeA5, "#", ValdaLor.Code.Utils.DisplayData.LogoSizeFish, "#", ValdaLor.Code.Utils.DisplayData.FishWidth });
            // Single quotes are doubled so the text stays a valid SQL string literal.
            DbHelper.ExecuteNonQuery("UPDATE FONTS SET [VALUE]='" + str3.Replace("'", "''") + "' WHERE ID=4");
            string str4 = "";
            // Extra-font slots 0-2 go to row ID 5 in the same '#'-terminated form.
            for (int l = 0; l < 3; l++)
            {
                ValdaLor.Code.Utils.DisplayData.ExtraFonts[l] = this.displayInfo.ExtraFonts[l];
                str4 = string.Concat(str4, fontConverter.ConvertToString(null, System.Globalization.CultureInfo.InvariantCulture, this.displayInfo.ExtraFonts[l]), "#");
            }
            DbHelper.ExecuteNonQuery("UPDATE FONTS SET [VALUE]='" + str4.Replace("'", "''") + "' WHERE ID=5");
            DbHelper.Connection.Close();
            MessageBoxFa.Show("تمت عملية الحفظ", "نجحت العملية", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
        }

        private void A4Settings_VisibleChanged(object c, EventArgs e)
        {
            if (!this.Disposing && this.Visible)
            {
                // Any exception from rendering the preview is discarded, so showing the control
                // never fails because of it.
                try
                {
                    this.PrintMethod();
                }
                catch
                {
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The buttons' Tag values set which Fonts index each one edits; the extra-font group
        /// starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer = new SplitContainer();
            this.extraGroupBox = new GroupBox();
            this.extraFontButton = new Button();
            this.extraFontLabel = new Label();
            this.fontsGroupBox = new GroupBox();
            this.widthLabel = new Label();
            this.logoSizeLabel = new Label();
            this.invoiceFontButton = new Button();
            this.invoiceFontLabel = new Label();
            this.totalFontButton = new Button();
            this.nameFontButton = new Button();
            this.titleFontButton = new Button();
            this.numberFontButton = new Button();
            this.totalFontLabel = new Label();
            this.nameFontLabel = new Label();
            this.titleFontLabel = new Label();
            this.numberFontLabel = new Label();
            this.logoSizeTextBox = new ValdaLor.Controls.NumericTextBox();
            this.saveButton = new Button();
            this.previewGroupBox = new GroupBox();
            this.webBrowser = new WebBrowser();
            this.fontDialog = new FontDialog();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.extraGroupBox.SuspendLayout();
            this.fontsGroupBox.SuspendLayout();
            this.previewGroupBox.SuspendLayout();
            base.SuspendLayout();
            this.splitContainer.Dock = DockStyle.Fill;
            this.splitContainer.FixedPanel = FixedPanel.Panel1;
            this.splitContainer.IsSplitterFixed = true;
            this.splitContainer.Location = new Point(0, 0);
            this.splitContainer.Name = "SplitContainer1";
            this.splitContainer.Panel1.AutoScroll = true;
            this.splitContainer.Panel1.BackColor = Color.White;
            this.splitContainer.Panel1.Controls.Add(this.extraGroupBox);
            this.splitContainer.Panel1.Controls.Add(this.fontsGroupBox);
            this.splitContainer.Panel1.RightToLeft = RightToLeft.Yes;
            this.splitContainer.Panel2.BackColor = Color.White;
            this.splitContainer.Panel2.Controls.Add(this.saveButton);
            this.splitContainer.Panel2.Controls.Add(this.previewGroupBox);
            this.splitContainer.Panel2.RightToLeft = RightToLeft.Yes;
            this.splitContainer.Size = new Size(900, 500);
            this.splitContainer.SplitterDistance = 400;
            this.splitContainer.TabIndex = 3;
            this.extraGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.extraGroupBox.Controls.Add(this.extraFontButton);
            this.extraGroupBox.Controls.Add(this.extraFontLabel);
            this.extraGroupBox.Location = new Point(29, 225);
            this.extraGroupBox.Name = "GroupBox2";
            this.extraGroupBox.Size = new Size(360, 68);
            this.extraGroupBox.TabIndex = 8;
            this.extraGroupBox.TabStop = false;
            this.extraGroupBox.Text = "حقل اضافي";
            this.extraGroupBox.Visible = false;
            this.extraFontButton.AccessibleName = "0";
            this.extraFontButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.extraFontButton.BackColor = SystemColors.Info;
            this.extraFontButton.Cursor = Cursors.Hand;
            this.extraFontButton.FlatAppearance.BorderColor = Color.Black;
            this.extraFontButton.FlatStyle = FlatStyle.Flat;
            this.extraFontButton.Location = new Point(70, 25);
            this.extraFontButton.Name = "Button2";
            this.extraFontButton.Size = new Size(160, 23);
            this.extraFontButton.TabIndex = 1;
            this.extraFontButton.Tag = "8";
            this.extraFontButton.TextAlign = ContentAlignment.MiddleLeft;
            this.extraFontButton.UseVisualStyleBackColor = false;
            this.extraFontButton.Click += new EventHandler(this.ExtraFontButton_Click);
            this.extraFontLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.extraFontLabel.AutoSize = true;
            this.extraFontLabel.Location = new Point(236, 30);
            this.extraFontLabel.Name = "Label11";
            this.extraFontLabel.Size = new Size(70, 13);
            this.extraFontLabel.TabIndex = 0;
            this.extraFontLabel.Text = "نص اضافي";
            this.fontsGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.fontsGroupBox.Controls.Add(this.widthLabel);
            this.fontsGroupBox.Controls.Add(this.logoSizeLabel);
            this.fontsGroupBox.Controls.Add(this.invoiceFontButton);
            this.fontsGroupBox.Controls.Add(this.invoiceFontLabel);
            this.fontsGroupBox.Controls.Add(this.totalFontButton);
            this.fontsGroupBox.Controls.Add(this.nameFontButton);
            this.fontsGroupBox.Controls.Add(this.titleFontButton);
            this.fontsGroupBox.Controls.Add(this.numberFontButton);
            this.fontsGroupBox.Controls.Add(this.totalFontLabel);
            this.fontsGroupBox.Controls.Add(this.nameFontLabel);
            this.fontsGroupBox.Controls.Add(this.titleFontLabel);
            this.fontsGroupBox.Controls.Add(this.numberFontLabel);
            this.fontsGroupBox.Controls.Add(this.logoSizeTextBox);
            this.fontsGroupBox.Location = new Point(29, 9);
            this.fontsGroupBox.Name = "GroupBox1";
            this.fontsGroupBox.Size = new Size(360, 210);
            this.fontsGroupBox.TabIndex = 7;
            this.fontsGroupBox.TabStop = false;
            this.fontsGroupBox.Text = "خيارات الخطوط";
            this.widthLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.widthLabel.AutoSize = true;
            this.widthLabel.Location = new Point(24, 30);
            this.widthLabel.Name = "Label9";
            this.widthLabel.Size = new Size(40, 13);
            this.widthLabel.TabIndex = 26;
            this.widthLabel.Text = "عرض";
            this.logoSizeLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.logoSizeLabel.AutoSize = true;
            this.logoSizeLabel.Location = new Point(236, 30);
            this.logoSizeLabel.Name = "Label7";
            this.logoSizeLabel.Size = new Size(98, 13);
            this.logoSizeLabel.TabIndex = 21;
            this.logoSizeLabel.Text = "حجم ورق اللوغرثم";
            this.invoiceFontButton.AccessibleName = "4";
            this.invoiceFontButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.invoiceFontButton.BackColor = SystemColors.Info;
            this.invoiceFontButton.Cursor = Cursors.Hand;
            this.invoiceFontButton.FlatAppearance.BorderColor = Color.Black;
            this.invoiceFontButton.FlatStyle = FlatStyle.Flat;
            this.invoiceFontButton.Location = new Point(70, 141);
            this.invoiceFontButton.Name = "Button4";
            this.invoiceFontButton.Size = new Size(160, 23);
            this.invoiceFontButton.TabIndex = 9;
            this.invoiceFontButton.Tag = "3";
            this.invoiceFontButton.TextAlign = ContentAlignment.MiddleLeft;
            this.invoiceFontButton.UseVisualStyleBackColor = false;
            this.invoiceFontButton.Click += new EventHandler(this.FontButton_Click);
            this.invoiceFontLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.invoiceFontLabel.AutoSize = true;
            this.invoiceFontLabel.Location = new Point(236, 146);
            this.invoiceFontLabel.Name = "Label4";
            this.invoiceFontLabel.Size = new Size(70, 13);
            this.invoiceFontLabel.TabIndex = 19;
            this.invoiceFontLabel.Text = "خطوط الفاتورة";
            this.totalFontButton.AccessibleName = "5";
            this.totalFontButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.totalFontButton.BackColor = SystemColors.Info;
            this.totalFontButton.Cursor = Cursors.Hand;
            this.totalFontButton.FlatAppearance.BorderColor = Color.Black;
            this.totalFontButton.FlatStyle = FlatStyle.Flat;
            this.totalFontButton.Location = new Point(70, 170);
            this.totalFontButton.Name = "Button5";
            this.totalFontButton.Size = new Size(160, 23);
            this.totalFontButton.TabIndex = 11;
            this.totalFontButton.Tag = "4";
            this.totalFontButton.TextAlign = ContentAlignment.MiddleLeft;
            this.totalFontButton.UseVisualStyleBackColor = false;
            this.totalFontButton.Click += new EventHandler(this.FontButton_Click);
            this.nameFontButton.AccessibleName = "1";
            this.nameFontButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.nameFontButton.BackColor = SystemColors.Info;
            this.nameFontButton.Cursor = Cursors.Hand;
            this.nameFontButton.FlatAppearance.BorderColor = Color.Black;
            this.nameFontButton.FlatStyle = FlatStyle.Flat;
            this.nameFontButton.Location = new Point(70, 112);
            this.nameFontButton.Name = "Button3";
            this.nameFontButton.Size = new Size(160, 23);
            this.nameFontButton.TabIndex = 7;
            this.nameFontButton.Tag = "2";
            this.nameFontButton.TextAlign = ContentAlignment.MiddleLeft;
            this.nameFontButton.UseVisualStyleBackColor = false;
            this.nameFontButton.Click += new EventHandler(this.FontButton_Click);
            this.titleFontButton.AccessibleName = "3";
            this.titleFontButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.titleFontButton.BackColor = SystemColors.Info;
            this.titleFontButton.Cursor = Cursors.Hand;
            this.titleFontButton.FlatAppearance.BorderColor = Color.Black;
            this.titleFontButton.FlatStyle = FlatStyle.Flat;
            this.titleFontButton.Location = new Point(70, 83);
            this.titleFontButton.Name = "Button2";
            this.titleFontButton.Size = new Size(160, 23);
            this.titleFontButton.TabIndex = 5;
            this.titleFontButton.Tag = "1";
            this.titleFontButton.TextAlign = ContentAlignment.MiddleLeft;
            this.titleFontButton.UseVisualStyleBackColor = false;
            this.titleFontButton.Click += new EventHandler(this.FontButton_Click);
            this.numberFontButton.AccessibleName = "2";
            this.numberFontButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.numberFontButton.BackColor = SystemColors.Info;
            this.numberFontButton.Cursor = Cursors.Hand;
            this.numberFontButton.FlatAppearance.BorderColor = Color.Black;
            this.numberFontButton.FlatStyle = FlatStyle.Flat;
            this.numberFontButton.Location = new Point(70, 54);
            this.numberFontButton.Name = "Button1";
            this.numberFontButton.Size = new Size(160, 23);
            this.numberFontButton.TabIndex = 3;
            this.numberFontButton.Tag = "0";
            this.numberFontButton.TextAlign = ContentAlignment.MiddleLeft;
            this.numberFontButton.UseVisualStyleBackColor = false;
            this.numberFontButton.Click += new EventHandler(this.FontButton_Click);
            this.totalFontLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.totalFontLabel.AutoSize = true;
            this.totalFontLabel.Location = new Point(236, 175);
            this.totalFontLabel.Name = "Label6";
            this.totalFontLabel.Size = new Size(83, 13);
            this.totalFontLabel.TabIndex = 14;
            this.totalFontLabel.Text = "خطوط المجموع";
            this.nameFontLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.nameFontLabel.AutoSize = true;
            this.nameFontLabel.Location = new Point(236, 117);
            this.nameFontLabel.Name = "Label5";
            this.nameFontLabel.Size = new Size(65, 13);
            this.nameFontLabel.TabIndex = 13;
            this.nameFontLabel.Text = "خطوط الاسم";
            this.titleFontLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.titleFontLabel.AutoSize = true;
            this.titleFontLabel.Location = new Point(236, 88);
            this.titleFontLabel.Name = "Label3";
            this.titleFontLabel.Size = new Size(61, 13);
            this.titleFontLabel.TabIndex = 12;
            this.titleFontLabel.Text = "خطوط العنوان";
            this.numberFontLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.numberFontLabel.AutoSize = true;
            this.numberFontLabel.Location = new Point(236, 59);
            this.numberFontLabel.Name = "Label1";
            this.numberFontLabel.Size = new Size(53, 13);
            this.numberFontLabel.TabIndex = 11;
            this.numberFontLabel.Text = "خطوط الرقم";
            this.logoSizeTextBox.AcceptNegative = false;
            this.logoSizeTextBox.AccessibleName = "1";
            this.logoSizeTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.logoSizeTextBox.Format = "N0";
            this.logoSizeTextBox.HasDecimal = false;
            this.logoSizeTextBox.Location = new Point(70, 27);
            this.logoSizeTextBox.MaxLength = 17;
            this.logoSizeTextBox.Name = "NumericTextBox1";
            this.logoSizeTextBox.RightToLeft = RightToLeft.No;
            this.logoSizeTextBox.Size = new Size(160, 21);
            this.logoSizeTextBox.TabIndex = 1;
            this.saveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.saveButton.Location = new Point(3, 460);
            this.saveButton.Name = "Button";
            this.saveButton.Size = new Size(120, 37);
            this.saveButton.TabIndex = 3;
            this.saveButton.Text = "حفظ";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new EventHandler(this.SaveButton_Click);
            this.previewGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.previewGroupBox.Controls.Add(this.webBrowser);
            this.previewGroupBox.Location = new Point(3, 9);
            this.previewGroupBox.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.previewGroupBox.Name = "GroupBox";
            this.previewGroupBox.Size = new Size(490, 445);
            this.previewGroupBox.TabIndex = 1;
            this.previewGroupBox.TabStop = false;
            this.previewGroupBox.Text = "نموذج الطباعة";
            this.webBrowser.Dock = DockStyle.Fill;
            this.webBrowser.Location = new Point(3, 17);
            this.webBrowser.MinimumSize = new Size(20, 20);
            this.webBrowser.Name = "WebBrowser";
            this.webBrowser.Size = new Size(484, 425);
            this.webBrowser.TabIndex = 3;
            this.fontDialog.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.fontDialog.ShowEffects = false;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.splitContainer);
            this.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.Name = "UCA4";
            this.RightToLeft = RightToLeft.Yes;
            base.Size = new Size(900, 500);
            base.VisibleChanged += new EventHandler(this.A4Settings_VisibleChanged);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.extraGroupBox.ResumeLayout(false);
            this.extraGroupBox.PerformLayout();
            this.fontsGroupBox.ResumeLayout(false);
            this.fontsGroupBox.PerformLayout();
            this.previewGroupBox.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
