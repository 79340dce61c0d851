/*
 * Builds one invoice as a single string by appending fixed text fragments from StringTable around
 * the caller's labels and values. Display settings from Utils.DisplayData decide which lines,
 * columns and blocks appear; in most places a value of 2 turns something on. The item table is
 * walked twice: once over itemslist for the header cells and once per itemsmodlist row for the
 * values. Both walks use the same tests in the same order, so each value cell lines up under its
 * header. The width of the shared column and of the totals label comes from the same settings and
 * from whether some tag entries are empty.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using ValdaLor.Code;
using FormatHelpers;
using TextLookup;

namespace App.Printing
{
    internal partial class FactorReportBuilder : ReportPrinterBase
    {
        /// <summary>
        /// Returns the finished invoice text. sData is written into the top block and is also
        /// searched to choose the signature layout. itemslist holds the column names, and
        /// itemsmodlist holds one string array per item row, indexed in step with itemslist.
        /// SaleAelectScoreList supplies labels and tag the matching values, by the same index.
        /// configParam is appended unchanged after the totals. Index 2 of both lists, index 6 of
        /// both lists and tag indices 4 and 5 are read on every call, so shorter lists throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static string FormatInvoice(string sData, List<string> itemslist, List<string[]> itemsmodlist, List<string> SaleAelectScoreList,
                        List<string> tag, String configParam)
        {
            // Settings read for the rest of the method. Most flags are compared with 2 to switch a
            // line or column on, except the contact block, which uses 3.
            DisplayInfo info = Utils.DisplayData;

            // int.Parse throws FormatException when FishWidth is not a whole number and
            // ArgumentNullException when it is null. Six is taken off the configured width, so a
            // setting of 80 gives 74. That reduced value feeds both the width block and, later,
            // the digital signature width.
            int PrintWidthi = int.Parse(info.FishWidth);
            PrintWidthi -= 6;

            String paperName = "";
            // This five-slot array is replaced by the one WriteHeader hands back through its out
            // parameter.
            Font[] WK_Font = new Font[5];
            StringBuilder newsData = new StringBuilder();
            // WriteHeader returns the opening text and also supplies the fonts and paperName.
            // Fonts 1 to 4 and paperName are used by later sections, so this call has to come
            // first.
            newsData.Append(WriteHeader(out WK_Font, out paperName));

            // 基本信息
            newsData.Append(StringTable.GetString(-(412483290) ^ -412437286) + PrintWidthi.ToString() + StringTable.GetString(unchecked(1434760442 + 1317798448) ^ -1542454986) + FormatWidth(WK_Font[4], PrintWidthi) + StringTable.GetString(-1009884075 ^ -1009858045));
            newsData.Append(StringTable.GetString(398983036 ^ 398938590));
            // sData goes through EscapeText and then FormatText with font 3, the font used for
            // labels and most single values in this method.
            newsData.Append(StringTable.GetString(unchecked(-1517629072 + 1587326279) ^ 69583811) + FormatText(WK_Font[3], ReminderFormatting.EscapeText(sData)) + StringTable.GetString(-525134180 << 5 ^ 375553782));
            newsData.Append(StringTable.GetString(-525134180 << 5 ^ 375553338));
            newsData.Append(StringTable.GetString(unchecked(-(-969286478)) ^ 969313772));

            // The number line is optional. Its label at SaleAelectScoreList[0] gets font 3, while
            // its value at tag[0] is only escaped. Index 0 of either list is read only when
            // FactorNumber is 2.
            if (info.FactorNumber == 2)
            {
                newsData.Append(StringTable.GetString(-2056194058 << 6 ^ 1547522850));
                newsData.Append(StringTable.GetString(unchecked(-(736303597)) ^ -736207939) + FormatText(WK_Font[3], ReminderFormatting.EscapeText(SaleAelectScoreList[0])) + ReminderFormatting.EscapeText(tag[0]) + StringTable.GetString(-530486535 ^ -530462833));
                newsData.Append(StringTable.GetString(252993003 ^ 253031249));
            }

            // The date line follows the same pattern with index 1, gated by FactorDate.
            if (info.FactorDate == 2)
            {
                newsData.Append(StringTable.GetString(1956822186 << 1 ^ -381298698));
                newsData.Append(StringTable.GetString(unchecked(-1076981933 - 652191835) ^ -1729340586) + FormatText(WK_Font[3], ReminderFormatting.EscapeText(SaleAelectScoreList[1])) + ReminderFormatting.EscapeText(tag[1]) + StringTable.GetString(1903225014 ^ 1903183296));
                newsData.Append(StringTable.GetString(1913624744 >> 3 ^ 239164847));
            }
            // The line built from index 2 of both lists is written whatever the settings are.
            newsData.Append(StringTable.GetString(1342114320 << 4 ^ -1044550));
            newsData.Append(StringTable.GetString(unchecked(-620133225 + -178137946) ^ -798230625));
            newsData.Append(StringTable.GetString(389814765 ^ 389981251) + FormatText(WK_Font[3], ReminderFormatting.EscapeText(SaleAelectScoreList[2])) + ReminderFormatting.EscapeText(tag[2]) + StringTable.GetString(-626495939 ^ -626474165));
            newsData.Append(StringTable.GetString(~-1943816878 ^ 1943856151));

            // ScoreWid is the width written into the shared column of the header and of every row.
            // It starts at 1 and grows by one for each optional column the settings hide, so the
            // table keeps the same overall width. Example: row and count set to 2, product code
            // and unit set to something else, and FactorRoll not 2, 3 or 4 gives 1 + 2 = 3.
            int ScoreWid = 1;
            // The row column is hidden whenever FactorRow is anything but 2, which matches the
            // test that writes its header and cells.
            if (info.FactorRow != 2)
            {
                ScoreWid++;
            }

            // The product-code column follows the same rule, using FactorProductCode.
            if (info.FactorProductCode != 2)
            {
                ScoreWid++;
            }

            // The count column follows the same rule, using FactorCount.
            if (info.FactorCount != 2)
            {
                ScoreWid++;
            }

            // The unit column follows the same rule, using FactorUnit.
            if (info.FactorUnit != 2)
            {
                ScoreWid++;
            }

            // FactorRoll picks one of three layouts for the amount and time columns. In mode 2,
            // the amount column combines the amount and a start part. The start part shows only
            // when FactorStartTime is 2 and tag[11] or tag[14] has text. The end-time column shows
            // only when FactorEndTime is 2 and tag[11] has text. Each column that shows neither
            // part adds one to ScoreWid.
            if (Utils.DisplayData.FactorRoll == 2)
            {
                if (info.FactorAmountFi != 2)
                {
                    // Because && binds tighter than ||, this reads as: start flag off, or both
                    // tag[11] and tag[14] empty.
                    if ((info.FactorStartTime != 2) || ReminderFormatting.IsEmpty(tag[11]) && ReminderFormatting.IsEmpty(tag[14]))
                    {
                        ScoreWid++;
                    }
                }

                if ((info.FactorEndTime != 2) || ReminderFormatting.IsEmpty(tag[11]))
                {
                    ScoreWid++;
                }
            }
            else if (Utils.DisplayData.FactorRoll == 3)
            {
                if (info.FactorAmountFi != 2)
                {
                    if ((info.DiscountUnit != 2) || ReminderFormatting.IsEmpty(tag[11]))
                    {
                        ScoreWid++;
                    }
                }

                if (((info.FactorStartTime != 2) || ReminderFormatting.IsEmpty(tag[11]) && ReminderFormatting.IsEmpty(tag[14])) && ((info.DiscountUnit != 2) || ReminderFormatting.IsEmpty(tag[11])))
                {
                    ScoreWid++;
                }
            }
            else if (Utils.DisplayData.FactorRoll == 4)
            {
                if (info.FactorAmountFi != 2)
                {
                    if ((info.ShopPrice != 2) || ReminderFormatting.IsEmpty(tag[11]))
                    {
                        ScoreWid++;
                    }
                }

                if ((info.FactorStartTime != 2) || ReminderFormatting.IsEmpty(tag[11]) && ReminderFormatting.IsEmpty(tag[14]))
                {
                    if ((info.ShopPrice != 2) || ReminderFormatting.IsEmpty(tag[11]))
                    {
                        ScoreWid++;
                    }
                }
            }
            newsData.Append(StringTable.GetString(-607685029 ^ -1428575740 ^ 1897820925));
            // This flag is declared here but decided only after the rows. It becomes true when any
            // totals value is present.
            bool IfShowThine = false;
            // Each name is compared with fixed names, and a header cell is written only when its
            // column is enabled. A name that matches none of the tests gets no cell. The detail
            // loop below repeats these tests in the same order, which keeps each value under its
            // header.
            foreach (string sStr in itemslist)
            {
                // The header cell shows the name itself, escaped and in font 3. The row column
                // appears only when FactorRow is 2, which is why ScoreWid grows by one when it is
                // not.
                if (sStr == StringTable.GetString(unchecked(-(-1418854558)) ^ 1418863542))
                {
                    if (info.FactorRow == 2)
                    {
                        newsData.Append(StringTable.GetString(-1293717103 ^ -1441975049 ^ 418185080) + FormatText(WK_Font[3], ReminderFormatting.EscapeText(sStr)) + StringTable.GetString(252993003 ^ 253030557));
                    }
                }
                else if (sStr == StringTable.GetString(-832449603 << 4 ^ -434306776))
                {
                    if (info.FactorProductCode == 2)
                    {
                        newsData.Append(StringTable.GetString(-290327379 ^ -290238729) + FormatText(WK_Font[3], ReminderFormatting.EscapeText(sStr)) + StringTable.GetString(unchecked(747287780 + 1968798332) ^ -1578860010));
                    }
                }
                else if (sStr == StringTable.GetString(-2114272913 >> 1 ^ -1057138453) || sStr == StringTable.GetString(unchecked(1849873819 - -1697387370) ^ -747875437) || sStr == StringTable.GetString(-1434160203 ^ -1434078029))
                {
                    // Three different names share this header cell. It is always written and
                    // carries ScoreWid as its width value, so it takes up the columns hidden
                    // above.
                    newsData.Append(StringTable.GetString(-1202682982 >> 1 ^ -601169981) + ScoreWid.ToString() + StringTable.GetString(unchecked(-209592927 - 398702956) ^ -608395643) + FormatText(WK_Font[3], ReminderFormatting.EscapeText(sStr)) + StringTable.GetString(1913624744 >> 3 ^ 239165027));
                }
                else if (sStr == StringTable.GetString(638049983 ^ 638051897))
                {
                    // The count header is tied to FactorCount, the same flag the totals use for
                    // the tag[9] cell.
                    if (info.FactorCount == 2)
                    {
                        newsData.Append(StringTable.GetString(897139590 ^ 897309714) + FormatText(WK_Font[3], ReminderFormatting.EscapeText(sStr)) + StringTable.GetString(unchecked(-1517629072 + 1587326279) ^ 69718977));
                    }
                }
                else if (sStr == StringTable.GetString(1892821475 << 2 ^ -1018650856))
                {
                    if (info.FactorUnit == 2)
                    {
                        newsData.Append(StringTable.GetString(unchecked(-1517629072 + 1587326279) ^ 69591331) + FormatText(WK_Font[3], ReminderFormatting.EscapeText(sStr)) + StringTable.GetString(-1449818423 ^ -1449841729));
                    }
                }
                else if (sStr == StringTable.GetString(922532578 ^ 922517986))
                {
                    // In mode 2 the amount header is one combined cell. It holds the column name
                    // when FactorAmountFi is 2 and a fixed second caption when the start part
                    // shows, and it is skipped entirely when neither applies. That skip is exactly
                    // the case in which ScoreWid was increased.
                    if (Utils.DisplayData.FactorRoll == 2)
                    {
                        if (info.FactorAmountFi == 2 || ((info.FactorStartTime == 2) && (!ReminderFormatting.IsEmpty(tag[11]) || !ReminderFormatting.IsEmpty(tag[14]))))
                        {
                            newsData.Append(StringTable.GetString(-739454445 ^ -739357305));
                            if (info.FactorAmountFi == 2)
                            {
                                newsData.Append(FormatText(WK_Font[3], ReminderFormatting.EscapeText(sStr)));
                            }
                            // The joining fragment goes in only when both parts are present, so a
                            // cell with a single part has nothing extra before or after it.
                            if ((info.FactorAmountFi == 2) && (info.FactorStartTime == 2))
                            {
                                if (!ReminderFormatting.IsEmpty(tag[11]) || !ReminderFormatting.IsEmpty(tag[14]))
                                {
                                    newsData.Append(StringTable.GetString(unchecked(-1804261329 - -94669506) ^ -1709629619));
                                }
                            }
                            if (info.FactorStartTime == 2)
                            {
                                if (!ReminderFormatting.IsEmpty(tag[11]) || !ReminderFormatting.IsEmpty(tag[14]))
                                {
                                    newsData.Append(FormatText(WK_Font[3], ReminderFormatting.EscapeText(StringTable.GetString(-1238528071 ^ -1238518237))));
                                }
                            }
                            newsData.Append(StringTable.GetString(-993527924 ^ -993568006));
                        }
                    }
                    else if (Utils.DisplayData.FactorRoll == 3)
                    {
                        // Mode 3 builds the same combined cell. Its second caption is gated by
                        // DiscountUnit being 2 and tag[11] having text.
                        if (info.FactorAmountFi == 2 || (info.DiscountUnit == 2) && !ReminderFormatting.IsEmpty(tag[11]))
                        {
                            newsData.Append(StringTable.GetString(~-1878791230 ^ 1878952873));
                            if (info.FactorAmountFi == 2)
                            {
                                newsData.Append(FormatText(WK_Font[3], ReminderFormatting.EscapeText(sStr)));
                            }
                            if ((info.FactorAmountFi == 2) && (info.DiscountUnit == 2) && !ReminderFormatting.IsEmpty(tag[11]))
                            {
                                newsData.Append(StringTable.GetString(1192375127 ^ 484979451 ^ 1543154704));
                            }
                            if ((info.DiscountUnit == 2) && !ReminderFormatting.IsEmpty(tag[11]))
                            {
                                newsData.Append(FormatText(WK_Font[3], ReminderFormatting.EscapeText(StringTable.GetString(~2117051303 ^ -2117049180))));
                            }
                            newsData.Append(StringTable.GetString(unchecked(-(-1784319248)) ^ 1784291430));
                        }
                    }
                    else if (Utils.DisplayData.FactorRoll == 4)
                    {
                        // Mode 4 builds it the same way, with ShopPrice in place of DiscountUnit.
                        if (info.FactorAmountFi == 2 || ((info.ShopPrice == 2) && !ReminderFormatting.IsEmpty(tag[11])))
                        {
                            newsData.Append(StringTable.GetString(140462912 ^ 140367060));
                            if (info.FactorAmountFi == 2)
                            {
                                newsData.Append(FormatText(WK_Font[3], ReminderFormatting.EscapeText(sStr)));
                            }
                            if ((info.FactorAmountFi == 2) && (info.ShopPrice == 2) && !ReminderFormatting.IsEmpty(tag[11]))
                            {
                                newsData.Append(StringTable.GetString(unchecked(1196461108 + 1591928269) ^ -1506549827));
                            }
                            if ((info.ShopPrice == 2) && !ReminderFormatting.IsEmpty(tag[11]))
                            {
                                newsData.Append(FormatText(WK_Font[3], ReminderFormatting.EscapeText(StringTable.GetString(1956822186 << 1 ^ -381346278))));
                            }
                            newsData.Append(StringTable.GetString(87703860 ^ 87747650));
                        }
                    }
                }
                else if (sStr == StringTable.GetString(unchecked(-(31300725)) ^ -31302793) && Utils.DisplayData.FactorRoll == 2)
                {
                    // The end-time header exists only in mode 2, which the branch condition
                    // already requires. It pairs the column name with a fixed caption and needs
                    // tag[11] to have text.
                    if (info.FactorEndTime == 2 && !ReminderFormatting.IsEmpty(tag[11]))
                    {
                        newsData.Append(StringTable.GetString(515923684 << 2 ^ 2063852548));
                        newsData.Append(FormatText(WK_Font[3], ReminderFormatting.EscapeText(sStr)));
                        newsData.Append(StringTable.GetString(1829338223 ^ 1829360083));
                        newsData.Append(FormatText(WK_Font[3], ReminderFormatting.EscapeText(StringTable.GetString(-179160584 ^ -179174708))));
                        newsData.Append(StringTable.GetString(-1434160203 ^ -1434132797));
                    }
                }
                else if (sStr == StringTable.GetString(792467349 ^ 792473471))
                {
                    // In modes 3 and 4 this name gives a combined start header. The column name
                    // shows when FactorStartTime is 2 and tag[11] or tag[14] has text. A fixed
                    // caption shows when DiscountUnit (mode 3) or ShopPrice (mode 4) is 2 and
                    // tag[11] has text. In mode 2 this name writes no header cell.
                    if (Utils.DisplayData.FactorRoll == 3)
                    {
                        if (((info.FactorStartTime == 2) && (!ReminderFormatting.IsEmpty(tag[11]) || !ReminderFormatting.IsEmpty(tag[14]))) || ((info.DiscountUnit == 2) && !ReminderFormatting.IsEmpty(tag[11])))
                        {
                            newsData.Append(StringTable.GetString(1105475957 ^ 1105635041));
                            if ((info.FactorStartTime == 2) && (!ReminderFormatting.IsEmpty(tag[11]) || !ReminderFormatting.IsEmpty(tag[14])))
                            {
                                newsData.Append(FormatText(WK_Font[3], ReminderFormatting.EscapeText(sStr)));
                            }
                            if ((info.FactorStartTime == 2) && (!ReminderFormatting.IsEmpty(tag[11]) || !ReminderFormatting.IsEmpty(tag[14])))
                            {
                                if ((info.DiscountUnit == 2) && !ReminderFormatting.IsEmpty(tag[11]))
                                {
                                    newsData.Append(StringTable.GetString(~-1943681907 ^ 1943705294));
                                }
                            }
                            if ((info.DiscountUnit == 2) && !ReminderFormatting.IsEmpty(tag[11]))
                            {
                                newsData.Append(FormatText(WK_Font[3], ReminderFormatting.EscapeText(StringTable.GetString(~-1878791230 ^ 1878798089))));
                            }
                            newsData.Append(StringTable.GetString(unchecked(-1517629072 + 1587326279) ^ 69718977));
                        }
                    }
                    else if (Utils.DisplayData.FactorRoll == 4)
                    {
                        if (info.FactorStartTime == 2 && (!ReminderFormatting.IsEmpty(tag[11]) || !ReminderFormatting.IsEmpty(tag[14])) || ((info.ShopPrice == 2) && !ReminderFormatting.IsEmpty(tag[11])))
                        {
                            newsData.Append(StringTable.GetString(-644059427 ^ 1061617128 ^ -422048607));
                            if ((info.FactorStartTime == 2) && (!ReminderFormatting.IsEmpty(tag[11]) || !ReminderFormatting.IsEmpty(tag[14])))
                            {
                                newsData.Append(FormatText(WK_Font[3], ReminderFormatting.EscapeText(sStr)));
                            }
                            if ((info.FactorStartTime == 2) && (!ReminderFormatting.IsEmpty(tag[11]) || !ReminderFormatting.IsEmpty(tag[14])))
                            {
                                if ((info.ShopPrice == 2) && !ReminderFormatting.IsEmpty(tag[11]))
                                {
                                    newsData.Append(StringTable.GetString(-2106906013 ^ -2106882081));
                                }
                            }
                            if ((info.ShopPrice == 2) && !ReminderFormatting.IsEmpty(tag[11]))
                            {
                                newsData.Append(FormatText(WK_Font[3], ReminderFormatting.EscapeText(StringTable.GetString(~-2013173701 ^ 2013179120))));
                            }
                            newsData.Append(StringTable.GetString(unchecked(-(-519227530)) ^ 519202300));
                        }
                    }
                }
                else if (sStr == StringTable.GetString(-387193080 ^ -387195814))
                {
                    // The service header is always written. When FactorServiceFi is 2 and tag[14]
                    // has text, the TaxText from DisplayData and a joining fragment come before
                    // the name in the same cell.
                    newsData.Append(StringTable.GetString(1903225014 ^ 1903327010));
                    if (info.FactorServiceFi == 2 && !ReminderFormatting.IsEmpty(tag[14]))
                    {
                        newsData.Append(FormatText(WK_Font[3], ReminderFormatting.EscapeText(Utils.DisplayData.TaxText)));
                        newsData.Append(StringTable.GetString(unchecked(-837651287 - 802002767) ^ -1639681818));
                    }
                    newsData.Append(FormatText(WK_Font[3], ReminderFormatting.EscapeText(sStr)));
                    newsData.Append(StringTable.GetString(~-556215268 ^ 556238485));
                }
            }
            newsData.Append(StringTable.GetString(unchecked(-(-969286478)) ^ 969313780));

            // Each itemsmodlist entry becomes one row. The column count comes from the first row,
            // so every row needs at least that many entries. col also indexes itemslist, so
            // itemslist needs as many names as the first row has cells. An empty itemsmodlist
            // writes no rows and never reads index 0.
            for (int row = 0; row < itemsmodlist.Count; row++)
            {
                newsData.Append(StringTable.GetString(-1434160203 ^ -1434133225));
                for (int col = 0; col < itemsmodlist[0].Length; col++)
                {
                    // cell is the value under the current header. Some columns also read
                    // neighbouring entries of the same row at fixed offsets, so those entries have
                    // to exist whenever the column is written.
                    string cell = itemsmodlist[row][col];
                    if (itemslist[col] == StringTable.GetString(-1298923708 ^ 1034927164 ^ -1891868592))
                    {
                        if (info.FactorRow == 2)
                        {
                            // Value cells use font 4, while header cells use font 3.
                            newsData.Append(StringTable.GetString(-790525756 >> 1 ^ -395158538) + FormatText(WK_Font[4], ReminderFormatting.EscapeText(cell)) + StringTable.GetString(1950927088 ^ 1950901638));
                        }
                    }
                    else if (itemslist[col] == StringTable.GetString(-530486535 ^ -530493439))
                    {
                        if (info.FactorProductCode == 2)
                        {
                            newsData.Append(StringTable.GetString(-179160584 ^ -179263892) + FormatText(WK_Font[4], ReminderFormatting.EscapeText(cell)) + StringTable.GetString(unchecked(1245531393 - -858906529) ^ 2104459732));
                        }
                    }
                    else if (itemslist[col] == StringTable.GetString(389814765 ^ 389816753) || itemslist[col] == StringTable.GetString(unchecked(-(-519227530)) ^ 519074332) || itemslist[col] == StringTable.GetString(-670686362 ^ -670571424))
                    {
                        // The value in the shared column gets the same ScoreWid width as its
                        // header and is always present.
                        newsData.Append(StringTable.GetString(140462912 ^ 140367182) + ScoreWid.ToString() + StringTable.GetString(-149429326 << 2 ^ -597744808) + FormatText(WK_Font[4], ReminderFormatting.EscapeText(cell)) + StringTable.GetString(925067954 ^ 925091780));
                    }
                    else if (itemslist[col] == StringTable.GetString(-213113162 ^ -213115344))
                    {
                        if (info.FactorCount == 2)
                        {
                            newsData.Append(StringTable.GetString(-387193080 ^ -387352420) + FormatText(WK_Font[4], ReminderFormatting.EscapeText(cell)) + StringTable.GetString(-1877128828 ^ -1877089038));
                        }
                    }
                    else if (itemslist[col] == StringTable.GetString(779467068 ^ 779452840))
                    {
                        if (info.FactorUnit == 2)
                        {
                            newsData.Append(StringTable.GetString(unchecked(71581093 + 336637456) ^ 408319009) + FormatText(WK_Font[4], ReminderFormatting.EscapeText(cell)) + StringTable.GetString(10044955 ^ 10087277));
                        }
                    }
                    else if (itemslist[col] == StringTable.GetString(10044955 ^ 10059035))
                    {
                        // In mode 2 the amount cell holds the row value plus, when the start part
                        // shows, the entry three places to the right, itemsmodlist[row][col + 3].
                        // Its gating matches the header, so each row writes the same number of
                        // cells as the header.
                        if (Utils.DisplayData.FactorRoll == 2)
                        {
                            if (info.FactorAmountFi == 2 || ((info.FactorStartTime == 2) && (!ReminderFormatting.IsEmpty(tag[11]) || !ReminderFormatting.IsEmpty(tag[14]))))
                            {
                                newsData.Append(StringTable.GetString(-2056194058 << 6 ^ 1547657748));
                                if (info.FactorAmountFi == 2)
                                {
                                    newsData.Append(FormatText(WK_Font[4], ReminderFormatting.EscapeText(cell)));
                                }
                                if ((info.FactorAmountFi == 2) && (info.FactorStartTime == 2))
                                {
                                    if (!ReminderFormatting.IsEmpty(tag[11]) || !ReminderFormatting.IsEmpty(tag[14]))
                                    {
                                        newsData.Append(StringTable.GetString(-832449603 << 4 ^ -434268564));
                                    }
                                }
                                if (info.FactorStartTime == 2)
                                {
                                    if (!ReminderFormatting.IsEmpty(tag[11]) || !ReminderFormatting.IsEmpty(tag[14]))
                                    {
                                        newsData.Append(FormatText(WK_Font[4], ReminderFormatting.EscapeText(itemsmodlist[row][col + 3])));
                                    }
                                }
                                newsData.Append(StringTable.GetString(-1997341001 ^ -1997384767));
                            }
                        }
                        else if (Utils.DisplayData.FactorRoll == 3)
                        {
                            // Mode 3 takes the second part from the next entry, col + 1, when
                            // DiscountUnit is 2 and tag[11] has text.
                            if (info.FactorAmountFi == 2 || (info.DiscountUnit == 2) && !ReminderFormatting.IsEmpty(tag[11]))
                            {
                                newsData.Append(StringTable.GetString(-169427773 ^ -169598121));
                                if (info.FactorAmountFi == 2)
                                {
                                    newsData.Append(FormatText(WK_Font[4], ReminderFormatting.EscapeText(cell)));
                                }
                                if ((info.FactorAmountFi == 2) && (info.DiscountUnit == 2) && !ReminderFormatting.IsEmpty(tag[11]))
                                {
                                    newsData.Append(StringTable.GetString(792467349 ^ 792508969));
                                }
                                if ((info.DiscountUnit == 2) && !ReminderFormatting.IsEmpty(tag[11]))
                                {
                                    newsData.Append(FormatText(WK_Font[4], ReminderFormatting.EscapeText(itemsmodlist[row][col + 1])));
                                }
                                newsData.Append(StringTable.GetString(-1997341001 ^ -1997384767));
                            }
                        }
                        else if (Utils.DisplayData.FactorRoll == 4)
                        {
                            // Mode 4 takes the second part from col + 2, gated by ShopPrice and
                            // tag[11].
                            if (info.FactorAmountFi == 2 || ((info.ShopPrice == 2) && !ReminderFormatting.IsEmpty(tag[11])))
                            {
                                newsData.Append(StringTable.GetString(unchecked(-(-519227530)) ^ 519067422));
                                if (info.FactorAmountFi == 2)
                                {
                                    newsData.Append(FormatText(WK_Font[4], ReminderFormatting.EscapeText(cell)));
                                }
                                if ((info.FactorAmountFi == 2) && (info.ShopPrice == 2) && !ReminderFormatting.IsEmpty(tag[11]))
                                {
                                    newsData.Append(StringTable.GetString(-1205666649 ^ -1205710565));
                                }
                                if ((info.ShopPrice == 2) && !ReminderFormatting.IsEmpty(tag[11]))
                                {
                                    newsData.Append(FormatText(WK_Font[4], ReminderFormatting.EscapeText(itemsmodlist[row][col + 2])));
                                }
                                newsData.Append(StringTable.GetString(unchecked(-(-1784319248)) ^ 1784291430));
                            }
                        }
                    }
                    else if (itemslist[col] == StringTable.GetString(800672461 ^ 800682545) && Utils.DisplayData.FactorRoll == 2)
                    {
                        // In mode 2 the end-time cell joins this value with the next entry, col +
                        // 1, under the same condition as its header.
                        if (info.FactorEndTime == 2 && !ReminderFormatting.IsEmpty(tag[11]))
                        {
                            newsData.Append(StringTable.GetString(-735261332 ^ -735161608));
                            newsData.Append(FormatText(WK_Font[4], ReminderFormatting.EscapeText(cell)));
                            newsData.Append(StringTable.GetString(-1427746452 >> 1 ^ -713849590));
                            newsData.Append(FormatText(WK_Font[4], ReminderFormatting.EscapeText(itemsmodlist[row][col + 1])));
                            newsData.Append(StringTable.GetString(unchecked(-(-1418854558)) ^ 1418898920));
                        }
                    }
                    else if (itemslist[col] == StringTable.GetString(-1427746452 >> 1 ^ -713879460))
                    {
                        // In modes 3 and 4 the start cell's first part is this value and its
                        // second part is the entry at col + 2. The conditions match the combined
                        // header exactly.
                        if (Utils.DisplayData.FactorRoll == 3)
                        {
                            if (((info.FactorStartTime == 2) && (!ReminderFormatting.IsEmpty(tag[11]) || !ReminderFormatting.IsEmpty(tag[14]))) || ((info.DiscountUnit == 2) && !ReminderFormatting.IsEmpty(tag[11])))
                            {
                                newsData.Append(StringTable.GetString(unchecked(-(321057113)) ^ -320892621));
                                if ((info.FactorStartTime == 2) && (!ReminderFormatting.IsEmpty(tag[11]) || !ReminderFormatting.IsEmpty(tag[14])))
                                {
                                    newsData.Append(FormatText(WK_Font[4], ReminderFormatting.EscapeText(cell)));
                                }
                                if ((info.FactorStartTime == 2) && (!ReminderFormatting.IsEmpty(tag[11]) || !ReminderFormatting.IsEmpty(tag[14])))
                                {
                                    if ((info.DiscountUnit == 2) && !ReminderFormatting.IsEmpty(tag[11]))
                                    {
                                        newsData.Append(StringTable.GetString(~-1878791230 ^ 1878833537));
                                    }
                                }
                                if ((info.DiscountUnit == 2) && !ReminderFormatting.IsEmpty(tag[11]))
                                {
                                    newsData.Append(FormatText(WK_Font[4], ReminderFormatting.EscapeText(itemsmodlist[row][col + 2])));
                                }
                                newsData.Append(StringTable.GetString(~-1943681907 ^ 1943705092));
                            }
                        }
                        else if (Utils.DisplayData.FactorRoll == 4)
                        {
                            if (info.FactorStartTime == 2 && (!ReminderFormatting.IsEmpty(tag[11]) || !ReminderFormatting.IsEmpty(tag[14])) || ((info.ShopPrice == 2) && !ReminderFormatting.IsEmpty(tag[11])))
                            {
                                newsData.Append(StringTable.GetString(-607685029 ^ -1428575740 ^ 1897677771));
                                if ((info.FactorStartTime == 2) && (!ReminderFormatting.IsEmpty(tag[11]) || !ReminderFormatting.IsEmpty(tag[14])))
                                {
                                    newsData.Append(FormatText(WK_Font[4], ReminderFormatting.EscapeText(cell)));
                                }
                                if ((info.FactorStartTime == 2) && (!ReminderFormatting.IsEmpty(tag[11]) || !ReminderFormatting.IsEmpty(tag[14])))
                                {
                                    if ((info.ShopPrice == 2) && !ReminderFormatting.IsEmpty(tag[11]))
                                    {
                                        newsData.Append(StringTable.GetString(unchecked(-1517629072 + 1587326279) ^ 69718795));
                                    }
                                }
                                if ((info.ShopPrice == 2) && !ReminderFormatting.IsEmpty(tag[11]))
                                {
                                    newsData.Append(FormatText(WK_Font[4], ReminderFormatting.EscapeText(itemsmodlist[row][col + 2])));
                                }
                                newsData.Append(StringTable.GetString(-169632058 ^ -169659472));
                            }
                        }
                    }
                    else if (itemslist[col] == StringTable.GetString(877042967 ^ 877045317))
                    {
                        // In the service cell, the previous entry, col - 1, is written before the
                        // value when the service flag is on and tag[14] has text, matching the
                        // TaxText in the header. For col - 1 to be valid, this name must not be
                        // the first entry in itemslist.
                        newsData.Append(StringTable.GetString(-179160584 ^ -179263892));
                        if (info.FactorServiceFi == 2 && !ReminderFormatting.IsEmpty(tag[14]))
                        {
                            newsData.Append(FormatText(WK_Font[4], ReminderFormatting.EscapeText(itemsmodlist[row][col - 1])));
                            newsData.Append(StringTable.GetString(-1875180391 ^ -1875138267));
                        }
                        newsData.Append(FormatText(WK_Font[4], ReminderFormatting.EscapeText(cell)));
                        newsData.Append(StringTable.GetString(unchecked(1219332125 - -2030293457) ^ -1045302120));
                    }
                }
                newsData.Append(StringTable.GetString(821390274 ^ 821413240));
            }

            // 合计信息
            if (!ReminderFormatting.IsEmpty(tag[4]))
            {
                // The totals block is written when any of these holds: tag[4] or tag[5] has text;
                // tag[9] has text with count and duration both on; tag[14] has text with the
                // service flag on; or tag[11] has text with the current mode's own flag on
                // (EndTime, DiscountUnit or ShopPrice). Any one of them is enough.
                IfShowThine = true;
            }
            if (!ReminderFormatting.IsEmpty(tag[5]))
            {
                IfShowThine = true;
            }
            if (info.FactorCount == 2 && info.FactorDuration == 2 && !ReminderFormatting.IsEmpty(tag[9]))
            {
                IfShowThine = true;
            }
            if (info.FactorServiceFi == 2 && !ReminderFormatting.IsEmpty(tag[14]))
            {
                IfShowThine = true;
            }
            if (Utils.DisplayData.FactorRoll == 2)
            {
                if (info.FactorEndTime == 2 && !ReminderFormatting.IsEmpty(tag[11]))
                {
                    IfShowThine = true;
                }
            }
            else if (Utils.DisplayData.FactorRoll == 3)
            {
                if (info.DiscountUnit == 2 && !ReminderFormatting.IsEmpty(tag[11]))
                {
                    IfShowThine = true;
                }
            }
            else if (Utils.DisplayData.FactorRoll == 4 && info.ShopPrice == 2 && !ReminderFormatting.IsEmpty(tag[11]))
            {
                IfShowThine = true;
            }

            if (IfShowThine)
            {
                // totalSpan is the width of the leading totals label. It starts at 3. When the
                // tag[9] total is not shown, the span adds 2 and then one per column the mode
                // hides. Otherwise tag[9] gets its own cell, and the span adds one only for a
                // hidden unit column and each hidden mode column. Example: tag[9] shown, unit
                // hidden, mode 2 with amount on, and end time on with tag[11] set gives 3 + 1 = 4.
                int totalSpan = 3;
                if (info.FactorCount != 2 || info.FactorDuration != 2 || ReminderFormatting.IsEmpty(tag[9]))
                {
                    totalSpan += 2;
                    if (Utils.DisplayData.FactorRoll == 2)
                    {
                        if (info.FactorStartTime != 2 || ReminderFormatting.IsEmpty(tag[11]) && ReminderFormatting.IsEmpty(tag[14]))
                        {
                            totalSpan++;
                        }
                        if (info.FactorEndTime != 2 || ReminderFormatting.IsEmpty(tag[11]))
                        {
                            totalSpan++;
                        }
                    }
                    else if (Utils.DisplayData.FactorRoll == 3)
                    {
                        if (info.FactorAmountFi == 2 || info.DiscountUnit == 2 || !ReminderFormatting.IsEmpty(tag[11]))
                        {
                            totalSpan++;
                        }
                        if ((info.FactorStartTime != 2 || ReminderFormatting.IsEmpty(tag[11]) && ReminderFormatting.IsEmpty(tag[14])) && (info.DiscountUnit != 2 || ReminderFormatting.IsEmpty(tag[11])))
                        {
                            totalSpan++;
                        }
                    }
                    else if (Utils.DisplayData.FactorRoll == 4)
                    {
                        if (info.FactorAmountFi == 2 || info.ShopPrice == 2 || !ReminderFormatting.IsEmpty(tag[11]))
                        {
                            totalSpan++;
                        }
                        if ((info.FactorStartTime != 2 || ReminderFormatting.IsEmpty(tag[11]) && ReminderFormatting.IsEmpty(tag[14])) && (info.ShopPrice != 2 || ReminderFormatting.IsEmpty(tag[11])))
                        {
                            totalSpan++;
                        }
                    }
                }
                else
                {
                    if (info.FactorUnit != 2)
                    {
                        totalSpan++;
                    }
                    if (Utils.DisplayData.FactorRoll == 2)
                    {
                        if (info.FactorAmountFi != 2)
                        {
                            if (info.FactorStartTime != 2 || ReminderFormatting.IsEmpty(tag[11]) && ReminderFormatting.IsEmpty(tag[14]))
                            {
                                totalSpan++;
                            }
                        }
                        if (info.FactorEndTime != 2 || ReminderFormatting.IsEmpty(tag[11]))
                        {
                            totalSpan++;
                        }
                    }
                    else if (Utils.DisplayData.FactorRoll == 3)
                    {
                        if (info.FactorAmountFi != 2)
                        {
                            if (info.DiscountUnit != 2 || ReminderFormatting.IsEmpty(tag[11]))
                            {
                                totalSpan++;
                            }
                        }
                        if ((info.FactorStartTime != 2 || ReminderFormatting.IsEmpty(tag[11]) && ReminderFormatting.IsEmpty(tag[14])) && (info.DiscountUnit != 2 || ReminderFormatting.IsEmpty(tag[11])))
                        {
                            totalSpan++;
                        }
                    }
                    else if (Utils.DisplayData.FactorRoll == 4)
                    {
                        if (info.FactorAmountFi != 2)
                        {
                            if (info.ShopPrice != 2 || ReminderFormatting.IsEmpty(tag[11]))
                            {
                                totalSpan++;
                            }
                        }
                        if (info.FactorStartTime != 2 || ReminderFormatting.IsEmpty(tag[11]) && ReminderFormatting.IsEmpty(tag[14]))
                        {
                            if (info.ShopPrice != 2 || ReminderFormatting.IsEmpty(tag[11]))
                            {
                                totalSpan++;
                            }
                        }
                    }
                }
                newsData.Append(StringTable.GetString(unchecked(71581093 + 336637456) ^ 408175895));
                // The label cell uses SaleAelectScoreList[3] and spans totalSpan columns. That
                // index has to exist whenever the block is written.
                newsData.Append(StringTable.GetString(unchecked(-1517629072 + 1587326279) ^ 69591225) + totalSpan.ToString() + StringTable.GetString(-652837429 >> 4 ^ -40641172) + FormatText(WK_Font[3], SaleAelectScoreList[3]) + StringTable.GetString(-1058311611 ^ -1058283725));

                // The tag[9] total goes in its own cell through NormalizeText. One of several
                // fixed fragments follows it, chosen by which unit, amount and mode columns are
                // enabled. When no case matches, nothing follows.
                if (info.FactorCount == 2 && info.FactorDuration == 2 && !ReminderFormatting.IsEmpty(tag[9]))
                {
                    newsData.Append(StringTable.GetString(-1155296156 >> 2 ^ -288720243) + FormatText(WK_Font[3], ReminderFormatting.NormalizeText(tag[9])) + StringTable.GetString(unchecked(71581093 + 336637456) ^ 408176323));
                    if (Utils.DisplayData.FactorRoll == 2)
                    {
                        // startHidden repeats the header test for the start part: FactorStartTime
                        // is not 2, or both tag[11] and tag[14] are empty. The && is evaluated
                        // before the ||.
                        bool startHidden = info.FactorStartTime != 2 || ReminderFormatting.IsEmpty(tag[11]) && ReminderFormatting.IsEmpty(tag[14]);
                        if (info.FactorUnit == 2 && info.FactorAmountFi == 2 && startHidden)
                        {
                            newsData.Append(StringTable.GetString(301366700 ^ 301254498));
                        }
                        else if (info.FactorUnit == 2)
                        {
                            newsData.Append(StringTable.GetString(unchecked(-209592927 - 398702956) ^ -608395481));
                        }
                        else if (info.FactorAmountFi == 2 && startHidden)
                        {
                            newsData.Append(StringTable.GetString(-131739161 ^ 1088828358 ^ -1195288269));
                        }
                    }
                    else if (Utils.DisplayData.FactorRoll == 3)
                    {
                        // In modes 3 and 4 the fragment depends on whether all three flags are 2
                        // or only some of them. When none is 2, nothing is appended.
                        if (info.FactorUnit == 2 && info.FactorAmountFi == 2 && info.DiscountUnit == 2)
                        {
                            newsData.Append(StringTable.GetString(-468178020 << 6 ^ 101211598));
                        }
                        else if (info.FactorUnit == 2 || info.FactorAmountFi == 2 || info.DiscountUnit == 2)
                        {
                            newsData.Append(StringTable.GetString(-607685029 ^ -1428575740 ^ 1897686861));
                        }
                    }
                    else if (Utils.DisplayData.FactorRoll == 4)
                    {
                        if (info.FactorUnit == 2 && info.FactorAmountFi == 2 && info.ShopPrice == 2)
                        {
                            newsData.Append(StringTable.GetString(925067954 ^ 924962940));
                        }
                        else if (info.FactorUnit == 2 || info.FactorAmountFi == 2 || info.ShopPrice == 2)
                        {
                            newsData.Append(StringTable.GetString(-1202682982 >> 1 ^ -601163041));
                        }
                    }
                }

                // In mode 2, tag[10] and tag[13] each get a separate cell, under the same
                // conditions as the start and end columns.
                if (Utils.DisplayData.FactorRoll == 2)
                {
                    if (info.FactorStartTime == 2)
                    {
                        if (!ReminderFormatting.IsEmpty(tag[11]) || !ReminderFormatting.IsEmpty(tag[14]))
                        {
                            newsData.Append(StringTable.GetString(-652837429 >> 4 ^ -40634296) + FormatText(WK_Font[3], ReminderFormatting.NormalizeText(tag[10])) + StringTable.GetString(351005270 ^ 350963488));
                        }
                    }
                    if (info.FactorEndTime == 2 && !ReminderFormatting.IsEmpty(tag[11]))
                    {
                        newsData.Append(StringTable.GetString(-149429326 << 2 ^ -597880484) + FormatText(WK_Font[3], ReminderFormatting.NormalizeText(tag[13])) + StringTable.GetString(unchecked(-(321057113)) ^ -321018927));
                    }
                }
                else if (Utils.DisplayData.FactorRoll == 3)
                {
                    // Modes 3 and 4 put tag[10] and tag[13] into one combined cell, joined only
                    // when both show. This mirrors the combined start header.
                    if (info.FactorStartTime == 2 && (!ReminderFormatting.IsEmpty(tag[11]) || !ReminderFormatting.IsEmpty(tag[14])) || info.DiscountUnit == 2 && !ReminderFormatting.IsEmpty(tag[11]))
                    {
                        newsData.Append(StringTable.GetString(1831332090 ^ 1831171950));
                        if (info.FactorStartTime == 2 && (!ReminderFormatting.IsEmpty(tag[11]) || !ReminderFormatting.IsEmpty(tag[14])))
                        {
                            newsData.Append(FormatText(WK_Font[3], ReminderFormatting.EscapeText(tag[10])));
                        }
                        if (info.FactorStartTime == 2 && (!ReminderFormatting.IsEmpty(tag[11]) || !ReminderFormatting.IsEmpty(tag[14])))
                        {
                            if (info.DiscountUnit == 2 && !ReminderFormatting.IsEmpty(tag[11]))
                            {
                                newsData.Append(StringTable.GetString(1892821475 << 2 ^ -1018688976));
                            }
                        }
                        if (info.DiscountUnit == 2 && !ReminderFormatting.IsEmpty(tag[11]))
                        {
                            newsData.Append(FormatText(WK_Font[3], ReminderFormatting.EscapeText(tag[13])));
                        }
                        newsData.Append(StringTable.GetString(-1238528071 ^ -1238555953));
                    }
                }
                else if (Utils.DisplayData.FactorRoll == 4)
                {
                    if (info.FactorStartTime == 2 && (!ReminderFormatting.IsEmpty(tag[11]) || !ReminderFormatting.IsEmpty(tag[14])) || info.ShopPrice == 2 && !ReminderFormatting.IsEmpty(tag[11]))
                    {
                        newsData.Append(StringTable.GetString(-523651032 ^ -523556932));
                        if (info.FactorStartTime == 2 && (!ReminderFormatting.IsEmpty(tag[11]) || !ReminderFormatting.IsEmpty(tag[14])))
                        {
                            newsData.Append(FormatText(WK_Font[3], ReminderFormatting.EscapeText(tag[10])));
                        }
                        if (info.FactorStartTime == 2 && (!ReminderFormatting.IsEmpty(tag[11]) || !ReminderFormatting.IsEmpty(tag[14])))
                        {
                            if (info.ShopPrice == 2 && !ReminderFormatting.IsEmpty(tag[11]))
                            {
                                newsData.Append(StringTable.GetString(unchecked(71581093 + 336637456) ^ 408176137));
                            }
                        }
                        if (info.ShopPrice == 2 && !ReminderFormatting.IsEmpty(tag[11]))
                        {
                            newsData.Append(FormatText(WK_Font[3], ReminderFormatting.EscapeText(tag[13])));
                        }
                        newsData.Append(StringTable.GetString(1126625654 ^ 1126587392));
                    }
                }
                newsData.Append(StringTable.GetString(821390274 ^ 821556310));
                // The service total puts tag[14] and a joining fragment before tag[3] when the
                // service flag is on and tag[14] has text. tag[3] itself is always written in this
                // cell.
                if (info.FactorServiceFi == 2 && !ReminderFormatting.IsEmpty(tag[14]))
                {
                    newsData.Append(FormatText(WK_Font[3], ReminderFormatting.EscapeText(tag[14])));
                    newsData.Append(StringTable.GetString(-1865058428 ^ -1865033160));
                }
                newsData.Append(FormatText(WK_Font[3], ReminderFormatting.EscapeText(tag[3])));
                newsData.Append(StringTable.GetString(-525134180 << 5 ^ 375553782));
                newsData.Append(StringTable.GetString(1185557651 ^ 1185579561));
            }

            // These two lines depend only on their own tag having text, not on IfShowThine. The
            // label gets font 3, and the value goes through NormalizeText only.
            if (!ReminderFormatting.IsEmpty(tag[4]))
            {
                newsData.Append(StringTable.GetString(~2117051303 ^ -2116886134) + FormatText(WK_Font[3], ReminderFormatting.NormalizeText(SaleAelectScoreList[4])) + StringTable.GetString(-579709162 >> 2 ^ -144822783) + ReminderFormatting.NormalizeText(tag[4]) + StringTable.GetString(-607685029 ^ -1428575740 ^ 1897820885));
            }

            if (!ReminderFormatting.IsEmpty(tag[5]))
            {
                newsData.Append(StringTable.GetString(252993003 ^ 253157433) + FormatText(WK_Font[3], ReminderFormatting.NormalizeText(SaleAelectScoreList[5])) + StringTable.GetString(-1449818423 ^ -1449706227) + ReminderFormatting.NormalizeText(tag[5]) + StringTable.GetString(1956822186 << 1 ^ -381298722));
            }

            // This line is always written, with label and value at index 6, both in font 3.
            newsData.Append(StringTable.GetString(-2106906013 ^ -2107009929) + FormatText(WK_Font[3], ReminderFormatting.EscapeText(SaleAelectScoreList[6])) + StringTable.GetString(925067954 ^ 924963190) + FormatText(WK_Font[3], ReminderFormatting.EscapeText(tag[6])) + StringTable.GetString(unchecked(-837651287 - 802002767) ^ -1639681072));

            // When FactorAmountLetter is 2, index 7 of both lists is printed, with the value
            // escaped but given no font.
            if (info.FactorAmountLetter == 2)
            {
                newsData.Append(StringTable.GetString(925067954 ^ 924964068) + FormatText(WK_Font[3], ReminderFormatting.EscapeText(SaleAelectScoreList[7])) + StringTable.GetString(~-556215268 ^ 556204941) + ReminderFormatting.EscapeText(tag[7]) + StringTable.GetString(-1804336226 >> 4 ^ -112726349));
            }

            // The profit line needs ShowYourProfit to be 2 and tag[12] to have text. Only then is
            // index 12 of either list read.
            if (info.ShowYourProfit == 2 && !ReminderFormatting.IsEmpty(tag[12]))
            {
                newsData.Append(StringTable.GetString(2084580326 ^ 2084738612) + FormatText(WK_Font[3], ReminderFormatting.NormalizeText(SaleAelectScoreList[12])) + StringTable.GetString(1185557651 ^ 1185453911) + FormatText(WK_Font[3], ReminderFormatting.EscapeText(tag[12])) + StringTable.GetString(unchecked(-(183600308)) ^ -183577146));
            }

            // configParam goes in exactly as given, between the profit line and the debtor lines.
            newsData.Append(configParam);

            // Debtor lines are considered only when SaleAelectScoreList has more than 16 entries.
            // With FactorDebtor at 2, index 16 is printed. If FactorDebtorLetter is also 2 and
            // both lists reach index 17, that index is printed too. With only the letter flag on,
            // a single line is built from index 16. tag needs index 16 whenever a line using it is
            // written, because only index 17 is checked against tag.Count.
            if (SaleAelectScoreList.Count > 16)
            {
                if (info.FactorDebtor == 2)
                {
                    newsData.Append(StringTable.GetString(~-1943816878 ^ 1943991349) + FormatText(WK_Font[3], ReminderFormatting.EscapeText(SaleAelectScoreList[16])) + StringTable.GetString(-213113162 ^ -212952518) + FormatText(WK_Font[3], ReminderFormatting.EscapeText(tag[16])) + StringTable.GetString(134044086 ^ 134084412));
                }
                if (info.FactorDebtor == 2 && info.FactorDebtorLetter == 2)
                {
                    if (SaleAelectScoreList.Count > 17 && tag.Count > 17)
                    {
                        newsData.Append(StringTable.GetString(-525134180 << 5 ^ 375418326) + FormatText(WK_Font[3], ReminderFormatting.EscapeText(SaleAelectScoreList[17])) + StringTable.GetString(-1018651077 ^ -1018644907) + ReminderFormatting.EscapeText(tag[17]) + StringTable.GetString(unchecked(1196461108 + 1591928269) ^ -1506550645));
                    }
                }
                else if (info.FactorDebtorLetter == 2)
                {
                    newsData.Append(StringTable.GetString(-1293717103 ^ -1441975049 ^ 418183984) + FormatText(WK_Font[3], ReminderFormatting.EscapeText(SaleAelectScoreList[16])) + StringTable.GetString(~2117051303 ^ -2117045194) + ReminderFormatting.EscapeText(tag[16]) + StringTable.GetString(~1677180004 ^ -1677136623));
                }
            }

            // A null tag[8] passes the != "" test and then throws NullReferenceException at
            // Replace. Otherwise one fixed fragment is replaced by another throughout tag[8]
            // before it is escaped.
            if (info.FactorDesc == 2 && tag[8] != "")
            {
                newsData.Append(StringTable.GetString(779467068 ^ 779552742) + FormatText(WK_Font[3], ReminderFormatting.EscapeText(SaleAelectScoreList[8])) + StringTable.GetString(897139590 ^ 897149928) + ReminderFormatting.EscapeText(tag[8].Replace(StringTable.GetString(-652837429 >> 4 ^ -40826338), StringTable.GetString(unchecked(1219332125 - -2030293457) ^ -1045302190))) + StringTable.GetString(-169632058 ^ -169660340));
            }

            // SignDescList[1] drives both this line and the signature block, so the list needs at
            // least two entries. Desc has one fixed fragment replaced by another before it is
            // escaped.
            if (info.SignDescList[1].DescEnable && info.SignDescList[1].Desc != "")
            {
                newsData.Append(StringTable.GetString(515923684 << 2 ^ 2063844682) + ReminderFormatting.EscapeText(info.SignDescList[1].Desc.Replace(StringTable.GetString(unchecked(-1804261329 - -94669506) ^ -1709580493), StringTable.GetString(unchecked(-1517629072 + 1587326279) ^ 69718795))) + StringTable.GetString(-1661614910 ^ -1661638072));
            }

            // The line built from index 15 of both lists is written only when TpUID is 2 and
            // tag[15] is not empty.
            if (info.TpUID == 2 && tag[15] != "")
            {
                newsData.Append(StringTable.GetString(-1284161274 ^ -57267601 ^ 1340200371) + FormatText(WK_Font[3], ReminderFormatting.EscapeText(SaleAelectScoreList[15])) + StringTable.GetString(~-2013173701 ^ 2013183914) + ReminderFormatting.EscapeText(tag[15]) + StringTable.GetString(unchecked(-(-1418854558)) ^ 1418898964));
            }

            // 顾客签名
            if (info.SignDescList[1].SignEnable)
            {
                // sHtml is the signature area. It is a fixed fragment unless digital signing is
                // on, in which case it carries 40% of the print width and
                // SigningKeys.SignatureMark. With a print width of 74 the width part is 29.6,
                // written by double.ToString using the current culture.
                string sHtml = StringTable.GetString(1498465706 ^ 1498562592);

                if (info.SignDescList[1].SignDigitalEnable)
                {
                    sHtml = StringTable.GetString(1829338223 ^ 1829486737) + (PrintWidthi * 0.4).ToString() + StringTable.GetString(1126625654 ^ 1126452302) + SigningKeys.SignatureMark + StringTable.GetString(unchecked(1849873819 - -1697387370) ^ -747877493);
                }

                // Whether sData contains a fixed marker picks one of two layouts. In this one,
                // sHtml always follows the first label. SignCount picks one to four labels, and
                // labels three and four go in a second appended fragment. Any other count writes
                // no signature text.
                if (sData.Contains(StringTable.GetString(351005270 ^ 350832790)))
                {
                    if (info.SignDescList[1].SignCount == 1)
                    {
                        newsData.Append(StringTable.GetString(2136201073 ^ 2136041591) + FormatText(WK_Font[3], info.SignDescList[1].Sign1) + StringTable.GetString(-954538416 ^ -954577940) + sHtml + StringTable.GetString(792467349 ^ 792635487));
                    }
                    else if (info.SignDescList[1].SignCount == 2)
                    {
                        newsData.Append(StringTable.GetString(-149429326 << 2 ^ -597872178) + FormatText(WK_Font[3], info.SignDescList[1].Sign1) + StringTable.GetString(unchecked(-(-1418854558)) ^ 1418898722) + sHtml + StringTable.GetString(351005270 ^ 350825334) + FormatText(WK_Font[3], info.SignDescList[1].Sign2) + StringTable.GetString(-1306370068 ^ -1306470854));
                    }
                    else if (info.SignDescList[1].SignCount == 3)
                    {
                        newsData.Append(StringTable.GetString(~290859981 ^ -290755788) + FormatText(WK_Font[3], info.SignDescList[1].Sign1) + StringTable.GetString(-764111676 ^ -764135048) + sHtml + StringTable.GetString(-831125425 ^ -831207057) + FormatText(WK_Font[3], info.SignDescList[1].Sign2) + StringTable.GetString(1345586113 ^ 1345751575));
                        newsData.Append(StringTable.GetString(-739454445 ^ -739349227) + FormatText(WK_Font[3], info.SignDescList[1].Sign3) + StringTable.GetString(-1997341001 ^ -1997521787));
                    }
                    else if (info.SignDescList[1].SignCount == 4)
                    {
                        newsData.Append(StringTable.GetString(1498465706 ^ 1498577580) + FormatText(WK_Font[3], info.SignDescList[1].Sign1) + StringTable.GetString(-1284161274 ^ -57267601 ^ 1340327637) + sHtml + StringTable.GetString(-213113162 ^ -212932714) + FormatText(WK_Font[3], info.SignDescList[1].Sign2) + StringTable.GetString(-169632058 ^ -169797872));
                        newsData.Append(StringTable.GetString(-1661614910 ^ -1661502524) + FormatText(WK_Font[3], info.SignDescList[1].Sign3) + StringTable.GetString(800672461 ^ 800819573) + FormatText(WK_Font[3], info.SignDescList[1].Sign4) + StringTable.GetString(1424633563 ^ 1424533261));
                    }
                }
                else
                {
                    // In the other layout, sHtml follows the first label when there is one label
                    // and the second label when there are two or more.
                    if (info.SignDescList[1].SignCount == 1)
                    {
                        newsData.Append(StringTable.GetString(1454333678 << 2 ^ 1522517182) + FormatText(WK_Font[3], info.SignDescList[1].Sign1) + StringTable.GetString(-1997341001 ^ -1997384949) + sHtml + StringTable.GetString(1956822186 << 1 ^ -381172066));
                    }
                    else if (info.SignDescList[1].SignCount == 2)
                    {
                        newsData.Append(StringTable.GetString(1727221994 ^ 1727131628) + FormatText(WK_Font[3], info.SignDescList[1].Sign1) + StringTable.GetString(-169427773 ^ -169574533) + FormatText(WK_Font[3], info.SignDescList[1].Sign2) + StringTable.GetString(398983036 ^ 398938816) + sHtml + StringTable.GetString(-644059427 ^ 1061617128 ^ -421904961));
                    }
                    else if (info.SignDescList[1].SignCount == 3)
                    {
                        newsData.Append(StringTable.GetString(351005270 ^ 350836048) + FormatText(WK_Font[3], info.SignDescList[1].Sign1) + StringTable.GetString(~-1878791230 ^ 1878972293) + FormatText(WK_Font[3], info.SignDescList[1].Sign2) + StringTable.GetString(-1997341001 ^ -1997384949) + sHtml + StringTable.GetString(-1878725489 ^ -1878769147));
                        newsData.Append(StringTable.GetString(unchecked(-1804261329 - -94669506) ^ -1709502985) + FormatText(WK_Font[3], info.SignDescList[1].Sign3) + StringTable.GetString(1728507783 ^ 1728327093));
                    }
                    else if (info.SignDescList[1].SignCount == 4)
                    {
                        newsData.Append(StringTable.GetString(-1306370068 ^ -1306468118) + FormatText(WK_Font[3], info.SignDescList[1].Sign1) + StringTable.GetString(-954538416 ^ -954718744) + FormatText(WK_Font[3], info.SignDescList[1].Sign2) + StringTable.GetString(unchecked(606131670 - 149346909) ^ 456742597) + sHtml + StringTable.GetString(~-556215268 ^ 556238185));
                        newsData.Append(StringTable.GetString(~290859981 ^ -290755788) + FormatText(WK_Font[3], info.SignDescList[1].Sign3) + StringTable.GetString(-179160584 ^ -179242432) + FormatText(WK_Font[3], info.SignDescList[1].Sign4) + StringTable.GetString(-1427746452 >> 1 ^ -713973408));
                    }
                }
            }

            newsData.Append(StringTable.GetString(1831332090 ^ 1831290414));

            // The contact block treats 3, not 2, as on. Phone text uses font 1 and the address
            // uses font 2, each followed by a fixed fragment. Both go into one wrapped block,
            // which is written when either is on.
            if (info.Tel == 3 || info.Address == 3)
            {
                string keyValue = "";
                if (info.Tel == 3)
                {
                    keyValue += FormatText(WK_Font[1], ReminderFormatting.EscapeText(info.TelText)) + StringTable.GetString(-523651032 ^ -523692652);
                }

                if (info.Address == 3)
                {
                    keyValue += FormatText(WK_Font[2], info.AddressText) + StringTable.GetString(922532578 ^ 922490718);
                }

                newsData.Append(StringTable.GetString(unchecked(1219332125 - -2030293457) ^ -1045301498));
                newsData.Append(StringTable.GetString(1342114320 << 4 ^ -915008) + keyValue + StringTable.GetString(unchecked(-(321057113)) ^ -321018927));
                newsData.Append(StringTable.GetString(-1875180391 ^ -1875138237));
            }

            // 打印日期信息
            if (info.PrintDate == 2)
            {
                // The print-date line uses a default fragment, or a different one when
                // PrintDateColor is 1. paperName from WriteHeader is inserted after it.
                string str = StringTable.GetString(unchecked(-(321057113)) ^ -321018627);
                if (info.PrintDateColor == 1)
                {
                    str = StringTable.GetString(624856607 << 3 ^ 703912580);
                }

                newsData.Append(StringTable.GetString(-1009884075 ^ -1009855985) + str + StringTable.GetString(1892821475 << 2 ^ -1018687128) + paperName + StringTable.GetString(-1449818423 ^ -1449840183));
                newsData.Append(StringTable.GetString(1454333678 << 2 ^ 1522388142));
                // The time comes from DateTime.Now, formatted with a format string taken from
                // StringTable. The date comes from FormatDate applied to DateTime.Today. Both are
                // escaped.
                newsData.Append(StringTable.GetString(-1298923708 ^ 1034927164 ^ -1891830570) + ReminderFormatting.EscapeText(DateTime.Now.ToString(StringTable.GetString(~-1943681907 ^ 1943705278))) + StringTable.GetString(867627785 ^ 867583165) + ReminderFormatting.EscapeText(ReminderFormatting.FormatDate(DateTime.Today)));
                newsData.Append(StringTable.GetString(unchecked(37272560 + 636417719) ^ 673659305));
            }

            // The closing fragments repeat paperName and then insert SigningKeys.FooterMark. They
            // appear in the output in the order they are appended.
            newsData.Append(StringTable.GetString(~1688578207 ^ -1688543054) + paperName + StringTable.GetString(unchecked(-487238272 - -305327631) ^ -181863651));
            newsData.Append(StringTable.GetString(925067954 ^ 925090832));
            newsData.Append(StringTable.GetString(877042967 ^ 877013505) + SigningKeys.FooterMark + StringTable.GetString(1498465706 ^ 1498442100));
            newsData.Append(StringTable.GetString(unchecked(252820772 - -1247354900) ^ 1500148610));
            newsData.Append(StringTable.GetString(unchecked(-(736303597)) ^ -736343865));
            newsData.Append(StringTable.GetString(10044955 ^ 10079533));
            // Everything built above is returned as one string. This method does not send anything
            // to a printer.
            return newsData.ToString();
        }
    }
}
