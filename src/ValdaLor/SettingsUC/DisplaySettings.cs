/*
 * Lets the user pick number and date languages, rounding digits, currency, paper size, table
 * border and row colors, search result count and tax label, with an HTML preview beside them. Init
 * copies the parent form's Info values into the controls. Only after that does it subscribe the
 * change handlers. CbChanged and the color buttons push edits back into info and re-render the
 * preview through the parent's PrintMethod. Saving is a separate path: Btn_Save_Click rereads
 * every control, fills Utils.DisplayData and its ShowValues slots, and runs one UPDATE per
 * Settings row.
 */
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Softwares = ValdaLor.Classes.Constants.Softwares;
using SoftwareGroups = ValdaLor.Classes.Constants.SoftwareGroups;

namespace ValdaLor.SettingsUC
{
    /// <summary>
    /// واجهة مستخدم لإعدادات العرض والطباعة
    /// </summary>
    public class DisplaySettings : UserControl
    {
        /// <summary>
        /// Set from parent.Info in Init. CbChanged writes the edited display codes into it before
        /// asking the parent for a new preview, so it must be set before any handler fires.
        /// </summary>
        private DisplayInfo info;
        /// <summary>
        /// Null until Init runs; PrintMethod checks it, so preview refreshes requested before Init
        /// do nothing.
        /// </summary>
        private MainSettingsForm parent;
        private IContainer components;
        private SplitContainer splitContainer;
        private GroupBox gb_Display;
        private GroupBox gb_Preview;
        private WebBrowser wb_Preview;
        private ComboBox cb_PaperSize;
        private Label lb_PaperSize;
        private Label lb_Currency;
        private ComboBox cb_DateLanguage;
        private Label lb_DateLanguage;
        private Label lb_NumberLanguage;
        private ComboBox cb_NumberLanguage;
        private Label lb_MoneyFormat;
        private Label lb_ValueFormat;
        private ComboBox cb_ValueFormat;
        private ComboBox cb_MoneyFormat;
        private GroupBox gb_Colors;
        private Button btn_ColorEven;
        private Button btn_ColorOdd;
        private Button btn_ColorHeader;
        private Button btn_ColorTitle;
        private Label lb_ColorEven;
        private Label lb_ColorHeader;
        private Label lb_ColorOdd;
        private Label lb_ColorTitle;
        private GroupBox gb_Line;
        private Button btn_LineColor;
        private ComboBox cb_LineWidth;
        private Label lb_LineWidth;
        private Label lb_LineColor;
        private ComboBox cb_Line;
        private Label lb_Line;
        /// <summary>
        /// One dialog is shared by all five color buttons; the clicked button's Tag decides which
        /// button receives the chosen color.
        /// </summary>
        private ColorDialog cd_Setting;
        private Button btn_Save;
        private ComboBox cb_EnterDateLanguage;
        private Label lb_EnterDateLanguage;
        private GroupBox gb_FormatMoee;
        private ComboBox cb_SearchCount;
        private Label lb_SearchCount;
        private EasyCompletionComboBox cb_Currency;
        private TextBox txt_TaxText;
        private Label lb_TaxText;
        private ComboBox cb_DateType;
        private Label lb_DateType;
        private Label lb_AutoSizeList;
        private ComboBox cb_AutoSizeList;

        /// <summary>
        /// Builds the controls, then shows or hides rows depending on EasyTaxpayer.Program.Software
        /// and AppInfo.SoftwareGroup.
        /// </summary>
        public DisplaySettings()
        {
            InitializeComponent();


            if (EasyTaxpayer.Program.Software == Softwares.Inventory || EasyTaxpayer.Program.Software == Softwares.Rollcall || EasyTaxpayer.Program.Software == Softwares.Guard)
            {
                lb_Currency.Visible = cb_Currency.Visible = false;
            }

            // The tax label row is hidden first and re-shown only for the listed products or the
            // Club group, so any other software keeps it hidden.
            lb_TaxText.Visible = txt_TaxText.Visible = false;
            if (EasyTaxpayer.Program.Software == Softwares.Factor || EasyTaxpayer.Program.Software == Softwares.Accounting ||
                EasyTaxpayer.Program.Software == Softwares.AccountingPlus || EasyTaxpayer.Program.Software == Softwares.Order ||
                EasyTaxpayer.AppInfo.SoftwareGroup == SoftwareGroups.Club ||
                EasyTaxpayer.Program.Software == Softwares.GameClub || EasyTaxpayer.Program.Software == Softwares.AS)
            {
                lb_TaxText.Visible = txt_TaxText.Visible = true;
            }

            // The search group box is hidden for the Charge and Club groups and for GameClub and
            // Queue.
            if (EasyTaxpayer.AppInfo.SoftwareGroup == SoftwareGroups.Charge || EasyTaxpayer.AppInfo.SoftwareGroup == SoftwareGroups.Club ||
                EasyTaxpayer.Program.Software == Softwares.GameClub || EasyTaxpayer.Program.Software == Softwares.Queue)
            {
                gb_FormatMoee.Visible = false;
            }
        }

