/*
 * Builds one complete invoice document as a single string by appending pooled text fragments to a
 * StringBuilder in a fixed order. The order is: the opening from GetScript, a header block whose
 * layout DataCode selects, a column head and one row per product driven by the names in Hinvoice,
 * optional totals and notes, signatures, contact and print-date footers, and finally
 * ClosingScript. Visibility of almost every part is decided by settings on the shared DisplayData
 * object; most checks emit a part when a setting equals 2, while the contact footer tests for 3.
 * HText and HValue are parallel lists, so a label at index k pairs with the value at the same
 * index. The fonts and the string s1 that GetScript returns are reused down to the closing call.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;

using ValdaLor.Code;
using StringData;
using TextTools;
using Signatures;

namespace Invoices
{
    partial class TaxpayerInvoiceHtml : InvoiceLayout.InvoiceHtmlBase
    {
        /// <summary>
        /// Generate invoice
        /// </summary>
        public static string BuildTaxpayerInvoice(string DataCode, List<string> Hinvoice, List<string[]> Hproduct, bool money, List<string> HText, List<string> HValue, string hText)
        {
            // Every setting and seller detail used below is read from this object, so the output
            // depends on its state at the moment of the call as much as on the arguments.
            DisplayInfo d = Utils.DisplayData;
            // Placeholder only; GetScript assigns s1 through its out parameter before anything
            // reads it.
            string s1 = "";
            // GetScript replaces this array through its out parameter. The array it hands back
            // must hold at least five fonts, because indexes 1 through 4 are read below.
            Font[] F = new Font[5];
            StringBuilder st = new StringBuilder();
            // GetScript receives the first two label/value pairs, so HText and HValue each need at
            // least two entries here. It also yields the fonts and s1, which the print-date block
            // and ClosingScript reuse at the end.
            st.Append(GetScript(money, out F, out s1, HText[0], HValue[0], HText[1], HValue[1]));

            // The font at index 4 styles this opening fragment and, further down, every product
            // cell. Labels, headers and summary values use index 3.
            st.Append(StringPool.Get(2036036656 ^ 2036062664) + FontStyle(F[4]) + StringPool.Get(-2106906013 ^ -2106883019));
            st.Append(StringPool.Get(1498465706 ^ 1498568810));
            st.Append(StringPool.Get(1831332090 ^ 1831290456));
            // DataCode is normalized and shown with the label font. The same string is tested
            // twice more, once to pick the header layout and once to pick the signature layout.
            st.Append(StringPool.Get(~-1046317315 ^ 1046418640) + StyledText(F[3], TextHelper.Normalize(DataCode)) + StringPool.Get(~-1878791230 ^ 1878833483));
            st.Append(StringPool.Get(-1875180391 ^ -1875138013));

            // Both branches emit the same content in swapped order: this branch writes the
            // HText/HValue pairs 2 through 8 first and the seller fields from d second, and the
            // else branch does the reverse. HText entries 3, 6, 7 and 8 serve twice, labelling
            // both their own HValue entries and the seller's economic code, postal code, phone and
            // address. Entries 2 through 8 must therefore exist in both lists.
            if (DataCode.Contains(StringPool.Get(-1284161274 ^ -57267601 ^ 1340197289)))
            {
                st.Append(StringPool.Get(1342114320 << 4 ^ -1044574));
                st.Append(StringPool.Get(134044086 ^ 134213536) + StyledText(F[3], TextHelper.Normalize(StringPool.Get(~-2013173701 ^ 2013012374))) + StringPool.Get(-1205666649 ^ -1205710383));
                st.Append(StringPool.Get(624856607 << 3 ^ 703913538));
                st.Append(StringPool.Get(1971775148 ^ 1971734542));
                // Throughout these pairs the label goes through StyledText with the label font,
                // while the value is only normalized and framed by fixed fragments. A caller's
                // HValue text therefore takes its look from the surrounding fragments.
                st.Append(StringPool.Get(2036036656 ^ 2035925570) + StyledText(F[3], TextHelper.Normalize(HText[2])) + StringPool.Get(2084580326 ^ 2084603536));
                st.Append(StringPool.Get(-652837429 >> 4 ^ -40644352) + TextHelper.Normalize(HValue[2]) + StringPool.Get(-523651032 ^ -523692706));
                st.Append(StringPool.Get(-993527924 ^ -993705782) + StyledText(F[3], TextHelper.Normalize(HText[3])) + StringPool.Get(-131739161 ^ 1088828358 ^ -1195159721));
                st.Append(StringPool.Get(1950927088 ^ 1951039414) + TextHelper.Normalize(HValue[3]) + StringPool.Get(unchecked(747287780 + 1968798332) ^ -1578860010));
                st.Append(StringPool.Get(351005270 ^ 350838032) + StyledText(F[3], TextHelper.Normalize(HText[4])) + StringPool.Get(1950927088 ^ 1950901638));
                st.Append(StringPool.Get(877042967 ^ 876882513) + TextHelper.Normalize(HValue[4]) + StringPool.Get(124195886 ^ 124238168));
                st.Append(StringPool.Get(-1016080126 << 4 ^ 922566298));
                st.Append(StringPool.Get(-993527924 ^ -993568466));
                st.Append(StringPool.Get(1325540525 >> 3 ^ 165868263) + StyledText(F[3], TextHelper.Normalize(HText[5])) + StringPool.Get(-1434160203 ^ -1434132797));
                st.Append(StringPool.Get(515923684 << 2 ^ 2063846732) + TextHelper.Normalize(HValue[5]) + StringPool.Get(unchecked(-1076981933 - 652191835) ^ -1729213554));
                st.Append(StringPool.Get(1126625654 ^ 1126450736) + StyledText(F[3], TextHelper.Normalize(HText[6])) + StringPool.Get(922532578 ^ 922490772));
                st.Append(StringPool.Get(1325540525 >> 3 ^ 165868499) + TextHelper.Normalize(HValue[6]) + StringPool.Get(389814765 ^ 389854363));
                st.Append(StringPool.Get(1892821475 << 2 ^ -1018556214) + StyledText(F[3], TextHelper.Normalize(HText[7])) + StringPool.Get(1454333678 << 2 ^ 1522390734));
                st.Append(StringPool.Get(-1024794260 ^ -1024960982) + TextHelper.Normalize(HValue[7]) + StringPool.Get(unchecked(446740806 - -1340782928) ^ 1787551712));
                st.Append(StringPool.Get(-1661614910 ^ -1661638024));
                st.Append(StringPool.Get(-2114272913 >> 1 ^ -1057108459));
                st.Append(StringPool.Get(-993527924 ^ -993705474) + StyledText(F[3], TextHelper.Normalize(HText[8])) + StringPool.Get(867627785 ^ 867589759));
                st.Append(StringPool.Get(-1408466023 ^ -1408355327) + TextHelper.Normalize(HValue[8]) + StringPool.Get(1424633563 ^ 1424655277));
                st.Append(StringPool.Get(-790525756 >> 1 ^ -395285800));
                st.Append(StringPool.Get(-2114272913 >> 1 ^ -1057108459));
                // A fixed pooled label separates the caller-supplied pairs above from the seller
                // details that follow.
                st.Append(StringPool.Get(unchecked(1245531393 - -858906529) ^ 2104335028) + StyledText(F[3], TextHelper.Normalize(StringPool.Get(1892821475 << 2 ^ -1018552434))) + StringPool.Get(-670686362 ^ -670659056));
                st.Append(StringPool.Get(-1202682982 >> 1 ^ -601297033));
                st.Append(StringPool.Get(~1688578207 ^ -1688536638));
                // CompanyType is compared with a pooled string to choose between two fixed labels
                // shown before SellerText. The same two-way choice recurs for the national code
                // and the ShSh field. Any value that does not match falls to the second label.
                if (d.CompanyType == StringPool.Get(-1408466023 ^ -1408439413))
                    st.Append(StringPool.Get(-1877128828 ^ -1876951050) + StyledText(F[3], TextHelper.Normalize(StringPool.Get(-579709162 >> 2 ^ -144822811))) + StringPool.Get(-183600308 ^ -183577030));
                else
                    st.Append(StringPool.Get(-1205666649 ^ -1205843243) + StyledText(F[3], TextHelper.Normalize(StringPool.Get(-739454445 ^ -739349971))) + StringPool.Get(-764111676 ^ -764134990));
                // Seller values come straight from d, not from the argument lists, so changing
                // what is shown for the seller means changing DisplayData rather than the caller.
                st.Append(StringPool.Get(1192375127 ^ 484979451 ^ 1543026544) + TextHelper.Normalize(d.SellerText) + StringPool.Get(519227530 ^ 519202300));
                st.Append(StringPool.Get(113631615 ^ 113727033) + StyledText(F[3], TextHelper.Normalize(HText[3])) + StringPool.Get(unchecked(252820772 - -1247354900) ^ 1500147790));
                st.Append(StringPool.Get(-954538416 ^ -954707690) + TextHelper.Normalize(d.EconomicalCodeText) + StringPool.Get(519227530 ^ 519202300));
                if (d.CompanyType == StringPool.Get(1325540525 >> 3 ^ 165686407))
                    st.Append(StringPool.Get(~1688578207 ^ -1688674266) + StyledText(F[3], TextHelper.Normalize(StringPool.Get(-579709162 >> 2 ^ -144877499))) + StringPool.Get(-652837429 >> 4 ^ -40777046));
                else
                    st.Append(StringPool.Get(124195886 ^ 124101480) + StyledText(F[3], TextHelper.Normalize(StringPool.Get(-764111676 ^ -764007272))) + StringPool.Get(-290327379 ^ -290367013));
                st.Append(StringPool.Get(-131739161 ^ 1088828358 ^ -1195289241) + TextHelper.Normalize(d.NationalCodeText) + StringPool.Get(124195886 ^ 124238168));
                st.Append(StringPool.Get(-169632058 ^ -169660292));
                st.Append(StringPool.Get(-1434160203 ^ -1434133225));
                if (d.CompanyType == StringPool.Get(~-2013173701 ^ 2013200342))
                    st.Append(StringPool.Get(-530486535 ^ -530326389) + StyledText(F[3], TextHelper.Normalize(StringPool.Get(-579709162 >> 2 ^ -144877483))) + StringPool.Get(-2056194058 << 6 ^ 1547522294));
                else
                    st.Append(StringPool.Get(519227530 ^ 519077624) + StyledText(F[3], TextHelper.Normalize(StringPool.Get(-169427773 ^ -169605967))) + StringPool.Get(1784319248 ^ 1784291430));
                // ShShText is emitted with the same label-then-normalized-value pattern as the
                // other seller fields, after the CompanyType-dependent label chosen just above.
                st.Append(StringPool.Get(unchecked(1219332125 - -2030293457) ^ -1045172430) + TextHelper.Normalize(d.ShShText) + StringPool.Get(351005270 ^ 350963488));
                st.Append(StringPool.Get(-1661614910 ^ -1661504636) + StyledText(F[3], TextHelper.Normalize(HText[6])) + StringPool.Get(2136201073 ^ 2136177159));
                st.Append(StringPool.Get(1913624744 >> 3 ^ 239289427) + TextHelper.Normalize(d.PostalCodeText) + StringPool.Get(867627785 ^ 867589759));
                st.Append(StringPool.Get(1342114320 << 4 ^ -911802) + StyledText(F[3], TextHelper.Normalize(HText[7])) + StringPool.Get(-2114272913 >> 1 ^ -1057108543));
                st.Append(StringPool.Get(2036036656 ^ 2035925878) + TextHelper.Normalize(d.TelText) + StringPool.Get(-739454445 ^ -739475611));
                st.Append(StringPool.Get(~-556215268 ^ 556238169));
                st.Append(StringPool.Get(~-556215268 ^ 556238145));
                st.Append(StringPool.Get(922532578 ^ 922619024) + StyledText(F[3], TextHelper.Normalize(HText[8])) + StringPool.Get(unchecked(252820772 - -1247354900) ^ 1500147790));
                st.Append(StringPool.Get(unchecked(446740806 - -1340782928) ^ 1787413774) + TextHelper.Normalize(d.AddressText) + StringPool.Get(unchecked(-1076981933 - 652191835) ^ -1729213554));
                st.Append(StringPool.Get(unchecked(71581093 + 336637456) ^ 408175887));
            }
            else
            {
                // Alternative layout: a fixed heading, then the seller fields from d with the same
                // CompanyType-based label choices, then a second fixed heading, then HText/HValue
                // pairs 2 through 8.
                st.Append(StringPool.Get(779467068 ^ 779425694));
                st.Append(StringPool.Get(unchecked(-1076981933 - 652191835) ^ -1729343250) + StyledText(F[3], TextHelper.Normalize(StringPool.Get(-1427746452 >> 1 ^ -713974044))) + StringPool.Get(-213113162 ^ -213087296));
                st.Append(StringPool.Get(-1024794260 ^ -1024831530));
                st.Append(StringPool.Get(1892821475 << 2 ^ -1018689234));
                if (d.CompanyType == StringPool.Get(301366700 ^ 301340094))
                    st.Append(StringPool.Get(1185557651 ^ 1185454817) + StyledText(F[3], TextHelper.Normalize(StringPool.Get(-1434160203 ^ -1434006635))) + StringPool.Get(134044086 ^ 134083776));
                else
                    st.Append(StringPool.Get(398983036 ^ 398805262) + StyledText(F[3], TextHelper.Normalize(StringPool.Get(-290327379 ^ -290239341))) + StringPool.Get(-1293717103 ^ -1441975049 ^ 418310160));
                st.Append(StringPool.Get(~-1943816878 ^ 1943993457) + TextHelper.Normalize(d.SellerText) + StringPool.Get(-213113162 ^ -213087296));
                st.Append(StringPool.Get(-1058311611 ^ -1058421501) + StyledText(F[3], TextHelper.Normalize(HText[3])) + StringPool.Get(867627785 ^ 867589759));
                st.Append(StringPool.Get(~-1943816878 ^ 1943993835) + TextHelper.Normalize(d.EconomicalCodeText) + StringPool.Get(unchecked(-1076981933 - 652191835) ^ -1729213554));
                if (d.CompanyType == StringPool.Get(-1875180391 ^ -1875153781))
                    st.Append(StringPool.Get(113631615 ^ 113727033) + StyledText(F[3], TextHelper.Normalize(StringPool.Get(113631615 ^ 113519871))) + StringPool.Get(-169427773 ^ -169471563));
                else
                    st.Append(StringPool.Get(1418854558 ^ 1418770392) + StyledText(F[3], TextHelper.Normalize(StringPool.Get(unchecked(1245531393 - -858906529) ^ 2104333566))) + StringPool.Get(-652837429 >> 4 ^ -40777046));
                st.Append(StringPool.Get(519227530 ^ 519077836) + TextHelper.Normalize(d.NationalCodeText) + StringPool.Get(-1997341001 ^ -1997384767));
                st.Append(StringPool.Get(-1873149943 ^ -1873105229));
                st.Append(StringPool.Get(589613812 ^ 589587542));
                if (d.CompanyType == StringPool.Get(1498465706 ^ 1498459576))
                    st.Append(StringPool.Get(515923684 << 2 ^ 2063846882) + StyledText(F[3], TextHelper.Normalize(StringPool.Get(-1058311611 ^ -1058357291))) + StringPool.Get(unchecked(1219332125 - -2030293457) ^ -1045302120));
                else
                    st.Append(StringPool.Get(-735261332 ^ -735151330) + StyledText(F[3], TextHelper.Normalize(StringPool.Get(unchecked(1219332125 - -2030293457) ^ -1045175908))) + StringPool.Get(-1016080126 << 4 ^ 922565974));
                st.Append(StringPool.Get(-1016080126 << 4 ^ 922691324) + TextHelper.Normalize(d.ShShText) + StringPool.Get(1342114320 << 4 ^ -1045386));
                st.Append(StringPool.Get(-644059427 ^ 1061617128 ^ -422042509) + StyledText(F[3], TextHelper.Normalize(HText[6])) + StringPool.Get(-1058311611 ^ -1058283725));
                st.Append(StringPool.Get(unchecked(1219332125 - -2030293457) ^ -1045172568) + TextHelper.Normalize(d.PostalCodeText) + StringPool.Get(134044086 ^ 134083776));
                st.Append(StringPool.Get(1454333678 << 2 ^ 1522519294) + StyledText(F[3], TextHelper.Normalize(HText[7])) + StringPool.Get(~-556215268 ^ 556238485));
                st.Append(StringPool.Get(unchecked(446740806 - -1340782928) ^ 1787413968) + TextHelper.Normalize(d.TelText) + StringPool.Get(-179160584 ^ -179137394));
                st.Append(StringPool.Get(unchecked(-209592927 - 398702956) ^ -608269681));
                st.Append(StringPool.Get(~-1943816878 ^ 1943856143));
                st.Append(StringPool.Get(-954538416 ^ -954707934) + StyledText(F[3], TextHelper.Normalize(HText[8])) + StringPool.Get(-131739161 ^ 1088828358 ^ -1195159721));
                st.Append(StringPool.Get(unchecked(1849873819 - -1697387370) ^ -747872611) + TextHelper.Normalize(d.AddressText) + StringPool.Get(-736303597 ^ -736343195));
                st.Append(StringPool.Get(2036036656 ^ 2036062858));
                st.Append(StringPool.Get(1956822186 << 1 ^ -381298698));
                // This fixed label marks the start of the caller-supplied pairs, mirroring the
                // label that precedes the seller fields in the other branch.
                st.Append(StringPool.Get(-1058311611 ^ -1058421677) + StyledText(F[3], TextHelper.Normalize(StringPool.Get(-1878725489 ^ -1878633331))) + StringPool.Get(-1408466023 ^ -1408487697));
                st.Append(StringPool.Get(252993003 ^ 253031249));
                st.Append(StringPool.Get(-1298923708 ^ 1034927164 ^ -1891832358));
                st.Append(StringPool.Get(969286478 ^ 969184572) + StyledText(F[3], TextHelper.Normalize(HText[2])) + StringPool.Get(-670686362 ^ -670659056));
                st.Append(StringPool.Get(1971775148 ^ 1971605616) + TextHelper.Normalize(HValue[2]) + StringPool.Get(unchecked(-837651287 - 802002767) ^ -1639682004));
                st.Append(StringPool.Get(-1024794260 ^ -1024960982) + StyledText(F[3], TextHelper.Normalize(HText[3])) + StringPool.Get(-1293717103 ^ -1441975049 ^ 418310160));
                st.Append(StringPool.Get(~2117051303 ^ -2116883682) + TextHelper.Normalize(HValue[3]) + StringPool.Get(140462912 ^ 140502582));
                st.Append(StringPool.Get(1342114320 << 4 ^ -911802) + StyledText(F[3], TextHelper.Normalize(HText[4])) + StringPool.Get(922532578 ^ 922490772));
                st.Append(StringPool.Get(~2117051303 ^ -2116883682) + TextHelper.Normalize(HValue[4]) + StringPool.Get(~-556215268 ^ 556238485));
                st.Append(StringPool.Get(351005270 ^ 350962924));
                st.Append(StringPool.Get(unchecked(-1377605543 + -1450149701) ^ 1467174838));
                st.Append(StringPool.Get(-670686362 ^ -670788332) + StyledText(F[3], TextHelper.Normalize(HText[5])) + StringPool.Get(-954538416 ^ -954578138));
                st.Append(StringPool.Get(unchecked(-1517629072 + 1587326279) ^ 69585003) + TextHelper.Normalize(HValue[5]) + StringPool.Get(-1024794260 ^ -1024832486));
                st.Append(StringPool.Get(689304853 ^ 689390163) + StyledText(F[3], TextHelper.Normalize(HText[6])) + StringPool.Get(~-1943681907 ^ 1943705092));
                st.Append(StringPool.Get(-1449818423 ^ -1449709169) + TextHelper.Normalize(HValue[6]) + StringPool.Get(-1238528071 ^ -1238555953));
                st.Append(StringPool.Get(-723235532 ^ -723060110) + StyledText(F[3], TextHelper.Normalize(HText[7])) + StringPool.Get(-670686362 ^ -670659056));
                st.Append(StringPool.Get(-1878725489 ^ -1878631479) + TextHelper.Normalize(HValue[7]) + StringPool.Get(~1677180004 ^ -1677136147));
                st.Append(StringPool.Get(624856607 << 3 ^ 703913538));
                st.Append(StringPool.Get(1913624744 >> 3 ^ 239164855));
                st.Append(StringPool.Get(1325540525 >> 3 ^ 165868263) + StyledText(F[3], TextHelper.Normalize(HText[8])) + StringPool.Get(-1009884075 ^ -1009858269));
                st.Append(StringPool.Get(-530486535 ^ -530326175) + TextHelper.Normalize(HValue[8]) + StringPool.Get(-579709162 >> 2 ^ -144951117));
                st.Append(StringPool.Get(-1411070441 ^ -1411094355));
            }

            // nm starts at 1 and gains one for each column that the header loop below will leave
            // out. The exact opposite of each show condition is tested here, so nm equals one plus
            // the number of suppressed columns. For example, with product code set to 1, unit set
            // to 3, every other column setting at 2, HValue 17 and 20 non-blank and FactorRasmi 1,
            // nm becomes 3.
            int nm = 1;
            //Columns Count
            if (d.FactorRow != 2)
                nm++;
            if (d.FactorProductCode != 2)
                nm++;
            if (d.FactorCount != 2)
                nm++;
            if (d.FactorUnit != 2)
                nm++;
            if (d.FactorAmountFi != 2)
                nm++;
            // The start-time column is shown only when its setting is 2 and at least one of HValue
            // 17 and 20 is non-blank. It is counted as hidden when either part fails. HValue
            // therefore needs at least 21 entries for every call, since both indexes are read here
            // unconditionally.
            if (d.FactorStartTime != 2 || (TextHelper.IsBlank(HValue[17]) && TextHelper.IsBlank(HValue[20])))
                nm++;
            // The tax column is shown only when FactorServiceFi is 2 and HValue 20 is non-blank,
            // which is the condition the header and row loops test for the TaxText name.
            if (d.FactorServiceFi != 2 || TextHelper.IsBlank(HValue[20]))
                nm++;
            // FactorRasmi picks which single setting governs the extra columns: FactorEndTime for
            // 2, DiscountUnit for 3, ShopPrice for 4. Each hidden case adds two to nm at once. Any
            // other FactorRasmi value adds nothing here.
            if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 2)
            {
                if (d.FactorEndTime != 2 || TextHelper.IsBlank(HValue[17]))
                    nm = nm + 2;
            }
            else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 3)
            {
                if (d.DiscountUnit != 2 || TextHelper.IsBlank(HValue[17]))
                    nm = nm + 2;
            }
            else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 4)
            {
                if (d.ShopPrice != 2 || TextHelper.IsBlank(HValue[17]))
                    nm = nm + 2;
            }

            // Opens the column head before the names are walked.
            st.Append(StringPool.Get(-387193080 ^ -387233366));
            // Hinvoice holds the column names in display order. Each recognised name emits a
            // header cell only when its setting allows it, and a name matching no branch emits
            // nothing. The first branch that matches wins, so the order of these tests matters if
            // two pooled names are equal.
            foreach (string ss in Hinvoice)
            {
                if (ss == StringPool.Get(~-1011664942 ^ 1011675205))
                {
                    if (d.FactorRow == 2)
                        st.Append(StringPool.Get(-525134180 << 5 ^ 375410022) + StyledText(F[3], TextHelper.Normalize(ss)) + StringPool.Get(-607685029 ^ -1428575740 ^ 1897820457));
                }
                else if (ss == StringPool.Get(unchecked(37272560 + 636417719) ^ 673680083))
                {
                    if (d.FactorProductCode == 2)
                        st.Append(StringPool.Get(1784319248 ^ 1784156722) + StyledText(F[3], TextHelper.Normalize(ss)) + StringPool.Get(-1016080126 << 4 ^ 922565974));
                }
                else if (ss == StringPool.Get(519227530 ^ 519237826) || ss == StringPool.Get(-290327379 ^ -290231309) || ss == StringPool.Get(877042967 ^ 877091391) || ss == StringPool.Get(-1408466023 ^ -1408452379))
                {
                    // These four names are always emitted, whatever the settings, and carry nm in
                    // their fragment. This is the one place where the count of suppressed columns
                    // reaches the output.
                    st.Append(StringPool.Get(unchecked(-1076981933 - 652191835) ^ -1729333002) + nm + StringPool.Get(-1997341001 ^ -1997503541) + StyledText(F[3], TextHelper.Normalize(ss)) + StringPool.Get(unchecked(-209592927 - 398702956) ^ -608270013));
                }
                else if (ss == StringPool.Get(-1202682982 >> 1 ^ -601327285) || ss == StringPool.Get(398983036 ^ 398968030))
                {
                    // Two different names share the quantity setting, so either spelling in
                    // Hinvoice is shown or hidden together.
                    if (d.FactorCount == 2)
                        st.Append(StringPool.Get(779467068 ^ 779560212) + StyledText(F[3], TextHelper.Normalize(ss)) + StringPool.Get(1956822186 << 1 ^ -381299678));
                }
                else if (ss == StringPool.Get(1126625654 ^ 1126615522))
                {
                    if (d.FactorUnit == 2)
                        st.Append(StringPool.Get(1727221994 ^ 1727122626) + StyledText(F[3], TextHelper.Normalize(ss)) + StringPool.Get(-739454445 ^ -739475611));
                }
                else if (ss == StringPool.Get(867627785 ^ 867617705))
                {
                    if (d.FactorAmountFi == 2)
                        st.Append(StringPool.Get(-102562382 ^ -102655590) + StyledText(F[3], TextHelper.Normalize(ss)) + StringPool.Get(1950927088 ^ 1950901638));
                }
                else if (ss == StringPool.Get(unchecked(-1804261329 - -94669506) ^ -1709602277))
                {
                    // Uses the same show condition that the nm count negates, keeping the count
                    // and the emitted header cells in step for the start-time column.
                    if (d.FactorStartTime == 2 && (!TextHelper.IsBlank(HValue[17]) || !TextHelper.IsBlank(HValue[20])))
                        st.Append(StringPool.Get(-169632058 ^ -169803026) + StyledText(F[3], TextHelper.Normalize(ss)) + StringPool.Get(~-556215268 ^ 556238485));
                }
                else
                {
                    // These two names are considered only when FactorRasmi is 2. Under any other
                    // mode they fall through to the later tests, and because none of those match
                    // them, they produce no header cell.
                    if ((ss == StringPool.Get(867627785 ^ 867617781) || ss == StringPool.Get(1126625654 ^ 1126615752)) && ValdaLor.Code.Utils.DisplayData.FactorRasmi == 2)
                    {
                        // continue only ends this name's handling early; nothing follows inside
                        // the loop body, so it has the same effect as not appending.
                        if (d.FactorEndTime != 2 || TextHelper.IsBlank(HValue[17]))
                            continue;
                        st.Append(StringPool.Get(1892821475 << 2 ^ -1018545244) + StyledText(F[3], TextHelper.Normalize(ss)) + StringPool.Get(unchecked(-1804261329 - -94669506) ^ -1709629561));
                    }
                    else if (ss == StringPool.Get(515923684 << 2 ^ 2063680294) && ValdaLor.Code.Utils.DisplayData.FactorRasmi == 3)
                    {
                        if (d.DiscountUnit != 2 || TextHelper.IsBlank(HValue[17]))
                            continue;
                        st.Append(StringPool.Get(-321057113 ^ -320892273) + StyledText(F[3], TextHelper.Normalize(ss)) + StringPool.Get(-1661614910 ^ -1661638220));
                    }
                    else if (ss == StringPool.Get(-1427746452 >> 1 ^ -713879432) && ValdaLor.Code.Utils.DisplayData.FactorRasmi == 4)
                    {
                        if (d.ShopPrice != 2 || TextHelper.IsBlank(HValue[17]))
                            continue;
                        st.Append(StringPool.Get(unchecked(606131670 - 149346909) ^ 456877905) + StyledText(F[3], TextHelper.Normalize(ss)) + StringPool.Get(unchecked(1849873819 - -1697387370) ^ -747748237));
                    }
                    else if (ss == StringPool.Get(-102562382 ^ -102548296))
                    {
                        if (d.FactorRasmi == 2)
                        {
                            if (d.FactorEndTime != 2 || TextHelper.IsBlank(HValue[17]))
                                continue;
                            st.Append(StringPool.Get(-735261332 ^ -735162044) + StyledText(F[3], TextHelper.Normalize(ss)) + StringPool.Get(unchecked(-487238272 - -305327631) ^ -181866759));
                        }
                        else if (d.FactorRasmi == 3)
                        {
                            if (d.DiscountUnit != 2 || TextHelper.IsBlank(HValue[17]))
                                continue;
                            st.Append(StringPool.Get(unchecked(-1804261329 - -94669506) ^ -1709494567) + StyledText(F[3], TextHelper.Normalize(ss)) + StringPool.Get(-1293717103 ^ -1441975049 ^ 418310160));
                        }
                        else if (d.FactorRasmi == 4)
                        {
                            if (d.ShopPrice != 2 || TextHelper.IsBlank(HValue[17]))
                                continue;
                            st.Append(StringPool.Get(1454333678 << 2 ^ 1522526096) + StyledText(F[3], TextHelper.Normalize(ss)) + StringPool.Get(-764111676 ^ -764134990));
                        }
                    }
                    else if (ss == ValdaLor.Code.Utils.DisplayData.TaxText)
                    {
                        if (d.FactorServiceFi == 2 && !TextHelper.IsBlank(HValue[20]))
                            st.Append(StringPool.Get(689304853 ^ 689400125) + StyledText(F[3], TextHelper.Normalize(ss)) + StringPool.Get(~1677180004 ^ -1677136147));
                    }
                    else if (ss == StringPool.Get(-131739161 ^ 1088828358 ^ -1195123953) + ValdaLor.Controls.CurrencyLabel.Currency + StringPool.Get(-523651032 ^ -523661416))
                        st.Append(StringPool.Get(-183600308 ^ -183703708) + StyledText(F[3], TextHelper.Normalize(ss)) + StringPool.Get(2036036656 ^ 2036062534));
                }
            }
            // Closes the column head before the product rows begin.
            st.Append(StringPool.Get(-1306370068 ^ -1306332842));
            st.Append(StringPool.Get(-1202682982 >> 1 ^ -601170355));
            // Each element of Hproduct is one row whose cells line up with Hinvoice by position.
            // An empty Hproduct emits no rows and never touches its first element.
            foreach (string[] i in Hproduct)
            {
                st.Append(StringPool.Get(897139590 ^ 897183012));

                // The width of every row is taken from the first row. Every row therefore needs at
                // least that many entries, and Hinvoice needs at least that many names, or
                // indexing throws.
                for (int j = 0; j < Hproduct[0].Length; j++)
                {
                    // Each cell repeats the header loop's rule for its column name, so a hidden
                    // column is dropped from every row as well. Cell text uses the font at index 4
                    // instead of the label font.
                    if (Hinvoice[j] == StringPool.Get(922532578 ^ 922518154))
                    {
                        if (d.FactorRow == 2)
                            st.Append(StringPool.Get(867627785 ^ 867462301) + StyledText(F[4], TextHelper.Normalize(i[j])) + StringPool.Get(~-1046317315 ^ 1046291572));
                    }
                    else if (Hinvoice[j] == StringPool.Get(unchecked(446740806 - -1340782928) ^ 1787513570))
                    {
                        if (d.FactorProductCode == 2)
                            st.Append(StringPool.Get(-954538416 ^ -954697276) + StyledText(F[4], TextHelper.Normalize(i[j])) + StringPool.Get(-530486535 ^ -530462833));
                    }
                    else if (Hinvoice[j] == StringPool.Get(unchecked(37272560 + 636417719) ^ 673680111) || Hinvoice[j] == StringPool.Get(2084580326 ^ 2084746424) || Hinvoice[j] == StringPool.Get(-644059427 ^ 1061617128 ^ -421833699) || Hinvoice[j] == StringPool.Get(-267870951 ^ -267868571))
                        st.Append(StringPool.Get(-1009884075 ^ -1009976741) + nm + StringPool.Get(-1018651077 ^ -1018678357) + StyledText(F[4], TextHelper.Normalize(i[j])) + StringPool.Get(unchecked(446740806 - -1340782928) ^ 1787551712));
                    else if (Hinvoice[j] == StringPool.Get(799776955 ^ 799774781) || Hinvoice[j] == StringPool.Get(~-556215268 ^ 556208193))
                    {
                        if (d.FactorCount == 2)
                            st.Append(StringPool.Get(-670686362 ^ -670778126) + StyledText(F[4], TextHelper.Normalize(i[j])) + StringPool.Get(-1009884075 ^ -1009858269));
                    }
                    else if (Hinvoice[j] == StringPool.Get(1956822186 << 1 ^ -381337152))
                    {
                        if (d.FactorUnit == 2)
                            st.Append(StringPool.Get(-2106906013 ^ -2107001353) + StyledText(F[4], TextHelper.Normalize(i[j])) + StringPool.Get(-1661614910 ^ -1661638220));
                    }
                    else if (Hinvoice[j] == StringPool.Get(~-1046317315 ^ 1046327714))
                    {
                        if (d.FactorAmountFi == 2)
                            st.Append(StringPool.Get(1185557651 ^ 1185460999) + StyledText(F[4], TextHelper.Normalize(i[j])) + StringPool.Get(1913624744 >> 3 ^ 239165027));
                    }
                    else if (Hinvoice[j] == StringPool.Get(134044086 ^ 134046044))
                    {
                        // The same start-time condition as the header keeps row cells and header
                        // cells aligned.
                        if (d.FactorStartTime == 2 && (!TextHelper.IsBlank(HValue[17]) || !TextHelper.IsBlank(HValue[20])))
                            st.Append(StringPool.Get(1126625654 ^ 1126461154) + StyledText(F[4], TextHelper.Normalize(i[j])) + StringPool.Get(~-1943816878 ^ 1943857115));
                    }
                    else if ((Hinvoice[j] == StringPool.Get(-1024794260 ^ -1024796272) || Hinvoice[j] == StringPool.Get(~290859981 ^ -290852980)) && ValdaLor.Code.Utils.DisplayData.FactorRasmi == 2)
                    {
                        if (d.FactorEndTime != 2 || TextHelper.IsBlank(HValue[17]))
                            continue;
                        st.Append(StringPool.Get(unchecked(71581093 + 336637456) ^ 408319009) + StyledText(F[4], TextHelper.Normalize(i[j])) + StringPool.Get(1956822186 << 1 ^ -381299678));
                    }
                    else if (Hinvoice[j] == StringPool.Get(1950927088 ^ 1950937158) && ValdaLor.Code.Utils.DisplayData.FactorRasmi == 3)
                    {
                        // Written in the positive form rather than with continue; under mode 3 the
                        // result is the same as the header test for this name.
                        if (d.DiscountUnit == 2 && !TextHelper.IsBlank(HValue[17]))
                            st.Append(StringPool.Get(-1427746452 >> 1 ^ -713967838) + StyledText(F[4], TextHelper.Normalize(i[j])) + StringPool.Get(unchecked(-620133225 + -178137946) ^ -798231477));
                    }
                    else if (Hinvoice[j] == StringPool.Get(-102562382 ^ -102548100) && ValdaLor.Code.Utils.DisplayData.FactorRasmi == 4)
                    {
                        if (d.ShopPrice == 2 && !TextHelper.IsBlank(HValue[17]))
                            st.Append(StringPool.Get(-523651032 ^ -523556932) + StyledText(F[4], TextHelper.Normalize(i[j])) + StringPool.Get(-1016080126 << 4 ^ 922565974));
                    }
                    else if (Hinvoice[j] == StringPool.Get(-290327379 ^ -290337369))
                    {
                        // Mirrors the header's handling of this name: the current mode selects the
                        // governing setting, and a hidden state skips the cell through continue.
                        if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 2)
                        {
                            if (d.FactorEndTime != 2 || TextHelper.IsBlank(HValue[17]))
                                continue;
                            st.Append(StringPool.Get(-1411070441 ^ -1410967165) + StyledText(F[4], TextHelper.Normalize(i[j])) + StringPool.Get(2068499489 ^ 2068472151));
                        }
                        else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 3)
                        {
                            if (d.DiscountUnit != 2 || TextHelper.IsBlank(HValue[17]))
                                continue;
                            st.Append(StringPool.Get(~-1943681907 ^ 1943577830) + StyledText(F[4], TextHelper.Normalize(i[j])) + StringPool.Get(-149429326 << 2 ^ -597744706));
                        }
                        else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 4)
                        {
                            if (d.ShopPrice != 2 || TextHelper.IsBlank(HValue[17]))
                                continue;
                            st.Append(StringPool.Get(-290327379 ^ -290231495) + StyledText(F[4], TextHelper.Normalize(i[j])) + StringPool.Get(-468178020 << 6 ^ 101337718));
                        }
                    }
                    else if (Hinvoice[j] == ValdaLor.Code.Utils.DisplayData.TaxText)
                    {
                        if (d.FactorServiceFi != 2 || TextHelper.IsBlank(HValue[20]))
                            continue;
                        st.Append(StringPool.Get(-387193080 ^ -387352420) + StyledText(F[4], TextHelper.Normalize(i[j])) + StringPool.Get(792467349 ^ 792509155));
                    }
                    else if (Hinvoice[j] == StringPool.Get(unchecked(-620133225 + -178137946) ^ -798269421) + ValdaLor.Controls.CurrencyLabel.Currency + StringPool.Get(252993003 ^ 252996187))
                        st.Append(StringPool.Get(~-2013173701 ^ 2013005904) + StyledText(F[4], TextHelper.Normalize(i[j])) + StringPool.Get(-1997341001 ^ -1997384767));
                }
                // Closes the row after all of its cells.
                st.Append(StringPool.Get(-1018651077 ^ -1018679167));
            }
            // fALInfo decides whether the summary block is written. It becomes true when any of
            // these holds: HValue 10 or 11 is non-blank, the duration total applies, the tax value
            // is shown, or the current mode's extra value is shown. Otherwise the whole block is
            // skipped.
            bool fALInfo = false;
            if (!TextHelper.IsBlank(HValue[10])) fALInfo = true;
            if (!TextHelper.IsBlank(HValue[11])) fALInfo = true;
            // The duration total needs both FactorCount and FactorDuration at 2 and a non-blank
            // HValue 15. The same three-part test reappears wherever that value is used.
            if (d.FactorCount == 2 && d.FactorDuration == 2 && !TextHelper.IsBlank(HValue[15]))
                fALInfo = true;
            if (d.FactorServiceFi == 2 && !TextHelper.IsBlank(HValue[20]))
                fALInfo = true;
            if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 2)
            {
                if (d.FactorEndTime == 2 && !TextHelper.IsBlank(HValue[17]))
                    fALInfo = true;
            }
            else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 3)
            {
                if (d.DiscountUnit == 2 && !TextHelper.IsBlank(HValue[17]))
                    fALInfo = true;
            }
            else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 4)
            {
                if (d.ShopPrice == 2 && !TextHelper.IsBlank(HValue[17]))
                    fALInfo = true;
            }

            if (fALInfo)
            {
                // hileCount starts at 3 and grows with each column that is hidden, and is then
                // written beside HText 9. For example, with the duration total present, unit
                // hidden, mode 3 with DiscountUnit 2, and HValue 11, 17 and 20 non-blank, only the
                // unit adds one, giving 4.
                int hileCount = 3;

                if (d.FactorCount == 2 && d.FactorDuration == 2 && !TextHelper.IsBlank(HValue[15]))
                {
                    // Only when the duration total is shown do the unit and per-item amount
                    // settings, and the mode's own setting tested against HValue 11, each add one.
                    if (d.FactorUnit != 2)
                        hileCount++;
                    if (d.FactorAmountFi != 2)
                        hileCount++;
                    if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 3)
                    {
                        if (d.DiscountUnit != 2 || TextHelper.IsBlank(HValue[11]))
                            hileCount++;
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 4)
                    {
                        if (d.ShopPrice != 2 || TextHelper.IsBlank(HValue[11]))
                            hileCount++;
                    }
                }
                else
                {
                    // Without the duration total, the mode adds a fixed amount: 3 for mode 2 and 4
                    // for modes 3 and 4. Other modes add nothing.
                    if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 2)
                        hileCount += 3;
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 3)
                        hileCount += 4;
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 4)
                        hileCount += 4;
                }
                // These additions repeat the nm tests for start time, tax and the mode column.
                // Here mode 2 adds two, but modes 3 and 4 add only one.
                if (d.FactorStartTime != 2 || (TextHelper.IsBlank(HValue[17]) && TextHelper.IsBlank(HValue[20])))
                    hileCount++;
                if (d.FactorServiceFi != 2 || TextHelper.IsBlank(HValue[20]))
                    hileCount++;
                if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 2)
                {
                    if (d.FactorEndTime != 2 || TextHelper.IsBlank(HValue[17]))
                        hileCount = hileCount + 2;
                }
                else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 3)
                {
                    if (d.DiscountUnit != 2 || TextHelper.IsBlank(HValue[17]))
                        hileCount++;
                }
                else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 4)
                {
                    if (d.ShopPrice != 2 || TextHelper.IsBlank(HValue[17]))
                        hileCount++;
                }

                st.Append(StringPool.Get(-2056194058 << 6 ^ 1547522850));
                // hileCount is embedded in the fragment, followed by HText 9. Unlike most labels,
                // HText 9 is passed to StyledText without normalizing.
                st.Append(StringPool.Get(-1877128828 ^ -1876961398) + hileCount + StringPool.Get(-2114272913 >> 1 ^ -1057022517) + StyledText(F[3], HText[9]) + StringPool.Get(unchecked(252820772 - -1247354900) ^ 1500147790));

                if (d.FactorCount == 2 && d.FactorDuration == 2 && !TextHelper.IsBlank(HValue[15]))
                {
                    // The duration value goes through Prepare rather than Normalize, like the
                    // other summary values in this block.
                    st.Append(StringPool.Get(1418854558 ^ 1418763446) + StyledText(F[3], TextHelper.Prepare(HValue[15])) + StringPool.Get(779467068 ^ 779424842));
                    if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 2)
                    {
                        // In mode 2, one filler fragment is appended when both unit and per-item
                        // amount are shown, and a different one when exactly one of them is.
                        if (d.FactorUnit == 2 && d.FactorAmountFi == 2)
                            st.Append(StringPool.Get(-412483290 ^ -412574064));
                        else if (d.FactorUnit == 2 || d.FactorAmountFi == 2)
                            st.Append(StringPool.Get(-736303597 ^ -736200215));
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 3)
                    {
                        // In mode 3 the fragment depends on how many of unit, per-item amount and
                        // the discount column (with HValue 11 non-blank) are shown: all three, any
                        // two, or at least one. The last tier checks DiscountUnit alone, without
                        // HValue 11.
                        if (d.FactorUnit == 2 && d.FactorAmountFi == 2 && d.DiscountUnit == 2 && !TextHelper.IsBlank(HValue[11]))
                            st.Append(StringPool.Get(-652837429 >> 4 ^ -40646662));
                        else if ((d.FactorUnit == 2 && d.FactorAmountFi == 2) || (d.FactorUnit == 2 && d.DiscountUnit == 2 && !TextHelper.IsBlank(HValue[11])) || (d.FactorAmountFi == 2 && d.DiscountUnit == 2 && !TextHelper.IsBlank(HValue[11])))
                            st.Append(StringPool.Get(-736303597 ^ -736200283));
                        else if (d.FactorUnit == 2 || d.FactorAmountFi == 2 || d.DiscountUnit == 2)
                            st.Append(StringPool.Get(10044955 ^ 10213857));
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 4)
                    {
                        // Mode 4 follows the same three-tier choice with ShopPrice in place of
                        // DiscountUnit.
                        if (d.FactorUnit == 2 && d.FactorAmountFi == 2 && d.ShopPrice == 2 && !TextHelper.IsBlank(HValue[11]))
                            st.Append(StringPool.Get(1105475957 ^ 1105631571));
                        else if ((d.FactorUnit == 2 && d.FactorAmountFi == 2) || (d.FactorUnit == 2 && d.ShopPrice == 2 && !TextHelper.IsBlank(HValue[11])) || (d.FactorAmountFi == 2 && d.ShopPrice == 2 && !TextHelper.IsBlank(HValue[11])))
                            st.Append(StringPool.Get(515923684 << 2 ^ 2063852582));
                        else if (d.FactorUnit == 2 || d.FactorAmountFi == 2 || d.ShopPrice == 2)
                            st.Append(StringPool.Get(-1306370068 ^ -1306476522));
                    }
                }
                // HValue 16 is emitted under the same condition that shows the start-time column.
                if (d.FactorStartTime == 2)
                    if (!TextHelper.IsBlank(HValue[17]) || !TextHelper.IsBlank(HValue[20]))
                        st.Append(StringPool.Get(398983036 ^ 398811988) + StyledText(F[3], TextHelper.Prepare(HValue[16])) + StringPool.Get(140462912 ^ 140502582));

                // Mode 2 shows both HValue 17 and HValue 19, while modes 3 and 4 show only HValue
                // 19. Even so, each mode is gated on HValue 17 being non-blank.
                if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 2)
                {
                    if (d.FactorEndTime == 2 && !TextHelper.IsBlank(HValue[17]))
                    {
                        st.Append(StringPool.Get(unchecked(-487238272 - -305327631) ^ -181739609) + StyledText(F[3], TextHelper.Prepare(HValue[17])) + StringPool.Get(1454333678 << 2 ^ 1522390734));
                        st.Append(StringPool.Get(-579709162 >> 2 ^ -144832019) + StyledText(F[3], TextHelper.Prepare(HValue[19])) + StringPool.Get(-1293717103 ^ -1441975049 ^ 418310160));
                    }
                }
                else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 3)
                {
                    if (d.DiscountUnit == 2 && !TextHelper.IsBlank(HValue[17]))
                        st.Append(StringPool.Get(-1427746452 >> 1 ^ -713968482) + StyledText(F[3], TextHelper.Prepare(HValue[19])) + StringPool.Get(~-1878791230 ^ 1878833483));
                }
                else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 4 && d.ShopPrice == 2 && !TextHelper.IsBlank(HValue[17]))
                    st.Append(StringPool.Get(1424633563 ^ 1424536307) + StyledText(F[3], TextHelper.Prepare(HValue[19])) + StringPool.Get(-387193080 ^ -387233154));

                // The tax total uses HValue 20 under the same rule as the tax column.
                if (d.FactorServiceFi == 2 && !TextHelper.IsBlank(HValue[20]))
                    st.Append(StringPool.Get(1105475957 ^ 1105634653) + StyledText(F[3], TextHelper.Prepare(HValue[20])) + StringPool.Get(-387193080 ^ -387233154));
                // HValue 9 is written whenever the block itself is, as the last value before the
                // block closes.
                st.Append(StringPool.Get(unchecked(1849873819 - -1697387370) ^ -747866835) + StyledText(F[3], TextHelper.Prepare(HValue[9])) + StringPool.Get(-1877128828 ^ -1877089038));
                st.Append(StringPool.Get(1454333678 << 2 ^ 1522390274));
            }
            // These two rows are written independently of the summary block, even though they are
            // also what can switch the block on.
            if (!TextHelper.IsBlank(HValue[10]))
                st.Append(StringPool.Get(-1966280672 ^ -1966190518) + StyledText(F[3], TextHelper.Prepare(HText[10])) + StringPool.Get(~1677180004 ^ -1677008017) + TextHelper.Prepare(HValue[10]) + StringPool.Get(-954538416 ^ -954578726));
            if (!TextHelper.IsBlank(HValue[11]))
                st.Append(StringPool.Get(1192375127 ^ 484979451 ^ 1543020998) + StyledText(F[3], TextHelper.Prepare(HText[11])) + StringPool.Get(-183600308 ^ -183706696) + TextHelper.Prepare(HValue[11]) + StringPool.Get(unchecked(-1076981933 - 652191835) ^ -1729214350));

            // HText and HValue 12 are always emitted, with both label and value styled, so both
            // lists need at least 13 entries here as well.
            st.Append(StringPool.Get(-1293717103 ^ -1441975049 ^ 418178048) + StyledText(F[3], TextHelper.Normalize(HText[12])) + StringPool.Get(unchecked(252820772 - -1247354900) ^ 1500019858) + StyledText(F[3], TextHelper.Normalize(HValue[12])) + StringPool.Get(800672461 ^ 800711751));
            // HText and HValue 13 are read only when FactorAmountLetter is 2.
            if (d.FactorAmountLetter == 2)
                st.Append(StringPool.Get(1454333678 << 2 ^ 1522522734) + StyledText(F[3], TextHelper.Normalize(HText[13])) + StringPool.Get(398983036 ^ 398972690) + TextHelper.Normalize(HValue[13]) + StringPool.Get(821390274 ^ 821413192));

            // HValue 18 is read only when ShowYourProfit is 2, because the && stops evaluation
            // before the index.
            if (d.ShowYourProfit == 2 && !TextHelper.IsBlank(HValue[18]))
                st.Append(StringPool.Get(1903225014 ^ 1903315164) + StyledText(F[3], TextHelper.Prepare(HText[18])) + StringPool.Get(1418854558 ^ 1418764394) + StyledText(F[3], TextHelper.Normalize(HValue[18])) + StringPool.Get(799776955 ^ 799739441));

            // The caller's hText is inserted exactly as given, with no normalizing or styling,
            // between the totals and the debtor rows.
            st.Append(hText);

            // Index 22 is read only when HText has more than 22 entries, and index 23 only when it
            // has more than 23.
            if (HText.Count > 22)
            {
                // The debtor row needs FactorDebtor at 2. Because the guard only checks
                // HText.Count, HValue must be at least as long for indexes 22 and 23.
                if (d.FactorDebtor == 2)
                    st.Append(StringPool.Get(2136201073 ^ 2136045079) + StyledText(F[3], TextHelper.Normalize(HText[22])) + StringPool.Get(1903225014 ^ 1903315228)
                           + StyledText(F[3], TextHelper.Normalize(HValue[22])) + StringPool.Get(389814765 ^ 389855079));
                // With both debtor settings at 2, the letter row reads index 23 and needs more
                // than 23 labels. With exactly 23 entries it is skipped, and the else case does
                // not apply because FactorDebtor is 2. When only the letter setting is 2, index 22
                // is written with a different fragment.
                if (d.FactorDebtor == 2 && d.FactorDebtorLetter == 2 && HText.Count > 23)
                    st.Append(StringPool.Get(792467349 ^ 792639043) + StyledText(F[3], TextHelper.Normalize(HText[23])) + StringPool.Get(1956822186 << 1 ^ -381333190)
                            + TextHelper.Normalize(HValue[23]) + StringPool.Get(799776955 ^ 799739441));
                else if (d.FactorDebtorLetter == 2 && d.FactorDebtor != 2)
                    st.Append(StringPool.Get(1345586113 ^ 1345757719) + StyledText(F[3], TextHelper.Normalize(HText[22])) + StringPool.Get(~2117051303 ^ -2117045194)
                            + TextHelper.Normalize(HValue[22]) + StringPool.Get(87703860 ^ 87748542));
            }

            // Only the empty string is excluded here, unlike the IsBlank checks elsewhere. One
            // pooled substring is replaced by another before the description is normalized.
            if (d.FactorDesc == 2 && HValue[14] != "")
                st.Append(StringPool.Get(unchecked(-1335598123 - 806451011) ^ -2142220664) + StyledText(F[3], TextHelper.Normalize(HText[14])) + StringPool.Get(-1155296156 >> 2 ^ -288830089)
                             + TextHelper.Normalize(HValue[14].Replace(StringPool.Get(-213113162 ^ -213103756), StringPool.Get(unchecked(747287780 + 1968798332) ^ -1578859812))) + StringPool.Get(-764111676 ^ -764134834));

            // Settings entry 1 of SignDescList is used, so that list needs at least two entries.
            // The same replacement step is applied to its description.
            if (d.SignDescList[1].DescEnable && d.SignDescList[1].Desc != "")
                st.Append(
                    StringPool.Get(1345586113 ^ 1345757659)
                    + TextHelper.Normalize(d.SignDescList[1].Desc.Replace(StringPool.Get(unchecked(1849873819 - -1697387370) ^ -747731769), StringPool.Get(-723235532 ^ -723197816))) + StringPool.Get(~290859981 ^ -290882888));

            // HValue 21 is compared with the empty string only after TpUID is confirmed to be 2,
            // so it is not read otherwise.
            if (d.TpUID == 2 && HValue[21] != "")
                st.Append(StringPool.Get(-149429326 << 2 ^ -597873454) + StyledText(F[3], TextHelper.Normalize(HText[21]))
                         + StringPool.Get(1913624744 >> 3 ^ 239197051) + TextHelper.Normalize(HValue[21]) + StringPool.Get(-1238528071 ^ -1238556365));

            // The signature block appears only when entry 1 enables it. Each signature text goes
            // through StyledText without normalizing.
            if (d.SignDescList[1].SignEnable)
            {
                // up starts as a fixed fragment and is replaced by one wrapping
                // SignatureStore.DigitalSign when the digital signature is enabled. It is inserted
                // once in either layout.
                string up = StringPool.Get(301366700 ^ 301266982);
                if (d.SignDescList[1].SignDigitalEnable)
                    up = StringPool.Get(-149429326 << 2 ^ -597881990) + SignatureStore.DigitalSign + StringPool.Get(~290859981 ^ -290752836);

                // DataCode picks the signature layout. In this branch up follows Sign1. Counts 3
                // and 4 add a second append holding Sign3, and Sign4 for count 4. Any count
                // outside 1 to 4 writes nothing.
                if (DataCode.Contains(StringPool.Get(~-1046317315 ^ 1046424514)))
                {
                    if (d.SignDescList[1].SignCount == 1)
                    {
                        st.Append(StringPool.Get(-523651032 ^ -523560220)
                                + StyledText(F[3], d.SignDescList[1].Sign1)
                                + StringPool.Get(-1661614910 ^ -1661638274) + up + StringPool.Get(1956822186 << 1 ^ -381166908));
                    }
                    else if (d.SignDescList[1].SignCount == 2)
                    {
                        st.Append(StringPool.Get(-790525756 >> 1 ^ -395155794)
                                + StyledText(F[3], d.SignDescList[1].Sign1)
                                + StringPool.Get(unchecked(-1377605543 + -1450149701) ^ 1467174056) + up + StringPool.Get(1105475957 ^ 1105632659) + StyledText(F[3], d.SignDescList[1].Sign2)
                                + StringPool.Get(1956822186 << 1 ^ -381161342));
                    }
                    else if (d.SignDescList[1].SignCount == 3)
                    {
                        st.Append(StringPool.Get(1913624744 >> 3 ^ 239292889)
                                + StyledText(F[3], d.SignDescList[1].Sign1)
                                + StringPool.Get(unchecked(1245531393 - -858906529) ^ 2104459550) + up + StringPool.Get(unchecked(1849873819 - -1697387370) ^ -747876893) + StyledText(F[3], d.SignDescList[1].Sign2) + StringPool.Get(-102562382 ^ -102658972));
                        st.Append(StringPool.Get(-1661614910 ^ -1661508082) + StyledText(F[3], d.SignDescList[1].Sign3) + StringPool.Get(867627785 ^ 867456753));
                    }
                    else if (d.SignDescList[1].SignCount == 4)
                    {
                        st.Append(StringPool.Get(-1024794260 ^ -1024965728)
                                + StyledText(F[3], d.SignDescList[1].Sign1)
                                + StringPool.Get(1913624744 >> 3 ^ 239165097) + up
                                + StringPool.Get(925067954 ^ 924962388) + StyledText(F[3], d.SignDescList[1].Sign2) + StringPool.Get(2068499489 ^ 2068334071));
                        st.Append(StringPool.Get(-1873149943 ^ -1873239355) + StyledText(F[3], d.SignDescList[1].Sign3)
                                + StringPool.Get(-523651032 ^ -523559082) + StyledText(F[3], d.SignDescList[1].Sign4) + StringPool.Get(-1202682982 >> 1 ^ -601176037));
                    }
                }
                else
                {
                    // In this layout up follows the last signature of the first group: Sign1 for
                    // count 1 and Sign2 for counts 2 to 4. Sign3 and Sign4 go in a following
                    // append.
                    if (d.SignDescList[1].SignCount == 1)
                    {
                        st.Append(StringPool.Get(unchecked(71581093 + 336637456) ^ 408308089)
                                + StyledText(F[3], d.SignDescList[1].Sign1)
                                + StringPool.Get(unchecked(446740806 - -1340782928) ^ 1787551530) + up + StringPool.Get(-1873149943 ^ -1873239143));
                    }
                    else if (d.SignDescList[1].SignCount == 2)
                    {
                        st.Append(StringPool.Get(-831125425 ^ -831214973)
                                + StyledText(F[3], d.SignDescList[1].Sign1)
                                + StringPool.Get(-607685029 ^ -1428575740 ^ 1897691937) + StyledText(F[3], d.SignDescList[1].Sign2)
                                + StringPool.Get(779467068 ^ 779424896) + up + StringPool.Get(-790525756 >> 1 ^ -395285784));
                    }
                    else if (d.SignDescList[1].SignCount == 3)
                    {
                        st.Append(StringPool.Get(unchecked(1196461108 + 1591928269) ^ -1506684723)
                                + StyledText(F[3], d.SignDescList[1].Sign1)
                                + StringPool.Get(-1205666649 ^ -1205838887) + StyledText(F[3], d.SignDescList[1].Sign2)
                                + StringPool.Get(-644059427 ^ 1061617128 ^ -421904759) + up + StringPool.Get(1126625654 ^ 1126588412));
                        st.Append(StringPool.Get(unchecked(1196461108 + 1591928269) ^ -1506684723) + StyledText(F[3], d.SignDescList[1].Sign3) + StringPool.Get(unchecked(606131670 - 149346909) ^ 456875649));
                    }
                    else if (d.SignDescList[1].SignCount == 4)
                    {
                        st.Append(StringPool.Get(-169427773 ^ -169599473)
                                + StyledText(F[3], d.SignDescList[1].Sign1)
                                + StringPool.Get(unchecked(-837651287 - 802002767) ^ -1639548380) + StyledText(F[3], d.SignDescList[1].Sign2)
                                + StringPool.Get(140462912 ^ 140502780) + up + StringPool.Get(~1677180004 ^ -1677136623));
                        st.Append(StringPool.Get(unchecked(606131670 - 149346909) ^ 456874421) + StyledText(F[3], d.SignDescList[1].Sign3)
                                + StringPool.Get(unchecked(37272560 + 636417719) ^ 673519065) + StyledText(F[3], d.SignDescList[1].Sign4) + StringPool.Get(638049983 ^ 637884265));
                    }
                }
            }

            // Emitted whether or not the contact footer below has anything to show.
            st.Append(StringPool.Get(1784319248 ^ 1784292292));
            // The contact footer uses the value 3, not 2, for both settings. Either one alone is
            // enough to write the footer.
            if (d.Tel == 3 || d.Address == 3)//*** Address and phone
            {
                string pl = "";

                // The phone goes first, normalized and in font 1, followed by a separator
                // fragment. The address comes after it in font 2 without normalizing.
                if (d.Tel == 3)
                    pl = pl + StyledText(F[1], TextHelper.Normalize(d.TelText)) + StringPool.Get(-149429326 << 2 ^ -597744780);
                if (d.Address == 3)
                    pl = pl + StyledText(F[2], d.AddressText) + StringPool.Get(-131739161 ^ 1088828358 ^ -1195159651);
                st.Append(StringPool.Get(-321057113 ^ -321019825));
                st.Append(StringPool.Get(-607685029 ^ -1428575740 ^ 1897690271) + pl + StringPool.Get(1454333678 << 2 ^ 1522390734));
                st.Append(StringPool.Get(-1009884075 ^ -1009858161));
            }
            // colorp defaults to one pooled fragment, and PrintDateColor 1 switches it to another.
            // It is combined with s1 from GetScript.
            if (d.PrintDate == 2)
            {
                string colorp = StringPool.Get(1728507783 ^ 1728464349);
                if (d.PrintDateColor == 1) colorp = StringPool.Get(134044086 ^ 134083530);
                st.Append(StringPool.Get(2036036656 ^ 2035928248)
                    + colorp + StringPool.Get(unchecked(1245531393 - -858906529) ^ 2104465990) + s1 + StringPool.Get(-169427773 ^ -169473085));
                st.Append(StringPool.Get(-1202682982 >> 1 ^ -601163551));
                // The current time is formatted with a pooled format string, and the date comes
                // from TextHelper.ToLocalDate applied to today's date. The two parts are read from
                // the clock separately.
                st.Append(StringPool.Get(-736303597 ^ -736341571) +
                     TextHelper.Normalize(System.DateTime.Now.ToString(StringPool.Get(2068499489 ^ 2068472301)))
                     + StringPool.Get(~-1046317315 ^ 1046298294) + TextHelper.Normalize(TextHelper.ToLocalDate(System.DateTime.Today)));
                st.Append(StringPool.Get(389814765 ^ 389845731));
            }
            // ClosingScript receives the same s1 that GetScript produced, so the two must be used
            // as a pair.
            st.Append(ClosingScript(s1));
            st.Append(StringPool.Get(~1688578207 ^ -1688544170));
            // The finished document is returned as one string; nothing is written or cached here.
            return st.ToString();
        }
    }
}
