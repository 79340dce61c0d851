/*
 * Builds the HTML for one invoice page as a single string from a caption, the column keys, the row
 * cells, parallel label and value lists, and a caller-supplied HTML fragment. The caption is
 * normalized first. GetReportHeader then writes the opening markup and supplies the fonts. After
 * that come the title rows, a column header row, one row per data row, an optional summary row,
 * the total and description rows, signature lines, contact lines and the footer. Nearly every
 * element is switched on or off by flags read from Utils.DisplayData. The description column and
 * the summary label cell have their spans widened for each hidden column, so the header, body and
 * summary rows stay aligned. Any change to a visibility test has to be repeated in the span sums,
 * the header loop, the cell loop and the summary block.
 */
using ValdaLor.Code;
using ValdaLor.Controls;
using System.Collections.Generic;
using System.Drawing;
using System.Text;

namespace EasyTaxpayer.Printing
{
    internal partial class PageInvoiceHtml : ReportHtml
    {
        /// <summary>
        /// Reads values by fixed index, so the lists must be long enough. values[2], values[4],
        /// values[5] and values[6] are always read, labels[2] is always read, and the other indexes
        /// are read only when their flag allows it. If rows is non-empty, every row must hold at
        /// least rows[0].Length cells, and columns must hold at least that many keys. A shorter
        /// list or array makes the indexer throw an out-of-range exception. An empty rows list
        /// writes no body rows and never touches rows[0].
        /// </summary>
        public static string BuildInvoice(
          string caption,
          List<string> columns,
          List<string[]> rows,
          bool isA4,
          List<string> labels,
          List<string> values,
          string extraHtml)
        {
            string FontLuxi1;
            // Five fonts are filled in by GetReportHeader. Only indexes 1 to 4 are used here: 1
            // for the telephone text, 2 for the address, 3 for header, label and summary text, and
            // 4 for body cells.
            Font[] Fonts;
            // Maps a few exact caption strings to fixed replacements using ordinal string
            // equality. Any other caption, including one that differs only in spacing, passes
            // through unchanged. The resulting caption is printed in the title row and is also
            // searched near the end to choose between the two signature-line templates.
            if (caption == "بمبلغ" || caption == "به مبلغ" || caption == "به مبلغ")
                caption = "و به مبلغ";
            else if (caption == ": به مبلغ ريال")
                caption = ":مبلغ";
            else if (caption == "!مبلغ :")
                caption = "مبلغ";
            else if (caption == "بارزش کالا:")
                caption = "بارزش";
            else if (caption == "به مبلغ ريال")
                caption = "مبلغ";
            // Every toggle below is read from this settings object, either through this local or
            // through Utils.DisplayData directly. Most toggles show their element when they equal
            // 2. The mode settings FactorA4 and FactorA5 are compared with 5, 6 and 7, and Tel and
            // Address are compared with 3.
            DisplayInfo displayData1 = Utils.DisplayData;
            FontLuxi1 = "";
            Fonts = new Font[5];
            StringBuilder stringBuilder = new StringBuilder();
            // GetReportHeader writes the opening markup and fills both Fonts and FontLuxi1 through out
            // parameters. The values set just above are replaced here. Fonts[3] is used for
            // headers and Fonts[4] for body cells.
            stringBuilder.Append(ReportHtml.GetReportHeader(isA4, out Fonts, out FontLuxi1));
            // Opens the body cell in the body font. The invoice rows that follow are appended
            // inside it until the closing markup written just before the footer.
            stringBuilder.Append("    </thead>    <tbody>      <tr>        <td" + GetCellStyle(Fonts[4]) + ">");
            stringBuilder.Append("          <thead>            <tr>");
            stringBuilder.Append("              <th style='text-align:right;'>مشخصات کالا یا خدمات مورد معامله</th>");
            stringBuilder.Append("              <th style='text-align:center'>" + GetFontStyle(Fonts[3], StringHelper.PrintText(caption)) + "            </th>");
            stringBuilder.Append("          </tr>");
            stringBuilder.Append("          <tr>");
            // Each width depends on the other flag. With both FactorNumber and FactorDate equal to
            // 2, the two headers get 5% and 6%. With FactorNumber 2 and FactorDate 1, only the
            // first header is written, and numberColumnWidth has become 11, so that lone header
            // takes 11%.
            int numberColumnWidth = 5;
            int dateColumnWidth = 6;
            if (displayData1.FactorNumber != 2)
                dateColumnWidth = 11;
            if (displayData1.FactorDate != 2)
                numberColumnWidth = 11;
            if (displayData1.FactorNumber == 2)
                stringBuilder.Append("              <th style='text-align:right;width:" + numberColumnWidth.ToString() + "%'>تاریخ فاکتور" + GetFontStyle(Fonts[3], StringHelper.PrintText("(ش.خ)")) + StringHelper.PrintText(values[0]) + "            </th>");
            if (displayData1.FactorDate == 2)
                stringBuilder.Append("              <th style='text-align:right;width:" + dateColumnWidth.ToString() + "%'>شماره فاکتور" + GetFontStyle(Fonts[3], StringHelper.PrintText("(فش)")) + StringHelper.PrintText(values[1]) + "            </th>");
            stringBuilder.Append("          </tr>");
            // Chooses which short marker is printed before values[2]: "6" when labels[2] is
            // exactly "2", otherwise "7". values[2] then has every forward slash and backslash
            // removed, so "a/b\c" prints as "abc".
            string captionLabel = "7";
            if (labels[2] == "2")
                captionLabel = "6";
            stringBuilder.Append("          <tr>");
            stringBuilder.Append("            <th style='text-align:right;'>" + GetFontStyle(Fonts[3], StringHelper.PrintText(captionLabel)) + StringHelper.PrintText(values[2].Replace("/", "").Replace("\\", "")) + "            </th>");
            stringBuilder.Append("          </tr>");
            // Starts at 1 and adds one for each optional single-width column that is hidden. The
            // description header and the description cells use this span, so they absorb the width
            // of the hidden columns. Example: FactorRow and FactorUnit are not 2, all other
            // single-width flags are 2, and values[11] and values[14] are non-empty. The count
            // goes 1, 2, 3, and the final span is 3.
            int descriptionColSpan = 1;
            if (displayData1.FactorRow != 2)
                ++descriptionColSpan;
            if (displayData1.FactorProductCode != 2)
                ++descriptionColSpan;
            if (displayData1.FactorCount != 2)
                ++descriptionColSpan;
            if (displayData1.FactorUnit != 2)
                ++descriptionColSpan;
            if (displayData1.FactorAmountFi != 2)
                ++descriptionColSpan;
            // The start column counts as hidden unless FactorStartTime is 2 and StringHelper.IsEmpty is
            // false for values[11] or values[14]. This is the same test the start header and start
            // cells use.
            if (displayData1.FactorStartTime != 2 || StringHelper.IsEmpty(values[11]) && StringHelper.IsEmpty(values[14]))
                ++descriptionColSpan;
            // The service column counts as hidden when FactorServiceFi is not 2 or values[14] is
            // empty. This is the same test the TaxText header, the TaxText cells and the summary
            // block use.
            if (displayData1.FactorServiceFi != 2 || StringHelper.IsEmpty(values[14]))
                ++descriptionColSpan;
            // The mode is FactorA4 on A4 pages and FactorA5 otherwise. Mode 5, 6 or 7 selects the
            // one trailing column driven by FactorEndTime, DiscountUnit or ShopPrice respectively.
            // That column is two cells wide, so when it is hidden the description span grows by 2.
            // Any other mode value adds nothing here.
            if (isA4 && Utils.DisplayData.FactorA4 == 5 || !isA4 && Utils.DisplayData.FactorA5 == 5)
            {
                if (displayData1.FactorEndTime != 2 || StringHelper.IsEmpty(values[11]))
                    descriptionColSpan += 2;
            }
            else if (isA4 && Utils.DisplayData.FactorA4 == 6 || !isA4 && Utils.DisplayData.FactorA5 == 6)
            {
                if (displayData1.DiscountUnit != 2 || StringHelper.IsEmpty(values[11]))
                    descriptionColSpan += 2;
            }
            else if (isA4 && Utils.DisplayData.FactorA4 == 7 || !isA4 && Utils.DisplayData.FactorA5 == 7)
            {
                if (displayData1.ShopPrice != 2 || StringHelper.IsEmpty(values[11]))
                    descriptionColSpan += 2;
            }
            stringBuilder.Append("          <tr>");
            // Headers follow the order of the columns list. Keys not recognized below produce no
            // header. The description header is written for any of its four key variants, is
            // always shown, and always carries the same fixed label. The net-sale key only matches
            // when it was built with the same CurrencyLabel.Currency text.
            foreach (string key in columns)
            {
                if (key == "شماره ردیف")
                {
                    if (displayData1.FactorRow == 2)
                        stringBuilder.Append("            <th style='text-align:center'>" + GetFontStyle(Fonts[3], StringHelper.PrintText("شماره ردیف")) + "            </th>");
                }
                else if (key == "کد کالا")
                {
                    if (displayData1.FactorProductCode == 2)
                        stringBuilder.Append("            <th style='text-align:center'>" + GetFontStyle(Fonts[3], StringHelper.PrintText("کد کالا")) + "            </th>");
                }
                else if (key == "شرح کالا / خدمات" || key == "شرح کالا" || key == "شرح کالا / خدمات بیمه" || key == "شرح کالا / خدمات پتروشیمی")
                {
                    stringBuilder.Append("            <th colspan='" + descriptionColSpan.ToString() + "' style='text-align:right;'>" + GetFontStyle(Fonts[3], StringHelper.PrintText("شرح کالا / خدمات")) + "            </th>");
                }
                else if (key == "تعداد مقدار" || key == "تعداد")
                {
                    if (displayData1.FactorCount == 2)
                        stringBuilder.Append("            <th style='text-align:center'>" + GetFontStyle(Fonts[3], StringHelper.PrintText("تعداد مقدار")) + "            </th>");
                }
                else if (key == "واحد")
                {
                    if (displayData1.FactorUnit == 2)
                        stringBuilder.Append("            <th style='text-align:center'>" + GetFontStyle(Fonts[3], StringHelper.PrintText("واحد")) + "            </th>");
                }
                else if (key == "مبلغ واحد")
                {
                    if (displayData1.FactorAmountFi == 2)
                        stringBuilder.Append("            <th style='text-align:center'>" + GetFontStyle(Fonts[3], StringHelper.PrintText("مبلغ واحد")) + "            </th>");
                }
                else if (key == "شروع خدمات")
                {
                    // The start header needs FactorStartTime equal to 2 and StringHelper.IsEmpty false for
                    // values[11] or values[14], matching the span test.
                    if (displayData1.FactorStartTime == 2 && (!StringHelper.IsEmpty(values[11]) || !StringHelper.IsEmpty(values[14])))
                        stringBuilder.Append("            <th style='text-align:center'>" + GetFontStyle(Fonts[3], StringHelper.PrintText("شروع خدمات")) + "            </th>");
                }
                else
                {
                    // In mode 5, both of these keys either write the two-wide end column header or
                    // skip it, and continue in either case. In other modes the key falls through
                    // to the later key tests instead.
                    if (key == "پایان خدمات" || key == "تاریخ رسید")
                    {
                        if (isA4 && Utils.DisplayData.FactorA4 == 5 || !isA4 && Utils.DisplayData.FactorA5 == 5)
                        {
                            if (displayData1.FactorEndTime != 2 || StringHelper.IsEmpty(values[11]))
                                continue;
                            stringBuilder.Append("            <th colspan='2' style='text-align:center'>" + GetFontStyle(Fonts[3], StringHelper.PrintText("پایان خدمات")) + "            </th>");
                            continue;
                        }
                    }
                    // Handled only in mode 6. The header is written only when DiscountUnit is 2
                    // and values[11] is non-empty, mirroring the span test above.
                    if (key == "تخفیف")
                    {
                        if (isA4 && Utils.DisplayData.FactorA4 == 6 || !isA4 && Utils.DisplayData.FactorA5 == 6)
                        {
                            if (displayData1.DiscountUnit != 2 || StringHelper.IsEmpty(values[11]))
                                continue;
                            stringBuilder.Append("            <th colspan='2' style='text-align:center'>" + GetFontStyle(Fonts[3], StringHelper.PrintText("تخفیف")) + "            </th>");
                            continue;
                        }
                    }
                    // Handled only in mode 7. The header is written only when ShopPrice is 2 and
                    // values[11] is non-empty.
                    if (key == "مبلغ فروش")
                    {
                        if (isA4 && Utils.DisplayData.FactorA4 == 7 || !isA4 && Utils.DisplayData.FactorA5 == 7)
                        {
                            if (displayData1.ShopPrice != 2 || StringHelper.IsEmpty(values[11]))
                                continue;
                            stringBuilder.Append("            <th colspan='2' style='text-align:center'>" + GetFontStyle(Fonts[3], StringHelper.PrintText("مبلغ فروش")) + "            </th>");
                            continue;
                        }
                    }
                    // This generic key renders whichever trailing column the active mode selects,
                    // under that column's own label rather than the key text. A columns list can
                    // therefore name either the specific key or this one.
                    if (key == "ستون پایانی")
                    {
                        if (isA4 && Utils.DisplayData.FactorA4 == 5 || !isA4 && Utils.DisplayData.FactorA5 == 5)
                        {
                            if (displayData1.FactorEndTime == 2 && !StringHelper.IsEmpty(values[11]))
                                stringBuilder.Append("            <th colspan='2' style='text-align:center'>" + GetFontStyle(Fonts[3], StringHelper.PrintText("پایان خدمات")) + "            </th>");
                        }
                        else if (isA4 && Utils.DisplayData.FactorA4 == 6 || !isA4 && Utils.DisplayData.FactorA5 == 6)
                        {
                            if (displayData1.DiscountUnit == 2 && !StringHelper.IsEmpty(values[11]))
                                stringBuilder.Append("            <th colspan='2' style='text-align:center'>" + GetFontStyle(Fonts[3], StringHelper.PrintText("تخفیف")) + "            </th>");
                        }
                        else if ((isA4 && Utils.DisplayData.FactorA4 == 7 || !isA4 && Utils.DisplayData.FactorA5 == 7) && (displayData1.ShopPrice == 2 && !StringHelper.IsEmpty(values[11])))
                            stringBuilder.Append("            <th colspan='2' style='text-align:center'>" + GetFontStyle(Fonts[3], StringHelper.PrintText("مبلغ فروش")) + "            </th>");
                    }
                    else if (key == Utils.DisplayData.TaxText)
                    {
                        // TaxText is a runtime setting, so this key is matched by value. The key
                        // itself is printed as the header text, right-to-left.
                        if (displayData1.FactorServiceFi == 2 && !StringHelper.IsEmpty(values[14]))
                            stringBuilder.Append("            <th style='text-align:center' dir='rtl'>" + GetFontStyle(Fonts[3], StringHelper.PrintText(key)) + "            </th>");
                    }
                    else if (key == "خالص فروش (" + CurrencyLabel.Currency + ")")
                        stringBuilder.Append("            <th style='text-align:center' dir='rtl'>" + GetFontStyle(Fonts[3], StringHelper.PrintText("خالص فروش (" + CurrencyLabel.Currency + ")")) + "            </th>");
                }
            }
            stringBuilder.Append("          </tr>");
            // Body rows repeat the header loop's key tests and visibility tests cell by cell. This
            // keeps each cell under its header, and the description cell gets the same
            // descriptionColSpan.
            stringBuilder.Append("          <tbody>");
            for (int rowIndex = 0; rowIndex < rows.Count; ++rowIndex)
            {
                stringBuilder.Append("          <tr>");
                // The inner bound comes from rows[0], not the current row. A later row with fewer
                // cells throws, and extra cells in a longer row are ignored.
                for (int columnIndex = 0; columnIndex < rows[0].Length; ++columnIndex)
                {
                    if (columns[columnIndex] == "شماره ردیف")
                    {
                        if (displayData1.FactorRow == 2)
                            stringBuilder.Append("              <td style='text-align:center'>" + GetFontStyle(Fonts[4], StringHelper.PrintText(rows[rowIndex][columnIndex])) + "              </td>");
                    }
                    else if (columns[columnIndex] == "کد کالا")
                    {
                        if (displayData1.FactorProductCode == 2)
                            stringBuilder.Append("          <td style='text-align:center'>" + GetFontStyle(Fonts[4], StringHelper.PrintText(rows[rowIndex][columnIndex])) + "          </td>");
                    }
                    else if (columns[columnIndex] == "شرح کالا / خدمات" || columns[columnIndex] == "شرح کالا" || columns[columnIndex] == "شرح کالا / خدمات بیمه" || columns[columnIndex] == "شرح کالا / خدمات پتروشیمی")
                    {
                        // The description cell is right-aligned. The unit amount, start, trailing
                        // and tax cells below are left-aligned, while the row number, product
                        // code, count and unit cells are centered.
                        stringBuilder.Append("              <td style='text-align:right;' colspan='" + descriptionColSpan.ToString() + "'>" + GetFontStyle(Fonts[4], StringHelper.PrintText(rows[rowIndex][columnIndex])) + "              </td>");
                    }
                    else if (columns[columnIndex] == "تعداد مقدار" || columns[columnIndex] == "تعداد")
                    {
                        if (displayData1.FactorCount == 2)
                            stringBuilder.Append("              <td style='text-align:center'>" + GetFontStyle(Fonts[4], StringHelper.PrintText(rows[rowIndex][columnIndex])) + "              </td>");
                    }
                    else if (columns[columnIndex] == "واحد")
                    {
                        if (displayData1.FactorUnit == 2)
                            stringBuilder.Append("              <td style='text-align:center'>" + GetFontStyle(Fonts[4], StringHelper.PrintText(rows[rowIndex][columnIndex])) + "              </td>");
                    }
                    else if (columns[columnIndex] == "مبلغ واحد")
                    {
                        if (displayData1.FactorAmountFi == 2)
                            stringBuilder.Append("            <td style='text-align:left'>" + GetFontStyle(Fonts[4], StringHelper.PrintText(rows[rowIndex][columnIndex])) + "            </td>");
                    }
                    else if (columns[columnIndex] == "شروع خدمات")
                    {
                        if (displayData1.FactorStartTime == 2 && (!StringHelper.IsEmpty(values[11]) || !StringHelper.IsEmpty(values[14])))
                            stringBuilder.Append("            <td style='text-align:left'>" + GetFontStyle(Fonts[4], StringHelper.PrintText(rows[rowIndex][columnIndex])) + "            </td>");
                    }
                    else
                    {
                        // Same fall-through rule as in the header loop. Outside mode 5 these keys
                        // reach the later tests, so the body only writes this cell when the header
                        // does.
                        if (columns[columnIndex] == "پایان خدمات" || columns[columnIndex] == "تاریخ رسید")
                        {
                            if (isA4 && Utils.DisplayData.FactorA4 == 5 || !isA4 && Utils.DisplayData.FactorA5 == 5)
                            {
                                if (displayData1.FactorEndTime != 2 || StringHelper.IsEmpty(values[11]))
                                    continue;
                                stringBuilder.Append("                <td style='text-align:left' colspan='2'>" + GetFontStyle(Fonts[4], StringHelper.PrintText(rows[rowIndex][columnIndex])) + "                </td>");
                                continue;
                            }
                        }
                        if (columns[columnIndex] == "تخفیف")
                        {
                            if (isA4 && Utils.DisplayData.FactorA4 == 6 || !isA4 && Utils.DisplayData.FactorA5 == 6)
                            {
                                if (displayData1.DiscountUnit != 2 || StringHelper.IsEmpty(values[11]))
                                    continue;
                                stringBuilder.Append("                <td style='text-align:left' colspan='2'>" + GetFontStyle(Fonts[4], StringHelper.PrintText(rows[rowIndex][columnIndex])) + "                </td>");
                                continue;
                            }
                        }
                        if (columns[columnIndex] == "مبلغ فروش")
                        {
                            if (isA4 && Utils.DisplayData.FactorA4 == 7 || !isA4 && Utils.DisplayData.FactorA5 == 7)
                            {
                                if (displayData1.ShopPrice != 2 || StringHelper.IsEmpty(values[11]))
                                    continue;
                                stringBuilder.Append("                <td style='text-align:left' colspan='2'>" + GetFontStyle(Fonts[4], StringHelper.PrintText(rows[rowIndex][columnIndex])) + "                </td>");
                                continue;
                            }
                        }
                        // Writes the active mode's trailing cell with a span of 2 under the
                        // generic key, using the same tests as the generic header.
                        if (columns[columnIndex] == "ستون پایانی")
                        {
                            if (isA4 && Utils.DisplayData.FactorA4 == 5 || !isA4 && Utils.DisplayData.FactorA5 == 5)
                            {
                                if (displayData1.FactorEndTime == 2 && !StringHelper.IsEmpty(values[11]))
                                    stringBuilder.Append("                <td style='text-align:left' colspan='2'>" + GetFontStyle(Fonts[4], StringHelper.PrintText(rows[rowIndex][columnIndex])) + "                </td>");
                            }
                            else if (isA4 && Utils.DisplayData.FactorA4 == 6 || !isA4 && Utils.DisplayData.FactorA5 == 6)
                            {
                                if (displayData1.DiscountUnit == 2 && !StringHelper.IsEmpty(values[11]))
                                    stringBuilder.Append("                <td style='text-align:left' colspan='2'>" + GetFontStyle(Fonts[4], StringHelper.PrintText(rows[rowIndex][columnIndex])) + "                </td>");
                            }
                            else if ((isA4 && Utils.DisplayData.FactorA4 == 7 || !isA4 && Utils.DisplayData.FactorA5 == 7) && (displayData1.ShopPrice == 2 && !StringHelper.IsEmpty(values[11])))
                                stringBuilder.Append("                <td style='text-align:left' colspan='2'>" + GetFontStyle(Fonts[4], StringHelper.PrintText(rows[rowIndex][columnIndex])) + "                </td>");
                        }
                        else if (columns[columnIndex] == Utils.DisplayData.TaxText)
                        {
                            if (displayData1.FactorServiceFi == 2 && !StringHelper.IsEmpty(values[14]))
                                stringBuilder.Append("              <td style='text-align:left'>" + GetFontStyle(Fonts[4], StringHelper.PrintText(rows[rowIndex][columnIndex])) + "              </td>");
                        }
                        else if (columns[columnIndex] == "خالص فروش (" + CurrencyLabel.Currency + ")")
                            stringBuilder.Append("              <td style='text-align:left'>" + GetFontStyle(Fonts[4], StringHelper.PrintText(rows[rowIndex][columnIndex])) + "              </td>");
                    }
                }
                stringBuilder.Append("          </tr>");
            }
            // The summary row is written when any of these holds: values[4] is non-empty;
            // values[5] is non-empty; FactorCount and FactorDuration are both 2 and values[9] is
            // non-empty; the service column is visible; or the active mode's trailing column is
            // visible.
            bool hasSummary = false;
            if (!StringHelper.IsEmpty(values[4]))
                hasSummary = true;
            if (!StringHelper.IsEmpty(values[5]))
                hasSummary = true;
            if (displayData1.FactorCount == 2 && displayData1.FactorDuration == 2 && !StringHelper.IsEmpty(values[9]))
                hasSummary = true;
            if (displayData1.FactorServiceFi == 2 && !StringHelper.IsEmpty(values[14]))
                hasSummary = true;
            if (isA4 && Utils.DisplayData.FactorA4 == 5 || !isA4 && Utils.DisplayData.FactorA5 == 5)
            {
                if (displayData1.FactorEndTime == 2 && !StringHelper.IsEmpty(values[11]))
                    hasSummary = true;
            }
            else if (isA4 && Utils.DisplayData.FactorA4 == 6 || !isA4 && Utils.DisplayData.FactorA5 == 6)
            {
                if (displayData1.DiscountUnit == 2 && !StringHelper.IsEmpty(values[11]))
                    hasSummary = true;
            }
            else if ((isA4 && Utils.DisplayData.FactorA4 == 7 || !isA4 && Utils.DisplayData.FactorA5 == 7) && displayData1.ShopPrice == 2 && !StringHelper.IsEmpty(values[11]))
                hasSummary = true;
            if (hasSummary)
            {
                // colSpan sizes the label cell that opens the summary row, starting from 3.
                // Example: mode 5; FactorCount and FactorDuration are 2 and values[9] is
                // non-empty; FactorUnit is 2 and FactorAmountFi is 1; the start and end columns
                // are visible; the service column is hidden. The else branch adds 1, giving 4. The
                // service check adds 1 more, so the total is 5.
                int colSpan = 3;
                // When the values[9] cell is not written, the label cell absorbs a fixed extra
                // width: 3 in mode 5, 4 in mode 6 or 7, and none in any other mode.
                if (displayData1.FactorCount != 2 || displayData1.FactorDuration != 2 || StringHelper.IsEmpty(values[9]))
                {
                    if (isA4 && Utils.DisplayData.FactorA4 == 5 || !isA4 && Utils.DisplayData.FactorA5 == 5)
                        colSpan += 3;
                    else if (isA4 && Utils.DisplayData.FactorA4 == 6 || !isA4 && Utils.DisplayData.FactorA5 == 6)
                        colSpan += 4;
                    else if (isA4 && Utils.DisplayData.FactorA4 == 7 || !isA4 && Utils.DisplayData.FactorA5 == 7)
                        colSpan += 4;
                }
                else
                {
                    // When the values[9] cell is written, colSpan grows by one for each hidden
                    // unit or unit amount column. In modes 6 and 7 it grows by one more when that
                    // mode's trailing column is hidden.
                    if (displayData1.FactorUnit != 2)
                        ++colSpan;
                    if (displayData1.FactorAmountFi != 2)
                        ++colSpan;
                    if (isA4 && Utils.DisplayData.FactorA4 == 6 || !isA4 && Utils.DisplayData.FactorA5 == 6)
                    {
                        if (displayData1.DiscountUnit != 2 || StringHelper.IsEmpty(values[11]))
                            ++colSpan;
                    }
                    else if (isA4 && Utils.DisplayData.FactorA4 == 7 || !isA4 && Utils.DisplayData.FactorA5 == 7)
                    {
                        if (displayData1.ShopPrice != 2 || StringHelper.IsEmpty(values[11]))
                            ++colSpan;
                    }
                }
                // Adds one when the start column is hidden, using the same test as
                // descriptionColSpan and the start header.
                if (displayData1.FactorStartTime != 2 || StringHelper.IsEmpty(values[11]) && StringHelper.IsEmpty(values[14]))
                    ++colSpan;
                if (displayData1.FactorServiceFi != 2 || StringHelper.IsEmpty(values[14]))
                    ++colSpan;
                // A hidden trailing column adds 2 in mode 5, but only 1 in mode 6 or 7.
                if (isA4 && Utils.DisplayData.FactorA4 == 5 || !isA4 && Utils.DisplayData.FactorA5 == 5)
                {
                    if (displayData1.FactorEndTime != 2 || StringHelper.IsEmpty(values[11]))
                        colSpan += 2;
                }
                else if (isA4 && Utils.DisplayData.FactorA4 == 6 || !isA4 && Utils.DisplayData.FactorA5 == 6)
                {
                    if (displayData1.DiscountUnit != 2 || StringHelper.IsEmpty(values[11]))
                        ++colSpan;
                }
                else if (isA4 && Utils.DisplayData.FactorA4 == 7 || !isA4 && Utils.DisplayData.FactorA5 == 7)
                {
                    if (displayData1.ShopPrice != 2 || StringHelper.IsEmpty(values[11]))
                        ++colSpan;
                }
                stringBuilder.Append("            <tr style=\"height: 50px; border-top:2px solid;\">");
                stringBuilder.Append("              <th colspan='" + colSpan.ToString() + "' style='text-align: right; text-indent: 5px; font-weight: bold; color: rgb(91, 155, 213);'>" + GetFontStyle(Fonts[3], "موارد زیر قبل از صدور صورتحساب مشخص می شود") + "            </th>");
                // The values[9] cell is followed by one combined caption cell; the first condition
                // that matches chooses its text. Example in mode 6: FactorUnit 2, FactorAmountFi
                // 1, DiscountUnit 2 and values[11] non-empty. The first test fails on
                // FactorAmountFi. In the second test, the unit-and-discount clause is true, so the
                // second caption is written. If nothing matches, no caption cell is added.
                if (displayData1.FactorCount == 2 && displayData1.FactorDuration == 2 && !StringHelper.IsEmpty(values[9]))
                {
                    stringBuilder.Append("            <th>" + GetFontStyle(Fonts[3], StringHelper.PrintValue(values[9])) + "            </th>");
                    if (isA4 && Utils.DisplayData.FactorA4 == 5 || !isA4 && Utils.DisplayData.FactorA5 == 5)
                    {
                        if (displayData1.FactorUnit == 2 && displayData1.FactorAmountFi == 2)
                            stringBuilder.Append("          <th>تعداد مقدار واحد مبلغ واحد          </th>");
                        else if (displayData1.FactorUnit == 2 || displayData1.FactorAmountFi == 2)
                            stringBuilder.Append("          <th>تعداد مقدار مبلغ واحد          </th>");
                    }
                    else if (isA4 && Utils.DisplayData.FactorA4 == 6 || !isA4 && Utils.DisplayData.FactorA5 == 6)
                    {
                        if (displayData1.FactorUnit == 2 && displayData1.FactorAmountFi == 2 && displayData1.DiscountUnit == 2 && !StringHelper.IsEmpty(values[11]))
                            stringBuilder.Append("          <th>تعداد واحد مبلغ واحد تخفیف          </th>");
                        else if (displayData1.FactorUnit == 2 && displayData1.FactorAmountFi == 2 || (displayData1.FactorUnit == 2 && displayData1.DiscountUnit == 2 && !StringHelper.IsEmpty(values[11]) || displayData1.FactorAmountFi == 2 && displayData1.DiscountUnit == 2 && !StringHelper.IsEmpty(values[11])))
                            stringBuilder.Append("          <th>تعداد مبلغ واحد تخفیف          </th>");
                        else if (displayData1.FactorUnit == 2 || displayData1.FactorAmountFi == 2 || displayData1.DiscountUnit == 2)
                            stringBuilder.Append("          <th>تعداد تخفیف          </th>");
                    }
                    else if (isA4 && Utils.DisplayData.FactorA4 == 7 || !isA4 && Utils.DisplayData.FactorA5 == 7)
                    {
                        if (displayData1.FactorUnit == 2 && displayData1.FactorAmountFi == 2 && displayData1.ShopPrice == 2 && !StringHelper.IsEmpty(values[11]))
                            stringBuilder.Append("          <th>تعداد واحد مبلغ واحد مبلغ فروش          </th>");
                        else if (displayData1.FactorUnit == 2 && displayData1.FactorAmountFi == 2 || (displayData1.FactorUnit == 2 && displayData1.ShopPrice == 2 && !StringHelper.IsEmpty(values[11]) || displayData1.FactorAmountFi == 2 && displayData1.ShopPrice == 2 && !StringHelper.IsEmpty(values[11])))
                            stringBuilder.Append("          <th>تعداد مبلغ واحد مبلغ فروش          </th>");
                        else if (displayData1.FactorUnit == 2 || displayData1.FactorAmountFi == 2 || displayData1.ShopPrice == 2)
                            stringBuilder.Append("          <th>تعداد مقدار مبلغ واحد          </th>");
                    }
                }
                // This cell prints values[10], but whether it appears is decided by values[11] and
                // values[14], the same as the start column.
                if (displayData1.FactorStartTime == 2)
                {
                    if (!StringHelper.IsEmpty(values[11]) || !StringHelper.IsEmpty(values[14]))
                        stringBuilder.Append("            <th>" + GetFontStyle(Fonts[3], StringHelper.PrintValue(values[10])) + "            </th>");
                }
                // The active mode decides the trailing summary cells. Mode 5 writes two cells,
                // each spanning 2, with values[11] and values[13]. Mode 6 writes one plain cell
                // with values[13]. Mode 7 writes one centered cell spanning 2 with values[13].
                if (isA4 && Utils.DisplayData.FactorA4 == 5 || !isA4 && Utils.DisplayData.FactorA5 == 5)
                {
                    if (displayData1.FactorEndTime == 2 && !StringHelper.IsEmpty(values[11]))
                    {
                        stringBuilder.Append("            <th colspan='2'>" + GetFontStyle(Fonts[3], StringHelper.PrintValue(values[11])) + "            </th>");
                        stringBuilder.Append("            <th colspan='2'>" + GetFontStyle(Fonts[3], StringHelper.PrintValue(values[13])) + "            </th>");
                    }
                }
                else if (isA4 && Utils.DisplayData.FactorA4 == 6 || !isA4 && Utils.DisplayData.FactorA5 == 6)
                {
                    if (displayData1.DiscountUnit == 2 && !StringHelper.IsEmpty(values[11]))
                        stringBuilder.Append("            <th>" + GetFontStyle(Fonts[3], StringHelper.PrintValue(values[13])) + "            </th>");
                }
                else if (isA4 && Utils.DisplayData.FactorA4 == 7 || !isA4 && Utils.DisplayData.FactorA5 == 7)
                {
                    if (displayData1.ShopPrice == 2 && !StringHelper.IsEmpty(values[11]))
                        stringBuilder.Append("            <th colspan='2' style='text-align:center'>" + GetFontStyle(Fonts[3], StringHelper.PrintValue(values[13])) + "            </th>");
                }
                if (displayData1.FactorServiceFi == 2 && !StringHelper.IsEmpty(values[14]))
                    stringBuilder.Append("            <th>" + GetFontStyle(Fonts[3], StringHelper.PrintValue(values[14])) + "            </th>");
                // values[3] is always the last cell of the summary row whenever that row is
                // written.
                stringBuilder.Append("            <th>" + GetFontStyle(Fonts[3], StringHelper.PrintValue(values[3])) + "            </th>");
                stringBuilder.Append("          </tr>");
            }
            // The total rows follow. The discount row appears only when values[4] is non-empty,
            // and the labels[5] row only when values[5] is non-empty. The net sale row with
            // values[6] is always written. The profit row needs ShowYourProfit equal to 2 and a
            // non-empty values[12].
            if (!StringHelper.IsEmpty(values[4]))
                stringBuilder.Append("            <tr>                <td style='text-align:right;'>" + GetFontStyle(Fonts[3], StringHelper.PrintValue("تخفیف (" + CurrencyLabel.Currency + ")")) + "                </td>                <td style='text-align:left;'>" + StringHelper.PrintValue(values[4]) + "                </td>            </tr>");
            if (!StringHelper.IsEmpty(values[5]))
                stringBuilder.Append("            <tr>                <td style='text-align:right;'>" + GetFontStyle(Fonts[3], StringHelper.PrintValue(labels[5])) + "                </td>                <td style='text-align:left;'>" + StringHelper.PrintValue(values[5]) + "                </td>            </tr>");
            stringBuilder.Append("            <tr>                <td style='text-align:right;'>" + GetFontStyle(Fonts[3], StringHelper.PrintText("خالص فروش (" + CurrencyLabel.Currency + ")")) + "                </td>                <td style='text-align:left;'>" + GetFontStyle(Fonts[3], StringHelper.PrintText(values[6])) + "                </td>            </tr>");
            if (displayData1.ShowYourProfit == 2 && !StringHelper.IsEmpty(values[12]))
                stringBuilder.Append("            <tr>                <td style='text-align:right;'>" + GetFontStyle(Fonts[3], StringHelper.PrintValue("سود شما (" + CurrencyLabel.Currency + ")")) + "                </td>                <td style='text-align:left;'>" + GetFontStyle(Fonts[3], StringHelper.PrintText(values[12])) + "                </td>            </tr>");
            // extraHtml is appended as given, without PrintText. It lands after the net sale and
            // profit rows and before the debtor, description and signature rows.
            stringBuilder.Append(extraHtml);
            // The guard counts labels, not values, but the row prints values[16]. That entry must
            // exist whenever labels has more than 16 entries and FactorDebtor is 2.
            if (labels.Count > 16 && displayData1.FactorDebtor == 2)
                stringBuilder.Append("<tr>    <td style='text-align:right;'>" + GetFontStyle(Fonts[3], StringHelper.PrintText("جمع :")) + "    </td>    <td>" + GetFontStyle(Fonts[3], StringHelper.PrintText(values[16])) + "                </td>            </tr>");
            // Compared with the empty string by value. values[8] has its backslashes removed
            // before printing, and it sits in the third cell with an empty second cell before it.
            if (displayData1.FactorDesc == 2 && values[8] != "")
            {
                stringBuilder.Append("            <tr>                <td style='text-align:right;'>" + GetFontStyle(Fonts[3], StringHelper.PrintText("شرح فاکتور:")) + "                </td>                <td>                </td>                <td align='justify' style='padding-bottom: 10px; padding-top: 10px; padding-right: 15px; padding-left: 15px;'>" + StringHelper.PrintText(values[8].Replace("\\", "")) + "                </td>            </tr>");
            }
            // Only entry 1 of SignDescList is consulted here and in the signature block, so that
            // list needs at least two entries. Each tab in the text becomes six spaces.
            if (displayData1.SignDescList[1].DescEnable && displayData1.SignDescList[1].Desc != "")
                stringBuilder.Append("            <tr>                <td style='text-align:right;'>" + StringHelper.PrintText(displayData1.SignDescList[1].Desc.Replace("\t", "      ")) + "                </td>            </tr>");
            // Prints the labels[15] and values[15] pair when TpUID is 2 and values[15] is not the
            // empty string.
            if (displayData1.TpUID == 2 && values[15] != "")
                stringBuilder.Append("            <tr>                <td style='text-align:right;'>" + GetFontStyle(Fonts[3], StringHelper.PrintText(labels[15])) + "                </td>                <td>" + StringHelper.PrintText(values[15]) + "                </td>            </tr>");
            if (displayData1.SignDescList[1].SignEnable)
            {
                // The separator becomes the parenthesized SharedSettings.ProgramFolder text when digital signing is
                // enabled, and ":" otherwise.
                string signSeparator = ":";
                if (displayData1.SignDescList[1].SignDigitalEnable)
                    signSeparator = "(" + ValdaLor.Code.SharedSettings.ProgramFolder + ")";
                // After normalization, the caption decides which of two template families to use.
                // In either family, SignCount 1 to 4 chooses how many of Sign1 to Sign4 are
                // placed, and any other count writes no signature line. The Sign texts go to
                // GetFontStyle without PrintText.
                if (caption.Contains("امضا ديجيتال"))
                {
                    if (displayData1.SignDescList[1].SignCount == 1)
                        stringBuilder.Append("            <tr>                <td align='right'>" + GetFontStyle(Fonts[3], displayData1.SignDescList[1].Sign1) + "هر۲۰۰هزار" + signSeparator + "سند خزانه                </td>            </tr>");
                    else if (displayData1.SignDescList[1].SignCount == 2)
                        stringBuilder.Append("            <tr>                <td align='right'>" + GetFontStyle(Fonts[3], displayData1.SignDescList[1].Sign1) + "سند خزانه و مهلت" + signSeparator + "هر۲۰۰هزار" + GetFontStyle(Fonts[3], displayData1.SignDescList[1].Sign2) + "<br>پرداخت                </td>            </tr>");
                    else if (displayData1.SignDescList[1].SignCount == 3)
                    {
                        stringBuilder.Append("            <tr>                <td align='right'>" + GetFontStyle(Fonts[3], displayData1.SignDescList[1].Sign1) + "هر۲۰۰هزار" + signSeparator + "سند خزانه\"" + GetFontStyle(Fonts[3], displayData1.SignDescList[1].Sign2) + "پرداخت<br>مبلغ");
                        stringBuilder.Append("\"" + GetFontStyle(Fonts[3], displayData1.SignDescList[1].Sign3) + "<br>");
                    }
                    else if (displayData1.SignDescList[1].SignCount == 4)
                    {
                        stringBuilder.Append("            <tr>                <td align='right'>" + GetFontStyle(Fonts[3], displayData1.SignDescList[1].Sign1) + "هر۲۰۰هزار" + signSeparator + "سند خزانه\"" + GetFontStyle(Fonts[3], displayData1.SignDescList[1].Sign2) + "پرداخت<br>مبلغ");
                        stringBuilder.Append("\"" + GetFontStyle(Fonts[3], displayData1.SignDescList[1].Sign3) + "مبلغ" + GetFontStyle(Fonts[3], displayData1.SignDescList[1].Sign4) + "مبلغ            </th>");
                    }
                }
                else if (displayData1.SignDescList[1].SignCount == 1)
                    stringBuilder.Append("            <tr>                <td align='right'>" + GetFontStyle(Fonts[3], displayData1.SignDescList[1].Sign1) + "مبلغ" + signSeparator + "سند خزانه                </td>            </tr>");
                else if (displayData1.SignDescList[1].SignCount == 2)
                    stringBuilder.Append("            <tr>                <td align='right'>" + GetFontStyle(Fonts[3], displayData1.SignDescList[1].Sign1) + "مبلغ" + GetFontStyle(Fonts[3], displayData1.SignDescList[1].Sign2) + "سند خزانه" + signSeparator + "                </td>            </tr>");
                else if (displayData1.SignDescList[1].SignCount == 3)
                {
                    stringBuilder.Append("            <tr>                <td align='right'>" + GetFontStyle(Fonts[3], displayData1.SignDescList[1].Sign1) + "مبلغ" + GetFontStyle(Fonts[3], displayData1.SignDescList[1].Sign2) + "مبلغ" + signSeparator + "                </td>            </tr>");
                    stringBuilder.Append("            <tr>                <td align='right'>مبلغ" + GetFontStyle(Fonts[3], displayData1.SignDescList[1].Sign3) + "<br>");
                }
                else if (displayData1.SignDescList[1].SignCount == 4)
                {
                    stringBuilder.Append("            <tr>                <td align='right'>" + GetFontStyle(Fonts[3], displayData1.SignDescList[1].Sign1) + "مبلغ" + GetFontStyle(Fonts[3], displayData1.SignDescList[1].Sign2) + "هر۲۰۰هزار" + signSeparator + "                </td>            </tr>");
                    stringBuilder.Append("            <tr>                <td align='right'>" + GetFontStyle(Fonts[3], displayData1.SignDescList[1].Sign3) + "مبلغ" + GetFontStyle(Fonts[3], displayData1.SignDescList[1].Sign4) + "            </th>");
                }
            }
            // Closes the current row, the body and the invoice table, so the contact lines that
            // follow fall outside it.
            stringBuilder.Append("    </tr></tbody></table>");
            // Contact lines are written only when Tel or Address equals 3. TelText goes through
            // PrintText in Fonts[1], while AddressText is passed to GetFontStyle directly in
            // Fonts[2]. Each is followed by a line break, and both share one header cell spanning
            // 2.
            if (displayData1.Tel == 3 || displayData1.Address == 3)
            {
                string contactLine = "";
                if (displayData1.Tel == 3)
                    contactLine = contactLine + GetFontStyle(Fonts[1], StringHelper.PrintText(displayData1.TelText)) + "<br>";
                if (displayData1.Address == 3)
                    contactLine = contactLine + GetFontStyle(Fonts[2], displayData1.AddressText) + "<br>";
                stringBuilder.Append("        <tr>");
                stringBuilder.Append("          <th colspan='2'>" + contactLine + "            </th>");
                stringBuilder.Append("        ");
            }
            // GetFooter receives the FontLuxi1 text produced by GetReportHeader, so that call must
            // come first.
            stringBuilder.Append(ReportHtml.GetFooter(FontLuxi1));
            stringBuilder.Append("  </td>        </tr>      </tbody>    </table>  </body>");
            // The string is returned only once every part, including the footer and the closing
            // body markup, has been appended in this fixed order.
            return stringBuilder.ToString();
        }
    }
}