        /// <summary>
        /// تابع آغاز گر
        /// </summary>
        /// <param name="parent">فرم</param>
        public void Init(MainSettingsForm parent)
        {
            // Stored codes use 1 and 2 while the two-item combos use indices 0 and 1. A stored 1
            // selects index 1 and anything else selects index 0, e.g. NumberLanguage 2 selects
            // index 0.
            char[] colorSplit = { '#' };
            char[] lineSplit = { ' ' };
            this.parent = parent;
            this.info = this.parent.Info;
            cb_PaperSize.SelectedIndex = this.info.PaperSize==1?1:0;
            cb_NumberLanguage.SelectedIndex = this.info.NumberLanguage==1?1:0;
            // PrintDate of 1 or less selects index 0. Otherwise PrintDateColor 2 selects index 2
            // and any other value selects index 1. CbChanged reverses this: index 0 gives
            // PrintDate 1 and color 2, index 1 gives 2 and 1, index 2 gives 2 and 2.
            cb_DateType.SelectedIndex = this.info.PrintDate <= 1 ? 0 : (this.info.PrintDateColor == 2 ? 2 : 1);
            cb_AutoSizeList.SelectedIndex = this.info.AutoSizeList==1? 1 : 0;
            cb_DateLanguage.SelectedIndex = this.info.DateLanguage==1? 1 : 0;
            cb_EnterDateLanguage.SelectedIndex = this.info.EnterDateLanguage==1 ? 1 : 0;
            // RoundText holds "money#value". Both combos list -10 to 9, so index = value + 10,
            // e.g. "2#0" selects indices 12 and 10. int.Parse throws if either part is not an
            // integer.
            string[] moneyFormat = this.info.RoundText.Split(colorSplit);
            int mFormat = int.Parse(moneyFormat[0]);
            int vFormat = int.Parse(moneyFormat[1]);
            cb_MoneyFormat.SelectedIndex = mFormat + 10;
            cb_ValueFormat.SelectedIndex = vFormat + 10;
            // This value is replaced by CurrencyLabel.Currency once the item list has been filled
            // below.
            cb_Currency.Text = this.info.Currency;
            // Line is "style width color" separated by spaces, e.g. "solid 2px #C0C0C0" gives
            // style index 2, width "2px" → 2 → index 1, and a color parsed by FromHtml. An unknown
            // style word leaves cb_Line's selection unchanged.
            string[] lineArr = this.info.Line.Split(lineSplit);
            switch (lineArr[0])
            {
                case "none":
                    cb_Line.SelectedIndex = 0;
                    break;
                case "dash":
                    cb_Line.SelectedIndex = 1; break;
                case "solid":
                    cb_Line.SelectedIndex = 2; break;
                case "double":
                    cb_Line.SelectedIndex = 3; break;
            }

            cb_LineWidth.SelectedIndex = int.Parse(lineArr[1].Replace("px", "")) - 1;
            btn_LineColor.BackColor = System.Drawing.ColorTranslator.FromHtml(lineArr[2]);
            btn_ColorTitle.BackColor = System.Drawing.ColorTranslator.FromHtml(this.info.BackColorTitle);
            btn_ColorHeader.BackColor = System.Drawing.ColorTranslator.FromHtml(this.info.BackColorHeader);
            btn_ColorOdd.BackColor = System.Drawing.ColorTranslator.FromHtml(this.info.BackColorOdd);
            btn_ColorEven.BackColor = System.Drawing.ColorTranslator.FromHtml(this.info.BackColorEven);
            // Handlers are attached only after every initial value is set, so the assignments
            // above do not each run CbChanged and re-render. Paper size, auto size list, search
            // count and tax text get no handler, so changing them neither refreshes the preview
            // nor touches info.
            cb_NumberLanguage.SelectedIndexChanged += CbChanged;
            cb_DateLanguage.SelectedIndexChanged += CbChanged;
            cb_EnterDateLanguage.SelectedIndexChanged += CbChanged;
            cb_MoneyFormat.SelectedIndexChanged += CbChanged;
            cb_ValueFormat.SelectedIndexChanged += CbChanged;
            cb_DateType.SelectedIndexChanged += CbChanged;
            foreach (string cur in CurrencyLabel.AllCurrency)
            {
                cb_Currency.Items.Add(cur);
            }
            cb_Currency.Text = CurrencyLabel.Currency;
            cb_Currency.SelectedIndexChanged += CbChanged;
            cb_Line.SelectedIndexChanged += CbChanged;
            cb_LineWidth.SelectedIndexChanged += CbChanged;
            // GetSearch turns the stored result count into the combo index.
            cb_SearchCount.SelectedIndex = GetSearch(this.info.SearchCount);

            txt_TaxText.Text = this.info.TaxText;
        }

        /// <summary>
        /// چاپ مواد
        /// </summary>
        public void PrintMethod()
        {
            // Before Init, parent is null, so calls from VisibleChanged are no-ops until then.
            if (parent != null)
            {
                wb_Preview.DocumentText = parent.PrintMethod(0);
            }
        }

        /// <summary>
        /// تابع گرفتن اچ تی ام ال حاشیه
        /// </summary>
        /// <returns>اچ تی ام ال</returns>
        public string GetLineHtml()
        {
            // Inverse of Init's parse: builds "style Npx color", with width index 0..3 giving
            // 1px..4px. For example, style index 2 and width index 1 give "solid 2px " followed by
            // the color. With no style selected, the string starts with a space.
            string lineHtml = "";
            switch (cb_Line.SelectedIndex)
            {
                case 0:
                    lineHtml = "none";
                    break;
                case 1:
                    lineHtml = "dash";
                    break;
                case 2:
                    lineHtml = "solid";
                    break;
                case 3:
                    lineHtml = "double";
                    break;
            }

            lineHtml += " " + (cb_LineWidth.SelectedIndex + 1) + "px ";
            lineHtml += System.Drawing.ColorTranslator.ToHtml(btn_LineColor.BackColor);
            return lineHtml;
        }

        /// <summary>
        /// تابع گرفتن اچ تی ام ال رنگ ها
        /// </summary>
        /// <returns>رنگ ها</returns>
        public string[] GetColorsHtml()
        {
            // The order is title, header, odd, even; Btn_Save_Click reads colors[0] to colors[3]
            // in this order.
            return new string[] {
                System.Drawing.ColorTranslator.ToHtml(btn_ColorTitle.BackColor),
                System.Drawing.ColorTranslator.ToHtml(btn_ColorHeader.BackColor),
                System.Drawing.ColorTranslator.ToHtml(btn_ColorOdd.BackColor),
                System.Drawing.ColorTranslator.ToHtml(btn_ColorEven.BackColor),
            };
        }

