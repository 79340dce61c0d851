/*
 * Builds the HTML string for a printed ticket from display settings and caller data. The
 * printed-template header comes first, then a title, the text `c` centred, and label/value lines.
 * Next comes a table: a header row from the titles in `e`, one row per array in `f`, a summary
 * row, total lines, debtor and remark lines, and a signature block. After the table come the
 * phone/address line, the print time and a stamp span. `g` holds labels and `h` holds values at
 * matching indexes, and settings read from `DisplayData` decide which columns and lines appear.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;

using ValdaLor.Code;
using PrintTemplates;
using Signing;
using TextTools;

namespace TicketPrinting
{
    partial class MonthlyQuotaTicketPrinter : PrintTemplateBase
    {

        /// <summary>
        /// 获取打印控件的代码
        /// </summary>
        public static string GetPrintHtml(String c, List<String> e, List<String[]> f, List<String> g, List<String> h, string i)
        {
            // Most layout tests read `display`, but the `FactorRoll` and `TaxText` checks read
            // `ValdaLor.Code.Utils.DisplayData` again directly. `g[2]`, `g[6]`, `h[2]`, `h[4]`,
            // `h[5]` and `h[6]` are read on every call. Other indexes up to 17 are read only under
            // particular settings, so shorter lists throw `ArgumentOutOfRangeException` once a
            // setting reaches them.
            DisplayInfo display = ValdaLor.Code.Utils.DisplayData;
            // `FishWidth` is a string, and `Int32.Parse` throws if it is not an integer. The
            // result, reduced by 6, sets the outer div width and the digital signature size, so
            // "280" gives a 274px div.
            int width = Int32.Parse(display.FishWidth);
            width -= 6;
            string tail = "";
            // This array is replaced by the `out` argument below. Later code indexes it at 1 to 4:
            // [4] for the title and data cells, [3] for labels, [1] for the phone and [2] for the
            // address, so the header must return at least five fonts.
            Font[] fonts = new Font[5];
            StringBuilder html = new StringBuilder();
            // `GetPrintHeader` fills both `fonts` and `tail`. `tail` is written again before the
            // print time and once more just before the outer div closes.
            html.Append(PrintTemplateBase.GetPrintHeader(out fonts, out tail));

            // This outer div stays open until the `tail` is written near the end, so everything
            // between is constrained to the computed width.
            html.Append("<div style='width:" + width + "px'>");
            // The title uses `fonts[4]` and is given the same pixel width as the outer div.
            html.Append(GetTitleHtml(fonts[4], width) + "<br>");
            html.Append("<div align=center>");
            // `c` is encoded for display here. The raw `c` is also searched for "签名" later to
            // choose the signature layout.
            html.Append(FontText(fonts[3], TextHelper.HtmlEncode(c)));
            html.Append("</div>");
            html.Append("<br>");
            // Each label/value line prints the label `g[n]` in the label font and the value `h[n]`
            // as plain encoded text. The number line (index 0) appears only when `FactorNumber`
            // equals 2.
            if (display.FactorNumber == 2)
            {
                html.Append("<div align=left>");
                html.Append(FontText(fonts[3], TextHelper.HtmlEncode(g[0])) + TextHelper.HtmlEncode(h[0]));
                html.Append("</div>");
            }
            // The date line (index 1) is gated by `FactorDate` in the same way. The line for index
            // 2 after it is printed unconditionally.
            if (display.FactorDate == 2)
            {
                html.Append("<div align=left>");
                html.Append(FontText(fonts[3], TextHelper.HtmlEncode(g[1])) + TextHelper.HtmlEncode(h[1]));
                html.Append("</div>");
            }
            html.Append("<div align=left>");
            html.Append(FontText(fonts[3], TextHelper.HtmlEncode(g[2])) + TextHelper.HtmlEncode(h[2]));
            html.Append("</div>");
            // The table is 100% of the outer div. Header, data and summary rows all add cells to
            // it, so their column tests must stay in step or cells shift under the wrong headings.
            html.Append("<table border=0 cellspacing=0 cellpadding=0 style='border-collapse:collapse;width:100%'>");
            // `columnWidth` is the percent width given to the "数量", "单价" and "金额" cells. It starts
            // at 1 and adds 1 for each optional column that will be hidden, or 2 for the hidden
            // `FactorRoll` column. Example: row and product columns shown, all others hidden,
            // `FactorRoll` 5 gives 1+1+1+1+1+1+2 = 8, so width='8%'.
            int columnWidth = 1;
            if (display.FactorRow != 2)
            {
                columnWidth += 1;
            }
            if (display.FactorProductCode != 2)
            {
                columnWidth += 1;
            }
            if (display.FactorCount != 2)
            {
                columnWidth += 1;
            }
            if (display.FactorUnit != 2)
            {
                columnWidth += 1;
            }
            if (display.FactorAmountFi != 2)
            {
                columnWidth += 1;
            }
            // `&&` binds tighter than `||`. This adds 1 when `FactorStartTime` is not 2, or when
            // both `h[11]` and `h[14]` are empty or zero. That is the exact negation of the
            // start-time header test.
            if (display.FactorStartTime != 2 ||
               TextHelper.IsEmptyOrZero(h[11]) && TextHelper.IsEmptyOrZero(h[14]))
            {
                columnWidth += 1;
            }

            // The tax column counts as hidden when `FactorServiceFi` is not 2 or `h[14]` is empty
            // or zero, matching the `TaxText` header test.
            if (display.FactorServiceFi != 2 || TextHelper.IsEmptyOrZero(h[14]))
            {
                columnWidth += 1;
            }

            // `FactorRoll` picks which one of three columns is in play: 5 for "结束时间", 6 for "折扣额",
            // 7 for "店面售价". Each is gated by its own setting plus a non-empty `h[11]`. Any other
            // `FactorRoll` value adds nothing here.
            if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 5)
            {
                if (display.FactorEndTime != 2 || TextHelper.IsEmptyOrZero(h[11]))
                {
                    columnWidth += 2;
                }
            }
            else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 6)
            {
                if (display.DiscountUnit != 2 || TextHelper.IsEmptyOrZero(h[11]))
                {
                    columnWidth += 2;
                }
            }
            else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 7)
            {
                if (display.ShopPrice != 2 || TextHelper.IsEmptyOrZero(h[11]))
                {
                    columnWidth += 2;
                }
            }

            // The header walks `e` in order through a chain of title tests. Each matched branch
            // ends in `continue`, so the first match decides. A title that matches no test, or is
            // gated off, produces no cell at all.
            html.Append("<tr>");
            foreach (string title in e)
            {
                // The row-number column appears only when `FactorRow` equals 2, the same setting
                // `columnWidth` counted above.
                if (title == "行号")
                {
                    if (display.FactorRow == 2)
                    {
                        html.Append("<td style='padding:0px;'>" + FontText(fonts[3], TextHelper.HtmlEncode(title)) + "</td>");
                    }
                    continue;
                }
                // The product column is the only one with a fixed width, 32%, when
                // `FactorProductCode` equals 2.
                if (title == "品名")
                {
                    if (display.FactorProductCode == 2)
                    {
                        html.Append("<td width='32%' style='padding:0px;'>" + FontText(fonts[3], TextHelper.HtmlEncode(title)) + "</td>");
                    }
                    continue;
                }
                // These three titles are never gated, and each gets the `columnWidth` percentage
                // computed above.
                if (title == "数量" || title == "单价" || title == "金额")
                {
                    html.Append("<td width='" + columnWidth + "%' style='padding:0px;'>" + FontText(fonts[3], TextHelper.HtmlEncode(title)) + "</td>");
                    continue;
                }
                // In this chain "结束时间" is matched here first and shown only when `FactorCount`
                // equals 2. The branch ends with `continue`, so this test decides the column.
                if (title == "结束时间")
                {
                    if (display.FactorCount == 2)
                    {
                        html.Append("<td style='padding:0px;'>" + FontText(fonts[3], TextHelper.HtmlEncode(title)) + "</td>");
                    }
                    continue;
                }
                if (title == "单位")
                {
                    if (display.FactorUnit == 2)
                    {
                        html.Append("<td style='padding:0px;'>" + FontText(fonts[3], TextHelper.HtmlEncode(title)) + "</td>");
                    }
                    continue;
                }
                // "优惠合计" is shown only when `FactorAmountFi` equals 2.
                if (title == "优惠合计")
                {
                    if (display.FactorAmountFi == 2)
                    {
                        html.Append("<td style='padding:0px;'>" + FontText(fonts[3], TextHelper.HtmlEncode(title)) + "</td>");
                    }
                    continue;
                }
                // Start time needs `FactorStartTime` equal to 2 and at least one of `h[11]` or
                // `h[14]` non-empty, so an all-empty pair removes the column even with the setting
                // on.
                if (title == "开始时间")
                {
                    if (display.FactorStartTime == 2 && (!TextHelper.IsEmptyOrZero(h[11]) || !TextHelper.IsEmptyOrZero(h[14])))
                    {
                        html.Append("<td style='padding:0px;'>" + FontText(fonts[3], TextHelper.HtmlEncode(title)) + "</td>");
                    }
                    continue;
                }
                if (title == "结束时间" && ValdaLor.Code.Utils.DisplayData.FactorRoll == 5)
                {
                    if (display.FactorEndTime == 2 && !TextHelper.IsEmptyOrZero(h[11]))
                    {
                        html.Append("<td style='padding:0px;'>" + FontText(fonts[3], TextHelper.HtmlEncode(title)) + "</td>");
                    }
                    continue;
                }
                if (title == "折扣额" && ValdaLor.Code.Utils.DisplayData.FactorRoll == 6)
                {
                    if (display.DiscountUnit == 2 && !TextHelper.IsEmptyOrZero(h[11]))
                    {
                        html.Append("<td style='padding:0px;'>" + FontText(fonts[3], TextHelper.HtmlEncode(title)) + "</td>");
                    }
                    continue;
                }
                if (title == "店面售价" && ValdaLor.Code.Utils.DisplayData.FactorRoll == 7)
                {
                    if (display.ShopPrice == 2 && !TextHelper.IsEmptyOrZero(h[11]))
                    {
                        html.Append("<td style='padding:0px;'>" + FontText(fonts[3], TextHelper.HtmlEncode(title)) + "</td>");
                    }
                    continue;
                }
                // "附加项" reuses the `FactorRoll`-specific visibility rule, each with the non-empty
                // `h[11]` check. So it appears or hides together with whichever rolled column is
                // active.
                if (title == "附加项")
                {
                    if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 5)
                    {
                        if (display.FactorEndTime == 2 && !TextHelper.IsEmptyOrZero(h[11]))
                        {
                            html.Append("<td style='padding:0px;'>" + FontText(fonts[3], TextHelper.HtmlEncode(title)) + "</td>");
                        }
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 6)
                    {
                        if (display.DiscountUnit == 2 && !TextHelper.IsEmptyOrZero(h[11]))
                        {
                            html.Append("<td style='padding:0px;'>" + FontText(fonts[3], TextHelper.HtmlEncode(title)) + "</td>");
                        }
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 7 && display.ShopPrice == 2 && !TextHelper.IsEmptyOrZero(h[11]))
                    {
                        html.Append("<td style='padding:0px;'>" + FontText(fonts[3], TextHelper.HtmlEncode(title)) + "</td>");
                    }
                    continue;
                }
                // The tax column's title is the configurable `TaxText`, compared after all the
                // literal titles. It needs `FactorServiceFi` equal to 2 and a non-empty `h[14]`.
                if (title == ValdaLor.Code.Utils.DisplayData.TaxText)
                {
                    if (display.FactorServiceFi == 2 && !TextHelper.IsEmptyOrZero(h[14]))
                    {
                        html.Append("<td style='padding:0px;'>" + FontText(fonts[3], TextHelper.HtmlEncode(title)) + "</td>");
                    }
                    continue;
                }
                // "备注" has no setting and is shown whenever it is in `e`.
                if (title == "备注")
                {
                    html.Append("<td style='padding:0px;'>" + FontText(fonts[3], TextHelper.HtmlEncode(title)) + "</td>");
                }
            }
            html.Append("</tr>");

            // Data cells match titles by position: `f[row][col]` sits under `e[col]`, and each
            // branch repeats the header test so cells line up. An empty `f` adds no rows and never
            // touches `f[0]`.
            for (int row = 0; row < f.Count; row++)
            {
                html.Append("<tr>");

                // The column count for every row comes from `f[0].Length`. Every row and `e` must
                // have at least that many entries, or indexing throws.
                for (int col = 0; col < f[0].Length; col++)
                {
                    if (e[col] == "行号")
                    {
                        if (display.FactorRow == 2)
                        {
                            // Data cells use `fonts[4]` where header cells used `fonts[3]`;
                            // otherwise the markup matches the header cell.
                            html.Append("<td style='padding:0px;'>" + FontText(fonts[4], TextHelper.HtmlEncode(f[row][col])) + "</td>");
                        }
                        continue;
                    }
                    if (e[col] == "品名")
                    {
                        if (display.FactorProductCode == 2)
                        {
                            html.Append("<td style='padding:0px;'>" + FontText(fonts[4], TextHelper.HtmlEncode(f[row][col])) + "</td>");
                        }
                        continue;
                    }
                    // As in the header, quantity, price and amount cells are always written with
                    // the `columnWidth` percentage.
                    if (e[col] == "数量" || e[col] == "单价" || e[col] == "金额")
                    {
                        html.Append("<td width='" + columnWidth + "%' style='padding:0px;'>" + FontText(fonts[4], TextHelper.HtmlEncode(f[row][col])) + "</td>");
                        continue;
                    }
                    if (e[col] == "结束时间")
                    {
                        if (display.FactorCount == 2)
                        {
                            html.Append("<td style='padding:0px;'>" + FontText(fonts[4], TextHelper.HtmlEncode(f[row][col])) + "</td>");
                        }
                        continue;
                    }
                    if (e[col] == "单位")
                    {
                        if (display.FactorUnit == 2)
                        {
                            html.Append("<td style='padding:0px;'>" + FontText(fonts[4], TextHelper.HtmlEncode(f[row][col])) + "</td>");
                        }
                        continue;
                    }
                    if (e[col] == "优惠合计")
                    {
                        if (display.FactorAmountFi == 2)
                        {
                            html.Append("<td style='padding:0px;'>" + FontText(fonts[4], TextHelper.HtmlEncode(f[row][col])) + "</td>");
                        }
                        continue;
                    }
                    // The start-time data cell repeats the header condition on `h[11]` and
                    // `h[14]`. These are summary values, so the column is shown or hidden for all
                    // rows at once.
                    if (e[col] == "开始时间")
                    {
                        if (display.FactorStartTime == 2 && (!TextHelper.IsEmptyOrZero(h[11]) || !TextHelper.IsEmptyOrZero(h[14])))
                        {
                            html.Append("<td style='padding:0px;'>" + FontText(fonts[4], TextHelper.HtmlEncode(f[row][col])) + "</td>");
                        }
                        continue;
                    }
                    if (e[col] == "结束时间" && ValdaLor.Code.Utils.DisplayData.FactorRoll == 5)
                    {
                        if (display.FactorEndTime == 2 && !TextHelper.IsEmptyOrZero(h[11]))
                        {
                            html.Append("<td style='padding:0px;'>" + FontText(fonts[4], TextHelper.HtmlEncode(f[row][col])) + "</td>");
                        }
                        continue;
                    }
                    if (e[col] == "折扣额" && ValdaLor.Code.Utils.DisplayData.FactorRoll == 6)
                    {
                        if (display.DiscountUnit == 2 && !TextHelper.IsEmptyOrZero(h[11]))
                        {
                            html.Append("<td style='padding:0px;'>" + FontText(fonts[4], TextHelper.HtmlEncode(f[row][col])) + "</td>");
                        }
                        continue;
                    }
                    if (e[col] == "店面售价" && ValdaLor.Code.Utils.DisplayData.FactorRoll == 7)
                    {
                        if (display.ShopPrice == 2 && !TextHelper.IsEmptyOrZero(h[11]))
                        {
                            html.Append("<td style='padding:0px;'>" + FontText(fonts[4], TextHelper.HtmlEncode(f[row][col])) + "</td>");
                        }
                        continue;
                    }
                    // The data cell for "附加项" follows the same `FactorRoll` branches as the header
                    // cell.
                    if (e[col] == "附加项")
                    {
                        if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 5)
                        {
                            if (display.FactorEndTime == 2 && !TextHelper.IsEmptyOrZero(h[11]))
                            {
                                html.Append("<td style='padding:0px;'>" + FontText(fonts[4], TextHelper.HtmlEncode(f[row][col])) + "</td>");
                            }
                        }
                        else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 6)
                        {
                            if (display.DiscountUnit == 2 && !TextHelper.IsEmptyOrZero(h[11]))
                            {
                                html.Append("<td style='padding:0px;'>" + FontText(fonts[4], TextHelper.HtmlEncode(f[row][col])) + "</td>");
                            }
                        }
                        else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 7 && display.ShopPrice == 2 && !TextHelper.IsEmptyOrZero(h[11]))
                        {
                            html.Append("<td style='padding:0px;'>" + FontText(fonts[4], TextHelper.HtmlEncode(f[row][col])) + "</td>");
                        }
                        continue;
                    }
                    if (e[col] == ValdaLor.Code.Utils.DisplayData.TaxText)
                    {
                        if (display.FactorServiceFi == 2 && !TextHelper.IsEmptyOrZero(h[14]))
                        {
                            html.Append("<td style='padding:0px;'>" + FontText(fonts[4], TextHelper.HtmlEncode(f[row][col])) + "</td>");
                        }
                        continue;
                    }
                    if (e[col] == "备注")
                    {
                        html.Append("<td style='padding:0px;'>" + FontText(fonts[4], TextHelper.HtmlEncode(f[row][col])) + "</td>");
                    }
                }
                html.Append("</tr>");
            }
            // `sumBool` turns on the summary row when any summary value would be shown. That is
            // `h[4]` or `h[5]`, or `h[9]` with both `FactorCount` and `FactorDuration` at 2, or
            // `h[14]` with the tax column, or `h[11]` with the rolled column.
            bool sumBool = false;
            if (!TextHelper.IsEmptyOrZero(h[4]))
            {
                sumBool = true;
            }
            if (!TextHelper.IsEmptyOrZero(h[5]))
            {
                sumBool = true;
            }
            if (display.FactorCount == 2 && display.FactorDuration == 2 && !TextHelper.IsEmptyOrZero(h[9]))
            {
                sumBool = true;
            }
            if (display.FactorServiceFi == 2 && !TextHelper.IsEmptyOrZero(h[14]))
            {
                sumBool = true;
            }

            if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 5)
            {
                if (display.FactorEndTime == 2 && !TextHelper.IsEmptyOrZero(h[11]))
                {
                    sumBool = true;
                }
            }
            else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 6)
            {
                if (display.DiscountUnit == 2 && !TextHelper.IsEmptyOrZero(h[11]))
                {
                    sumBool = true;
                }
            }
            else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 7)
            {
                if (display.ShopPrice == 2 && !TextHelper.IsEmptyOrZero(h[11]))
                {
                    sumBool = true;
                }
            }

            if (sumBool)
            {
                // `count` is the colspan of the `g[3]` label cell, starting at 3. The first branch
                // applies when `h[9]` is not shown. For example, `FactorRoll` 5, no `h[9]`, start
                // time and tax hidden, end time hidden: 3+3+1+1+2 = 10.
                int count = 3;
                if (display.FactorCount != 2 || display.FactorDuration != 2 || TextHelper.IsEmptyOrZero(h[9]))
                {
                    if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 5)
                    {
                        count += 3;
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 6)
                    {
                        count += 4;
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 7)
                    {
                        count += 4;
                    }
                }
                else
                {
                    // When `h[9]` gets its own cell, the label does not stretch over the unit,
                    // amount or rolled columns unless they are hidden. Each hidden one adds 1.
                    if (display.FactorUnit != 2)
                    {
                        count += 1;
                    }
                    if (display.FactorAmountFi != 2)
                    {
                        count += 1;
                    }

                    if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 6)
                    {
                        if (display.DiscountUnit != 2 || TextHelper.IsEmptyOrZero(h[11]))
                        {
                            count += 1;
                        }
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 7)
                    {
                        if (display.ShopPrice != 2 || TextHelper.IsEmptyOrZero(h[11]))
                        {
                            count += 1;
                        }
                    }

                }
                // Same start-time visibility test as the header. A hidden start column widens the
                // label by 1 instead of getting its own `h[10]` cell below.
                if (display.FactorStartTime != 2 || TextHelper.IsEmptyOrZero(h[11]) && TextHelper.IsEmptyOrZero(h[14]))
                {
                    count += 1;
                }
                if (display.FactorServiceFi != 2 || TextHelper.IsEmptyOrZero(h[14]))
                {
                    count += 1;
                }
                // For `FactorRoll` 5 a hidden end time adds 2, because the visible case writes two
                // cells, `h[11]` and `h[13]`. Rolls 6 and 7 write one cell, so they add 1.
                if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 5)
                {
                    if (display.FactorEndTime != 2 || TextHelper.IsEmptyOrZero(h[11]))
                    {
                        count += 2;
                    }
                }
                else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 6)
                {
                    if (display.DiscountUnit != 2 || TextHelper.IsEmptyOrZero(h[11]))
                    {
                        count += 1;
                    }
                }
                else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 7)
                {
                    if (display.ShopPrice != 2 || TextHelper.IsEmptyOrZero(h[11]))
                    {
                        count += 1;
                    }
                }

                html.Append("<tr>");
                // The label cell spans `count` columns, has a dotted bottom border and breaks long
                // words so the label wraps inside the ticket width.
                html.Append("<td colspan=" + count.ToString() + " style='padding:0px;border-style:none none dotted none;whtie-space:normal;word-break:break-all;word-wrap:break-word;'>" + FontText(fonts[3], g[3]) + "</td>");
                // When `h[9]` is shown it gets a cell, then at most one empty filler. The filler
                // is chosen by how many of the unit, amount and rolled columns are visible. With
                // all three visible it has a solid right border, with two it has no border, and
                // with one it is plain. With none visible, no filler is written.
                if (display.FactorCount == 2 && display.FactorDuration == 2 && !TextHelper.IsEmptyOrZero(h[9]))
                {
                    html.Append("<td style='padding:0px;'>" + FontText(fonts[3], TextHelper.FormatValue(h[9])) + "</td>");
                    if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 5)
                    {
                        // `FactorRoll` 5 considers only `FactorUnit` and `FactorAmountFi` for the
                        // filler.
                        if (display.FactorUnit == 2 && display.FactorAmountFi == 2)
                        {
                            html.Append("<td style='padding:0px;border-style:none solid none none;'></td>");
                        }
                        else if (display.FactorUnit == 2 || display.FactorAmountFi == 2)
                        {
                            html.Append("<td style='padding:0px;border-style:none none none none;'></td>");
                        }
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 6)
                    {
                        if (display.FactorUnit == 2 && display.FactorAmountFi == 2 && display.DiscountUnit == 2 && !TextHelper.IsEmptyOrZero(h[11]))
                        {
                            html.Append("<td style='padding:0px;border-style:none solid none none;'></td>");
                        }
                        else if (display.FactorUnit == 2 && display.FactorAmountFi == 2 ||
                            display.FactorUnit == 2 && display.DiscountUnit == 2 && !TextHelper.IsEmptyOrZero(h[11]) ||
                            display.FactorAmountFi == 2 && display.DiscountUnit == 2 && !TextHelper.IsEmptyOrZero(h[11]))
                        {
                            html.Append("<td style='padding:0px;border-style:none none none none;'></td>");
                        }
                        else if (display.FactorUnit == 2 || display.FactorAmountFi == 2 || display.DiscountUnit == 2)
                        {
                            html.Append("<td style='padding:0px;'></td>");
                        }
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 7)
                    {
                        if (display.FactorUnit == 2 && display.FactorAmountFi == 2 && display.ShopPrice == 2 && !TextHelper.IsEmptyOrZero(h[11]))
                        {
                            html.Append("<td style='padding:0px;border-style:none solid none none;'></td>");
                        }
                        else if (display.FactorUnit == 2 && display.FactorAmountFi == 2 ||
                            display.FactorUnit == 2 && display.ShopPrice == 2 && !TextHelper.IsEmptyOrZero(h[11]) ||
                            display.FactorAmountFi == 2 && display.ShopPrice == 2 && !TextHelper.IsEmptyOrZero(h[11]))
                        {
                            html.Append("<td style='padding:0px;border-style:none none none none;'></td>");
                        }
                        else if (display.FactorUnit == 2 || display.FactorAmountFi == 2 || display.ShopPrice == 2)
                        {
                            html.Append("<td style='padding:0px;'></td>");
                        }
                    }
                }

                // `h[10]` fills the start-time position under the same condition the header used,
                // so it lines up with that column.
                if (display.FactorStartTime == 2)
                {
                    if (!TextHelper.IsEmptyOrZero(h[11]) || !TextHelper.IsEmptyOrZero(h[14]))
                    {
                        html.Append("<td style='padding:0px;border-style:none none none none;'>" + FontText(fonts[3], TextHelper.FormatValue(h[10])) + "</td>");
                    }
                }


                // With `FactorRoll` 5 and the end-time column visible, two cells are written:
                // `h[11]` then `h[13]` with a dotted top border. Rolls 6 and 7 write only `h[13]`.
                if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 5)
                {
                    if (display.FactorEndTime == 2 && !TextHelper.IsEmptyOrZero(h[11]))
                    {
                        html.Append("<td style='padding:0px;border-style:none none none none;'>" + FontText(fonts[3], TextHelper.FormatValue(h[11])) + "</td>");
                        html.Append("<td style='padding:0px;border-style:dotted none none none;'>" + FontText(fonts[3], TextHelper.FormatValue(h[13])) + "</td>");
                    }
                }
                else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 6)
                {
                    if (display.DiscountUnit == 2 && !TextHelper.IsEmptyOrZero(h[11]))
                    {
                        html.Append("<td style='padding:0px;border-style:dotted none none none;'>" + FontText(fonts[3], TextHelper.FormatValue(h[13])) + "</td>");
                    }
                }
                else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 7)
                {
                    if (display.ShopPrice == 2 && !TextHelper.IsEmptyOrZero(h[11]))
                    {
                        html.Append("<td style='padding:0px;border-style:dotted none none none;'>" + FontText(fonts[3], TextHelper.FormatValue(h[13])) + "</td>");
                    }
                }

                // `h[14]` is written under the tax column when that column is visible.
                if (display.FactorServiceFi == 2 && !TextHelper.IsEmptyOrZero(h[14]))
                {
                    html.Append("<td style='padding:0px;border-style:none none none none;'>" + FontText(fonts[3], TextHelper.FormatValue(h[14])) + "</td>");
                }

                // The last summary cell always carries the formatted `h[3]` when the summary row
                // is printed.
                html.Append("<td style='padding:0px;border-style:none none none none;'>" + FontText(fonts[3], TextHelper.FormatValue(h[3])) + "</td>");
                html.Append("</tr>");
            }
            // `h[4]` and `h[5]` each get a full line spanning four columns when not empty or zero.
            // Their labels go through `FormatValue` rather than `HtmlEncode`.
            if (!TextHelper.IsEmptyOrZero(h[4]))
            {
                html.Append("<tr>");
                html.Append("<td colspan=4 style='padding:0px;'>" + FontText(fonts[3], TextHelper.FormatValue(g[4])) + TextHelper.FormatValue(h[4]) + "</td>");
                html.Append("</tr>");
            }
            if (!TextHelper.IsEmptyOrZero(h[5]))
            {
                html.Append("<tr>");
                html.Append("<td colspan=4 style='padding:0px;'>" + FontText(fonts[3], TextHelper.FormatValue(g[5])) + TextHelper.FormatValue(h[5]) + "</td>");
                html.Append("</tr>");
            }
            // The `g[6]`/`h[6]` line is printed on every call, spanning three columns, with both
            // label and value in the label font.
            html.Append("<tr>");
            html.Append("<td colspan=3 style='padding:0px;'>" + FontText(fonts[3], TextHelper.HtmlEncode(g[6])) + FontText(fonts[3], TextHelper.HtmlEncode(h[6])) + "</td>");
            html.Append("</tr>");

            // The `g[7]`/`h[7]` line appears only when `FactorAmountLetter` equals 2.
            if (display.FactorAmountLetter == 2)
            {
                html.Append("<tr>");
                html.Append("<td colspan=4 style='padding:0px;'>" + FontText(fonts[3], TextHelper.HtmlEncode(g[7])) + TextHelper.HtmlEncode(h[7]) + "</td>");
                html.Append("</tr>");
            }
            // The `g[12]`/`h[12]` line needs `ShowYourProfit` equal to 2 and a non-empty `h[12]`.
            // Because `&&` short-circuits, `h[12]` is read only when the setting is 2.
            if (display.ShowYourProfit == 2 && !TextHelper.IsEmptyOrZero(h[12]))
            {
                html.Append("<tr>");
                html.Append("<td colspan=4 style='padding:0px;'>" + FontText(fonts[3], TextHelper.FormatValue(g[12])) + FontText(fonts[3], TextHelper.HtmlEncode(h[12])) + "</td>");
                html.Append("</tr>");
            }

            // `i` is appended as given, with no encoding, between the profit line and the debtor
            // lines inside the table.
            html.Append(i);

            // Debtor lines read g[16] and h[16], and, when both debtor switches are on, g[17] and
            // h[17], which are read only when g has more than 17 entries.
            if (g.Count > 16)
            {
                if (display.FactorDebtor == 2)
                {
                    html.Append("<tr>");
                    html.Append("<td colspan=4 style='padding:0px;'>" + FontText(fonts[3], TextHelper.HtmlEncode(g[16])) + FontText(fonts[3], TextHelper.HtmlEncode(h[16])) + "</td>");
                    html.Append("</tr>");
                }
                if (display.FactorDebtor == 2 && display.FactorDebtorLetter == 2 && g.Count > 17)
                {
                    html.Append("<tr>");
                    html.Append("<td colspan=4 style='padding:0px;'>" + FontText(fonts[3], TextHelper.HtmlEncode(g[17])) + "<small>" + TextHelper.HtmlEncode(h[17]) + "</small></td>");
                    html.Append("</tr>");
                }
                else if (display.FactorDebtor != 2 && display.FactorDebtorLetter == 2)
                {
                    // When `FactorDebtor` is not 2 but `FactorDebtorLetter` is 2, the index-16
                    // pair is printed with its value in small text instead of the index-17 pair.
                    html.Append("<tr>");
                    html.Append("<td colspan=4 style='padding:0px;'>" + FontText(fonts[3], TextHelper.HtmlEncode(g[16])) + "<small>" + TextHelper.HtmlEncode(h[16]) + "</small></td>");
                    html.Append("</tr>");
                }
            }

            // The remarks line is skipped when h[8] is exactly empty. Line breaks in the text are
            // turned into "<br>" after encoding.
            if (display.FactorDesc == 2 && h[8] != "")
            {
                html.Append("<tr>");
                html.Append("<td colspan=4 style='padding:0px;'>" + FontText(fonts[3], TextHelper.HtmlEncode(g[8])) + TextHelper.HtmlEncode(h[8]).Replace(Environment.NewLine, "<br>") + "</td>");
                html.Append("</tr>");
            }
            // `SignDescList[1]` is the second entry, so the list needs at least two items. The
            // description is printed without a font wrapper, and each line break becomes "-<br>".
            if (display.SignDescList[1].DescEnable && display.SignDescList[1].Desc != "")
            {
                html.Append("<tr>");
                html.Append("<td colspan=4 style='padding:0px;'>" + TextHelper.HtmlEncode(display.SignDescList[1].Desc).Replace(Environment.NewLine, "-<br>") + "</td>");
                html.Append("</tr>");
            }

            // `h[15]` is read only when `TpUID` equals 2. The line is skipped when `h[15]` is
            // exactly empty.
            if (display.TpUID == 2 && h[15] != "")
            {
                html.Append("<tr>");
                html.Append("<td colspan=4 style='padding:0px;'>" + FontText(fonts[3], TextHelper.HtmlEncode(g[15])) + TextHelper.HtmlEncode(h[15]) + "</td>");
                html.Append("</tr>");
            }

            if (display.SignDescList[1].SignEnable)
            {

                // Without a digital signature the blank is "——". With one, it becomes "(" + 40% of
                // width + ")", then the signature image, then "<br>". A 274px width gives
                // "(109.6)", formatted with the current culture's decimal separator.
                string signSpace = "——";
                if (display.SignDescList[1].SignDigitalEnable)
                {
                    signSpace = "(" + (width * 0.4).ToString() + ")";
                    signSpace += SignatureSettings.SignatureImage;
                    signSpace += "<br>";
                }
                // Whether raw `c` contains "签名" picks between two layouts for the same `SignCount`
                // values. `SignCount` values outside 1 to 4 write no signature rows.
                if (c.Contains("签名"))
                {
                    if (display.SignDescList[1].SignCount == 1)
                    {
                        html.Append("<tr>");
                        // With one signature label, this layout puts dashes on both sides of
                        // `signSpace`.
                        html.Append("<td colspan=4 style='padding:0px;'>" + FontText(fonts[3], display.SignDescList[1].Sign1) + "-" + signSpace + "-" + "</td>");
                        html.Append("</tr>");
                    }
                    else if (display.SignDescList[1].SignCount == 2)
                    {
                        html.Append("<tr>");
                        // With two labels, `signSpace` sits between `Sign1` and `Sign2`. Counts 3
                        // and 4 repeat this line and add `Sign3`, then `Sign4`, on rows of their
                        // own.
                        html.Append("<td colspan=4 style='padding:0px;'>" + FontText(fonts[3], display.SignDescList[1].Sign1) + signSpace + FontText(fonts[3], display.SignDescList[1].Sign2) + "</td>");
                        html.Append("</tr>");
                    }
                    else if (display.SignDescList[1].SignCount == 3)
                    {
                        html.Append("<tr>");
                        html.Append("<td colspan=4 style='padding:0px;'>" + FontText(fonts[3], display.SignDescList[1].Sign1) + signSpace + FontText(fonts[3], display.SignDescList[1].Sign2) + "</td>");
                        html.Append("</tr>");
                        html.Append("<tr>");
                        html.Append("<td colspan=4 style='padding:0px;'>" + FontText(fonts[3], display.SignDescList[1].Sign3) + "</td>");
                        html.Append("</tr>");
                    }
                    else if (display.SignDescList[1].SignCount == 4)
                    {
                        html.Append("<tr>");
                        html.Append("<td colspan=4 style='padding:0px;'>" + FontText(fonts[3], display.SignDescList[1].Sign1) + signSpace + FontText(fonts[3], display.SignDescList[1].Sign2) + "</td>");
                        html.Append("</tr>");
                        html.Append("<tr>");
                        html.Append("<td colspan=4 style='padding:0px;'>" + FontText(fonts[3], display.SignDescList[1].Sign3) + "</td>");
                        html.Append("</tr>");
                        html.Append("<tr>");
                        html.Append("<td colspan=4 style='padding:0px;'>" + FontText(fonts[3], display.SignDescList[1].Sign4) + "</td>");
                        html.Append("</tr>");
                    }
                }
                else
                {
                    if (display.SignDescList[1].SignCount == 1)
                    {
                        html.Append("<tr>");
                        // The other layout wraps `signSpace` in parentheses after a single label.
                        html.Append("<td colspan=4 style='padding:0px;'>" + FontText(fonts[3], display.SignDescList[1].Sign1) + "(" + signSpace + ")" + "</td>");
                        html.Append("</tr>");
                    }
                    else if (display.SignDescList[1].SignCount == 2)
                    {
                        html.Append("<tr>");
                        // Here both labels come first and `signSpace` follows them, without
                        // parentheses for count 2 or 4 but with them for count 3.
                        html.Append("<td colspan=4 style='padding:0px;'>" + FontText(fonts[3], display.SignDescList[1].Sign1) + FontText(fonts[3], display.SignDescList[1].Sign2) + signSpace + "</td>");
                        html.Append("</tr>");
                    }
                    else if (display.SignDescList[1].SignCount == 3)
                    {
                        html.Append("<tr>");
                        html.Append("<td colspan=4 style='padding:0px;'>" + FontText(fonts[3], display.SignDescList[1].Sign1) + FontText(fonts[3], display.SignDescList[1].Sign2) + "(" + signSpace + ")" + "</td>");
                        html.Append("</tr>");
                        html.Append("<tr>");
                        html.Append("<td colspan=4 style='padding:0px;'>" + FontText(fonts[3], display.SignDescList[1].Sign3) + "</td>");
                        html.Append("</tr>");
                    }
                    else if (display.SignDescList[1].SignCount == 4)
                    {
                        html.Append("<tr>");
                        html.Append("<td colspan=4 style='padding:0px;'>" + FontText(fonts[3], display.SignDescList[1].Sign1) + FontText(fonts[3], display.SignDescList[1].Sign2) + signSpace + "</td>");
                        html.Append("</tr>");
                        html.Append("<tr>");
                        html.Append("<td colspan=4 style='padding:0px;'>" + FontText(fonts[3], display.SignDescList[1].Sign3) + "</td>");
                        html.Append("</tr>");
                        html.Append("<tr>");
                        html.Append("<td colspan=4 style='padding:0px;'>" + FontText(fonts[3], display.SignDescList[1].Sign4) + "</td>");
                        html.Append("</tr>");
                    }
                }

            }
            // Everything after the table sits directly in the outer div.
            html.Append("</table>");
            // The phone and address block appears when either setting equals 3. The phone is
            // followed by a non-breaking space and the address by a line break, then one more
            // `<br>` closes the block.
            if (display.Tel == 3 || display.Address == 3)
            {
                html.Append("<div align=center>");
                string str = "";
                if (display.Tel == 3)
                {
                    str += FontText(fonts[1], TextHelper.HtmlEncode(display.TelText)) + "&nbsp;";
                }
                if (display.Address == 3)
                {
                    str += FontText(fonts[2], display.AddressText) + "<br>";
                }
                html.Append(str + "<br>");
                html.Append("</div>");
            }
            // When `PrintDate` equals 2, the time (`HH:mm:ss`) then the date from `FormatDate` are
            // printed after `tail`. `PrintDateColor` 1 selects the other font colour.
            if (display.PrintDate == 2)
            {
                string fontColor = "000000";
                if (display.PrintDateColor == 1)
                {
                    fontColor = "111111";
                }
                html.Append("<font color='" + fontColor + "'>" + tail + TextHelper.HtmlEncode(DateTime.Now.ToString("HH:mm:ss")) + " " + TextHelper.HtmlEncode(TextHelper.FormatDate(DateTime.Today)) + "</font>");
                html.Append("<br>");
            }
            // `tail` is written once more, then the outer div opened at the start is closed.
            html.Append(tail + "</div>");

            html.Append("<br>");
            // The stamp span is offset left by `SignatureSettings.StampLeft` pixels and has no
            // content of its own.
            html.Append("<div align=left><span style='position:relative;text-align:left;left:" + SignatureSettings.StampLeft + "px;'>");
            html.Append("</span>");
            html.Append("<span></span>");
            html.Append("</div>");
            // The caller receives the whole document as one string. Nothing is cached, so every
            // call rebuilds it from the current settings.
            return html.ToString();
        }
    }
}
