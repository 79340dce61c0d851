/*
 * Builds printable markup strings for two kinds of form by joining fragments fetched from
 * TextTable by integer key with font-wrapped text. Each builder first calls GetFontConfig, which
 * fills the font array and node name used by everything after it. It then writes a header, the
 * body rows, an optional contact footer driven by Utils.DisplayData, and the GetNodeApd appendix,
 * ending with a closing fragment. MakeHedan lays out paired left and right list entries, while
 * MakeText lays out a title, a free-text body and an optional signature block. DecodeOfShaiyi maps
 * one looked-up string to another through a fixed table of key pairs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using ValdaLor.Code;
using PrintBuilder;
using Protection;
using Signing;
using TextCoding;

namespace PrintTemplates
{
    /// <summary>
    /// Holds no instance state, since every member is static. GetFontConfig, GetFontLine,
    /// GetFontText and GetNodeApd are called unqualified, so they come from the Create base type.
    /// </summary>
    class Print : Create
    {
        /// <summary>
        /// Each row pairs two TextTable keys: column 0 gives the string to match and column 1 gives
        /// the string returned for it. The keys are computed from constant expressions at type
        /// initialization, so the table holds only integers and every lookup goes through
        /// TextTable.Get.
        /// </summary>
        static readonly int[,] ShaiyiPairs =
        {
            { -1997341001 ^ -1997355953, -764111676 ^ -764067532 },
            { 113631615 ^ 113518495, -1449818423 ^ -1449658359 },
            { -290327379 ^ -290441121, -169632058 ^ -169746402 },
            { -1408466023 ^ -1408416765, unchecked(-1517629072 + 1587326279) ^ 69712911 },
            { -1298923708 ^ 1034927164 ^ -1891882866, 589613812 ^ 589739012 },
            { 1342114320 << 4 ^ -956840, 1831332090 ^ 1831180274 },
            { -1298923708 ^ 1034927164 ^ -1891787146, 252993003 ^ 253070287 },
            { -1434160203 ^ -1434183559, -1284161274 ^ -57267601 ^ 1340150849 },
            { -1878725489 ^ -1878711925, 2136201073 ^ 2136057935 },
            { 821390274 ^ 821339852, -1238528071 ^ -1238372115 },
            { -1966280672 ^ -1966302374, ~-1943681907 ^ 1943553052 },
            { -1058311611 ^ -1058361675, 1956822186 << 1 ^ -381375260 },
            { -739454445 ^ -739434737, 252993003 ^ 253108839 },
            { -652837429 >> 4 ^ -40850700, -1434160203 ^ -1434055673 },
            { -1018651077 ^ -1018628205, 351005270 ^ 350852480 },
            { unchecked(-(321057113)) ^ -321076323, 2068499489 ^ 2068362203 },
            { unchecked(1219332125 - -2030293457) ^ -1045392196, unchecked(252820772 - -1247354900) ^ 1500011814 },
            { -1016080126 << 4 ^ 922590696, 2036036656 ^ 2035938418 },
            { ~2117051303 ^ -2116972238, 624856607 << 3 ^ 704049306 },
            { -1449818423 ^ -1449805095, unchecked(71581093 + 336637456) ^ 408316873 },
            { -723235532 ^ -723156812, ~-2013173701 ^ 2013009764 },
            { 1727221994 ^ 1727176058, 1903225014 ^ 1903323262 },
            { unchecked(-1377605543 + -1450149701) ^ 1467100324, 800672461 ^ 800836141 },
            { unchecked(-(267870951)) ^ -267824951, -1202682982 >> 1 ^ -601177915 },
            { ~-1943816878 ^ 1943897971, -1804336226 >> 4 ^ -112869093 },
            { -102562382 ^ -102578110, 351005270 ^ 350841708 },
            { ~2117051303 ^ -2116976180, ~-2013173701 ^ 2013009554 },
            { -1024794260 ^ -1024775018, -993527924 ^ -993691914 },
            { -1018651077 ^ -1018594253, unchecked(-1335598123 - 806451011) ^ -2142212864 },
            { unchecked(747287780 + 1968798332) ^ -1578775232, 2084580326 ^ 2084743766 },
            { -1018651077 ^ -1018594299, 1126625654 ^ 1126461628 },
            { -1873149943 ^ -1873026433, 1325540525 >> 3 ^ 165856633 },
            { -131739161 ^ 1088828358 ^ -1195245443, 1424633563 ^ 1424534737 },
            { unchecked(-(-519227530)) ^ 519221060, 2136201073 ^ 2136036695 },
            { unchecked(-(267870951)) ^ -267813373, 799776955 ^ 799613681 },
            { 624856607 << 3 ^ 703959652, -607685029 ^ -1428575740 ^ 1897684533 },
            { ~1688578207 ^ -1688720938, -1411070441 ^ -1410972523 },
            { -2106906013 ^ -2106930863, 1105475957 ^ 1105640429 },
            { 624856607 << 3 ^ 703959984, unchecked(-(-969286478)) ^ 969187834 },
            { 589613812 ^ 589638056, unchecked(1245531393 - -858906529) ^ 2104340088 },
            { 1727221994 ^ 1727181692, ~2117051303 ^ -2116886694 },
            { 2036036656 ^ 2035980108, 877042967 ^ 876879421 },
            { 1185557651 ^ 1185676425, -1306370068 ^ -1306469214 },
            { 624856607 << 3 ^ 703959880, unchecked(-(-519227530)) ^ 519064548 },
            { -523651032 ^ -523740188, 515923684 << 2 ^ 2063857674 },
            { -831125425 ^ -831001967, unchecked(1245531393 - -858906529) ^ 2104340250 },
            { 1498465706 ^ 1498490442, -735261332 ^ -735162698 },
            { -1427746452 >> 1 ^ -713897150, 140462912 ^ 140363960 },
            { unchecked(-(31300725)) ^ -31225957, -1661614910 ^ -1661517602 },
            { ~290859981 ^ -290967550, 113631615 ^ 113730881 },
            { -1408466023 ^ -1408483115, ~-1878791230 ^ 1878954081 },
            { 922532578 ^ 922580000, 1956822186 << 1 ^ -381158098 },
            { -213113162 ^ -213006916, 799776955 ^ 799613997 },
            { -2114272913 >> 1 ^ -1057192731, ~-1878791230 ^ 1878954121 },
        };

        /// <summary>
        /// Both lists are read by the same index and need at least five entries. rightList must
        /// also be at least as long as leftList, because every loop is bounded by leftList.Count
        /// and reads rightList at the same index; otherwise an ArgumentOutOfRangeException is
        /// thrown. The title and most list entries pass through TextCodec.DecodeText before
        /// fonting, while caption is inserted as given.
        /// </summary>
        static public string MakeHedan(string title, List<string> leftList, List<string> rightList, bool isDouble, string caption)
        {
            // The form name depends on isDouble and is inserted twice into the caption fragment
            // below.
            string NameOfForm = TextTable.Get(-387193080 ^ -387212096);
            if (!isDouble)
                NameOfForm = TextTable.Get(2136201073 ^ 2136189589);

            // The display settings are read once here and are used only for the contact footer.
            DisplayInfo displaySetupData = Utils.DisplayData;
            string nodeName;
            Font[] fonts = new Font[5];
            var str = new StringBuilder();
            // GetFontConfig supplies the fonts through its out parameter, replacing the array
            // created above. It also supplies the node name later passed to GetNodeApd. Left
            // entries and titles use fonts[3], and right entries use fonts[4].
            str.Append(GetFontConfig(isDouble, out fonts, out nodeName));
            int count = leftList.Count;
            str.Append(TextTable.Get(1950927088 ^ 1950901512) + GetFontLine(fonts[4]) + TextTable.Get(-1238528071 ^ -1238556177));
            // The entry count taken from leftList is written into both header rows.
            str.Append(TextTable.Get(-1865058428 ^ -1865033256) + count.ToString() + TextTable.Get(unchecked(-1804261329 - -94669506) ^ -1709453393)
                + GetFontText(fonts[3], TextCodec.DecodeText(title)) + TextTable.Get(-723235532 ^ -723196994));
            // The second header row joins right entries 2 and 3 with a separator fragment before
            // decoding. Those two entries therefore appear here and again among rows 1 to 4 below.
            str.Append(TextTable.Get(-1865058428 ^ -1865033256) + count.ToString() + TextTable.Get(-723235532 ^ -723111864)
                + GetFontText(fonts[3], TextCodec.DecodeText(rightList[2] + TextTable.Get(-1875180391 ^ -1875170057) + rightList[3])) + TextTable.Get(-1877128828 ^ -1877088498));
            str.Append(TextTable.Get(792467349 ^ 792619535) + NameOfForm + TextTable.Get(113631615 ^ 113745695) + NameOfForm + TextTable.Get(~-2013173701 ^ 2013149242) + caption + TextTable.Get(-1155296156 >> 2 ^ -288711835));
            // Entry 0 gets its own row, with fragments different from the fixed rows that follow.
            str.Append(TextTable.Get(-1878725489 ^ -1878769081) + GetFontText(fonts[3], TextCodec.DecodeText(leftList[0])) + TextTable.Get(301366700 ^ 301387994));
            str.Append(TextTable.Get(-468178020 << 6 ^ 101337544) + GetFontText(fonts[4], TextCodec.DecodeText(rightList[0])) + TextTable.Get(unchecked(71581093 + 336637456) ^ 408176323));
            str.Append(TextTable.Get(779467068 ^ 779425670));

            // Indices 1 through 4 are always printed one pair per row, which is why every list
            // needs at least five entries.
            for (int i = 1; i < 5; i++)
            {
                str.Append(TextTable.Get(252993003 ^ 253031241));
                str.Append(TextTable.Get(-1427746452 >> 1 ^ -713849218) + GetFontText(fonts[3], TextCodec.DecodeText(leftList[i])) + TextTable.Get(-832449603 << 4 ^ -434268506));
                str.Append(TextTable.Get(-1873149943 ^ -1873105215) + GetFontText(fonts[4], TextCodec.DecodeText(rightList[i])) + TextTable.Get(-579709162 >> 2 ^ -144951117));
                str.Append(TextTable.Get(-1408466023 ^ -1408488157));
            }
            // From index 5, each row carries two consecutive pairs, stopping before the final two
            // entries, or the final three when the count is even. For example, with Count = 9 this
            // runs once for i = 5 and prints pairs 5 and 6, leaving 7 and 8 for the last loop.
            for (int i = 5; i < leftList.Count - 3; i += 2)
            {
                str.Append(TextTable.Get(1345586113 ^ 1345629539));
                str.Append(TextTable.Get(-739454445 ^ -739476261) + GetFontText(fonts[3], TextCodec.DecodeText(leftList[i])) + TextTable.Get(-530486535 ^ -530462833));
                str.Append(TextTable.Get(1831332090 ^ 1831290418) + GetFontText(fonts[4], TextCodec.DecodeText(rightList[i])) + TextTable.Get(398983036 ^ 398938634));
                // When the second pair's left entry equals this table string, its right entry is
                // fonted without DecodeText and the pair uses different surrounding fragments.
                // Otherwise both sides are decoded, like the first pair.
                if (leftList[i + 1] == TextTable.Get(-387193080 ^ -387307002))
                {
                    str.Append(TextTable.Get(1325540525 >> 3 ^ 165735005) + GetFontText(fonts[3], TextCodec.DecodeText(leftList[i + 1])) + TextTable.Get(1498465706 ^ 1498441948));
                    str.Append(TextTable.Get(821390274 ^ 821413130) + GetFontText(fonts[4], rightList[i + 1]) + TextTable.Get(unchecked(606131670 - 149346909) ^ 456742415));
                }
                else
                {
                    str.Append(TextTable.Get(-1306370068 ^ -1306332892) + GetFontText(fonts[3], TextCodec.DecodeText(leftList[i + 1])) + TextTable.Get(925067954 ^ 925091780));
                    str.Append(TextTable.Get(unchecked(252820772 - -1247354900) ^ 1500148720) + GetFontText(fonts[4], TextCodec.DecodeText(rightList[i + 1])) + TextTable.Get(922532578 ^ 922490772));
                }
                str.Append(TextTable.Get(-1202682982 >> 1 ^ -601297033));
            }
            // The last two entries, or three when the count is even, are printed one pair per row,
            // never starting before index 5.
            for (int i = Math.Max(5, leftList.Count - 2 - (leftList.Count - 5) % 2); i < leftList.Count; i++)
            {
                // Worked example with Count = 10: (10 - 5) % 2 is 1, so the start is max(5, 7) =
                // 7, and indices 7, 8 and 9 print here after the paired loop printed 5 and 6. With
                // Count = 6 the start clamps to 5 and only index 5 prints. With Count = 5 nothing
                // prints.
                str.Append(TextTable.Get(638049983 ^ 638021661));
                str.Append(TextTable.Get(2036036656 ^ 2036062968) + GetFontText(fonts[3], TextCodec.DecodeText(leftList[i])) + TextTable.Get(-1427746452 >> 1 ^ -713849408));
                str.Append(TextTable.Get(unchecked(-(736303597)) ^ -736192383) + GetFontText(fonts[4], TextCodec.DecodeText(rightList[i])) + TextTable.Get(-1865058428 ^ -1865032974));
                str.Append(TextTable.Get(113631615 ^ 113594309));
            }
            str.Append(TextTable.Get(unchecked(1245531393 - -858906529) ^ 2104459894));

            // The contact footer appears only when Tel or Address equals 3; any other values leave
            // it out entirely. Each enabled item is appended to Message with its own trailing
            // fragment, telephone first.
            if (displaySetupData.Tel == 3 || displaySetupData.Address == 3)
            {
                string Message = "";
                if (displaySetupData.Tel == 3)
                {
                    // The telephone text goes through EncodeText rather than DecodeText and uses
                    // fonts[1]. The address text below uses fonts[2] and passes through no codec.
                    Message = Message + GetFontText(fonts[1], TextCodec.EncodeText(displaySetupData.TelText)) + TextTable.Get(922532578 ^ 922490718);
                }
                if (displaySetupData.Address == 3)
                {
                    Message = Message + GetFontText(fonts[2], displaySetupData.AddressText) + TextTable.Get(-1024794260 ^ -1024832304);
                }
                str.Append(TextTable.Get(1913624744 >> 3 ^ 239164925));
                str.Append(TextTable.Get(1892821475 << 2 ^ -1018688870) + Message + TextTable.Get(-579709162 >> 2 ^ -144951117));
                str.Append(TextTable.Get(1342114320 << 4 ^ -1045286));
            }
            // The appendix is keyed by the node name that GetFontConfig returned. It comes after
            // the footer and before the closing fragment.
            str.Append(GetNodeApd(nodeName));

            str.Append(TextTable.Get(1971775148 ^ 1971744154));
            return str.ToString();
        }

        /// <summary>
        /// Scans ShaiyiPairs from top to bottom, resolving each row's column-0 key through
        /// TextTable.Get and comparing it to str with ordinal string equality. The first matching
        /// row wins, so a later row with the same key string is never reached, and that row's
        /// column-1 string is returned. If no row matches, the result is the empty string. Each
        /// call performs one TextTable.Get per row scanned.
        /// </summary>
        static public string DecodeOfShaiyi(string str)
        {
            string strDef = "";
            for (int i = 0; i < ShaiyiPairs.GetLength(0); i++)
            {
                if (str == TextTable.Get(ShaiyiPairs[i, 0]))
                {
                    strDef = TextTable.Get(ShaiyiPairs[i, 1]);
                    break;
                }
            }
            return strDef;
        }

        static public string MakeText(string title, string content, bool isDouble)
        {
            // Only the exact Environment.NewLine sequence is replaced with the table fragment;
            // other line-break forms pass through unchanged. Content is then fonted as given,
            // without DecodeText, while the title is decoded.
            content = content.Replace(Environment.NewLine, TextTable.Get(-530486535 ^ -530321867));
            DisplayInfo displaySetupData = Utils.DisplayData;
            string nodeName;
            Font[] fonts = new Font[5];
            var str = new StringBuilder();
            str.Append(GetFontConfig(isDouble, out fonts, out nodeName));
            str.Append(TextTable.Get(1342114320 << 4 ^ -1045256) + GetFontLine(fonts[4]) + TextTable.Get(-790525756 >> 1 ^ -395285964));
            str.Append(TextTable.Get(unchecked(252820772 - -1247354900) ^ 1500010976) + GetFontText(fonts[3], TextCodec.DecodeText(title)) + TextTable.Get(-1058311611 ^ -1058284337));
            str.Append(TextTable.Get(1185557651 ^ 1185458569) + GetFontText(fonts[4], content) + TextTable.Get(unchecked(606131670 - 149346909) ^ 456742387));

            // The signature settings come from the fourth entry of SignDescList, so that list
            // needs at least four entries.
            var signDesc = displaySetupData.SignDescList[3];
            if (signDesc.SignEnable)
            {
                // The default seal fragment is used unless digital signing is enabled. In that
                // case the seal becomes SealImages.DigitalSeal wrapped between two fragments.
                string sealText = TextTable.Get(1727221994 ^ 1727124832);
                if (signDesc.SignDigitalEnable)
                {
                    sealText = TextTable.Get(800672461 ^ 800837503) + SealImages.DigitalSeal + TextTable.Get(unchecked(-(-1418854558)) ^ 1418757806);
                }
                // SignCount picks the layout for up to four signers, and the seal always follows
                // Sign1. A count of 1 prints one row, and 2 puts Sign1, the seal and Sign2 on one
                // row. A count of 3 adds a second row for Sign3, and 4 puts Sign3 and Sign4 on
                // that second row. Any other count adds no signature rows, even though signing is
                // enabled.
                if (signDesc.SignCount == 1)
                {
                    str.Append(TextTable.Get(-1284161274 ^ -57267601 ^ 1340206347) + GetFontText(fonts[3], signDesc.Sign1) + TextTable.Get(~-1878791230 ^ 1878833537) + sealText + TextTable.Get(-652837429 >> 4 ^ -40640286));
                }
                else if (signDesc.SignCount == 2)
                {
                    str.Append(TextTable.Get(1829338223 ^ 1829501453) + GetFontText(fonts[3], signDesc.Sign1) + TextTable.Get(-1284161274 ^ -57267601 ^ 1340327637) + sealText
                        + TextTable.Get(-149429326 << 2 ^ -597883292) + GetFontText(fonts[3], signDesc.Sign2) + TextTable.Get(1831332090 ^ 1831166252));
                }
                else if (signDesc.SignCount == 3)
                {
                    str.Append(TextTable.Get(1345586113 ^ 1345750435) + GetFontText(fonts[3], signDesc.Sign1) + TextTable.Get(-290327379 ^ -290367215) + sealText
                        + TextTable.Get(1831332090 ^ 1831166038) + GetFontText(fonts[3], signDesc.Sign2) + TextTable.Get(922532578 ^ 922628916));
                    str.Append(TextTable.Get(140462912 ^ 140365090) + GetFontText(fonts[3], signDesc.Sign3) + TextTable.Get(-530486535 ^ -530325273));
                }
                else if (signDesc.SignCount == 4)
                {
                    str.Append(TextTable.Get(unchecked(446740806 - -1340782928) ^ 1787426036) + GetFontText(fonts[3], signDesc.Sign1) + TextTable.Get(-1427746452 >> 1 ^ -713849590) + sealText
                        + TextTable.Get(515923684 << 2 ^ 2063856444) + GetFontText(fonts[3], signDesc.Sign2) + TextTable.Get(-169632058 ^ -169797872));
                    str.Append(TextTable.Get(877042967 ^ 876878709) + GetFontText(fonts[3], signDesc.Sign3) + TextTable.Get(-530486535 ^ -530325179)
                        + GetFontText(fonts[3], signDesc.Sign4) + TextTable.Get(1831332090 ^ 1831166252));
                }
            }
            // This fragment closes the body in both the signed and unsigned cases and comes before
            // the optional footer.
            str.Append(TextTable.Get(-607685029 ^ -1428575740 ^ 1897820811));

            // Follows the same footer rules as MakeHedan, using its own fragment keys: the
            // telephone is encoded and set in fonts[1], and the address is used raw in fonts[2].
            if (displaySetupData.Tel == 3 || displaySetupData.Address == 3)
            {
                string Message = "";
                if (displaySetupData.Tel == 3)
                {
                    Message = Message + GetFontText(fonts[1], TextCodec.EncodeText(displaySetupData.TelText)) + TextTable.Get(1325540525 >> 3 ^ 165734697);
                }
                if (displaySetupData.Address == 3)
                {
                    Message = Message + GetFontText(fonts[2], displaySetupData.AddressText) + TextTable.Get(-213113162 ^ -213087478);
                }
                str.Append(TextTable.Get(-1877128828 ^ -1877088404));
                str.Append(TextTable.Get(1831332090 ^ 1831290348) + Message + TextTable.Get(unchecked(1196461108 + 1591928269) ^ -1506549897));
                str.Append(TextTable.Get(-387193080 ^ -387233070));
            }
            // As in MakeHedan, the node appendix follows the footer and comes before the final
            // closing fragment.
            str.Append(GetNodeApd(nodeName));

            str.Append(TextTable.Get(2036036656 ^ 2036072198));
            return str.ToString();
        }
    }
}
