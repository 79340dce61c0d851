/*
 * Opens an Excel import wizard whose layout is chosen by Program.Software, then writes the rows
 * the user accepts into the database through OleDb commands on DataAccess.Connection. Each Show
 * method builds an ExcelData from a two-row string table, a list of typed ExcelField entries and
 * one Import*Rows method, then shows the wizard modally. Each Import*Rows method reads starting id
 * counters once. For every valid row it resolves or creates the Payer, StockCategory and StockCost
 * ids, looks up the row's own Stage record, and then skips, inserts or updates that record. The
 * accounting and inventory variants also keep a side record for the FC, FCID, FCRate and Weight
 * values, and every outcome is written back onto the row objects.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;

using static ValdaLor.Classes.Constants;
using ValdaLor.Forms;
using ValdaLor.Classes;
using Str = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm;

namespace EasyTaxpayer.Products
{
	/// <summary>
	/// Has no fields. All members are static, and the id counters used during an import are locals
	/// of one Import*Rows call, so separate imports share nothing except what they read back from
	/// the database.
	/// </summary>
	internal class ProductExcelImport
	{
		/// <summary>
		/// Chooses the layout from Program.Software. AccountingPlus and AS share the accounting
		/// layout, Inventory and Order each have their own, and any other value falls through to
		/// the standard layout. A new Softwares value with no branch here therefore gets the
		/// standard layout without any error.
		/// </summary>
		public static void ShowImportWizard()
		{
            if (EasyTaxpayer.Program.Software == Softwares.AccountingPlus ||
                EasyTaxpayer.Program.Software == Softwares.AS)
                ShowAccountingImport();
            else if (EasyTaxpayer.Program.Software == Softwares.Inventory)
				ShowInventoryImport();
			else if (EasyTaxpayer.Program.Software == Softwares.Order)
				ShowOrderImport();
            else
            {
                ShowStandardImport();
            }
		}

        /// <summary>
        /// Standard layout with 15 fields. ImportStandardRows reads them back as Values[0] to
        /// Values[14].
        /// </summary>
        private static void ShowStandardImport()
        {
            // ExcelData receives a two-row table with 15 texts per row, the same count as Fields;
            // the second row leaves entries 9, 10 and 13 empty. It also receives
            // ImportStandardRows, whose signature takes the row list and an overwrite flag and
            // returns a bool.
            ExcelImportWizardForm wizard = new ExcelImportWizardForm(unchecked(new ExcelData(
                new string [,]
                {
                    {
                        Str.kgV9RaqNnpX(877042967 ^ 877091469),
                        Str.kgV9RaqNnpX(-1016080126 << 4 ^ 922737726),
                        Str.kgV9RaqNnpX(~1688578207 ^ -1688572120),
                        Str.kgV9RaqNnpX(389814765 ^ 389928929),
                        Str.kgV9RaqNnpX(-1298923708 ^ 1034927164 ^ -1891791518),
                        Str.kgV9RaqNnpX(-670686362 ^ -670688270),
                        Str.kgV9RaqNnpX(1849873819 - -1697387370 ^ -747854539),
                        Str.kgV9RaqNnpX(10044955 ^ 10160733),
                        Str.kgV9RaqNnpX(-954538416 ^ -954684916),
                        Str.kgV9RaqNnpX(-790525756 >> 1 ^ -395245160),
                        Str.kgV9RaqNnpX(-723235532 ^ -723156196),
                        Str.kgV9RaqNnpX(-1076981933 - 652191835 ^ -1729320320),
                        Str.kgV9RaqNnpX(~-1011664942 ^ 1011778749),
                        Str.kgV9RaqNnpX(-169427773 ^ -169381303),
                        Str.kgV9RaqNnpX(1196461108 + 1591928269 ^ -1506624343)
                    },
                    {
                        Str.kgV9RaqNnpX(134044086 ^ 134157598),
                        Str.kgV9RaqNnpX(2036036656 ^ 2035890328),
                        Str.kgV9RaqNnpX(-954538416 ^ -954684696),
                        Str.kgV9RaqNnpX(-832449603 << 4 ^ -434173880),
                        Str.kgV9RaqNnpX(-1293717103 ^ -1441975049 ^ 418150080),
                        Str.kgV9RaqNnpX(-387193080 ^ -387194306),
                        Str.kgV9RaqNnpX(-1408466023 ^ -1408323491),
                        Str.kgV9RaqNnpX(-993527924 ^ -993674412),
                        Str.kgV9RaqNnpX(1849873819 - -1697387370 ^ -747704577),
                        "",
                        "",
                        Str.kgV9RaqNnpX(-1449818423 ^ -1449819853),
                        Str.kgV9RaqNnpX(71581093 + 336637456 ^ 408218703),
                        "",
                        Str.kgV9RaqNnpX(779467068 ^ 779461646)
                    }
                },
                ImportStandardRows)
            {
                // Fields = { ... } is a collection initializer, so each ExcelField is added with
                // Add to the collection ExcelData already holds rather than assigned as a new one.
                // The casts in ImportStandardRows assume Values follows this order: Double at 6,
                // 7, 8, 11, 12 and 14, and String everywhere else. Inserting or moving a field
                // here shifts every index that method uses. The third field (Values[2]) is the
                // only one that passes false as its second argument. Each sixth argument is a
                // default that matches its type: "" for String and 0d for Double.
                Fields =
				{
                    new ExcelField(Str.kgV9RaqNnpX(779467068 ^ 779386534),
                    true,
                    Str.kgV9RaqNnpX(-1284161274 ^ -57267601 ^ 1340155789),
					null, ExcelDataType.String, ""),

					new ExcelField(Str.kgV9RaqNnpX(-1306370068 ^ -1306520590),
                    true,
                    Str.kgV9RaqNnpX(-1335598123 - 806451011 ^ -2142199330),
					null, ExcelDataType.String, ""),

					new ExcelField(Str.kgV9RaqNnpX(-1284161274 ^ -57267601 ^ 1340298017),
					false,
                    Str.kgV9RaqNnpX(252993003 ^ 253083057),
					null, ExcelDataType.String, ""),

					new ExcelField(Str.kgV9RaqNnpX(-1873149943 ^ -1873031675),
					true,
                    Str.kgV9RaqNnpX(-2056194058 << 6 ^ 1547685456),
					null, ExcelDataType.String, ""),

					new ExcelField(Str.kgV9RaqNnpX(-1517629072 + 1587326279 ^ 69644461),
					true,
                    Str.kgV9RaqNnpX(-832449603 << 4 ^ -434173952),
					null, ExcelDataType.String, ""),

					new ExcelField(Str.kgV9RaqNnpX(-764111676 ^ -764105648),
					true,
                    Str.kgV9RaqNnpX(2036036656 ^ 2035892268),
					null, ExcelDataType.String, ""),

					new ExcelField(Str.kgV9RaqNnpX(-(412483290) ^ -412594922),
					true,
                    Str.kgV9RaqNnpX(922532578 ^ 922652262),
					null, ValdaLor.Forms.ExcelDataType.Double, 0d),

					new ExcelField(Str.kgV9RaqNnpX(~-1046317315 ^ 1046463812),
					true,
                    Str.kgV9RaqNnpX(2036036656 ^ 2035892404),
					null, ValdaLor.Forms.ExcelDataType.Double, 0d),

					new ExcelField(Str.kgV9RaqNnpX(-169427773 ^ -169545569),
					true,
                    Str.kgV9RaqNnpX(252820772 - -1247354900 ^ 1500047804),
					null, ValdaLor.Forms.ExcelDataType.Double, 0d),

					new ExcelField(Str.kgV9RaqNnpX(~-1046317315 ^ 1046234360),
					true,
                    "",
					null, ExcelDataType.String, ""),

					new ExcelField(Str.kgV9RaqNnpX(~-1046317315 ^ 1046234922),
					true,
                    Str.kgV9RaqNnpX(-1076981933 - 652191835 ^ -1729309400),
					null, ExcelDataType.String, ""),

					new ExcelField(Str.kgV9RaqNnpX(-(267870951) ^ -267726495),
					true,
                    Str.kgV9RaqNnpX(252993003 ^ 253127023),
					null, ValdaLor.Forms.ExcelDataType.Double, 0d),

					new ExcelField(Str.kgV9RaqNnpX(-1238528071 ^ -1238383831),
					true,
                    Str.kgV9RaqNnpX(134044086 ^ 134180146),
					null, ValdaLor.Forms.ExcelDataType.Double, 0d),

					new ExcelField(Str.kgV9RaqNnpX(-169632058 ^ -169717684),
					true,
                    "",
					null, ExcelDataType.String, ""),
					new ExcelField(Str.kgV9RaqNnpX(-1966280672 ^ -1966260600),
					true,
                    Str.kgV9RaqNnpX(-652837429 >> 4 ^ -40676520),
					null, ValdaLor.Forms.ExcelDataType.Double, 0d)
				}
            }));
            // ShowDialog blocks until the wizard closes. Its result is not used here.
            wizard.ShowDialog();
        }

        /// <summary>
        /// Accounting layout for AccountingPlus and AS, with 18 fields. ImportAccountingRows reads
        /// them as Values[0] to Values[17].
        /// </summary>
        private static void ShowAccountingImport()
        {
            // Both table rows hold 18 texts, the same count as Fields. The second row leaves
            // entries 9, 10, 13 and 16 empty.
            ExcelImportWizardForm wizard = new ExcelImportWizardForm(unchecked(new ExcelData(
                new string [,]
                {
                    {
                        Str.kgV9RaqNnpX(252820772 - -1247354900 ^ 1500191394),
                        Str.kgV9RaqNnpX(-1335598123 - 806451011 ^ -2142199668),
                        Str.kgV9RaqNnpX(-1878725489 ^ -1878731577),
                        Str.kgV9RaqNnpX(1498465706 ^ 1498483622),
                        Str.kgV9RaqNnpX(252820772 - -1247354900 ^ 1500189474),
                        Str.kgV9RaqNnpX(1498465706 ^ 1498479934),
                        Str.kgV9RaqNnpX(877042967 ^ 876925223),
                        Str.kgV9RaqNnpX(-(412483290) ^ -412594848),
                        Str.kgV9RaqNnpX(~-1046317315 ^ 1046463838),
                        Str.kgV9RaqNnpX(515923684 << 2 ^ 2063644266),
                        Str.kgV9RaqNnpX(-(31300725) ^ -31216221),
                        Str.kgV9RaqNnpX(-1298923708 ^ 1034927164 ^ -1891758336),
                        Str.kgV9RaqNnpX(-739454445 ^ -739336573),
                        Str.kgV9RaqNnpX(925067954 ^ 925017488),
                        Str.kgV9RaqNnpX(87703860 ^ 87789528),
                        Str.kgV9RaqNnpX(799776955 ^ 799698877),
                        Str.kgV9RaqNnpX(-2056194058 << 6 ^ 1547449098),
                        Str.kgV9RaqNnpX(-213113162 ^ -212998114)
                    },
                    {
                        Str.kgV9RaqNnpX(1892821475 << 2 ^ -1018500316),
                        Str.kgV9RaqNnpX(124195886 ^ 124082310),
                        Str.kgV9RaqNnpX(867627785 ^ 867483569),
                        Str.kgV9RaqNnpX(1956822186 << 1 ^ -381203764),

                        Str.kgV9RaqNnpX(-(267870951) ^ -267735361),
                        Str.kgV9RaqNnpX(~1677180004 ^ -1677179219),
                        Str.kgV9RaqNnpX(1219332125 - -2030293457 ^ -1045206486),
                        Str.kgV9RaqNnpX(-2056194058 << 6 ^ 1547678040),
                        Str.kgV9RaqNnpX(-(183600308) ^ -183599946),
                        "",
                        "",
                        Str.kgV9RaqNnpX(-1205666649 ^ -1205666979),
                        Str.kgV9RaqNnpX(-468178020 << 6 ^ 101376250),
                        "",
                        Str.kgV9RaqNnpX(-1408466023 ^ -1408465821),
                        Str.kgV9RaqNnpX(-1284161274 ^ -57267601 ^ 1340168365),
                        "",
                        Str.kgV9RaqNnpX(-1284161274 ^ -57267601 ^ 1340307035)
                    }
                },
                ImportAccountingRows)
            {
                // Doubles sit at 6, 7, 8, 11, 12, 14, 15 and 17, matching the casts in
                // ImportAccountingRows. Position 13 is the String read as FCID, and 14 and 15 feed
                // FCRate and Weight, so these three positions must stay in this order for the side
                // record to get the right values.
                Fields =
				{
                    new ExcelField(Str.kgV9RaqNnpX(-1238528071 ^ -1238611933),
                    true,
                    Str.kgV9RaqNnpX(1219332125 - -2030293457 ^ -1045228278),
					null, ExcelDataType.String, ""),

					new ExcelField(Str.kgV9RaqNnpX(-487238272 - -305327631 ^ -181792879),
					true,
                    Str.kgV9RaqNnpX(1219332125 - -2030293457 ^ -1045228382),
					null, ExcelDataType.String, ""),

					new ExcelField(Str.kgV9RaqNnpX(~-2013173701 ^ 2013179788),
					false,
                    Str.kgV9RaqNnpX(1971775148 ^ 1971783414),
					null, ExcelDataType.String, ""),
					new ExcelField(Str.kgV9RaqNnpX(2084580326 ^ 2084693482),
					true,
                    Str.kgV9RaqNnpX(-290327379 ^ -290207875),
					null, ExcelDataType.String, ""),

					new ExcelField(Str.kgV9RaqNnpX(1950927088 ^ 1950942954),
					true,
                    Str.kgV9RaqNnpX(1728507783 ^ 1728371799),
					null, ExcelDataType.String, ""),

					new ExcelField(Str.kgV9RaqNnpX(-525134180 << 5 ^ 375581460),
					true,
                    Str.kgV9RaqNnpX(2068499489 ^ 2068379709),
					null, ExcelDataType.String, ""),

					new ExcelField(Str.kgV9RaqNnpX(-723235532 ^ -723123964),
					true,
                    Str.kgV9RaqNnpX(-1804336226 >> 4 ^ -112888643),
					null, ValdaLor.Forms.ExcelDataType.Double, 0d),

					new ExcelField(Str.kgV9RaqNnpX(-644059427 ^ 1061617128 ^ -421994637),
					true,
                    Str.kgV9RaqNnpX(-1009884075 ^ -1010020143),
					null, ValdaLor.Forms.ExcelDataType.Double, 0d),

					new ExcelField(Str.kgV9RaqNnpX(1219332125 - -2030293457 ^ -1045228110),
					true,
                    Str.kgV9RaqNnpX(-1804261329 - -94669506 ^ -1709441205),
					null, ValdaLor.Forms.ExcelDataType.Double, 0d),

					new ExcelField(Str.kgV9RaqNnpX(1849873819 - -1697387370 ^ -747690753),
					true,
                    "",
					null, ExcelDataType.String, ""),

					new ExcelField(Str.kgV9RaqNnpX(-1298923708 ^ 1034927164 ^ -1891791536),
					true,
                    Str.kgV9RaqNnpX(446740806 - -1340782928 ^ 1787380038),
					null, ExcelDataType.String, ""),

					new ExcelField(Str.kgV9RaqNnpX(-1377605543 + -1450149701 ^ 1467067756),
					true,
                    Str.kgV9RaqNnpX(-1298923708 ^ 1034927164 ^ -1891731460),
					null, ValdaLor.Forms.ExcelDataType.Double, 0d),

					new ExcelField(Str.kgV9RaqNnpX(1345586113 ^ 1345736529),
					true,
                    Str.kgV9RaqNnpX(-739454445 ^ -739318121),
					null, ValdaLor.Forms.ExcelDataType.Double, 0d),

					new ExcelField(Str.kgV9RaqNnpX(799776955 ^ 799698841),
					true,
                    Str.kgV9RaqNnpX(-607685029 ^ -1428575740 ^ 1897697813),
					null, ExcelDataType.String, ""),

					new ExcelField(Str.kgV9RaqNnpX(~-1878791230 ^ 1878907601),
					true,
                    Str.kgV9RaqNnpX(1950927088 ^ 1951041104),
					null, ValdaLor.Forms.ExcelDataType.Double, 0d),

					new ExcelField(Str.kgV9RaqNnpX(-2114272913 >> 1 ^ -1057181775),
					true,
                    Str.kgV9RaqNnpX(-1434160203 ^ -1434043237),
					null, ValdaLor.Forms.ExcelDataType.Double, 0d),

					new ExcelField(Str.kgV9RaqNnpX(351005270 ^ 350889180),
					true,
                    "",
					null, ExcelDataType.String, ""),

					new ExcelField(Str.kgV9RaqNnpX(1971775148 ^ 1971791876),
					true,
                    Str.kgV9RaqNnpX(1434760442 + 1317798448 ^ -1542290514),
					null, ValdaLor.Forms.ExcelDataType.Double, 0d)
				}
            }));
            // Modal, like the other layouts. The dialog result is discarded.
            wizard.ShowDialog();
        }

        /// <summary>
        /// Inventory layout with 12 fields, read by ImportInventoryRows as Values[0] to Values[11].
        /// Positions 6, 9, 10 and 11 supply FC, FCID, FCRate and Weight.
        /// </summary>
        private static void ShowInventoryImport()
        {
            // Both table rows hold 12 texts, matching the field count. The second row leaves
            // entries 7, 8 and 9 empty.
            ExcelImportWizardForm wizard = new ExcelImportWizardForm(unchecked(new ExcelData(
                new string [,]
                {
                    {
                        Str.kgV9RaqNnpX(821390274 ^ 821341272),
                        Str.kgV9RaqNnpX(1342114320 << 4 ^ -856802),
                        Str.kgV9RaqNnpX(~-2013173701 ^ 2013179788),
                        Str.kgV9RaqNnpX(2084580326 ^ 2084693482),
                        Str.kgV9RaqNnpX(-179160584 ^ -179046430),
                        Str.kgV9RaqNnpX(-579709162 >> 2 ^ -144921263),
                        Str.kgV9RaqNnpX(-1293717103 ^ -1441975049 ^ 418122042),
                        Str.kgV9RaqNnpX(-954538416 ^ -954520662),
                        Str.kgV9RaqNnpX(252820772 - -1247354900 ^ 1500189456),
                        Str.kgV9RaqNnpX(-102562382 ^ -102577520),
                        Str.kgV9RaqNnpX(-102562382 ^ -102577314),
                        Str.kgV9RaqNnpX(-1427746452 >> 1 ^ -713889872)
                    },
                    {
                        Str.kgV9RaqNnpX(-579709162 >> 2 ^ -144778899),
                        Str.kgV9RaqNnpX(-468178020 << 6 ^ 101231528),
                        Str.kgV9RaqNnpX(1219332125 - -2030293457 ^ -1045228202),
                        Str.kgV9RaqNnpX(-2056194058 << 6 ^ 1547685400),
                        Str.kgV9RaqNnpX(1727221994 ^ 1727095628),
                        Str.kgV9RaqNnpX(-1873149943 ^ -1873148609),
                        Str.kgV9RaqNnpX(-(-969286478) ^ 969286836),
                        "",
                        "",
                        "",
                        Str.kgV9RaqNnpX(-530486535 ^ -530486013),
                        Str.kgV9RaqNnpX(1727221994 ^ 1727095598)
                    }
                },
                ImportInventoryRows)
            {
                // Only positions 6, 10 and 11 are Double. Positions 7 and 8 are Strings, and
                // ImportInventoryRows casts them to string.
                Fields =
				{
                    new ExcelField(Str.kgV9RaqNnpX(1728507783 ^ 1728522269),
                    true,
                    Str.kgV9RaqNnpX(1424633563 ^ 1424515647),
					null, ExcelDataType.String, ""),

					new ExcelField(Str.kgV9RaqNnpX(-1024794260 ^ -1024938638),
					true,
                    Str.kgV9RaqNnpX(-1517629072 + 1587326279 ^ 69547003),
					null, ExcelDataType.String, ""),

					new ExcelField(Str.kgV9RaqNnpX(10044955 ^ 10059347),
					false,
                    Str.kgV9RaqNnpX(-620133225 + -178137946 ^ -798312089),
					null, ExcelDataType.String, ""),

					new ExcelField(Str.kgV9RaqNnpX(~1677180004 ^ -1677095529),
					true,
                    Str.kgV9RaqNnpX(-1875180391 ^ -1875298487),
					null, ExcelDataType.String, ""),

					new ExcelField(Str.kgV9RaqNnpX(-525134180 << 5 ^ 375594394),
					true,
                    Str.kgV9RaqNnpX(~2117051303 ^ -2116915320),
					null, ExcelDataType.String, ""),

					new ExcelField(Str.kgV9RaqNnpX(-2056194058 << 6 ^ 1547552020),
					true,
                    Str.kgV9RaqNnpX(-523651032 ^ -523531212),
					null, ExcelDataType.String, ""),

					new ExcelField(Str.kgV9RaqNnpX(87703860 ^ 87559528),
					true,
                    Str.kgV9RaqNnpX(87703860 ^ 87559310),
					null, ValdaLor.Forms.ExcelDataType.Double, 0d),

					new ExcelField(Str.kgV9RaqNnpX(2136201073 ^ 2136087179),
					true,
                    "",
					null, ExcelDataType.String, ""),

					new ExcelField(Str.kgV9RaqNnpX(389814765 ^ 389928901),
					true,
                    Str.kgV9RaqNnpX(124195886 ^ 124069886),
					null, ExcelDataType.String, ""),

					new ExcelField(Str.kgV9RaqNnpX(-1875180391 ^ -1875194949),
					true,
                    Str.kgV9RaqNnpX(301366700 ^ 301216742),
					null, ExcelDataType.String, ""),

					new ExcelField(Str.kgV9RaqNnpX(-1058311611 ^ -1058358103),
					true,
                    Str.kgV9RaqNnpX(1849873819 - -1697387370 ^ -747853915),
					null, ValdaLor.Forms.ExcelDataType.Double, 0d),

					new ExcelField(Str.kgV9RaqNnpX(2084580326 ^ 2084693216),
					true,
                    Str.kgV9RaqNnpX(~-1046317315 ^ 1046464044),
					null, ValdaLor.Forms.ExcelDataType.Double, 0d)
				}
            }));
            // Shown modally. Nothing is read back from the wizard here.
            wizard.ShowDialog();
        }

        /// <summary>
        /// Order layout with 11 fields, read by ImportOrderRows as Values[0] to Values[10]. Here
        /// the payer text is at position 3 rather than 5.
        /// </summary>
        private static void ShowOrderImport()
        {
            // Both rows hold 11 texts. The second row leaves entries 8 and 9 empty.
            ExcelImportWizardForm wizard = new ExcelImportWizardForm(unchecked(new ExcelData(
                new string [,]
                {
                    {
                        Str.kgV9RaqNnpX(-387193080 ^ -387309422),
                        Str.kgV9RaqNnpX(1245531393 - -858906529 ^ 2104320188),
                        Str.kgV9RaqNnpX(-523651032 ^ -523665312),
                        Str.kgV9RaqNnpX(1105475957 ^ 1105461729),
                        Str.kgV9RaqNnpX(-1427746452 >> 1 ^ -714007590),
                        Str.kgV9RaqNnpX(-837651287 - 802002767 ^ -1639542118),
                        Str.kgV9RaqNnpX(2084580326 ^ 2084693482),
                        Str.kgV9RaqNnpX(-652837429 >> 4 ^ -40851002),
                        Str.kgV9RaqNnpX(-1865058428 ^ -1865106818),
                        Str.kgV9RaqNnpX(779467068 ^ 779384596),
                        Str.kgV9RaqNnpX(-(321057113) ^ -320912841)
                    },
                    {
                        Str.kgV9RaqNnpX(-1024794260 ^ -1024938556),
                        Str.kgV9RaqNnpX(-1284161274 ^ -57267601 ^ 1340155841),
                        Str.kgV9RaqNnpX(-2114272913 >> 1 ^ -1057018865),
                        Str.kgV9RaqNnpX(252820772 - -1247354900 ^ 1500174350),
                        Str.kgV9RaqNnpX(-644059427 ^ 1061617128 ^ -422010639),
                        Str.kgV9RaqNnpX(-2114272913 >> 1 ^ -1057008781),
                        Str.kgV9RaqNnpX(897139590 ^ 897282078),
                        Str.kgV9RaqNnpX(~-1943681907 ^ 1943537876),
                        "",
                        "",
                        Str.kgV9RaqNnpX(-169427773 ^ -169428167),
                    }
                },
                ImportOrderRows)
            {
                // Doubles are at positions 4, 5 and 10, which ImportOrderRows casts with (double).
                // All other positions are Strings.
                Fields =
				{
                    new ExcelField(Str.kgV9RaqNnpX(2136201073 ^ 2136084715),
                    true,
                    Str.kgV9RaqNnpX(252820772 - -1247354900 ^ 1500025308),
					null, ExcelDataType.String, ""),

					new ExcelField(Str.kgV9RaqNnpX(140462912 ^ 140314462),
					true,
                    Str.kgV9RaqNnpX(-523651032 ^ -523504284),
					null, ExcelDataType.String, ""),

					new ExcelField(Str.kgV9RaqNnpX(~-1046317315 ^ 1046327626),
					false,
                    Str.kgV9RaqNnpX(71581093 + 336637456 ^ 408226799),
					null, ExcelDataType.String, ""),

					new ExcelField(Str.kgV9RaqNnpX(-1298923708 ^ 1034927164 ^ -1891861524),
					true,
                    Str.kgV9RaqNnpX(1498465706 ^ 1498608054),
					null, ExcelDataType.String, ""),

					new ExcelField(Str.kgV9RaqNnpX(-149429326 << 2 ^ -597836380),
					true,
                    Str.kgV9RaqNnpX(-1877128828 ^ -1876984576),
					null, ValdaLor.Forms.ExcelDataType.Double, 0d),

					new ExcelField(Str.kgV9RaqNnpX(252820772 - -1247354900 ^ 1500025592),
					true,
                    Str.kgV9RaqNnpX(351005270 ^ 350871250),
					null, ValdaLor.Forms.ExcelDataType.Double, 0d),

					new ExcelField(Str.kgV9RaqNnpX(-950109222 + -1430321546 ^ 1914457180),
					true,
                    Str.kgV9RaqNnpX(-1058311611 ^ -1058455147),
					null, ExcelDataType.String, ""),

					new ExcelField(Str.kgV9RaqNnpX(-1873149943 ^ -1873031661),
					true,
                    Str.kgV9RaqNnpX(-468178020 << 6 ^ 101242064),
					null, ExcelDataType.String, ""),

					new ExcelField(Str.kgV9RaqNnpX(-1205666649 ^ -1205653155),
					true,
                    "",
					null, ExcelDataType.String, ""),

					new ExcelField(Str.kgV9RaqNnpX(-523651032 ^ -523733504),
					true,
                    Str.kgV9RaqNnpX(-179160584 ^ -179303896),
					null, ExcelDataType.String, ""),

					new ExcelField(Str.kgV9RaqNnpX(~-1943681907 ^ 1943566306),
					true,
                    Str.kgV9RaqNnpX(-1875180391 ^ -1875300323),
					null, ValdaLor.Forms.ExcelDataType.Double, 0d)
				}
            }));
            // Like the other layouts, the dialog result is not examined.
            wizard.ShowDialog();
        }

		/// <summary>
		/// Writes the standard layout's rows and reports each outcome on the row itself: AddResult
		/// becomes Insert, Update, Ignored or Fail, and on failure Desc is set. Rows whose IsValid
		/// is false are not touched. The method returns true whenever the loop completes, so
		/// per-row failures are visible only through the rows.
		/// </summary>
		private static bool ImportStandardRows(List<ExcelRow> rows, bool overwrite)
		{
			// These four hold the ids resolved for the current row. Each one is reassigned on
			// every valid row before it is used, so a value from one row never carries into the
			// next.
			int Payer = 0;
			int StockCategory = 0;
			int StockCost = 0;
			int Stage = 0;
			// Opens the shared DataAccess.Connection used by every command below. It is closed
			// after the loop.
			ValdaLor.Code.Utils.OpenConnection();
			OleDbDataReader dataReader;
			// The four scalar queries seed the Next* counters. A counter is incremented before it
			// is used as a new id, so a start value of 41 gives the first new record 42. If a
			// query fails, or its result cannot be unboxed to int (DBNull from an empty table, for
			// example), the exception is swallowed and the counter stays 0. The first new id is
			// then 1.
			OleDbCommand command = new OleDbCommand(Str.kgV9RaqNnpX(unchecked(-837651287 - 802002767) ^ -1639542144), EasyTaxpayer.DataAccess.Connection);
			int NextStockCategory = 0;
			try
			{
				NextStockCategory = (int)command.ExecuteScalar();
			}
			catch
			{
			}
			// Same seeding rule as NextStockCategory, for StockCost ids.
			int NextStockCost = 0;
			command = new OleDbCommand(Str.kgV9RaqNnpX(unchecked(-620133225 + -178137946) ^ -798422781), EasyTaxpayer.DataAccess.Connection);
			try
			{
				NextStockCost = (int)command.ExecuteScalar();
			}
			catch
			{
			}
			// Seeds the id used for newly inserted records in the insert branch of the loop.
			int NextStage = 0;
			command = new OleDbCommand(Str.kgV9RaqNnpX(398983036 ^ 398838726), EasyTaxpayer.DataAccess.Connection);
			try
			{
				NextStage = (int)command.ExecuteScalar();
			}
			catch
			{
			}
			// Seeds new Payer ids. Like the others, it falls back to 0 when the query fails.
			int NextPayer = 0;
			command = new OleDbCommand(Str.kgV9RaqNnpX(1325540525 >> 3 ^ 165835167), EasyTaxpayer.DataAccess.Connection);
			try
			{
				NextPayer = (int)command.ExecuteScalar();
			}
			catch
			{
			}
			// The counters are not re-read inside the loop. Two new payers in one import therefore
			// get consecutive ids, for example 13 and 14 after a start value of 12.
			for (int index = 0; index < rows.Count; index++)
			{
				// Rows with IsValid false are skipped entirely and keep whatever AddResult they
				// already had.
				if (rows[index].IsValid)
				{
					// Any exception in this block ends the current row as Fail, and the loop moves
					// on to the next row. It may come from a cast, a null Values entry or a
					// failing command. Records already inserted for this row, such as a new payer
					// or stock category, stay in place, because nothing here undoes them.
					try
					{
						// Payer comes from Values[5]. Empty text maps to id 1 without any lookup.
						// A value that is not a string makes the cast throw, and the catch turns
						// that into Fail.
						if ((string)rows[index].Values[5] == "")
						{
							Payer = 1;
						}
						else
						{
							// OleDbCommand with command text binds parameters by position, not by
							// the name given to AddWithValue. In every command in this class, the
							// order of the AddWithValue calls is what decides which placeholder
							// each value fills.
							command = new OleDbCommand(Str.kgV9RaqNnpX(638049983 ^ 637922289), EasyTaxpayer.DataAccess.Connection);
							command.Parameters.AddWithValue(Str.kgV9RaqNnpX(689304853 ^ 689422507), (string)rows[index].Values[5]);
							dataReader = command.ExecuteReader();
							// Only the first matching row is read. An id of 0 read back is treated
							// the same as no match and leads to the insert below.
							if (dataReader.HasRows)
							{
								dataReader.Read();
								Payer = (int)dataReader[Str.kgV9RaqNnpX(~-1046317315 ^ 1046461654)];
							}
							else
							{
								Payer = 0;
							}
							dataReader.Close();
							// On a miss, the next counter value becomes the new id and is inserted
							// together with the text. A later row with the same text then finds
							// this record through the lookup on the same connection, instead of
							// creating a second one.
							if (Payer == 0)
							{
								NextPayer++;
								command = new OleDbCommand(Str.kgV9RaqNnpX(-2106906013 ^ -2107039865), EasyTaxpayer.DataAccess.Connection);
								command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-169632058 ^ -169760600), NextPayer);
								command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-579709162 >> 2 ^ -144793477), (string)rows[index].Values[5]);
								command.ExecuteNonQuery();
								Payer = NextPayer;
							}
						}
						// StockCategory follows the same rule from Values[0]: empty text means id
						// 1, and otherwise the id is looked up, with a new one created from
						// NextStockCategory on a miss.
						if ((string)rows[index].Values[0] == "")
						{
							StockCategory = 1;
						}
						else
						{
							command = new OleDbCommand(Str.kgV9RaqNnpX(~1688578207 ^ -1688729606), EasyTaxpayer.DataAccess.Connection);
							command.Parameters.AddWithValue(Str.kgV9RaqNnpX(1829338223 ^ 1829448997), (string)rows[index].Values[0]);
							dataReader = command.ExecuteReader();
							if (dataReader.HasRows)
							{
								dataReader.Read();
								StockCategory = (int)dataReader[Str.kgV9RaqNnpX(821390274 ^ 821508786)];
							}
							else
							{
								StockCategory = 0;
							}
							dataReader.Close();
							// Same create-on-miss step as for Payer, but using NextStockCategory.
							if (StockCategory == 0)
							{
								NextStockCategory++;
								command = new OleDbCommand(Str.kgV9RaqNnpX(792467349 ^ 792610309), EasyTaxpayer.DataAccess.Connection);
								command.Parameters.AddWithValue(Str.kgV9RaqNnpX(638049983 ^ 637897941), NextStockCategory);
								command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(-(-969286478)) ^ 969175556), (string)rows[index].Values[0]);
								command.ExecuteNonQuery();
								StockCategory = NextStockCategory;
							}
						}
						// StockCost from Values[1] has to be resolved after StockCategory, because
						// StockCategory is passed to both its lookup and its insert. Empty text
						// again maps to id 1.
						if ((string)rows[index].Values[1] == "")
						{
							StockCost = 1;
						}
						else
						{
							command = new OleDbCommand(Str.kgV9RaqNnpX(-169632058 ^ -169751478), EasyTaxpayer.DataAccess.Connection);
							command.Parameters.AddWithValue(Str.kgV9RaqNnpX(1325540525 >> 3 ^ 165812195), (string)rows[index].Values[1]);
							// The lookup takes the cost text first and StockCategory second, in
							// that positional order.
							command.Parameters.AddWithValue(Str.kgV9RaqNnpX(1454333678 << 2 ^ 1522477522), StockCategory);
							dataReader = command.ExecuteReader();
							if (dataReader.HasRows)
							{
								dataReader.Read();
								StockCost = (int)dataReader[Str.kgV9RaqNnpX(-1873149943 ^ -1873259631)];
							}
							else
							{
								StockCost = 0;
							}
							dataReader.Close();
							// On a miss the new StockCost record is inserted with its id, its text
							// and the StockCategory resolved above.
							if (StockCost == 0)
							{
								NextStockCost++;
								command = new OleDbCommand(Str.kgV9RaqNnpX(-1427746452 >> 1 ^ -713983230), EasyTaxpayer.DataAccess.Connection);
								command.Parameters.AddWithValue(Str.kgV9RaqNnpX(~1688578207 ^ -1688730660), NextStockCost);
								command.Parameters.AddWithValue(Str.kgV9RaqNnpX(389814765 ^ 389958299), (string)rows[index].Values[1]);
								command.Parameters.AddWithValue(Str.kgV9RaqNnpX(1829338223 ^ 1829449221), StockCategory);
								command.ExecuteNonQuery();
								StockCost = NextStockCost;
							}
						}
						// The row's own record is looked up from Values[2] together with
						// StockCost, so this step depends on the StockCost result. Unlike the
						// three steps above, empty text has no default here. Stage is simply 0
						// when nothing matches, and 0 later selects the insert branch.
						command = new OleDbCommand(Str.kgV9RaqNnpX(398983036 ^ 398830502), EasyTaxpayer.DataAccess.Connection);
						command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-290327379 ^ -290208865), (string)rows[index].Values[2]);
						command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-1877128828 ^ -1877009096), StockCost);
						dataReader = command.ExecuteReader();
						if (dataReader.HasRows)
						{
							dataReader.Read();
							Stage = (int)dataReader[Str.kgV9RaqNnpX(-290327379 ^ -290208797)];
						}
						else
						{
							Stage = 0;
						}
						// The reader is closed before the next command runs on the same
						// connection.
						dataReader.Close();

						// Removes every occurrence of the text returned by
						// StringTools.AddHiddenChar from Values[4] and Values[10] and writes the
						// result back into the row. The duplicate checks, the equality test and
						// the stored values therefore all see the stripped text, and the caller's
						// rows keep it afterwards.
						rows[index].Values[4] = ((string)rows[index].Values[4]).Replace(StringTools.AddHiddenChar(), "");
						rows[index].Values[10] = ((string)rows[index].Values[10]).Replace(StringTools.AddHiddenChar(), "");
						// The duplicate checks run in this order, and the first one that matches
						// marks the row Ignored, even when overwrite is set. This check passes
						// Values[3] with two keys. The next two pass their value twice with three
						// keys. All of them also pass the current Stage and true.
						if ((string)rows[index].Values[3] != ""
							&& EasyTaxpayer.DataAccess.RecordExists(Str.kgV9RaqNnpX(-2114272913 >> 1 ^ -1057007661), Str.kgV9RaqNnpX(unchecked(-(-1784319248)) ^ 1784199790), (string)rows[index].Values[3], Str.kgV9RaqNnpX(1424633563 ^ 1424497045), Stage, true))
						{
							rows[index].AddResult = AddDBResult.Ignored;
						}
						else if ((string)rows[index].Values[4] != ""
							&& EasyTaxpayer.DataAccess.RecordExists(Str.kgV9RaqNnpX(-579709162 >> 2 ^ -144792927), Str.kgV9RaqNnpX(-790525756 >> 1 ^ -395119618), (string)rows[index].Values[4], Str.kgV9RaqNnpX(301366700 ^ 301222406), (string)rows[index].Values[4], Str.kgV9RaqNnpX(unchecked(-837651287 - 802002767) ^ -1639519724), Stage, true))
						{
							// A match on Values[4] ends the checks here, so the checks on
							// Values[10] are not reached.
							rows[index].AddResult = AddDBResult.Ignored;
						}
						else if ((string)rows[index].Values[10] != ""
							&& EasyTaxpayer.DataAccess.RecordExists(Str.kgV9RaqNnpX(134044086 ^ 134180562), Str.kgV9RaqNnpX(-831125425 ^ -831242285), (string)rows[index].Values[10], Str.kgV9RaqNnpX(-1024794260 ^ -1024928058), (string)rows[index].Values[10], Str.kgV9RaqNnpX(-1873149943 ^ -1873266873), Stage, true))
						{
							// Same check for Values[10], run with the same arguments pattern as
							// the Values[4] check.
							rows[index].AddResult = AddDBResult.Ignored;
						}
						else if ((string)rows[index].Values[10] != ""
							&& (string)rows[index].Values[10] == (string)rows[index].Values[4])
						{
							// A non-empty Values[10] equal to Values[4] is skipped as well, with
							// no database call. When both are empty the row goes on.
							rows[index].AddResult = AddDBResult.Ignored;
						}
						else if (Stage == 0)
						{
							// Insert branch, taken when no record matched. NextStage is
							// incremented first, so a start value of 7 gives the new record id 8.
							NextStage++;
							command = new OleDbCommand(Str.kgV9RaqNnpX(1325540525 >> 3 ^ 165810481), EasyTaxpayer.DataAccess.Connection);

							// Positional order: the new id, Values[2], Values[3], then the doubles
							// Values[8], Values[6] and Values[7] in that order, Values[9],
							// StockCost, Payer, the stripped Values[4] and Values[10], Values[11],
							// Values[12], the current user's ID, Values[13] and Values[14].
							command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-1865058428 ^ -1864938614), NextStage);
							command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-1205666649 ^ -1205810283), (string)rows[index].Values[2]);
							command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-1427746452 >> 1 ^ -714009456), (string)rows[index].Values[3]);
							// Each (double) cast unboxes. If the cell holds anything but a boxed
							// double, including an int, it throws, and the row ends as Fail.
							command.Parameters.AddWithValue(Str.kgV9RaqNnpX(800672461 ^ 800788693), (double)rows[index].Values[8]);
							command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(-1804261329 - -94669506) ^ -1709470025), (double)rows[index].Values[6]);
							command.Parameters.AddWithValue(Str.kgV9RaqNnpX(2084580326 ^ 2084706188), (double)rows[index].Values[7]);
							command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-1865058428 ^ -1864938740), (string)rows[index].Values[9]);
							command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(-(31300725)) ^ -31443145), StockCost);
							command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-626495939 ^ -626370477), Payer);
							command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-652837429 >> 4 ^ -40674440), (string)rows[index].Values[4]);
							command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-1205666649 ^ -1205813229), (string)rows[index].Values[10]);
							command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-1024794260 ^ -1024926284), (double)rows[index].Values[11]);
							command.Parameters.AddWithValue(Str.kgV9RaqNnpX(1950927088 ^ 1951069682), (double)rows[index].Values[12]);
							// The current user's ID is stored on both insert and update.
							command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-954538416 ^ -954525564), User.CurrentUser.ID);
							command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-213113162 ^ -212984936), (string)rows[index].Values[13]);
							command.Parameters.AddWithValue(Str.kgV9RaqNnpX(1829338223 ^ 1829454143), (double)rows[index].Values[14]);

							command.ExecuteNonQuery();
							// Set only after ExecuteNonQuery returns. A failing insert goes to the
							// catch and becomes Fail instead.
							rows[index].AddResult = AddDBResult.Insert;
						}
						else if (overwrite)
						{
							// Update branch, taken when a record exists and overwrite is set. It
							// binds the same values as the insert except the new id, in the same
							// order, and appends Stage last to fill the final placeholder.
							command = new OleDbCommand(Str.kgV9RaqNnpX(301366700 ^ 301213588), EasyTaxpayer.DataAccess.Connection);

							command.Parameters.AddWithValue(Str.kgV9RaqNnpX(~-1046317315 ^ 1046462000), (string)rows[index].Values[2]);
							command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(-(-969286478)) ^ 969154408), (string)rows[index].Values[3]);
							command.Parameters.AddWithValue(Str.kgV9RaqNnpX(10044955 ^ 10165251), (double)rows[index].Values[8]);
							command.Parameters.AddWithValue(Str.kgV9RaqNnpX(~-2013173701 ^ 2013047682), (double)rows[index].Values[6]);
							command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-387193080 ^ -387327134), (double)rows[index].Values[7]);
							command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-525134180 << 5 ^ 375451400), (string)rows[index].Values[9]);
							command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-652837429 >> 4 ^ -40684704), StockCost);
							command.Parameters.AddWithValue(Str.kgV9RaqNnpX(1105475957 ^ 1105596187), Payer);
							command.Parameters.AddWithValue(Str.kgV9RaqNnpX(2036036656 ^ 2035894420), (string)rows[index].Values[4]);
							command.Parameters.AddWithValue(Str.kgV9RaqNnpX(1829338223 ^ 1829454043), (string)rows[index].Values[10]);
							command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(1434760442 + 1317798448) ^ -1542288398), (double)rows[index].Values[11]);
							command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-1205666649 ^ -1205812827), (double)rows[index].Values[12]);
							command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(-837651287 - 802002767) ^ -1639636082), User.CurrentUser.ID);
							command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-1873149943 ^ -1873265369), (string)rows[index].Values[13]);
							command.Parameters.AddWithValue(Str.kgV9RaqNnpX(389814765 ^ 389948605), (double)rows[index].Values[14]);
							// Stage is the id found by the lookup above. Here it is always
							// non-zero, because 0 took the insert branch.
							command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(-620133225 + -178137946) ^ -798399181), Stage);
							command.ExecuteNonQuery();

							rows[index].AddResult = AddDBResult.Update;
						}
						else
						{
							// A record exists and overwrite is false, so the row is left as it is.
							rows[index].AddResult = AddDBResult.Ignored;
						}
					}
					catch
					{
						// The exception itself is discarded. The row gets the Fail result and a
						// fixed Desc text.
						rows[index].AddResult = AddDBResult.Fail;
						rows[index].Desc = Str.kgV9RaqNnpX(351005270 ^ 350871764);
					}
				}
			}
			// Closed once after all rows. The counters die with this call.
			EasyTaxpayer.DataAccess.Connection.Close();
			// Returns true no matter how many rows failed.
			return true;
		}

        /// <summary>
        /// Same row flow as ImportStandardRows over 18 columns. It also reads a side-record counter
        /// and an InventoryType before the loop, and writes or updates a side record holding FC,
        /// FCRate, Weight and FCID whenever those differ from their defaults.
        /// </summary>
        private static bool ImportAccountingRows(List<ExcelRow> rows, bool overwrite)
        {
            int Payer = 0;
            int StockCategory = 0;
            int StockCost = 0;
            int Stage = 0;
            ValdaLor.Code.Utils.OpenConnection();
            OleDbDataReader dataReader;
            // The four Next* counters are seeded exactly as in ImportStandardRows. A failure
            // leaves them at 0.
            OleDbCommand command = new OleDbCommand(Str.kgV9RaqNnpX(1454333678 << 2 ^ 1522480226), EasyTaxpayer.DataAccess.Connection);
            int NextStockCategory = 0;
            try
            {
                NextStockCategory = (int)command.ExecuteScalar();
            }
            catch
            {
            }
            int NextStockCost = 0;
            command = new OleDbCommand(Str.kgV9RaqNnpX(-1016080126 << 4 ^ 922730526), EasyTaxpayer.DataAccess.Connection);
            try
            {
                NextStockCost = (int)command.ExecuteScalar();
            }
            catch
            {
            }
            int NextStage = 0;
            command = new OleDbCommand(Str.kgV9RaqNnpX(unchecked(-1517629072 + 1587326279) ^ 69552653), EasyTaxpayer.DataAccess.Connection);
            try
            {
                NextStage = (int)command.ExecuteScalar();
            }
            catch
            {
            }
            int NextPayer = 0;
            command = new OleDbCommand(Str.kgV9RaqNnpX(1892821475 << 2 ^ -1018523002), EasyTaxpayer.DataAccess.Connection);
            try
            {
                NextPayer = (int)command.ExecuteScalar();
            }
            catch
            {
            }
            // ForeignCurrencyRate seeds the side-record ids the same way: it is read once, set to
            // 0 on failure, and incremented before each side-record insert.
            int ForeignCurrencyRate = 0;
            command = new OleDbCommand(Str.kgV9RaqNnpX(unchecked(-1449818423) ^ -1449666373), EasyTaxpayer.DataAccess.Connection);
            try
            {
                ForeignCurrencyRate = (int)command.ExecuteScalar();
            }
            catch
            {
            }
            // InventoryType defaults to 1 and is replaced by the first row of this query. The
            // value is parsed from the column's text form with int.Parse.
            int InventoryType = 1;
            command = new OleDbCommand(Str.kgV9RaqNnpX(-1661614910 ^ -1661494764), EasyTaxpayer.DataAccess.Connection);
			// This read is not inside a try. If the query fails, or the value cannot be parsed, an
			// exception leaves the method before any row is processed.
			dataReader = command.ExecuteReader();
			if (dataReader.HasRows)
			{
				dataReader.Read();
				InventoryType = int.Parse(dataReader[Str.kgV9RaqNnpX(unchecked(71581093 + 336637456) ^ 408335591)].ToString());
			}
			dataReader.Close();

            // Payer, StockCategory, StockCost and Stage are resolved exactly as in
            // ImportStandardRows, from Values[5], [0], [1] and [2].
            for (int index = 0; index < rows.Count; index++)
            {
                if (rows[index].IsValid)
                {
                    try
                    {
                        // Empty payer text maps to id 1. Otherwise the id is looked up, and
                        // created from NextPayer on a miss.
                        if ((string)rows[index].Values[5] == "")
                        {
                            Payer = 1;
                        }
                        else
                        {
                            command = new OleDbCommand(Str.kgV9RaqNnpX(1903225014 ^ 1903353336), EasyTaxpayer.DataAccess.Connection);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(897139590 ^ 897283640), (string)rows[index].Values[5]);
                            dataReader = command.ExecuteReader();
                            if (dataReader.HasRows)
                            {
                                dataReader.Read();
                                Payer = (int)dataReader[Str.kgV9RaqNnpX(1728507783 ^ 1728371283)];
                            }
                            else
                            {
                                Payer = 0;
                            }
                            dataReader.Close();
                            if (Payer == 0)
                            {
                                NextPayer++;
                                command = new OleDbCommand(Str.kgV9RaqNnpX(2068499489 ^ 2068380101), EasyTaxpayer.DataAccess.Connection);
                                command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-387193080 ^ -387329690), NextPayer);
                                command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(-620133225 + -178137946) ^ -798397309), (string)rows[index].Values[5]);
                                command.ExecuteNonQuery();
                                Payer = NextPayer;
                            }
                        }
                        if ((string)rows[index].Values[0] == "")
                        {
                            StockCategory = 1;
                        }
                        else
                        {
                            // StockCategory lookup and create-on-miss, the same steps as in the
                            // standard import.
                            command = new OleDbCommand(Str.kgV9RaqNnpX(-1009884075 ^ -1010027313), EasyTaxpayer.DataAccess.Connection);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-1202682982 >> 1 ^ -601223033), (string)rows[index].Values[0]);
                            dataReader = command.ExecuteReader();

                            if (dataReader.HasRows)
                            {
                                dataReader.Read();
                                StockCategory = (int)dataReader[Str.kgV9RaqNnpX(~1688578207 ^ -1688730096)];
                            }
                            else
                            {
                                StockCategory = 0;
                            }
                            dataReader.Close();
                            if (StockCategory == 0)
                            {
                                NextStockCategory++;
                                command = new OleDbCommand(Str.kgV9RaqNnpX(~-1943681907 ^ 1943562978), EasyTaxpayer.DataAccess.Connection);
                                command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-652837429 >> 4 ^ -40684106), NextStockCategory);
                                command.Parameters.AddWithValue(Str.kgV9RaqNnpX(113631615 ^ 113750069), (string)rows[index].Values[0]);
                                command.ExecuteNonQuery();
                                StockCategory = NextStockCategory;
                            }
                        }
                        if ((string)rows[index].Values[1] == "")
                        {
                            StockCost = 1;
                        }
                        else
                        {
                            // StockCost lookup scoped by the StockCategory found above. Both ids
                            // feed into the insert on a miss.
                            command = new OleDbCommand(Str.kgV9RaqNnpX(10044955 ^ 10163351), EasyTaxpayer.DataAccess.Connection);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(1105475957 ^ 1105619459), (string)rows[index].Values[1]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(-487238272 - -305327631) ^ -181792283), StockCategory);
                            dataReader = command.ExecuteReader();

                            if (dataReader.HasRows)
                            {
                                dataReader.Read();
                                StockCost = (int)dataReader[Str.kgV9RaqNnpX(799776955 ^ 799666979)];
                            }
                            else
                            {
                                StockCost = 0;
                            }
                            dataReader.Close();
                            if (StockCost == 0)
                            {
                                NextStockCost++;
                                command = new OleDbCommand(Str.kgV9RaqNnpX(779467068 ^ 779610760), EasyTaxpayer.DataAccess.Connection);
                                command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-1427746452 >> 1 ^ -713982966), NextStockCost);
                                command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(1219332125 - -2030293457) ^ -1045230952), (string)rows[index].Values[1]);
                                command.Parameters.AddWithValue(Str.kgV9RaqNnpX(87703860 ^ 87561054), StockCategory);
                                command.ExecuteNonQuery();
                                StockCost = NextStockCost;
                            }
                        }
                        // Looks up the row's own record by Values[2] and StockCost. No match
                        // leaves Stage at 0.
                        command = new OleDbCommand(Str.kgV9RaqNnpX(-1016080126 << 4 ^ 922731770), EasyTaxpayer.DataAccess.Connection);
                        command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-1427746452 >> 1 ^ -714006652), (string)rows[index].Values[2]);
                        command.Parameters.AddWithValue(Str.kgV9RaqNnpX(1727221994 ^ 1727071318), StockCost);
                        dataReader = command.ExecuteReader();
                        if (dataReader.HasRows)
                        {
                            dataReader.Read();
                            Stage = (int)dataReader[Str.kgV9RaqNnpX(1829338223 ^ 1829456673)];
                        }
                        else
                        {
                            Stage = 0;
                        }
                        dataReader.Close();
                        // FC, FCID, FCRate and Weight start at 0, empty, 0 and 1000. Each is
                        // replaced only when the column tested for it has a non-empty text form,
                        // so a blank cell keeps the default.
                        double FC = 0;
                        if (rows[index].Values[6].ToString() != "")
                            FC = (double)rows[index].Values[8];
                        string FCID = "";
                        if (rows[index].Values[13].ToString() != "")
                            FCID = (string)rows[index].Values[13];
                        double FCRate = 0;
                        if (rows[index].Values[14].ToString() != "")
                            FCRate = (double)rows[index].Values[14];
                        // The default of 1000 matters below. A row with Weight exactly 1000 and
                        // the other three values at their defaults gets no side record.
                        double Weight = 1000;
                        if (rows[index].Values[15].ToString() != "")
                            Weight = (double)rows[index].Values[15];

                        // Strips the AddHiddenChar text from Values[4] and Values[10] before the
                        // checks, as in the standard import.
                        rows[index].Values[4] = ((string)rows[index].Values[4]).Replace(StringTools.AddHiddenChar(), "");
                        rows[index].Values[10] = ((string)rows[index].Values[10]).Replace(StringTools.AddHiddenChar(), "");
                        // Same four ordered duplicate checks as in ImportStandardRows, on
                        // Values[3], [4], [10] and the [10]-equals-[4] test. Any match means
                        // Ignored.
                        if ((string)rows[index].Values[3] != ""
                            && EasyTaxpayer.DataAccess.RecordExists(Str.kgV9RaqNnpX(-626495939 ^ -626370215), Str.kgV9RaqNnpX(-1205666649 ^ -1205810215), (string)rows[index].Values[3], Str.kgV9RaqNnpX(unchecked(-(183600308)) ^ -183743486), Stage, true))
                        {
                            rows[index].AddResult = AddDBResult.Ignored;
                        }
                        else if ((string)rows[index].Values[4] != ""
                            && EasyTaxpayer.DataAccess.RecordExists(Str.kgV9RaqNnpX(-831125425 ^ -831242453), Str.kgV9RaqNnpX(~-2013173701 ^ 2013044824), (string)rows[index].Values[4], Str.kgV9RaqNnpX(389814765 ^ 389951047), (string)rows[index].Values[4], Str.kgV9RaqNnpX(689304853 ^ 689422939), Stage, true))
                        {
                            rows[index].AddResult = AddDBResult.Ignored;
                        }
                        else if ((string)rows[index].Values[10] != ""
                            && EasyTaxpayer.DataAccess.RecordExists(Str.kgV9RaqNnpX(1829338223 ^ 1829456651), Str.kgV9RaqNnpX(1126625654 ^ 1126483690), (string)rows[index].Values[10], Str.kgV9RaqNnpX(unchecked(1849873819 - -1697387370) ^ -747839825), (string)rows[index].Values[10], Str.kgV9RaqNnpX(-1298923708 ^ 1034927164 ^ -1891732426), Stage, true))
                        {
                            rows[index].AddResult = AddDBResult.Ignored;
                        }
                        else if ((string)rows[index].Values[10] != ""
                            && (string)rows[index].Values[10] == (string)rows[index].Values[4])
                        {
                            rows[index].AddResult = AddDBResult.Ignored;
                        }
                        else if (Stage == 0)
                        {
                            // New record. Unlike the standard insert there is no Values[8] here,
                            // only Values[6] and [7]. The last two parameters are Values[16] and
                            // Values[17] instead of 13 and 14.
                            NextStage++;
                            command = new OleDbCommand(Str.kgV9RaqNnpX(134044086 ^ 134153938), EasyTaxpayer.DataAccess.Connection);

                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(1849873819 - -1697387370) ^ -747842293), NextStage);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(897139590 ^ 897283252), (string)rows[index].Values[2]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(1913624744 >> 3 ^ 239324979), (string)rows[index].Values[3]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(624856607 << 3 ^ 704007358), (double)rows[index].Values[6]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-1284161274 ^ -57267601 ^ 1340167939), (double)rows[index].Values[7]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(800672461 ^ 800814661), (string)rows[index].Values[9]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(446740806 - -1340782928) ^ 1787373098), StockCost);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(922532578 ^ 922651788), Payer);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(1219332125 - -2030293457) ^ -1045207734), (string)rows[index].Values[4]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(124195886 ^ 124070042), (string)rows[index].Values[10]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-1016080126 << 4 ^ 922725624), (double)rows[index].Values[11]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-387193080 ^ -387327478), (double)rows[index].Values[12]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-1205666649 ^ -1205665165), User.CurrentUser.ID);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-1873149943 ^ -1873265369), (string)rows[index].Values[16]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(1185557651 ^ 1185419715), (double)rows[index].Values[17]);

                            // The main record is written before the side record, so NextStage
                            // already names a stored record when the side record refers to it.
                            command.ExecuteNonQuery();

                            // A side record is written only when at least one of the four values
                            // differs from its default. With FC 0, FCID empty, FCRate 0 and Weight
                            // 1000, nothing is written. Changing only Weight to 500 writes one
                            // side record.
                            if (FC != 0 || FCID != "" || FCRate != 0 || Weight != 1000)
                            {
                                // The side record gets its own id from ForeignCurrencyRate and
                                // refers to the new record through NextStage, along with
                                // InventoryType.
                                ForeignCurrencyRate++;
                                command = new OleDbCommand(Str.kgV9RaqNnpX(-1411070441 ^ -1410947699), EasyTaxpayer.DataAccess.Connection);
                                command.Parameters.AddWithValue(Str.kgV9RaqNnpX(~-1046317315 ^ 1046473888), ForeignCurrencyRate);
                                command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(252820772 - -1247354900) ^ 1500035324), InventoryType);
                                command.Parameters.AddWithValue(Str.kgV9RaqNnpX(~-1878791230 ^ 1878927411), NextStage);
                                command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-1804336226 >> 4 ^ -112908831), FC);
                                command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(-(31300725)) ^ -31455863), FCRate);
                                command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-169632058 ^ -169740064), Weight);
                                command.Parameters.AddWithValue(Str.kgV9RaqNnpX(~-1943816878 ^ 1943940327), FCID);
	                            command.ExecuteNonQuery();
                            }
                            // Insert is reported only after both the main and any side-record
                            // command succeed. If the side insert fails, the main record stays,
                            // but the row reads Fail.
                            rows[index].AddResult = AddDBResult.Insert;
                        }
                        else if (overwrite)
                        {
                            // Update of an existing record. It binds the same values as the insert
                            // minus the id, in the same order, with Stage appended last.
                            command = new OleDbCommand(Str.kgV9RaqNnpX(unchecked(-(-1418854558)) ^ 1418749680), EasyTaxpayer.DataAccess.Connection);

                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-1293717103 ^ -1441975049 ^ 418148948), (string)rows[index].Values[2]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(134044086 ^ 134178192), (string)rows[index].Values[3]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-1873149943 ^ -1873265585), (double)rows[index].Values[6]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(2136201073 ^ 2136075035), (double)rows[index].Values[7]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(1185557651 ^ 1185419291), (string)rows[index].Values[9]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-1873149943 ^ -1873259339), StockCost);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-954538416 ^ -954675138), Payer);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(71581093 + 336637456) ^ 408344337), (string)rows[index].Values[4]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(~-1011664942 ^ 1011807385), (string)rows[index].Values[10]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(-(31300725)) ^ -31432877), (double)rows[index].Values[11]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(~-556215268 ^ 556078817), (double)rows[index].Values[12]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(1434760442 + 1317798448) ^ -1542370818), User.CurrentUser.ID);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-993527924 ^ -993670494), (string)rows[index].Values[16]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(10044955 ^ 10189643), (double)rows[index].Values[17]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-2056194058 << 6 ^ 1547682190), Stage);
                            command.ExecuteNonQuery();
                            // On update the side record is searched for rather than assumed to
                            // exist. If all four values are back at their defaults, this block is
                            // skipped and any existing side record is left unchanged.
                            if (FC != 0 || FCID != "" || FCRate != 0 || Weight != 1000)
                            {
                                int FCRowID = 0;
                                // The lookup text is built by appending InventoryType and Stage to
                                // two fixed pieces. Both are ints, so only their numeric text is
                                // added.
                                command = new OleDbCommand(Str.kgV9RaqNnpX(-626495939 ^ -626391979) + InventoryType.ToString() + Str.kgV9RaqNnpX(-1873149943 ^ -1873253651) + Stage.ToString(), EasyTaxpayer.DataAccess.Connection);
                                dataReader = command.ExecuteReader();
                                if (dataReader.HasRows)
                                {
                                    dataReader.Read();
                                    // Only the first matching side record is used. Its id is
                                    // parsed from the text form of the column.
                                    FCRowID = int.Parse(dataReader[Str.kgV9RaqNnpX(unchecked(-1076981933 - 652191835) ^ -1729327630)].ToString());
                                }
                                dataReader.Close();
                                // FCRowID stays 0 when no side record was found or when the id
                                // read is 0. In both cases a new side record is inserted with the
                                // next ForeignCurrencyRate id.
                                if (FCRowID == 0)
                                {
                                    ForeignCurrencyRate++;
                                    command = new OleDbCommand(Str.kgV9RaqNnpX(1325540525 >> 3 ^ 165816079), EasyTaxpayer.DataAccess.Connection);
                                    command.Parameters.AddWithValue(Str.kgV9RaqNnpX(~-2013173701 ^ 2013065830), ForeignCurrencyRate);
                                    command.Parameters.AddWithValue(Str.kgV9RaqNnpX(1498465706 ^ 1498587246), InventoryType);
                                    // Uses the existing Stage here, not NextStage, because no new
                                    // main record was created on this path.
                                    command.Parameters.AddWithValue(Str.kgV9RaqNnpX(1831332090 ^ 1831195892), Stage);
                                    command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-102562382 ^ -102670230), FC);
                                    command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-523651032 ^ -523510230), FCRate);
                                    command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-2106906013 ^ -2107028411), Weight);
                                    command.Parameters.AddWithValue(Str.kgV9RaqNnpX(~-556215268 ^ 556092841), FCID);
                                    command.ExecuteNonQuery();
                                }
                                else
                                {
                                    // An existing side record gets its four values overwritten.
                                    // FCRowID goes last to fill the final placeholder.
                                    command = new OleDbCommand(Str.kgV9RaqNnpX(unchecked(-(-969286478)) ^ 969164900), EasyTaxpayer.DataAccess.Connection);
                                    command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-1293717103 ^ -1441975049 ^ 418128062), FC);
                                    command.Parameters.AddWithValue(Str.kgV9RaqNnpX(~2117051303 ^ -2116928934), FCRate);
                                    command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-1873149943 ^ -1873254865), Weight);
                                    command.Parameters.AddWithValue(Str.kgV9RaqNnpX(~-1046317315 ^ 1046474568), FCID);
                                    command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(1219332125 - -2030293457) ^ -1045218228), FCRowID);
                                    command.ExecuteNonQuery();
                                }

                            }
                            // Update is reported after the main update and any side-record write
                            // have both succeeded.
                            rows[index].AddResult = AddDBResult.Update;
                        }
                        else
                        {
                            // The record exists and overwrite is false, so it is ignored,
                            // including its side record.
                            rows[index].AddResult = AddDBResult.Ignored;
                        }
                    }
                    catch
                    {
                        // The exception is dropped. The row gets Fail and a fixed Desc.
                        rows[index].AddResult = AddDBResult.Fail;
                        rows[index].Desc = Str.kgV9RaqNnpX(~1688578207 ^ -1688707614);
                    }
                }
            }
            // The connection is closed once the loop is over, and the method returns true whatever
            // the row outcomes were.
            EasyTaxpayer.DataAccess.Connection.Close();
            return true;
        }

        /// <summary>
        /// Same flow as ImportAccountingRows over 12 columns. The stripped pair is Values[4] and
        /// Values[8], and FC, FCID, FCRate and Weight come from Values[6], [9], [10] and [11]. The
        /// main insert and update carry no double columns of their own.
        /// </summary>
        private static bool ImportInventoryRows(List<ExcelRow> rows, bool overwrite)
        {
            int Payer = 0;
            int StockCategory = 0;
            int StockCost = 0;
            int Stage = 0;
            ValdaLor.Code.Utils.OpenConnection();
            OleDbDataReader dataReader;
            // The Next* counters are seeded as in the other imports. Each falls back to 0 if its
            // query fails.
            OleDbCommand command = new OleDbCommand(Str.kgV9RaqNnpX(-1058311611 ^ -1058456161), EasyTaxpayer.DataAccess.Connection);
            int NextStockCategory = 0;
            try
            {
                NextStockCategory = (int)command.ExecuteScalar();
            }
            catch
            {
            }
            int NextStockCost = 0;
            command = new OleDbCommand(Str.kgV9RaqNnpX(-290327379 ^ -290216813), EasyTaxpayer.DataAccess.Connection);
            try
            {
                NextStockCost = (int)command.ExecuteScalar();
            }
            catch
            {
            }
            int NextStage = 0;
            command = new OleDbCommand(Str.kgV9RaqNnpX(-131739161 ^ 1088828358 ^ -1195256165), EasyTaxpayer.DataAccess.Connection);
            try
            {
                NextStage = (int)command.ExecuteScalar();
            }
            catch
            {
            }
            int NextPayer = 0;
            command = new OleDbCommand(Str.kgV9RaqNnpX(-832449603 << 4 ^ -434172198), EasyTaxpayer.DataAccess.Connection);
            try
            {
                NextPayer = (int)command.ExecuteScalar();
            }
            catch
            {
            }
            // Side-record counter, read and defaulted the same way as in ImportAccountingRows.
            int ForeignCurrencyRate = 0;
            command = new OleDbCommand(Str.kgV9RaqNnpX(1185557651 ^ 1185444577), EasyTaxpayer.DataAccess.Connection);
            try
            {
                ForeignCurrencyRate = (int)command.ExecuteScalar();
            }
            catch
            {
            }
            // InventoryType starts at 1 and is parsed from the first row of the query. This read
            // has no try around it, so a failure stops the whole import before any row is
            // processed.
            int InventoryType = 1;
            command = new OleDbCommand(Str.kgV9RaqNnpX(779467068 ^ 779610090), EasyTaxpayer.DataAccess.Connection);
			dataReader = command.ExecuteReader();
			if (dataReader.HasRows)
			{
				dataReader.Read();
				InventoryType = int.Parse(dataReader[Str.kgV9RaqNnpX(-1284161274 ^ -57267601 ^ 1340159035)].ToString());
			}
			dataReader.Close();

            // Each valid row is resolved in the same order as in the other imports: Payer,
            // StockCategory, StockCost, then Stage.
            for (int index = 0; index < rows.Count; index++)
            {
                if (rows[index].IsValid)
                {
                    try
                    {
                        // The payer text is Values[5], with id 1 when it is empty.
                        if ((string)rows[index].Values[5] == "")
                        {
                            Payer = 1;
                        }
                        else
                        {
                            command = new OleDbCommand(Str.kgV9RaqNnpX(87703860 ^ 87585914), EasyTaxpayer.DataAccess.Connection);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(747287780 + 1968798332) ^ -1578755362), (string)rows[index].Values[5]);
                            dataReader = command.ExecuteReader();
                            if (dataReader.HasRows)
                            {
                                dataReader.Read();
                                Payer = (int)dataReader[Str.kgV9RaqNnpX(799776955 ^ 799642991)];
                            }
                            else
                            {
                                Payer = 0;
                            }
                            dataReader.Close();
                            if (Payer == 0)
                            {
                                NextPayer++;
                                command = new OleDbCommand(Str.kgV9RaqNnpX(~2117051303 ^ -2116916804), EasyTaxpayer.DataAccess.Connection);
                                command.Parameters.AddWithValue(Str.kgV9RaqNnpX(897139590 ^ 897283560), NextPayer);
                                command.Parameters.AddWithValue(Str.kgV9RaqNnpX(1424633563 ^ 1424497509), (string)rows[index].Values[5]);
                                command.ExecuteNonQuery();
                                Payer = NextPayer;
                            }
                        }
                        if ((string)rows[index].Values[0] == "")
                        {
                            StockCategory = 1;
                        }
                        else
                        {
                            // StockCategory from Values[0], created from NextStockCategory when
                            // the lookup misses.
                            command = new OleDbCommand(Str.kgV9RaqNnpX(~-556215268 ^ 556104569), EasyTaxpayer.DataAccess.Connection);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-2114272913 >> 1 ^ -1057017347), (string)rows[index].Values[0]);
                            dataReader = command.ExecuteReader();

                            if (dataReader.HasRows)
                            {
                                dataReader.Read();
                                StockCategory = (int)dataReader[Str.kgV9RaqNnpX(~-1878791230 ^ 1878934861)];
                            }
                            else
                            {
                                StockCategory = 0;
                            }
                            dataReader.Close();
                            if (StockCategory == 0)
                            {
                                NextStockCategory++;
                                command = new OleDbCommand(Str.kgV9RaqNnpX(unchecked(-(412483290)) ^ -412593994), EasyTaxpayer.DataAccess.Connection);
                                command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-1411070441 ^ -1410952067), NextStockCategory);
                                command.Parameters.AddWithValue(Str.kgV9RaqNnpX(877042967 ^ 876923997), (string)rows[index].Values[0]);
                                command.ExecuteNonQuery();
                                StockCategory = NextStockCategory;
                            }
                        }
                        if ((string)rows[index].Values[1] == "")
                        {
                            StockCost = 1;
                        }
                        else
                        {
                            // StockCost from Values[1], looked up and created with the
                            // StockCategory just resolved.
                            command = new OleDbCommand(Str.kgV9RaqNnpX(unchecked(-(31300725)) ^ -31444729), EasyTaxpayer.DataAccess.Connection);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(821390274 ^ 821508276), (string)rows[index].Values[1]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(1903225014 ^ 1903344348), StockCategory);
                            dataReader = command.ExecuteReader();

                            if (dataReader.HasRows)
                            {
                                dataReader.Read();
                                StockCost = (int)dataReader[Str.kgV9RaqNnpX(-131739161 ^ 1088828358 ^ -1195265607)];
                            }
                            else
                            {
                                StockCost = 0;
                            }
                            dataReader.Close();
                            if (StockCost == 0)
                            {
                                NextStockCost++;
                                command = new OleDbCommand(Str.kgV9RaqNnpX(-1238528071 ^ -1238377459), EasyTaxpayer.DataAccess.Connection);
                                command.Parameters.AddWithValue(Str.kgV9RaqNnpX(~-1011664942 ^ 1011784849), NextStockCost);
                                command.Parameters.AddWithValue(Str.kgV9RaqNnpX(351005270 ^ 350861600), (string)rows[index].Values[1]);
                                command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(-(-969286478)) ^ 969175332), StockCategory);
                                command.ExecuteNonQuery();
                                StockCost = NextStockCost;
                            }
                        }
                        // Looks up the row's record by Values[2] and StockCost. A miss leaves
                        // Stage at 0, which leads to the insert branch.
                        command = new OleDbCommand(Str.kgV9RaqNnpX(~290859981 ^ -290750232), EasyTaxpayer.DataAccess.Connection);
                        command.Parameters.AddWithValue(Str.kgV9RaqNnpX(1105475957 ^ 1105595975), (string)rows[index].Values[2]);
                        command.Parameters.AddWithValue(Str.kgV9RaqNnpX(922532578 ^ 922676830), StockCost);
                        dataReader = command.ExecuteReader();
                        if (dataReader.HasRows)
                        {
                            dataReader.Read();
                            Stage = (int)dataReader[Str.kgV9RaqNnpX(515923684 << 2 ^ 2063813854)];
                        }
                        else
                        {
                            Stage = 0;
                        }
                        dataReader.Close();

                        // In this layout each override reads the same column it tests. For
                        // example, a non-empty Values[6] becomes FC.
                        double FC = 0;
                        if (rows[index].Values[6].ToString() != "")
                            FC = (double)rows[index].Values[6];
                        string FCID = "";
                        if (rows[index].Values[9].ToString() != "")
                            FCID = (string)rows[index].Values[9];
                        double FCRate = 0;
                        if (rows[index].Values[10].ToString() != "")
                            FCRate = (double)rows[index].Values[10];
                        // Weight stays 1000 unless Values[11] has text. That keeps a row with no
                        // Weight from creating a side record on its own.
                        double Weight = 1000;
                        if (rows[index].Values[11].ToString() != "")
                            Weight = (double)rows[index].Values[11];

                        // Strips the AddHiddenChar text from Values[4] and Values[8] in place,
                        // before the duplicate checks use them.
                        rows[index].Values[4] = ((string)rows[index].Values[4]).Replace(StringTools.AddHiddenChar(), "");
                        rows[index].Values[8] = ((string)rows[index].Values[8]).Replace(StringTools.AddHiddenChar(), "");
                        // The ordered duplicate checks use Values[3], [4] and [8], then the
                        // [8]-equals-[4] test. The first match gives Ignored, whatever overwrite
                        // is.
                        if ((string)rows[index].Values[3] != ""
                            && EasyTaxpayer.DataAccess.RecordExists(Str.kgV9RaqNnpX(unchecked(~2117051303) ^ -2116916420), Str.kgV9RaqNnpX(-735261332 ^ -735118830), (string)rows[index].Values[3], Str.kgV9RaqNnpX(2036036656 ^ 2035893118), Stage, true))
                        {
                            rows[index].AddResult = AddDBResult.Ignored;
                        }
                        else if ((string)rows[index].Values[4] != ""
                            && EasyTaxpayer.DataAccess.RecordExists(Str.kgV9RaqNnpX(-1202682982 >> 1 ^ -601196887), Str.kgV9RaqNnpX(-290327379 ^ -290208975), (string)rows[index].Values[4], Str.kgV9RaqNnpX(-387193080 ^ -387329886), (string)rows[index].Values[4], Str.kgV9RaqNnpX(1956822186 << 1 ^ -381202918), Stage, true))
                        {
                            rows[index].AddResult = AddDBResult.Ignored;
                        }
                        else if ((string)rows[index].Values[8] != ""
                            && EasyTaxpayer.DataAccess.RecordExists(Str.kgV9RaqNnpX(2136201073 ^ 2136072213), Str.kgV9RaqNnpX(unchecked(1849873819 - -1697387370) ^ -747839847), (string)rows[index].Values[8], Str.kgV9RaqNnpX(1498465706 ^ 1498608128), (string)rows[index].Values[8], Str.kgV9RaqNnpX(-579709162 >> 2 ^ -144792949), Stage, true))
                        {
                            rows[index].AddResult = AddDBResult.Ignored;
                        }
                        else if ((string)rows[index].Values[8] != ""
                            && (string)rows[index].Values[8] == (string)rows[index].Values[4])
                        {
                            rows[index].AddResult = AddDBResult.Ignored;
                        }
                        else if (Stage == 0)
                        {
                            // New record with NextStage incremented first. Positional order: the
                            // id, Values[2], Values[3], Values[7], StockCost, Payer, the stripped
                            // Values[4] and Values[8], and the current user's ID.
                            NextStage++;
                            command = new OleDbCommand(Str.kgV9RaqNnpX(799776955 ^ 799657063), EasyTaxpayer.DataAccess.Connection);

                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-1155296156 >> 2 ^ -288696041), NextStage);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(2136201073 ^ 2136072259), (string)rows[index].Values[2]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(515923684 << 2 ^ 2063812534), (string)rows[index].Values[3]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(-739454445 ^ -739316069)), (string)rows[index].Values[7]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(-169632058 ^ -169751942)), StockCost);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(-1517629072 + 1587326279) ^ 69552345), Payer);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(-1335598123 - 806451011) ^ -2142187466), (string)rows[index].Values[4]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(~-1878791230 ^ 1878927497), (string)rows[index].Values[8]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(-1804261329 - -94669506) ^ -1709683675), User.CurrentUser.ID);

                            command.ExecuteNonQuery();

                            // The side record is written only when a value differs from 0, empty,
                            // 0 and 1000. It refers to the new record by NextStage.
                            if (FC != 0 || FCID != "" || FCRate != 0 || Weight != 1000)
                            {
                                // Incremented before use, so a seed of 5 gives this side record id
                                // 6.
                                ForeignCurrencyRate++;
                                command = new OleDbCommand(Str.kgV9RaqNnpX(515923684 << 2 ^ 2063800330), EasyTaxpayer.DataAccess.Connection);
                                command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(-(183600308)) ^ -183755026), ForeignCurrencyRate);
                                command.Parameters.AddWithValue(Str.kgV9RaqNnpX(1105475957 ^ 1105616049), InventoryType);
                                command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(1219332125 - -2030293457) ^ -1045207584), NextStage);
                                command.Parameters.AddWithValue(Str.kgV9RaqNnpX(589613812 ^ 589737772), FC);
                                command.Parameters.AddWithValue(Str.kgV9RaqNnpX(2036036656 ^ 2035880498), FCRate);
                                command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-525134180 << 5 ^ 375436710), Weight);
                                command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(-(-1418854558)) ^ 1418749652), FCID);
                                command.ExecuteNonQuery();
                            }
                            rows[index].AddResult = AddDBResult.Insert;
                        }
                        else if (overwrite)
                        {
                            // Update with the same values as the insert minus the id, and Stage
                            // appended as the last placeholder.
                            command = new OleDbCommand(Str.kgV9RaqNnpX(-1024794260 ^ -1024946634), EasyTaxpayer.DataAccess.Connection);

                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(301366700 ^ 301222558), (string)rows[index].Values[2]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-2106906013 ^ -2107042235), (string)rows[index].Values[3]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(~-556215268 ^ 556078955), (string)rows[index].Values[7]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-579709162 >> 2 ^ -144785031), StockCost);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-790525756 >> 1 ^ -395120116), Payer);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-149429326 << 2 ^ -597839252), (string)rows[index].Values[4]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(1849873819 - -1697387370) ^ -747842127), (string)rows[index].Values[8]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(~-1046317315 ^ 1046247382), User.CurrentUser.ID);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-1873149943 ^ -1873265657), Stage);
                            command.ExecuteNonQuery();
                            // Side-record handling on update follows ImportAccountingRows: find
                            // the existing side record by InventoryType and Stage, then insert or
                            // overwrite it.
                            if (FC != 0 || FCID != "" || FCRate != 0 || Weight != 1000)
                            {
                                int FCRowID = 0;
                                // The command text is built from two fixed pieces with
                                // InventoryType and Stage appended as numeric text.
                                command = new OleDbCommand(Str.kgV9RaqNnpX(-1804336226 >> 4 ^ -112907695) + InventoryType.ToString() + Str.kgV9RaqNnpX(1956822186 << 1 ^ -381217872) + Stage.ToString(), EasyTaxpayer.DataAccess.Connection);
                                dataReader = command.ExecuteReader();
                                if (dataReader.HasRows)
                                {
                                    dataReader.Read();
                                    FCRowID = int.Parse(dataReader[Str.kgV9RaqNnpX(87703860 ^ 87566910)].ToString());
                                }
                                dataReader.Close();
                                // No side record was found, or its id read as 0, so a new one is
                                // created with the next ForeignCurrencyRate id and the existing
                                // Stage.
                                if (FCRowID == 0)
                                {
                                    ForeignCurrencyRate++;
                                    command = new OleDbCommand(Str.kgV9RaqNnpX(unchecked(~1688578207) ^ -1688718086), EasyTaxpayer.DataAccess.Connection);
                                    command.Parameters.AddWithValue(Str.kgV9RaqNnpX(638049983 ^ 637909789), ForeignCurrencyRate);
                                    command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-1877128828 ^ -1877005248), InventoryType);
                                    command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(37272560 + 636417719) ^ 673549993), Stage);
                                    command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(-1427746452 >> 1) ^ -713994898), FC);
                                    command.Parameters.AddWithValue(Str.kgV9RaqNnpX(~290859981 ^ -290737616), FCRate);
                                    command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-1873149943 ^ -1873254865), Weight);
                                    command.Parameters.AddWithValue(Str.kgV9RaqNnpX(-169427773 ^ -169551223), FCID);
                                    command.ExecuteNonQuery();
                                }
                                else
                                {
                                    // Overwrites FC, FCRate, Weight and FCID of the found side
                                    // record, with FCRowID bound last.
                                    command = new OleDbCommand(Str.kgV9RaqNnpX(unchecked(-(-969286478)) ^ 969164900), EasyTaxpayer.DataAccess.Connection);
                                    command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(-525134180 << 5) ^ 375436888), FC);
                                    command.Parameters.AddWithValue(Str.kgV9RaqNnpX(140462912 ^ 140324162), FCRate);
                                    command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(-169427773) ^ -169551131), Weight);
                                    command.Parameters.AddWithValue(Str.kgV9RaqNnpX(1345586113 ^ 1345742219), FCID);
                                    command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(252820772 - -1247354900) ^ 1500035226), FCRowID);
                                    command.ExecuteNonQuery();
                                }

                            }
                            rows[index].AddResult = AddDBResult.Update;
                        }
                        else
                        {
                            // Existing record with overwrite off: nothing is written for this row.
                            rows[index].AddResult = AddDBResult.Ignored;
                        }
                    }
                    catch
                    {
                        // Marked Fail with a fixed Desc. Any records inserted earlier for this row
                        // remain.
                        rows[index].AddResult = AddDBResult.Fail;
                        rows[index].Desc = Str.kgV9RaqNnpX(2084580326 ^ 2084708708);
                    }
                }
            }
            // Closes the shared connection. The result is true even if every row failed.
            EasyTaxpayer.DataAccess.Connection.Close();
            return true;
        }

        /// <summary>
        /// Same row flow as ImportStandardRows over 11 columns, with three differences. Payer comes
        /// from Values[3], the duplicate checks use Values[6], [7] and [9], and no side records are
        /// kept, so only the four Next* counters are read.
        /// </summary>
        private static bool ImportOrderRows(List<ExcelRow> rows, bool overwrite)
        {
            int Payer = 0;
            int StockCategory = 0;
            int StockCost = 0;
            int Stage = 0;
            ValdaLor.Code.Utils.OpenConnection();
            OleDbDataReader dataReader;
            // Counter seeding matches the other imports: the value is read once and defaults to 0
            // on any failure.
            OleDbCommand command = new OleDbCommand(Str.kgV9RaqNnpX(unchecked(-1877128828) ^ -1877002220), EasyTaxpayer.DataAccess.Connection);
            int NextStockCategory = 0;
            try
            {
                NextStockCategory = (int)command.ExecuteScalar();
            }
            catch
            {
            }
            int NextStockCost = 0;
            command = new OleDbCommand(Str.kgV9RaqNnpX(252993003 ^ 253104689), EasyTaxpayer.DataAccess.Connection);
            try
            {
                NextStockCost = (int)command.ExecuteScalar();
            }
            catch
            {
            }
            int NextStage = 0;
            // Built from the same Str expression as the NextStage query in ImportInventoryRows.
            command = new OleDbCommand(Str.kgV9RaqNnpX(-131739161 ^ 1088828358 ^ -1195256165), EasyTaxpayer.DataAccess.Connection);
            try
            {
                NextStage = (int)command.ExecuteScalar();
            }
            catch
            {
            }
            int NextPayer = 0;
            command = new OleDbCommand(Str.kgV9RaqNnpX(589613812 ^ 589758462), EasyTaxpayer.DataAccess.Connection);
            try
            {
                NextPayer = (int)command.ExecuteScalar();
            }
            catch
            {
            }

            // The counters persist across rows of this call only. New ids within one import are
            // consecutive.
            for (int index = 0; index < rows.Count; index++)
            {
                if (rows[index].IsValid)
                {
                    try
                    {
                        // The payer text is Values[3] in this layout. Empty text maps to id 1.
                        if ((string)rows[index].Values[3] == "")
                        {
                            Payer = 1;
                        }
                        else
                        {
                            // Looks up the payer by text. On a miss it inserts a new one from
                            // NextPayer.
                            command = new OleDbCommand(Str.kgV9RaqNnpX(unchecked(-1865058428) ^ -1864940854), EasyTaxpayer.DataAccess.Connection);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(1727221994 ^ 1727096148)), (string)rows[index].Values[3]);
                            dataReader = command.ExecuteReader();
                            if (dataReader.HasRows)
                            {
                                dataReader.Read();
                                Payer = (int)dataReader[Str.kgV9RaqNnpX(unchecked(589613812) ^ 589758240)];
                            }
                            else
                            {
                                Payer = 0;
                            }
                            dataReader.Close();
                            if (Payer == 0)
                            {
                                NextPayer++;
                                command = new OleDbCommand(Str.kgV9RaqNnpX(unchecked(-1865058428) ^ -1864940960), EasyTaxpayer.DataAccess.Connection);
                                command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(-837651287 - 802002767) ^ -1639519436), NextPayer);
                                command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(1219332125 - -2030293457) ^ -1045205936), (string)rows[index].Values[3]);
                                command.ExecuteNonQuery();
                                Payer = NextPayer;
                            }
                        }
                        // StockCategory from Values[0], with the same default and create-on-miss
                        // rule.
                        if ((string)rows[index].Values[0] == "")
                        {
                            StockCategory = 1;
                        }
                        else
                        {
                            command = new OleDbCommand(Str.kgV9RaqNnpX(unchecked(-1804336226 >> 4) ^ -112905759), EasyTaxpayer.DataAccess.Connection);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(2136201073 ^ 2136057121), (string)rows[index].Values[0]);
                            dataReader = command.ExecuteReader();

                            if (dataReader.HasRows)
                            {
                                dataReader.Read();
                                StockCategory = (int)dataReader[Str.kgV9RaqNnpX(unchecked(252820772 - -1247354900) ^ 1500032848)];
                            }
                            else
                            {
                                StockCategory = 0;
                            }
                            dataReader.Close();
                            if (StockCategory == 0)
                            {
                                NextStockCategory++;
                                command = new OleDbCommand(Str.kgV9RaqNnpX(unchecked(-831125425) ^ -831227339), EasyTaxpayer.DataAccess.Connection);
                                command.Parameters.AddWithValue(Str.kgV9RaqNnpX(~-2013173701 ^ 2013062346), NextStockCategory);
                                command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(-(412483290)) ^ -412585098), (string)rows[index].Values[0]);
                                command.ExecuteNonQuery();
                                StockCategory = NextStockCategory;
                            }
                        }
                        // StockCost from Values[1]. Its lookup and insert both take StockCategory,
                        // so the order of these steps matters.
                        if ((string)rows[index].Values[1] == "")
                        {
                            StockCost = 1;
                        }
                        else
                        {
                            command = new OleDbCommand(Str.kgV9RaqNnpX(-525134180 << 5 ^ 375431330), EasyTaxpayer.DataAccess.Connection);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(-670686362) ^ -670797268), (string)rows[index].Values[1]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(-169427773) ^ -169553971), StockCategory);
                            dataReader = command.ExecuteReader();

                            if (dataReader.HasRows)
                            {
                                dataReader.Read();
                                StockCost = (int)dataReader[Str.kgV9RaqNnpX(-579709162 >> 2 ^ -144784203)];
                            }
                            else
                            {
                                StockCost = 0;
                            }
                            dataReader.Close();
                            if (StockCost == 0)
                            {
                                NextStockCost++;
                                command = new OleDbCommand(Str.kgV9RaqNnpX(624856607 << 3 ^ 703988984), EasyTaxpayer.DataAccess.Connection);
                                command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(-530486535) ^ -530368365), NextStockCost);
                                command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(252820772 - -1247354900) ^ 1500023922), (string)rows[index].Values[1]);
                                command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(1434760442 + 1317798448) ^ -1542274012), StockCategory);
                                command.ExecuteNonQuery();
                                StockCost = NextStockCost;
                            }
                        }
                        // The row's own record is found by Values[2] and StockCost. A miss leaves
                        // Stage at 0.
                        command = new OleDbCommand(Str.kgV9RaqNnpX(unchecked(37272560 + 636417719) ^ 673564583), EasyTaxpayer.DataAccess.Connection);
                        command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(877042967 ^ 876915237)), (string)rows[index].Values[2]);
                        command.Parameters.AddWithValue(Str.kgV9RaqNnpX(389814765 ^ 389958535), StockCost);
                        dataReader = command.ExecuteReader();
                        if (dataReader.HasRows)
                        {
                            dataReader.Read();
                            Stage = (int)dataReader[Str.kgV9RaqNnpX(unchecked(-1377605543 + -1450149701) ^ 1467078234)];
                        }
                        else
                        {
                            Stage = 0;
                        }
                        dataReader.Close();

                        // Strips the AddHiddenChar text from Values[7] and Values[9] in place, so
                        // the checks and the stored values use the stripped text.
                        rows[index].Values[7] = ((string)rows[index].Values[7]).Replace(StringTools.AddHiddenChar(), "");
                        rows[index].Values[9] = ((string)rows[index].Values[9]).Replace(StringTools.AddHiddenChar(), "");
                        // Ordered duplicate checks on Values[6], [7] and [9], then the
                        // [9]-equals-[7] test. The first match gives Ignored even with overwrite
                        // set.
                        if ((string)rows[index].Values[6] != ""
                            && EasyTaxpayer.DataAccess.RecordExists(Str.kgV9RaqNnpX(unchecked(252993003) ^ 253127311), Str.kgV9RaqNnpX(124195886 ^ 124068688), (string)rows[index].Values[6], Str.kgV9RaqNnpX(821390274 ^ 821517452), Stage, true))
                        {
                            rows[index].AddResult = AddDBResult.Ignored;
                        }
                        else if ((string)rows[index].Values[7] != ""
                            && EasyTaxpayer.DataAccess.RecordExists(Str.kgV9RaqNnpX(unchecked(624856607 << 3) ^ 704006044), Str.kgV9RaqNnpX(unchecked(140462912) ^ 140328594), (string)rows[index].Values[7], Str.kgV9RaqNnpX(unchecked(-723235532) ^ -723092834), (string)rows[index].Values[7], Str.kgV9RaqNnpX(unchecked(-1205666649) ^ -1205810199), Stage, true))
                        {
                            rows[index].AddResult = AddDBResult.Ignored;
                        }
                        else if ((string)rows[index].Values[9] != ""
                            && EasyTaxpayer.DataAccess.RecordExists(Str.kgV9RaqNnpX(unchecked(-1878725489) ^ -1878598677), Str.kgV9RaqNnpX(unchecked(1913624744 >> 3) ^ 239306439), (string)rows[index].Values[9], Str.kgV9RaqNnpX(unchecked(-(-519227530)) ^ 519110432), (string)rows[index].Values[9], Str.kgV9RaqNnpX(unchecked(-525134180) << 5 ^ 375448782), Stage, true))
                        {
                            rows[index].AddResult = AddDBResult.Ignored;
                        }
                        else if ((string)rows[index].Values[9] != ""
                            && (string)rows[index].Values[9] == (string)rows[index].Values[7])
                        {
                            rows[index].AddResult = AddDBResult.Ignored;
                        }
                        else if (Stage == 0)
                        {
                            // New record with NextStage incremented first. Positional order: the
                            // id, Values[2], Values[6], the doubles Values[5] then Values[4],
                            // Values[8], StockCost, Payer, the stripped Values[7] and Values[9],
                            // Values[10], and the user ID.
                            NextStage++;
                            command = new OleDbCommand(Str.kgV9RaqNnpX(unchecked(1219332125 - -2030293457) ^ -1045222372), EasyTaxpayer.DataAccess.Connection);

                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(624856607) << 3 ^ 704007414), NextStage);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(1345586113) ^ 1345729779), (string)rows[index].Values[2]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(867627785) ^ 867487535), (string)rows[index].Values[6]);
                            // Values[5] is bound before Values[4]. Keep this order in step with
                            // the placeholders, because OleDb binds by position.
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(140462912) ^ 140325418), (double)rows[index].Values[5]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(-1449818423) ^ -1449674077), (double)rows[index].Values[4]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(1727221994 ^ 1727097954)), (string)rows[index].Values[8]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(-626495939) ^ -626377641), StockCost);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(2084580326 ^ 2084707720)), Payer);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(1728507783 ^ 1728358093)), (string)rows[index].Values[7]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(638049983 ^ 637919755)), (string)rows[index].Values[9]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(-837651287 - 802002767) ^ -1639522216), (double)rows[index].Values[10]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(-1804261329 - -94669506) ^ -1709683675), User.CurrentUser.ID);
                            command.ExecuteNonQuery();
                            rows[index].AddResult = AddDBResult.Insert;
                        }
                        else if (overwrite)
                        {
                            // Update with the insert's values minus the id, in the same order, and
                            // Stage appended last.
                            command = new OleDbCommand(Str.kgV9RaqNnpX(unchecked(689304853) ^ 689409177), EasyTaxpayer.DataAccess.Connection);

                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(922532578 ^ 922652112)), (string)rows[index].Values[2]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(-1661614910) ^ -1661470492), (string)rows[index].Values[6]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(-1293717103) ^ -1441975049 ^ 418135052), (double)rows[index].Values[5]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(113631615) ^ 113761557), (double)rows[index].Values[4]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(-1865058428) ^ -1864938740), (string)rows[index].Values[8]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(~-1011664942 ^ 1011784263), StockCost);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(71581093 + 336637456) ^ 408346075), Payer);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(689304853) ^ 689421407), (string)rows[index].Values[7]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(-954538416) ^ -954672412), (string)rows[index].Values[9]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(1325540525) >> 3 ^ 165837207), (double)rows[index].Values[10]);
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(-1804336226) >> 4 ^ -112804115), User.CurrentUser.ID);
                            // Stage is the id found by the lookup. It is non-zero on this path,
                            // because 0 went to the insert branch.
                            command.Parameters.AddWithValue(Str.kgV9RaqNnpX(unchecked(515923684 << 2) ^ 2063812510), Stage);
                            command.ExecuteNonQuery();
                            rows[index].AddResult = AddDBResult.Update;
                        }
                        else
                        {
                            rows[index].AddResult = AddDBResult.Ignored;
                        }
                    }
                    catch
                    {
                        // Marked Fail with a fixed Desc. Payer, StockCategory or StockCost records
                        // inserted earlier for this row are kept.
                        rows[index].AddResult = AddDBResult.Fail;
                        rows[index].Desc = Str.kgV9RaqNnpX(unchecked(446740806 - -1340782928) ^ 1787394068);
                    }
                }
            }
            // Closes the connection after the loop. The method reports true whatever the per-row
            // results were.
            EasyTaxpayer.DataAccess.Connection.Close();
            return true;
        }
    }
}
