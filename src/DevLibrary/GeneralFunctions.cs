/*
 * Helper routines whose behaviour depends on the edition in ValdaLor.Code.Settings.thisSoftware
 * and on display settings in ValdaLor.Code.Utils.DisplayData. Two title builders join a table name
 * with optional group, subgroup, serial and table-number parts, each turned on when its
 * DisplayData factor equals 2. CanDeleteAccount runs the IsCodeExist lookups for the current
 * edition and stops at the first match. IsBudgetExceeded runs one query on the shared Connection,
 * stores the budget and used totals in static fields, and compares what is left with a requested
 * amount. ProcessBaseTables and ProcessExtraTables pass edition-specific strings to setCommand.
 */
using System;
using System.Linq;
using EasyTaxpayer;

namespace DevLibrary
{
    /// <summary>
    /// All members are static, and Connection, IsCodeExist and setCommand are used unqualified, so
    /// they come from the DataAccess base chain rather than from this class.
    /// </summary>
    class GeneralFunctions : DataAccess
    {
        /// <summary>
        /// These totals are static and shared by every caller. IsBudgetExceeded overwrites them
        /// when its query returns a row. When no row comes back, both are reset to 0 before the
        /// comparison.
        /// </summary>
        public static double BudgetTotal, UsedTotal;
        /// <summary>
        /// Builds a title that starts with strTable and may gain a subgroup part, then a group
        /// part, in that fixed order. Example: with FactorSelectSub and FactorSelectGroup both 2,
        /// subgroup "B" and group "A", the result is strTable, then the first fixed string and "B",
        /// then the second fixed string and "A". A factor other than 2, or an empty part, leaves
        /// that part out.
        /// </summary>
        public static string GetSelectTableTitle(string strTable, string strSubGroup, string strGroup)
        {
            string strTable1 = strTable;
            // The test only rejects the empty string, so a null strSubGroup still adds the fixed
            // prefix string, and the null itself adds nothing to the concatenation.
            if (ValdaLor.Code.Utils.DisplayData.FactorSelectSub == 2 && strSubGroup != "")
                strTable1 += mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(113631615 ^ 113549029) + strSubGroup;
            // Runs after the subgroup step, so the group text always comes after the subgroup text
            // when both are enabled.
            if (ValdaLor.Code.Utils.DisplayData.FactorSelectGroup == 2 && strGroup != "")
                strTable1 += mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-102562382 ^ -102598104) + strGroup;
            return strTable1;
        }
        /// <summary>
        /// Unlike GetSelectTableTitle, the group and subgroup parts go before the table name, each
        /// followed by its own fixed string. Serial and table number come after it. With every
        /// factor off, or with every optional part empty, the result is just strTable.
        /// </summary>
        public static string GetTableTitle(string strTable, string strSubGroup, string strGroup, string strSerial, string strTableNo)
        {
            // Starts empty rather than from strTable so that the prefixes can be added ahead of
            // the table name at its own step below.
            string strTable1 = "";
            if (ValdaLor.Code.Utils.DisplayData.FactorGroup == 2 && strGroup != "")
                strTable1 += strGroup + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1284161274 ^ -57267601 ^ 1340216563);
            if (ValdaLor.Code.Utils.DisplayData.FactorSubGroup == 2 && strSubGroup != "")
                strTable1 += strSubGroup + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1873149943 ^ -1873051757);
            strTable1 += strTable;
            // The serial is placed between two different fixed strings, so it is only wrapped when
            // FactorSerial is 2 and strSerial is non-empty.
            if (ValdaLor.Code.Utils.DisplayData.FactorSerial == 2 && strSerial != "")
                strTable1 += mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(689304853 ^ 689291375) + strSerial + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1411070441 ^ -1411059289);
            // Before it is appended, every occurrence of one fixed string in strTableNo is
            // replaced by another through string.Replace. The original strTableNo is left
            // unchanged.
            if (ValdaLor.Code.Utils.DisplayData.FactorTableNo == 2 && strTableNo != "")
                strTable1 += mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1877128828 ^ -1877089224) + strTableNo.Replace(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-950109222 + -1430321546) ^ 1914564498), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(515923684 << 2 ^ 2063717932));
            return strTable1;
        }
        /// <summary>
        /// Returns true only when no lookup that applies to the current edition finds a match. The
        /// first IsCodeExist that returns true shows an information box with an OK button and
        /// returns false, so later lookups never run. An edition can match several groups below.
        /// For example, AS runs 4 lookups in the first group, 10 in the second and 1 in the last,
        /// 15 in all. An edition that matches no condition returns true without any lookup.
        /// </summary>
        public static bool CanDeleteAccount(int IdCompt)
        {
            // The checks in this group run for the general accounting editions. Each IsCodeExist
            // call is given a pair of strings and the account id. A true result stops the
            // deletion.
            if (ValdaLor.Code.Settings.thisSoftware == ValdaLor.Classes.Constants.Softwares.Accounting ||
                ValdaLor.Code.Settings.thisSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus ||
                ValdaLor.Code.Settings.thisSoftware == ValdaLor.Classes.Constants.Softwares.Factor ||
                ValdaLor.Code.Settings.thisSoftware == ValdaLor.Classes.Constants.Softwares.Asset ||
                ValdaLor.Code.Settings.thisSoftware == ValdaLor.Classes.Constants.Softwares.Taxpayer ||
                ValdaLor.Code.Settings.thisSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1284161274 ^ -57267601 ^ 1340216525), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1342114320 << 4 ^ -920482), IdCompt))
                {
                    // Show receives two fixed strings, the OK button set and the information icon.
                    // Once the box is shown, the method reports that the account cannot be
                    // deleted.
                    ValdaLor.Controls.MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1434160203 ^ -1434121201), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1878791230 ^ 1878790959), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~290859981 ^ -290958336), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-149429326 << 2 ^ -597763178), IdCompt))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-525134180 << 5 ^ 375608266), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1877128828 ^ -1877127530), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(736303597)) ^ -736270643), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-2106906013 ^ -2106949827), IdCompt))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(71581093 + 336637456) ^ 408251215), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1411070441 ^ -1411071739), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1424633563 ^ 1424731999), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-290327379 ^ -290414093), IdCompt))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(124195886 ^ 124163506), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(87703860 ^ 87705126), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // Second group of ten lookups, for AccountingPlus, Inventory and AS. AccountingPlus
            // and AS reach it only after passing the first group, while Inventory starts here.
            if (ValdaLor.Code.Settings.thisSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus ||
                ValdaLor.Code.Settings.thisSoftware == ValdaLor.Classes.Constants.Softwares.Inventory ||
                ValdaLor.Code.Settings.thisSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(779467068 ^ 779403910), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(37272560 + 636417719) ^ 673638393), IdCompt))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(747287780 + 1968798332) ^ -1578783418), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1192375127 ^ 484979451 ^ 1543112382), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }

                // The unchecked wrapper only governs overflow in the integer arithmetic of the
                // keys inside it. It does not change how the IsCodeExist result is tested.
                if (unchecked(IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-(-519227530) ^ 519288000), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1076981933 - 652191835 ^ -1729121370), IdCompt)))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-764111676 ^ -764078520), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-290327379 ^ -290327617), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(398983036 ^ 398885814), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1727221994 ^ 1727137204), IdCompt))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(134044086 ^ 134011716), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~290859981 ^ -290860256), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1009884075 ^ -1009837771), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1058311611 ^ -1058396389), IdCompt))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1325540525 >> 3 ^ 165791743), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(689304853 ^ 689304071), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1728507783 ^ 1728539749), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1009884075 ^ -1009831669), IdCompt))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(736303597)) ^ -736271853), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-764111676 ^ -764111914), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-607685029 ^ -1428575740 ^ 1897879605), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(183600308)) ^ -183554542), IdCompt))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-519227530)) ^ 519261186), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(140462912 ^ 140463186), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1298923708 ^ 1034927164 ^ -1891818596), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1293717103 ^ -1441975049 ^ 418320440), IdCompt))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1913624744 >> 3 ^ 239106017), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1966280672 ^ -1966278862), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(736303597)) ^ -736271539), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(124195886 ^ 124141936), IdCompt))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1829338223 ^ 1829304475), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(624856607 << 3 ^ 703887338), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1903225014 ^ 1903266260), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(87703860 ^ 87757930), IdCompt))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1997341001 ^ -1997308981), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1325540525 >> 3 ^ 165692295), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }

                // The second string here comes from the same key expression as in an earlier
                // lookup of this group, so the two lookups differ only in their first string.
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1661614910 ^ -1661683194), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1293717103 ^ -1441975049 ^ 418320440), IdCompt))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1943681907 ^ 1943780878), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-487238272 - -305327631) ^ -181910371), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // Order has a single lookup of its own and none of the groups above.
            if (ValdaLor.Code.Settings.thisSoftware == ValdaLor.Classes.Constants.Softwares.Order)
            {
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(897139590 ^ 897107548), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(398983036 ^ 398895650), IdCompt))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-525134180 << 5 ^ 375608948), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1202682982 >> 1 ^ -601340193), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // Bourse runs two lookups. The first uses the same second-key expression as the first
            // lookup of the accounting group.
            if (ValdaLor.Code.Settings.thisSoftware == ValdaLor.Classes.Constants.Softwares.Bourse)
            {
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1913624744 >> 3 ^ 239111345), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1342114320 << 4 ^ -920482), IdCompt))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(799776955 ^ 799680219), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2068499489 ^ 2068499251), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2084580326 ^ 2084678612), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1325540525 >> 3 ^ 165745099), IdCompt))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-620133225 + -178137946) ^ -798302335), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-102562382 ^ -102563168), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // Coin runs four lookups and no others, so a Coin account is checked only against
            // these four.
            if (ValdaLor.Code.Settings.thisSoftware == ValdaLor.Classes.Constants.Softwares.Coin)
            {
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-525134180 << 5 ^ 375620814), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~1688578207 ^ -1688534466), IdCompt))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1046317315 ^ 1046220642), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1076981933 - 652191835) ^ -1729175062), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(800672461 ^ 800595209), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1284161274 ^ -57267601 ^ 1340227127), IdCompt))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1831332090 ^ 1831235142), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-969286478)) ^ 969286748), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(821390274 ^ 821312652), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-950109222 + -1430321546) ^ 1914438984), IdCompt))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-525134180 << 5 ^ 375608496), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-530486535 ^ -530485781), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(87703860 ^ 87758576), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1875180391 ^ -1875213439), IdCompt))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(922532578 ^ 922566008), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-735261332 ^ -735262082), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // This last group applies to Asset and AS. Both reach it only after passing the first
            // group, and AS must also pass the second.
            if (ValdaLor.Code.Settings.thisSoftware == ValdaLor.Classes.Constants.Softwares.Asset ||
                ValdaLor.Code.Settings.thisSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-523651032 ^ -523706956), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-169632058 ^ -169686120), IdCompt))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1878791230 ^ 1878891577), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1873149943 ^ -1873148133), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Reached only when every applicable lookup returned false, or when the edition
            // matched no group.
            return true;
        }
        /// <summary>
        /// Returns true when the remaining budget, BudgetTotal minus UsedTotal, is strictly less
        /// than Dbt. Example: budget 1000, used 700 and Dbt 400 gives 300 &lt; 400, so true. Dbt
        /// 300 gives false, because equality does not count as exceeded. With no row, both totals
        /// are 0, so any positive Dbt returns true and Dbt 0 returns false.
        /// </summary>
        public static bool IsBudgetExceeded(int IdCompt, int IdExercice, double Dbt)
        {
            string where = "";
            string TableBud = "";
            string TableBudSub = "";
            // With IdExercice 0 the three fragments stay empty, and the query text is built from
            // its fixed pieces alone. Otherwise each fragment is a fixed string followed by the id
            // as text, so one value feeds both the filter text and the two table-name fragments.
            if (IdExercice != 0)
            {
                where = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(37272560 + 636417719) ^ 673594053) + IdExercice.ToString();
                TableBud = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1943681907 ^ 1943778298) + IdExercice.ToString();
                TableBudSub = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(31300725)) ^ -31200453) + IdExercice.ToString();
            }
            // Utils.OpenConnection runs before the reader is executed on Connection. Connection is
            // closed again at the end whenever the totals are read without an exception.
            ValdaLor.Code.Utils.OpenConnection();
            // The command text is a single concatenation. Fixed pieces alternate with the where
            // fragment (seven times in all), the two table-name fragments, and finally IdCompt as
            // text. The result is read through the column names used below.
            System.Data.OleDb.OleDbCommand cmd1 = new System.Data.OleDb.OleDbCommand(string.Concat(unchecked(new string[] {
                mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-102562382 ^ -102593174), where, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(87703860 ^ 87805424), where, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-(-1418854558) ^ 1418956536), where, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1345586113 ^ 1345686539), where, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1804261329 - -94669506 ^ -1709693993), where,
                mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1298923708 ^ 1034927164 ^ -1891773962), TableBud, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1306370068 ^ -1306277032), TableBudSub, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-102562382 ^ -102591618), where, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-790525756 >> 1 ^ -395223994), where, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1865058428 ^ -1865093614), IdCompt.ToString()
            })), Connection);
            System.Data.OleDb.OleDbDataReader dr1 = cmd1.ExecuteReader();
            // The reset happens after ExecuteReader. If the query throws, the static totals keep
            // the values from the previous call.
            BudgetTotal = 0;
            UsedTotal = 0;

            if (dr1.HasRows)
            {
                // Only the first row is read, and any further rows are ignored.
                dr1.Read();
                // double.Parse uses the current culture. A database null column counts as zero.
                // Any other parse failure leaves the reader and the connection open.
                BudgetTotal = dr1[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1018651077 ^ -1018624845)] is DBNull ? 0 : double.Parse(dr1[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1018651077 ^ -1018624845)].ToString());
                UsedTotal = dr1[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1306370068 ^ -1306278536)] is DBNull ? 0 : double.Parse(dr1[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1306370068 ^ -1306278536)].ToString());
            }
            // The reader is closed before the connection. The comparison below uses only the
            // static fields, so it runs after both are closed.
            dr1.Close();
            Connection.Close();

            // The subtraction is done in double, so fractional amounts are compared as they are,
            // with no rounding.
            if (BudgetTotal - UsedTotal < Dbt)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Runs the table routine setCommand on a list of tables that depends on the edition. The
        /// branches are exclusive: Bourse and Coin, then Order, then every other edition.
        /// </summary>
        public static void ProcessBaseTables()
        {
            if (ValdaLor.Code.Settings.thisSoftware == ValdaLor.Classes.Constants.Softwares.Bourse ||
                ValdaLor.Code.Settings.thisSoftware == ValdaLor.Classes.Constants.Softwares.Coin)
            {
                // Coin replaces only the first string of this list. The next two strings are the
                // same for Bourse and Coin, so either edition makes three setCommand calls in all.
                string strSearchTable = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(87703860 ^ 87808914);
                if (ValdaLor.Code.Settings.thisSoftware == ValdaLor.Classes.Constants.Softwares.Coin)
                    strSearchTable = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-607685029 ^ -1428575740 ^ 1897875287);

                // Each call receives only the table string. Whatever setCommand does with it
                // happens once per call, in the order written.
                setCommand(strSearchTable);

                strSearchTable = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1016080126 << 4 ^ 922487628);
                setCommand(strSearchTable);

                strSearchTable = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1046317315 ^ 1046221530);
                setCommand(strSearchTable);
            }
            else if (ValdaLor.Code.Settings.thisSoftware == ValdaLor.Classes.Constants.Softwares.Order)
            {
                // Order gets its own four strings, with none shared with the other branches.
                setCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-102562382 ^ -102589954));
                setCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-131739161 ^ 1088828358 ^ -1195213177));
                setCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-1418854558)) ^ 1418960266));
                setCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(446740806 - -1340782928) ^ 1787490062));
            }
            else
            {
                // Every edition other than Bourse, Coin and Order gets these four calls.
                // Inventory, AccountingPlus and AS then get three more, seven in all, while the
                // rest stop at four.
                setCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(779467068 ^ 779363542));
                setCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1997341001 ^ -1997315925));
                setCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1024794260 ^ -1024753682));
                setCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-387193080 ^ -387286098));

                if (ValdaLor.Code.Settings.thisSoftware == ValdaLor.Classes.Constants.Softwares.Inventory ||
                    ValdaLor.Code.Settings.thisSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus ||
                    ValdaLor.Code.Settings.thisSoftware == ValdaLor.Classes.Constants.Softwares.AS)

                {
                    setCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-607685029 ^ -1428575740 ^ 1897874259));
                    setCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(922532578 ^ 922559914));
                    setCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(867627785 ^ 867658867));
                }
            }
        }
        /// <summary>
        /// Calls setCommand for one string in every edition, then for two more when the edition is
        /// Inventory, AccountingPlus or AS. Nothing in this method checks whether ProcessBaseTables
        /// has already run.
        /// </summary>
        public static void ProcessExtraTables()
        {
            setCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1971775148 ^ 1971812628));
            if (ValdaLor.Code.Settings.thisSoftware == ValdaLor.Classes.Constants.Softwares.Inventory ||
                    ValdaLor.Code.Settings.thisSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus ||
                    ValdaLor.Code.Settings.thisSoftware == ValdaLor.Classes.Constants.Softwares.AS)

            {
                // These two calls use the same edition test as the extra block in
                // ProcessBaseTables, so those three editions get additional strings in both
                // methods.
                setCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-556215268 ^ 556174309));
                setCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-993527924 ^ -993634348));
            }
        }
    }
}
