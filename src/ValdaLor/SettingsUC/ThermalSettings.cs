/*
 * A settings panel for thermal receipt printing. It has font buttons for entries 10–14 of a shared
 * font list, boxes for width and logo size, one extra font, and a browser that shows an HTML
 * preview. Init must receive the settings form first: it takes that form's Info as MainInfo,
 * attaches the Leave handlers and fills the controls from '#'-separated text. Each edit updates
 * MainInfo and calls PrintMethod, which asks the parent form for preview HTML. advanceBtn_Click
 * copies the thermal values into Utils.DisplayData and writes them as '#'-joined strings to the
 * observerfontAdvance table.
 */
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Forms;
using ValdaLor.Controls;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using ValdaLor;

namespace ValdaLor.SettingsUC
{
    /// <summary>
    /// User control containing thermal receipt print settings
    /// </summary>
    /// Fields
    /// ---------------
    /// MainInfo           : DisplayInfo => required to bind
    /// parent             : MainSettingsForm => required to call printmethod and to bind
    /// components         : IContainer
    /// ---------------

    public class ThermalSettings : UserControl
    {
        /// <summary>
        /// Main Display data
        /// </summary>
        DisplayInfo MainInfo;
        /// <summary>
        /// Stays null until Init runs, so PrintMethod does nothing before then.
        /// </summary>
        MainSettingsForm parent;
        private IContainer components;
        private SplitContainer mainSplitContainer;
        private GroupBox previewGroupBox;
        private WebBrowser printWebB;
        private GroupBox fishGroupBox;
        private Label logoUnitLbl;
        private Label widthUnitLbl;
        private Label fishWidthLbl;
        private NumericTextBox fishWidthTxt;
        private Label logoSizeLbl;
        private Button fishTotalFontBtn;
        private Label fishTotalFontLbl;
        private Button fishAmountFontBtn;
        private Button fishDescFontBtn;
        private Button fishPodFontBtn;
        private Button fishCariFontBtn;
        private Label fishAmountFontLbl;
        private Label fishDescFontLbl;
        private Label fishPodFontLbl;
        private Label fishCariFontLbl;
        private NumericTextBox logoSizeTxt;
        /// <summary>
        /// The font buttons and the extra font button share this one dialog.
        /// </summary>
        private FontDialog chooseDialog;
        private Button advanceBtn;
        private GroupBox pdfEditorGroupBox;
        private Button pdfEditorFontBtn;
        private Label pdfEditorFontLbl;

