/*
 * Builds one printable text for a factor report by appending fragments looked up in
 * TextLookup.StringTable to a single StringBuilder, interleaved with caller-supplied label/value
 * pairs and fields read from ValdaLor.Code.Utils.DisplayData. ReportPrinterBase.BuildHeader starts
 * the text and hands back the fonts array and title that later steps reuse, and
 * ReportPrinterBase.BuildFooter ends it with that same title. Between them come a party section,
 * an item table whose columns are kept or dropped by DisplayData flags, a totals block, and
 * optional remark, signature, contact and date sections. For most optional parts a flag value of 2
 * means the part is written. FactorRasmi values 5, 6 and 7 each bring in one extra mode-specific
 * column and its totals.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace App.Printing
{
    internal partial class FactorReportBuilder : ReportPrinterBase
    {
        /// <summary>
        /// Returns the whole report as one string, written strictly in append order. lableList and
        /// valueList are parallel lists read by fixed position: entries 0–8 and 12 are always read,
        /// so both lists need at least 13 entries. Entries 9–11 and 13–23 are read only when the
        /// matching flag or blank check asks for them. header goes only to BuildHeader. ddeSign is
        /// inserted verbatim. Each row of total is read against changeDescLableList by column
        /// index, so the label at index i decides what happens to cell i in every row.
        /// </summary>
        public static string BuildFactorText(string optimalPrintPartContent, List<string> changeDescLableList, List<string[]> total, bool header, List<string> lableList, List<string> valueList , string ddeSign)
        {

            // All layout switches below read this settings object; the FactorRasmi checks read
            // ValdaLor.Code.Utils.DisplayData directly, which is where dispInfo comes from.
            ValdaLor.Code.DisplayInfo dispInfo = ValdaLor.Code.Utils.DisplayData;

            // title is set by BuildHeader through its out parameter and reused twice later: in the
            // print-date block and as the argument to BuildFooter.
            string title = "";
            System.Drawing.Font[] fonts = new System.Drawing.Font[5];

            // Every section appends to this one builder. To move a section in the output, move its
            // block of code; nothing is inserted out of order.
            StringBuilder paramsTemp = new StringBuilder();
            // BuildHeader receives the header flag and the first two label/value pairs, returns
            // the opening text, and fills fonts and title through its out parameters. The rest of
            // the method reads fonts[1] to fonts[4]. fonts[3] is used for labels, party and totals
            // text, fonts[4] for table cells and the style at the next step, fonts[1] for the
            // contact telephone and fonts[2] for the contact address.
            paramsTemp.Append(ReportPrinterBase.BuildHeader(header, out fonts, out title, lableList[0], valueList[0], lableList[1], valueList[1]));

            // FontStyle turns fonts[4] into text placed between two fragments. The same font
            // styles every body cell in the row loop further down.
            paramsTemp.Append(TextLookup.StringTable.Get(-1661614910 ^ -1661638342) + FontStyle(fonts[4]) + TextLookup.StringTable.Get(87703860 ^ 87748450));


            // Each table key is a constant int expression. Shift and additive operators bind
            // tighter than ^, so a key such as a >> 1 ^ b is evaluated as (a >> 1) ^ b. Changing
            // the operator order or adding parentheses changes which entry is fetched.
            paramsTemp.Append(TextLookup.StringTable.Get(-1427746452 >> 1 ^ -713968266));
            paramsTemp.Append(TextLookup.StringTable.Get(2136201073 ^ 2136177107));

            // optimalPrintPartContent is printed in full here, passed through FormatText and
            // styled with fonts[3]. It is searched for markers twice more, to pick the party
            // layout and the signature layout. The key on the closing fragment overflows int when
            // added. C# accepts overflowing constant arithmetic only inside unchecked, where it
            // wraps, so the unchecked around such keys must stay.
            paramsTemp.Append(TextLookup.StringTable.Get(689304853 ^ 689400007) + ReportPrinterBase.StyledText(fonts[3],FormatHelpers.ReminderFormatting.FormatText(optimalPrintPartContent)) + TextLookup.StringTable.Get(unchecked(-1377605543 + -1450149701) ^ 1467173986));


            paramsTemp.Append(TextLookup.StringTable.Get(1903225014 ^ 1903183372));

            // string.Contains(string) is an ordinal, case-sensitive test, so the marker must
            // appear exactly as stored in the table. Both branches write the same two party groups
            // in opposite order. When the marker is found, the caller's entries 2–8 come first and
            // the DisplayData party fields second. Otherwise the DisplayData fields come first.
            if (optimalPrintPartContent.Contains(TextLookup.StringTable.Get(-1202682982 >> 1 ^ -601169139)))
            {
                paramsTemp.Append(TextLookup.StringTable.Get(-579709162 >> 2 ^ -144950425));
                // A heading fragment, styled with fonts[3], opens the group built from the
                // caller's label/value pairs.
                paramsTemp.Append(TextLookup.StringTable.Get(1892821475 << 2 ^ -1018556006) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(TextLookup.StringTable.Get(unchecked(-(183600308)) ^ -183710434))) + TextLookup.StringTable.Get(-1009884075 ^ -1009858269));
                paramsTemp.Append(TextLookup.StringTable.Get(689304853 ^ 689265583));
                paramsTemp.Append(TextLookup.StringTable.Get(unchecked(-(267870951)) ^ -267897925));
                // This sets the pattern used for every pair in both branches: the label is
                // formatted and then styled with fonts[3], while the value is only passed through
                // FormatText and gets no font of its own.
                paramsTemp.Append(TextLookup.StringTable.Get(~-1878791230 ^ 1878958671) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(lableList[2])) + TextLookup.StringTable.Get(-149429326 << 2 ^ -597744706));
                paramsTemp.Append(TextLookup.StringTable.Get(-1804336226 >> 4 ^ -112855323) + FormatHelpers.ReminderFormatting.FormatText(valueList[2]) + TextLookup.StringTable.Get(1831332090 ^ 1831290252));

                paramsTemp.Append(TextLookup.StringTable.Get(1913624744 >> 3 ^ 239289427) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(lableList[3])) + TextLookup.StringTable.Get(351005270 ^ 350963488));
                paramsTemp.Append(TextLookup.StringTable.Get(1454333678 << 2 ^ 1522519294) + FormatHelpers.ReminderFormatting.FormatText(valueList[3]) + TextLookup.StringTable.Get(unchecked(-(183600308)) ^ -183577030));

                paramsTemp.Append(TextLookup.StringTable.Get(1956822186 << 1 ^ -381170158) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(lableList[4])) + TextLookup.StringTable.Get(unchecked(-(321057113)) ^ -321018927));
                paramsTemp.Append(TextLookup.StringTable.Get(-1427746452 >> 1 ^ -713973776) + FormatHelpers.ReminderFormatting.FormatText(valueList[4]) + TextLookup.StringTable.Get(~1677180004 ^ -1677136147));


                // Two fragments close one group of pairs and open the next. In this section
                // entries 2–4, 5–7 and 8 form separate groups, so adding a pair means choosing
                // which group it joins.
                paramsTemp.Append(TextLookup.StringTable.Get(-1298923708 ^ 1034927164 ^ -1891832382));
                paramsTemp.Append(TextLookup.StringTable.Get(unchecked(37272560 + 636417719) ^ 673651717));

                paramsTemp.Append(TextLookup.StringTable.Get(-954538416 ^ -954707934) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(lableList[5])) + TextLookup.StringTable.Get(1829338223 ^ 1829359897));
                paramsTemp.Append(TextLookup.StringTable.Get(515923684 << 2 ^ 2063846732) + FormatHelpers.ReminderFormatting.FormatText(valueList[5]) + TextLookup.StringTable.Get(-1966280672 ^ -1966318250));

                paramsTemp.Append(TextLookup.StringTable.Get(~-1046317315 ^ 1046429252) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(lableList[6])) + TextLookup.StringTable.Get(1903225014 ^ 1903183296));
                paramsTemp.Append(TextLookup.StringTable.Get(-1997341001 ^ -1997518351) + FormatHelpers.ReminderFormatting.FormatText(valueList[6]) + TextLookup.StringTable.Get(1454333678 << 2 ^ 1522390734));

                paramsTemp.Append(TextLookup.StringTable.Get(-1238528071 ^ -1238419201) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(lableList[7])) + TextLookup.StringTable.Get(-102562382 ^ -102520636));
                paramsTemp.Append(TextLookup.StringTable.Get(-1449818423 ^ -1449709169) + FormatHelpers.ReminderFormatting.FormatText(valueList[7]) + TextLookup.StringTable.Get(unchecked(-209592927 - 398702956) ^ -608270013));


                paramsTemp.Append(TextLookup.StringTable.Get(unchecked(-(-519227530)) ^ 519202352));
                paramsTemp.Append(TextLookup.StringTable.Get(unchecked(1849873819 - -1697387370) ^ -747747417));

                paramsTemp.Append(TextLookup.StringTable.Get(799776955 ^ 799610569) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(lableList[8])) + TextLookup.StringTable.Get(unchecked(1849873819 - -1697387370) ^ -747748237));
                paramsTemp.Append(TextLookup.StringTable.Get(1903225014 ^ 1903320878) + FormatHelpers.ReminderFormatting.FormatText(valueList[8]) + TextLookup.StringTable.Get(821390274 ^ 821413556));

                paramsTemp.Append(TextLookup.StringTable.Get(unchecked(-(-1418854558)) ^ 1418898980));
                paramsTemp.Append(TextLookup.StringTable.Get(897139590 ^ 897183012));

                // A second heading opens the group whose values come from DisplayData instead of
                // valueList. In this group some labels are fixed table text and others reuse
                // caller labels 3, 6, 7 and 8.
                paramsTemp.Append(TextLookup.StringTable.Get(124195886 ^ 124101176) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(TextLookup.StringTable.Get(515923684 << 2 ^ 2063844242))) + TextLookup.StringTable.Get(unchecked(-(321057113)) ^ -321018927));

                paramsTemp.Append(TextLookup.StringTable.Get(624856607 << 3 ^ 703913538));
                paramsTemp.Append(TextLookup.StringTable.Get(-2106906013 ^ -2106882879));

                // CompanyType is compared with == against a looked-up string, which is ordinal
                // equality. A null CompanyType simply fails the test and takes the else path. The
                // result only chooses which label text precedes SellerText; the value written next
                // is the same either way.
                if (dispInfo.CompanyType == TextLookup.StringTable.Get(-468178020 << 6 ^ 101355282))
                {
                    paramsTemp.Append(TextLookup.StringTable.Get(unchecked(1434760442 + 1317798448) ^ -1542323880) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(TextLookup.StringTable.Get(-169427773 ^ -169605917))) + TextLookup.StringTable.Get(-2106906013 ^ -2106882283));
                }
                else
                {
                    paramsTemp.Append(TextLookup.StringTable.Get(-1877128828 ^ -1876951050) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(TextLookup.StringTable.Get(-102562382 ^ -102646388))) + TextLookup.StringTable.Get(-2114272913 >> 1 ^ -1057108543));

                }

                // These values come from the shared DisplayData object, not from the caller's
                // lists. Changing that object before calling this method changes this part of the
                // report.
                paramsTemp.Append(TextLookup.StringTable.Get(-523651032 ^ -523563276) + FormatHelpers.ReminderFormatting.FormatText(dispInfo.SellerText) + TextLookup.StringTable.Get(unchecked(1434760442 + 1317798448) ^ -1542448548));
                // The caller's label at index 3 is reused here as the caption for
                // DisplayData.EconomicalCodeText. Reordering lableList therefore also changes this
                // caption.
                paramsTemp.Append(TextLookup.StringTable.Get(10044955 ^ 10219869) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(lableList[3])) + TextLookup.StringTable.Get(unchecked(1196461108 + 1591928269) ^ -1506549897));
                paramsTemp.Append(TextLookup.StringTable.Get(~-1046317315 ^ 1046429252) + FormatHelpers.ReminderFormatting.FormatText(dispInfo.EconomicalCodeText) + TextLookup.StringTable.Get(821390274 ^ 821413556));

                // Same CompanyType test as before, this time choosing the caption that precedes
                // NationalCodeText.
                if (dispInfo.CompanyType == TextLookup.StringTable.Get(~290859981 ^ -290866144))
                {
                    paramsTemp.Append(TextLookup.StringTable.Get(unchecked(1196461108 + 1591928269) ^ -1506687673) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(TextLookup.StringTable.Get(-2106906013 ^ -2106923037))) + TextLookup.StringTable.Get(10044955 ^ 10087277));
                }
                else
                {
                    paramsTemp.Append(TextLookup.StringTable.Get(87703860 ^ 87619186) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(TextLookup.StringTable.Get(unchecked(252820772 - -1247354900) ^ 1500013924))) + TextLookup.StringTable.Get(1728507783 ^ 1728463601));

                }

                paramsTemp.Append(TextLookup.StringTable.Get(301366700 ^ 301255402) + FormatHelpers.ReminderFormatting.FormatText(dispInfo.NationalCodeText) + TextLookup.StringTable.Get(10044955 ^ 10087277));

                paramsTemp.Append(TextLookup.StringTable.Get(-607685029 ^ -1428575740 ^ 1897820901));
                paramsTemp.Append(TextLookup.StringTable.Get(1903225014 ^ 1903183380));

                // A third CompanyType test chooses the caption that precedes ShShText.
                if(dispInfo.CompanyType == TextLookup.StringTable.Get(867627785 ^ 867605275))
                {
                    paramsTemp.Append(TextLookup.StringTable.Get(389814765 ^ 389984159) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(TextLookup.StringTable.Get(624856607 << 3 ^ 703970664))) + TextLookup.StringTable.Get(799776955 ^ 799739341));
                }
                else
                {
                    paramsTemp.Append(TextLookup.StringTable.Get(1454333678 << 2 ^ 1522519498) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(TextLookup.StringTable.Get(unchecked(-1517629072 + 1587326279) ^ 69584581))) + TextLookup.StringTable.Get(-387193080 ^ -387233154));
                }

                paramsTemp.Append(TextLookup.StringTable.Get(922532578 ^ 922618942) + FormatHelpers.ReminderFormatting.FormatText(dispInfo.ShShText) + TextLookup.StringTable.Get(1727221994 ^ 1727266204));

                // Caller labels 6, 7 and 8 caption PostalCodeText, TelText and AddressText, in the
                // same positions they caption valueList entries 6–8 in the caller group.
                paramsTemp.Append(TextLookup.StringTable.Get(624856607 << 3 ^ 704038846) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(lableList[6])) + TextLookup.StringTable.Get(-1058311611 ^ -1058283725));
                paramsTemp.Append(TextLookup.StringTable.Get(~1677180004 ^ -1677003555) + FormatHelpers.ReminderFormatting.FormatText(dispInfo.PostalCodeText) + TextLookup.StringTable.Get(-652837429 >> 4 ^ -40777046));

                paramsTemp.Append(TextLookup.StringTable.Get(unchecked(-(183600308)) ^ -183710710) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(lableList[7])) + TextLookup.StringTable.Get(~-1943681907 ^ 1943705092));
                paramsTemp.Append(TextLookup.StringTable.Get(-790525756 >> 1 ^ -395152604) + FormatHelpers.ReminderFormatting.FormatText(dispInfo.TelText) + TextLookup.StringTable.Get(689304853 ^ 689264739));

                paramsTemp.Append(TextLookup.StringTable.Get(-607685029 ^ -1428575740 ^ 1897820901));
                paramsTemp.Append(TextLookup.StringTable.Get(867627785 ^ 867589547));

                paramsTemp.Append(TextLookup.StringTable.Get(1185557651 ^ 1185454817) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(lableList[8])) + TextLookup.StringTable.Get(1342114320 << 4 ^ -1045386));

                paramsTemp.Append(TextLookup.StringTable.Get(unchecked(747287780 + 1968798332) ^ -1578723080) + FormatHelpers.ReminderFormatting.FormatText(dispInfo.AddressText) + TextLookup.StringTable.Get(589613812 ^ 589588354));

                // Closes the DisplayData group in this branch; the else branch ends on its own
                // closing fragments after the caller group.
                paramsTemp.Append(TextLookup.StringTable.Get(897139590 ^ 897183036));
            }
            else
            {
                // The DisplayData fields come first here, with the same CompanyType caption
                // choices as in the branch above.
                paramsTemp.Append(TextLookup.StringTable.Get(2084580326 ^ 2084603204));
                paramsTemp.Append(TextLookup.StringTable.Get(~-1878791230 ^ 1878958635) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(TextLookup.StringTable.Get(-993527924 ^ -993705506))) + TextLookup.StringTable.Get(-468178020 << 6 ^ 101337718));
                paramsTemp.Append(TextLookup.StringTable.Get(unchecked(-950109222 + -1430321546) ^ 1914514666));

                paramsTemp.Append(TextLookup.StringTable.Get(140462912 ^ 140502498));
                // CompanyType chooses the caption for SellerText, as in the first branch, though
                // the captions are taken from different table keys.
                if (dispInfo.CompanyType == TextLookup.StringTable.Get(398983036 ^ 398956398))
                {
                    paramsTemp.Append(TextLookup.StringTable.Get(877042967 ^ 876882789) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(TextLookup.StringTable.Get(1185557651 ^ 1185453235))) + TextLookup.StringTable.Get(unchecked(-(-969286478)) ^ 969313848));
                }
                else
                {
                    paramsTemp.Append(TextLookup.StringTable.Get(134044086 ^ 134213572) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(TextLookup.StringTable.Get(~1677180004 ^ -1677001819))) + TextLookup.StringTable.Get(1325540525 >> 3 ^ 165734883));
                }

                paramsTemp.Append(TextLookup.StringTable.Get(~2117051303 ^ -2116883836) + FormatHelpers.ReminderFormatting.FormatText(dispInfo.SellerText) + TextLookup.StringTable.Get(1892821475 << 2 ^ -1018688774));
                paramsTemp.Append(TextLookup.StringTable.Get(unchecked(71581093 + 336637456) ^ 408313075) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(lableList[3])) + TextLookup.StringTable.Get(-1875180391 ^ -1875138065));
                paramsTemp.Append(TextLookup.StringTable.Get(-1205666649 ^ -1205842975) + FormatHelpers.ReminderFormatting.FormatText(dispInfo.EconomicalCodeText) + TextLookup.StringTable.Get(unchecked(-(-969286478)) ^ 969313848));

                // CompanyType chooses the caption shown before NationalCodeText.
                if (dispInfo.CompanyType == TextLookup.StringTable.Get(-1205666649 ^ -1205693259))
                {
                    paramsTemp.Append(unchecked(TextLookup.StringTable.Get(-1335598123 - 806451011 ^ -2142217260) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(TextLookup.StringTable.Get(-(-1784319248) ^ 1784365200))) + TextLookup.StringTable.Get(-213113162 ^ -213087296)));
                }
                else
                {
                    paramsTemp.Append(TextLookup.StringTable.Get(689304853 ^ 689390163) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(TextLookup.StringTable.Get(-735261332 ^ -735152848))) + TextLookup.StringTable.Get(unchecked(252820772 - -1247354900) ^ 1500147790));

                }

                paramsTemp.Append(TextLookup.StringTable.Get(867627785 ^ 867451983) + FormatHelpers.ReminderFormatting.FormatText(dispInfo.NationalCodeText) + TextLookup.StringTable.Get(-626495939 ^ -626474165));
                paramsTemp.Append(TextLookup.StringTable.Get(unchecked(252820772 - -1247354900) ^ 1500148610));
                paramsTemp.Append(TextLookup.StringTable.Get(unchecked(-(31300725)) ^ -31273687));

                // CompanyType chooses the caption shown before ShShText.
                if (dispInfo.CompanyType == TextLookup.StringTable.Get(-179160584 ^ -179154454))
                {
                    paramsTemp.Append(unchecked(TextLookup.StringTable.Get(-(412483290) ^ -412567724) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(TextLookup.StringTable.Get(-(183600308) ^ -183519524))) + TextLookup.StringTable.Get(1185557651 ^ 1185579493)));
                }
                else
                {
                    paramsTemp.Append(TextLookup.StringTable.Get(unchecked(1219332125 - -2030293457) ^ -1045172324) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(TextLookup.StringTable.Get(-1997341001 ^ -1997519163))) + TextLookup.StringTable.Get(-954538416 ^ -954578138));

                }

                paramsTemp.Append(TextLookup.StringTable.Get(-1427746452 >> 1 ^ -713974166) + FormatHelpers.ReminderFormatting.FormatText(dispInfo.ShShText) + TextLookup.StringTable.Get(~2117051303 ^ -2117013202));

                paramsTemp.Append(TextLookup.StringTable.Get(113631615 ^ 113727033) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(lableList[6])) + TextLookup.StringTable.Get(389814765 ^ 389854363));
                paramsTemp.Append(TextLookup.StringTable.Get(87703860 ^ 87619186) + FormatHelpers.ReminderFormatting.FormatText(dispInfo.PostalCodeText) + TextLookup.StringTable.Get(-764111676 ^ -764134990));

                paramsTemp.Append(TextLookup.StringTable.Get(515923684 << 2 ^ 2063846614) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(lableList[7])) + TextLookup.StringTable.Get(~-1046317315 ^ 1046291572));

                paramsTemp.Append(TextLookup.StringTable.Get(-1966280672 ^ -1966192794) + FormatHelpers.ReminderFormatting.FormatText(dispInfo.TelText) + TextLookup.StringTable.Get(unchecked(-(31300725)) ^ -31273219));

                paramsTemp.Append(TextLookup.StringTable.Get(-1878725489 ^ -1878769099));
                paramsTemp.Append(TextLookup.StringTable.Get(1728507783 ^ 1728463141));

                paramsTemp.Append(unchecked(TextLookup.StringTable.Get(37272560 + 636417719 ^ 673514709) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(lableList[8])) + TextLookup.StringTable.Get(-1335598123 - 806451011 ^ -2142092828)));

                paramsTemp.Append(TextLookup.StringTable.Get(-102562382 ^ -102649302) + FormatHelpers.ReminderFormatting.FormatText(dispInfo.AddressText) + TextLookup.StringTable.Get(867627785 ^ 867589759));

                // Closes the DisplayData group and opens the caller group with its own heading
                // fragment. After this, entries 2–8 follow with the same grouping as in the first
                // branch.
                paramsTemp.Append(TextLookup.StringTable.Get(-1865058428 ^ -1865033410));
                paramsTemp.Append(TextLookup.StringTable.Get(-523651032 ^ -523692406));
                paramsTemp.Append(TextLookup.StringTable.Get(-644059427 ^ 1061617128 ^ -422042333) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(TextLookup.StringTable.Get(252993003 ^ 253158889))) + TextLookup.StringTable.Get(2068499489 ^ 2068472151));
                paramsTemp.Append(TextLookup.StringTable.Get(134044086 ^ 134084364));
                paramsTemp.Append(TextLookup.StringTable.Get(-387193080 ^ -387233366));

                // Labels and values 2–8 are written in the same order and style as in the first
                // branch; only their position relative to the DisplayData group differs.
                paramsTemp.Append(TextLookup.StringTable.Get(-179160584 ^ -179269750) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(lableList[2])) + TextLookup.StringTable.Get(unchecked(-(412483290)) ^ -412439472));
                paramsTemp.Append(TextLookup.StringTable.Get(~-2013173701 ^ 2013012248) + FormatHelpers.ReminderFormatting.FormatText(valueList[2]) + TextLookup.StringTable.Get(1956822186 << 1 ^ -381299678));

                paramsTemp.Append(TextLookup.StringTable.Get(unchecked(-(-1784319248)) ^ 1784166998) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(lableList[3])) + TextLookup.StringTable.Get(-670686362 ^ -670659056));
                paramsTemp.Append(TextLookup.StringTable.Get(1498465706 ^ 1498575596) + FormatHelpers.ReminderFormatting.FormatText(valueList[3]) + TextLookup.StringTable.Get(1424633563 ^ 1424655277));

                paramsTemp.Append(TextLookup.StringTable.Get(unchecked(747287780 + 1968798332) ^ -1578723290) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(lableList[4])) + TextLookup.StringTable.Get(-1997341001 ^ -1997384767));
                paramsTemp.Append(TextLookup.StringTable.Get(-1997341001 ^ -1997518351) + FormatHelpers.ReminderFormatting.FormatText(valueList[4]) + TextLookup.StringTable.Get(-1024794260 ^ -1024832486));

                paramsTemp.Append(TextLookup.StringTable.Get(unchecked(-(31300725)) ^ -31273679));
                paramsTemp.Append(TextLookup.StringTable.Get(589613812 ^ 589587542));

                paramsTemp.Append(TextLookup.StringTable.Get(-626495939 ^ -626337713) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(lableList[5])) + TextLookup.StringTable.Get(~290859981 ^ -290883260));
                paramsTemp.Append(TextLookup.StringTable.Get(~1677180004 ^ -1677003449) + FormatHelpers.ReminderFormatting.FormatText(valueList[5]) + TextLookup.StringTable.Get(-764111676 ^ -764134990));

                paramsTemp.Append(TextLookup.StringTable.Get(113631615 ^ 113727033) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(lableList[6])) + TextLookup.StringTable.Get(-1018651077 ^ -1018678451));
                paramsTemp.Append(TextLookup.StringTable.Get(unchecked(446740806 - -1340782928) ^ 1787413968) + FormatHelpers.ReminderFormatting.FormatText(valueList[6]) + TextLookup.StringTable.Get(-831125425 ^ -831085255));

                paramsTemp.Append(TextLookup.StringTable.Get(1829338223 ^ 1829489449) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(lableList[7])) + TextLookup.StringTable.Get(unchecked(-(412483290)) ^ -412439472));
                paramsTemp.Append(TextLookup.StringTable.Get(-1411070441 ^ -1410961071) + FormatHelpers.ReminderFormatting.FormatText(valueList[7]) + TextLookup.StringTable.Get(1126625654 ^ 1126587392));

                paramsTemp.Append(TextLookup.StringTable.Get(398983036 ^ 398938566));
                paramsTemp.Append(TextLookup.StringTable.Get(1913624744 >> 3 ^ 239164855));

                paramsTemp.Append(TextLookup.StringTable.Get(-644059427 ^ 1061617128 ^ -422042297) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(lableList[8])) + TextLookup.StringTable.Get(unchecked(1434760442 + 1317798448) ^ -1542448548));
                paramsTemp.Append(TextLookup.StringTable.Get(1829338223 ^ 1829489655) + FormatHelpers.ReminderFormatting.FormatText(valueList[8]) + TextLookup.StringTable.Get(1192375127 ^ 484979451 ^ 1543154906));
                paramsTemp.Append(TextLookup.StringTable.Get(1913624744 >> 3 ^ 239164847));
            }


            // colTemp is one plus the number of optional table columns that are not written,
            // meaning their flag is anything but 2. The mode's extra column counts twice. Example:
            // FactorRow 2, FactorProductCode 1, FactorCount 2, FactorUnit 1, FactorAmountFi 2,
            // FactorStartTime 2, FactorServiceFi 1, FactorRasmi 5 and FactorEndTime 1 give
            // 1+1+1+1+2 = 6. The value is inserted as a number next to the cells of the four-label
            // group in both the label pass and the row pass.
            int colTemp = 1;

            if (dispInfo.FactorRow != 2)
            {
                colTemp +=1;
            }

            if (dispInfo.FactorProductCode != 2)
            {
                colTemp += 1;
            }

            if (dispInfo.FactorCount != 2)
            {
                colTemp += 1;
            }

            if (dispInfo.FactorUnit != 2)
            {
                colTemp += 1;
            }

            if (dispInfo.FactorAmountFi != 2)
            {
                colTemp += 1;
            }

            if (dispInfo.FactorStartTime != 2)
            {
                colTemp += 1;
            }

            if (dispInfo.FactorServiceFi != 2)
            {
                colTemp += 1;
            }

            // Only the flag belonging to the current FactorRasmi mode is counted: FactorEndTime
            // for 5, DiscountUnit for 6 and ShopPrice for 7. Any other mode value adds nothing,
            // because none of the mode columns can be written then.
            if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 5)
            {
                if (dispInfo.FactorEndTime != 2)
                {
                    colTemp += 2;
                }
            }
            else if ((ValdaLor.Code.Utils.DisplayData.FactorRasmi == 6))
            {
                if (dispInfo.DiscountUnit != 2)
                {
                    colTemp += 2;
                }
            }
            else if ((ValdaLor.Code.Utils.DisplayData.FactorRasmi == 7))
            {
                if (dispInfo.ShopPrice != 2)
                {
                    colTemp += 2;
                }
            }

            // Opens the label pass, which writes one caption per entry of changeDescLableList, in
            // list order.
            paramsTemp.Append(TextLookup.StringTable.Get(-1427746452 >> 1 ^ -713849324));

            // Each label is matched against fixed table strings. A matched column whose flag is 2
            // is written. A matched column whose flag is anything else writes nothing and falls to
            // the end of the loop body. A label that matches nothing is dropped silently. The row
            // pass below applies the same tests, which keeps captions and cells aligned.
            foreach (string lable in changeDescLableList)
            {

                // The continue after writing skips the remaining tests for this label; without it
                // the label could match a later branch and be written twice.
                if (lable == TextLookup.StringTable.Get(-607685029 ^ -1428575740 ^ 1897849911))
                {
                    if(dispInfo.FactorRow == 2)
                    {

                        paramsTemp.Append(TextLookup.StringTable.Get(1454333678 << 2 ^ 1522525534) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(lable)) + TextLookup.StringTable.Get(-468178020 << 6 ^ 101337718));
                        continue;
                    }
                }
                else if (lable == TextLookup.StringTable.Get(-1205666649 ^ -1205680941))
                {
                    // The product-code caption follows the same rule as the row caption: written
                    // only when its flag is 2.
                    if (dispInfo.FactorProductCode == 2)
                    {
                        paramsTemp.Append(TextLookup.StringTable.Get(unchecked(-(-969286478)) ^ 969194604) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(lable)) + TextLookup.StringTable.Get(925067954 ^ 925091780));
                        continue;
                    }
                }
                else if (lable == TextLookup.StringTable.Get(2136201073 ^ 2136207161) || lable == TextLookup.StringTable.Get(-2114272913 >> 1 ^ -1056964631) || lable == TextLookup.StringTable.Get(-1238528071 ^ -1238611823) || lable == TextLookup.StringTable.Get(unchecked(71581093 + 336637456) ^ 408211657))
                {

                    // The four labels in this group are written unconditionally, with colTemp
                    // placed between the first two fragments. This is the only place in the label
                    // pass where the count of dropped columns enters the output.
                    paramsTemp.Append(TextLookup.StringTable.Get(-1865058428 ^ -1864898166) + colTemp.ToString() + TextLookup.StringTable.Get(1325540525 >> 3 ^ 165820905) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(lable)) + TextLookup.StringTable.Get(unchecked(-(321057113)) ^ -321018927));
                    continue;
                }
                else if (lable == TextLookup.StringTable.Get(-525134180 << 5 ^ 375581446) || lable == TextLookup.StringTable.Get(624856607 << 3 ^ 703875930))
                {
                    // Two different labels share the FactorCount switch, so both appear or both
                    // disappear together.
                    if(dispInfo.FactorCount == 2)
                    {
                        paramsTemp.Append(TextLookup.StringTable.Get(-1205666649 ^ -1205837681) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(lable)) + TextLookup.StringTable.Get(-530486535 ^ -530462833));
                        continue;
                    }
                }
                else if (lable == TextLookup.StringTable.Get(1105475957 ^ 1105461729))
                {
                    // FactorUnit alone controls this caption.
                    if (dispInfo.FactorUnit == 2)
                    {
                        paramsTemp.Append(TextLookup.StringTable.Get(-213113162 ^ -212944226) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(lable)) + TextLookup.StringTable.Get(~-556215268 ^ 556238485));
                        continue;
                    }
                }
                else if (lable == TextLookup.StringTable.Get(-1018651077 ^ -1018648933))
                {
                    // FactorAmountFi controls this caption. The same flag is counted in colTemp
                    // and again in the totals-width calculation below.
                    if (dispInfo.FactorAmountFi == 2)
                    {
                        paramsTemp.Append(TextLookup.StringTable.Get(~-1943681907 ^ 1943578458) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(lable)) + TextLookup.StringTable.Get(-607685029 ^ -1428575740 ^ 1897820457));
                        continue;
                    }
                }
                else if (lable == TextLookup.StringTable.Get(-1877128828 ^ -1877118610))
                {
                    // FactorStartTime controls this caption. In the totals block the same flag
                    // also controls the row that shows valueList[16].
                    if (dispInfo.FactorStartTime == 2)
                    {
                        paramsTemp.Append(TextLookup.StringTable.Get(unchecked(-1517629072 + 1587326279) ^ 69591711) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(lable)) + TextLookup.StringTable.Get(1892821475 << 2 ^ -1018688774));
                        continue;
                    }
                }
                else
                {
                    // Labels not caught above reach this chain. For the two labels tested here in
                    // mode 5, the label is written only when FactorEndTime is 2, and continue ends
                    // the iteration either way. In any other mode these labels fall through to the
                    // tests that follow.
                    if (lable == TextLookup.StringTable.Get(-1804336226 >> 4 ^ -112756539) || lable == TextLookup.StringTable.Get(unchecked(1434760442 + 1317798448) ^ -1542419308))
                    {
                        if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 5)
                        {
                            if (dispInfo.FactorEndTime != 2)
                            {
                                continue;
                            }
                            paramsTemp.Append(TextLookup.StringTable.Get(398983036 ^ 398811988) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(lable)) + TextLookup.StringTable.Get(unchecked(-1335598123 - 806451011) ^ -2142092828));
                            continue;
                        }
                    }

                    // The mode-6 and mode-7 labels require both the exact text and the matching
                    // FactorRasmi value. In another mode such a label is skipped rather than
                    // written.
                    if (lable == TextLookup.StringTable.Get(1185557651 ^ 1185551397) && ValdaLor.Code.Utils.DisplayData.FactorRasmi == 6)
                    {
                        if (dispInfo.DiscountUnit == 2)
                        {
                            paramsTemp.Append(TextLookup.StringTable.Get(398983036 ^ 398811988) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(lable)) + TextLookup.StringTable.Get(124195886 ^ 124238168));
                        }
                    }
                    else if (lable == TextLookup.StringTable.Get(unchecked(-(183600308)) ^ -183614590) && ValdaLor.Code.Utils.DisplayData.FactorRasmi == 7)
                    {
                        if (dispInfo.ShopPrice == 2)
                        {
                            paramsTemp.Append(TextLookup.StringTable.Get(~-2013173701 ^ 2013006828) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(lable)) + TextLookup.StringTable.Get(-2056194058 << 6 ^ 1547522294));
                        }
                    }
                    else if (lable == TextLookup.StringTable.Get(897139590 ^ 897153676))
                    {
                        // This label is shared by all three modes. It is written only if the
                        // current mode's own flag is 2: FactorEndTime, DiscountUnit or ShopPrice.
                        if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 5)
                        {
                            if(dispInfo.FactorEndTime == 2)
                            {
                                paramsTemp.Append(TextLookup.StringTable.Get(1454333678 << 2 ^ 1522526096) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(lable)) + TextLookup.StringTable.Get(-1298923708 ^ 1034927164 ^ -1891832306));
                            }
                        }
                        else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 6)
                        {
                            if (dispInfo.DiscountUnit == 2)
                            {
                                paramsTemp.Append(TextLookup.StringTable.Get(~1688578207 ^ -1688679608) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(lable)) + TextLookup.StringTable.Get(-1009884075 ^ -1009858269));
                            }
                        }
                        else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 7)
                        {
                            if (dispInfo.ShopPrice == 2)
                            {
                                paramsTemp.Append(TextLookup.StringTable.Get(867627785 ^ 867462945) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(lable)) + TextLookup.StringTable.Get(unchecked(-1377605543 + -1450149701) ^ 1467173986));
                            }
                        }                            
                    }
                    else if (lable == ValdaLor.Code.Utils.DisplayData.TaxText)
                    {
                        // The comparison here uses DisplayData.TaxText as it stands at call time,
                        // not a fixed string, so the column is recognised only while that setting
                        // matches the label the caller passed in. FactorServiceFi controls it.
                        if (dispInfo.FactorServiceFi == 2)
                        {
                            paramsTemp.Append(TextLookup.StringTable.Get(-1997341001 ^ -1997512033) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(lable)) + TextLookup.StringTable.Get(1105475957 ^ 1105499139));
                        }
                    }
                    else if (lable == (TextLookup.StringTable.Get(37272560 + 636417719 ^ 673680265) + ValdaLor.Controls.CurrencyLabel.Currency+TextLookup.StringTable.Get(-169632058 ^ -169629322)))
                    {
                        // This label is built from two fragments around CurrencyLabel.Currency and
                        // is written whenever it matches, with no flag check.
                        paramsTemp.Append(TextLookup.StringTable.Get(-1997341001 ^ -1997512033) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(lable)) + TextLookup.StringTable.Get(-954538416 ^ -954578138));
                    }
                }
            }

            // Closes the label pass and opens the body. The two fragments appear once per call,
            // even when total is empty.
            paramsTemp.Append(TextLookup.StringTable.Get(-1284161274 ^ -57267601 ^ 1340327379));
            paramsTemp.Append(TextLookup.StringTable.Get(unchecked(-(736303597)) ^ -736200301));

            // Each element of total is one table row. An empty list writes no rows, and total[0]
            // is then never read.
            for (int r = 0; r < total.Count; r++)
            {

                // Opens one row; the matching closing fragment is appended after the column loop.
                paramsTemp.Append(TextLookup.StringTable.Get(unchecked(747287780 + 1968798332) ^ -1578860094));

                // The column count comes from the first row. Every later row must have at least
                // that many cells, and changeDescLableList must have at least that many labels;
                // extra cells beyond that count are ignored.
                for (int i = 0; i < total[0].Length; i++)
                {
                    // The tests below repeat the label-pass decisions for cell i, using the label
                    // at the same index and fonts[4] for styling. Changing a condition in only one
                    // of the two loops would shift cells under the wrong captions.
                    if (changeDescLableList[i] == TextLookup.StringTable.Get(-1966280672 ^ -1966290872))
                    {
                        if (dispInfo.FactorRow == 2)
                        {
                            paramsTemp.Append(TextLookup.StringTable.Get(821390274 ^ 821556310) + ReportPrinterBase.StyledText(fonts[4], FormatHelpers.ReminderFormatting.FormatText(total[r][i])) + TextLookup.StringTable.Get(-607685029 ^ -1428575740 ^ 1897820457));
                        }
                    }
                    else if (changeDescLableList[i] == TextLookup.StringTable.Get(624856607 << 3 ^ 703875212))
                    {
                        if (dispInfo.FactorProductCode == 2)
                        {
                            paramsTemp.Append(TextLookup.StringTable.Get(-670686362 ^ -670778126) + ReportPrinterBase.StyledText(fonts[4], FormatHelpers.ReminderFormatting.FormatText(total[r][i]))+ TextLookup.StringTable.Get(-831125425 ^ -831085255));
                        }
                    }
                    else if (changeDescLableList[i] == TextLookup.StringTable.Get(unchecked(-(-519227530)) ^ 519237826) || changeDescLableList[i] == TextLookup.StringTable.Get(-1306370068 ^ -1306476366) || changeDescLableList[i] == TextLookup.StringTable.Get(-607685029 ^ -1428575740 ^ 1897864055) || changeDescLableList[i] == TextLookup.StringTable.Get(unchecked(-(-969286478)) ^ 969283634))
                    {

                        // Cells of the four-label group are always written, carrying colTemp
                        // exactly as the captions do.
                        paramsTemp.Append(TextLookup.StringTable.Get(252993003 ^ 253150181) + colTemp.ToString() + TextLookup.StringTable.Get(-993527924 ^ -993568228) + ReportPrinterBase.StyledText(fonts[4], FormatHelpers.ReminderFormatting.FormatText(total[r][i])) + TextLookup.StringTable.Get(unchecked(-(-1784319248)) ^ 1784291430));
                    }
                    else if (changeDescLableList[i] == TextLookup.StringTable.Get(87703860 ^ 87718322) || changeDescLableList[i] == TextLookup.StringTable.Get(-1298923708 ^ 1034927164 ^ -1891862310))
                    {
                        // FactorCount controls the two count-related cells, as in the label pass.
                        if (dispInfo.FactorCount == 2)
                        {
                            paramsTemp.Append(TextLookup.StringTable.Get(867627785 ^ 867462301) + ReportPrinterBase.StyledText(fonts[4], FormatHelpers.ReminderFormatting.FormatText(total[r][i])) + TextLookup.StringTable.Get(2036036656 ^ 2036062534));
                        }
                    }
                    else if (changeDescLableList[i] == TextLookup.StringTable.Get(10044955 ^ 10059407))
                    {
                        // FactorUnit controls this cell, mirroring its caption.
                        if (dispInfo.FactorUnit == 2)
                        {
                            paramsTemp.Append(TextLookup.StringTable.Get(1829338223 ^ 1829495803) + ReportPrinterBase.StyledText(fonts[4], FormatHelpers.ReminderFormatting.FormatText(total[r][i])) + TextLookup.StringTable.Get(unchecked(-(412483290)) ^ -412439472));
                        }
                    }
                    else if (changeDescLableList[i] == TextLookup.StringTable.Get(unchecked(71581093 + 336637456) ^ 408212245))
                    {
                        // FactorAmountFi controls this cell, mirroring its caption.
                        if (dispInfo.FactorAmountFi == 2)
                        {
                            paramsTemp.Append(TextLookup.StringTable.Get(unchecked(-(736303597)) ^ -736200313) + ReportPrinterBase.StyledText(fonts[4], FormatHelpers.ReminderFormatting.FormatText(total[r][i])) + TextLookup.StringTable.Get(~-1943681907 ^ 1943705092));
                        }
                    }
                    else if (changeDescLableList[i] == TextLookup.StringTable.Get(unchecked(252820772 - -1247354900) ^ 1500177874))
                    {
                        // FactorStartTime controls this cell, mirroring its caption.
                        if (dispInfo.FactorStartTime == 2)
                        {
                            paramsTemp.Append(TextLookup.StringTable.Get(351005270 ^ 350844354) + ReportPrinterBase.StyledText(fonts[4], FormatHelpers.ReminderFormatting.FormatText(total[r][i])) + TextLookup.StringTable.Get(1956822186 << 1 ^ -381299678));
                        }
                    }
                    else
                    {
                        // Here continue applies to the inner column loop, so it moves on to the
                        // next cell of the same row, not to the next row.
                        if (changeDescLableList[i] == TextLookup.StringTable.Get(792467349 ^ 792473449) || changeDescLableList[i] == TextLookup.StringTable.Get(-735261332 ^ -735250734))
                        {
                            if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 5)
                            {
                                if (dispInfo.FactorEndTime != 2)
                                {
                                    continue;
                                }
                                paramsTemp.Append(TextLookup.StringTable.Get(1892821475 << 2 ^ -1018546152) + ReportPrinterBase.StyledText(fonts[4], FormatHelpers.ReminderFormatting.FormatText(total[r][i])) + TextLookup.StringTable.Get(-1155296156 >> 2 ^ -288864145));
                                continue;
                            }
                        }

                        // The mode-6 and mode-7 cells mirror the caption rule: exact label,
                        // matching mode, and the mode flag at 2.
                        if (changeDescLableList[i] == TextLookup.StringTable.Get(-1434160203 ^ -1434170621) && ValdaLor.Code.Utils.DisplayData.FactorRasmi == 6)
                        {
                            if (dispInfo.DiscountUnit == 2)
                            {
                                paramsTemp.Append(TextLookup.StringTable.Get(unchecked(-(-519227530)) ^ 519067422) + ReportPrinterBase.StyledText(fonts[4], FormatHelpers.ReminderFormatting.FormatText(total[r][i])) + TextLookup.StringTable.Get(-1306370068 ^ -1306332518));
                            }
                        }
                        else if (changeDescLableList[i] == TextLookup.StringTable.Get(1950927088 ^ 1950937150) && ValdaLor.Code.Utils.DisplayData.FactorRasmi == 7)
                        {
                            if (dispInfo.ShopPrice == 2)
                            {
                                paramsTemp.Append(TextLookup.StringTable.Get(-1009884075 ^ -1009976383) + ReportPrinterBase.StyledText(fonts[4], FormatHelpers.ReminderFormatting.FormatText(total[r][i])) + TextLookup.StringTable.Get(1185557651 ^ 1185579493));
                            }
                        }
                        else if (changeDescLableList[i] == TextLookup.StringTable.Get(unchecked(-1377605543 + -1450149701) ^ 1467209758))
                        {
                            // The shared mode label writes its cell under whichever mode is
                            // active, again only when that mode's flag is 2.
                            if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 5)
                            {
                                if (dispInfo.FactorEndTime == 2)
                                {
                                    paramsTemp.Append(TextLookup.StringTable.Get(-1284161274 ^ -57267601 ^ 1340208381) + ReportPrinterBase.StyledText(fonts[4], FormatHelpers.ReminderFormatting.FormatText(total[r][i])) + TextLookup.StringTable.Get(-1434160203 ^ -1434132797));
                                }
                            }
                            else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 6)
                            {
                                if (dispInfo.DiscountUnit == 2)
                                {
                                    paramsTemp.Append(TextLookup.StringTable.Get(922532578 ^ 922625398) + ReportPrinterBase.StyledText(fonts[4], FormatHelpers.ReminderFormatting.FormatText(total[r][i])) + TextLookup.StringTable.Get(638049983 ^ 638022601));
                                }
                            }
                            else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 7)
                            {
                                if (dispInfo.ShopPrice == 2)
                                {
                                    paramsTemp.Append(TextLookup.StringTable.Get(124195886 ^ 124095418) + ReportPrinterBase.StyledText(fonts[4], FormatHelpers.ReminderFormatting.FormatText(total[r][i])) + TextLookup.StringTable.Get(unchecked(-(267870951)) ^ -267898769));
                                }
                            }

                        }
                        else if (changeDescLableList[i] == ValdaLor.Code.Utils.DisplayData.TaxText)
                        {
                            // The cell is matched against DisplayData.TaxText and written when
                            // FactorServiceFi is 2, exactly as in the label pass.
                            if (dispInfo.FactorServiceFi == 2)
                            {
                                paramsTemp.Append(TextLookup.StringTable.Get(-131739161 ^ 1088828358 ^ -1195278923) + ReportPrinterBase.StyledText(fonts[4], FormatHelpers.ReminderFormatting.FormatText(total[r][i])) + TextLookup.StringTable.Get(unchecked(1196461108 + 1591928269) ^ -1506549897));
                            }
                        }
                        else if (changeDescLableList[i] == TextLookup.StringTable.Get(922532578 ^ 922518476) + ValdaLor.Controls.CurrencyLabel.Currency + TextLookup.StringTable.Get(unchecked(71581093 + 336637456) ^ 408214533))
                        {
                            // The currency-based cell is always written when its label matches,
                            // keeping it aligned with the unconditional caption.
                            paramsTemp.Append(TextLookup.StringTable.Get(-1016080126 << 4 ^ 922685364) + ReportPrinterBase.StyledText(fonts[4], FormatHelpers.ReminderFormatting.FormatText(total[r][i])) + TextLookup.StringTable.Get(-1205666649 ^ -1205710383));
                        }
                    }
                }

                // Closes the current row before the next element of total is processed.
                paramsTemp.Append(TextLookup.StringTable.Get(-626495939 ^ -626474873));
            }


            // erc decides whether the totals block is written. It becomes true if valueList[10] or
            // valueList[11] is not blank, if FactorCount and FactorDuration are both 2, if
            // FactorServiceFi is 2, or if the current mode's flag is 2. Once set, it stays true.
            bool erc = false;

            if (!FormatHelpers.ReminderFormatting.IsBlank(valueList[10]))
            {
                erc = true;
            }

            if (!FormatHelpers.ReminderFormatting.IsBlank(valueList[11]))
            {
                erc = true;
            }

            // The count and duration amounts only count as a reason for the block when both flags
            // are 2; either one alone does not.
            if (dispInfo.FactorCount == 2 && dispInfo.FactorDuration == 2)
            {
                erc = true;
            }

            if (dispInfo.FactorServiceFi == 2)
            {
                erc = true;
            }


            if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 5)
            {
                if (dispInfo.FactorEndTime == 2)
                {
                    erc = true;
                }
            }
            else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 6)
            {
                if (dispInfo.DiscountUnit == 2)
                {
                    erc = true;
                }
            }
            else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 7)
            {
                if (dispInfo.ShopPrice == 2)
                {
                    erc = true;
                }
            }

            // usCoLSV starts at 3 and is inserted before the caption lableList[9]. Example:
            // FactorCount and FactorDuration both 2, FactorUnit 1, FactorAmountFi 2,
            // FactorStartTime 2, FactorServiceFi 1, FactorRasmi 6, DiscountUnit 1. That gives 3,
            // plus 1 for unit, plus 1 for discount in the inner branch, plus 1 for service, plus 1
            // for discount again, which makes 7.
            if (erc)
            {
                int usCoLSV = 3;
                // When count and duration are not both shown, a fixed amount is added by mode: 3
                // for mode 5 and 4 for modes 6 and 7. Any other mode adds nothing, and the
                // individual unit and amount flags are then not looked at.
                if (dispInfo.FactorCount != 2 || dispInfo.FactorDuration != 2)
                {
                    if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 5)
                    {
                        usCoLSV += 3;
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 6)
                    {
                        usCoLSV += 4;
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 7)
                    {
                        usCoLSV += 4;
                    }
                }
                else
                {
                    // With count and duration both shown, each hidden unit or amount column widens
                    // the caption by one, and so does the hidden mode column in modes 6 and 7.
                    if (dispInfo.FactorUnit != 2)
                    {
                        usCoLSV += 1;
                    }

                    if (dispInfo.FactorAmountFi != 2)
                    {
                        usCoLSV += 1;
                    }

                    if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 6)
                    {
                        if (dispInfo.DiscountUnit != 2)
                        {
                            usCoLSV += 1;
                        }
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 7)
                    {
                        if (dispInfo.ShopPrice != 2)
                        {
                            usCoLSV += 1;
                        }
                    }

                }


                // These additions apply in both branches above. In mode 6 or 7 a hidden mode
                // column can therefore add one here on top of the one added in the inner branch.
                if (dispInfo.FactorStartTime != 2)
                {
                    usCoLSV += 1;
                }

                if (dispInfo.FactorServiceFi != 2)
                {
                    usCoLSV += 1;
                }

                // Mode 5 adds 2 for a hidden FactorEndTime, matching its double weight in colTemp.
                // Modes 6 and 7 add only 1 at this step.
                if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 5)
                {
                    if (dispInfo.FactorEndTime != 2)
                    {
                        usCoLSV += 2;
                    }
                }
                else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 6)
                {
                    if (dispInfo.DiscountUnit != 2)
                    {
                        usCoLSV += 1;
                    }
                }
                else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 7)
                {
                    if (dispInfo.ShopPrice != 2)
                    {
                        usCoLSV += 1;
                    }
                }


                paramsTemp.Append(TextLookup.StringTable.Get(unchecked(1434760442 + 1317798448) ^ -1542448760));
                // usCoLSV is inserted as a number between fragments. The caption lableList[9] is
                // styled with fonts[3] but, unlike most labels, is not passed through FormatText
                // first.
                paramsTemp.Append(TextLookup.StringTable.Get(-1408466023 ^ -1408361065) + usCoLSV.ToString() + TextLookup.StringTable.Get(-1238528071 ^ -1238371643) + ReportPrinterBase.StyledText(fonts[3], lableList[9]) + TextLookup.StringTable.Get(1831332090 ^ 1831290252));

                // valueList[15] is written only when both FactorCount and FactorDuration are 2. A
                // trailing fragment is then chosen by how many of the related flags are also 2.
                if (dispInfo.FactorCount == 2 && dispInfo.FactorDuration == 2)
                {
                    paramsTemp.Append(TextLookup.StringTable.Get(-530486535 ^ -530319663) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatAmount(valueList[15])) + TextLookup.StringTable.Get(515923684 << 2 ^ 2063718118));

                    if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 5)
                    {
                        // In mode 5 only FactorUnit and FactorAmountFi are counted: both at 2
                        // picks one fragment, exactly one picks another, and neither appends
                        // nothing.
                        if (dispInfo.FactorUnit == 2 && dispInfo.FactorAmountFi == 2)
                        {
                            paramsTemp.Append(TextLookup.StringTable.Get(-1018651077 ^ -1018560115));
                        }
                        else if (dispInfo.FactorUnit == 2 || dispInfo.FactorAmountFi == 2)
                        {
                            paramsTemp.Append(TextLookup.StringTable.Get(-169427773 ^ -169598151));
                        }
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 6)
                    {
                        // In modes 6 and 7 the else-if order counts three flags. The first test
                        // needs all three at 2. The second needs any two, so in practice exactly
                        // two, because three is already caught. The third needs one. Example:
                        // FactorUnit 2, FactorAmountFi 1, DiscountUnit 2 takes the second
                        // fragment.
                        if (dispInfo.FactorUnit == 2 && dispInfo.FactorAmountFi == 2 && dispInfo.DiscountUnit == 2)
                        {
                            paramsTemp.Append(TextLookup.StringTable.Get(-1298923708 ^ 1034927164 ^ -1891703970));
                        }
                        else if (dispInfo.FactorUnit == 2 && dispInfo.FactorAmountFi == 2 ||
                            dispInfo.FactorUnit == 2 && dispInfo.DiscountUnit == 2 ||
                            dispInfo.FactorAmountFi == 2 && dispInfo.DiscountUnit == 2)
                        {
                            paramsTemp.Append(TextLookup.StringTable.Get(-626495939 ^ -626331253));
                        }
                        else if (dispInfo.FactorUnit == 2 || dispInfo.FactorAmountFi == 2 || dispInfo.DiscountUnit == 2)
                        {
                            paramsTemp.Append(TextLookup.StringTable.Get(
                                unchecked(-1335598123 - 806451011) ^ -2142211224));
                        }

                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 7)
                    {
                        // Mode 7 applies the same three-way count, with ShopPrice in place of
                        // DiscountUnit.
                        if (dispInfo.FactorUnit == 2 && dispInfo.FactorAmountFi == 2 && dispInfo.ShopPrice == 2)
                        {
                            paramsTemp.Append(TextLookup.StringTable.Get(-468178020 << 6 ^ 101205798));
                        }
                        else if (dispInfo.FactorUnit == 2 && dispInfo.FactorAmountFi == 2 ||
                            dispInfo.FactorUnit == 2 && dispInfo.ShopPrice == 2 ||
                            dispInfo.FactorAmountFi == 2 && dispInfo.ShopPrice == 2)
                        {
                            paramsTemp.Append(TextLookup.StringTable.Get(~2117051303 ^ -2116893714));
                        }
                        else if (dispInfo.FactorUnit == 2 || dispInfo.FactorAmountFi == 2 || dispInfo.ShopPrice == 2)
                        {
                            paramsTemp.Append(TextLookup.StringTable.Get(-832449603 << 4 ^ -434133974));
                        }
                    }
                }

                // valueList[16] is formatted as an amount and written only when FactorStartTime is
                // 2.
                if (dispInfo.FactorStartTime == 2)
                {
                    paramsTemp.Append(TextLookup.StringTable.Get(301366700 ^ 301261188) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatAmount(valueList[16])) + TextLookup.StringTable.Get(unchecked(-209592927 - 398702956) ^ -608270013));
                }

                // Mode 5 writes two amounts, valueList[17] and valueList[19]. Modes 6 and 7 write
                // only valueList[19], each under its own flag.
                if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 5)
                {
                    if (dispInfo.FactorEndTime == 2)
                    {
                        paramsTemp.Append(TextLookup.StringTable.Get(-1875180391 ^ -1875273551) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatAmount(valueList[17])) + TextLookup.StringTable.Get(1192375127 ^ 484979451 ^ 1543154906));
                        paramsTemp.Append(TextLookup.StringTable.Get(124195886 ^ 124094470) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatAmount(valueList[19])) + TextLookup.StringTable.Get(1956822186 << 1 ^ -381299678));
                    }
                }
                else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 6)
                {
                    if (dispInfo.DiscountUnit == 2)
                    {
                        paramsTemp.Append(TextLookup.StringTable.Get(2068499489 ^ 2068336649) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatAmount(valueList[19])) + TextLookup.StringTable.Get(-764111676 ^ -764134990));
                    }
                }
                else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 7)
                {
                    if (dispInfo.ShopPrice == 2)
                    {
                        paramsTemp.Append(TextLookup.StringTable.Get(1971775148 ^ 1971616388) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatAmount(valueList[19])) + TextLookup.StringTable.Get(unchecked(-(321057113)) ^ -321018927));
                    }
                }

                // valueList[20] is read only here, and only when FactorServiceFi is 2.
                if (dispInfo.FactorServiceFi == 2)
                {
                    paramsTemp.Append(TextLookup.StringTable.Get(779467068 ^ 779560212) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatAmount(valueList[20])) + TextLookup.StringTable.Get(~-1046317315 ^ 1046291572));
                }

                // valueList[9] is the last amount in the block and is written whenever the block
                // is, followed by the block's closing fragment.
                paramsTemp.Append(TextLookup.StringTable.Get(-626495939 ^ -626331115) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatAmount(valueList[9])) + TextLookup.StringTable.Get(140462912 ^ 140502582));
                paramsTemp.Append(TextLookup.StringTable.Get(unchecked(-1335598123 - 806451011) ^ -2142092760));
            }

            
            // A non-blank valueList[10] also set erc, so whenever this row is written the totals
            // block above has been written too. Both label and value pass through FormatAmount.
            if (!FormatHelpers.ReminderFormatting.IsBlank(valueList[10]))
            {
                paramsTemp.Append(TextLookup.StringTable.Get(unchecked(1434760442 + 1317798448) ^ -1542318272) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatAmount(lableList[10])) + TextLookup.StringTable.Get(1498465706 ^ 1498572126) + FormatHelpers.ReminderFormatting.FormatAmount(valueList[10]) + TextLookup.StringTable.Get(-(-1418854558) ^ 1418898964));

            }

            // valueList[11] follows the same rule as entry 10 and also guarantees that the totals
            // block was written.
            if (!FormatHelpers.ReminderFormatting.IsBlank(valueList[11]))
            {
                paramsTemp.Append(TextLookup.StringTable.Get(-(736303597) ^ -736213383) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatAmount(lableList[11])) + TextLookup.StringTable.Get(-1238528071 ^ -1238421683) + FormatHelpers.ReminderFormatting.FormatAmount(valueList[11]) + TextLookup.StringTable.Get(-267870951 ^ -267897965));

            }

            // Entry 12 is always written, with both label and value styled with fonts[3]. This is
            // why both lists need at least 13 entries on every call.
            paramsTemp.Append(TextLookup.StringTable.Get(-(-969286478) ^ 969179688) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(lableList[12])) + TextLookup.StringTable.Get(-209592927 - 398702956 ^ -608402017) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(valueList[12])) + TextLookup.StringTable.Get(252820772 - -1247354900 ^ 1500148658));
            // Entry 13 is written only when FactorAmountLetter is 2. Its value is formatted but
            // not styled.
            if (dispInfo.FactorAmountLetter == 2)
            {           
                paramsTemp.Append(TextLookup.StringTable.Get(~-2013173701 ^ 2013017618) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(lableList[13])) + TextLookup.StringTable.Get(800672461 ^ 800678563) + FormatHelpers.ReminderFormatting.FormatText(valueList[13]) + TextLookup.StringTable.Get(-1284161274 ^ -57267601 ^ 1340327395));
                
            }
            // The && means valueList[18] is read only when ShowYourProfit is 2, and the row is
            // written only if that value is also not blank.
            if (dispInfo.ShowYourProfit == 2 && !FormatHelpers.ReminderFormatting.IsBlank(valueList[18]))
            {
                paramsTemp.Append(TextLookup.StringTable.Get(unchecked(-(736303597)) ^ -736213383) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatAmount(lableList[18])) + TextLookup.StringTable.Get(389814765 ^ 389986585) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(valueList[18])) + TextLookup.StringTable.Get(925067954 ^ 925090872));

            }
            
            // ddeSign is appended as given, with no formatting or styling. StringBuilder.Append
            // with a null string appends nothing.
            paramsTemp.Append(ddeSign);


            // Entries 22 and 23 are optional. Only lableList.Count is checked, so valueList must
            // be at least as long as lableList whenever these entries are present.
            if (lableList.Count > 22)
            {
                // With FactorDebtor at 2, entry 22 is written with both label and value styled.
                if (dispInfo.FactorDebtor == 2)
                {
                    paramsTemp.Append(TextLookup.StringTable.Get(unchecked(1219332125 - -2030293457) ^ -1045170040) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(lableList[22])) + TextLookup.StringTable.Get(-1009884075 ^ -1009990145) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(valueList[22])) + TextLookup.StringTable.Get(-1155296156 >> 2 ^ -288863341));
                }
            
                // Entry 23 additionally needs FactorDebtorLetter at 2 and a lableList with more
                // than 23 entries.
                if (dispInfo.FactorDebtor == 2 && dispInfo.FactorDebtorLetter == 2 && lableList.Count > 23)
                {
                    paramsTemp.Append(TextLookup.StringTable.Get(-1024794260 ^ -1024966470) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(lableList[23])) + TextLookup.StringTable.Get(1345586113 ^ 1345596335) + FormatHelpers.ReminderFormatting.FormatText(valueList[23]) + TextLookup.StringTable.Get(-1449818423 ^ -1449842621));
                }
                else if (dispInfo.FactorDebtor != 2 && dispInfo.FactorDebtorLetter == 2)
                {
                    // With FactorDebtor not 2 but FactorDebtorLetter at 2, entry 22 is written in
                    // the letter style, where the value is formatted but not styled.
                    paramsTemp.Append(TextLookup.StringTable.Get(-2106906013 ^ -2107012171) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(lableList[22])) + TextLookup.StringTable.Get(unchecked(-(-519227530)) ^ 519233764) + FormatHelpers.ReminderFormatting.FormatText(valueList[22]) + TextLookup.StringTable.Get(unchecked(1219332125 - -2030293457) ^ -1045301404));
                }
            }

            // Entry 14 is written only when FactorDesc is 2 and the value is not the empty string.
            // One fragment in the value is replaced by another before FormatText runs.
            if (dispInfo.FactorDesc == 2 && valueList[14] != "")
            {
                paramsTemp.Append(TextLookup.StringTable.Get(unchecked(-487238272 - -305327631 ^ -181739115)) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(lableList[14])) + TextLookup.StringTable.Get(unchecked(37272560 + 636417719 ^ 673684169)) + FormatHelpers.ReminderFormatting.FormatText(valueList[14].Replace(TextLookup.StringTable.Get(351005270 ^ 350979988), TextLookup.StringTable.Get(unchecked(1219332125 - -2030293457) ^ -1045302190))) + TextLookup.StringTable.Get(-1009884075 ^ -1009857825));
            }

            // Only the entry at index 1 of SignDescList is used, so that list needs at least two
            // entries. Its Desc gets the same kind of fragment replacement before formatting.
            if (dispInfo.SignDescList[1].DescEnable && dispInfo.SignDescList[1].Desc != "")
            {
                paramsTemp.Append(TextLookup.StringTable.Get(779467068 ^ 779557670) + FormatHelpers.ReminderFormatting.FormatText(dispInfo.SignDescList[1].Desc.Replace(TextLookup.StringTable.Get(-2114272913 >> 1 ^ -1057157771), TextLookup.StringTable.Get(-1024794260 ^ -1024832304))) + TextLookup.StringTable.Get(-2106906013 ^ -2106882839));
            }

            // The && means valueList[21] is read only when TpUID is 2, and the row is written only
            // if that value is not empty.
            if (dispInfo.TpUID == 2 && valueList[21] != "")
            {
                paramsTemp.Append(TextLookup.StringTable.Get(~2117051303 ^ -2116878782) + ReportPrinterBase.StyledText(fonts[3], FormatHelpers.ReminderFormatting.FormatText(lableList[21])) + TextLookup.StringTable.Get(1913624744 >> 3 ^ 239197051) + FormatHelpers.ReminderFormatting.FormatText(valueList[21]) + TextLookup.StringTable.Get(-1009884075 ^ -1009857825));
            }

            // The signature block is written only when SignEnable is set on the same SignDescList
            // entry.
            if (dispInfo.SignDescList[1].SignEnable)
            {
                // dgAndPe holds the text placed next to the signature captions. It starts as a
                // table fragment.
                string dgAndPe = TextLookup.StringTable.Get(-1875180391 ^ -1875279597);
                if (dispInfo.SignDescList[1].SignDigitalEnable)
                {
                    // When SignDigitalEnable is set, dgAndPe is replaced by
                    // SigningKeys.DigitalSignature wrapped between two fragments.
                    dgAndPe = TextLookup.StringTable.Get(2136201073 ^ 2136036035) + SigningKeys.DigitalSignature + TextLookup.StringTable.Get(140462912 ^ 140372430);
                }

                // A second marker search on optimalPrintPartContent chooses between two signature
                // layouts. Both support SignCount 1 to 4; any other count writes nothing, although
                // the closing fragment below is still appended.
                if (optimalPrintPartContent.Contains(TextLookup.StringTable.Get(389814765 ^ 389987117)))
                {
                    if (dispInfo.SignDescList[1].SignCount == 1)
                    {
                        // In this layout dgAndPe always follows Sign1. Counts of 3 and 4 add a
                        // second append carrying Sign3, then Sign4.
                        paramsTemp.Append(TextLookup.StringTable.Get(1727221994 ^ 1727132198) + ReportPrinterBase.StyledText(fonts[3], dispInfo.SignDescList[1].Sign1) + TextLookup.StringTable.Get(-169632058 ^ -169659526) + dgAndPe + TextLookup.StringTable.Get(~-2013173701 ^ 2013017172));
                    }
                    else if (dispInfo.SignDescList[1].SignCount == 2)
                    {
                        paramsTemp.Append(TextLookup.StringTable.Get(252993003 ^ 253165351) + ReportPrinterBase.StyledText(fonts[3], dispInfo.SignDescList[1].Sign1) + TextLookup.StringTable.Get(689304853 ^ 689264809) + dgAndPe + TextLookup.StringTable.Get(unchecked(252820772 - -1247354900) ^ 1500019166) + ReportPrinterBase.StyledText(fonts[3], dispInfo.SignDescList[1].Sign2) + TextLookup.StringTable.Get(799776955 ^ 799615341));

                    }
                    else if (dispInfo.SignDescList[1].SignCount == 3)
                    {
                        paramsTemp.Append(TextLookup.StringTable.Get(-670686362 ^ -670793302) + ReportPrinterBase.StyledText(fonts[3], dispInfo.SignDescList[1].Sign1) + TextLookup.StringTable.Get(124195886 ^ 124238226) + dgAndPe + TextLookup.StringTable.Get(1192375127 ^ 484979451 ^ 1543021898) + ReportPrinterBase.StyledText(fonts[3], dispInfo.SignDescList[1].Sign2) + TextLookup.StringTable.Get(1105475957 ^ 1105637539));

                        paramsTemp.Append(TextLookup.StringTable.Get(799776955 ^ 799605367) + ReportPrinterBase.StyledText(fonts[3], dispInfo.SignDescList[1].Sign3) + TextLookup.StringTable.Get(87703860 ^ 87614668));
                    }
                    else if (dispInfo.SignDescList[1].SignCount == 4)
                    {
                        paramsTemp.Append(TextLookup.StringTable.Get(unchecked(747287780 + 1968798332) ^ -1578725972) + ReportPrinterBase.StyledText(fonts[3], dispInfo.SignDescList[1].Sign1) + TextLookup.StringTable.Get(-954538416 ^ -954577940) + dgAndPe + TextLookup.StringTable.Get(-102562382 ^ -102653612) + ReportPrinterBase.StyledText(fonts[3], dispInfo.SignDescList[1].Sign2) + TextLookup.StringTable.Get(unchecked(-(-969286478)) ^ 969190040));

                        paramsTemp.Append(TextLookup.StringTable.Get(134044086 ^ 134216570) + ReportPrinterBase.StyledText(fonts[3], dispInfo.SignDescList[1].Sign3) + TextLookup.StringTable.Get(~-1943681907 ^ 1943575564) + ReportPrinterBase.StyledText(fonts[3], dispInfo.SignDescList[1].Sign4) + TextLookup.StringTable.Get(-1865058428 ^ -1864892846));

                    }

                }
                else
                {
                    // In this layout dgAndPe follows Sign1 when the count is 1, and follows Sign2
                    // for counts 2 to 4. Sign3 and Sign4 then go into a separate append.
                    if (dispInfo.SignDescList[1].SignCount == 1)
                    {
                        paramsTemp.Append(TextLookup.StringTable.Get(1956822186 << 1 ^ -381166696) + ReportPrinterBase.StyledText(fonts[3], dispInfo.SignDescList[1].Sign1) + TextLookup.StringTable.Get(unchecked(-1804261329 - -94669506) ^ -1709629619) + dgAndPe + TextLookup.StringTable.Get(389814765 ^ 389986941));
                    }
                    else if (dispInfo.SignDescList[1].SignCount == 2)
                    {
                        paramsTemp.Append(TextLookup.StringTable.Get(1126625654 ^ 1126454202) + ReportPrinterBase.StyledText(fonts[3], dispInfo.SignDescList[1].Sign1) + TextLookup.StringTable.Get(-213113162 ^ -212958776) + ReportPrinterBase.StyledText(fonts[3], dispInfo.SignDescList[1].Sign2) + TextLookup.StringTable.Get(~1677180004 ^ -1677136345) + dgAndPe + TextLookup.StringTable.Get(unchecked(1245531393 - -858906529) ^ 2104459816));

                    }
                    else if (dispInfo.SignDescList[1].SignCount == 3)
                    {
                        paramsTemp.Append(TextLookup.StringTable.Get(unchecked(1849873819 - -1697387370) ^ -747877431) + ReportPrinterBase.StyledText(fonts[3], dispInfo.SignDescList[1].Sign1) + TextLookup.StringTable.Get(-1306370068 ^ -1306462062) + ReportPrinterBase.StyledText(fonts[3], dispInfo.SignDescList[1].Sign2) + TextLookup.StringTable.Get(71581093 + 336637456 ^ 408176137) + dgAndPe + TextLookup.StringTable.Get(779467068 ^ 779425718));

                        paramsTemp.Append(TextLookup.StringTable.Get(-1865058428 ^ -1864903352) + ReportPrinterBase.StyledText(fonts[3], dispInfo.SignDescList[1].Sign3) + TextLookup.StringTable.Get(unchecked(-(412483290)) ^ -412572450));
                    }
                    else if (dispInfo.SignDescList[1].SignCount == 4)
                    {
                        paramsTemp.Append(TextLookup.StringTable.Get(-1997341001 ^ -1997513605) + ReportPrinterBase.StyledText(fonts[3], dispInfo.SignDescList[1].Sign1) + TextLookup.StringTable.Get(799776955 ^ 799606725) + ReportPrinterBase.StyledText(fonts[3], dispInfo.SignDescList[1].Sign2) + TextLookup.StringTable.Get(-1449818423 ^ -1449841803) + dgAndPe + TextLookup.StringTable.Get(1126625654 ^ 1126588412));
                        paramsTemp.Append(TextLookup.StringTable.Get(1950927088 ^ 1951033916) + ReportPrinterBase.StyledText(fonts[3], dispInfo.SignDescList[1].Sign3) + TextLookup.StringTable.Get(-468178020 << 6 ^ 101204094) + ReportPrinterBase.StyledText(fonts[3], dispInfo.SignDescList[1].Sign4) + TextLookup.StringTable.Get(-131739161 ^ 1088828358 ^ -1195283465));
                    }

                }
            }
            
            // Appended on every call, after the optional remark and signature sections.
            paramsTemp.Append(TextLookup.StringTable.Get(1454333678 << 2 ^ 1522390380));



            // The contact line uses the value 3, not 2, for both Tel and Address. It is written if
            // either one is 3.
            if (dispInfo.Tel == 3 || dispInfo.Address == 3)
            {
                string tempTotalAddTel = "";

                if (dispInfo.Tel == 3)
                {
                    // The telephone text is formatted and styled with fonts[1]. The address below
                    // is styled with fonts[2] but not passed through FormatText. Each piece
                    // carries its own trailing fragment.
                    tempTotalAddTel += ReportPrinterBase.StyledText(fonts[1], FormatHelpers.ReminderFormatting.FormatText(dispInfo.TelText))+ TextLookup.StringTable.Get(1950927088 ^ 1950901580);
                }

                if (dispInfo.Address == 3)
                {
                    tempTotalAddTel += ReportPrinterBase.StyledText(fonts[2], dispInfo.AddressText) + TextLookup.StringTable.Get(~-556215268 ^ 556238431);
                }

                paramsTemp.Append(TextLookup.StringTable.Get(-2106906013 ^ -2106882933));


                // The collected contact text is wrapped between fragments and followed by a
                // closing one.
                paramsTemp.Append(TextLookup.StringTable.Get(-1009884075 ^ -1009988459) + tempTotalAddTel + TextLookup.StringTable.Get(unchecked(606131670 - 149346909) ^ 456742415));
                paramsTemp.Append(TextLookup.StringTable.Get(140462912 ^ 140502682));
            }


            // The date line appears only when PrintDate is 2. PrintDateColor 1 replaces the
            // default colour fragment; any other value keeps the default.
            if (dispInfo.PrintDate == 2)
            {
                string dateColor = TextLookup.StringTable.Get(1192375127 ^ 484979451 ^ 1543154678);
                if (dispInfo.PrintDateColor == 1)
                {
                    dateColor = TextLookup.StringTable.Get(unchecked(-620133225 + -178137946) ^ -798231743);
                }
                // title, taken from BuildHeader, is placed into the date line between fragments
                // that include the chosen colour.
                paramsTemp.Append(TextLookup.StringTable.Get(~-1943816878 ^ 1943990821) + dateColor + TextLookup.StringTable.Get(-131739161 ^ 1088828358 ^ -1195158331) + title + TextLookup.StringTable.Get(-1966280672 ^ -1966323936));
                paramsTemp.Append(TextLookup.StringTable.Get(-468178020 << 6 ^ 101211692));
                // The current time is formatted with a format string taken from the table. The
                // date is taken separately from DateTime.Today through FormatDate.
                paramsTemp.Append(TextLookup.StringTable.Get(-102562382 ^ -102518244) + FormatHelpers.ReminderFormatting.FormatText(DateTime.Now.ToString(TextLookup.StringTable.Get(2084580326 ^ 2084603434))) + TextLookup.StringTable.Get(1185557651 ^ 1185585959) + FormatHelpers.ReminderFormatting.FormatText(FormatHelpers.ReminderFormatting.FormatDate(DateTime.Today)));
                paramsTemp.Append(TextLookup.StringTable.Get(-1306370068 ^ -1306340126));
            }



            // BuildFooter receives the same title that BuildHeader produced, and a final fragment
            // follows it.
            paramsTemp.Append(ReportPrinterBase.BuildFooter(title));
            paramsTemp.Append(TextLookup.StringTable.Get(unchecked(-(-969286478)) ^ 969320568));
            // The builder is converted once at the end; callers get the complete report as a
            // single string.
            return paramsTemp.ToString();
        }
    }
}
