/*
 * Builds one printable document as a single string by joining text fragments from StringTable with
 * values from the caller's lists. Get_H supplies the fonts and the print number used by everything
 * that follows. The method runs through these parts in order: the header and title, the number and
 * date block, a heading row driven by fields, one row per entry of datas, an optional totals line,
 * labelled summary values, the note and signature block, an optional phone and address block, and
 * PrintFooter. Nearly every visibility choice reads the display settings, where a flag equal to 2
 * shows a part. FactorA4 or FactorA5, chosen by isA4, selects which extra pair of columns can
 * appear when set to 2, 3 or 4. The heading loop and the row loop test the same titles under the
 * same conditions, so the two must change together or cells will drift away from their headings.
 */
using ValdaLor.Code;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;

namespace ValdaLor.Controls
{
    internal partial class EasyPrint_Template : EasyPrint_Base
    {
        /// <summary>
        /// fields and each row of datas are parallel, so fields[k] names the column of
        /// datas[row][k]. fieldNames and descs are parallel by slot. Slots 0 and 1 hold the number
        /// and date blocks, 2 is always written, and 3 is the totals amount. Slots 4 and 5 are
        /// optional rows, 6 is always written, 7 is the amount letter, 8 is the description and 9
        /// is the duration. Slot 10 is the start time, 11 and 13 belong to the mode pair, 12 is
        /// profit, 14 is the service fee, 15 belongs to TpUID, and 16 and 17 are debtor slots.
        /// </summary>
        public static string RemoteMultipleA45(string title, List<string> fields, List<string[]> datas, bool isA4,
            List<string> fieldNames, List<string> descs, string totalAmountText)
        {
            // dip holds the display settings read from Utils.DisplayData. The FactorA4 and
            // FactorA5 checks below read Utils.DisplayData directly instead of going through dip.
            DisplayInfo dip = Utils.DisplayData;
            string printNum = "";
            Font[] fonts = new Font[5];
            StringBuilder sb = new StringBuilder();
            // Get_H must run first. It appends the opening fragment and, through its out
            // parameters, supplies printNum for PrintFooter and the fonts used below: fonts[3] for
            // labels and headings, fonts[4] for data cells, fonts[1] for the phone and fonts[2]
            // for the address.
            sb.Append(Get_H(isA4, out fonts, out printNum));

            // Get_C receives the data-cell font fonts[4]. The fragments from here to the title are
            // appended unconditionally and in a fixed order.
            sb.Append(StringTable.Get(-412483290 ^ -412439330) + Get_C(fonts[4]) + StringTable.Get(unchecked(-1517629072 + 1587326279) ^ 69718241));
            sb.Append(StringTable.Get(unchecked(-1377605543 + -1450149701) ^ 1467055316));
            sb.Append(StringTable.Get(~-2013173701 ^ 2013149542));
            // The title goes through StringHelper.PrintText and is set bold in the heading font.
            // The same title is checked again near the end to pick the signature layout.
            sb.Append(StringTable.Get(unchecked(747287780 + 1968798332) ^ -1578716494) + loadBoldParse(fonts[3], StringHelper.PrintText(title)) + StringTable.Get(-1411070441 ^ -1411093663));
            sb.Append(StringTable.Get(-1875180391 ^ -1875138013));
            sb.Append(StringTable.Get(-626495939 ^ -626474849));
            // col1 is written with the number block and col2 with the date block. When both blocks
            // are shown they carry 5 and 6, which sum to 11. When only one block is shown, the
            // other block's hidden flag raises the shown block's value to 11. Example:
            // FactorNumber 2 and FactorDate 3 give col1 = 11, and only the number block is
            // written, carrying 11.
            int col1 = 5; int col2 = 6;
            if (dip.FactorNumber != 2)
            {
                col2 = 11;
            }
            if (dip.FactorDate != 2)
            {
                col1 = 11;
            }
            // The number block uses slot 0. The label is bold in fonts[3] and the description
            // after it is plain.
            if (dip.FactorNumber == 2)
            {
                sb.Append(StringTable.Get(-169632058 ^ -169803576) + col1 + StringTable.Get(unchecked(37272560 + 636417719) ^ 673524875)
                    + loadBoldParse(fonts[3], StringHelper.PrintText(fieldNames[0])) + StringHelper.PrintText(descs[0]) + StringTable.Get(-1997341001 ^ -1997384767));
            }
            // The date block uses slot 1 and carries col2.
            if (dip.FactorDate == 2)
            {
                sb.Append(StringTable.Get(-1058311611 ^ -1058411445) + col2 + StringTable.Get(unchecked(606131670 - 149346909) ^ 456877397)
                    + loadBoldParse(fonts[3], StringHelper.PrintText(fieldNames[1])) + StringHelper.PrintText(descs[1]) + StringTable.Get(-1024794260 ^ -1024832486));
            }
            sb.Append(StringTable.Get(-739454445 ^ -739476311));
            sb.Append(StringTable.Get(-1155296156 >> 2 ^ -288863301));
            // Slot 2 is written whatever the display flags are.
            sb.Append(StringTable.Get(1892821475 << 2 ^ -1018545674) + loadBoldParse(fonts[3], StringHelper.PrintText(fieldNames[2])) + StringHelper.PrintText(descs[2]) + StringTable.Get(2036036656 ^ 2036062534));
            sb.Append(StringTable.Get(792467349 ^ 792508719));

            // column starts at 1. It grows by one for each optional column that will not be
            // emitted, and by two when the active mode pair is suppressed. The result is written
            // with the four name-like titles in the heading row and in every data row. Example:
            // FactorProductCode, FactorUnit and FactorServiceFi are not 2, every other flag is 2,
            // descs[11] is non-empty and mode 2 has FactorEndTime 2. Then column = 1 + 1 + 1 + 1 =
            // 4.
            int column = 1;
            if (dip.FactorRow != 2) { column++; }
            if (dip.FactorProductCode != 2) { column++; }
            if (dip.FactorCount != 2) { column++; }
            if (dip.FactorUnit != 2) { column++; }
            if (dip.FactorAmountFi != 2) { column++; }
            // && binds tighter than ||. The start-time column therefore counts as hidden when its
            // flag is off, or when both descs[11] and descs[14] are empty. This is the exact
            // negation of the show test used for its heading and cells.
            if (dip.FactorStartTime != 2 || StringHelper.IsEmpty(descs[11]) && StringHelper.IsEmpty(descs[14])) { column++; }
            // The service-fee column counts as hidden when its flag is off or descs[14] is empty,
            // matching the tax heading test.
            if (dip.FactorServiceFi != 2 || StringHelper.IsEmpty(descs[14])) { column++; }
            // The FactorA4 or FactorA5 value picks the pair: 2 gives the end-time pair, 3 the
            // discount-unit pair and 4 the shop-price pair. Each pair also needs descs[11] to be
            // non-empty. Any other value adds nothing here, and the pair branches below then
            // append nothing either.
            if ((isA4 && Utils.DisplayData.FactorA4 == 2) || (!isA4 && Utils.DisplayData.FactorA5 == 2))
            {
                if (dip.FactorEndTime != 2 || StringHelper.IsEmpty(descs[11])) { column += 2; }
            }
            else if ((isA4 && Utils.DisplayData.FactorA4 == 3) || (!isA4 && Utils.DisplayData.FactorA5 == 3))
            {
                if (dip.DiscountUnit != 2 || StringHelper.IsEmpty(descs[11])) { column += 2; }
            }
            else if ((isA4 && Utils.DisplayData.FactorA4 == 4) || (!isA4 && Utils.DisplayData.FactorA5 == 4))
            {
                if (dip.ShopPrice != 2 || StringHelper.IsEmpty(descs[11])) { column += 2; }
            }
            sb.Append(StringTable.Get(589613812 ^ 589587542));

            // Each title in fields is matched against the known titles in order. A title that
            // matches no branch, or whose column is hidden, adds nothing, so the heading row holds
            // only visible columns, in the order of fields.
            foreach (string tilte in fields)
            {
                // "序号" (serial number) is compared as a literal and follows FactorRow.
                if (tilte == "序号")
                {
                    if (dip.FactorRow == 2)
                    {
                        sb.Append(StringTable.Get(2084580326 ^ 2084746496) + loadBoldParse(fonts[3], StringHelper.PrintText(tilte)) + StringTable.Get(2036036656 ^ 2036062534));
                    }
                }
                else if (tilte == "商品编码")
                {
                    // "商品编码" (product code) follows FactorProductCode.
                    if (dip.FactorProductCode == 2)
                    {
                        sb.Append(StringTable.Get(unchecked(71581093 + 336637456) ^ 408319127) + loadBoldParse(fonts[3], StringHelper.PrintText(tilte)) + StringTable.Get(unchecked(-950109222 + -1430321546) ^ 1914515238));
                    }
                }
                else if (tilte == StringTable.Get(-2114272913 >> 1 ^ -1057138433) || tilte == StringTable.Get(-530486535 ^ -530319961)
                    || tilte == StringTable.Get(unchecked(-209592927 - 398702956) ^ -608181475) || tilte == StringTable.Get(398983036 ^ 398967808))
                {
                    // The four titles matched here are never suppressed. They carry the column
                    // count computed above, whichever other columns are hidden.
                    sb.Append(StringTable.Get(1325540525 >> 3 ^ 165862043) + column + StringTable.Get(unchecked(-1377605543 + -1450149701) ^ 1467063400)
                        + loadBoldParse(fonts[3], StringHelper.PrintText(tilte)) + StringTable.Get(unchecked(1245531393 - -858906529) ^ 2104459732));
                }
                else if (tilte == StringTable.Get(398983036 ^ 398968826) || tilte == StringTable.Get(unchecked(-1517629072 + 1587326279) ^ 69682453))
                {
                    // Either of two titles counts as the quantity column and is shown only when
                    // FactorCount is 2.
                    if (dip.FactorCount == 2)
                    {
                        sb.Append(StringTable.Get(-723235532 ^ -723070692) + loadBoldParse(fonts[3], StringHelper.PrintText(tilte)) + StringTable.Get(-169632058 ^ -169659472));
                    }
                }
                else if (tilte == StringTable.Get(-(-1418854558) ^ 1418868746))
                {
                    // This title follows FactorUnit alone and ignores descs.
                    if (dip.FactorUnit == 2)
                    {
                        sb.Append(StringTable.Get(-1427746452 >> 1 ^ -713968482) + loadBoldParse(fonts[3], StringHelper.PrintText(tilte)) + StringTable.Get(unchecked(-837651287 - 802002767) ^ -1639682004));
                    }
                }
                else if (tilte == "单价")
                {
                    // "单价" (unit price) follows FactorAmountFi.
                    if (dip.FactorAmountFi == 2)
                    {
                        sb.Append(StringTable.Get(~-1046317315 ^ 1046418730) + loadBoldParse(fonts[3], StringHelper.PrintText(tilte)) + StringTable.Get(925067954 ^ 925091780));
                    }
                }
                else if (tilte == "开始日期")
                {
                    // "开始日期" (start date) is shown under the condition whose negation was counted
                    // into column.
                    if (dip.FactorStartTime == 2 && (!StringHelper.IsEmpty(descs[11]) || !StringHelper.IsEmpty(descs[14])))
                    {
                        sb.Append(StringTable.Get(-31300725 ^ -31391837) + loadBoldParse(fonts[3], StringHelper.PrintText(tilte)) + StringTable.Get(638049983 ^ 638022601));
                    }
                }
                else
                {
                    // The next three checks handle titles that belong to a single mode. A match in
                    // the active mode appends the heading when it is visible, then continues to
                    // the next title. A match in another mode falls through to the later checks.
                    if (tilte == StringTable.Get(-607685029 ^ -1428575740 ^ 1897850019) || tilte == StringTable.Get(-993527924 ^ -993539022))
                    {
                        if ((isA4 && Utils.DisplayData.FactorA4 == 2) || (!isA4 && Utils.DisplayData.FactorA5 == 2))
                        {
                            // When the column is hidden in its own mode, continue skips every
                            // later branch. This stops the title from being tested as the shared
                            // pair title or the tax title.
                            if (dip.FactorEndTime != 2 || StringHelper.IsEmpty(descs[11])) { continue; }
                            sb.Append(StringTable.Get(624856607 << 3 ^ 704048336) + loadBoldParse(fonts[3], StringHelper.PrintText(tilte)) + StringTable.Get(-1434160203 ^ -1434132797));
                            continue;
                        }
                    }
                    // This title belongs to mode 3 and follows DiscountUnit together with
                    // descs[11].
                    if (tilte == StringTable.Get(398983036 ^ 398968778))
                    {
                        if ((isA4 && Utils.DisplayData.FactorA4 == 3) || (!isA4 && Utils.DisplayData.FactorA5 == 3))
                        {
                            if (dip.DiscountUnit != 2 || StringHelper.IsEmpty(descs[11])) { continue; }
                            sb.Append(StringTable.Get(922532578 ^ 922625738) + loadBoldParse(fonts[3], StringHelper.PrintText(tilte)) + StringTable.Get(-468178020 << 6 ^ 101337718));
                            continue;
                        }
                    }
                    // This title belongs to mode 4 and follows ShopPrice together with descs[11].
                    if (tilte == StringTable.Get(1913624744 >> 3 ^ 239193051))
                    {
                        if ((isA4 && Utils.DisplayData.FactorA4 == 4) || (!isA4 && Utils.DisplayData.FactorA5 == 4))
                        {
                            if (dip.ShopPrice != 2 || StringHelper.IsEmpty(descs[11])) { continue; }
                            sb.Append(StringTable.Get(-183600308 ^ -183703708) + loadBoldParse(fonts[3], StringHelper.PrintText(tilte)) + StringTable.Get(~-2013173701 ^ 2013149874));
                            continue;
                        }
                    }
                    // This title is the second column of every pair, so it is checked against all
                    // three modes. Its visibility uses the same flag and descs[11] test as the
                    // first column of the active pair.
                    if (tilte == StringTable.Get(1424633563 ^ 1424627665))
                    {
                        if ((isA4 && Utils.DisplayData.FactorA4 == 2) || (!isA4 && Utils.DisplayData.FactorA5 == 2))
                        {
                            if (dip.FactorEndTime == 2 && !StringHelper.IsEmpty(descs[11]))
                            {
                                sb.Append(StringTable.Get(-1449818423 ^ -1449714975) + loadBoldParse(fonts[3], StringHelper.PrintText(tilte)) + StringTable.Get(-267870951 ^ -267898769));
                            }
                        }
                        else if ((isA4 && Utils.DisplayData.FactorA4 == 3) || (!isA4 && Utils.DisplayData.FactorA5 == 3))
                        {
                            if (dip.DiscountUnit == 2 && !StringHelper.IsEmpty(descs[11]))
                            {
                                sb.Append(StringTable.Get(-1298923708 ^ 1034927164 ^ -1891705008) + loadBoldParse(fonts[3], StringHelper.PrintText(tilte)) + StringTable.Get(-2106906013 ^ -2106882283));
                            }
                        }
                        else if (((isA4 && Utils.DisplayData.FactorA4 == 4) || (!isA4 && Utils.DisplayData.FactorA5 == 4)) && (dip.ShopPrice == 2 && !StringHelper.IsEmpty(descs[11])))
                        {
                            sb.Append(StringTable.Get(-607685029 ^ -1428575740 ^ 1897676919) + loadBoldParse(fonts[3], StringHelper.PrintText(tilte)) + StringTable.Get(134044086 ^ 134083776));
                        }
                    }
                    else if (tilte == Utils.DisplayData.TaxText)
                    {
                        // The tax heading is matched against TaxText at run time and follows the
                        // service-fee flag and descs[14].
                        if (dip.FactorServiceFi == 2 && !StringHelper.IsEmpty(descs[14]))
                        {
                            sb.Append(StringTable.Get(unchecked(747287780 + 1968798332) ^ -1578716344) + loadBoldParse(fonts[3], StringHelper.PrintText(tilte)) + StringTable.Get(-(-1784319248) ^ 1784291430));
                        }
                    }
                    else if (tilte == "金额(" + Controls.CurrencyLabel.Currency + ")")
                    {
                        // The amount heading is matched by building "金额(" plus
                        // CurrencyLabel.Currency plus ")". fields must contain that exact text
                        // with the same currency, or no amount heading is written.
                        sb.Append(StringTable.Get(unchecked(-1804261329 - -94669506) ^ -1709494567) + loadBoldParse(fonts[3], StringHelper.PrintText(tilte)) + StringTable.Get(unchecked(1219332125 - -2030293457) ^ -1045302120));
                    }
                }
            }
            // These fragments close the heading row and come before the data rows.
            sb.Append(StringTable.Get(unchecked(-1377605543 + -1450149701) ^ 1467174830));
            sb.Append(StringTable.Get(1424633563 ^ 1424535899));

            // Each entry of datas produces one output row. When datas is empty the loop never runs
            // and datas[0] is never read.
            for (int row = 0; row < datas.Count; row++)
            {
                sb.Append(StringTable.Get(-267870951 ^ -267897925));
                // The inner bound is the length of the first row, so every row and fields must
                // have at least that many entries. Cells are written with fonts[4] and pass the
                // same title tests as the heading loop, which keeps each cell under its heading.
                for (int k = 0; k < datas[0].Length; k++)
                {
                    if (fields[k] == "序号")
                    {
                        if (dip.FactorRow == 2)
                        {
                            sb.Append(StringTable.Get(87703860 ^ 87613088) + loadBoldParse(fonts[4], StringHelper.PrintText(datas[row][k])) + StringTable.Get(unchecked(-620133225 + -178137946) ^ -798231477));
                        }
                    }
                    else if (fields[k] == "商品编码")
                    {
                        if (dip.FactorProductCode == 2)
                        {
                            sb.Append(StringTable.Get(-387193080 ^ -387352420) + loadBoldParse(fonts[4], StringHelper.PrintText(datas[row][k])) + StringTable.Get(1903225014 ^ 1903183296));
                        }
                    }
                    else if (fields[k] == StringTable.Get(unchecked(-1335598123 - 806451011) ^ -2142055206) || fields[k] == StringTable.Get(unchecked(1219332125 - -2030293457) ^ -1045182800)
                        || fields[k] == StringTable.Get(unchecked(1245531393 - -858906529) ^ 2104421258) || fields[k] == StringTable.Get(-764111676 ^ -764104776))
                    {
                        // The four name-like cells carry the same column count as their heading.
                        sb.Append(StringTable.Get(1913624744 >> 3 ^ 239299867) + column + StringTable.Get(~-1943681907 ^ 1943705314)
                            + loadBoldParse(fonts[4], StringHelper.PrintText(datas[row][k])) + StringTable.Get(-169632058 ^ -169659472));
                    }
                    else if (fields[k] == StringTable.Get(-267870951 ^ -267868769) || fields[k] == StringTable.Get(unchecked(37272560 + 636417719) ^ 673679621))
                    {
                        // The quantity cell, like its heading, depends only on FactorCount.
                        if (dip.FactorCount == 2)
                        {
                            sb.Append(StringTable.Get(821390274 ^ 821556310) + loadBoldParse(fonts[4], StringHelper.PrintText(datas[row][k])) + StringTable.Get(~-1046317315 ^ 1046291572));
                        }
                    }
                    else if (fields[k] == StringTable.Get(-1284161274 ^ -57267601 ^ 1340298237))
                    {
                        if (dip.FactorUnit == 2)
                        {
                            sb.Append(StringTable.Get(1728507783 ^ 1728344083) + loadBoldParse(fonts[4], StringHelper.PrintText(datas[row][k])) + StringTable.Get(1971775148 ^ 1971735514));
                        }
                    }
                    else if (fields[k] == "单价")
                    {
                        if (dip.FactorAmountFi == 2)
                        {
                            sb.Append(StringTable.Get(-832449603 << 4 ^ -434133948) + loadBoldParse(fonts[4], StringHelper.PrintText(datas[row][k])) + StringTable.Get(-652837429 >> 4 ^ -40777046));
                        }
                    }
                    else if (fields[k] == "开始日期")
                    {
                        // The start-date cell uses the same test as its heading, so the two either
                        // both appear or both vanish.
                        if (dip.FactorStartTime == 2 && (!StringHelper.IsEmpty(descs[11]) || !StringHelper.IsEmpty(descs[14])))
                        {
                            sb.Append(StringTable.Get(-736303597 ^ -736200313) + loadBoldParse(fonts[4], StringHelper.PrintText(datas[row][k])) + StringTable.Get(-(-1418854558) ^ 1418898920));
                        }
                    }
                    else
                    {
                        // The mode-specific cell branches mirror the heading branches, including
                        // the continue after a match in the active mode.
                        if (fields[k] == StringTable.Get(-131739161 ^ 1088828358 ^ -1195124003) || fields[k] == StringTable.Get(-2056194058 << 6 ^ 1547552318))
                        {
                            if ((isA4 && Utils.DisplayData.FactorA4 == 2) || (!isA4 && Utils.DisplayData.FactorA5 == 2))
                            {
                                if (dip.FactorEndTime != 2 || StringHelper.IsEmpty(descs[11])) { continue; }
                                sb.Append(StringTable.Get(2136201073 ^ 2136033509) + loadBoldParse(fonts[4], StringHelper.PrintText(datas[row][k])) + StringTable.Get(389814765 ^ 389854363));
                                continue;
                            }
                        }
                        if (fields[k] == StringTable.Get(800672461 ^ 800682619))
                        {
                            if ((isA4 && Utils.DisplayData.FactorA4 == 3) || (!isA4 && Utils.DisplayData.FactorA5 == 3))
                            {
                                if (dip.DiscountUnit != 2 || StringHelper.IsEmpty(descs[11])) { continue; }
                                sb.Append(StringTable.Get(unchecked(252820772 - -1247354900) ^ 1500005036) + loadBoldParse(fonts[4], StringHelper.PrintText(datas[row][k])) + StringTable.Get(-2106906013 ^ -2106882283));
                                continue;
                            }
                        }
                        if (fields[k] == StringTable.Get(-1238528071 ^ -1238517897))
                        {
                            if ((isA4 && Utils.DisplayData.FactorA4 == 4) || (!isA4 && Utils.DisplayData.FactorA5 == 4))
                            {
                                if (dip.ShopPrice != 2 || StringHelper.IsEmpty(descs[11])) { continue; }
                                sb.Append(StringTable.Get(-579709162 >> 2 ^ -144831919) + loadBoldParse(fonts[4], StringHelper.PrintText(datas[row][k])) + StringTable.Get(301366700 ^ 301387994));
                                continue;
                            }
                        }
                        // This is the shared second column of the pair, tested against each mode
                        // exactly as in the heading loop.
                        if (fields[k] == StringTable.Get(-2114272913 >> 1 ^ -1057138243))
                        {
                            if ((isA4 && Utils.DisplayData.FactorA4 == 2) || (!isA4 && Utils.DisplayData.FactorA5 == 2))
                            {
                                if (dip.FactorEndTime == 2 && !StringHelper.IsEmpty(descs[11]))
                                {
                                    sb.Append(StringTable.Get(-739454445 ^ -739357305) + loadBoldParse(fonts[4], StringHelper.PrintText(datas[row][k])) + StringTable.Get(-670686362 ^ -670659056));
                                }
                            }
                            else if ((isA4 && Utils.DisplayData.FactorA4 == 3) || (!isA4 && Utils.DisplayData.FactorA5 == 3))
                            {
                                if (dip.DiscountUnit == 2 && !StringHelper.IsEmpty(descs[11]))
                                {
                                    sb.Append(StringTable.Get(unchecked(-1804261329 - -94669506) ^ -1709494939) + loadBoldParse(fonts[4], StringHelper.PrintText(datas[row][k])) + StringTable.Get(-(-1784319248) ^ 1784291430));
                                }
                            }
                            else if (((isA4 && Utils.DisplayData.FactorA4 == 4) || (!isA4 && Utils.DisplayData.FactorA5 == 4)) && (dip.ShopPrice == 2 && !StringHelper.IsEmpty(descs[11])))
                            {
                                sb.Append(StringTable.Get(87703860 ^ 87613088) + loadBoldParse(fonts[4], StringHelper.PrintText(datas[row][k])) + StringTable.Get(-1408466023 ^ -1408487697));
                            }
                        }
                        else if (fields[k] == Utils.DisplayData.TaxText)
                        {
                            // The tax cell follows the service-fee flag and descs[14], not any
                            // per-row value.
                            if (dip.FactorServiceFi == 2 && !StringHelper.IsEmpty(descs[14]))
                            {
                                sb.Append(StringTable.Get(-(-969286478) ^ 969194714) + loadBoldParse(fonts[4], StringHelper.PrintText(datas[row][k])) + StringTable.Get(~-556215268 ^ 556238485));
                            }
                        }
                        else if (fields[k] == "金额(" + Controls.CurrencyLabel.Currency + ")")
                        {
                            // The amount cell is matched by the same built currency text as its
                            // heading.
                            sb.Append(StringTable.Get(1950927088 ^ 1951029092) + loadBoldParse(fonts[4], StringHelper.PrintText(datas[row][k])) + StringTable.Get(1831332090 ^ 1831290252));
                        }
                    }
                }
                // The row-closing fragment is appended even when every cell in the row was
                // suppressed.
                sb.Append(StringTable.Get(-149429326 << 2 ^ -597745550));
            }

            // printLine decides whether the totals line is written. It becomes true when any of
            // these has content: descs[4], descs[5], a visible duration with descs[9], a visible
            // service fee with descs[14], or the active pair with descs[11].
            bool printLine = false;
            if (!StringHelper.IsEmpty(descs[4])) printLine = true;
            if (!StringHelper.IsEmpty(descs[5])) printLine = true;
            if (dip.FactorCount == 2 && dip.FactorDuration == 2 && !StringHelper.IsEmpty(descs[9])) printLine = true;
            if (dip.FactorServiceFi == 2 && !StringHelper.IsEmpty(descs[14])) printLine = true;
            if ((isA4 && Utils.DisplayData.FactorA4 == 2) || (!isA4 && Utils.DisplayData.FactorA5 == 2))
            {
                if (dip.FactorEndTime == 2 && !StringHelper.IsEmpty(descs[11])) printLine = true;
            }
            else if ((isA4 && Utils.DisplayData.FactorA4 == 3) || (!isA4 && Utils.DisplayData.FactorA5 == 3))
            {
                if (dip.DiscountUnit == 2 && !StringHelper.IsEmpty(descs[11])) printLine = true;
            }
            else if ((isA4 && Utils.DisplayData.FactorA4 == 4) || (!isA4 && Utils.DisplayData.FactorA5 == 4))
            {
                if (dip.ShopPrice == 2 && !StringHelper.IsEmpty(descs[11])) printLine = true;
            }

            if (printLine == true)
            {
                // lineCount is the number written before the totals label and starts at 3. Without
                // a visible duration it adds 3 in mode 2, or 4 in modes 3 and 4. With a visible
                // duration it adds one for each hidden unit or unit-price column, plus, in modes 3
                // and 4, one when the pair's first column is hidden.
                int lineCount = 3;
                if (dip.FactorCount != 2 || dip.FactorDuration != 2 || StringHelper.IsEmpty(descs[9]))
                {
                    if ((isA4 && Utils.DisplayData.FactorA4 == 2) || (!isA4 && Utils.DisplayData.FactorA5 == 2))
                    {
                        lineCount = lineCount + 3;
                    }
                    else if ((isA4 && Utils.DisplayData.FactorA4 == 3) || (!isA4 && Utils.DisplayData.FactorA5 == 3))
                    {
                        lineCount = lineCount + 4;
                    }
                    else if ((isA4 && Utils.DisplayData.FactorA4 == 4) || (!isA4 && Utils.DisplayData.FactorA5 == 4))
                    {
                        lineCount = lineCount + 4;
                    }
                }
                else
                {
                    if (dip.FactorUnit != 2) { lineCount++; }
                    if (dip.FactorAmountFi != 2) { lineCount++; }
                    if ((isA4 && Utils.DisplayData.FactorA4 == 3) || (!isA4 && Utils.DisplayData.FactorA5 == 3))
                    {
                        if (dip.DiscountUnit != 2 || StringHelper.IsEmpty(descs[11])) { lineCount++; }
                    }
                    else if ((isA4 && Utils.DisplayData.FactorA4 == 4) || (!isA4 && Utils.DisplayData.FactorA5 == 4))
                    {
                        if (dip.ShopPrice != 2 || StringHelper.IsEmpty(descs[11])) { lineCount++; }
                    }
                }

                // Every path then adds one for a hidden start time and one for a hidden service
                // fee. It also adds 2 for a hidden pair in mode 2, or 1 for a hidden pair in modes
                // 3 and 4. Example: mode 3, no duration, DiscountUnit 3, start time and service
                // fee hidden gives 3 + 4 + 1 + 1 + 1 = 10.
                if (dip.FactorStartTime != 2 || StringHelper.IsEmpty(descs[11]) && StringHelper.IsEmpty(descs[14])) { lineCount++; }
                if (dip.FactorServiceFi != 2 || StringHelper.IsEmpty(descs[14])) { lineCount++; }
                if ((isA4 && Utils.DisplayData.FactorA4 == 2) || (!isA4 && Utils.DisplayData.FactorA5 == 2))
                {
                    if (dip.FactorEndTime != 2 || StringHelper.IsEmpty(descs[11])) { lineCount = lineCount + 2; }
                }
                else if ((isA4 && Utils.DisplayData.FactorA4 == 3) || (!isA4 && Utils.DisplayData.FactorA5 == 3))
                {
                    if (dip.DiscountUnit != 2 || StringHelper.IsEmpty(descs[11])) { lineCount++; }
                }
                else if ((isA4 && Utils.DisplayData.FactorA4 == 4) || (!isA4 && Utils.DisplayData.FactorA5 == 4))
                {
                    if (dip.ShopPrice != 2 || StringHelper.IsEmpty(descs[11])) { lineCount++; }
                }
                sb.Append(StringTable.Get(unchecked(1849873819 - -1697387370) ^ -747747417));
                // The totals label is fieldNames[3], passed to loadBoldParse directly without
                // PrintText.
                sb.Append(StringTable.Get(-1873149943 ^ -1873240569) + lineCount + StringTable.Get(unchecked(-1804261329 - -94669506) ^ -1709453427)
                    + loadBoldParse(fonts[3], fieldNames[3]) + StringTable.Get(1728507783 ^ 1728463601));
                // With a visible duration, descs[9] is written bold. One extra fragment follows,
                // chosen by how many of the unit, unit-price and active pair columns are visible.
                if (dip.FactorCount == 2 && dip.FactorDuration == 2 && !StringHelper.IsEmpty(descs[9]))
                {
                    sb.Append(StringTable.Get(-1306370068 ^ -1306475580) + loadBoldParse(fonts[3], StringHelper.PrintValue(descs[9])) + StringTable.Get(-607685029 ^ -1428575740 ^ 1897820457));
                    // Mode 2 looks only at unit and unit price. It writes one fragment when both
                    // are visible, another when exactly one is, and nothing when neither is.
                    if ((isA4 && Utils.DisplayData.FactorA4 == 2) || (!isA4 && Utils.DisplayData.FactorA5 == 2))
                    {
                        if (dip.FactorUnit == 2 && dip.FactorAmountFi == 2)
                        {
                            sb.Append(StringTable.Get(-1877128828 ^ -1876961742));
                        }
                        else if (dip.FactorUnit == 2 || dip.FactorAmountFi == 2) { sb.Append(StringTable.Get(-736303597 ^ -736200215)); }
                    }
                    else if ((isA4 && Utils.DisplayData.FactorA4 == 3) || (!isA4 && Utils.DisplayData.FactorA5 == 3))
                    {
                        // Mode 3 picks among three fragments: all three visible, any two visible,
                        // or at least one visible. The last test checks DiscountUnit without
                        // descs[11].
                        if (dip.FactorUnit == 2 && dip.FactorAmountFi == 2 && dip.DiscountUnit == 2 && !StringHelper.IsEmpty(descs[11]))
                        {
                            sb.Append(StringTable.Get(821390274 ^ 821545956));
                        }
                        else if ((dip.FactorUnit == 2 && dip.FactorAmountFi == 2) || (dip.FactorUnit == 2 && dip.DiscountUnit == 2 && !StringHelper.IsEmpty(descs[11]))
                            || (dip.FactorAmountFi == 2 && dip.DiscountUnit == 2 && !StringHelper.IsEmpty(descs[11])))
                        {
                            sb.Append(StringTable.Get(-183600308 ^ -183704326));
                        }
                        else if (dip.FactorUnit == 2 || dip.FactorAmountFi == 2 || dip.DiscountUnit == 2)
                        {
                            sb.Append(StringTable.Get(-1997341001 ^ -1997512371));
                        }
                    }
                    else if ((isA4 && Utils.DisplayData.FactorA4 == 4) || (!isA4 && Utils.DisplayData.FactorA5 == 4))
                    {
                        // Mode 4 follows the same three-way choice as mode 3, with ShopPrice in
                        // place of DiscountUnit.
                        if (dip.FactorUnit == 2 && dip.FactorAmountFi == 2 && dip.ShopPrice == 2 && !StringHelper.IsEmpty(descs[11]))
                        {
                            sb.Append(StringTable.Get(-(-969286478) ^ 969180008));
                        }
                        else if ((dip.FactorUnit == 2 && dip.FactorAmountFi == 2) || (dip.FactorUnit == 2 && dip.ShopPrice == 2 && !StringHelper.IsEmpty(descs[11]))
                            || (dip.FactorAmountFi == 2 && dip.ShopPrice == 2 && !StringHelper.IsEmpty(descs[11])))
                        {
                            sb.Append(StringTable.Get(unchecked(71581093 + 336637456) ^ 408318979));
                        }
                        else if (dip.FactorUnit == 2 || dip.FactorAmountFi == 2 || dip.ShopPrice == 2)
                        {
                            sb.Append(StringTable.Get(-183600308 ^ -183704394));
                        }
                    }
                }
                // The start-time value comes from descs[10]. It appears under the same condition
                // as its column, but descs[10] itself is never checked for emptiness.
                if (dip.FactorStartTime == 2)
                {
                    if (!StringHelper.IsEmpty(descs[11]) || !StringHelper.IsEmpty(descs[14]))
                    {
                        sb.Append(StringTable.Get(-2106906013 ^ -2107001269) + loadBoldParse(fonts[3], StringHelper.PrintValue(descs[10])) + StringTable.Get(589613812 ^ 589588354));
                    }
                }

                // Mode 2 writes both descs[11] and descs[13]. Modes 3 and 4 write only descs[13],
                // yet still require descs[11] to be non-empty.
                if ((isA4 && Utils.DisplayData.FactorA4 == 2) || (!isA4 && Utils.DisplayData.FactorA5 == 2))
                {
                    if (dip.FactorEndTime == 2 && !StringHelper.IsEmpty(descs[11]))
                    {
                        sb.Append(StringTable.Get(1424633563 ^ 1424536307) + loadBoldParse(fonts[3], StringHelper.PrintValue(descs[11])) + StringTable.Get(-2114272913 >> 1 ^ -1057108543));
                        sb.Append(StringTable.Get(~290859981 ^ -290764774) + loadBoldParse(fonts[3], StringHelper.PrintValue(descs[13])) + StringTable.Get(1342114320 << 4 ^ -1045386));
                    }
                }
                else if ((isA4 && Utils.DisplayData.FactorA4 == 3) || (!isA4 && Utils.DisplayData.FactorA5 == 3))
                {
                    if (dip.DiscountUnit == 2 && !StringHelper.IsEmpty(descs[11]))
                    {
                        sb.Append(StringTable.Get(1454333678 << 2 ^ 1522526096) + loadBoldParse(fonts[3], StringHelper.PrintValue(descs[13])) + StringTable.Get(-1875180391 ^ -1875138065));
                    }
                }
                else if ((isA4 && Utils.DisplayData.FactorA4 == 4) || (!isA4 && Utils.DisplayData.FactorA5 == 4))
                {
                    if (dip.ShopPrice == 2 && !StringHelper.IsEmpty(descs[11]))
                    {
                        sb.Append(StringTable.Get(-1877128828 ^ -1876961876) + loadBoldParse(fonts[3], StringHelper.PrintValue(descs[13])) + StringTable.Get(unchecked(-1804261329 - -94669506) ^ -1709629561));
                    }
                }

                // The service-fee value descs[14] is written under the same test as the tax
                // column.
                if (dip.FactorServiceFi == 2 && !StringHelper.IsEmpty(descs[14]))
                {
                    sb.Append(StringTable.Get(-179160584 ^ -179264048) + loadBoldParse(fonts[3], StringHelper.PrintValue(descs[14])) + StringTable.Get(-131739161 ^ 1088828358 ^ -1195159721));
                }
                // descs[3] always ends the totals line, passed through PrintValue and set bold.
                sb.Append(StringTable.Get(1903225014 ^ 1903326366) + loadBoldParse(fonts[3], StringHelper.PrintValue(descs[3])) + StringTable.Get(-523651032 ^ -523692706));
                sb.Append(StringTable.Get(351005270 ^ 350962924));
            }

            // descs[4] and descs[5] each get their own row only when non-empty. Their labels pass
            // through PrintValue rather than PrintText.
            if (!StringHelper.IsEmpty(descs[4]))
            {
                sb.Append(StringTable.Get(800672461 ^ 800844455) + loadBoldParse(fonts[3], StringHelper.PrintValue(fieldNames[4])) + StringTable.Get(-1205666649 ^ -1205838765)
                    + StringHelper.PrintValue(descs[4]) + StringTable.Get(-1202682982 >> 1 ^ -601297081));
            }
            if (!StringHelper.IsEmpty(descs[5]))
            {
                sb.Append(StringTable.Get(922532578 ^ 922622600) + loadBoldParse(fonts[3], StringHelper.PrintValue(fieldNames[5])) + StringTable.Get(515923684 << 2 ^ 2063850340)
                    + StringHelper.PrintValue(descs[5]) + StringTable.Get(unchecked(1245531393 - -858906529) ^ 2104459816));
            }
            // Slot 6 is written unconditionally, with both the label and the value bold.
            sb.Append(StringTable.Get(-832449603 << 4 ^ -434136394) + loadBoldParse(fonts[3], StringHelper.PrintText(fieldNames[6])) + StringTable.Get(unchecked(-950109222 + -1430321546) ^ 1914643450)
                + loadBoldParse(fonts[3], StringHelper.PrintText(descs[6])) + StringTable.Get(-735261332 ^ -735288346));
            // The amount-letter row uses slot 7 whenever FactorAmountFi... FactorAmountLetter is
            // 2, even if descs[7] is empty; its value is plain.
            if (dip.FactorAmountLetter == 2)
            {
                sb.Append(StringTable.Get(301366700 ^ 301259898) + loadBoldParse(fonts[3], StringHelper.PrintText(fieldNames[7])) + StringTable.Get(-1875180391 ^ -1875170057)
                    + StringHelper.PrintText(descs[7]) + StringTable.Get(-739454445 ^ -739476327));
            }
            // The profit row needs both ShowYourProfit equal to 2 and a non-empty descs[12].
            if (dip.ShowYourProfit == 2 && !StringHelper.IsEmpty(descs[12]))
            {
                sb.Append(StringTable.Get(2084580326 ^ 2084735884) + loadBoldParse(fonts[3], StringHelper.PrintValue(fieldNames[12])) + StringTable.Get(792467349 ^ 792639329)
                    + loadBoldParse(fonts[3], StringHelper.PrintText(descs[12])) + StringTable.Get(-1877128828 ^ -1877088498));
            }
            // totalAmountText is appended exactly as received, with no PrintText or loadBoldParse,
            // so the caller must pass it in final form.
            sb.Append(totalAmountText);
            // The debtor rows exist only when fieldNames has more than 16 entries. descs is
            // indexed at the same positions, so it must be at least as long.
            if (fieldNames.Count > 16)
            {
                if (dip.FactorDebtor == 2)
                {
                    sb.Append(StringTable.Get(-1877128828 ^ -1876956958) + loadBoldParse(fonts[3], StringHelper.PrintText(fieldNames[16])) + StringTable.Get(-131739161 ^ 1088828358 ^ -1195293813)
                        + loadBoldParse(fonts[3], StringHelper.PrintText(descs[16])) + StringTable.Get(821390274 ^ 821413192));
                }
                // When both debtor flags are 2, slot 17 follows slot 16 if fieldNames has more
                // than 17 entries. When only FactorDebtorLetter is 2, slot 16 is written in the
                // letter layout with a plain value.
                if (dip.FactorDebtor == 2 && dip.FactorDebtorLetter == 2)
                {
                    if (fieldNames.Count > 17)
                    {
                        sb.Append(StringTable.Get(-579709162 >> 2 ^ -144821229) + loadBoldParse(fonts[3], StringHelper.PrintText(fieldNames[17])) + StringTable.Get(922532578 ^ 922522252)
                            + StringHelper.PrintText(descs[17]) + StringTable.Get(unchecked(-487238272 - -305327631) ^ -181867259));
                    }
                }
                else if (dip.FactorDebtorLetter == 2)
                {
                    sb.Append(StringTable.Get(799776955 ^ 799605101) + loadBoldParse(fonts[3], StringHelper.PrintText(fieldNames[16])) + StringTable.Get(unchecked(-837651287 - 802002767) ^ -1639647948)
                        + StringHelper.PrintText(descs[16]) + StringTable.Get(unchecked(-1377605543 + -1450149701) ^ 1467174814));
                }
            }

            // The description test compares with "" instead of using IsEmpty. Every ASCII space in
            // descs[8] is replaced with a full-width space before PrintText.
            if (dip.FactorDesc == 2 && descs[8] != "")
            {
                sb.Append(StringTable.Get(-1284161274 ^ -57267601 ^ 1340197235) + loadBoldParse(fonts[3], StringHelper.PrintText(fieldNames[8])) + StringTable.Get(-832449603 << 4 ^ -434302018)
                    + StringHelper.PrintText(descs[8].Replace(" ", "　")) + StringTable.Get(-790525756 >> 1 ^ -395285784));
            }
            // SignDescList[1] supplies this document's note and signatures, so the list needs at
            // least two entries. The note uses the same space replacement as the description.
            if (dip.SignDescList[1].DescEnable && dip.SignDescList[1].Desc != "")
            {
                sb.Append(StringTable.Get(-(-519227530) ^ 519072400) + StringHelper.PrintText(dip.SignDescList[1].Desc.Replace(" ", "　")) + StringTable.Get(252993003 ^ 253031265));
            }
            // The TpUID row uses slot 15 and shows only when descs[15] is not "".
            if (dip.TpUID == 2 && descs[15] != "")
            {
                sb.Append(StringTable.Get(unchecked(1849873819 - -1697387370) ^ -747877601) + loadBoldParse(fonts[3], StringHelper.PrintText(fieldNames[15])) + StringTable.Get(-723235532 ^ -723229350)
                    + StringHelper.PrintText(descs[15]) + StringTable.Get(-525134180 << 5 ^ 375553290));
            }
            // str is the fragment placed beside a signature label. When SignDigitalEnable is set,
            // the default fragment is replaced by one that embeds Signature.HuoMi.
            if (dip.SignDescList[1].SignEnable)
            {
                string str = StringTable.Get(-626495939 ^ -626332745);
                if (dip.SignDescList[1].SignDigitalEnable)
                {
                    str = StringTable.Get(1950927088 ^ 1951026498) + Signature.HuoMi + StringTable.Get(~-556215268 ^ 556108141);
                }
                // A title containing "购买方" (buyer) puts str right after Sign1. Any other title
                // puts it after Sign2 when there are two or more labels. A SignCount outside 1 to
                // 4 writes no signature row.
                if (title.Contains("购买方"))
                {
                    if (dip.SignDescList[1].SignCount == 1)
                    {
                        sb.Append(StringTable.Get(-1966280672 ^ -1966189844) + loadBoldParse(fonts[3], dip.SignDescList[1].Sign1) + StringTable.Get(-832449603 << 4 ^ -434268564)
                            + str + StringTable.Get(-131739161 ^ 1088828358 ^ -1195294287));
                    }
                    else if (dip.SignDescList[1].SignCount == 2)
                    {
                        sb.Append(StringTable.Get(-468178020 << 6 ^ 101205452) + loadBoldParse(fonts[3], dip.SignDescList[1].Sign1) + StringTable.Get(1913624744 >> 3 ^ 239165097)
                            + str + StringTable.Get(1829338223 ^ 1829492873) + loadBoldParse(fonts[3], dip.SignDescList[1].Sign2) + StringTable.Get(unchecked(606131670 - 149346909) ^ 456880815));
                    }
                    else if (dip.SignDescList[1].SignCount == 3)
                    {
                        // Three labels take two appends: Sign1 and Sign2 with str between them,
                        // then Sign3 on its own.
                        sb.Append(StringTable.Get(124195886 ^ 124106466) + loadBoldParse(fonts[3], dip.SignDescList[1].Sign1) + StringTable.Get(-169632058 ^ -169659526)
                            + str + StringTable.Get(-1997341001 ^ -1997514159) + loadBoldParse(fonts[3], dip.SignDescList[1].Sign2) + StringTable.Get(-1434160203 ^ -1433994653));
                        sb.Append(StringTable.Get(1325540525 >> 3 ^ 165865049) + loadBoldParse(fonts[3], dip.SignDescList[1].Sign3) + StringTable.Get(398983036 ^ 398809732));
                    }
                    else if (dip.SignDescList[1].SignCount == 4)
                    {
                        sb.Append(StringTable.Get(792467349 ^ 792638809) + loadBoldParse(fonts[3], dip.SignDescList[1].Sign1) + StringTable.Get(1126625654 ^ 1126587594)
                            + str + StringTable.Get(-169427773 ^ -169600987) + loadBoldParse(fonts[3], dip.SignDescList[1].Sign2) + StringTable.Get(779467068 ^ 779563242));
                        sb.Append(StringTable.Get(-832449603 << 4 ^ -434136804) + loadBoldParse(fonts[3], dip.SignDescList[1].Sign3) + StringTable.Get(-(-1418854558) ^ 1418766304)
                            + loadBoldParse(fonts[3], dip.SignDescList[1].Sign4) + StringTable.Get(-1877128828 ^ -1876967342));
                    }
                }
                else
                {
                    // With one label, both layouts put str after Sign1. The layouts differ only
                    // for two or more labels.
                    if (dip.SignDescList[1].SignCount == 1)
                    {
                        sb.Append(StringTable.Get(1126625654 ^ 1126454202) + loadBoldParse(fonts[3], dip.SignDescList[1].Sign1) + StringTable.Get(~-1046317315 ^ 1046291646)
                            + str + StringTable.Get(unchecked(-950109222 + -1430321546) ^ 1914642880));
                    }
                    else if (dip.SignDescList[1].SignCount == 2)
                    {
                        // Here the order is Sign1, Sign2, then str, whereas the buyer layout
                        // places str between Sign1 and Sign2.
                        sb.Append(StringTable.Get(10044955 ^ 10216663) + loadBoldParse(fonts[3], dip.SignDescList[1].Sign1) + StringTable.Get(-31300725 ^ -31406859)
                            + loadBoldParse(fonts[3], dip.SignDescList[1].Sign2) + StringTable.Get(1126625654 ^ 1126587594) + str + StringTable.Get(1727221994 ^ 1727266400));
                    }
                    else if (dip.SignDescList[1].SignCount == 3)
                    {
                        sb.Append(StringTable.Get(-735261332 ^ -735154272) + loadBoldParse(fonts[3], dip.SignDescList[1].Sign1) + StringTable.Get(-607685029 ^ -1428575740 ^ 1897691937)
                            + loadBoldParse(fonts[3], dip.SignDescList[1].Sign2) + StringTable.Get(~-1943681907 ^ 1943705294) + str + StringTable.Get(~-1878791230 ^ 1878833847));
                        sb.Append(StringTable.Get(2136201073 ^ 2136044989) + loadBoldParse(fonts[3], dip.SignDescList[1].Sign3) + StringTable.Get(-412483290 ^ -412572450));
                    }
                    else if (dip.SignDescList[1].SignCount == 4)
                    {
                        sb.Append(StringTable.Get(351005270 ^ 350832794) + loadBoldParse(fonts[3], dip.SignDescList[1].Sign1) + StringTable.Get(-1865058428 ^ -1864904454)
                            + loadBoldParse(fonts[3], dip.SignDescList[1].Sign2) + StringTable.Get(389814765 ^ 389854289) + str + StringTable.Get(689304853 ^ 689265567));
                        sb.Append(StringTable.Get(1342114320 << 4 ^ -916532) + loadBoldParse(fonts[3], dip.SignDescList[1].Sign3) + StringTable.Get(-579709162 >> 2 ^ -144821573)
                            + loadBoldParse(fonts[3], dip.SignDescList[1].Sign4) + StringTable.Get(-1238528071 ^ -1238432145));
                    }
                }
            }
            sb.Append(StringTable.Get(922532578 ^ 922489910));
            // The contact block is written when Tel or Address equals 3. The phone text uses
            // fonts[1] via PrintText, and the address text uses fonts[2] as it stands.
            if (dip.Tel == 3 || dip.Address == 3)
            {
                string str2 = "";
                if (dip.Tel == 3)
                {
                    str2 = str2 + loadBoldParse(fonts[1], StringHelper.PrintText(dip.TelText)) + StringTable.Get(-(-1784319248) ^ 1784291500);
                }

                if (dip.Address == 3)
                {
                    str2 = str2 + loadBoldParse(fonts[2], dip.AddressText) + StringTable.Get(-2056194058 << 6 ^ 1547522108);
                }

                sb.Append(StringTable.Get(-579709162 >> 2 ^ -144950483));
                sb.Append(StringTable.Get(-1155296156 >> 2 ^ -288731687) + str2 + StringTable.Get(~-1046317315 ^ 1046291572));
                sb.Append(StringTable.Get(515923684 << 2 ^ 2063717962));
            }
            // PrintFooter receives the print number that Get_H produced at the start.
            sb.Append(PrintFooter(printNum));
            sb.Append(StringTable.Get(140462912 ^ 140492918));
            // The closing fragment is appended before conversion, so the returned string holds the
            // whole document.
            return sb.ToString();
        }
    }
}
