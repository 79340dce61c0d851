using System.Windows.Forms;
using ValdaLor.Controls;

namespace ValdaLor.SettingsUC
{
    partial class A5Settings
    {
        private SplitContainer splitContainer1;
        private GroupBox InfoGRP;
        private WebBrowser Weber;
        private GroupBox GB1;
        private Label L_1;
        private Label L_2;
        private Button BTN_2;
        private Label label8;
        private Button BTN_1;
        private Button BTN_5;
        private Button BTN_4;
        private Button BTN_3;
        private Label L_3;
        private Label L_4;
        private Label L_5;
        private Label L_6;
        private NumericTextBox NUD;
        private FontDialog FontDialog;
        private Button BTN_Save;
        private GroupBox GB_ExtraFont;
        private Button BTN_Logo;
        private Label label24;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.GB1 = new System.Windows.Forms.GroupBox();
            this.L_1 = new System.Windows.Forms.Label();
            this.L_2 = new System.Windows.Forms.Label();
            this.BTN_2 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.BTN_1 = new System.Windows.Forms.Button();
            this.BTN_5 = new System.Windows.Forms.Button();
            this.BTN_4 = new System.Windows.Forms.Button();
            this.BTN_3 = new System.Windows.Forms.Button();
            this.L_3 = new System.Windows.Forms.Label();
            this.L_4 = new System.Windows.Forms.Label();
            this.L_5 = new System.Windows.Forms.Label();
            this.L_6 = new System.Windows.Forms.Label();
            this.NUD = new ValdaLor.Controls.NumericTextBox();
            this.BTN_Save = new System.Windows.Forms.Button();
            this.InfoGRP = new System.Windows.Forms.GroupBox();
            this.Weber = new System.Windows.Forms.WebBrowser();
            this.FontDialog = new System.Windows.Forms.FontDialog();
            this.GB_ExtraFont = new System.Windows.Forms.GroupBox();
            this.BTN_Logo = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.GB1.SuspendLayout();
            this.InfoGRP.SuspendLayout();
            this.GB_ExtraFont.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel1.Controls.Add(this.GB_ExtraFont);
            this.splitContainer1.Panel1.Controls.Add(this.GB1);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel2.Controls.Add(this.BTN_Save);
            this.splitContainer1.Panel2.Controls.Add(this.InfoGRP);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(900, 500);
            this.splitContainer1.SplitterDistance = 400;
            this.splitContainer1.TabIndex = 3;
            // 
            // GB1
            // 
            this.GB1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.GB1.Controls.Add(this.L_1);
            this.GB1.Controls.Add(this.L_2);
            this.GB1.Controls.Add(this.BTN_2);
            this.GB1.Controls.Add(this.label8);
            this.GB1.Controls.Add(this.BTN_1);
            this.GB1.Controls.Add(this.BTN_5);
            this.GB1.Controls.Add(this.BTN_4);
            this.GB1.Controls.Add(this.BTN_3);
            this.GB1.Controls.Add(this.L_3);
            this.GB1.Controls.Add(this.L_4);
            this.GB1.Controls.Add(this.L_5);
            this.GB1.Controls.Add(this.L_6);
            this.GB1.Controls.Add(this.NUD);
            this.GB1.Location = new System.Drawing.Point(29, 9);
            this.GB1.Name = "GB1";
            this.GB1.Size = new System.Drawing.Size(360, 210);
            this.GB1.TabIndex = 7;
            this.GB1.TabStop = false;
            this.GB1.Text = "ورودی اعداد";
            // 
            // L_1
            // 
            this.L_1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.L_1.AutoSize = true;
            this.L_1.Location = new System.Drawing.Point(24, 30);
            this.L_1.Name = "L_1";
            this.L_1.Size = new System.Drawing.Size(40, 13);
            this.L_1.TabIndex = 26;
            this.L_1.Text = "A5-رسید";
            // 
            // L_2
            // 
            this.L_2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.L_2.AutoSize = true;
            this.L_2.Location = new System.Drawing.Point(236, 30);
            this.L_2.Name = "L_2";
            this.L_2.Size = new System.Drawing.Size(98, 13);
            this.L_2.TabIndex = 21;
            this.L_2.Text = "عنوان/مبالغ";
            // 
            // BTN_2
            // 
            this.BTN_2.AccessibleName = "BTN_2";
            this.BTN_2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BTN_2.BackColor = System.Drawing.SystemColors.Info;
            this.BTN_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BTN_2.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.BTN_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_2.Location = new System.Drawing.Point(70, 141);
            this.BTN_2.Name = "BTN_2";
            this.BTN_2.Size = new System.Drawing.Size(160, 23);
            this.BTN_2.TabIndex = 9;
            this.BTN_2.Tag = "8";
            this.BTN_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_2.UseVisualStyleBackColor = false;
            this.BTN_2.Click += new System.EventHandler(this.BTN_FontClick);
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(236, 146);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 13);
            this.label8.TabIndex = 19;
            this.label8.Text = "تعریف قفلی";
            // 
            // BTN_1
            // 
            this.BTN_1.AccessibleName = "BTN_1";
            this.BTN_1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BTN_1.BackColor = System.Drawing.SystemColors.Info;
            this.BTN_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BTN_1.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.BTN_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_1.Location = new System.Drawing.Point(70, 170);
            this.BTN_1.Name = "BTN_1";
            this.BTN_1.Size = new System.Drawing.Size(160, 23);
            this.BTN_1.TabIndex = 11;
            this.BTN_1.Tag = "9";
            this.BTN_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_1.UseVisualStyleBackColor = false;
            this.BTN_1.Click += new System.EventHandler(this.BTN_FontClick);
            // 
            // BTN_5
            // 
            this.BTN_5.AccessibleName = "BTN_5";
            this.BTN_5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BTN_5.BackColor = System.Drawing.SystemColors.Info;
            this.BTN_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BTN_5.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.BTN_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_5.Location = new System.Drawing.Point(70, 112);
            this.BTN_5.Name = "BTN_5";
            this.BTN_5.Size = new System.Drawing.Size(160, 23);
            this.BTN_5.TabIndex = 7;
            this.BTN_5.Tag = "7";
            this.BTN_5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_5.UseVisualStyleBackColor = false;
            this.BTN_5.Click += new System.EventHandler(this.BTN_FontClick);
            // 
            // BTN_4
            // 
            this.BTN_4.AccessibleName = "BTN_4";
            this.BTN_4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BTN_4.BackColor = System.Drawing.SystemColors.Info;
            this.BTN_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BTN_4.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.BTN_4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_4.Location = new System.Drawing.Point(70, 83);
            this.BTN_4.Name = "BTN_4";
            this.BTN_4.Size = new System.Drawing.Size(160, 23);
            this.BTN_4.TabIndex = 5;
            this.BTN_4.Tag = "6";
            this.BTN_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_4.UseVisualStyleBackColor = false;
            this.BTN_4.Click += new System.EventHandler(this.BTN_FontClick);
            // 
            // BTN_3
            // 
            this.BTN_3.AccessibleName = "BTN_3";
            this.BTN_3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BTN_3.BackColor = System.Drawing.SystemColors.Info;
            this.BTN_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BTN_3.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.BTN_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_3.Location = new System.Drawing.Point(70, 54);
            this.BTN_3.Name = "BTN_3";
            this.BTN_3.Size = new System.Drawing.Size(160, 23);
            this.BTN_3.TabIndex = 3;
            this.BTN_3.Tag = "5";
            this.BTN_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_3.UseVisualStyleBackColor = false;
            this.BTN_3.Click += new System.EventHandler(this.BTN_FontClick);
            // 
            // L_3
            // 
            this.L_3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.L_3.AutoSize = true;
            this.L_3.Location = new System.Drawing.Point(236, 175);
            this.L_3.Name = "L_3";
            this.L_3.Size = new System.Drawing.Size(83, 13);
            this.L_3.TabIndex = 14;
            this.L_3.Text = "فونت قفلی پایین";
            // 
            // L_4
            // 
            this.L_4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.L_4.AutoSize = true;
            this.L_4.Location = new System.Drawing.Point(236, 117);
            this.L_4.Name = "L_4";
            this.L_4.Size = new System.Drawing.Size(65, 13);
            this.L_4.TabIndex = 13;
            this.L_4.Text = "فونت خط جدید";
            // 
            // L_5
            // 
            this.L_5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.L_5.AutoSize = true;
            this.L_5.Location = new System.Drawing.Point(236, 88);
            this.L_5.Name = "L_5";
            this.L_5.Size = new System.Drawing.Size(61, 13);
            this.L_5.TabIndex = 12;
            this.L_5.Text = "فونت لوگو";
            // 
            // L_6
            // 
            this.L_6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.L_6.AutoSize = true;
            this.L_6.Location = new System.Drawing.Point(236, 59);
            this.L_6.Name = "L_6";
            this.L_6.Size = new System.Drawing.Size(53, 13);
            this.L_6.TabIndex = 11;
            this.L_6.Text = "قونت اصلی";
            // 
            // NUD
            // 
            this.NUD.AcceptNegative = false;
            this.NUD.AccessibleName = "NUD";
            this.NUD.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.NUD.Format = "N0";
            this.NUD.HasDecimal = false;
            this.NUD.Location = new System.Drawing.Point(70, 27);
            this.NUD.MaxLength = 17;
            this.NUD.Name = "NUD";
            this.NUD.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.NUD.Size = new System.Drawing.Size(160, 21);
            this.NUD.TabIndex = 1;
            // 
            // BTN_Save
            // 
            this.BTN_Save.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.BTN_Save.Location = new System.Drawing.Point(3, 460);
            this.BTN_Save.Name = "BTN_Save";
            this.BTN_Save.Size = new System.Drawing.Size(120, 37);
            this.BTN_Save.TabIndex = 4;
            this.BTN_Save.Text = "ذخیره";
            this.BTN_Save.UseVisualStyleBackColor = true;
            this.BTN_Save.Click += new System.EventHandler(this.SaveFontSettings);
            // 
            // InfoGRP
            // 
            this.InfoGRP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.InfoGRP.Controls.Add(this.Weber);
            this.InfoGRP.Location = new System.Drawing.Point(3, 9);
            this.InfoGRP.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.InfoGRP.Name = "InfoGRP";
            this.InfoGRP.Size = new System.Drawing.Size(490, 445);
            this.InfoGRP.TabIndex = 1;
            this.InfoGRP.TabStop = false;
            this.InfoGRP.Text = "نمایش رسید";
            // 
            // Weber
            // 
            this.Weber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Weber.Location = new System.Drawing.Point(3, 17);
            this.Weber.MinimumSize = new System.Drawing.Size(20, 20);
            this.Weber.Name = "Weber";
            this.Weber.Size = new System.Drawing.Size(484, 425);
            this.Weber.TabIndex = 3;
            // 
            // FontDialog
            // 
            this.FontDialog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FontDialog.ShowEffects = false;
            // 
            // GB_ExtraFont
            // 
            this.GB_ExtraFont.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.GB_ExtraFont.Controls.Add(this.BTN_Logo);
            this.GB_ExtraFont.Controls.Add(this.label24);
            this.GB_ExtraFont.Location = new System.Drawing.Point(29, 225);
            this.GB_ExtraFont.Name = "GB_ExtraFont";
            this.GB_ExtraFont.Size = new System.Drawing.Size(360, 68);
            this.GB_ExtraFont.TabIndex = 9;
            this.GB_ExtraFont.TabStop = false;
            this.GB_ExtraFont.Text = "فونت های اضافه";
            this.GB_ExtraFont.Visible = false;
            // 
            // BTN_Logo
            // 
            this.BTN_Logo.AccessibleName = "BTN_Logo";
            this.BTN_Logo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BTN_Logo.BackColor = System.Drawing.SystemColors.Info;
            this.BTN_Logo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BTN_Logo.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.BTN_Logo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Logo.Location = new System.Drawing.Point(70, 25);
            this.BTN_Logo.Name = "BTN_Logo";
            this.BTN_Logo.Size = new System.Drawing.Size(160, 23);
            this.BTN_Logo.TabIndex = 1;
            this.BTN_Logo.Tag = "1";
            this.BTN_Logo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_Logo.UseVisualStyleBackColor = false;
            this.BTN_Logo.Click += new System.EventHandler(this.BTN_ExtraFontClick);
            // 
            // label24
            // 
            this.label24.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(236, 30);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(70, 13);
            this.label24.TabIndex = 0;
            this.label24.Text = "فونت نام بانک";
            // 
            // A5Settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "A5Settings";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(900, 500);
            this.VisibleChanged += new System.EventHandler(this.A5Settings_VisibleChanged);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.GB1.ResumeLayout(false);
            this.GB1.PerformLayout();
            this.InfoGRP.ResumeLayout(false);
            this.GB_ExtraFont.ResumeLayout(false);
            this.GB_ExtraFont.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