        /// <summary>
        /// Returns the combo's text, not the selected item, so typed text is returned as is.
        /// </summary>
        public string GetCurrency()
        {
            return cb_Currency.Text;
        }
        /// <summary>
        /// زمان تغیر مقادیر
        /// </summary>
        /// <param name="sender">ارسال کننده</param>
        /// <param name="e">آرگیومان ها</param>
        private void CbChanged(object sender, EventArgs e)
        {
            // Same mapping as Init in reverse: index 1 gives 1, anything else 2. Only these
            // display fields go into info here; currency, line and colors do not.
            this.info.NumberLanguage = cb_NumberLanguage.SelectedIndex==1? 1 : 2;
            this.info.PrintDate = cb_DateType.SelectedIndex ==0 ? 1 : 2;
            this.info.PrintDateColor = cb_DateType.SelectedIndex ==1 ? 1 : 2;
            this.info.DateLanguage = cb_DateLanguage.SelectedIndex==1? 1 : 2;
            this.info.EnterDateLanguage = cb_EnterDateLanguage.SelectedIndex==1 ? 1 : 2;
            // Index minus 10 restores the rounding digit, e.g. index 12 → 2, index 0 → -10.
            this.info.FormatMoney = cb_MoneyFormat.SelectedIndex - 10;
            this.info.FormatValue = cb_ValueFormat.SelectedIndex - 10;
            PrintMethod();
        }

        /// <summary>
        /// زمان تغیر رنگ
        /// </summary>
        /// <param name="sender">ارسال کننده</param>
        /// <param name="e">آرگیومان ها</param>
        private void Btn_ColorChange_Click(object sender, EventArgs e)
        {
            // Nothing changes if the dialog is cancelled. Tags "0" to "4", set in
            // InitializeComponent, pick the target button. Any other number changes nothing but
            // still refreshes the preview.
            if (cd_Setting.ShowDialog() == DialogResult.OK)
            {
                switch (int.Parse(((Control)sender).Tag.ToString()))
                {
                    case 0:
                        btn_LineColor.BackColor = cd_Setting.Color;
                        break;
                    case 1:
                        btn_ColorTitle.BackColor = cd_Setting.Color;
                        break;
                    case 2:
                        btn_ColorHeader.BackColor = cd_Setting.Color;
                        break;
                    case 3:
                        btn_ColorOdd.BackColor = cd_Setting.Color;
                        break;
                    case 4:
                        btn_ColorEven.BackColor = cd_Setting.Color;
                        break;
                }
                PrintMethod();
            }
        }

        /// <summary>
        /// زمان ثبت و ذخیره
        /// </summary>
        /// <param name="sender">ارسال کننده</param>
        /// <param name="e">آرگیومان ها</param>
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // Opens the connection that the ExecuteNonQuery calls below use; it is closed after
            // the last update and before SaveValues.
            Utils.OpenConnection();
            // Index 0 stores PrintDate 1, while both printing choices store 2. Each DisplayData
            // property is paired with a fixed ShowValues slot holding the same code as text, here
            // slot 8.
            int pd = cb_DateType.SelectedIndex > 0 ? 2 : 1;
            Utils.DisplayData.PrintDate = pd;
            Utils.DisplayData.ShowValues[8] = pd.ToString();
            int nl = (cb_NumberLanguage.SelectedIndex==1? 1 : 2);
            Utils.DisplayData.NumberLanguage = nl;
            Utils.DisplayData.ShowValues[65] = nl.ToString() ;

            int autolist = (cb_AutoSizeList.SelectedIndex == 1 ? 1 : 2);
            Utils.DisplayData.AutoSizeList = autolist;
            Utils.DisplayData.ShowValues[90] = autolist.ToString();

            int cl = cb_DateType.SelectedIndex == 1 ? 1 : 2;
            Utils.DisplayData.PrintDateColor = cl;
            Utils.DisplayData.ShowValues[84] = cl.ToString();
            int dl = (cb_DateLanguage.SelectedIndex==1? 1 : 2);
            Utils.DisplayData.DateLanguage = dl;
            Utils.DisplayData.ShowValues[66] = dl.ToString();
            int edl = (cb_EnterDateLanguage.SelectedIndex == 1 ? 1 : 2);
            Utils.DisplayData.EnterDateLanguage = edl;
            Utils.DisplayData.ShowValues[79] = edl.ToString();
            // Index 0 (A4) is stored as 2 and index 1 (A5) as 1, which Init maps back to the same
            // indices.
            int pz = cb_PaperSize.SelectedIndex == 0 ? 2 : 1;
            Utils.DisplayData.PaperSize = pz;
            Utils.DisplayData.ShowValues[67] = pz.ToString();
            Utils.DisplayData.FormatMoney = (cb_MoneyFormat.SelectedIndex - 10);
            Utils.DisplayData.FormatValue = (cb_ValueFormat.SelectedIndex - 10);
            // Produces the "money#value" text Init splits, e.g. indices 12 and 10 give "2#0".
            string format = ((cb_MoneyFormat.SelectedIndex - 10)).ToString() + "#" + ((cb_ValueFormat.SelectedIndex - 10));
            Utils.ExecuteNonQuery("update Settings set value = '" + format + "' where name = 'PrintSettings'");
            // CurrencyLabel and DisplayData receive the same text. Single quotes are doubled for
            // the SQL literal.
            CurrencyLabel.Currency = Utils.DisplayData.Currency =  cb_Currency.Text;
            Utils.ExecuteNonQuery("update Settings set value = '" + CurrencyLabel.Currency.Replace("'", "''") + "' where name = 'Currency'");
            Utils.DisplayData.Line = GetLineHtml();
            // The Colors row is the line string followed by the title, header, odd and even
            // colors, each preceded by '#'.
            string pstr = Utils.DisplayData.Line;
            string[] colors = GetColorsHtml();
            Utils.DisplayData.BackColorTitle = colors[0];
            Utils.DisplayData.BackColorHeader = colors[1];
            Utils.DisplayData.BackColorOdd = colors[2];
            Utils.DisplayData.BackColorEven = colors[3];
            foreach (string color in colors)
            {
                pstr += "#" + color;
            }
            Utils.ExecuteNonQuery("update Settings set value = '" + pstr + "' where name = 'Colors'");

