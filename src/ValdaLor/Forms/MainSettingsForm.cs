/*
 * Hosts eight settings user controls in a tab strip and builds HTML sample printouts for two page
 * layouts and a narrow receipt layout from the stored display settings. The constructor reads
 * DisplayInfo into Info. On load the form either initializes every tab or, when
 * Attivazione.IsLighted is true, removes all pages, then localizes and pads the tab titles and
 * selects the requested tab. PrintMethod picks PageMethod or FishMethod; both call GetACT for the
 * header block, fill the shared _footer, towerData and exff arrays into tables, and read the
 * currency and separator line from the DisplaySettings tab. Closing the form reloads patterns and
 * display info and refreshes the parent main form's background.
 */
using ValdaLor.Code;
using ValdaLor.SettingsUC;
using System;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace ValdaLor.Forms

{
    public class MainSettingsForm : LocalForm
    {

        /// <summary>
        /// Position of the tab to select on load, counted in the order pages are added in
        /// InitializeComponent: 0 Profile, 1 Display, 2 Theme, 3 A4, 4 A5, 5 Thermal, 6 Print, 7
        /// SMS.
        /// </summary>
        int _index;
        private System.ComponentModel.IContainer components = null;
        private TabControl TabMenu;
        private TabPage tabPageProfile;
        private TabPage tabPageDisplay;
        private TabPage tabPageA4;
        private TabPage tabPageA5;
        private TabPage tabPageThermal;
        private TabPage tabPageTheme;
        private TabPage tabPagePrint;
        private TabPage tabPageSMS;
        private ProfileSettings tabProfile;
        private DisplaySettings tabDisplay;
        private A4Settings tabA4;
        private A5Settings tabA5;
        private ThermalSettings tabThermal;
        private ThemeSettings tabTheme;
        private PrintSettings tabPrint;
        private SMSSettings tabSMS;
        /// <summary>
        /// Filled by Read in the constructor; every HTML builder takes its fonts, logo sizes,
        /// language flags and header placement values from here.
        /// </summary>
        public DisplayInfo Info = new DisplayInfo();
        /// <summary>
        /// Column titles for the sample table; both builders overwrite the last element with the
        /// current currency text before use, so each output reflects the currency at the time of
        /// that call.
        /// </summary>
        string[] _footer = new string[] { "ردیف", "شرح", "تعداد", "قيمت واحد", "%CURRENCY%***" };
        /// <summary>
        /// Three rows by five columns of sample cells; only columns 3 and 4 go through number
        /// formatting, and only when a cell parses as a number.
        /// </summary>
        string[,] towerData = new string[,]
                                {
                                { "مبلغ فروش", "مبلغ فروش ","مبلغ فروش قيمت  خريد مقدار/تعداد",  "مبلغ فروش", "مبلغ فروش"},
                                 {  "مبلغ فروش", "مبلغ فروش ","مقدار/تعداد", "قيمت واحد", "مجموع"},
                                { "مبلغ فروش","مبلغ فروش","مبلغ فروش قيمت  خريد مقدار/تعداد", "مبلغ فروش", "مبلغ فروش" }
                                };
        /// <summary>
        /// The first entry labels a cell spanning several rows; entries 1 and 2 are the extra
        /// values shown beside it, and empty entries are skipped.
        /// </summary>
        string[] exff = new string[] { "Vat", "Discount%", "Delivery" };

        /// <summary>
        /// Text of the row above the column titles, passed through FormatText so its digits follow
        /// the digit language.
        /// </summary>
        string current = "CURRENCY";

        public MainSettingsForm(int index)
        {
            InitializeComponent();
            _index = index;
            // Info must be read before Load, because the tabs receive this form and the builders
            // read Info.
            Info.Read();
        }
        private void MainSettingsForm_Load(object c, EventArgs e)
        {
            // When IsLighted is true no tab is initialized; otherwise the profile, display, theme,
            // A4, A5 and thermal tabs get this form, while the print and SMS tabs take no
            // argument.
            if (!Attivazione.IsLighted)
            {
                tabProfile.Init(this);
                tabDisplay.Init(this);
                tabTheme.Init(this);
                tabA4.Init(this);
                tabA5.Init(this);
                tabThermal.Init(this);
                tabPrint.Init();
                tabSMS.Init();
            }
            else
            {
                // Each RemoveAt(0) shifts the next page to index 0, so eight calls remove all
                // eight pages added in InitializeComponent.
                TabMenu.Controls.RemoveAt(0);
                TabMenu.Controls.RemoveAt(0);
                TabMenu.Controls.RemoveAt(0);
                TabMenu.Controls.RemoveAt(0);
                TabMenu.Controls.RemoveAt(0);
                TabMenu.Controls.RemoveAt(0);
                TabMenu.Controls.RemoveAt(0);
                TabMenu.Controls.RemoveAt(0);
            }
            // Titles are localized first so the padding below works on the translated text.
            Localization.Update(TabMenu);
            foreach (TabPage tp in TabMenu.TabPages)
            {
                // Titles shorter than 15 characters are padded with spaces to exactly 15, e.g.
                // "A4" gets 13 spaces; longer titles stay unchanged.
                if(tp.Text.Length<15)
                {
                    for(int i = tp.Text.Length;i < 15;i++)
                    {
                        tp.Text += " ";
                    }
                }
            }
            // Runs after the removals and padding, so the index refers to the pages still in the
            // control.
            TabMenu.SelectedIndex = _index;
        }
        private void Cancel_Click(object c, EventArgs e)
        {
            // DialogResult is set before Close so the caller that showed the form can read which
            // button ended it.
            this.DialogResult = DialogResult.Cancel;
            Close();
        }
        private void Ok_Click(object c, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            Close();
        }
        /// <summary>
        /// Converts digits and swaps the decimal mark to match the number language: with
        /// NumberLanguage 1, "12/5" becomes Latin "12.5"; with any other value, "12.5" becomes
        /// Persian digits with '/' in place of '.'.
        /// </summary>
        private string NumberFormat(string c)
        {
            if (Info.NumberLanguage == 1)
            {
                return EasyTaxpayer.Utilities.PersianConvert.ToLatinDigits(c).Replace('/', '.');
            }
            else
            {
                return EasyTaxpayer.Utilities.PersianConvert.ToPersianDigits(c).Replace('.', '/');
            }
        }
        /// <summary>
        /// Same digit conversion as NumberFormat but leaves '.' and '/' as they are, so it fits
        /// plain text and times.
        /// </summary>
        private string FormatText(string c)
        { 
            if (Info.NumberLanguage == 1)
            {
                return EasyTaxpayer.Utilities.PersianConvert.ToLatinDigits(c);
            }
            else
            {
                return EasyTaxpayer.Utilities.PersianConvert.ToPersianDigits(c);
            }
        }
        /// <summary>
        /// With DateLanguage 1 the date is written as year, comma, full month name from the current
        /// culture and two-digit day; any other value uses the Persian date string.
        /// </summary>
        private string DateFormat(DateTime c)
        {
            if (Info.DateLanguage == 1)
            {
                return c.ToString("yyyy, MMMM dd");
            }
            else
            {
                return EasyTaxpayer.Utilities.PersianConvert.ToPersianDateString(c);
            }
        }
        /// <summary>
        /// Page 1 gives the A5 sizing of PageMethod and page 2 the receipt layout; every other
        /// value, including 0 and negatives, gives the A4 sizing.
        /// </summary>
        public string PrintMethod(int page)
        {
            if (page == 1)
            {
                return PageMethod(1);
            }
            if (page == 2)
            {
                return FishMethod();
            }
            return PageMethod(0);
        }

        /// <summary>
        /// Builds a full HTML page. Page 1 selects fonts 5 to 9, a 55mm footer, the A5 logo size
        /// and a 190mm body; any other value keeps fonts 0 to 4, a 75mm footer, the A4 logo size
        /// and a 270mm body.
        /// </summary>
        private string PageMethod(int page)
        {
            // Fonts are copied into a five-slot array so the rest of the method addresses slots 0
            // to 4 whatever layout was chosen.
            Font[] fonts = new Font[5];
            fonts[0] = Info.Fonts[0];
            fonts[1] = Info.Fonts[1];
            fonts[2] = Info.Fonts[2];
            fonts[3] = Info.Fonts[3];
            fonts[4] = Info.Fonts[4];
            string align = "center";
            string footerWidth = "75mm";
            string logosize = Info.LogoSizeA4;
            string bodyWidth = "270mm";
            if (page == 1)
            {
                fonts[0] = Info.Fonts[5];
                fonts[1] = Info.Fonts[6];
                fonts[2] = Info.Fonts[7];
                fonts[3] = Info.Fonts[8];
                fonts[4] = Info.Fonts[9];
                align = "center";
                footerWidth = "55mm";
                logosize = Info.LogoSizeA5;
                bodyWidth = "190mm";
            }
            // Count is taken after this write and equals the number of column titles, five here;
            // it sets the colspan of the currency row and the rowspan of the extras row.
            _footer[_footer.Length-1] = "*** " + tabDisplay.GetCurrency() + " @@@";
            int count = _footer.Length;

            string tx = GetACT(fonts, logosize);


            string line_ = tabDisplay.GetLineHtml();
            string legard = "■";
            string space = "&nbsp;";
            StringBuilder sb = new StringBuilder();

            sb.Append("<html dir='rtl' lang='it'>");
            // The stylesheet uses colour 0 for the table border, 1 for the header background, 2
            // for header text and 3 for body text.
            string[] colors = tabDisplay.GetColorsHtml();
            sb.Append("<head><meta charset='utf-8'><STYLE TYPE='text/css'> h1 {page-break-before: always;}");
            sb.Append(" BODY { PADDING: 15px 15px; border:0px solid red; FONT: " + colors[3] + " 10pt Tahoma; }");
            sb.Append(" #hd { PADDING: 0px 0px; FONT:" + colors[2] + " 10pt Tahoma; }");
            sb.Append(" .line{height:0.8mm; width:100%;background:" + line_ + "}");
            sb.Append(" #hd { BACKGROUND: " + colors[1] + " }");
            sb.Append(" TABLE{border:2mm solid " + colors[0] + ";PADDING:3px; }");
            sb.Append(" TD{FONT-SIZE:10pt;WIDTH:33%;}</STYLE>");
            // PrintDateColor 1 gives the date cell a 3px top border width; any other value gives
            // 0px.
            string digit = "0px";
            if (Info.PrintDateColor == 1)
            {
                digit = "3px";
            }
            sb.Append("<style>@media print{@page{size: landscape;}");
            sb.Append(" @page {margin: 10mm 10mm 10mm 10mm; }}</style></head>");
            sb.Append("<body><div id='hd' style='width:" + bodyWidth + "'><table align='" + align + "' dir='" + Localization.Direction + "'>");
            sb.Append("<tr><TD rowspan='2' align='center'><p>" + tx + "</p><p class='line'></p></TD>");
            sb.Append("<TD colspan='2' style='WIDTH:" + bodyWidth + "' align='" + align + "'><div style='BORDER-TOP:0mm " + digit + " 2mm solid white'>");
            // The date and current time appear only when PrintDate is 2, with both passed through
            // FormatText for the digit language.
            if (Info.PrintDate == 2)
            {
                sb.Append("<b>" + FormatText(DateFormat(DateTime.Today)) + "&nbsp;&nbsp;" + FormatText(DateTime.Now.ToString("HH:mm")));
            }
            sb.Append("</div></TD>");
            sb.Append("</tr>");
            sb.Append("<tr style='" + HtmlFormatter.FontCss(fonts[4]) + "'>");
            sb.Append("<TD colspan='" + count.ToString() + "' align='center'>" + space + "<b>" + HtmlFormatter.Format(fonts[3], FormatText(current)) + "</b></TD>");
            sb.Append("</tr><tr>");
            int x;
            foreach (string e in _footer)
            {
                sb.Append("<TD align='center'>" + legard + "&nbsp;" + HtmlFormatter.Format(fonts[3], FormatText(e)) + "</TD>");
            }
            sb.Append("</tr>");
            // Each towerData row becomes one table row; the cell is built from the raw string
            // unless a numeric parse in column 3 or 4 succeeds.
            for (int i = 0; i < towerData.GetLength(0); i++)
            {
                sb.Append("<TR align='center'>");
                for (int j = 0; j < towerData.GetLength(1); j++)
                {
                    string underlying = towerData[i, j];
                    // Column 3 is formatted with the false flag and column 4 with the true flag of
                    // ToNumberString; parsing uses the invariant culture, so "1234.5" parses
                    // whatever the system locale is.
                    if (j == 3)
                    {
                        double sn;
                        underlying = double.TryParse(towerData[i, j], NumberStyles.Float, CultureInfo.InvariantCulture, out sn) ? NumberFormat(Utils.ToNumberString(sn, false, Info)) : underlying;
                    }
                    else if (j == 4)
                    {
                        double sn;
                        underlying = double.TryParse(towerData[i, j], NumberStyles.Float, CultureInfo.InvariantCulture, out sn) ? NumberFormat(Utils.ToNumberString(sn, true, Info)) : underlying;
                    }
                    // FormatText runs on every cell, including ones already passed through
                    // NumberFormat, so all digits end up in one script.
                    sb.Append("<TD>" + FormatText(underlying) + "</TD>");
                }
                sb.Append("</tr>");
                
            }
            if (exff != null)
            {
                x = 0;
                // Counts non-empty extras from index 1; with "Vat", "Discount%" and "Delivery" the
                // count is 2.
                for (int i = 1; i < exff.Length; i++)
                {
                    if (exff[i] != "")
                    {
                        x++;
                    }
                }
                // The label cell spans count minus extras rows, 5 - 2 = 3 here; when extras reach
                // the column count, the whole extras row is left out.
                if (count - x > 0)
                {
                    sb.Append("<tr><TD rowspan='" + (count - x).ToString() + "' align='center'>" + legard + "&nbsp;<b>" + HtmlFormatter.Format(fonts[3], FormatText(exff[0])) + "</b></TD>");
                    for (int i = 1; i < exff.Length; i++)
                    {
                        if (exff[i] != "")
                        {
                            string underlying = exff[i];
                            if (i == 1)
                            {
                                double sn;
                                // These parses call TryParse without a culture, so the current
                                // culture decides the decimal mark, unlike the invariant parse
                                // used for table cells.
                                underlying = double.TryParse(exff[i], out sn) ? NumberFormat(Utils.ToNumberString(sn, false, Info)) : underlying;
                            }
                            else if (i == 2)
                            {
                                double sn;
                                underlying = double.TryParse(exff[i], out sn) ? NumberFormat(Utils.ToNumberString(sn, true, Info)) : underlying;
                            }
                            sb.Append("<TD align='center'>" + legard + "&nbsp;<b>" + HtmlFormatter.Format(fonts[3], FormatText(underlying)) + "</b></TD>");
                        }
                    }
                    sb.Append("</tr>");
                }
            }

            sb.Append("</table>");
            // Value 3 for Tel or Address places that text below the table, while GetACT places
            // value 2 in the header block.
            if (Info.Tel == 3 || Info.Address == 3)
            {
                string odf = "";
                if (Info.Tel == 3)
                {
                    odf += HtmlFormatter.Format(fonts[1], FormatText(Info.TelText)) + "&nbsp;&nbsp;&nbsp;&nbsp;";
                }
                if (Info.Address == 3)
                {
                    odf += HtmlFormatter.Format(fonts[2], Info.AddressText) + "&nbsp;";
                }
                sb.Append("<p></p>");
                sb.Append("<span>" + odf + "</span>");
                sb.Append("<p></p>");
            }
            // The footer width comes from the layout chosen at the top: 75mm or 55mm.
            sb.Append(HtmlFormatter.Footer(footerWidth));
            sb.Append("</div></body></html>");
            return sb.ToString();
        }
        /// <summary>
        /// Builds the HTML header block of name, logo, phone and address. When Name is 2, Logo
        /// picks the arrangement; a Logo value outside 1 to 5 leaves the block empty. Phone and
        /// address are added only when their value is 2.
        /// </summary>
        private string GetACT(Font[] fonts, string logosize)
        {
            string tx = "";
            if (Info.Name == 2)
            {
                // 1 shows no logo, 2 puts the logo before the name, 3 after it, 4 puts the name
                // paragraph above the logo, and 5 puts the logo above the name paragraph.
                switch (Info.Logo)
                {
                    case 1:
                        tx += (HtmlFormatter.Format(fonts[0], FormatText(Info.NameText)) + "&nbsp;&nbsp;&nbsp;");
                        if (Info.Tel == 2)
                        {
                            tx += (HtmlFormatter.Format(fonts[1], FormatText(Info.TelText)) + "&nbsp;");
                        }
                        if (Info.Address == 2)
                        {
                            tx += (HtmlFormatter.Format(fonts[2], Info.AddressText) + "&nbsp;&nbsp;");
                        }
                        break;
                    case 2:
                        tx += ("<img src='logo.png' height='" + logosize + "' align='" + Localization.Align + "'>&nbsp;&nbsp;&nbsp;");
                        tx += (HtmlFormatter.Format(fonts[0], FormatText(Info.NameText)) + "&nbsp;&nbsp;");
                        if (Info.Tel == 2)
                        {
                            tx += (HtmlFormatter.Format(fonts[1], FormatText(Info.TelText)) + "&nbsp;&nbsp;");
                        }
                        if (Info.Address == 2)
                        {
                            tx += (HtmlFormatter.Format(fonts[2], Info.AddressText) + "&nbsp;");
                        }
                        break;
                    case 3:
                        tx += (HtmlFormatter.Format(fonts[0], FormatText(Info.NameText)) + "&nbsp;&nbsp;");
                        tx += ("<img src='logo.png' height='" + logosize + "' align='" + Localization.Align + "'>&nbsp;&nbsp;");
                        if (Info.Tel == 2)
                        {
                            tx += (HtmlFormatter.Format(fonts[1], FormatText(Info.TelText)) + "&nbsp;&nbsp;");
                        }
                        if (Info.Address == 2)
                        {
                            tx += (HtmlFormatter.Format(fonts[2], Info.AddressText) + "&nbsp;");
                        }
                        break;
                    case 4:
                        tx += "&nbsp;";
                        tx += ("<p>" + HtmlFormatter.Format(fonts[0], FormatText(Info.NameText)) + "</p>");
                        tx += ("<img src='logo.png' height='" + logosize + "' align='" + Localization.Align + "'>");
                        tx += ("<br/>");
                        // Phone and address share one right-to-left paragraph and get a separator
                        // only when both are shown: a space in case 4, " * " in case 5.
                        if (Info.Tel == 2 || Info.Address == 2)
                        {
                            tx += ("<p dir='rtl'><span>");
                            if (Info.Tel == 2)
                            {
                                tx += (HtmlFormatter.Format(fonts[1], FormatText(Info.TelText)));
                            }
                            if (Info.Tel == 2 && Info.Address == 2)
                            {
                                tx += (" ");
                            }
                            if (Info.Address == 2)
                            {
                                tx += (HtmlFormatter.Format(fonts[2], Info.AddressText));
                            }
                            tx += ("</span></p>");
                        }
                        tx += ("&nbsp;");
                        break;
                    case 5:
                        tx += ("&nbsp;");
                        tx += ("<img src='logo.png' height='" + logosize + "' align='" + Localization.Align + "'>");
                        tx += ("<p>" + HtmlFormatter.Format(fonts[0], FormatText(Info.NameText)) + "</p>");
                        tx += ("<br/>");
                        if (Info.Tel == 2 || Info.Address == 2)
                        {
                            tx += ("<p dir='rtl'><span>");
                            if (Info.Tel == 2)
                            {
                                tx += (HtmlFormatter.Format(fonts[1], FormatText(Info.TelText)));
                            }
                            if (Info.Tel == 2 && Info.Address == 2)
                            {
                                tx += (" * ");
                            }
                            if (Info.Address == 2)
                            {
                                tx += (HtmlFormatter.Format(fonts[2], Info.AddressText));
                            }
                            tx += ("</span></p>");
                        }
                        tx += ("&nbsp;");

                        break;
                }
            }
            else
            {
                // Without the name, the logo is shown for any Logo value except 1, followed by
                // phone and address when their value is 2.
                if (Info.Logo != 1)
                {
                    tx += ("&nbsp;<img src='logo.png' height='" + logosize + "' align='" + Localization.Align + "'>&nbsp;");

                }
                if (Info.Tel == 2)
                {
                    tx += (HtmlFormatter.Format(fonts[1], FormatText(Info.TelText)) + "&nbsp;&nbsp;");
                }
                if (Info.Address == 2)
                {
                    tx += (HtmlFormatter.Format(fonts[2], Info.AddressText) + "&nbsp;&nbsp;");
                }
            }

            return tx;
        }
        /// <summary>
        /// Builds the receipt layout: fonts 10 to 14, the receipt logo size, a 65mm date box and a
        /// table styled without the colour scheme. The date goes under the table, and an empty
        /// msgstart block ends the body.
        /// </summary>
        private string FishMethod()
        {
            // FishWidth must hold an integer or int.Parse throws; 6 is subtracted for the row
            // width, so "80" gives 74mm.
            int width = int.Parse(Info.FishWidth);
            width -= 6;
            Font[] fonts = new Font[5];
            fonts[0] = Info.Fonts[10];
            fonts[1] = Info.Fonts[11];
            fonts[2] = Info.Fonts[12];
            fonts[3] = Info.Fonts[13];
            fonts[4] = Info.Fonts[14];

            string boxWidth = "65mm";
            string logowidth = Info.LogoSizeFish;
            // Same overwrite as in PageMethod but with "***" on both sides of the currency.
            _footer[_footer.Length - 1] = "*** " + tabDisplay.GetCurrency() + " ***";
            int count = _footer.Length;
            string tx = GetACT(fonts, logowidth);


            string line_ = tabDisplay.GetLineHtml();
            string legard = "■";
            string space = "&nbsp;";
            string cellStyle = "BORDER-TOP:0px solid black;";
            StringBuilder sb = new StringBuilder();
            sb.Append("<html dir='rtl' lang='it'>");
            sb.Append("<head><style>");
            sb.Append(".line{height:0.8mm; width:100%;background:" + line_ + "}");
            sb.Append("h1 { page-break-before: always;}");
            sb.Append("body { PADDING: 15px; }");
            sb.Append("#hd { PADDING:0px 0px 30px; }");
            sb.Append("TABLE{PADDING:3px; }");
            sb.Append("TD{WIDTH:33%;}");
            sb.Append("</style>");
            sb.Append("</head>");
            sb.Append("<body><div id='hd'><table>");
            sb.Append("<tr><TD rowspan='2' align='center' style='PADDING:5px 10px 10px'>");
            sb.Append("<p>" + tx + "</p><p class='line'></p>");
            sb.Append("</TD></tr>");
            // The computed width sets the currency row's width and is passed with font slot 4 to
            // FishFontCss.
            sb.Append("<tr style='WIDTH:" + width.ToString() + "mm;" + HtmlFormatter.FishFontCss(fonts[4], width) + "'>");
            sb.Append("<TD colspan='" + count.ToString() + "' align='center'>" + space + "<B>" + HtmlFormatter.Format(fonts[3], FormatText(current)) + "</B></TD>");
            sb.Append("</tr><tr>");
			int y1;
			foreach (string e in _footer)
			{ // Table headers titles
				sb.Append("<TD align='center'>" + legard + "&nbsp;" + HtmlFormatter.Format(fonts[3], FormatText(e)) + "</TD>");
			}
			sb.Append("</TR>");
			for (int i = 0; i < towerData.GetLength(0); i++)
			{
				sb.Append("<TR align='center'>");
				for (int j = 0; j < towerData.GetLength(1); j++)
				{
					string underlying = towerData[i, j];
					if (j == 3)
					{
						double sn;
						underlying = double.TryParse(towerData[i, j], NumberStyles.Float, CultureInfo.InvariantCulture, out sn) ? NumberFormat(Utils.ToNumberString(sn, false, Info)) : underlying;
					}
					else if (j == 4)
					{
						double sn;
						underlying = double.TryParse(towerData[i, j], NumberStyles.Float, CultureInfo.InvariantCulture, out sn) ? NumberFormat(Utils.ToNumberString(sn, true, Info)) : underlying;
					}
					// Body cells are wrapped in font slot 4 here, whereas PageMethod writes them
					// as plain text.
					sb.Append("<TD style='" + cellStyle + "'>" + HtmlFormatter.Format(fonts[4], FormatText(underlying)) + "</TD>");
				}
				sb.Append("</tr>");
			}
			if (exff != null)
			{
				y1 = 0;
				for (int i = 1; i < exff.Length; i++)
				{
					if (exff[i] != "")
					{
						y1++;
					}
				}
				if (count - y1 > 0)
				{
					// Same rowspan rule as PageMethod, count minus non-empty extras, with each
					// extras cell fixed at 80px.
					sb.Append("<tr><TD rowspan='" + (count - y1).ToString() + "' align='center' style='WIDTH:80px;'>" + legard + "&nbsp;<B>" + HtmlFormatter.Format(fonts[3], FormatText(exff[0])) + "</B></TD>");
					for (int i = 1; i < exff.Length; i++)
					{
						if (exff[i] != "")
						{
							string underlying = exff[i];
							if (i == 1)
							{
								double sn;
								underlying = double.TryParse(exff[i], out sn) ? NumberFormat(Utils.ToNumberString(sn, false, Info)) : underlying;
							}
							else if (i == 2)
							{
								double sn;
								underlying = double.TryParse(exff[i], out sn) ? NumberFormat(Utils.ToNumberString(sn, true, Info)) : underlying;
							}
							sb.Append("<TD align='center' style='WIDTH:80px;'>" + legard + "&nbsp;<B>" + HtmlFormatter.Format(fonts[3], FormatText(underlying)) + "</B></TD>");
						}
					}
					sb.Append("</tr>");
				}
			}
			sb.Append("</table>");
			if (Info.Tel == 3 || Info.Address == 3)
			{
				string fb = "";
				if (Info.Tel == 3)
				{
					fb += (HtmlFormatter.Format(fonts[1], FormatText(Info.TelText)) + "&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;");
				}
				if (Info.Address == 3)
				{
					fb += (HtmlFormatter.Format(fonts[2], Info.AddressText) + "&nbsp;&nbsp;&nbsp;&nbsp;");
				}
				sb.Append("<p></p>");
				sb.Append("<span>" + fb + "</span>");
				sb.Append("<p></p>");
			}
			// In this layout PrintDateColor 1 gives a 0px border and any other value 3px; time
			// comes before the date.
			if (Info.PrintDate == 2)
			{
				string dateBorder = "3px";
				if (Info.PrintDateColor == 1)
				{
					dateBorder = "0px";
				}
				sb.Append("<div style='BORDER-TOP:0mm " + dateBorder + " 2mm solid #ccc;WIDTH:" + boxWidth + ";'>");
				sb.Append("<span align='center'>");
				sb.Append("&nbsp;" + FormatText(DateTime.Now.ToString("HH:mm")) + "&nbsp;&nbsp;" + FormatText(DateFormat(DateTime.Today)));
				sb.Append("</span></div>");
			}

			sb.Append("<div style='WIDTH:" + boxWidth + ";BORDER-TOP:0mm solid #ccc;'>");
			sb.Append("</div>");
			// The hd div is closed before msgstart is opened, so msgstart follows the receipt
			// content in the page.
			sb.Append("</div><div id='msgstart' dir='" + Localization.Direction + "'>");
			sb.Append("<p></p><br/>");
			sb.Append("</div>");
			sb.Append("</body></html>");
			return sb.ToString();
		}

        /// <summary>
        /// Reloads patterns and display info so the rest of the program sees the saved settings,
        /// then casts Parent.Parent to the main form to refresh its background; the form must sit
        /// two levels inside that main form, or the cast fails.
        /// </summary>
        private void MainSettings_FormClosed(object sender, FormClosedEventArgs e)

        {
            Pattern.ReadDB();
            Utils.ReadDisplayInfo();
            ((EasyTaxpayer.MainForm)this.Parent.Parent).SetBackground();
        }

        /// <summary>
        /// Handler wired to FormClosed in InitializeComponent; it only forwards to
        /// MainSettings_FormClosed.
        /// </summary>
        private void MainSettingsForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            MainSettings_FormClosed(sender, e);
        }

        /// <summary>
        /// Disposes the designer component container only on explicit disposal, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the tab control and its eight pages, each holding one docked settings control.
        /// The order of the Controls.Add calls, not the TabIndex values, sets the page positions
        /// used by _index and by the removals in Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainSettingsForm));
            this.TabMenu = new System.Windows.Forms.TabControl();
            this.tabPageProfile = new System.Windows.Forms.TabPage();
            this.tabProfile = new ValdaLor.SettingsUC.ProfileSettings();
            this.tabPageDisplay = new System.Windows.Forms.TabPage();
            this.tabDisplay = new ValdaLor.SettingsUC.DisplaySettings();
            this.tabPageTheme = new System.Windows.Forms.TabPage();
            this.tabTheme = new ValdaLor.SettingsUC.ThemeSettings();
            this.tabPageA4 = new System.Windows.Forms.TabPage();
            this.tabA4 = new ValdaLor.SettingsUC.A4Settings();
            this.tabPageA5 = new System.Windows.Forms.TabPage();
            this.tabA5 = new ValdaLor.SettingsUC.A5Settings();
            this.tabPageThermal = new System.Windows.Forms.TabPage();
            this.tabThermal = new ValdaLor.SettingsUC.ThermalSettings();
            this.tabPagePrint = new System.Windows.Forms.TabPage();
            this.tabPrint = new ValdaLor.SettingsUC.PrintSettings();
            this.tabPageSMS = new System.Windows.Forms.TabPage();
            this.tabSMS = new ValdaLor.SettingsUC.SMSSettings();
            this.TabMenu.SuspendLayout();
            this.tabPageProfile.SuspendLayout();
            this.tabPageDisplay.SuspendLayout();
            this.tabPageTheme.SuspendLayout();
            this.tabPageA4.SuspendLayout();
            this.tabPageA5.SuspendLayout();
            this.tabPageThermal.SuspendLayout();
            this.tabPagePrint.SuspendLayout();
            this.tabPageSMS.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabMenu
            // 
            this.TabMenu.Controls.Add(this.tabPageProfile);
            this.TabMenu.Controls.Add(this.tabPageDisplay);
            this.TabMenu.Controls.Add(this.tabPageTheme);
            this.TabMenu.Controls.Add(this.tabPageA4);
            this.TabMenu.Controls.Add(this.tabPageA5);
            this.TabMenu.Controls.Add(this.tabPageThermal);
            this.TabMenu.Controls.Add(this.tabPagePrint);
            this.TabMenu.Controls.Add(this.tabPageSMS);
            this.TabMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabMenu.Location = new System.Drawing.Point(0, 0);
            this.TabMenu.Name = "TabMenu";
            this.TabMenu.RightToLeftLayout = true;
            this.TabMenu.SelectedIndex = 0;
            this.TabMenu.Size = new System.Drawing.Size(944, 521);
            this.TabMenu.TabIndex = 0;
            // 
            // tabPageProfile
            // 
            this.tabPageProfile.Controls.Add(this.tabProfile);
            this.tabPageProfile.Location = new System.Drawing.Point(4, 22);
            this.tabPageProfile.Name = "tabPageProfile";
            this.tabPageProfile.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageProfile.Size = new System.Drawing.Size(936, 495);
            this.tabPageProfile.TabIndex = 0;
            this.tabPageProfile.Text = "Profile";
            this.tabPageProfile.UseVisualStyleBackColor = true;
            // 
            // tabProfile
            // 
            this.tabProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabProfile.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabProfile.Location = new System.Drawing.Point(3, 3);
            this.tabProfile.Name = "tabProfile";
            this.tabProfile.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabProfile.Size = new System.Drawing.Size(930, 489);
            this.tabProfile.TabIndex = 0;
            // 
            // tabPageDisplay
            // 
            this.tabPageDisplay.Controls.Add(this.tabDisplay);
            this.tabPageDisplay.Location = new System.Drawing.Point(4, 22);
            this.tabPageDisplay.Name = "tabPageDisplay";
            this.tabPageDisplay.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDisplay.Size = new System.Drawing.Size(936, 495);
            this.tabPageDisplay.TabIndex = 1;
            this.tabPageDisplay.Text = "Display";
            this.tabPageDisplay.UseVisualStyleBackColor = true;
            // 
            // tabDisplay
            // 
            this.tabDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDisplay.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabDisplay.Location = new System.Drawing.Point(3, 3);
            this.tabDisplay.Name = "tabDisplay";
            this.tabDisplay.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabDisplay.Size = new System.Drawing.Size(930, 489);
            this.tabDisplay.TabIndex = 0;
            // 
            // tabPageTheme
            // 
            this.tabPageTheme.Controls.Add(this.tabTheme);
            this.tabPageTheme.Location = new System.Drawing.Point(4, 22);
            this.tabPageTheme.Name = "tabPageTheme";
            this.tabPageTheme.Size = new System.Drawing.Size(936, 495);
            this.tabPageTheme.TabIndex = 5;
            this.tabPageTheme.Text = "Theme";
            this.tabPageTheme.UseVisualStyleBackColor = true;
            // 
            // tabTheme
            // 
            this.tabTheme.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabTheme.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabTheme.Location = new System.Drawing.Point(0, 0);
            this.tabTheme.Name = "tabTheme";
            this.tabTheme.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabTheme.Size = new System.Drawing.Size(936, 495);
            this.tabTheme.TabIndex = 0;
            // 
            // tabPageA4
            // 
            this.tabPageA4.Controls.Add(this.tabA4);
            this.tabPageA4.Location = new System.Drawing.Point(4, 22);
            this.tabPageA4.Name = "tabPageA4";
            this.tabPageA4.Size = new System.Drawing.Size(936, 495);
            this.tabPageA4.TabIndex = 2;
            this.tabPageA4.Text = "A4";
            this.tabPageA4.UseVisualStyleBackColor = true;
            // 
            // tabA4
            // 
            this.tabA4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabA4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabA4.Location = new System.Drawing.Point(0, 0);
            this.tabA4.Name = "tabA4";
            this.tabA4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabA4.Size = new System.Drawing.Size(936, 495);
            this.tabA4.TabIndex = 0;
            // 
            // tabPageA5
            // 
            this.tabPageA5.Controls.Add(this.tabA5);
            this.tabPageA5.Location = new System.Drawing.Point(4, 22);
            this.tabPageA5.Name = "tabPageA5";
            this.tabPageA5.Size = new System.Drawing.Size(936, 495);
            this.tabPageA5.TabIndex = 3;
            this.tabPageA5.Text = "A5";
            this.tabPageA5.UseVisualStyleBackColor = true;
            // 
            // tabA5
            // 
            this.tabA5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabA5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabA5.Location = new System.Drawing.Point(0, 0);
            this.tabA5.Name = "tabA5";
            this.tabA5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabA5.Size = new System.Drawing.Size(936, 495);
            this.tabA5.TabIndex = 0;
            // 
            // tabPageThermal
            // 
            this.tabPageThermal.Controls.Add(this.tabThermal);
            this.tabPageThermal.Location = new System.Drawing.Point(4, 22);
            this.tabPageThermal.Name = "tabPageThermal";
            this.tabPageThermal.Size = new System.Drawing.Size(936, 495);
            this.tabPageThermal.TabIndex = 4;
            this.tabPageThermal.Text = "Thermal";
            this.tabPageThermal.UseVisualStyleBackColor = true;
            // 
            // tabThermal
            // 
            this.tabThermal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabThermal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabThermal.Location = new System.Drawing.Point(0, 0);
            this.tabThermal.Name = "tabThermal";
            this.tabThermal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabThermal.Size = new System.Drawing.Size(936, 495);
            this.tabThermal.TabIndex = 0;
            // 
            // tabPagePrint
            // 
            this.tabPagePrint.Controls.Add(this.tabPrint);
            this.tabPagePrint.Location = new System.Drawing.Point(4, 22);
            this.tabPagePrint.Name = "tabPagePrint";
            this.tabPagePrint.Size = new System.Drawing.Size(936, 495);
            this.tabPagePrint.TabIndex = 6;
            this.tabPagePrint.Text = "Print";
            this.tabPagePrint.UseVisualStyleBackColor = true;
            // 
            // tabPrint
            // 
            this.tabPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPrint.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPrint.Location = new System.Drawing.Point(0, 0);
            this.tabPrint.Name = "tabPrint";
            this.tabPrint.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabPrint.Size = new System.Drawing.Size(936, 495);
            this.tabPrint.TabIndex = 0;
            // 
            // tabPageSMS
            // 
            this.tabPageSMS.Controls.Add(this.tabSMS);
            this.tabPageSMS.Location = new System.Drawing.Point(4, 22);
            this.tabPageSMS.Name = "tabPageSMS";
            this.tabPageSMS.Size = new System.Drawing.Size(936, 495);
            this.tabPageSMS.TabIndex = 7;
            this.tabPageSMS.Text = "SMS";
            this.tabPageSMS.UseVisualStyleBackColor = true;
            // 
            // tabSMS
            // 
            this.tabSMS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSMS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabSMS.Location = new System.Drawing.Point(0, 0);
            this.tabSMS.Name = "tabSMS";
            this.tabSMS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabSMS.Size = new System.Drawing.Size(936, 495);
            this.tabSMS.TabIndex = 0;
            // 
            // MainSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 521);
            this.Controls.Add(this.TabMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainSettingsForm";
            this.Text = "Settings";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainSettingsForm_FormClosed);
            this.Load += new System.EventHandler(this.MainSettingsForm_Load);
            this.TabMenu.ResumeLayout(false);
            this.tabPageProfile.ResumeLayout(false);
            this.tabPageDisplay.ResumeLayout(false);
            this.tabPageTheme.ResumeLayout(false);
            this.tabPageA4.ResumeLayout(false);
            this.tabPageA5.ResumeLayout(false);
            this.tabPageThermal.ResumeLayout(false);
            this.tabPagePrint.ResumeLayout(false);
            this.tabPageSMS.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