        public ThermalSettings()
        {
            InitializeComponent();
            // pdfEditorGroupBox starts hidden in InitializeComponent and is shown only when
            // ChangeSoftware equals Constants.Softwares.Queue.
            if (EasyTaxpayer.Program.ChangeSoftware == Constants.Softwares.Queue)
            {
                pdfEditorGroupBox.Visible = true;
            }
        }
        /// <summary>
        /// Initialize all data for user control
        /// called from main settings form
        /// </summary>
        /// <param name="parent">main settings form</param>
        public void Init(MainSettingsForm parent)
        {
            if (logoSizeTxt == null) { return; }
            this.parent = parent;
            MainInfo = parent.Info;
            #region events

            // Clamping happens only when focus leaves a box, and only after these handlers are
            // attached here.
            logoSizeTxt.Leave += this.logoSizeAdjust;
            fishWidthTxt.Leave += this.fishWidthAdjust;
            #endregion

            #region met 4 method

            char[] SplitChar = new char[] { '#' };
            // FontText uses the layout that advanceBtn_Click saves: fonts 0–4, 5–9 and 10–14, then
            // LogoSizeA4, LogoSizeA5, LogoSizeFish and FishWidth at indices 15–18. Indices 10–14
            // match the button Tags "10" to "14".
            string[] words = MainInfo.FontText.Split(SplitChar);

            fishCariFontBtn.Text = words[10];
            fishPodFontBtn.Text = words[11];
            fishDescFontBtn.Text = words[12];
            fishTotalFontBtn.Text = words[13];
            fishAmountFontBtn.Text = words[14];

            fishWidthTxt.Text = MainInfo.FishWidth;
            logoSizeTxt.Text = MainInfo.LogoSizeFish;
            string[] parts = MainInfo.ExtraFontText.Split(SplitChar);
            // Index 2 matches ExtraFonts[2], which extraFontBtn_Click edits.
            pdfEditorFontBtn.Text = parts[2];
            #endregion
        }
        public void PrintMethod()
        {
            if (parent != null)
            {
                // The parent form builds the preview as an HTML string from argument 2, and the
                // browser shows that string.
                printWebB.DocumentText = parent.PrintMethod(2);
            }
        }
        private void logoSizeAdjust(object sender, EventArgs e)
        {
            int mycheck = (int)logoSizeTxt.GetValue();
            // Limits the logo size to 15–200. For example, 250 is written back as "200", while 80
            // is kept as typed. Every path refreshes the preview.
            if (mycheck < 15)
            {
                MainInfo.LogoSizeFish = "15";
                logoSizeTxt.Text = "15";

                PrintMethod();
                return;
            }
            else if (mycheck > 200)
            {
                MainInfo.LogoSizeFish = "200";
                logoSizeTxt.Text = "200";
                PrintMethod();
                return;
            }
            MainInfo.LogoSizeFish = logoSizeTxt.Text;
            PrintMethod();
        }
        private void fishWidthAdjust(object sender, EventArgs e)
        {
            int mycheck = (int)fishWidthTxt.GetValue();
            // Limits the width to 50–100. For example, 30 becomes "50" in both MainInfo and the
            // box.
            if (mycheck < 50)
            {
                MainInfo.FishWidth = "50";
                fishWidthTxt.Text = "50";
                PrintMethod();
                return;
            }
            else if (mycheck > 100)
            {
                MainInfo.FishWidth = "100";
                fishWidthTxt.Text = "100";
                PrintMethod();
                return;
            }
            MainInfo.FishWidth = fishWidthTxt.Text;
            PrintMethod();
        }
        private void FontBtn_Click(object sender, EventArgs e)
        {
            // The button's Tag holds the font index. For example, fishTotalFontBtn's Tag "13"
            // selects Fonts[13].
            int focus = int.Parse(((Button)sender).Tag.ToString());
            // The dialog opens with the current font, so choosing Cancel leaves both the font and
            // the button text unchanged.
            chooseDialog.Font = MainInfo.Fonts[focus];
            if (chooseDialog.ShowDialog() == DialogResult.OK)
            {
                System.Drawing.FontConverter fontConverter = new System.Drawing.FontConverter();
                // The button label uses the current culture, while advanceBtn_Click saves fonts
                // with InvariantCulture.
                string fontString = fontConverter.ConvertToString(chooseDialog.Font);
                ((Button)sender).Text = fontString;
                MainInfo.Fonts[focus] = chooseDialog.Font;
                PrintMethod();
            }
        }
        /// <summary>
        /// Edits only ExtraFonts[2]. Unlike FontBtn_Click, it does not call PrintMethod, so the
        /// preview is not redrawn.
        /// </summary>
        private void extraFontBtn_Click(object sender, EventArgs e)
        {
            chooseDialog.Font = MainInfo.ExtraFonts[2];
            if (chooseDialog.ShowDialog() == DialogResult.OK)
            {
                System.Drawing.FontConverter fontConverter = new System.Drawing.FontConverter();
                string fontString = fontConverter.ConvertToString(chooseDialog.Font);
                ((Button)sender).Text = fontString;
                MainInfo.ExtraFonts[2] = chooseDialog.Font;
            }
        }
        private void advanceBtn_Click(object sender, EventArgs e)
        {
            Utils.OpenConnection();
            System.Drawing.FontConverter fontConverter = new System.Drawing.FontConverter();
            string tStr = "";
            // Fonts 0–9 come from Utils.DisplayData as they are. Only fonts 10–14 are replaced
            // with this control's values.
            for (int i = 0; i < 5; i++)
            {
                tStr += fontConverter.ConvertToString(null,
                System.Globalization.CultureInfo.InvariantCulture,
                    Utils.DisplayData.Fonts[i]) + "#";
            }
            string pStr = "";
            for (int i = 5; i < 10; i++)
            {
                pStr += fontConverter.ConvertToString(null,
                System.Globalization.CultureInfo.InvariantCulture,
                    Utils.DisplayData.Fonts[i]) + "#";
            }
            string fishStr = "";
            for (int i = 10; i < 15; i++)
            {
                Utils.DisplayData.Fonts[i] = MainInfo.Fonts[i];

                fishStr += fontConverter.ConvertToString(null,
                System.Globalization.CultureInfo.InvariantCulture,
                    MainInfo.Fonts[i]) + "#";
            }
            Utils.DisplayData.LogoSizeFish = MainInfo.LogoSizeFish;
            Utils.DisplayData.FishWidth = MainInfo.FishWidth;
            // Fifteen font strings, each followed by '#', then four '#'-joined sizes with no
            // trailing '#'. Splitting on '#' gives the 19 items that Init reads.
            string saveStr = tStr + pStr + fishStr + Utils.DisplayData.LogoSizeA4 + "#" +
                Utils.DisplayData.LogoSizeA5 + "#" + MainInfo.LogoSizeFish + "#" + MainInfo.FishWidth;
            // Single quotes are doubled so they stay inside the SQL literal. The UPDATE has no
            // WHERE clause, so it sets fonttext on every row.
            Utils.ExecuteNonQuery("update observerfontAdvance set fonttext='" + saveStr.Replace("'", "''") + "'");
            string fonxtra = "";
            // All three extra fonts are copied and saved, not just index 2.
            for (int i = 0; i < 3; i++)
            {
                Utils.DisplayData.ExtraFonts[i] = MainInfo.ExtraFonts[i];
                fonxtra += fontConverter.ConvertToString(null,
                System.Globalization.CultureInfo.InvariantCulture,
                    MainInfo.ExtraFonts[i]) + "#";
            }

            Utils.ExecuteNonQuery("update observerfontAdvance set extrafontText='" + fonxtra.Replace("'", "''") + "'");
            Utils.MyConnection.Close();
            MessageBoxFa.Show("تم حفظ البيانات بنجاح", "رسالة تأكيد", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);

        }
        private void ThermalSettings_VisibleChanged(object sender, EventArgs e)
        {
            // Refreshes the preview each time the control becomes visible. Any exception from
            // rendering is ignored, so showing the control still succeeds.
            if (!Disposing && Visible)
            {
                try
                {
                    PrintMethod();
                }
                catch { }
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Font buttons carry Tags 10–14 and share FontBtn_Click. pdfEditorFontBtn has no Tag and
        /// uses extraFontBtn_Click instead.
        /// </summary>
        private void InitializeComponent()
        {
            mainSplitContainer = new SplitContainer();
            fishGroupBox = new GroupBox();
            logoUnitLbl = new Label();
            widthUnitLbl = new Label();
            fishWidthLbl = new Label();
            fishWidthTxt = new NumericTextBox();
            logoSizeLbl = new Label();
            fishTotalFontBtn = new Button();
            fishTotalFontLbl = new Label();
            fishAmountFontBtn = new Button();
            fishDescFontBtn = new Button();
            fishPodFontBtn = new Button();
            fishCariFontBtn = new Button();
            fishAmountFontLbl = new Label();
            fishDescFontLbl = new Label();
            fishPodFontLbl = new Label();
            fishCariFontLbl = new Label();
            logoSizeTxt = new NumericTextBox();
            advanceBtn = new Button();
            previewGroupBox = new GroupBox();
            printWebB = new WebBrowser();
            chooseDialog = new FontDialog();
            pdfEditorGroupBox = new GroupBox();
            pdfEditorFontBtn = new Button();
            pdfEditorFontLbl = new Label();
            mainSplitContainer.Panel1.SuspendLayout();
            mainSplitContainer.Panel2.SuspendLayout();
            mainSplitContainer.SuspendLayout();
            fishGroupBox.SuspendLayout();
            previewGroupBox.SuspendLayout();
            pdfEditorGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainSplitContainer
            // 
            mainSplitContainer.Dock = DockStyle.Fill;
            mainSplitContainer.FixedPanel = FixedPanel.Panel1;
            mainSplitContainer.IsSplitterFixed = true;
            mainSplitContainer.Location = new Point(0, 0);
            mainSplitContainer.Name = "mainSplitContainer";
            mainSplitContainer.Panel1.AutoScroll = true;
            mainSplitContainer.Panel1.BackColor = Color.White;
            mainSplitContainer.Panel1.Controls.Add(pdfEditorGroupBox);
            mainSplitContainer.Panel1.Controls.Add(fishGroupBox);
            mainSplitContainer.Panel1.RightToLeft = RightToLeft.Yes;
            mainSplitContainer.Panel2.BackColor = Color.White;
            mainSplitContainer.Panel2.Controls.Add(advanceBtn);
            mainSplitContainer.Panel2.Controls.Add(previewGroupBox);
            mainSplitContainer.Panel2.RightToLeft = RightToLeft.Yes;
            mainSplitContainer.Size = new Size(900, 500);
            mainSplitContainer.SplitterDistance = 400;
            mainSplitContainer.TabIndex = 3;
            // 
            // fishGroupBox
            // 
            fishGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            fishGroupBox.Controls.Add(logoUnitLbl);
            fishGroupBox.Controls.Add(widthUnitLbl);
            fishGroupBox.Controls.Add(fishWidthLbl);
            fishGroupBox.Controls.Add(fishWidthTxt);
            fishGroupBox.Controls.Add(logoSizeLbl);
            fishGroupBox.Controls.Add(fishTotalFontBtn);
            fishGroupBox.Controls.Add(fishTotalFontLbl);
            fishGroupBox.Controls.Add(fishAmountFontBtn);
            fishGroupBox.Controls.Add(fishDescFontBtn);
            fishGroupBox.Controls.Add(fishPodFontBtn);
            fishGroupBox.Controls.Add(fishCariFontBtn);
            fishGroupBox.Controls.Add(fishAmountFontLbl);
            fishGroupBox.Controls.Add(fishDescFontLbl);
            fishGroupBox.Controls.Add(fishPodFontLbl);
            fishGroupBox.Controls.Add(fishCariFontLbl);
            fishGroupBox.Controls.Add(logoSizeTxt);
            fishGroupBox.Location = new Point(29, 9);
            fishGroupBox.Name = "fishGroupBox";
            fishGroupBox.Size = new Size(360, 235);
            fishGroupBox.TabIndex = 8;
            fishGroupBox.TabStop = false;
            // 
            // logoUnitLbl
            // 
            logoUnitLbl.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            logoUnitLbl.AutoSize = true;
            logoUnitLbl.Location = new Point(24, 57);
            logoUnitLbl.Name = "logoUnitLbl";
            logoUnitLbl.Size = new Size(40, 13);
            logoUnitLbl.TabIndex = 25;
            // 
            // widthUnitLbl
            // 
            widthUnitLbl.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            widthUnitLbl.AutoSize = true;
            widthUnitLbl.Location = new Point(14, 30);
            widthUnitLbl.Name = "widthUnitLbl";
            widthUnitLbl.Size = new Size(50, 13);
            widthUnitLbl.TabIndex = 24;
            // 
            // fishWidthLbl
            // 
            fishWidthLbl.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            fishWidthLbl.AutoSize = true;
            fishWidthLbl.Location = new Point(236, 30);
            fishWidthLbl.Name = "fishWidthLbl";
            fishWidthLbl.Size = new Size(105, 13);
            fishWidthLbl.TabIndex = 23;
            // 
            // fishWidthTxt
            // 
            fishWidthTxt.AcceptNegative = false;
            fishWidthTxt.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            fishWidthTxt.HasDecimal = false;
            fishWidthTxt.Location = new Point(70, 27);
            fishWidthTxt.MaxLength = 17;
            fishWidthTxt.Name = "fishWidthTxt";
            fishWidthTxt.RightToLeft = RightToLeft.No;
            fishWidthTxt.Size = new Size(160, 21);
            fishWidthTxt.TabIndex = 1;
            // 
            // logoSizeLbl
            // 
            logoSizeLbl.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            logoSizeLbl.AutoSize = true;
            logoSizeLbl.Location = new Point(236, 57);
            logoSizeLbl.Name = "logoSizeLbl";
            logoSizeLbl.Size = new Size(98, 13);
            logoSizeLbl.TabIndex = 21;
            // 
            // fishTotalFontBtn
            // 
            fishTotalFontBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            fishTotalFontBtn.BackColor = SystemColors.Info;
            fishTotalFontBtn.Cursor = Cursors.Hand;
            fishTotalFontBtn.FlatAppearance.BorderColor = Color.Black;
            fishTotalFontBtn.FlatStyle = FlatStyle.Flat;
            fishTotalFontBtn.Location = new Point(70, 168);
            fishTotalFontBtn.Name = "fishTotalFontBtn";
            fishTotalFontBtn.Size = new Size(160, 23);
            fishTotalFontBtn.TabIndex = 9;
            fishTotalFontBtn.Tag = "13";
            fishTotalFontBtn.TextAlign = ContentAlignment.MiddleLeft;
            fishTotalFontBtn.UseVisualStyleBackColor = false;
            fishTotalFontBtn.Click += new EventHandler(FontBtn_Click);
            // 
            // fishTotalFontLbl
            // 
            fishTotalFontLbl.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            fishTotalFontLbl.AutoSize = true;
            fishTotalFontLbl.Location = new Point(236, 173);
            fishTotalFontLbl.Name = "fishTotalFontLbl";
            fishTotalFontLbl.Size = new Size(70, 13);
            fishTotalFontLbl.TabIndex = 19;
            // 
            // fishAmountFontBtn
            // 
            fishAmountFontBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            fishAmountFontBtn.BackColor = SystemColors.Info;
            fishAmountFontBtn.Cursor = Cursors.Hand;
            fishAmountFontBtn.FlatAppearance.BorderColor = Color.Black;
            fishAmountFontBtn.FlatStyle = FlatStyle.Flat;
            fishAmountFontBtn.Location = new Point(70, 197);
            fishAmountFontBtn.Name = "fishAmountFontBtn";
            fishAmountFontBtn.Size = new Size(160, 23);
            fishAmountFontBtn.TabIndex = 11;
            fishAmountFontBtn.Tag = "14";
            fishAmountFontBtn.TextAlign = ContentAlignment.MiddleLeft;
            fishAmountFontBtn.UseVisualStyleBackColor = false;
            fishAmountFontBtn.Click += new EventHandler(FontBtn_Click);
            // 
            // fishDescFontBtn
            // 
            fishDescFontBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            fishDescFontBtn.BackColor = SystemColors.Info;
            fishDescFontBtn.Cursor = Cursors.Hand;
            fishDescFontBtn.FlatAppearance.BorderColor = Color.Black;
            fishDescFontBtn.FlatStyle = FlatStyle.Flat;
            fishDescFontBtn.Location = new Point(70, 139);
            fishDescFontBtn.Name = "fishDescFontBtn";
            fishDescFontBtn.Size = new Size(160, 23);
            fishDescFontBtn.TabIndex = 7;
            fishDescFontBtn.Tag = "12";
            fishDescFontBtn.TextAlign = ContentAlignment.MiddleLeft;
            fishDescFontBtn.UseVisualStyleBackColor = false;
            fishDescFontBtn.Click += new EventHandler(FontBtn_Click);
            // 
            // fishPodFontBtn
            // 
            fishPodFontBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            fishPodFontBtn.BackColor = SystemColors.Info;
            fishPodFontBtn.Cursor = Cursors.Hand;
            fishPodFontBtn.FlatAppearance.BorderColor = Color.Black;
            fishPodFontBtn.FlatStyle = FlatStyle.Flat;
            fishPodFontBtn.Location = new Point(70, 110);
            fishPodFontBtn.Name = "fishPodFontBtn";
            fishPodFontBtn.Size = new Size(160, 23);
            fishPodFontBtn.TabIndex = 5;
            fishPodFontBtn.Tag = "11";
            fishPodFontBtn.TextAlign = ContentAlignment.MiddleLeft;
            fishPodFontBtn.UseVisualStyleBackColor = false;
            fishPodFontBtn.Click += new EventHandler(FontBtn_Click);
            // 
            // fishCariFontBtn
            // 
            fishCariFontBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            fishCariFontBtn.BackColor = SystemColors.Info;
            fishCariFontBtn.Cursor = Cursors.Hand;
            fishCariFontBtn.FlatAppearance.BorderColor = Color.Black;
            fishCariFontBtn.FlatStyle = FlatStyle.Flat;
            fishCariFontBtn.Location = new Point(70, 81);
            fishCariFontBtn.Name = "fishCariFontBtn";
            fishCariFontBtn.Size = new Size(160, 23);
            fishCariFontBtn.TabIndex = 3;
            fishCariFontBtn.Tag = "10";
            fishCariFontBtn.TextAlign = ContentAlignment.MiddleLeft;
            fishCariFontBtn.UseVisualStyleBackColor = false;
            fishCariFontBtn.Click += new EventHandler(FontBtn_Click);
            // 
            // fishAmountFontLbl
            // 
            fishAmountFontLbl.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            fishAmountFontLbl.AutoSize = true;
            fishAmountFontLbl.Location = new Point(236, 202);
            fishAmountFontLbl.Name = "fishAmountFontLbl";
            fishAmountFontLbl.Size = new Size(83, 13);
            fishAmountFontLbl.TabIndex = 14;
            // 
            // fishDescFontLbl
            // 
            fishDescFontLbl.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            fishDescFontLbl.AutoSize = true;
            fishDescFontLbl.Location = new Point(236, 144);
            fishDescFontLbl.Name = "fishDescFontLbl";
            fishDescFontLbl.Size = new Size(65, 13);
            fishDescFontLbl.TabIndex = 13;
            // 
            // fishPodFontLbl
            // 
            fishPodFontLbl.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            fishPodFontLbl.AutoSize = true;
            fishPodFontLbl.Location = new Point(236, 115);
            fishPodFontLbl.Name = "fishPodFontLbl";
            fishPodFontLbl.Size = new Size(61, 13);
            fishPodFontLbl.TabIndex = 12;
            // 
            // fishCariFontLbl
            // 
            fishCariFontLbl.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            fishCariFontLbl.AutoSize = true;
            fishCariFontLbl.Location = new Point(236, 86);
            fishCariFontLbl.Name = "fishCariFontLbl";
            fishCariFontLbl.Size = new Size(53, 13);
            fishCariFontLbl.TabIndex = 11;
            // 
            // logoSizeTxt
            // 
            logoSizeTxt.AcceptNegative = false;
            logoSizeTxt.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            logoSizeTxt.HasDecimal = false;
            logoSizeTxt.Location = new Point(70, 54);
            logoSizeTxt.MaxLength = 17;
            logoSizeTxt.Name = "logoSizeTxt";
            logoSizeTxt.RightToLeft = RightToLeft.No;
            logoSizeTxt.Size = new Size(160, 21);
            logoSizeTxt.TabIndex = 2;
            // 
            // advanceBtn
            // 
            advanceBtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            advanceBtn.Location = new Point(3, 460);
            advanceBtn.Name = "advanceBtn";
            advanceBtn.Size = new Size(120, 37);
            advanceBtn.TabIndex = 4;
            advanceBtn.UseVisualStyleBackColor = true;
            advanceBtn.Click += new EventHandler(advanceBtn_Click);
            // 
            // previewGroupBox
            // 
            previewGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            previewGroupBox.Controls.Add(printWebB);
            previewGroupBox.Location = new Point(3, 9);
            previewGroupBox.Margin = new Padding(3, 10, 3, 3);
            previewGroupBox.Name = "previewGroupBox";
            previewGroupBox.Size = new Size(490, 445);
            previewGroupBox.TabIndex = 1;
            previewGroupBox.TabStop = false;
            // 
            // printWebB
            // 
            printWebB.Dock = DockStyle.Fill;
            printWebB.Location = new Point(3, 17);
            printWebB.MinimumSize = new Size(20, 20);
            printWebB.Name = "printWebB";
            printWebB.Size = new Size(484, 425);
            printWebB.TabIndex = 3;
            // 
            // chooseDialog
            // 
            chooseDialog.ShowEffects = false;
            // 
            // pdfEditorGroupBox
            // 
            pdfEditorGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pdfEditorGroupBox.Controls.Add(pdfEditorFontBtn);
            pdfEditorGroupBox.Controls.Add(pdfEditorFontLbl);
            pdfEditorGroupBox.Location = new Point(29, 250);
            pdfEditorGroupBox.Name = "pdfEditorGroupBox";
            pdfEditorGroupBox.Size = new Size(360, 68);
            pdfEditorGroupBox.TabIndex = 9;
            pdfEditorGroupBox.TabStop = false;
            pdfEditorGroupBox.Visible = false;
            // 
            // pdfEditorFontBtn
            // 
            pdfEditorFontBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pdfEditorFontBtn.BackColor = SystemColors.Info;
            pdfEditorFontBtn.Cursor = Cursors.Hand;
            pdfEditorFontBtn.FlatAppearance.BorderColor = Color.Black;
            pdfEditorFontBtn.FlatStyle = FlatStyle.Flat;
            pdfEditorFontBtn.Location = new Point(70, 25);
            pdfEditorFontBtn.Name = "pdfEditorFontBtn";
            pdfEditorFontBtn.Size = new Size(160, 23);
            pdfEditorFontBtn.TabIndex = 1;
            pdfEditorFontBtn.TextAlign = ContentAlignment.MiddleLeft;
            pdfEditorFontBtn.UseVisualStyleBackColor = false;
            pdfEditorFontBtn.Click += new EventHandler(extraFontBtn_Click);
            // 
            // pdfEditorFontLbl
            // 
            pdfEditorFontLbl.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pdfEditorFontLbl.AutoSize = true;
            pdfEditorFontLbl.Location = new Point(236, 30);
            pdfEditorFontLbl.Name = "pdfEditorFontLbl";
            pdfEditorFontLbl.Size = new Size(70, 13);
            pdfEditorFontLbl.TabIndex = 0;
            // 
            // ThermalSettings
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(mainSplitContainer);
            this.Name = "ThermalSettings";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new Size(900, 500);
            this.VisibleChanged += new EventHandler(ThermalSettings_VisibleChanged);
            mainSplitContainer.Panel1.ResumeLayout(false);
            mainSplitContainer.Panel2.ResumeLayout(false);
            mainSplitContainer.ResumeLayout(false);
            fishGroupBox.ResumeLayout(false);
            fishGroupBox.PerformLayout();
            previewGroupBox.ResumeLayout(false);
            pdfEditorGroupBox.ResumeLayout(false);
            pdfEditorGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