            // The count is written unquoted as a number; GetSearch2 turns the index into it, e.g.
            // index 3 → 2000.
            string ps = "update Settings set value = " + GetSearch2(cb_SearchCount.SelectedIndex);
            Utils.ExecuteNonQuery(ps + " where name = 'SearchCount'");
            // Blank or whitespace-only tax text is saved as "...", so the row never receives an
            // empty value.
            string tx = txt_TaxText.Text.Trim();
            if(tx == "")
            {
                tx = "...";
            }
            Utils.ExecuteNonQuery("update Settings set value = '"  + tx.Replace("'", "''") + "' where name ='TaxText'");
            Utils.Conn.Close();
            Utils.DisplayData.SaveValues();
            MessageBoxFa.Show("تنظیمات با موفقیت تغییر نمود.", "تغییرات", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// زمان مشاهده
        /// </summary>
        /// <param name="sender">ارسال کننده</param>
        /// <param name="e">آرگیومان ها</param>
        private void DisplaySettings_VisibleChanged(object sender, EventArgs e)
        {
            // Re-renders the preview each time the control becomes visible. Any exception from
            // rendering is swallowed, so showing the panel never throws from here.
            if (!Disposing && Visible)
            {
                try
                {
                    PrintMethod();
                }
                catch { }
            }
        }

        /// <summary>
        /// Stored count to combo index. A count not in the list, e.g. 750, falls back to index 0,
        /// the same as a stored 0.
        /// </summary>
        private int GetSearch(int index)
        {
            switch (index)
            {
                case 0: return 0;
                case 500: return 1;
                case 1000: return 2;
                case 2000: return 3;
                case 5000: return 4;
                case 10000: return 5;
                default: return 0;
            }
        }
        /// <summary>
        /// Combo index to stored count, the inverse of GetSearch. Index -1 (nothing selected) or
        /// any other unlisted index gives 0.
        /// </summary>
        private int GetSearch2(int c)
        {
            switch (c)
            {
                case 0: return 0;
                case 1: return 500;
                case 2: return 1000;
                case 3: return 2000;
                case 4: return 5000;
                case 5: return 10000;
                default: return 0;
            }
        }

        /// <summary>
        /// Disposes the designer component container only on explicit disposal, then lets the base
        /// class release the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a fixed left panel of settings groups and a right panel with the preview
        /// browser and Save button. Color buttons carry Tags 0 to 4, which Btn_ColorChange_Click
        /// reads. The rounding combos list -10 to 9, so index 10 means 0, and line widths list 1 to
        /// 4. Layout stays suspended until all children are added.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer = new SplitContainer();
            this.gb_Colors = new GroupBox();
            this.btn_ColorEven = new Button();
            this.btn_ColorOdd = new Button();
            this.btn_ColorHeader = new Button();
            this.btn_ColorTitle = new Button();
            this.lb_ColorEven = new Label();
            this.lb_ColorHeader = new Label();
            this.lb_ColorOdd = new Label();
            this.lb_ColorTitle = new Label();
            this.gb_FormatMoee = new GroupBox();
            this.cb_SearchCount = new ComboBox();
            this.lb_SearchCount = new Label();
            this.gb_Line = new GroupBox();
            this.btn_LineColor = new Button();
            this.cb_LineWidth = new ComboBox();
            this.lb_LineWidth = new Label();
            this.lb_LineColor = new Label();
            this.cb_Line = new ComboBox();
            this.lb_Line = new Label();
            this.gb_Display = new GroupBox();
            this.lb_AutoSizeList = new Label();
            this.cb_AutoSizeList = new ComboBox();
            this.lb_DateType = new Label();
            this.txt_TaxText = new TextBox();
            this.cb_Currency = new EasyCompletionComboBox();
            this.cb_PaperSize = new ComboBox();
            this.lb_TaxText = new Label();
            this.lb_PaperSize = new Label();
            this.lb_Currency = new Label();
            this.cb_DateType = new ComboBox();
            this.cb_EnterDateLanguage = new ComboBox();
            this.lb_EnterDateLanguage = new Label();
            this.cb_DateLanguage = new ComboBox();
            this.lb_DateLanguage = new Label();
            this.lb_NumberLanguage = new Label();
            this.cb_NumberLanguage = new ComboBox();
            this.lb_MoneyFormat = new Label();
            this.lb_ValueFormat = new Label();
            this.cb_ValueFormat = new ComboBox();
            this.cb_MoneyFormat = new ComboBox();
            this.btn_Save = new Button();
            this.gb_Preview = new GroupBox();
            this.wb_Preview = new WebBrowser();
            this.cd_Setting = new ColorDialog();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.gb_Colors.SuspendLayout();
            this.gb_FormatMoee.SuspendLayout();
            this.gb_Line.SuspendLayout();
            this.gb_Display.SuspendLayout();
            this.gb_Preview.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = DockStyle.Fill;
            this.splitContainer.FixedPanel = FixedPanel.Panel1;
            this.splitContainer.IsSplitterFixed = true;
            this.splitContainer.Location = new Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Panel1.AutoScroll = true;
            this.splitContainer.Panel1.BackColor = Color.White;
            this.splitContainer.Panel1.Controls.Add(this.gb_Colors);
            this.splitContainer.Panel1.Controls.Add(this.gb_FormatMoee);
            this.splitContainer.Panel1.Controls.Add(this.gb_Line);
            this.splitContainer.Panel1.Controls.Add(this.gb_Display);
            this.splitContainer.Panel1.RightToLeft = RightToLeft.Yes;
            this.splitContainer.Panel2.BackColor = Color.White;
            this.splitContainer.Panel2.Controls.Add(this.btn_Save);
            this.splitContainer.Panel2.Controls.Add(this.gb_Preview);
            this.splitContainer.Panel2.RightToLeft = RightToLeft.Yes;
            this.splitContainer.Size = new Size(900, 500);
            this.splitContainer.SplitterDistance = 400;
            this.splitContainer.TabIndex = 3;
            // 
            // gb_Colors
            // 
            this.gb_Colors.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.gb_Colors.Controls.Add(this.btn_ColorEven);
            this.gb_Colors.Controls.Add(this.btn_ColorOdd);
            this.gb_Colors.Controls.Add(this.btn_ColorHeader);
            this.gb_Colors.Controls.Add(this.btn_ColorTitle);
            this.gb_Colors.Controls.Add(this.lb_ColorEven);
            this.gb_Colors.Controls.Add(this.lb_ColorHeader);
            this.gb_Colors.Controls.Add(this.lb_ColorOdd);
            this.gb_Colors.Controls.Add(this.lb_ColorTitle);
            this.gb_Colors.Location = new Point(29, 294);
            this.gb_Colors.Name = "gb_Colors";
            this.gb_Colors.Size = new Size(360, 80);
            this.gb_Colors.TabIndex = 14;
            this.gb_Colors.TabStop = false;
            this.gb_Colors.Text = "رنگ ها";
            // 
            // btn_ColorEven
            // 
            this.btn_ColorEven.AccessibleName = "رنگ سطر زوج";
            this.btn_ColorEven.BackColor = Color.FromArgb(235, 235, 235);
            this.btn_ColorEven.Cursor = Cursors.Hand;
            this.btn_ColorEven.FlatStyle = FlatStyle.Flat;
            this.btn_ColorEven.Location = new Point(80, 49);
            this.btn_ColorEven.Name = "btn_ColorEven";
            this.btn_ColorEven.Size = new Size(21, 21);
            this.btn_ColorEven.TabIndex = 4;
            this.btn_ColorEven.Tag = "4";
            this.btn_ColorEven.UseVisualStyleBackColor = false;
            this.btn_ColorEven.Click += new EventHandler(this.Btn_ColorChange_Click);
            // 
            // btn_ColorOdd
            // 
            this.btn_ColorOdd.AccessibleName = "رنگ سطر فرد";
            this.btn_ColorOdd.BackColor = Color.White;
            this.btn_ColorOdd.Cursor = Cursors.Hand;
            this.btn_ColorOdd.FlatStyle = FlatStyle.Flat;
            this.btn_ColorOdd.Location = new Point(246, 50);
            this.btn_ColorOdd.Name = "btn_ColorOdd";
            this.btn_ColorOdd.Size = new Size(21, 21);
            this.btn_ColorOdd.TabIndex = 3;
            this.btn_ColorOdd.Tag = "3";
            this.btn_ColorOdd.UseVisualStyleBackColor = false;
            this.btn_ColorOdd.Click += new EventHandler(this.Btn_ColorChange_Click);
            // 
            // btn_ColorHeader
            // 
            this.btn_ColorHeader.AccessibleName = "رنگ سرستون";
            this.btn_ColorHeader.BackColor = Color.FromArgb(174, 227, 255);
            this.btn_ColorHeader.Cursor = Cursors.Hand;
            this.btn_ColorHeader.FlatStyle = FlatStyle.Flat;
            this.btn_ColorHeader.Location = new Point(80, 23);
            this.btn_ColorHeader.Name = "btn_ColorHeader";
            this.btn_ColorHeader.Size = new Size(21, 21);
            this.btn_ColorHeader.TabIndex = 2;
            this.btn_ColorHeader.Tag = "2";
            this.btn_ColorHeader.UseVisualStyleBackColor = false;
            this.btn_ColorHeader.Click += new EventHandler(this.Btn_ColorChange_Click);
            // 
            // btn_ColorTitle
            // 
            this.btn_ColorTitle.AccessibleName = "رنگ عنوان";
            this.btn_ColorTitle.BackColor = Color.Yellow;
            this.btn_ColorTitle.Cursor = Cursors.Hand;
            this.btn_ColorTitle.FlatStyle = FlatStyle.Flat;
            this.btn_ColorTitle.Location = new Point(246, 23);
            this.btn_ColorTitle.Name = "btn_ColorTitle";
            this.btn_ColorTitle.Size = new Size(21, 21);
            this.btn_ColorTitle.TabIndex = 1;
            this.btn_ColorTitle.Tag = "1";
            this.btn_ColorTitle.UseVisualStyleBackColor = false;
            this.btn_ColorTitle.Click += new EventHandler(this.Btn_ColorChange_Click);
            // 
            // lb_ColorEven
            // 
            this.lb_ColorEven.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lb_ColorEven.AutoSize = true;
            this.lb_ColorEven.Location = new Point(107, 53);
            this.lb_ColorEven.Name = "lb_ColorEven";
            this.lb_ColorEven.Size = new Size(78, 13);
            this.lb_ColorEven.TabIndex = 11;
            this.lb_ColorEven.Text = "رنگ سطر زوج :";
            // 
            // lb_ColorHeader
            // 
            this.lb_ColorHeader.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lb_ColorHeader.AutoSize = true;
            this.lb_ColorHeader.Location = new Point(107, 27);
            this.lb_ColorHeader.Name = "lb_ColorHeader";
            this.lb_ColorHeader.Size = new Size(41, 13);
            this.lb_ColorHeader.TabIndex = 9;
            this.lb_ColorHeader.Text = "سرستون :";
            // 
            // lb_ColorOdd
            // 
            this.lb_ColorOdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lb_ColorOdd.AutoSize = true;
            this.lb_ColorOdd.Location = new Point(273, 54);
            this.lb_ColorOdd.Name = "lb_ColorOdd";
            this.lb_ColorOdd.Size = new Size(74, 13);
            this.lb_ColorOdd.TabIndex = 9;
            this.lb_ColorOdd.Text = "رنگ سطر فرد :";
            // 
            // lb_ColorTitle
            // 
            this.lb_ColorTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lb_ColorTitle.AutoSize = true;
            this.lb_ColorTitle.Location = new Point(273, 27);
            this.lb_ColorTitle.Name = "lb_ColorTitle";
            this.lb_ColorTitle.Size = new Size(67, 13);
            this.lb_ColorTitle.TabIndex = 9;
            this.lb_ColorTitle.Text = "رنگ عنوان :";
            // 
            // gb_FormatMoee
            // 
            this.gb_FormatMoee.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.gb_FormatMoee.Controls.Add(this.cb_SearchCount);
            this.gb_FormatMoee.Controls.Add(this.lb_SearchCount);
            this.gb_FormatMoee.Location = new Point(29, 380);
            this.gb_FormatMoee.Name = "gb_FormatMoee";
            this.gb_FormatMoee.Size = new Size(360, 55);
            this.gb_FormatMoee.TabIndex = 15;
            this.gb_FormatMoee.TabStop = false;
            this.gb_FormatMoee.Text = "جستجو";
            // 
            // cb_SearchCount
            // 
            this.cb_SearchCount.AccessibleName = "تعداد جستجو";
            this.cb_SearchCount.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_SearchCount.FormattingEnabled = true;
            this.cb_SearchCount.Items.AddRange(new object[] {
            "همه",
            "500",
            "1000",
            "2000",
            "5000",
            "10000"});
            this.cb_SearchCount.Location = new Point(80, 20);
            this.cb_SearchCount.Name = "cb_SearchCount";
            this.cb_SearchCount.Size = new Size(187, 21);
            this.cb_SearchCount.TabIndex = 1;
            // 
            // lb_SearchCount
            // 
            this.lb_SearchCount.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lb_SearchCount.AutoSize = true;
            this.lb_SearchCount.Location = new Point(273, 23);
            this.lb_SearchCount.Name = "lb_SearchCount";
            this.lb_SearchCount.Size = new Size(67, 13);
            this.lb_SearchCount.TabIndex = 9;
            this.lb_SearchCount.Text = "تعداد نتایج :";
            // 
            // gb_Line
            // 
            this.gb_Line.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.gb_Line.Controls.Add(this.btn_LineColor);
            this.gb_Line.Controls.Add(this.cb_LineWidth);
            this.gb_Line.Controls.Add(this.lb_LineWidth);
            this.gb_Line.Controls.Add(this.lb_LineColor);
            this.gb_Line.Controls.Add(this.cb_Line);
            this.gb_Line.Controls.Add(this.lb_Line);
            this.gb_Line.Location = new Point(29, 205);
            this.gb_Line.Name = "gb_Line";
            this.gb_Line.Size = new Size(360, 83);
            this.gb_Line.TabIndex = 13;
            this.gb_Line.TabStop = false;
            this.gb_Line.Text = "حاشیه";
            // 
            // btn_LineColor
            // 
            this.btn_LineColor.AccessibleName = "رنگ حاشیه";
            this.btn_LineColor.BackColor = Color.Silver;
            this.btn_LineColor.Cursor = Cursors.Hand;
            this.btn_LineColor.FlatStyle = FlatStyle.Flat;
            this.btn_LineColor.Location = new Point(80, 20);
            this.btn_LineColor.Name = "btn_LineColor";
            this.btn_LineColor.Size = new Size(21, 21);
            this.btn_LineColor.TabIndex = 4;
            this.btn_LineColor.Tag = "0";
            this.btn_LineColor.UseVisualStyleBackColor = false;
            this.btn_LineColor.Click += new EventHandler(this.Btn_ColorChange_Click);
            // 
            // cb_LineWidth
            // 
            this.cb_LineWidth.AccessibleName = "ضخامت حاشیه";
            this.cb_LineWidth.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_LineWidth.FormattingEnabled = true;
            this.cb_LineWidth.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.cb_LineWidth.Location = new Point(177, 47);
            this.cb_LineWidth.Name = "cb_LineWidth";
            this.cb_LineWidth.Size = new Size(90, 21);
            this.cb_LineWidth.TabIndex = 3;
            // 
            // lb_LineWidth
            // 
            this.lb_LineWidth.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lb_LineWidth.AutoSize = true;
            this.lb_LineWidth.Location = new Point(273, 51);
            this.lb_LineWidth.Name = "lb_LineWidth";
            this.lb_LineWidth.Size = new Size(53, 13);
            this.lb_LineWidth.TabIndex = 9;
            this.lb_LineWidth.Text = "ضخامت :";
            // 
            // lb_LineColor
            // 
            this.lb_LineColor.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lb_LineColor.AutoSize = true;
            this.lb_LineColor.Location = new Point(107, 23);
            this.lb_LineColor.Name = "lb_LineColor";
            this.lb_LineColor.Size = new Size(47, 13);
            this.lb_LineColor.TabIndex = 9;
            this.lb_LineColor.Text = "رنگ :";
            // 
            // cb_Line
            // 
            this.cb_Line.AccessibleName = "نوع حاشیه";
            this.cb_Line.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_Line.FormattingEnabled = true;
            this.cb_Line.Items.AddRange(new object[] {
            "بدون حاشیه",
            "خط چین",
            "ساده",
            "دو خطی"});
            this.cb_Line.Location = new Point(177, 20);
            this.cb_Line.Name = "cb_Line";
            this.cb_Line.Size = new Size(90, 21);
            this.cb_Line.TabIndex = 1;
            // 
            // lb_Line
            // 
            this.lb_Line.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lb_Line.AutoSize = true;
            this.lb_Line.Location = new Point(273, 23);
            this.lb_Line.Name = "lb_Line";
            this.lb_Line.Size = new Size(54, 13);
            this.lb_Line.TabIndex = 9;
            this.lb_Line.Text = "نوع خط :";
            // 
            // gb_Display
            // 
            this.gb_Display.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.gb_Display.Controls.Add(this.lb_AutoSizeList);
            this.gb_Display.Controls.Add(this.cb_AutoSizeList);
            this.gb_Display.Controls.Add(this.lb_DateType);
            this.gb_Display.Controls.Add(this.txt_TaxText);
            this.gb_Display.Controls.Add(this.cb_Currency);
            this.gb_Display.Controls.Add(this.cb_PaperSize);
            this.gb_Display.Controls.Add(this.lb_TaxText);
            this.gb_Display.Controls.Add(this.lb_PaperSize);
            this.gb_Display.Controls.Add(this.lb_Currency);
            this.gb_Display.Controls.Add(this.cb_DateType);
            this.gb_Display.Controls.Add(this.cb_EnterDateLanguage);
            this.gb_Display.Controls.Add(this.lb_EnterDateLanguage);
            this.gb_Display.Controls.Add(this.cb_DateLanguage);
            this.gb_Display.Controls.Add(this.lb_DateLanguage);
            this.gb_Display.Controls.Add(this.lb_NumberLanguage);
            this.gb_Display.Controls.Add(this.cb_NumberLanguage);
            this.gb_Display.Controls.Add(this.lb_MoneyFormat);
            this.gb_Display.Controls.Add(this.lb_ValueFormat);
            this.gb_Display.Controls.Add(this.cb_ValueFormat);
            this.gb_Display.Controls.Add(this.cb_MoneyFormat);
            this.gb_Display.Location = new Point(29, 9);
            this.gb_Display.Name = "gb_Display";
            this.gb_Display.Size = new Size(360, 190);
            this.gb_Display.TabIndex = 6;
            this.gb_Display.TabStop = false;
            this.gb_Display.Text = "نمایش";
            // 
            // lb_AutoSizeList
            // 
            this.lb_AutoSizeList.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lb_AutoSizeList.AutoSize = true;
            this.lb_AutoSizeList.Location = new Point(107, 133);
            this.lb_AutoSizeList.Name = "lb_AutoSizeList";
            this.lb_AutoSizeList.Size = new Size(216, 13);
            this.lb_AutoSizeList.TabIndex = 29;
            this.lb_AutoSizeList.Text = "تنظیم خودکار اندازه ستون های لیست :";
            // 
            // cb_AutoSizeList
            // 
            this.cb_AutoSizeList.AccessibleName = "اندازه خودکار لیست";
            this.cb_AutoSizeList.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_AutoSizeList.FormattingEnabled = true;
            this.cb_AutoSizeList.Items.AddRange(new object[] {
            "خیر",
            "بله"});
            this.cb_AutoSizeList.Location = new Point(11, 130);
            this.cb_AutoSizeList.Name = "cb_AutoSizeList";
            this.cb_AutoSizeList.Size = new Size(90, 21);
            this.cb_AutoSizeList.TabIndex = 28;
            // 
            // lb_DateType
            // 
            this.lb_DateType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lb_DateType.AutoSize = true;
            this.lb_DateType.Location = new Point(107, 108);
            this.lb_DateType.Name = "lb_DateType";
            this.lb_DateType.Size = new Size(54, 13);
            this.lb_DateType.TabIndex = 27;
            this.lb_DateType.Text = "چاپ تاریخ :";
            // 
            // txt_TaxText
            // 
            this.txt_TaxText.Location = new Point(11, 157);
            this.txt_TaxText.MaxLength = 40;
            this.txt_TaxText.Name = "txt_TaxText";
            this.txt_TaxText.Size = new Size(256, 21);
            this.txt_TaxText.TabIndex = 8;
            // 
            // cb_Currency
            // 
            this.cb_Currency.AccessibleName = "واحد پول";
            this.cb_Currency.DropDownHeight = 300;
            this.cb_Currency.FormattingEnabled = true;
            this.cb_Currency.HighlightMatches = false;
            this.cb_Currency.IntegralHeight = false;
            this.cb_Currency.Location = new Point(11, 24);
            this.cb_Currency.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.cb_Currency.Name = "cb_Currency";
            this.cb_Currency.Size = new Size(90, 21);
            this.cb_Currency.TabIndex = 1;
            // 
            // cb_PaperSize
            // 
            this.cb_PaperSize.AccessibleName = "اندازه کاغذ";
            this.cb_PaperSize.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_PaperSize.FormattingEnabled = true;
            this.cb_PaperSize.Items.AddRange(new object[] {
            "A4",
            "A5"});
            this.cb_PaperSize.Location = new Point(177, 105);
            this.cb_PaperSize.Name = "cb_PaperSize";
            this.cb_PaperSize.Size = new Size(90, 21);
            this.cb_PaperSize.TabIndex = 6;
            // 
            // lb_TaxText
            // 
            this.lb_TaxText.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lb_TaxText.AutoSize = true;
            this.lb_TaxText.Location = new Point(273, 160);
            this.lb_TaxText.Name = "lb_TaxText";
            this.lb_TaxText.Size = new Size(68, 13);
            this.lb_TaxText.TabIndex = 20;
            this.lb_TaxText.Text = "عنوان مالیات :";
            // 
            // lb_PaperSize
            // 
            this.lb_PaperSize.AutoSize = true;
            this.lb_PaperSize.Location = new Point(273, 108);
            this.lb_PaperSize.Name = "lb_PaperSize";
            this.lb_PaperSize.Size = new Size(80, 13);
            this.lb_PaperSize.TabIndex = 24;
            this.lb_PaperSize.Text = "اندازه کاغذ :";
            // 
            // lb_Currency
            // 
            this.lb_Currency.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lb_Currency.AutoSize = true;
            this.lb_Currency.Location = new Point(107, 27);
            this.lb_Currency.Name = "lb_Currency";
            this.lb_Currency.Size = new Size(56, 13);
            this.lb_Currency.TabIndex = 20;
            this.lb_Currency.Text = "واحد پول :";
            // 
            // cb_DateType
            // 
            this.cb_DateType.AccessibleName = "چاپ تاریخ";
            this.cb_DateType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_DateType.FormattingEnabled = true;
            this.cb_DateType.Items.AddRange(new object[] {
            "خیر",
            "رنگی",
            "ساده"});
            this.cb_DateType.Location = new Point(11, 105);
            this.cb_DateType.Name = "cb_DateType";
            this.cb_DateType.Size = new Size(90, 21);
            this.cb_DateType.TabIndex = 5;
            // 
            // cb_EnterDateLanguage
            // 
            this.cb_EnterDateLanguage.AccessibleName = "زبان ورود تاریخ";
            this.cb_EnterDateLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_EnterDateLanguage.FormattingEnabled = true;
            this.cb_EnterDateLanguage.Items.AddRange(new object[] {
            "شمسی",
            "میلادی"});
            this.cb_EnterDateLanguage.Location = new Point(11, 78);
            this.cb_EnterDateLanguage.Name = "cb_EnterDateLanguage";
            this.cb_EnterDateLanguage.Size = new Size(90, 21);
            this.cb_EnterDateLanguage.TabIndex = 5;
            // 
            // lb_EnterDateLanguage
            // 
            this.lb_EnterDateLanguage.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lb_EnterDateLanguage.AutoSize = true;
            this.lb_EnterDateLanguage.Location = new Point(107, 81);
            this.lb_EnterDateLanguage.Name = "lb_EnterDateLanguage";
            this.lb_EnterDateLanguage.Size = new Size(52, 13);
            this.lb_EnterDateLanguage.TabIndex = 21;
            this.lb_EnterDateLanguage.Text = "ورود تاریخ :";
            // 
            // cb_DateLanguage
            // 
            this.cb_DateLanguage.AccessibleName = "زبان تاریخ";
            this.cb_DateLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_DateLanguage.FormattingEnabled = true;
            this.cb_DateLanguage.Items.AddRange(new object[] {
            "شمسی",
            "میلادی"});
            this.cb_DateLanguage.Location = new Point(177, 78);
            this.cb_DateLanguage.Name = "cb_DateLanguage";
            this.cb_DateLanguage.Size = new Size(90, 21);
            this.cb_DateLanguage.TabIndex = 4;
            // 
            // lb_DateLanguage
            // 
            this.lb_DateLanguage.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lb_DateLanguage.AutoSize = true;
            this.lb_DateLanguage.Location = new Point(273, 81);
            this.lb_DateLanguage.Name = "lb_DateLanguage";
            this.lb_DateLanguage.Size = new Size(65, 13);
            this.lb_DateLanguage.TabIndex = 21;
            this.lb_DateLanguage.Text = "نوع تاریخ :";
            // 
            // lb_NumberLanguage
            // 
            this.lb_NumberLanguage.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lb_NumberLanguage.AutoSize = true;
            this.lb_NumberLanguage.Location = new Point(273, 27);
            this.lb_NumberLanguage.Name = "lb_NumberLanguage";
            this.lb_NumberLanguage.Size = new Size(57, 13);
            this.lb_NumberLanguage.TabIndex = 25;
            this.lb_NumberLanguage.Text = "زبان اعداد :";
            // 
            // cb_NumberLanguage
            // 
            this.cb_NumberLanguage.AccessibleName = "زبان اعداد";
            this.cb_NumberLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_NumberLanguage.FormattingEnabled = true;
            this.cb_NumberLanguage.Items.AddRange(new object[] {
            "انگلیسی",
            "فارسی"});
            this.cb_NumberLanguage.Location = new Point(177, 24);
            this.cb_NumberLanguage.Name = "cb_NumberLanguage";
            this.cb_NumberLanguage.Size = new Size(90, 21);
            this.cb_NumberLanguage.TabIndex = 0;
            // 
            // lb_MoneyFormat
            // 
            this.lb_MoneyFormat.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lb_MoneyFormat.AutoSize = true;
            this.lb_MoneyFormat.Location = new Point(273, 54);
            this.lb_MoneyFormat.Name = "lb_MoneyFormat";
            this.lb_MoneyFormat.Size = new Size(76, 13);
            this.lb_MoneyFormat.TabIndex = 22;
            this.lb_MoneyFormat.Text = "گرد کردن مبلغ :";
            // 
            // lb_ValueFormat
            // 
            this.lb_ValueFormat.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lb_ValueFormat.AutoSize = true;
            this.lb_ValueFormat.Location = new Point(107, 54);
            this.lb_ValueFormat.Name = "lb_ValueFormat";
            this.lb_ValueFormat.Size = new Size(52, 13);
            this.lb_ValueFormat.TabIndex = 23;
            this.lb_ValueFormat.Text = "گرد کردن مقدار :";
            // 
            // cb_ValueFormat
            // 
            this.cb_ValueFormat.AccessibleName = "گرد کردن مقدار";
            this.cb_ValueFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_ValueFormat.FormattingEnabled = true;
            this.cb_ValueFormat.Items.AddRange(new object[] {
            "-10",
            "-9",
            "-8",
            "-7",
            "-6",
            "-5",
            "-4",
            "-3",
            "-2",
            "-1",
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.cb_ValueFormat.Location = new Point(11, 51);
            this.cb_ValueFormat.Name = "cb_ValueFormat";
            this.cb_ValueFormat.Size = new Size(90, 21);
            this.cb_ValueFormat.TabIndex = 3;
            // 
            // cb_MoneyFormat
            // 
            this.cb_MoneyFormat.AccessibleName = "گرد کردن مبلغ";
            this.cb_MoneyFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_MoneyFormat.FormattingEnabled = true;
            this.cb_MoneyFormat.Items.AddRange(new object[] {
            "-10",
            "-9",
            "-8",
            "-7",
            "-6",
            "-5",
            "-4",
            "-3",
            "-2",
            "-1",
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.cb_MoneyFormat.Location = new Point(177, 51);
            this.cb_MoneyFormat.Name = "cb_MoneyFormat";
            this.cb_MoneyFormat.Size = new Size(90, 21);
            this.cb_MoneyFormat.TabIndex = 2;
            // 
            // btn_Save
            // 
            this.btn_Save.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_Save.Location = new Point(3, 460);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new Size(120, 37);
            this.btn_Save.TabIndex = 4;
            this.btn_Save.Text = "ذخیره";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new EventHandler(this.Btn_Save_Click);
            // 
            // gb_Preview
            // 
            this.gb_Preview.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gb_Preview.Controls.Add(this.wb_Preview);
            this.gb_Preview.Location = new Point(3, 9);
            this.gb_Preview.Margin = new Padding(3, 10, 3, 3);
            this.gb_Preview.Name = "gb_Preview";
            this.gb_Preview.Size = new Size(490, 445);
            this.gb_Preview.TabIndex = 1;
            this.gb_Preview.TabStop = false;
            this.gb_Preview.Text = "پیش نمایش";
            // 
            // wb_Preview
            // 
            this.wb_Preview.Dock = DockStyle.Fill;
            this.wb_Preview.Location = new Point(3, 17);
            this.wb_Preview.MinimumSize = new Size(20, 20);
            this.wb_Preview.Name = "wb_Preview";
            this.wb_Preview.Size = new Size(484, 425);
            this.wb_Preview.TabIndex = 3;
            // 
            // DisplaySettings
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "DisplaySettings";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new Size(900, 500);
            this.VisibleChanged += new EventHandler(this.DisplaySettings_VisibleChanged);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.gb_Colors.ResumeLayout(false);
            this.gb_Colors.PerformLayout();
            this.gb_FormatMoee.ResumeLayout(false);
            this.gb_FormatMoee.PerformLayout();
            this.gb_Line.ResumeLayout(false);
            this.gb_Line.PerformLayout();
            this.gb_Display.ResumeLayout(false);
            this.gb_Display.PerformLayout();
            this.gb_Preview.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
