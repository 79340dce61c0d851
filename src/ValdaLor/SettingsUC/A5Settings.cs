/*
 * Lets the user edit receipt fonts and a logo size and shows a live HTML preview of the result.
 * Init must run first: it takes the parent form's shared DisplayInfo, fills the buttons and the
 * number box from its '#'-separated font strings, and hooks NUD's Leave event. The font buttons
 * and NUD change only that shared object and redraw the preview through the parent's PrintMethod.
 * Nothing is written to the database or to Utils.DisplayData until the save button runs
 * SaveFontSettings.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace ValdaLor.SettingsUC
{
    public partial class A5Settings : UserControl
    {
        /// <summary>
        /// Working copy of the settings taken from Parent.Info; every handler reads and writes
        /// this, so it must be set by Init before any of them runs.
        /// </summary>
        private DisplayInfo SetSettings;
        private MainSettingsForm Parent;
        private IContainer components = null;

        public A5Settings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Segments 5 to 9 of FontText go to the buttons whose designer Tags are "5" to "9", so
        /// each button's Tag equals the Fonts index it edits.
        /// </summary>
        public void Init(MainSettingsForm parent)
        {
            Parent = parent;
            SetSettings = Parent.Info;
            // Hooked here rather than in the designer, so validation starts only once SetSettings
            // exists.
            NUD.Leave += new EventHandler(NUD_Changed);
            char[] sp = new char[] { '#' };
            var Arys = SetSettings.FontText.Split(sp);
            NUD.Text = SetSettings.LogoSizeA5;
            BTN_3.Text = Arys[5];
            BTN_4.Text = Arys[6];
            BTN_5.Text = Arys[7];
            BTN_2.Text = Arys[8];
            BTN_1.Text = Arys[9];
            var ArysExtra = SetSettings.ExtraFontText.Split(sp);
            BTN_Logo.Text = ArysExtra[1];
        }
        public void PrintMethod()
        {
            // Parent is null until Init runs, so the preview is skipped before then.
            if (Parent != null)
            {
                // Argument 1 is passed for the A5 layout; the returned HTML replaces the browser
                // content each time.
                Weber.DocumentText = Parent.PrintMethod(1);
            }
        }
        /// <summary>
        /// Runs when NUD loses focus: 20 is below the range and is replaced by a stored string, 600
        /// by another, and 120 is kept as typed; each branch refreshes the preview.
        /// </summary>
        private void NUD_Changed(object sender, EventArgs e)
        {
            int s = (int)NUD.GetValue();
            if (s < 30)
            {
                SetSettings.LogoSizeA5 = StringTable.Get(4024);
                NUD.Text = StringTable.Get(4024);
                PrintMethod();
            }
            else if (s > 500)
            {
                SetSettings.LogoSizeA5 = StringTable.Get(8990);
                NUD.Text = StringTable.Get(8990);
                PrintMethod();
            }
            else
            {
                SetSettings.LogoSizeA5 = NUD.Text;
                PrintMethod();
            }
        }
        private void BTN_FontClick(object sender, EventArgs e)
        {
            // The Tag must parse as an integer index into Fonts, or int.Parse throws.
            var index = int.Parse(((Button)sender).Tag.ToString());
            FontDialog.Font = SetSettings.Fonts[index];
            if (FontDialog.ShowDialog() == DialogResult.OK)
            {
                System.Drawing.FontConverter fc = new System.Drawing.FontConverter();
                string fontt = fc.ConvertToString(FontDialog.Font);
                ((Button)sender).Text = fontt;
                SetSettings.Fonts[index] = FontDialog.Font;
                PrintMethod();
            }
        }
        private void BTN_ExtraFontClick(object sender, EventArgs e)
        {
            // Always edits slot 1, matching BTN_Logo's text from ExtraFontText segment 1; unlike
            // the main fonts, the preview is not redrawn.
            FontDialog.Font = SetSettings.ExtraFonts[1];
            if (FontDialog.ShowDialog() == DialogResult.OK)
            {
                System.Drawing.FontConverter fc = new System.Drawing.FontConverter();
                string fontt = fc.ConvertToString(FontDialog.Font);
                ((Button)sender).Text = fontt;
                SetSettings.ExtraFonts[1] = FontDialog.Font;
            }
        }
        private void SaveFontSettings(object sender, EventArgs e)
        {
            Utils.OpenConnection();
            System.Drawing.FontConverter fc = new System.Drawing.FontConverter();
            string F1 = "";
            // Slots 0–4 and 10–14 are written back unchanged from Utils.DisplayData; only slots
            // 5–9 come from this control's edits.
            for (int i = 0; i < 5; i++)
            {
                // InvariantCulture keeps the font text the same whatever the user's locale, so it
                // can be parsed back later.
                F1 += fc.ConvertToString(null, System.Globalization.CultureInfo.InvariantCulture, Utils.DisplayData.Fonts[i]) + StringTable.Get(9000);
            }
            string FZ = "";
            for (int i = 5; i < 10; i++)
            {
                Utils.DisplayData.Fonts[i] = SetSettings.Fonts[i];
                FZ += fc.ConvertToString(null, System.Globalization.CultureInfo.InvariantCulture, SetSettings.Fonts[i]) + StringTable.Get(9000);
            }
            string F2 = "";
            for (int i = 10; i < 15; i++)
            {
                F2 += fc.ConvertToString(null, System.Globalization.CultureInfo.InvariantCulture, Utils.DisplayData.Fonts[i]) + StringTable.Get(9000);
            }
            Utils.DisplayData.LogoSizeA5 = SetSettings.LogoSizeA5;
            // After the 15 fonts, the four size values follow, with a separator between them but
            // none after the last.
            string q1 = F1 + FZ + F2 + Utils.DisplayData.LogoSizeA4 + StringTable.Get(9000) + SetSettings.LogoSizeA5 + StringTable.Get(9000) + Utils.DisplayData.LogoSizeFish + StringTable.Get(9000) + Utils.DisplayData.FishWidth;
            CheckRevenueManager.ExecuteNonQuery(StringTable.Get(9006) + q1 + StringTable.Get(9076));
            string q2 = "";
            // Extra fonts 0 to 2 are all saved, even though only slot 1 can be edited here.
            for (int i = 0; i < 3; i++)
            {
                Utils.DisplayData.ExtraFonts[i] = SetSettings.ExtraFonts[i];
                q2 += fc.ConvertToString(null, System.Globalization.CultureInfo.InvariantCulture, SetSettings.ExtraFonts[i]) + StringTable.Get(9000);
            }
            CheckRevenueManager.ExecuteNonQuery(StringTable.Get(9006) + q2 + StringTable.Get(9116));
            CheckRevenueManager.Connection.Close();
            MessageBoxFa.Show(StringTable.Get(9158), StringTable.Get(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }
        private void A5Settings_VisibleChanged(object sender, EventArgs e)
        {
            // The preview is rebuilt each time the control becomes visible; any error from it is
            // swallowed so showing the panel does not fail.
            if (!Disposing)
            {
                if (Visible)
                {
                    try
                    {
                        PrintMethod();
                    }
                    catch
                    {

                    }

                }
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
