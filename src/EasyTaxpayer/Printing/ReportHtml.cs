/*
 * Builds the HTML and CSS text for printed reports, invoices and slips; every member is static and
 * most read colours, fonts and on/off switches from Utils.DisplayData. The header builders choose
 * five fonts from DisplayData.Fonts: slots 0–4 for A4, 5–9 for other pages, and 10–14 for slips.
 * They return those fonts and a mark string through out parameters, and emit a style block plus
 * title and company rows, with GetCompanyHtml or GetInvoiceCompanyHtml supplying the company
 * block. BuildReport calls GetReportHeader, adds column, data, summary and signature rows styled
 * with the returned fonts, and ends with GetFooter using the returned mark. ParseFont turns text
 * such as "Tahoma;10pt" back into a Font, and GetPersonInfo joins a person's name and contact
 * details into one line.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

using ValdaLor.Code;

namespace EasyTaxpayer.Printing
{
    /// <summary>
    /// The class holds no fields; each call builds a fresh string from its arguments and from the
    /// shared settings it reads.
    /// </summary>
    internal class ReportHtml
    {
        /// <summary>
        /// Returns only the opening span tag, so the caller writes the content and the closing tag.
        /// The colour text is inserted verbatim and must already be a valid CSS colour. The extra
        /// style text is placed after the font's bold and italic declarations and before the
        /// declarations that set them back to normal.
        /// </summary>
        public static string GetSpanStyle(
            Font font,
            string style,
            string color)
        {
            // Font.Size.ToString() uses the current culture, so the decimal separator in the size
            // follows the thread's culture settings.
            string res = "<span style=\"font-family:" + font.FontFamily.Name;
            res += ";font-size:" + font.Size.ToString() + "pt;";
            res += "color:" + color + ";" + (font.Bold ? "font-weight:bold;" : "");
            if (font.Italic)
            {
                res += "font-style:italic;";
            }
            res += style;
            if (font.Italic)
            {
                res += "font-style:normal;";
            }
            if (font.Bold)
            {
                res += "font-weight:normal;";
            }
            res += "\">";
            return res;
        }
        /// <summary>
        /// Builds a run of CSS declarations with the given text embedded in the middle. The order
        /// is: family in single quotes, size in points, bold and italic when the font has them, the
        /// text, the matching resets to normal, and finally a quote and semicolon. For a regular
        /// 10-point Tahoma font and the text "X", the result is
        /// font-family:'Tahoma';font-size:10pt;X'; and callers here place it directly in cells and
        /// company blocks.
        /// </summary>
        public static string GetFontStyle(
            Font font,
            string text)
        {
            string res = "font-family:'" + font.FontFamily.Name;
            res += "';font-size:" + font.Size.ToString() + "pt;";
            if (font.Bold)
            {
                res += "font-weight:bold;";
            }
            if (font.Italic)
            {
                res += "font-style:italic;";
            }
            res += text;
            if (font.Italic)
            {
                res += "font-style:normal;";
            }
            if (font.Bold)
            {
                res += "font-weight:normal;";
            }
            res += "\';";
            return res;
        }
        /// <summary>
        /// Returns a bare CSS rule for every td element, without a style tag around it. The rule
        /// sets no wrapping, centred text, and the font's family, size, bold and italic.
        /// BuildReport wraps it in a style element so that data cells use the fifth report font.
        /// </summary>
        public static string GetCellStyle(
            Font font)
        {
            string res =
                "td {white-space: nowrap;font-family: " + 
                font.FontFamily.Name +
                "; text-align: center; font-size:" + font.Size.ToString() + "pt;";
            if (font.Bold)
            {
                res += "font-weight: bold;";
            }
            if (font.Italic)
            {
                res += "font-style: italic;";
            }
            res += "}";
            return res;
        }
        /// <summary>
        /// Works like GetCellStyle but lets text wrap and fixes the cell box in pixels. Height and
        /// line-height are always written; for width 0, height 20 and lineHeight 18, the rule ends
        /// with height:20px;line-height:18px;}.
        /// </summary>
        public static string GetSizedCellStyle(
            Font font,
            int width,
            int height,
            int lineHeight)
        {
            string res = "td {white-space: normal; font-family: " + font.FontFamily.Name;
            res += "; text-align: center; font-size:" + font.Size.ToString() + "pt;";
            if (font.Bold)
            {
                res += "font-weight: bold;";
            }
            if (font.Italic)
            {
                res += "font-style: italic;";
            }
            // Zero means no width rule, which leaves the width to the table layout; any other
            // value, including a negative one, is written as given.
            if (width != 0)
            {
                res += "width:" + width.ToString() + "px;";
            }
            res += "height:" + height.ToString() + "px;";
            res += "line-height:" + lineHeight.ToString() + "px;";
            res += "}";
            return res;
        }
        /// <summary>
        /// Writes the same size for width and height. Unlike GetSizedCellStyle, there is no
        /// line-height and no zero check, so a size of 0 yields width:0px;height:0px;.
        /// </summary>
        public static string GetSquareCellStyle(
            Font font,
            int size)
        {
            string res = "td {white-space: normal; font-family: " + font.FontFamily.Name;
            res += "; text-align: center; font-size:" + font.Size.ToString() + "pt;";
            res += "width:" + size.ToString() + "px;";
            res += "height:" + size.ToString() + "px;";
            if (font.Bold)
            {
                res += "font-weight: bold;";
            }
            if (font.Italic)
            {
                res += "font-style: italic;";
            }
            res += "}";
            return res;
        }
        /// <summary>
        /// Parses text made of a family, a separator, a size, an optional "pt" and an optional
        /// font-style list into a Font measured in points. Tracing "Arial, 12pt, font-style: Bold,
        /// Italic": the separator is the comma at 5, so the family is "Arial". "pt" is found at 9,
        /// the size text " 12" trims to 12, and the style part adds Bold and Italic. Null or blank
        /// input returns null; an unparsable size or style name throws.
        /// </summary>
        public static Font ParseFont(
            string value)
        {
            CultureInfo culture = CultureInfo.InvariantCulture;
            string text = value;
            if (text == null)
            {
                return null;
            }
            string trimmed = text.Trim();
            if (trimmed.Length == 0)
            {
                return null;
            }
            // Candidates are tried in this order: the Arabic semicolon, the semicolon, the
            // culture's list separator, and the comma. The first one found after position 0 is
            // kept, and it is later used to trim the size text and to split the style list.
            char[] separators = { '؛', ';', '\0', ',' };
            // The invariant culture's list separator is a comma, so this slot holds the same
            // character as the last candidate.
            separators[2] = culture.TextInfo.ListSeparator[0];
            char separator = separators[0];
            string familyName = trimmed;
            string styleText = null;
            // These defaults apply when the text has no separator or no number: 8.25 points and
            // regular style. The unit stays Point for every input.
            float size = 8.25f;
            FontStyle style = FontStyle.Regular;
            GraphicsUnit unit = GraphicsUnit.Point;
            int index = -1;
            // The loop leaves separator set to the last candidate tried even when nothing matched,
            // but separator is only read inside the index > 0 branch.
            foreach (char candidate in separators)
            {
                index = trimmed.IndexOf(candidate);
                separator = candidate;
                // A separator at position 0 does not count, since it would leave an empty family
                // name; the search moves on to the next candidate.
                if (index > 0)
                {
                    break;
                }
            }
            // With no separator after position 0, the whole trimmed text becomes the family name
            // and the defaults apply, so "Tahoma" alone yields Tahoma, 8.25pt, regular.
            if (index > 0)
            {
                familyName = trimmed.Substring(0, index);
                // A separator in the last position, as in "Tahoma;", leaves only a family name
                // with the default size.
                if (index < trimmed.Length - 1)
                {
                    // Everything from the first "pt" after the separator to the end is treated as
                    // the style part. The size is the text between the separator and that "pt".
                    int ptIndex = trimmed.IndexOf("pt", index + 1);
                    string sizeText;
                    if (ptIndex != -1)
                    {
                        styleText = trimmed.Substring(ptIndex, trimmed.Length - ptIndex);
                        if (!styleText.StartsWith("pt"))
                        {
                            throw new Exception();
                        }
                        // For "Tahoma;10pt" the separator is at 6 and "pt" is at 9, so the size
                        // text is the two characters starting at 7, which is "10".
                        sizeText = trimmed.Substring(index + 1, ptIndex - index - 1);
                    }
                    else
                    {
                        // With no "pt", everything after the separator is size text and styleText
                        // stays null, so no style list is read even if "font-style:" appears.
                        sizeText = trimmed.Substring(index + 1, trimmed.Length - index - 1);
                    }
                    string number = null;
                    string unitText = null;
                    sizeText = sizeText.Trim();
                    int length = sizeText.Length;
                    if (length > 0)
                    {
                        int pos = 0;
                        // Advances to the first letter. The characters before it form the number
                        // and the rest form the unit text, so for "12em" pos stops at 2, giving
                        // "12" and "em".
                        for (; pos < length && !char.IsLetter(sizeText[pos]); pos++)
                        {
                        }
                        // The separator and spaces are trimmed from both ends of the number and
                        // from the end of the unit text, so a stray ";" or "," next to the digits
                        // does not reach the conversion.
                        char[] trimChars = { separator, ' ' };
                        if (pos > 0)
                        {
                            number = sizeText.Substring(0, pos).Trim(trimChars);
                        }
                        if (pos < length)
                        {
                            unitText = sizeText.Substring(pos).TrimEnd(trimChars);
                        }
                    }
                    if (number != null)
                    {
                        // Apostrophes are removed before conversion, so "1'0" becomes "10".
                        number = number.Replace("'", "");
                    }
                    string[] parts = { number, unitText };
                    if (parts[0] != null)
                    {
                        try
                        {
                            // The float converter parses with the invariant culture, so the
                            // decimal separator must be a period; "10.5" gives 10.5.
                            size = (float)TypeDescriptor.GetConverter(typeof(float)).ConvertFromString(null, culture, parts[0]);
                        }
                        catch
                        {
                            // A malformed number such as "1.2.3" ends up here and is reported as a
                            // plain Exception, without the converter's message.
                            throw new Exception();
                        }
                    }
                    if (styleText != null)
                    {
                        int styleIndex = styleText.IndexOf("font-style:");
                        // Without a style part ("Tahoma;10pt") no style name is read.
                        string styles = styleIndex < 0 ? "" : styleText.Substring(styleIndex + "font-style:".Length);
                        char[] splitChars = { separator };
                        // The style names are split on the separator found earlier, each piece is
                        // trimmed, and empty pieces are dropped.
                        foreach (string item in styles.Split(splitChars, StringSplitOptions.RemoveEmptyEntries))
                        {
                            string name = item.Trim();
                            try
                            {
                                // Parsing ignores case and each value is ORed into style, so
                                // "bold" and "Bold" both set Bold, and repeating a name changes
                                // nothing.
                                style |= (FontStyle)Enum.Parse(typeof(FontStyle), name, true);
                            }
                            catch (Exception ex)
                            {
                                // Only an InvalidEnumArgumentException keeps its type and message.
                                // Any other parse error, such as an ArgumentException for an
                                // unknown name, becomes a plain Exception.
                                if (!(ex is InvalidEnumArgumentException))
                                {
                                    throw new Exception();
                                }
                                throw;
                            }
                            // A numeric item such as "16" parses to a value outside the four known
                            // flags, and this check turns it into an InvalidEnumArgumentException;
                            // Regular (0) always passes.
                            FontStyle all = FontStyle.Bold | FontStyle.Italic | FontStyle.Underline | FontStyle.Strikeout;
                            if ((style | all) != all)
                            {
                                throw new InvalidEnumArgumentException("value", (int)style, typeof(FontStyle));
                            }
                        }
                    }
                }
            }
            // For "Tahoma;10pt" the style part is just "pt", so no names are read and the result
            // is Tahoma, 10, Regular, Point.
            return new Font(familyName, size, style, unit);
        }
        /// <summary>
        /// Returns only a style block for list reports, and returns through the out parameters the
        /// five fonts and the mark that go with it. A4 uses Fonts slots 0–4 and the mark "$"; any
        /// other page uses slots 5–9 and the Arabic percent sign. Fonts must therefore hold at
        /// least ten entries.
        /// </summary>
        public static string GetListStyle(
            bool a4,
            out Font[] fonts,
            out string mark)
        {
            DisplayInfo info = Utils.DisplayData;
            fonts = new Font[5];
            fonts[0] = info.Fonts[0];
            fonts[1] = info.Fonts[1];
            fonts[2] = info.Fonts[2];
            fonts[3] = info.Fonts[3];
            fonts[4] = info.Fonts[4];
            mark = "$";
            if (!a4)
            {
                fonts[0] = info.Fonts[5];
                fonts[1] = info.Fonts[6];
                fonts[2] = info.Fonts[7];
                fonts[3] = info.Fonts[8];
                fonts[4] = info.Fonts[9];
                mark = "٪";
            }
            // Each rule is keyed by a row class. Even, odd and com rows take the alternating
            // colours; first, second and footer rows take the header colour; title_top,
            // title_bottom and sum rows take the title colour.
            StringBuilder html = new StringBuilder();
            html.Append("<style type=\"text/css\">");
            html.Append("td {white-space: nowrap;}");
            html.Append("tr.even {" + "background-color:" + info.BackColorEven + ";}");
            html.Append("tr.odd {" + "background-color:" + info.BackColorOdd + ";}");
            html.Append("tr.line {" + "background-color:" + info.Line + ";}");
            // Line2 rows are hidden, foot rows are displayed as a table footer group, and header
            // rows as a table header group.
            html.Append("tr.line2 {");
            html.Append("display:none;}");
            html.Append("tr.foot {");
            html.Append("display:table-footer-group;}");
            html.Append("tr.first {" + "background-color:" + info.BackColorHeader + ";}");
            html.Append("tr.second {" + "background-color:" + info.BackColorHeader + ";}");
            html.Append("tr.title_top {" + "background-color:" + info.BackColorTitle + ";}");
            html.Append("tr.sum {" + "background-color:" + info.BackColorTitle + ";}");
            html.Append("tr.header {display:table-header-group;}");
            html.Append("tr.footer {" + "background-color:" + info.BackColorHeader + ";}");
            html.Append("tr.title_bottom {" + "background-color:" + info.BackColorTitle + ";}");
            html.Append("tr.com {" + "background-color:" + info.BackColorOdd + ";}");
            html.Append("td.last {white-space: normal;}");
            html.Append("</style>");
            return html.ToString();
        }
        /// <summary>
        /// This is the slip version of GetListStyle. It always uses Fonts slots 10–14 and the mark
        /// "$", so Fonts needs at least fifteen entries. Text may wrap, and the first, second and
        /// title rows are bold instead of coloured.
        /// </summary>
        public static string GetSlipStyle(
            out Font[] fonts,
            out string mark)
        {
            DisplayInfo info = Utils.DisplayData;
            fonts = new Font[5];
            fonts[0] = info.Fonts[10];
            fonts[1] = info.Fonts[11];
            fonts[2] = info.Fonts[12];
            fonts[3] = info.Fonts[13];
            fonts[4] = info.Fonts[14];
            mark = "$";
            StringBuilder html = new StringBuilder();
            html.Append("<style type=\"text/css\">");
            html.Append("td {white-space: normal;}");
            html.Append("tr.line {" + "background-color:" + info.Line + ";}");
            html.Append("tr.first {font-weight:bold;}");
            html.Append("tr.second {font-weight:bold;}");
            html.Append("tr.title {font-weight:bold;}");
            html.Append("tr.head {");
            html.Append("display:table-header-group;}");
            html.Append("tr.foot {");
            html.Append("display:table-footer-group;}");
            html.Append("</style>");
            return html.ToString();
        }
        /// <summary>
        /// Builds a style block and a full-width table that opens and closes here, holding the
        /// title, the company block and a date row. The page size picks the font slots, the title
        /// size (18px for A4, 13px otherwise), the mark, the logo size and the image file. Every
        /// spanning cell gets the literal colspan text "$A$".
        /// </summary>
        public static string GetReportHeader(
            bool a4,
            out Font[] fonts,
            out string mark)
        {
            DisplayInfo info = Utils.DisplayData;
            fonts = new Font[5];
            fonts[0] = info.Fonts[0];
            fonts[1] = info.Fonts[1];
            fonts[2] = info.Fonts[2];
            fonts[3] = info.Fonts[3];
            fonts[4] = info.Fonts[4];
            string titleStyle = "font-size:18px; font-weight:bold;";
            mark = "$";
            string logoSize = info.LogoSizeA4;
            string image = "<img src=\"logo.jpg\">";
            if (!a4)
            {
                fonts[0] = info.Fonts[5];
                fonts[1] = info.Fonts[6];
                fonts[2] = info.Fonts[7];
                fonts[3] = info.Fonts[8];
                fonts[4] = info.Fonts[9];
                titleStyle = "font-size:13px; font-weight:bold;";
                mark = "٪";
                logoSize = info.LogoSizeA5;
                image = "<img src=\"logoa5.jpg\" >";
            }
            // The company block is built from the page-specific fonts, so this call must come
            // after the a4 switch above; the caller later receives the same fonts.
            string company = GetCompanyHtml(fonts, logoSize);
            StringBuilder html = new StringBuilder();
            html.Append("<style type=\"text/css\">");
            html.Append("td {white-space: normal;}");
            html.Append("tr.even {background-color:" + info.BackColorEven + ";}");
            html.Append("tr.odd {background-color:" + info.BackColorOdd + ";}");
            // Unlike in the list style, line rows here are displayed as a table cell.
            html.Append("tr.line {background-color:" + info.Line + ";");
            html.Append("display:table-cell;}");
            html.Append("tr.header {display:table-header-group;}");
            html.Append("tr.footer {display:table-footer-group;}");
            html.Append("tr.line2 {display:none;}");
            html.Append("tr.first {background-color:" + info.BackColorHeader + ";}");
            html.Append("tr.second {background-color:" + info.BackColorHeader + ";}");
            html.Append("tr.title_top {background-color:" + info.BackColorTitle + ";}");
            html.Append("tr.title_bottom {background-color:" + info.BackColorTitle + ";}");
            html.Append(".print{font-weight:bold;}");
            html.Append("tr.sum {background-color:" + info.BackColorHeader + ";}");
            html.Append("tr.title {background-color:" + info.BackColorTitle + ";}");
            html.Append("tr.com {background-color:" + info.BackColorOdd + ";}");
            html.Append("</style>");
            // When PrintDateColor is 1, the second row's span receives an opening font tag that
            // sets black text; otherwise the span is empty.
            string dateStyle = "";
            if (info.PrintDateColor == 1)
            {
                dateStyle = "<font color=\"#000000\">";
            }
            html.Append("<table width=\"100%\">");
            html.Append("<tr class=\"title_top\">");
            // The title row shows the image, then a line break, then the text of
            // SharedSettings.QVqThynqUC in the page-specific title style.
            html.Append("<td align=\"center\" colspan=\"$A$\">" + image + "<br><span style=\"" + titleStyle + "\">" + ValdaLor.Code.SharedSettings.QVqThynqUC + "</span></td></tr>");
            html.Append("<tr class=\"title_bottom\"><td align=\"center\" colspan=\"$A$\">" + company + "</td></tr>");
            html.Append("<tr class=\"second\"><td align=\"center\" colspan=\"$A$\">" + image + "<span class=\"print\" style=\"" + titleStyle + "\">" + dateStyle + "</span></td>");
            // When PrintDate is 2, a cell is added after the spanning cell with the date from
            // PersianConvert.ToPersianDateString and the current time as 24-hour HH:mm:ss.
            if (info.PrintDate == 2)
            {
                html.Append("<td align=\"center\">" + StringHelper.PrintText(EasyTaxpayer.Utilities.PersianConvert.ToPersianDateString(DateTime.Today)) + " " + StringHelper.PrintText(DateTime.Now.ToString("HH:mm:ss")));
            }
            html.Append("</tr>");
            html.Append("</table>");
            return html.ToString();
        }
        /// <summary>
        /// This variant of GetReportHeader uses smaller titles (15px for A4, 10px otherwise) and
        /// SharedSettings.AuhTSKvKx5 as the title text. It puts two line breaks under the image and
        /// does not wrap the title cell. Its date row holds a "$" inside a nested span that is bold
        /// unless PrintDateColor is 1.
        /// </summary>
        public static string GetAltReportHeader(
            bool a4,
            out Font[] fonts,
            out string mark)
        {
            DisplayInfo info = Utils.DisplayData;
            fonts = new Font[5];
            fonts[0] = info.Fonts[0];
            fonts[1] = info.Fonts[1];
            fonts[2] = info.Fonts[2];
            fonts[3] = info.Fonts[3];
            fonts[4] = info.Fonts[4];
            string titleStyle = "font-size:15px; font-weight:bold;";
            mark = "$";
            string logoSize = info.LogoSizeA4;
            string image = "<img src=\"logo.jpg\">";
            if (!a4)
            {
                fonts[0] = info.Fonts[5];
                fonts[1] = info.Fonts[6];
                fonts[2] = info.Fonts[7];
                fonts[3] = info.Fonts[8];
                fonts[4] = info.Fonts[9];
                titleStyle = "font-size:10px; font-weight:bold;";
                mark = "٪";
                logoSize = info.LogoSizeA5;
                image = "<img src=\"logoa5.jpg\" >";
            }
            string company = GetCompanyHtml(fonts, logoSize);
            StringBuilder html = new StringBuilder();
            html.Append("<style type=\"text/css\">");
            html.Append("td {white-space: normal;}");
            // The colours are assigned the other way round from GetReportHeader: odd rows get
            // BackColorEven and even rows get BackColorOdd.
            html.Append("tr.odd {background-color:" + info.BackColorEven + ";}");
            html.Append("tr.even {background-color:" + info.BackColorOdd + ";}");
            html.Append("tr.line {background-color:" + info.Line + ";");
            html.Append("display:table-cell;}");
            html.Append("tr.header {display:table-header-group;}");
            html.Append("tr.footer {display:table-footer-group;}");
            html.Append("tr.line2 {display:none;}");
            html.Append("tr.first {background-color:" + info.BackColorHeader + ";}");
            html.Append("tr.second {background-color:" + info.BackColorHeader + ";}");
            html.Append("tr.title_top {background-color:" + info.BackColorTitle + ";}");
            html.Append("tr.title_bottom {background-color:" + info.BackColorTitle + ";}");
            html.Append(".print{font-weight:bold;}");
            html.Append("tr.sum {background-color:" + info.BackColorHeader + ";}");
            html.Append("tr.title {background-color:" + info.BackColorTitle + ";}");
            html.Append("tr.com {background-color:" + info.BackColorOdd + ";}");
            html.Append("</style>");
            string dateStyle = "font-weight:bold;";
            if (info.PrintDateColor == 1)
            {
                dateStyle = "";
            }
            html.Append("<table width=\"100%\">");
            html.Append("<tr class=\"title_top\">");
            html.Append("<td align=\"center\" colspan=\"$A$\" nowrap>" + image + "<br><br><span style=\"" + titleStyle + "\">" + ValdaLor.Code.SharedSettings.AuhTSKvKx5 + "</span></td></tr>");
            html.Append("<tr class=\"title_bottom\"><td align=\"center\" colspan=\"$A$\">" + company + "</td></tr>");
            html.Append("<tr class=\"second\"><td align=\"center\" colspan=\"$A$\">" + image + "<span class=\"print\" style=\"" + titleStyle + "\"><span style=\"" + dateStyle + "\">$</span></span></td>");
            if (info.PrintDate == 2)
            {
                html.Append("<td align=\"center\">" + StringHelper.PrintText(EasyTaxpayer.Utilities.PersianConvert.ToPersianDateString(DateTime.Today)) + " " + StringHelper.PrintText(DateTime.Now.ToString("HH:mm:ss")));
            }
            html.Append("</tr>");
            html.Append("</table>");
            return html.ToString();
        }
        /// <summary>
        /// Builds the invoice's style block and three rows (title, company, and number/date) with
        /// no table element around them, so the result must be placed inside a table. The number
        /// and date are printed only when FactorNumber or FactorDate is 2, each preceded by its
        /// label. All four texts pass through StringHelper.PrintText.
        /// </summary>
        public static string GetInvoiceHeader(
            bool a4,
            out Font[] fonts,
            out string mark,
            string numberLabel,
            string number,
            string dateLabel,
            string date)
        {
            DisplayInfo info = Utils.DisplayData;
            fonts = new Font[5];
            fonts[0] = info.Fonts[0];
            fonts[1] = info.Fonts[1];
            fonts[2] = info.Fonts[2];
            fonts[3] = info.Fonts[3];
            fonts[4] = info.Fonts[4];
            string titleStyle = "font-size:14px;";
            mark = "$";
            // The small logo is fixed at 35 pixels high on A4 and 25 pixels otherwise, and is
            // written next to the full image in the third row.
            string smallLogo = "<IMG height=35 src=\"logo.jpg\">";
            string logoSize = info.LogoSizeA4;
            string image = "<img src=\"logo.jpg\">";
            if (!a4)
            {
                fonts[0] = info.Fonts[5];
                fonts[1] = info.Fonts[6];
                fonts[2] = info.Fonts[7];
                fonts[3] = info.Fonts[8];
                fonts[4] = info.Fonts[9];
                titleStyle = "font-size:10px;";
                mark = "٪";
                smallLogo = "<IMG height=25 src=\"logoa5.jpg\">";
                logoSize = info.LogoSizeA5;
                image = "<img src=\"logoa5.jpg\">";
            }
            // Uses the invoice company block, which shows only the name and the image, without
            // phone or address.
            string company = GetInvoiceCompanyHtml(fonts, logoSize);
            StringBuilder html = new StringBuilder();
            html.Append("<style type=\"text/css\">");
            html.Append("td {white-space: normal;}");
            html.Append("tr.even {background-color:" + info.BackColorEven + ";}");
            html.Append("tr.odd {background-color:" + info.BackColorOdd + ";}");
            html.Append("tr.line {background-color:" + info.Line + ";}");
            html.Append("tr.line2 {");
            html.Append("display:none;}");
            html.Append("tr.head {");
            html.Append("display:table-header-group;}");
            html.Append("tr.first {background-color:" + info.BackColorHeader + ";}");
            html.Append("tr.second {background-color:" + info.BackColorHeader + ";}");
            html.Append("tr.title_top {background-color:" + info.BackColorTitle + ";}");
            html.Append("tr.title_bottom {background-color:" + info.BackColorTitle + ";}");
            html.Append("tr.foot {display:table-footer-group;}");
            html.Append("tr.sum {background-color:" + info.BackColorHeader + ";}");
            html.Append("tr.title {background-color:" + info.BackColorTitle + ";}");
            html.Append("tr.com {background-color:" + info.BackColorOdd + ";}");
            html.Append(".print{font-weight:bold;}");
            html.Append("</style>");
            html.Append("<tr class=\"title_top\">");
            html.Append("<td align=\"center\" colspan=\"$A$\">" + image + "<br><span style=\"" + titleStyle + "\">" + ValdaLor.Code.SharedSettings.QVqThynqUC + "</span></td></tr>");
            html.Append("<tr class=\"title_bottom\"><td align=\"center\" colspan=\"$A$\">" + company + "</td></tr>");
            html.Append("<tr class=\"second\"><td align=\"center\" colspan=\"$A$\">" + image + " " + smallLogo + "<br>");
            // The number and the date are each printed only when their switch is exactly 2; the
            // number is followed by a line break.
            if (info.FactorNumber == 2)
            {
                html.Append(StringHelper.PrintText(numberLabel) + " " + StringHelper.PrintText(number) + "<br>");
            }
            if (info.FactorDate == 2)
            {
                html.Append(StringHelper.PrintText(dateLabel) + " " + StringHelper.PrintText(date));
            }
            html.Append("</td>");
            html.Append("</tr>");
            return html.ToString();
        }
        /// <summary>
        /// Returns an empty string when ReportFooter.Hidden is set. Otherwise it writes a span
        /// whose ctxt attribute holds the mark chosen by the header builder. That span is followed
        /// by a run of "$" texts, in which SharedSettings.ProgramFolder and
        /// SharedSettings.S2aTYb7tOp are each enclosed in "$".
        /// </summary>
        public static string GetFooter(
            string mark)
        {
            StringBuilder html = new StringBuilder();
            if (!ReportFooter.Hidden)
            {
                html.Append("<span ctxt=\"" + mark + "\">" + "$" + "</span>");
                html.Append("$");
                html.Append("$" + ValdaLor.Code.SharedSettings.ProgramFolder + "$");
                html.Append("$" + ValdaLor.Code.SharedSettings.S2aTYb7tOp + "$");
                html.Append("$");
                html.Append("$");
                html.Append("$");
                html.Append("$");
                html.Append("$");
            }
            return html.ToString();
        }
        /// <summary>
        /// Builds the slip's style block and three rows with no table element: a spanning first
        /// row, a line row, and the company block. It uses Fonts slots 10–14 and the slip logo
        /// size. Its mark is "&lt;", unlike the "$" that GetSlipStyle returns for the same fonts.
        /// </summary>
        public static string GetSlipHeader(
            out Font[] fonts,
            out string mark)
        {
            DisplayInfo info = Utils.DisplayData;
            fonts = new Font[5];
            fonts[0] = info.Fonts[10];
            fonts[1] = info.Fonts[11];
            fonts[2] = info.Fonts[12];
            fonts[3] = info.Fonts[13];
            fonts[4] = info.Fonts[14];
            mark = "<";
            string logoSize = info.LogoSizeFish;
            string company = GetCompanyHtml(fonts, logoSize);
            StringBuilder html = new StringBuilder();
            html.Append("<style type=\"text/css\">");
            html.Append("td {white-space: normal;}");
            html.Append("tr.line {background-color:" + info.Line + ";}");
            html.Append("tr.head {");
            html.Append("display:table-header-group;}");
            html.Append("</style>");
            html.Append("<tr class=\"first\">");
            html.Append("<td align=\"center\" colspan=\"$A$\"");
            html.Append(">$$$$</td>");
            html.Append("</tr>");
            html.Append("<tr class=\"line\"><td>$</td>");
            html.Append("</tr>");
            html.Append("<tr class=\"title\"><td align=\"center\" colspan=\"$A$\">" + company + "</td>");
            html.Append("</tr>");
            return html.ToString();
        }
        /// <summary>
        /// Builds the company block from the display switches, styling the name, phone and address
        /// with fonts[0], fonts[1] and fonts[2]. When Name is 2, Logo picks one of five layouts,
        /// and any other Logo value yields an empty string. Otherwise the name is left out and only
        /// the image (unless Logo is 1), the phone and the address can appear. A phone or address
        /// is shown only when its switch is 2.
        /// </summary>
        protected static string GetCompanyHtml(Font[] fonts,
            string logoSize)
        {
            DisplayInfo info = Utils.DisplayData;
            string logo = "";
            if (info.Name == 2)
            {
                switch (info.Logo)
                {
                    // Layout 1 is text only: the name, then the phone and address, each on its own
                    // line.
                    case 1:
                        logo += GetFontStyle(fonts[0], StringHelper.PrintText(info.NameText)) + "<BR>";
                        if (info.Tel == 2)
                        {
                            logo += GetFontStyle(fonts[1], StringHelper.PrintText(info.TelText)) + "<BR>";
                        }
                        if (info.Address == 2)
                        {
                            // The address is inserted as given, without StringHelper.PrintText,
                            // unlike the name and the phone; this holds in every branch.
                            logo += GetFontStyle(fonts[2], info.AddressText) + "<BR>";
                        }
                        break;
                    // Layout 2 sizes the image by width and puts the name on the same line after
                    // it.
                    case 2:
                        logo += "<img width=" + logoSize + " src=" + ValdaLor.Code.SharedSettings.ProgramFolder + "> ";
                        logo += GetFontStyle(fonts[0], StringHelper.PrintText(info.NameText)) + "<BR>";
                        if (info.Tel == 2)
                        {
                            logo += GetFontStyle(fonts[1], StringHelper.PrintText(info.TelText)) + "<BR>";
                        }
                        if (info.Address == 2)
                        {
                            logo += GetFontStyle(fonts[2], info.AddressText) + "<BR>";
                        }
                        break;
                    // Layout 3 shows the name, then the image sized by height on its own line,
                    // then the phone and address.
                    case 3:
                        logo += GetFontStyle(fonts[0], StringHelper.PrintText(info.NameText)) + "<br>";
                        logo += "<img height=" + logoSize + " src=" + ValdaLor.Code.SharedSettings.ProgramFolder + "><br>";
                        if (info.Tel == 2)
                        {
                            logo += GetFontStyle(fonts[1], StringHelper.PrintText(info.TelText)) + "<BR>";
                        }
                        if (info.Address == 2)
                        {
                            logo += GetFontStyle(fonts[2], info.AddressText) + "<BR>";
                        }
                        break;
                    // Layout 4 uses a borderless table whose first row splits 22, 5 and 73 percent
                    // between the name, the image and an empty cell. The phone and address go into
                    // a second row, separated by a space when both are shown.
                    case 4:
                        logo += "<table width=100% border=\"0\"><tr>";
                        logo += "<td width=22%>" + GetFontStyle(fonts[0],
                            StringHelper.PrintText(info.NameText)) + "</td>";
                        logo += "<td width=5% align=center valign=top>" +
                            "<img height=" + logoSize + " src=" + ValdaLor.Code.SharedSettings.ProgramFolder + ">" + "</td>";
                        logo += "<td width=73%></td></tr>";
                        if (info.Tel == 2 || info.Address == 2)
                        {
                            logo += "<tr>";
                            if (info.Tel == 2)
                            {
                                logo += GetFontStyle(fonts[1], StringHelper.PrintText(info.TelText));
                            }
                            if (info.Tel == 2
                                && info.Address == 2)
                            {
                                logo += " ";
                            }
                            if (info.Address == 2)
                            {
                                logo += GetFontStyle(fonts[2], info.AddressText);
                            }
                            logo += "</tr>";
                        }
                        logo += "</table>";
                        break;
                    // Layout 5 is a centred block: the image on top, the name below it, and the
                    // phone and address together on one line.
                    case 5:
                        logo += "<div align=center>";
                        logo += "<img height=" + logoSize + " src=" + ValdaLor.Code.SharedSettings.ProgramFolder + "> ";
                        logo += "<br>" + GetFontStyle(fonts[0], StringHelper.PrintText(info.NameText)) + "<br>";
                        logo += "<br>";
                        if (info.Tel == 2 || info.Address == 2)
                        {
                            logo += "<span>";
                            if (info.Tel == 2)
                            {
                                logo += GetFontStyle(fonts[1], StringHelper.PrintText(info.TelText));
                            }
                            if (info.Tel == 2
                                && info.Address == 2)
                            {
                                logo += " ";
                            }
                            if (info.Address == 2)
                            {
                                logo += GetFontStyle(fonts[2], info.AddressText);
                            }
                            logo += "</span><br>";
                        }
                        logo += "</div>";
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // Without the name, Logo 1 means text only, so no image is shown. Every other Logo
                // value, including values outside 1–5, shows the image sized by width.
                if (info.Logo != 1)
                {
                    logo += "<img width=" + logoSize + " src=" + ValdaLor.Code.SharedSettings.ProgramFolder + ">" + "<BR>";
                }
                if (info.Tel == 2)
                {
                    logo += GetFontStyle(fonts[1], StringHelper.PrintText(info.TelText))
                    + "<BR>";
                }
                if (info.Address == 2)
                {
                    // The address is followed by a semicolon here rather than a line break.
                    logo += GetFontStyle(fonts[2], info.AddressText) + ";";
                }
            }
            return logo;
        }

        /// <summary>
        /// This invoice version of the company block shows only the name (fonts[0]) and the image,
        /// always sized by height, with no phone or address. Layouts 2 and 5 put the image before
        /// the name, layouts 3 and 4 put it after (3 with a line break), and layout 1 shows the
        /// name alone. Without the name, any Logo value except 1 shows just the image.
        /// </summary>
        private static string GetInvoiceCompanyHtml(Font[] fonts,
            string logoSize)
        {
            DisplayInfo info = Utils.DisplayData;

            string logo = "";
            if (info.Name == 2)
            {
                switch (info.Logo)
                {
                    case 1:
                        logo += GetFontStyle(fonts[0], StringHelper.PrintText(info.NameText)) + "";
                        break;
                    case 2:
                        logo += "<IMG height=" + logoSize + " src=" + ValdaLor.Code.SharedSettings.ProgramFolder + ">" + "";
                        logo += GetFontStyle(fonts[0], StringHelper.PrintText(info.NameText));
                        break;
                    case 3:
                        logo += GetFontStyle(fonts[0], StringHelper.PrintText(info.NameText))+ "<br>";
                        logo += "<IMG height=" + logoSize + " src=" + ValdaLor.Code.SharedSettings.ProgramFolder + ">";
                        break;
                    case 4:
                        logo += "";
                        logo += "" + GetFontStyle(fonts[0], StringHelper.PrintText(info.NameText)) + "";
                        logo += "<IMG height=" + logoSize + " src=" + ValdaLor.Code.SharedSettings.ProgramFolder + ">" + "";
                        logo += "";
                        break;
                    case 5:
                        logo += "";
                        logo += "<IMG height=" + logoSize + " src=" + ValdaLor.Code.SharedSettings.ProgramFolder + ">" + " ";
                        logo += "" + GetFontStyle(fonts[0], StringHelper.PrintText(info.NameText)) + "";
                        logo += "";
                        break;
                    default:
                        break;
                }
            }
            else
            {
                if (info.Logo != 1)
                {
                    logo += "<IMG height=" + logoSize + " src=" + ValdaLor.Code.SharedSettings.ProgramFolder + ">" + "";
                }
            }
            return logo;
        }

        /// <summary>
        /// This overload passes null for the header, total and extra rows, so none of them are
        /// written.
        /// </summary>
        public static string BuildReport(
            string title,
            List<string> columns,
            List<string[]> rows,
            string[] comment,
            bool a4)
        {
            return BuildReport(title, columns,
                rows, comment, a4, null);
        }
        /// <summary>
        /// This overload adds an optional header row and passes null for the total and extra rows.
        /// </summary>
        public static string BuildReport(
            string title,
            List<string> columns,
            List<string[]> rows,
            string[] comment,
            bool a4,
            string[] headerCells)
        {
            return BuildReport(title, columns,
                rows, comment, a4, headerCells, null, null);
        }
        /// <summary>
        /// Assembles a complete report. It writes the report header, then a new table with the
        /// title, column names, optional header row, data rows, optional comment, total and extra
        /// rows, and the signatures from SignDescList[4]. A final row holds contact details and the
        /// footer. Titles and summary cells use fonts[3], and data cells get fonts[4] through the
        /// td rule. The columns list must not be null, since its count sets the colspans.
        /// </summary>
        public static string BuildReport(
            string title,
            List<string> columns,
            List<string[]> rows,
            string[] comment,
            bool a4,
            string[] headerCells,
            string[] totalCells,
            string[] extraCells)
        {
            DisplayInfo info = Utils.DisplayData;
            string mark;
            Font[] fonts;
            StringBuilder html = new StringBuilder();
            html.Append(GetReportHeader(a4, out fonts, out mark));
            // The header closes its own table, so the report's rows get one of their own.
            html.Append("<table width=\"100%\">");
            int count = columns.Count;
            // This td rule comes after the header's own style block, so for properties both set,
            // such as white-space, this later rule is the one that applies to cells.
            html.Append("<style type=\"text/css\">" + GetCellStyle(fonts[4]) + "</style>");
            html.Append("<tr class=\"header\">");
            // The title spans every column, so with five columns its colspan is 5.
            html.Append("<td align=\"center\" colspan=\"" + count +
                "\">" + GetFontStyle(fonts[3], StringHelper.PrintText(title)) +
                "</td>");
            html.Append("</tr>");
            html.Append("<tr class=\"first\">");
            foreach (string s in columns)
            {
                html.Append("<td align=\"center\">" + GetFontStyle(fonts[3], StringHelper.PrintText(s)) + "</td>");
            }
            html.Append("</tr>");
            html.Append("<tr class=\"line2\"><td colspan=\"$A$\"></td></tr>");
            if (headerCells != null)
            {
                // headerCells[0] is a label that spans the columns not covered by the remaining
                // cells, so the array needs at least one element. With 6 columns and 3 header
                // cells, cellCount is 2, so the label spans 4 columns and the other two cells fill
                // the last two. If the span would be 0 or less, the whole row is skipped.
                int cellCount = headerCells.Length - 1;
                if ((count - cellCount) > 0)
                {
                    html.Append("<tr class=\"first\">");
                    html.Append("<td align=\"center\" colspan=\"" + (count - cellCount) +
                        "\">" + GetFontStyle(fonts[3], StringHelper.PrintText(headerCells[0])) + "</td>");
                    for (int i = 1; i < headerCells.Length; i++)
                    {
                        html.Append("<td align=\"center\">" + GetFontStyle(fonts[3], StringHelper.PrintText(headerCells[i])) + "</td>");
                    }
                    html.Append("</tr>");
                }
            }
            // Every row is read for rows[0].Length cells, so no row may be shorter than the first.
            // An empty rows list writes no data rows and never reads rows[0].
            foreach (string[] row in rows)
            {
                html.Append("<tr class=\"fish\">");
                for (int i = 0; i < rows[0].Length; i++)
                {
                    // A cell that already contains a span with class left is written as raw HTML;
                    // every other cell goes through StringHelper.PrintText.
                    if (row[i] != null &&
                        row[i].Contains("<span class=\"left\""))
                    {
                        html.Append("<td align=\"center\">" + row[i] + "</td>");
                    }
                    else
                    {
                        html.Append("<td align=\"center\">" + StringHelper.PrintText(row[i]) + "</td>");
                    }
                }
                html.Append("</tr>");
            }
            if (comment != null)
            {
                // Counts the comment cells after the first that are not the empty string; a null
                // entry counts as filled. With 5 columns and the comment {"Note","","12"}, filled
                // is 1, so the note spans 4 columns and "12" fills the last one, left-aligned.
                int filled = 0;
                for (int i = 1; i < comment.Length; i++)
                {
                    if (comment[i] != "")
                    {
                        filled++;
                    }
                }
                // If the filled cells would cover every column, the comment row is dropped
                // entirely.
                if ((count - filled) > 0)
                {
                    html.Append("<tr class=\"com\">");
                    html.Append("<td align=\"center\" colspan=\"" + (count - filled) +
                        "\">" + GetFontStyle(fonts[3], StringHelper.PrintText(comment[0])) + "</td>");
                    for (int i = 1; i < comment.Length; i++)
                    {
                        if (comment[i] != "")
                        {
                            html.Append("<td align=\"left\">" + GetFontStyle(fonts[3], StringHelper.PrintText(comment[i])) + "</td>");
                        }
                    }
                    html.Append("</tr>");
                }
            }
            if (totalCells != null)
            {
                // The total row is split the same way as the header row but uses the sum class;
                // totalCells needs at least one element.
                int cellCount = totalCells.Length - 1;
                if ((count - cellCount) > 0)
                {
                    html.Append("<tr class=\"sum\">");
                    html.Append("<td align=\"center\" colspan=\"" + (count - cellCount) +
                        "\">" + GetFontStyle(fonts[3], StringHelper.PrintText(totalCells[0])) + "</td>");
                    for (int i = 1; i < totalCells.Length; i++)
                    {
                        html.Append("<td align=\"center\">" + GetFontStyle(fonts[3], StringHelper.PrintText(totalCells[i])) + "</td>");
                    }
                    html.Append("</tr>");
                }
            }
            if (extraCells != null)
            {
                // The extra row is split the same way again and styled as a comment row.
                int cellCount = extraCells.Length - 1;
                if ((count - cellCount) > 0)
                {
                    html.Append("<tr class=\"com\">");
                    html.Append("<td align=\"center\" colspan=\"" + (count - cellCount) +
                        "\">" + GetFontStyle(fonts[3], StringHelper.PrintText(extraCells[0])) + "</td>");
                    for (int i = 1; i < extraCells.Length; i++)
                    {
                        html.Append("<td align=\"center\">" + GetFontStyle(fonts[3], StringHelper.PrintText(extraCells[i])) + "</td>");
                    }
                    html.Append("</tr>");
                }
            }
            count = columns.Count;
            // SignDescList must hold at least five entries, because entry 4 holds this report's
            // description and signatures. The description is written in black after PrintText,
            // with Windows line breaks turned into br tags.
            if (info.SignDescList[4].DescEnable && info.SignDescList[4].Desc != "")
            {
                html.Append("<tr>" +
                    "<td colspan=\"" + count.ToString() +
                    "\" class=\"com\">" + "<font color=\"#000000\">" +
                     StringHelper.PrintText(info.SignDescList[4].Desc).Replace("\r\n", "<br>") +
                    "</font>" + "</td></tr>");
            }
            // Signatures appear only when SignEnable is set and SignCount is 1 to 4; any other
            // count adds nothing.
            if (info.SignDescList[4].SignEnable)
            {
                string id = "";
                // With SignDigitalEnable set, an image 20 pixels high whose source is
                // SharedSettings.ProgramFolder follows the first signature only.
                if (info.SignDescList[4].SignDigitalEnable)
                {
                    id = "<img height='20px' src='" + ValdaLor.Code.SharedSettings.ProgramFolder + "'>";
                }
                // Each signature cell gets a colspan equal to the column count, whatever the
                // number of signatures in its row.
                if (info.SignDescList[4].SignCount == 1)
                {
                    html.Append("<tr><td colspan=\"" + count.ToString()
                                 + "\" class=\"seven\">"
                                 + GetFontStyle(fonts[3], info.SignDescList[4].Sign1)
                                 + " " + id
                                 + "</td></tr>");
                }
                else if (info.SignDescList[4].SignCount == 2)
                {
                    html.Append("<tr>" +
                                 "<td colspan=\"" + count.ToString()
                                 + "\" class=\"eight\">"
                                 + GetFontStyle(fonts[3], info.SignDescList[4].Sign1)
                                 + " " + id
                                 + "</td>");
                    html.Append("<td colspan=\"" + count.ToString()
                                 + "\" class=\"eight\">"
                                 + GetFontStyle(fonts[3], info.SignDescList[4].Sign2)
                                 + "</td></tr>");
                }
                else if (info.SignDescList[4].SignCount == 3)
                {
                    html.Append("<tr>" +
                                 "<td colspan=\"" + count.ToString() + "\">"
                                 + GetFontStyle(fonts[3], info.SignDescList[4].Sign1)
                                 + " " + id
                                 + "</td>");
                    html.Append("<td colspan=\"" + count.ToString() + "\">"
                                 + GetFontStyle(fonts[3], info.SignDescList[4].Sign2)
                                 + "</td>");
                    html.Append("<td colspan=\"" + count.ToString() + "\">"
                                 + GetFontStyle(fonts[3], info.SignDescList[4].Sign3)
                                 + "</td></tr>");
                }
                else if (info.SignDescList[4].SignCount == 4)
                {
                    // Four signatures are laid out two per row: first and second, then third and
                    // fourth.
                    html.Append("<tr>" +
                                 "<td colspan=\"" + count.ToString() + "\">"
                                 + GetFontStyle(fonts[3], info.SignDescList[4].Sign1)
                                 + " " + id
                                 + "</td>");
                    html.Append("<td colspan=\"" + count.ToString() + "\">"
                                 + GetFontStyle(fonts[3], info.SignDescList[4].Sign2)
                                 + "</td></tr>");
                    html.Append("<tr>" +
                                 "<td colspan=\"" + count.ToString() + "\">"
                                 + GetFontStyle(fonts[3], info.SignDescList[4].Sign3)
                                 + "</td>");
                    html.Append("<td colspan=\"" + count.ToString() + "\">"
                                 + GetFontStyle(fonts[3], info.SignDescList[4].Sign4)
                                 + "</td></tr>");
                }
            }
            // The last row opens a cell with class last, which stays open until the closing tags
            // at the end of the method.
            html.Append("<tr class=\"com\"><td class=\"last\">");
            // The phone and address switches below are tested after info.Read() runs; all the rows
            // above were built before this call.
            info.Read();
            // A switch value of 3 puts the phone or address in this closing row, while a value of
            // 2 puts them in the company block at the top, so no single value prints them in both
            // places.
            if (info.Tel == 3 || info.Address == 3)
            {
                string contact = "";
                if (info.Tel == 3)
                {
                    contact += GetFontStyle(fonts[1], StringHelper.PrintText(info.TelText)) + ";";
                }
                if (info.Address == 3)
                {
                    contact += GetFontStyle(fonts[2], info.AddressText) + ";";
                }
                html.Append("<span class=\"print\">");
                // The contact items, each followed by a semicolon, sit between two "$" marks
                // inside a bold print span.
                html.Append("$" + contact + "$</span>");
                html.Append("<br>");
            }
            // GetFooter receives the mark returned by GetReportHeader, so A4 and other pages carry
            // different marks in the footer span.
            html.Append(GetFooter(mark));
            // This closes the rows' table opened after GetReportHeader.
            html.Append("</td></tr></table>");
            return html.ToString();
        }
        /// <summary>
        /// This overload passes empty strings for the person code and national code, so both are
        /// skipped.
        /// </summary>
        public static string GetPersonInfo(
            string name,
            string tel,
            string mobile,
            string address,
            PrintTypes printType)
        {
            return GetPersonInfo(name, tel, mobile, address, printType, "", "");
        }
        /// <summary>
        /// Joins the name with the contact items that DisplayData enables, then appends the person
        /// code and national code when their switches are 2. tel, mobile, address, code and
        /// nationalCode must not be null, since each is trimmed. With tel "123", an empty mobile,
        /// address "Main St" and both switches at 2, the contact is "123; Main St". A thermal print
        /// then gives name + " 123; Main St", and any other print type gives name + "; 123; Main
        /// St;".
        /// </summary>
        public static string GetPersonInfo(
            string name,
            string tel,
            string mobile,
            string address,
            PrintTypes printType,
            string code,
            string nationalCode)
        {
            string contact = "";
            if (tel.Trim() != "")
            {
                if (Utils.DisplayData.FactorTel == 2)
                {
                    contact = contact + tel.Trim() + "; ";
                }
            }
            if (mobile.Trim() != "")
            {
                if (Utils.DisplayData.FactorMobile == 2)
                {
                    contact = contact + mobile.Trim() + "; ";
                }
            }
            if (address.Trim() != "")
            {
                if (Utils.DisplayData.FactorAddress == 2)
                {
                    contact = contact + address.Trim() + ";";
                }
            }
            if (contact != "")
            {
                // Removes the trailing "; " or ";" left after the last item, so "123; " becomes
                // "123".
                contact = contact.TrimEnd(' ', ';');
            }
            string result = "";
            // Thermal prints join the name and contact with a single space; all other print types
            // wrap the contact in semicolons.
            if (printType == PrintTypes.Thermal)
            {
                if (contact == "")
                {
                    result = name;
                }
                else
                {
                    result = name + " " + contact;
                }
            }
            else
            {
                if (contact == "")
                {
                    result = name;
                }
                else
                {
                    result = name + "; " + contact + ";";
                }
            }
            // The code is added after a space and followed by "; ", and the national code is added
            // the same way but followed by ";". For the result "X" and the code "7", this gives "X
            // 7; ".
            if (code.Trim() != "")
            {
                if (Utils.DisplayData.PersonCode == 2)
                {
                    result = result + " " + code.Trim() + "; ";
                }
            }
            if (nationalCode.Trim() != "")
            {
                if (Utils.DisplayData.PersonMelliCode == 2)
                {
                    result = result + " " + nationalCode.Trim() + ";";
                }
            }
            return result;
        }
    }
}
