/*
 * Builds HTML fragments for printed summary tables. Each fragment is a header from BuildHeader,
 * then a titled grid of name/value cells whose font sizes are fitted to their text, then an
 * optional contact row, then BuildFooter's markup. The three Build methods follow one sequence:
 * BuildHeader hands back the font array and a footer string through out parameters, and both are
 * needed before any cell or the footer is written. Fonts are chosen by slot: slot 3 for the title
 * and names, slot 4 for values, and slots 1 and 2 for the phone and address parts. The remaining
 * methods translate between table captions, internal field names and string-table entries.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using ValdaLor.Code;
using ValdaLor.Controls;
using PrintLayout;

namespace PrintTemplates
{
    /// <summary>
    /// Every member is static, so the class is used without an instance and keeps no state between
    /// calls.
    /// </summary>
    internal class SummaryPrintHtml : PrintHtmlBase
    {
        /// <summary>
        /// Lays out exactly eight name/value pairs. The first two rows each hold two pairs (indexes
        /// 0–1, then 2–3), and the next four rows hold one pair each (indexes 4–7). Both lists must
        /// hold at least eight entries, or the indexing throws ArgumentOutOfRangeException; entries
        /// past the eighth are ignored. The title is only used to fit the heading cell's font size.
        /// </summary>
        public static string BuildEightItemTable(string title, List<string> names, List<string> values, bool printMode)
        {
            DisplayInfo displayInfo = Utils.DisplayData;
            string text = "";
            // This five-slot array is replaced by the one BuildHeader returns through its out
            // parameter.
            Font[] array = new Font[5];
            StringBuilder stringBuilder = new StringBuilder();
            // BuildHeader has to run first, because it supplies the fonts every later cell uses
            // and the footer string passed to BuildFooter at the end.
            stringBuilder.Append(SummaryPrintHtml.BuildHeader(printMode, out array, out text));
            // Leading spacer cell, sized from the value font in slot 4.
            stringBuilder.Append("<TD align=\"left\" WIDTH=\"70px\" Style=\"FONT-WEIGHT: bold; FONT-SIZE: " + SummaryPrintHtml.GetFontSize(array[4]) + "; WORD-WRAP: break-word\">" + "</TD>\r\n");
            stringBuilder.Append("<TD align=\"center\" style=\"border-right: thin solid black; border-top: thin solid black; border-left: thin solid black;FONT-WEIGHT: bold; FONT-SIZE: " + SummaryPrintHtml.GetFittedFontSize(array[3], Convert.ToString(title)) + "; WORD-WRAP: break-word\">" + "</TD>");
            // i takes only the values 0 and 2, so each of these two rows pairs item i with item
            // i+1.
            for (int i = 0; i < 4; i += 2)
            {
                stringBuilder.Append("<TR align=\"center\" valign =\"middle\">");
                stringBuilder.Append("<TD Align=\"left\" width=\"140px\" height=\"20px\" Style=\"border: thin solid Black;FONT-WEIGHT: bold;FONT-SIZE: " + SummaryPrintHtml.GetFittedFontSize(array[3], Convert.ToString(names[i])) + "; WORD-WRAP: break-word\">" + "</TD>");
                stringBuilder.Append("<TD Align=\"left\" width=\"140px\" height=\"20px\" Style=\"border: thin solid Black;FONT-WEIGHT: bold;FONT-SIZE: " + SummaryPrintHtml.GetFittedFontSize(array[4], Convert.ToString(values[i])) + "; WORD-WRAP: break-word\">" + "</TD>");
                stringBuilder.Append("<TD Align=\"left\" width=\"140px\" height=\"20px\" Style=\"border: thin solid Black;FONT-WEIGHT: bold;FONT-SIZE: " + SummaryPrintHtml.GetFittedFontSize(array[3], Convert.ToString(names[i + 1])) + "; WORD-WRAP: break-word\">" + "</TD>");
                stringBuilder.Append("<TD Align=\"left\" width=\"140px\" height=\"20px\" Style=\"border: thin solid Black;FONT-WEIGHT: bold;FONT-SIZE: " + SummaryPrintHtml.GetFittedFontSize(array[4], Convert.ToString(values[i + 1])) + "; WORD-WRAP: break-word\">" + "</TD>");
                stringBuilder.Append("</TR>\r\n");
            }
            // Items 4 to 7 each get a row of their own, with a narrower 60px value cell.
            for (int i = 4; i < 8; i++)
            {
                stringBuilder.Append("<TR align=\"center\" valign =\"middle\">");
                stringBuilder.Append("<TD Align=\"left\" width=\"140px\" height=\"20px\" Style=\"border: thin solid Black;FONT-WEIGHT: bold;FONT-SIZE: " + SummaryPrintHtml.GetFittedFontSize(array[3], Convert.ToString(names[i])) + "; WORD-WRAP: break-word\">" + "</TD>");
                stringBuilder.Append("<TD Align=\"left\" width=\"60px\" height=\"20px\" Style=\"border: thin solid Black;FONT-WEIGHT: bold;FONT-SIZE: " + SummaryPrintHtml.GetFittedFontSize(array[4], Convert.ToString(values[i])) + "; WORD-WRAP: break-word\">" + "</TD>");
                stringBuilder.Append("</TR>\r\n");
            }
            // Closes the item grid before the optional contact row and the footer are appended.
            stringBuilder.Append("</TABLE>\r\n");
            // The contact row is added only when Tel or Address equals 3; any other value leaves
            // it out. When both equal 3, the phone part comes before the address part, inside one
            // cell that spans four columns.
            if (displayInfo.Tel == 3 || displayInfo.Address == 3)
            {
                string text2 = "";
                if (displayInfo.Tel == 3)
                {
                    // The phone part takes its size from font slot 1.
                    text2 = text2 + SummaryPrintHtml.GetFittedFontSize(array[1], Convert.ToString(displayInfo.TelText)) + "; WORD-WRAP: break-word\">" + "' </TD>";
                }
                if (displayInfo.Address == 3)
                {
                    // The address part uses font slot 2, and AddressText is passed as it is,
                    // without Convert.ToString.
                    text2 = text2 + SummaryPrintHtml.GetFittedFontSize(array[2], displayInfo.AddressText) + "; WORD-WRAP: break-word\">" + "' </TD>";
                }
                stringBuilder.Append("<TR align=\"center\" valign =\"middle\">");
                stringBuilder.Append("<TD align=\"left\" valign =\"bottom\" class=\"PrintTD\" colspan=\"4\" style=\" WORD-WRAP: break-word\">" + text2 + "</TD>");
                stringBuilder.Append("</TR>\r\n");
            }
            // The footer string is the one BuildHeader returned at the start.
            stringBuilder.Append(SummaryPrintHtml.BuildFooter(text));
            stringBuilder.Append("</TABLE>");
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Lays out exactly ten name/value pairs in five rows of two pairs each: (0,1), (2,3),
        /// (4,5), (6,7), (8,9). Both lists need at least ten entries, and any extra entries are not
        /// printed.
        /// </summary>
        public static string BuildTenItemTable(string title, List<string> names, List<string> values, bool printMode)
        {
            DisplayInfo displayInfo = Utils.DisplayData;
            string text = "";
            Font[] array = new Font[5];
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(SummaryPrintHtml.BuildHeader(printMode, out array, out text));
            stringBuilder.Append("<TD align=\"left\" WIDTH=\"70px\" Style=\"FONT-WEIGHT: bold; FONT-SIZE: " + SummaryPrintHtml.GetFontSize(array[4]) + "; WORD-WRAP: break-word\">" + "</TD>\r\n");
            stringBuilder.Append("<TD align=\"center\" style=\"border-right: thin solid black; border-top: thin solid black; border-left: thin solid black;FONT-WEIGHT: bold; FONT-SIZE: " + SummaryPrintHtml.GetFittedFontSize(array[3], Convert.ToString(title)) + "; WORD-WRAP: break-word\">" + "</TD>");
            // i steps through 0, 2, 4, 6 and 8, and i+1 gives the second pair in each row.
            for (int i = 0; i < 10; i += 2)
            {
                stringBuilder.Append("<TR align=\"center\" valign =\"middle\">");
                stringBuilder.Append("<TD Align=\"left\" width=\"140px\" height=\"20px\" Style=\"border: thin solid Black;FONT-WEIGHT: bold;FONT-SIZE: " + SummaryPrintHtml.GetFittedFontSize(array[3], Convert.ToString(names[i])) + "; WORD-WRAP: break-word\">" + "</TD>");
                stringBuilder.Append("<TD Align=\"left\" width=\"140px\" height=\"20px\" Style=\"border: thin solid Black;FONT-WEIGHT: bold;FONT-SIZE: " + SummaryPrintHtml.GetFittedFontSize(array[4], Convert.ToString(values[i])) + "; WORD-WRAP: break-word\">" + "</TD>");
                stringBuilder.Append("<TD Align=\"left\" width=\"140px\" height=\"20px\" Style=\"border: thin solid Black;FONT-WEIGHT: bold;FONT-SIZE: " + SummaryPrintHtml.GetFittedFontSize(array[3], Convert.ToString(names[i + 1])) + "; WORD-WRAP: break-word\">" + "</TD>");
                stringBuilder.Append("<TD Align=\"left\" width=\"140px\" height=\"20px\" Style=\"border: thin solid Black;FONT-WEIGHT: bold;FONT-SIZE: " + SummaryPrintHtml.GetFittedFontSize(array[4], Convert.ToString(values[i + 1])) + "; WORD-WRAP: break-word\">" + "</TD>");
                stringBuilder.Append("</TR>\r\n");
            }
            stringBuilder.Append("</TABLE>\r\n");
            // Same contact-row rule as in BuildEightItemTable: a value of 3 for either setting
            // adds the row.
            if (displayInfo.Tel == 3 || displayInfo.Address == 3)
            {
                string text2 = "";
                if (displayInfo.Tel == 3)
                {
                    text2 = text2 + SummaryPrintHtml.GetFittedFontSize(array[1], Convert.ToString(displayInfo.TelText)) + "; WORD-WRAP: break-word\">" + "' </TD>";
                }
                if (displayInfo.Address == 3)
                {
                    text2 = text2 + SummaryPrintHtml.GetFittedFontSize(array[2], displayInfo.AddressText) + "; WORD-WRAP: break-word\">" + "' </TD>";
                }
                stringBuilder.Append("<TR align=\"center\" valign =\"middle\">");
                stringBuilder.Append("<TD align=\"left\" valign =\"bottom\" class=\"PrintTD\" colspan=\"4\" style=\" WORD-WRAP: break-word\">" + text2 + "</TD>");
                stringBuilder.Append("</TR>\r\n");
            }
            // Footer text again comes from the BuildHeader call above.
            stringBuilder.Append(SummaryPrintHtml.BuildFooter(text));
            stringBuilder.Append("</TABLE>");
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Splits the lists into two halves: the left pair of cells walks the first half and the
        /// right pair walks the second. For example, with six names num is 3, and the rows pair
        /// indexes (0,3), (1,4) and (2,5). With seven names num is still 3, so index 6 is never
        /// printed. An empty list produces no rows. values must hold at least 2*num entries.
        /// </summary>
        public static string BuildTwoColumnTable(string title, List<string> names, List<string> values, bool printMode)
        {
            DisplayInfo displayInfo = Utils.DisplayData;
            string text = "";
            Font[] array = new Font[5];
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(SummaryPrintHtml.BuildHeader(printMode, out array, out text));
            int count = names.Count;
            // num is the offset from a left-hand item to its right-hand partner.
            int num = count / 2;
            stringBuilder.Append("<TD align=\"left\" WIDTH=\"70px\" Style=\"FONT-WEIGHT: bold; FONT-SIZE: " + SummaryPrintHtml.GetFontSize(array[4]) + "; WORD-WRAP: break-word\">" + "</TD>\r\n");
            stringBuilder.Append("<TD align=\"center\" style=\"border-right: thin solid black; border-top: thin solid black; border-left: thin solid black;FONT-WEIGHT: bold; FONT-SIZE: " + SummaryPrintHtml.GetFittedFontSize(array[3], Convert.ToString(title)) + "; WORD-WRAP: break-word\">" + "</TD>");
            // Extra cell whose font size is fitted to CurrencyLabel.Currency rather than to any
            // item.
            stringBuilder.Append("<TD Align=\"left\" width=\"120px\" height=\"20px\" Style=\"FONT-WEIGHT: bold;FONT-SIZE: " + SummaryPrintHtml.GetFittedFontSize(array[3], CurrencyLabel.Currency) + "; WORD-WRAP: break-word\">" + "</TD>\r\n");
            // count / 2 equals num, so the row count matches the offset, and i+num never goes past
            // index count-1.
            for (int i = 0; i < count / 2; i++)
            {
                stringBuilder.Append("<TR align=\"center\" valign =\"middle\">");
                stringBuilder.Append("<TD Align=\"left\" width=\"140px\" height=\"20px\" Style=\"border: thin solid Black;FONT-WEIGHT: bold;FONT-SIZE: " + SummaryPrintHtml.GetFittedFontSize(array[3], Convert.ToString(names[i])) + "; WORD-WRAP: break-word\">" + "</TD>");
                stringBuilder.Append("<TD Align=\"left\" width=\"140px\" height=\"20px\" Style=\"border: thin solid Black;FONT-WEIGHT: bold;FONT-SIZE: " + SummaryPrintHtml.GetFittedFontSize(array[4], Convert.ToString(values[i])) + "; WORD-WRAP: break-word\">" + "</TD>");
                // The right-hand name and value are taken num places further on, from the second
                // half.
                stringBuilder.Append("<TD Align=\"left\" width=\"140px\" height=\"20px\" Style=\"border: thin solid Black;FONT-WEIGHT: bold;FONT-SIZE: " + SummaryPrintHtml.GetFittedFontSize(array[3], Convert.ToString(names[i + num])) + "; WORD-WRAP: break-word\">" + "</TD>");
                stringBuilder.Append("<TD Align=\"left\" width=\"140px\" height=\"20px\" Style=\"border: thin solid Black;FONT-WEIGHT: bold;FONT-SIZE: " + SummaryPrintHtml.GetFittedFontSize(array[4], Convert.ToString(values[i + num])) + "; WORD-WRAP: break-word\">" + "</TD>");
                stringBuilder.Append("</TR>\r\n");
            }
            stringBuilder.Append("</TABLE>\r\n");
            // Same contact-row rule as the fixed-size tables.
            if (displayInfo.Tel == 3 || displayInfo.Address == 3)
            {
                string text2 = "";
                if (displayInfo.Tel == 3)
                {
                    text2 = text2 + SummaryPrintHtml.GetFittedFontSize(array[1], Convert.ToString(displayInfo.TelText)) + "; WORD-WRAP: break-word\">" + "' </TD>";
                }
                if (displayInfo.Address == 3)
                {
                    text2 = text2 + SummaryPrintHtml.GetFittedFontSize(array[2], displayInfo.AddressText) + "; WORD-WRAP: break-word\">" + "' </TD>";
                }
                stringBuilder.Append("<TR align=\"center\" valign =\"middle\">");
                stringBuilder.Append("<TD align=\"left\" valign =\"bottom\" class=\"PrintTD\" colspan=\"4\" style=\" WORD-WRAP: break-word\">" + text2 + "</TD>");
                stringBuilder.Append("</TR>\r\n");
            }
            // BuildFooter receives the string that BuildHeader returned for this call.
            stringBuilder.Append(SummaryPrintHtml.BuildFooter(text));
            stringBuilder.Append("</TABLE>");
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Compares the input against four string-table entries in turn and returns the entry
        /// paired with the first one that matches. Any other input, including null, which ==
        /// compares without throwing, gets the same result as the first match.
        /// </summary>
        public static string GetAlternateFieldName(string fieldName)
        {
            if (fieldName == StringTable.Get(4690))
            {
                return StringTable.Get(171148);
            }
            if (fieldName == StringTable.Get(7282))
            {
                return StringTable.Get(171160);
            }
            if (fieldName == StringTable.Get(7306))
            {
                return StringTable.Get(171176);
            }
            if (fieldName == StringTable.Get(7334))
            {
                return StringTable.Get(171192);
            }
            // The fallback is the same entry the first comparison returns, so an unmatched name
            // looks exactly like the first known one.
            return StringTable.Get(171148);
        }

        /// <summary>
        /// Maps a caption to its field name by exact, case-sensitive comparison, as the reverse of
        /// GetCaption; an unknown caption gives "". The round trip is not exact: GetCaption("Foo")
        /// gives "", and GetFieldName("") then gives "SummaryLabel", not "Foo".
        /// </summary>
        public static string GetFieldName(string caption)
        {
            // The empty caption is checked first and stands for SummaryLabel, the field that
            // GetCaption shows with no caption.
            if (caption == "")
            {
                return "SummaryLabel";
            }
            if (caption == "Text")
            {
                return "IndentText";
            }
            if (caption == "菜名")
            {
                return "ItemTotalCount";
            }
            if (caption == "金额")
            {
                return "SizeCount";
            }
            if (caption == "数量")
            {
                return "LabelText";
            }
            if (caption == "送菜员")
            {
                return "ProcessCount";
            }
            if (caption == "外卖类型")
            {
                return "Remark";
            }
            // Unknown captions return "", which is not itself a field name that GetCaption
            // recognises.
            return "";
        }

        /// <summary>
        /// Reverse of GetFieldName. Each pair has to be kept the same in both methods, or
        /// converting one way and back will give a different value.
        /// </summary>
        public static string GetCaption(string fieldName)
        {
            // SummaryLabel has an empty caption, so it gets no visible heading.
            if (fieldName == "SummaryLabel")
            {
                return "";
            }
            if (fieldName == "IndentText")
            {
                return "Text";
            }
            if (fieldName == "ItemTotalCount")
            {
                return "菜名";
            }
            if (fieldName == "SizeCount")
            {
                return "金额";
            }
            if (fieldName == "LabelText")
            {
                return "数量";
            }
            if (fieldName == "ProcessCount")
            {
                return "送菜员";
            }
            if (fieldName == "Remark")
            {
                return "外卖类型";
            }
            // Unknown field names return "", the same value SummaryLabel gets, so a caller cannot
            // tell the two apart from the result.
            return "";
        }
    }
}
