/*
 * Imports rows from two Excel layouts into the application's database over OleDb. Each Show method
 * builds an ExcelImportWizardForm from a two-row header table, an ordered list of ExcelField
 * column definitions and a callback, then shows the form modally. The callback, ImportDeclarations
 * or ImportDeclarationDetails, receives the parsed rows and an overwrite flag. It opens the shared
 * Globals.Connection and reads two starting counters. For each valid row it resolves a related
 * record from column 0, creating one when none is found, then searches for an existing record and
 * inserts, updates or ignores the row, setting the row's AddResult. The private Convert methods
 * map cell text to stored values; they are passed to ExcelField as converters and are also called
 * directly when parameters are bound.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using ValdaLor.Forms;

namespace EasyTaxpayer.Import
{
    /// <summary>
    /// Holds only static members and no fields. Both import callbacks use the single
    /// Globals.Connection, and each one closes it when it finishes, so two imports must not run
    /// against it at the same time.
    /// </summary>
    class DeclarationImport
    {
		/// <summary>
		/// Builds the 29-column declaration wizard and blocks until the dialog closes. The header
		/// table, the Fields list and the Values indexes read by ImportDeclarations must stay in
		/// the same column order. Index 0 drives the related-record lookup, index 1 drives the
		/// first existing-record search, and indexes 5, 20 and 27 go through ConvertPeriodType,
		/// ConvertYesNo and ConvertMarkValue.
		/// </summary>
		public static void ShowDeclarationImport()
		{
			// Both rows of the header table hold 29 entries, one for each field below, and the
			// second row has empty literals at two positions. The Func wraps ImportDeclarations as
			// the callback. Its bool argument is what ImportDeclarations treats as permission to
			// overwrite records it finds.
			ExcelImportWizardForm ImportForm = new ExcelImportWizardForm(unchecked(new ExcelData(new string[,] {
				{
					StringTable.Get(606131670 - 149346909 ^ 456670435), StringTable.Get(398983036 ^ 398866844), StringTable.Get(~290859981 ^ -290865212), StringTable.Get(-1076981933 - 652191835 ^ -1729158752), StringTable.Get(134044086 ^ 133993630), StringTable.Get(-1408466023 ^ -1408409751), StringTable.Get(1728507783 ^ 1728525177), StringTable.Get(-1877128828 ^ -1877175158), StringTable.Get(1185557651 ^ 1185669527), StringTable.Get(113631615 ^ 113519729),
					StringTable.Get(1829338223 ^ 1829311943), StringTable.Get(-(-1418854558) ^ 1418882020), StringTable.Get(113631615 ^ 113630545), StringTable.Get(624856607 << 3 ^ 703876276), StringTable.Get(-1966280672 ^ -1966260966), StringTable.Get(1245531393 - -858906529 ^ 2104418800), StringTable.Get(1219332125 - -2030293457 ^ -1045343194), StringTable.Get(-607685029 ^ -1428575740 ^ 1897861429), StringTable.Get(-2106906013 ^ -2106911117), StringTable.Get(134044086 ^ 133993548),
					StringTable.Get(~-2013173701 ^ 2013223640), StringTable.Get(-831125425 ^ -831011329), StringTable.Get(-670686362 ^ -670564800), StringTable.Get(~1688578207 ^ -1688499666), StringTable.Get(-2114272913 >> 1 ^ -1057178173), StringTable.Get(-169427773 ^ -169381603), StringTable.Get(1956822186 << 1 ^ -381373276), StringTable.Get(-735261332 ^ -735247970), StringTable.Get(747287780 + 1968798332 ^ -1578765580)
				},
				{
					StringTable.Get(-1298923708 ^ 1034927164 ^ -1891787042), StringTable.Get(-1449818423 ^ -1449806977), StringTable.Get(-1661614910 ^ -1661724296), StringTable.Get(1196461108 + 1591928269 ^ -1506627641), StringTable.Get(-1865058428 ^ -1865110960), StringTable.Get(-468178020 << 6 ^ 101397210), StringTable.Get(~-1011664942 ^ 1011684851), StringTable.Get(-(-1418854558) ^ 1418868382), StringTable.Get(~1688578207 ^ -1688499562), StringTable.Get(-213113162 ^ -212993882),
					StringTable.Get(-954538416 ^ -954517404), StringTable.Get(~-1046317315 ^ 1046239054), StringTable.Get(515923684 << 2 ^ 2063639876), StringTable.Get(~-1943681907 ^ 1943791006), StringTable.Get(-(-1784319248) ^ 1784370152), StringTable.Get(638049983 ^ 637927849), StringTable.Get(~2117051303 ^ -2116975774), StringTable.Get(638049983 ^ 637927931), StringTable.Get(1424633563 ^ 1424748961), "",
					StringTable.Get(1345586113 ^ 1345707089), StringTable.Get(-487238272 - -305327631 ^ -181822417), StringTable.Get(~1688578207 ^ -1688577976), StringTable.Get(1342114320 << 4 ^ -950608), StringTable.Get(~-2013173701 ^ 2013218942), StringTable.Get(-739454445 ^ -739439159), "", StringTable.Get(-1875180391 ^ -1875190927), StringTable.Get(-(-519227530) ^ 519247740)
				}
			}, new Func<List<ExcelRow>, bool, bool>(ImportDeclarations))
			{
				// Fields are positional: the nth ExcelField describes Values[n] in
				// ImportDeclarations. Only indexes 1 and 2 pass false as the second argument, and
				// they carry a third-argument string with no converter. Indexes 5, 20 and 27
				// attach converters, and ImportDeclarations calls the same converters on the same
				// indexes when it binds parameters. Reordering entries here therefore means
				// changing those indexes too.
				Fields =
				{
					new ExcelField(StringTable.Get(1956822186 << 1 ^ -381370674), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(-1804336226 >> 4 ^ -112818471), false, StringTable.Get(925067954 ^ 925010608), null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(-(267870951) ^ -267847953), false, StringTable.Get(2036036656 ^ 2035979370), null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(-1875180391 ^ -1875196991), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(1424633563 ^ 1424745459), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(1196461108 + 1591928269 ^ -1506627855), true, StringTable.Get(-1024794260 ^ -1024785922), new Func<string, object>(ConvertPeriodType), ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(-1449818423 ^ -1449894969), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(2084580326 ^ 2084585514), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(1892821475 << 2 ^ -1018598776), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(1219332125 - -2030293457 ^ -1045392160), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(1903225014 ^ 1903198494), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(624856607 << 3 ^ 703863682), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(1245531393 - -858906529 ^ 2104430732), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(-1875180391 ^ -1875167019), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(-1306370068 ^ -1306291498), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(~-1943681907 ^ 1943795232), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(446740806 - -1340782928 ^ 1787527006), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(252820772 - -1247354900 ^ 1500188754), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(~-556215268 ^ 556210163), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(134044086 ^ 133993548), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(799776955 ^ 799698343), true, StringTable.Get(-790525756 >> 1 ^ -395238040), new Func<string, object>(ConvertYesNo), ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(2068499489 ^ 2068513169), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(1903225014 ^ 1903244688), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(-525134180 << 5 ^ 375590606), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(~1688578207 ^ -1688499692), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(-1016080126 << 4 ^ 922508798), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(-290327379 ^ -290440867), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(-1076981933 - 652191835 ^ -1729156598), true, StringTable.Get(-1966280672 ^ -1966272080), new Func<string, object>(ConvertMarkValue), ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(-149429326 << 2 ^ -597798052), true, "", null, ExcelDataType.String, "")
				}
			}));
			// ShowDialog is modal, so this method returns only after the user closes the wizard.
			ImportForm.ShowDialog();
		}

		/// <summary>
		/// Builds the 53-column detail wizard with ImportDeclarationDetails as its callback.
		/// Indexes 38, 48 and 49 are declared as ExcelDataType.Date, and ImportDeclarationDetails
		/// casts those Values entries to DateTime. A non-empty cell in those columns must therefore
		/// arrive as a DateTime, or the row is marked Fail.
		/// </summary>
		public static void ShowDeclarationDetailImport()
		{
			// Both header rows hold 53 entries, matching the 53 Fields below, and empty literals
			// appear at several positions in the second row.
			ExcelImportWizardForm ImportForm = new ExcelImportWizardForm(unchecked(new ExcelData(new string[,] {
				{
					StringTable.Get(113631615 ^ 113518309), StringTable.Get(2084580326 ^ 2084695302), StringTable.Get(-523651032 ^ -523643938), StringTable.Get(624856607 << 3 ^ 703969184), StringTable.Get(792467349 ^ 792582845), StringTable.Get(-739454445 ^ -739434605), StringTable.Get(-1238528071 ^ -1238613463), StringTable.Get(~-1046317315 ^ 1046238706), StringTable.Get(~-1878791230 ^ 1878914613), StringTable.Get(~1688578207 ^ -1688488640),
					StringTable.Get(792467349 ^ 792493145), StringTable.Get(252993003 ^ 253067493), StringTable.Get(-1377605543 + -1450149701 ^ 1467100176), StringTable.Get(-1016080126 << 4 ^ 922508590), StringTable.Get(-1016080126 << 4 ^ 922614618), StringTable.Get(-607685029 ^ -1428575740 ^ 1897838071), StringTable.Get(-169427773 ^ -169386243), StringTable.Get(-1009884075 ^ -1009809911), StringTable.Get(389814765 ^ 389938075), StringTable.Get(351005270 ^ 350981528),
					StringTable.Get(1849873819 - -1697387370 ^ -747697255), StringTable.Get(2036036656 ^ 2035983402), StringTable.Get(-149429326 << 2 ^ -597791630), StringTable.Get(2036036656 ^ 2035988834), StringTable.Get(-(267870951) ^ -267874095), StringTable.Get(-(-519227530) ^ 519252564), StringTable.Get(-1434160203 ^ -1434075425), StringTable.Get(-1804261329 - -94669506 ^ -1709601055), StringTable.Get(-2114272913 >> 1 ^ -1057193407), StringTable.Get(-1408466023 ^ -1408414109),
					StringTable.Get(1454333678 << 2 ^ 1522316964), StringTable.Get(922532578 ^ 922580818), StringTable.Get(1971775148 ^ 1971796874), StringTable.Get(1727221994 ^ 1727172004), StringTable.Get(1454333678 << 2 ^ 1522312908), StringTable.Get(-387193080 ^ -387306794), StringTable.Get(1196461108 + 1591928269 ^ -1506623503), StringTable.Get(-1865058428 ^ -1865116530), StringTable.Get(-1878725489 ^ -1878716523), StringTable.Get(-1024794260 ^ -1024785826),
					StringTable.Get(-670686362 ^ -670580690), StringTable.Get(877042967 ^ 877100619), StringTable.Get(37272560 + 636417719 ^ 673599963), StringTable.Get(140462912 ^ 140421334), StringTable.Get(-1076981933 - 652191835 ^ -1729166008), StringTable.Get(~-1011664942 ^ 1011690465), StringTable.Get(-1024794260 ^ -1024785780), StringTable.Get(747287780 + 1968798332 ^ -1578775404), StringTable.Get(-2106906013 ^ -2106929549), StringTable.Get(1245531393 - -858906529 ^ 2104412306),
					StringTable.Get(606131670 - 149346909 ^ 456669067), StringTable.Get(1892821475 << 2 ^ -1018594792), StringTable.Get(-(183600308) ^ -183525602)
				},
				{
					StringTable.Get(~290859981 ^ -290967444), StringTable.Get(~-1943681907 ^ 1943670468), StringTable.Get(-525134180 << 5 ^ 375590458), StringTable.Get(1498465706 ^ 1498486892), StringTable.Get(113631615 ^ 113523883), StringTable.Get(301366700 ^ 301353746), StringTable.Get(-468178020 << 6 ^ 101385074), StringTable.Get(-1966280672 ^ -1966266886), StringTable.Get(-626495939 ^ -626423229), StringTable.Get(10044955 ^ 10043873),
					StringTable.Get(747287780 + 1968798332 ^ -1578886816), StringTable.Get(1434760442 + 1317798448 ^ -1542422224), StringTable.Get(1219332125 - -2030293457 ^ -1045336082), StringTable.Get(-1873149943 ^ -1873027559), StringTable.Get(252820772 - -1247354900 ^ 1500185460), StringTable.Get(-131739161 ^ 1088828358 ^ -1195230187), StringTable.Get(-523651032 ^ -523739998), StringTable.Get(2068499489 ^ 2068523195), StringTable.Get(-954538416 ^ -954531092), StringTable.Get(-2056194058 << 6 ^ 1547442504),
					StringTable.Get(-579709162 >> 2 ^ -144871133), StringTable.Get(-2114272913 >> 1 ^ -1057192887), StringTable.Get(1434760442 + 1317798448 ^ -1542362670), StringTable.Get(-179160584 ^ -179050770), StringTable.Get(-739454445 ^ -739439319), StringTable.Get(~-556215268 ^ 556191465), StringTable.Get(-1411070441 ^ -1411049133), StringTable.Get(1913624744 >> 3 ^ 239080971), StringTable.Get(-1661614910 ^ -1661722120), "",
					StringTable.Get(689304853 ^ 689187461), StringTable.Get(747287780 + 1968798332 ^ -1578766144), StringTable.Get(1325540525 >> 3 ^ 165694397), StringTable.Get(1903225014 ^ 1903245062), StringTable.Get(-213113162 ^ -212993780), StringTable.Get(-2114272913 >> 1 ^ -1057177747), "", StringTable.Get(1950927088 ^ 1950952868), StringTable.Get(1498465706 ^ 1498489038), StringTable.Get(792467349 ^ 792589033),
					StringTable.Get(1185557651 ^ 1185674057), StringTable.Get(-(736303597) ^ -736322029), StringTable.Get(-831125425 ^ -831001145), StringTable.Get(398983036 ^ 398858976), StringTable.Get(1105475957 ^ 1105478005), StringTable.Get(1424633563 ^ 1424739179), "", StringTable.Get(-1873149943 ^ -1873147917), StringTable.Get(-993527924 ^ -993652158), "",
					StringTable.Get(779467068 ^ 779380436), StringTable.Get(-739454445 ^ -739439131), ""
				}
			}, new Func<List<ExcelRow>, bool, bool>(ImportDeclarationDetails))
			{
				// The position of each entry fixes the Values index used by
				// ImportDeclarationDetails. Converters sit at 20 (ConvertSwitchValue), 21 and 47
				// (ConvertToIntegerText), 22 (ConvertCategoryCode), 30 (ConvertYesNo), 39
				// (ConvertIndustryCode), 41 to 45 (level, type, status, region and kind codes) and
				// 50 (ConvertMarkValue). Indexes 1 to 3 are the only entries that pass false as
				// the second argument.
				Fields =
				{
					new ExcelField(StringTable.Get(~-1046317315 ^ 1046236824), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(-1076981933 - 652191835 ^ -1729159144), false, StringTable.Get(~-1943816878 ^ 1943906991), null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(1105475957 ^ 1105482371), false, StringTable.Get(-1202682982 >> 1 ^ -601251433), null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(792467349 ^ 792580301), false, StringTable.Get(-102562382 ^ -102570520), null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(1454333678 << 2 ^ 1522316944), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(-(-1784319248) ^ 1784369632), true, StringTable.Get(-831125425 ^ -831001175), new Func<string, object>(ConvertPeriodType), ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(1831332090 ^ 1831220724), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(1245531393 - -858906529 ^ 2104444782), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(-837651287 - 802002767 ^ -1639640994), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(1498465706 ^ 1498482852), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(-644059427 ^ 1061617128 ^ -421856611), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(1219332125 - -2030293457 ^ -1045351788), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(1903225014 ^ 1903240502), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(-(736303597) ^ -736285821), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(-1155296156 >> 2 ^ -288815197), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(1342114320 << 4 ^ -955310), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(-(31300725) ^ -31297981), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(-179160584 ^ -179047278), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(-607685029 ^ -1428575740 ^ 1897848911), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(-626495939 ^ -626422581), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(301366700 ^ 301440932), true, StringTable.Get(779467068 ^ 779378542), new Func<string, object>(ConvertSwitchValue), ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(-607685029 ^ -1428575740 ^ 1897873023), true, StringTable.Get(-1377605543 + -1450149701 ^ 1467090898), new Func<string, object>(ConvertToIntegerText), ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(2136201073 ^ 2136094031), true, StringTable.Get(-837651287 - 802002767 ^ -1639630230), new Func<string, object>(ConvertCategoryCode), ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(-1804261329 - -94669506 ^ -1709682515), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(-2114272913 >> 1 ^ -1057193279), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(1728507783 ^ 1728481353), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(867627785 ^ 867635671), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(-209592927 - 398702956 ^ -608188759), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(1434760442 + 1317798448 ^ -1542363344), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(-1997341001 ^ -1997327539), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(-1804261329 - -94669506 ^ -1709670419), true, StringTable.Get(-723235532 ^ -723145666), new Func<string, object>(ConvertYesNo), ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(1849873819 - -1697387370 ^ -747690827), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(-831125425 ^ -831007383), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(-(321057113) ^ -321072151), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(-1878725489 ^ -1878707717), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(-1661614910 ^ -1661728484), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(1971775148 ^ 1971792732), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(2036036656 ^ 2035980090), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(446740806 - -1340782928 ^ 1787466124), true, StringTable.Get(-993527924 ^ -993648744), null, ExcelDataType.Date, ""),
					new ExcelField(StringTable.Get(1342114320 << 4 ^ -966094), true, StringTable.Get(~-1943681907 ^ 1943786480), new Func<string, object>(ConvertIndustryCode), ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(800672461 ^ 800631173), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(-(267870951) ^ -267813307), true, StringTable.Get(-(-519227530) ^ 519250312), new Func<string, object>(ConvertLevelCode), ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(~2117051303 ^ -2116960476), true, StringTable.Get(-530486535 ^ -530545797), new Func<string, object>(ConvertTypeCode), ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(-950109222 + -1430321546 ^ 1914462662), true, StringTable.Get(-(412483290) ^ -412357862), new Func<string, object>(ConvertStatusCode), ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(~-1011664942 ^ 1011690397), true, StringTable.Get(1325540525 >> 3 ^ 165784983), new Func<string, object>(ConvertRegionCode), ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(1971775148 ^ 1971783008), true, StringTable.Get(446740806 - -1340782928 ^ 1787467878), new Func<string, object>(ConvertKindCode), ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(446740806 - -1340782928 ^ 1787466102), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(-1434160203 ^ -1434087359), true, StringTable.Get(-1427746452 >> 1 ^ -713896336), new Func<string, object>(ConvertToIntegerText), ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(-(-1784319248) ^ 1784375552), true, StringTable.Get(-1018651077 ^ -1018595793), null, ExcelDataType.Date, ""),
					new ExcelField(StringTable.Get(-1966280672 ^ -1966271472), true, StringTable.Get(821390274 ^ 821330902), null, ExcelDataType.Date, ""),
					new ExcelField(StringTable.Get(821390274 ^ 821339952), true, StringTable.Get(-2114272913 >> 1 ^ -1057193689), new Func<string, object>(ConvertMarkValue), ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(1196461108 + 1591928269 ^ -1506627691), true, "", null, ExcelDataType.String, ""),
					new ExcelField(StringTable.Get(-(-969286478) ^ 969393948), true, "", null, ExcelDataType.String, "")
				}
			}));
			// Modal as well; the method returns once the dialog closes.
			ImportForm.ShowDialog();
		}

		/// <summary>
		/// Callback for the declaration wizard. It walks the rows in list order on
		/// Globals.Connection and sets each valid row's AddResult to Insert, Update, Ignored or
		/// Fail. Each row runs inside its own try, so one bad row does not stop the rest.
		/// UpdateExisting decides whether a matched record is overwritten or left untouched.
		/// </summary>
		private static bool ImportDeclarations(List<ExcelRow> Rows, bool UpdateExisting)
		{
			// Id of the existing record matched for the current row; 0 means no match and selects
			// the insert path.
			int RecordID = 0;
			// TaxpayerID is set on every path of a valid row before the insert or update binds it,
			// so this initial 0 is never bound.
			int TaxpayerID = 0;

			// Opens the shared connection that every command below runs on; it is closed only
			// after the loop.
			ValdaLor.Code.Utils.OpenConnection();

			OleDbDataReader EasyReader;
			// Starting value for the numbers given to new main records. The scalar query runs once
			// per import, not once per row. If it throws, including when a null or DBNull result
			// makes the int cast fail, the empty catch leaves 0, so the first insert uses 1.
			int NextValue_0 = 0;
			OleDbCommand EasyCommand_1 = new OleDbCommand(StringTable.Get(unchecked(-620133225 + -178137946) ^ -798313739), Globals.Connection);
			try {
				NextValue_0 = (int)EasyCommand_1.ExecuteScalar();
			}
			catch{}

			// Second counter, used only when a row's column-0 text has no related record. It is
			// filled the same way and also falls back to 0 on any failure.
			int NextValue_1 = 0;
			EasyCommand_1 = new OleDbCommand(StringTable.Get(113631615 ^ 113511787), Globals.Connection);
			try {
				NextValue_1 = (int)EasyCommand_1.ExecuteScalar();
			}
			catch{}

			// Rows are visited by index, and each ExcelRow's AddResult and Desc are set in place
			// so the caller can read the per-row outcome.
			for (int EasyIndex_0 = 0; EasyIndex_0 < Rows.Count; EasyIndex_0++)
			{
				ExcelRow CurrentRow = Rows[EasyIndex_0];

				// Rows with IsValid false are skipped entirely and keep whatever AddResult they
				// already had.
				if (CurrentRow.IsValid == true)
				{
					// Reset for every row so a match found for the previous row cannot carry over.
					// Without the reset, an unmatched row would update the previous row's record
					// instead of inserting.
					RecordID = 0;

					// Any exception raised here, from a cast, a lookup or a statement, lands in
					// the catch below and marks only this row Fail.
					try
					{
						// An empty column 0 skips the lookup and links the row to related id 1. A
						// null cell does not equal the empty literal and takes the lookup branch,
						// while a non-string cell makes the cast throw.
						if ((string) CurrentRow.Values[0] == "")
						{
							TaxpayerID = 1;
						}
						else
						{
							// Looks up the related record by the column-0 text. OleDb binds
							// parameters by position, not by name, so the order of the
							// AddWithValue calls must match the placeholder order in the command
							// text. The same holds for every command in this file.
							EasyCommand_1 = new OleDbCommand(StringTable.Get(-169632058 ^ -169708878), Globals.Connection);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-670686362 ^ -670577030), (string) CurrentRow.Values[0]);
							EasyReader = EasyCommand_1.ExecuteReader();

							// Only the first returned row is read; any further matches are
							// ignored.
							if (EasyReader.HasRows == true)
							{
								EasyReader.Read();

								// The cast requires an int in that column; a DBNull or any other
								// type throws and fails the row.
								TaxpayerID = (int) EasyReader[StringTable.Get(922532578 ^ 922516408)];
							}
							else
							{
								TaxpayerID = 0;
							}

							// The reader is closed before the next command runs, because the
							// connection is busy serving an open OleDbDataReader and cannot run
							// other commands until it is closed.
							EasyReader.Close();

							// Both no match and a matched id of 0 lead to creating the related
							// record. For example, if the counter query returned 17, the first
							// unmatched row inserts and links to 18, and the next one to 19.
							if (TaxpayerID == 0)
							{
								// The counter is advanced in memory only and is never re-read from
								// the database during the import.
								NextValue_1 += 1;

								EasyCommand_1 = new OleDbCommand(StringTable.Get(unchecked(-(-519227530)) ^ 519251402), Globals.Connection);
								EasyCommand_1.Parameters.AddWithValue(StringTable.Get(~-1878791230 ^ 1878915691), NextValue_1);
								EasyCommand_1.Parameters.AddWithValue(StringTable.Get(unchecked(-(267870951)) ^ -267816955), (string) CurrentRow.Values[0]);
								// The third value is the constant 1 here; ImportDeclarationDetails
								// binds 2 in the same position.
								EasyCommand_1.Parameters.AddWithValue(StringTable.Get(unchecked(1219332125 - -2030293457) ^ -1045383272), 1);
								EasyCommand_1.ExecuteNonQuery();

								// Links the row to the number just inserted. Later rows with the
								// same column-0 text run the lookup again; nothing is cached.
								TaxpayerID = NextValue_1;
							}
						}

						// First search for an existing record, binding column 1 alone.
						EasyCommand_1 = new OleDbCommand(StringTable.Get(897139590 ^ 897101084), Globals.Connection);
						EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-1009884075 ^ -1009808561), (string) CurrentRow.Values[1]);
						EasyReader = EasyCommand_1.ExecuteReader();

						if (EasyReader.HasRows == true)
						{
							EasyReader.Read();

							// A found id becomes RecordID; when the query returns no rows,
							// RecordID stays 0.
							RecordID = (int) EasyReader[StringTable.Get(-468178020 << 6 ^ 101397232)];
						}

						EasyReader.Close();

						// Fallback search, run only when the column-1 search found nothing. It
						// binds columns 2, 3 and 6, in that order.
						if (RecordID == 0)
						{
							EasyCommand_1 = new OleDbCommand(StringTable.Get(638049983 ^ 637940107), Globals.Connection);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(~-1943816878 ^ 1943911151), (string) CurrentRow.Values[2]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-1408466023 ^ -1408404539), (string) CurrentRow.Values[3]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-1877128828 ^ -1877165574), (string) CurrentRow.Values[6]);
							EasyReader = EasyCommand_1.ExecuteReader();

							if (EasyReader.HasRows == true)
							{
								EasyReader.Read();

								// The id is read through the same int cast as the first search, so
								// a non-int value here also fails the row.
								RecordID = (int) EasyReader[StringTable.Get(-670686362 ^ -670566762)];
							}

							EasyReader.Close();
						}

						// Still 0 after both searches means the row becomes a new record.
						if (RecordID == 0)
						{
							// The counter is advanced before the insert, so a failed insert uses
							// up its number. With a starting value of 40, a failed first insert
							// consumes 41 and the next successful one uses 42.
							NextValue_0 += 1;

							// Binds 41 values in the order the command text expects, which is not
							// column order. The order is: the new number; columns 2, 7, 6, 8, 9
							// and 19; the related id; the converted column 5; columns 11, 12, 13,
							// 18, 10, 16, 14, 15, 17, 1, 3 and 4; two fixed table strings; eight
							// empty strings; the user ID; then columns 20 to 28, with 20 and 27
							// converted.
							EasyCommand_1 = new OleDbCommand(StringTable.Get(1956822186 << 1 ^ -381384248), Globals.Connection);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(2136201073 ^ 2136091861), NextValue_0);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-2114272913 >> 1 ^ -1057189643), (string) CurrentRow.Values[2]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-1408466023 ^ -1408403421), (string) CurrentRow.Values[7]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(922532578 ^ 922569372), (string) CurrentRow.Values[6]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(unchecked(-(-1784319248)) ^ 1784379074), (string) CurrentRow.Values[8]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(~-1878791230 ^ 1878912983), (string) CurrentRow.Values[9]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(799776955 ^ 799694013), (string) CurrentRow.Values[19]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-1804336226 >> 4 ^ -112808337), TaxpayerID);
							// ConvertPeriodType returns an empty string for text it does not
							// recognise, so an unknown period is stored as empty instead of
							// failing the row.
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-102562382 ^ -102565486), ConvertPeriodType((string) CurrentRow.Values[5]));
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(2084580326 ^ 2084689886), (string) CurrentRow.Values[11]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(2068499489 ^ 2068525177), (string) CurrentRow.Values[12]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(unchecked(-(-969286478)) ^ 969400268), (string) CurrentRow.Values[13]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-1284161274 ^ -57267601 ^ 1340250101), (string) CurrentRow.Values[18]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-1449818423 ^ -1449887221), (string) CurrentRow.Values[10]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(~-1046317315 ^ 1046246890), (string) CurrentRow.Values[16]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-1205666649 ^ -1205665363), (string) CurrentRow.Values[14]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(1971775148 ^ 1971788700), (string) CurrentRow.Values[15]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-149429326 << 2 ^ -597789794), (string) CurrentRow.Values[17]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(351005270 ^ 350881100), (string) CurrentRow.Values[1]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(unchecked(1245531393 - -858906529) ^ 2104417534), (string) CurrentRow.Values[3]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(1105475957 ^ 1105576967), (string) CurrentRow.Values[4]);
							// These two values come from the string table rather than from the
							// row, so every imported record gets the same pair.
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(unchecked(-1377605543 + -1450149701) ^ 1467096204), StringTable.Get(-209592927 - 398702956 ^ -608190389));
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(922532578 ^ 922568538), StringTable.Get(-1661614910 ^ -1661615304));
							// Eight consecutive parameters are bound to empty strings. Their count
							// and position must stay as they are to keep positional binding
							// aligned with the command text.
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-1873149943 ^ -1873019427), "");
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(unchecked(-(31300725)) ^ -31220109), "");
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(821390274 ^ 821335518), "");
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-2114272913 >> 1 ^ -1057186163), "");
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(unchecked(606131670 - 149346909) ^ 456656163), "");
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(unchecked(-950109222 + -1430321546) ^ 1914469584), "");
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-1661614910 ^ -1661715878), "");
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(689304853 ^ 689179559), "");
							// The CurrentUser ID is bound on both the insert and the update path.
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(389814765 ^ 389932857), ValdaLor.Classes.User.CurrentUser.ID);
							// ConvertYesNo accepts two inputs for one result and returns the other
							// result for everything else, including empty and null cells.
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(1105475957 ^ 1105577875), ConvertYesNo((string) CurrentRow.Values[20]));
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-1293717103 ^ -1441975049 ^ 418364008), (string) CurrentRow.Values[21]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(1829338223 ^ 1829274455), (string) CurrentRow.Values[22]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-1877128828 ^ -1877166374), (string) CurrentRow.Values[23]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-764111676 ^ -764056764), (string) CurrentRow.Values[24]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(unchecked(747287780 + 1968798332) ^ -1578774276), (string) CurrentRow.Values[25]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-1875180391 ^ -1875182801), (string) CurrentRow.Values[26]);
							// Column 27 is mapped through ConvertMarkValue, which recognises a
							// single input and returns a default for all other text.
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-670686362 ^ -670573390), ConvertMarkValue((string) CurrentRow.Values[27]));
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(1727221994 ^ 1727180548), (string) CurrentRow.Values[28]);
							EasyCommand_1.ExecuteNonQuery();

							// The outcome is set only after ExecuteNonQuery returns; an insert
							// that throws goes to the catch and becomes Fail.
							CurrentRow.AddResult = AddDBResult.Insert;
						}
						else if (UpdateExisting == true)
						{
							// Update path, taken only when a record matched and the caller allowed
							// overwriting. It binds the same 40 row-derived values in the same
							// order as the insert, without the leading new number, and then binds
							// RecordID last.
							EasyCommand_1 = new OleDbCommand(StringTable.Get(-1155296156 >> 2 ^ -288692979), Globals.Connection);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(1105475957 ^ 1105578295), (string) CurrentRow.Values[2]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-993527924 ^ -993653706), (string) CurrentRow.Values[7]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-954538416 ^ -954526162), (string) CurrentRow.Values[6]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-739454445 ^ -739431999), (string) CurrentRow.Values[8]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(799776955 ^ 799693649), (string) CurrentRow.Values[9]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(unchecked(-(-519227530)) ^ 519255180), (string) CurrentRow.Values[19]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(792467349 ^ 792590787), TaxpayerID);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(301366700 ^ 301433228), ConvertPeriodType((string) CurrentRow.Values[5]));
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-723235532 ^ -723144436), (string) CurrentRow.Values[11]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(unchecked(37272560 + 636417719) ^ 673599231), (string) CurrentRow.Values[12]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(897139590 ^ 897105668), (string) CurrentRow.Values[13]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(unchecked(-(-519227530)) ^ 519255062), (string) CurrentRow.Values[18]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-1306370068 ^ -1306287314), (string) CurrentRow.Values[10]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-735261332 ^ -735235708), (string) CurrentRow.Values[16]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(1831332090 ^ 1831212528), (string) CurrentRow.Values[14]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(1727221994 ^ 1727180250), (string) CurrentRow.Values[15]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(~-1943681907 ^ 1943782948), (string) CurrentRow.Values[17]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(unchecked(71581093 + 336637456) ^ 408224943), (string) CurrentRow.Values[1]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-1293717103 ^ -1441975049 ^ 418362682), (string) CurrentRow.Values[3]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-1202682982 >> 1 ^ -601244481), (string) CurrentRow.Values[4]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-954538416 ^ -954524728), StringTable.Get(821390274 ^ 821333948));
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-735261332 ^ -735235884), StringTable.Get(1454333678 << 2 ^ 1522367554));
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(1105475957 ^ 1105577121), "");
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(821390274 ^ 821335610), "");
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(1192375127 ^ 484979451 ^ 1543241648), "");
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(301366700 ^ 301433750), "");
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(~1688578207 ^ -1688491718), "");
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(1126625654 ^ 1126633462), "");
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(2036036656 ^ 2035976872), "");
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(867627785 ^ 867634619), "");
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(unchecked(252820772 - -1247354900) ^ 1500193772), ValdaLor.Classes.User.CurrentUser.ID);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(2084580326 ^ 2084689152), ConvertYesNo((string) CurrentRow.Values[20]));
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(unchecked(71581093 + 336637456) ^ 408229051), (string) CurrentRow.Values[21]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-213113162 ^ -213001842), (string) CurrentRow.Values[22]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-1058311611 ^ -1058370277), (string) CurrentRow.Values[23]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-213113162 ^ -213001930), (string) CurrentRow.Values[24]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(252993003 ^ 253076087), (string) CurrentRow.Values[25]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(~-1011664942 ^ 1011693467), (string) CurrentRow.Values[26]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(1727221994 ^ 1727180606), ConvertMarkValue((string) CurrentRow.Values[27]));
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-1018651077 ^ -1018601003), (string) CurrentRow.Values[28]);
							// Bound after every value, so it must stay last to keep positional
							// binding aligned.
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(unchecked(-(321057113)) ^ -321063677), RecordID);
							EasyCommand_1.ExecuteNonQuery();

							CurrentRow.AddResult = AddDBResult.Update;
						}
						else
						{
							// A match was found but overwriting is off, so nothing is written for
							// the main record. A related record created from column 0 earlier in
							// this row stays in place.
							CurrentRow.AddResult = AddDBResult.Ignored;
						}
					}
					catch
					{
						// Catches every exception type, so type mismatches in Values, lookup
						// errors and failed statements all end here. Statements this row already
						// ran, such as a related-record insert, are not undone by this method.
						CurrentRow.AddResult = AddDBResult.Fail;
						// Desc receives one fixed table message; the exception itself is
						// discarded.
						CurrentRow.Desc = StringTable.Get(1950927088 ^ 1951056498);
					}
				}
			}

			// The connection stays open for the whole loop. An exception raised outside the
			// per-row try, such as from OpenConnection, skips this close and propagates to the
			// caller.
			Globals.Connection.Close();
			// The result is true whenever the method returns; per-row failures are reported only
			// through each row's AddResult.
			return true;
		}

		/// <summary>
		/// Callback for the detail wizard, following the same steps as ImportDeclarations with
		/// three differences. A new related record gets the constant 2, the existing-record search
		/// uses column 1 only with no fallback, and three date columns are normalised before
		/// binding. It reads Values 0 to 52 and binds 55 parameters on both insert and update.
		/// </summary>
		private static bool ImportDeclarationDetails(List<ExcelRow> Rows, bool UpdateExisting)
		{
			int RecordID = 0;
			int TaxpayerID = 0;

			ValdaLor.Code.Utils.OpenConnection();

			OleDbDataReader EasyReader;
			// Same counter read as in ImportDeclarations: one scalar per import, left at 0 if the
			// query throws or its result cannot be cast to int.
			OleDbCommand EasyCommand_1 = new OleDbCommand(StringTable.Get(-530486535 ^ -530358173), Globals.Connection);
			int NextValue_0 = 0;
			try {
				NextValue_0 = (int)EasyCommand_1.ExecuteScalar();
			}
			catch{}

			// Related-record counter, filled the same way and advanced only when a column-0 lookup
			// finds nothing.
			int NextValue_1 = 0;
			EasyCommand_1 = new OleDbCommand(StringTable.Get(-1875180391 ^ -1875187571), Globals.Connection);
			try {
				NextValue_1 = (int)EasyCommand_1.ExecuteScalar();
			}
			catch{}

			for (int EasyIndex_0 = 0; EasyIndex_0 < Rows.Count; EasyIndex_0++)
			{
				ExcelRow CurrentRow = Rows[EasyIndex_0];

				// Invalid rows are skipped and keep their existing AddResult.
				if (CurrentRow.IsValid == true)
				{
					// Reset for every row so an unmatched row cannot reuse the previous row's
					// match.
					RecordID = 0;

					try
					{
						// An empty column 0 links to related id 1, exactly as in
						// ImportDeclarations, even though related records created by this method
						// get 2 as their third value.
						if ((string) CurrentRow.Values[0] == "")
						{
							TaxpayerID = 1;
						}
						else
						{
							// Positional binding applies here too: the single parameter fills the
							// only placeholder the lookup text expects.
							EasyCommand_1 = new OleDbCommand(StringTable.Get(unchecked(-(31300725)) ^ -31223809), Globals.Connection);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-644059427 ^ 1061617128 ^ -421822935), (string) CurrentRow.Values[0]);
							EasyReader = EasyCommand_1.ExecuteReader();

							if (EasyReader.HasRows == true)
							{
								EasyReader.Read();

								// The int cast fails the row if the column holds DBNull or a
								// non-int value.
								TaxpayerID = (int) EasyReader[StringTable.Get(-1804336226 >> 4 ^ -112754333)];
							}
							else
							{
								TaxpayerID = 0;
							}

							// Closed before any further command runs, because the open reader
							// keeps the connection busy.
							EasyReader.Close();

							// No match, or a matched id of 0, creates the related record from the
							// next counter value.
							if (TaxpayerID == 0)
							{
								NextValue_1 += 1;

								EasyCommand_1 = new OleDbCommand(StringTable.Get(925067954 ^ 925009906), Globals.Connection);
								EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-993527924 ^ -993650214), NextValue_1);
								EasyCommand_1.Parameters.AddWithValue(StringTable.Get(1971775148 ^ 1971784624), (string) CurrentRow.Values[0]);
								// The constant 2 takes the slot where ImportDeclarations binds 1.
								EasyCommand_1.Parameters.AddWithValue(StringTable.Get(unchecked(1245531393 - -858906529) ^ 2104410836), 2);
								EasyCommand_1.ExecuteNonQuery();

								TaxpayerID = NextValue_1;
							}
						}

						// Only one search, by column 1. With no match the row is inserted, whereas
						// ImportDeclarations also tries columns 2, 3 and 6 first.
						EasyCommand_1 = new OleDbCommand(StringTable.Get(unchecked(-1377605543 + -1450149701) ^ 1467083762), Globals.Connection);
						EasyCommand_1.Parameters.AddWithValue(StringTable.Get(867627785 ^ 867638291), (string) CurrentRow.Values[1]);
						EasyReader = EasyCommand_1.ExecuteReader();

						if (EasyReader.HasRows == true)
						{
							EasyReader.Read();

							RecordID = (int) EasyReader[StringTable.Get(-1306370068 ^ -1306504054)];
						}

						EasyReader.Close();

						// Each date defaults to 1 January 1900, which is bound in place of a
						// missing date. A cell is used only when its text is non-empty and its
						// value differs from DateTime.Today. Because DateTime.Today is midnight, a
						// cell holding today at 00:00 becomes 1900-01-01, while today at 09:30 is
						// kept.
						DateTime DateValue_0 = new DateTime(1900, 1, 1);
						// ToString throws on a null cell, and the DateTime cast throws when a
						// non-empty cell is not a DateTime; either way the row is marked Fail.
						if (CurrentRow.Values[38].ToString() != "" && (DateTime) CurrentRow.Values[38] != DateTime.Today)
						{
							DateValue_0 = (DateTime) CurrentRow.Values[38];
						}

						// Same rule for column 48: an empty cell or a value equal to today's
						// midnight keeps 1900-01-01.
						DateTime DateValue_1 = new DateTime(1900, 1, 1);
						if (CurrentRow.Values[48].ToString() != "" && (DateTime) CurrentRow.Values[48] != DateTime.Today)
						{
							DateValue_1 = (DateTime) CurrentRow.Values[48];
						}

						// Same rule for column 49.
						DateTime DateValue_2 = new DateTime(1900, 1, 1);
						if (CurrentRow.Values[49].ToString() != "" && (DateTime) CurrentRow.Values[49] != DateTime.Today)
						{
							DateValue_2 = (DateTime) CurrentRow.Values[49];
						}

						// No record matched column 1, so a new record is inserted under the next
						// counter value.
						if (RecordID == 0)
						{
							// The number is taken before the insert runs, so a failed insert
							// leaves a gap in the numbering.
							NextValue_0 += 1;

							// The bind order differs from column order. For example, column 29
							// takes the seventh slot, 26 comes before the converted 22, and 19
							// comes after 25. Unlike ImportDeclarations, no fixed table strings or
							// empty-string slots are bound. Any new column must be inserted at the
							// matching placeholder position.
							EasyCommand_1 = new OleDbCommand(StringTable.Get(unchecked(1196461108 + 1591928269) ^ -1506707077), Globals.Connection);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-831125425 ^ -830999573), NextValue_0);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(unchecked(-(267870951)) ^ -267817637), (string) CurrentRow.Values[2]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(unchecked(71581093 + 336637456) ^ 408227855), (string) CurrentRow.Values[7]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-530486535 ^ -530539897), (string) CurrentRow.Values[6]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-169427773 ^ -169392367), (string) CurrentRow.Values[8]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(~290859981 ^ -290967592), (string) CurrentRow.Values[9]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(1345586113 ^ 1345716167), (string) CurrentRow.Values[29]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-131739161 ^ 1088828358 ^ -1195242377), TaxpayerID);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(1325540525 >> 3 ^ 165787829), ConvertPeriodType((string) CurrentRow.Values[5]));
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-670686362 ^ -670572706), (string) CurrentRow.Values[11]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-607685029 ^ -1428575740 ^ 1897865223), (string) CurrentRow.Values[12]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-131739161 ^ 1088828358 ^ -1195237725), (string) CurrentRow.Values[13]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(2136201073 ^ 2136091629), (string) CurrentRow.Values[18]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(2068499489 ^ 2068525283), (string) CurrentRow.Values[10]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-1865058428 ^ -1865118868), (string) CurrentRow.Values[16]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-1009884075 ^ -1009804961), (string) CurrentRow.Values[14]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-1155296156 >> 2 ^ -288810967), (string) CurrentRow.Values[15]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(1454333678 << 2 ^ 1522304750), (string) CurrentRow.Values[17]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(~-2013173701 ^ 2013231326), (string) CurrentRow.Values[1]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-102562382 ^ -102566418), (string) CurrentRow.Values[3]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(unchecked(1849873819 - -1697387370) ^ -747694985), (string) CurrentRow.Values[4]);
							// ConvertSwitchValue returns one table string for a single recognised
							// input and another for anything else.
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(unchecked(-(-969286478)) ^ 969400022), ConvertSwitchValue((string) CurrentRow.Values[20]));
							// ConvertToIntegerText turns text that does not parse into "0", so a
							// bad number is stored as zero instead of failing the row.
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(unchecked(-(-519227530)) ^ 519255346), ConvertToIntegerText((string) CurrentRow.Values[21]));
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-831125425 ^ -830999141), (string) CurrentRow.Values[26]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(unchecked(446740806 - -1340782928) ^ 1787465582), ConvertCategoryCode((string) CurrentRow.Values[22]));
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-1298923708 ^ 1034927164 ^ -1891779228), (string) CurrentRow.Values[23]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-523651032 ^ -523745774), (string) CurrentRow.Values[24]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-993527924 ^ -993654314), (string) CurrentRow.Values[25]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(1325540525 >> 3 ^ 165788181), (string) CurrentRow.Values[19]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-1877128828 ^ -1877166308), (string) CurrentRow.Values[27]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-1877128828 ^ -1877166282), (string) CurrentRow.Values[28]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(unchecked(-487238272 - -305327631) ^ -181813925), ValdaLor.Classes.User.CurrentUser.ID);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(1950927088 ^ 1950955030), ConvertYesNo((string) CurrentRow.Values[30]));
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-1877128828 ^ -1877166454), (string) CurrentRow.Values[31]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(624856607 << 3 ^ 703958976), (string) CurrentRow.Values[32]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(624856607 << 3 ^ 703958950), (string) CurrentRow.Values[33]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-954538416 ^ -954525232), (string) CurrentRow.Values[34]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(unchecked(252820772 - -1247354900) ^ 1500193444), (string) CurrentRow.Values[35]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(~290859981 ^ -290968700), (string) CurrentRow.Values[36]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(1727221994 ^ 1727089316), (string) CurrentRow.Values[37]);
							// The normalised DateValue_0 is bound, not the raw cell; DateValue_1
							// and DateValue_2 below follow the same rule.
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-1238528071 ^ -1238395433), DateValue_0);
							// Columns 39 and 41 to 45 each go through their own lookup converter,
							// and each converter returns a default table string for text it does
							// not recognise.
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-169427773 ^ -169564589), ConvertIndustryCode((string) CurrentRow.Values[39]));
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-102562382 ^ -102686948), (string) CurrentRow.Values[40]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(unchecked(-950109222 + -1430321546) ^ 1914673286), ConvertLevelCode((string) CurrentRow.Values[41]));
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(~-1011664942 ^ 1011798829), ConvertTypeCode((string) CurrentRow.Values[42]));
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(unchecked(-(412483290)) ^ -412608000), ConvertStatusCode((string) CurrentRow.Values[43]));
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-954538416 ^ -954663680), ConvertRegionCode((string) CurrentRow.Values[44]));
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-169427773 ^ -169564227), ConvertKindCode((string) CurrentRow.Values[45]));
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(unchecked(-209592927 - 398702956) ^ -608419925), (string) CurrentRow.Values[46]);
							// Column 47 goes through the same integer conversion as column 21, so
							// text that does not parse becomes "0".
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(~290859981 ^ -290730100), ConvertToIntegerText((string) CurrentRow.Values[47]));
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(unchecked(-950109222 + -1430321546) ^ 1914673588), DateValue_1);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(unchecked(-1335598123 - 806451011) ^ -2142179174), DateValue_2);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-387193080 ^ -387311396), ConvertMarkValue((string) CurrentRow.Values[50]));
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-764111676 ^ -764056790), (string) CurrentRow.Values[51]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(1913624744 >> 3 ^ 239333181), (string) CurrentRow.Values[52]);
							// The row is marked Insert only if this call returns without throwing.
							EasyCommand_1.ExecuteNonQuery();

							CurrentRow.AddResult = AddDBResult.Insert;
						}
						else if (UpdateExisting == true)
						{
							// Update path: the same 54 row-derived values in the same order as the
							// insert, without the leading new number, followed by RecordID as the
							// last parameter.
							EasyCommand_1 = new OleDbCommand(StringTable.Get(877042967 ^ 876904789), Globals.Connection);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(1728507783 ^ 1728520133), (string) CurrentRow.Values[2]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(799776955 ^ 799693569), (string) CurrentRow.Values[7]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(124195886 ^ 124183632), (string) CurrentRow.Values[6]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-1411070441 ^ -1411039803), (string) CurrentRow.Values[8]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-670686362 ^ -670574452), (string) CurrentRow.Values[9]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(515923684 << 2 ^ 2063632278), (string) CurrentRow.Values[29]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(unchecked(-1517629072 + 1587326279) ^ 69636321), TaxpayerID);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(1950927088 ^ 1950954704), ConvertPeriodType((string) CurrentRow.Values[5]));
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(unchecked(-(183600308)) ^ -183531660), (string) CurrentRow.Values[11]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(1727221994 ^ 1727179954), (string) CurrentRow.Values[12]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(2136201073 ^ 2136091635), (string) CurrentRow.Values[13]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(~290859981 ^ -290969426), (string) CurrentRow.Values[18]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(~-1046317315 ^ 1046246848), (string) CurrentRow.Values[10]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-290327379 ^ -290453435), (string) CurrentRow.Values[16]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(1728507783 ^ 1728516749), (string) CurrentRow.Values[14]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-1205666649 ^ -1205665385), (string) CurrentRow.Values[15]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-1016080126 << 4 ^ 922512758), (string) CurrentRow.Values[17]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-1804336226 >> 4 ^ -112808157), (string) CurrentRow.Values[1]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-1155296156 >> 2 ^ -288811707), (string) CurrentRow.Values[3]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-607685029 ^ -1428575740 ^ 1897865517), (string) CurrentRow.Values[4]);
							// The converters run again here so that updated records get the same
							// mapped values an insert would store.
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-954538416 ^ -954524728), ConvertSwitchValue((string) CurrentRow.Values[20]));
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-169427773 ^ -169393797), ConvertToIntegerText((string) CurrentRow.Values[21]));
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(unchecked(-950109222 + -1430321546) ^ 1914470276), (string) CurrentRow.Values[26]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(252993003 ^ 253075475), ConvertCategoryCode((string) CurrentRow.Values[22]));
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(unchecked(-1517629072 + 1587326279) ^ 69632171), (string) CurrentRow.Values[23]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-149429326 << 2 ^ -597790478), (string) CurrentRow.Values[24]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-1865058428 ^ -1865119266), (string) CurrentRow.Values[25]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(unchecked(252820772 - -1247354900) ^ 1500193720), (string) CurrentRow.Values[19]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(unchecked(1219332125 - -2030293457) ^ -1045387402), (string) CurrentRow.Values[27]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(1185557651 ^ 1185665569), (string) CurrentRow.Values[28]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(~-1943681907 ^ 1943782822), ValdaLor.Classes.User.CurrentUser.ID);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-993527924 ^ -993654422), ConvertYesNo((string) CurrentRow.Values[30]));
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(unchecked(-1804261329 - -94669506) ^ -1709683201), (string) CurrentRow.Values[31]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-1804336226 >> 4 ^ -112804095), (string) CurrentRow.Values[32]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(140462912 ^ 140424222), (string) CurrentRow.Values[33]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(2084580326 ^ 2084688998), (string) CurrentRow.Values[34]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-1016080126 << 4 ^ 922513340), (string) CurrentRow.Values[35]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(1829338223 ^ 1829274585), (string) CurrentRow.Values[36]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-735261332 ^ -735127774), (string) CurrentRow.Values[37]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-607685029 ^ -1428575740 ^ 1897711153), DateValue_0);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-2106906013 ^ -2107035405), ConvertIndustryCode((string) CurrentRow.Values[39]));
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-993527924 ^ -993661662), (string) CurrentRow.Values[40]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-1875180391 ^ -1875304881), ConvertLevelCode((string) CurrentRow.Values[41]));
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(unchecked(-1335598123 - 806451011) ^ -2142177390), ConvertTypeCode((string) CurrentRow.Values[42]));
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-169632058 ^ -169769504), ConvertStatusCode((string) CurrentRow.Values[43]));
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-1449818423 ^ -1449681511), ConvertRegionCode((string) CurrentRow.Values[44]));
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-1877128828 ^ -1876995334), ConvertKindCode((string) CurrentRow.Values[45]));
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(800672461 ^ 800805203), (string) CurrentRow.Values[46]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-1306370068 ^ -1306508206), ConvertToIntegerText((string) CurrentRow.Values[47]));
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-1875180391 ^ -1875304579), DateValue_1);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-1661614910 ^ -1661478710), DateValue_2);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(2068499489 ^ 2068526069), ConvertMarkValue((string) CurrentRow.Values[50]));
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(unchecked(-(-1784319248)) ^ 1784378110), (string) CurrentRow.Values[51]);
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-1875180391 ^ -1875306319), (string) CurrentRow.Values[52]);
							// RecordID is bound last, after every value, to match positional
							// binding.
							EasyCommand_1.Parameters.AddWithValue(StringTable.Get(-290327379 ^ -290451703), RecordID);
							EasyCommand_1.ExecuteNonQuery();

							CurrentRow.AddResult = AddDBResult.Update;
						}
						else
						{
							// A match was found but overwriting is off, so the main record is left
							// as it is.
							CurrentRow.AddResult = AddDBResult.Ignored;
						}
					}
					catch (Exception)
					{
						// Every exception type ends here. This row alone is marked Fail with a
						// fixed message, and earlier statements of the row stay applied.
						CurrentRow.AddResult = AddDBResult.Fail;
						CurrentRow.Desc = StringTable.Get(301366700 ^ 301233966);
					}
				}
			}

			// Closed once after all rows; an exception before the loop skips this and propagates.
			Globals.Connection.Close();
			// Returns true whenever it returns; outcomes are reported per row.
			return true;
		}

		/// <summary>
		/// Maps one exact input to one table string and every other input, including null and
		/// empty, to a second. The return type is object so the method fits the Func&lt;string,
		/// object&gt; converter slot of ExcelField; it only ever returns strings.
		/// </summary>
		private static object ConvertSwitchValue(string Value)
		{
			// The == comparison is ordinal and case-sensitive, so a cell that differs only in case
			// or spacing takes the default.
			if (Value == StringTable.Get(113631615 ^ 113757159))
			{
				return StringTable.Get(821390274 ^ 821510490);
			}
			return StringTable.Get(-1058311611 ^ -1058367941);
		}

		/// <summary>
		/// Two recognised inputs each map to their own table string, and anything else returns an
		/// empty string. That empty string is bound as is, so an unrecognised period never fails
		/// the row.
		/// </summary>
		private static object ConvertPeriodType(string Value)
		{
			if (Value == StringTable.Get(unchecked(-(736303597)) ^ -736283691))
			{
				return StringTable.Get(unchecked(-(267870951)) ^ -267826977);
			}
			if (Value == StringTable.Get(398983036 ^ 398863014))
			{
				return StringTable.Get(1454333678 << 2 ^ 1522314850);
			}
			// Unmatched text, null included, ends here, unlike most other converters, which return
			// a table default.
			return "";
		}

		/// <summary>
		/// Returns the integer text of Value, or "0" when it does not parse. TryParse uses the
		/// integer number style and the current culture, so " 42 " gives "42", "007" gives "7" and
		/// "-3" gives "-3". Inputs such as "4.5", "abc", null and "3000000000" (too large for int)
		/// all give "0".
		/// </summary>
		private static object ConvertToIntegerText(string Value)
		{
			int Result = 0;
			// A failed TryParse sets Result to 0, which is why text that does not parse comes back
			// as "0".
			if (int.TryParse(Value, out Result) == true)
			{
				Result = int.Parse(Value);
			}
			return Result.ToString();
		}

		/// <summary>
		/// Seven checks run in order, and the first match wins. The fourth and fifth checks each
		/// accept two alternative inputs for one result, giving nine recognised inputs. Unmatched
		/// text, null and empty fall through to the final table default, not to an empty string.
		/// </summary>
		private static object ConvertCategoryCode(string Value)
		{
			if (Value == StringTable.Get(unchecked(-(-969286478)) ^ 969148904))
			{
				return StringTable.Get(-2106906013 ^ -2107047739);
			}
			if (Value == StringTable.Get(87703860 ^ 87583624))
			{
				return StringTable.Get(-723235532 ^ -723097720);
			}
			if (Value == StringTable.Get(1454333678 << 2 ^ 1522487666))
			{
				return StringTable.Get(-1873149943 ^ -1873270077);
			}
			// Either of the two inputs produces the same result, so both spellings in a column are
			// stored identically.
			if (Value == StringTable.Get(unchecked(-950109222 + -1430321546) ^ 1914463962) || Value == StringTable.Get(1498465706 ^ 1498607434))
			{
				return StringTable.Get(unchecked(-1377605543 + -1450149701) ^ 1467090334);
			}
			if (Value == StringTable.Get(unchecked(-620133225 + -178137946) ^ -798395447) || Value == StringTable.Get(-1411070441 ^ -1410929381))
			{
				return StringTable.Get(1727221994 ^ 1727101470);
			}
			if (Value == StringTable.Get(-523651032 ^ -523529470))
			{
				return StringTable.Get(1185557651 ^ 1185417145);
			}
			if (Value == StringTable.Get(398983036 ^ 398840900))
			{
				return StringTable.Get(624856607 << 3 ^ 704011200);
			}
			// Default result for every input not listed above.
			return StringTable.Get(-723235532 ^ -723146306);
		}

		/// <summary>
		/// Two accepted inputs return one table string, and any other value returns the other. A
		/// blank or null cell is treated the same as any other unmatched text.
		/// </summary>
		private static object ConvertYesNo(string Value)
		{
			if (Value == StringTable.Get(1126625654 ^ 1126488632) || Value == StringTable.Get(351005270 ^ 350863664))
			{
				return StringTable.Get(~-2013173701 ^ 2013052042);
			}
			return StringTable.Get(779467068 ^ 779380396);
		}

		/// <summary>
		/// Eighteen single-input checks run top to bottom, each returning its own table string,
		/// followed by a default. Inputs must match exactly, with case and spacing significant.
		/// </summary>
		private static object ConvertIndustryCode(string Value)
		{
			if (Value == StringTable.Get(799776955 ^ 799640527))
			{
				return StringTable.Get(113631615 ^ 113756683);
			}
			if (Value == StringTable.Get(821390274 ^ 821510222))
			{
				return StringTable.Get(-468178020 << 6 ^ 101239948);
			}
			if (Value == StringTable.Get(1829338223 ^ 1829459905))
			{
				return StringTable.Get(-530486535 ^ -530366121);
			}
			if (Value == StringTable.Get(unchecked(-620133225 + -178137946) ^ -798395657))
			{
				return StringTable.Get(unchecked(-(412483290)) ^ -412603668);
			}
			if (Value == StringTable.Get(2084580326 ^ 2084700172))
			{
				return StringTable.Get(87703860 ^ 87583454);
			}
			if (Value == StringTable.Get(134044086 ^ 134182332))
			{
				return StringTable.Get(301366700 ^ 301224358);
			}
			if (Value == StringTable.Get(1829338223 ^ 1829288809))
			{
				return StringTable.Get(unchecked(71581093 + 336637456) ^ 408235187);
			}
			if (Value == StringTable.Get(unchecked(37272560 + 636417719) ^ 673554049))
			{
				return StringTable.Get(unchecked(-950109222 + -1430321546) ^ 1914678902);
			}
			if (Value == StringTable.Get(-1966280672 ^ -1966154640))
			{
				return StringTable.Get(unchecked(252820772 - -1247354900) ^ 1500049768);
			}
			if (Value == StringTable.Get(-1966280672 ^ -1966154668))
			{
				return StringTable.Get(-290327379 ^ -290203431);
			}
			if (Value == StringTable.Get(1192375127 ^ 484979451 ^ 1542991162))
			{
				return StringTable.Get(1126625654 ^ 1126489568);
			}
			if (Value == StringTable.Get(-1016080126 << 4 ^ 922729606))
			{
				return StringTable.Get(925067954 ^ 924927508);
			}
			if (Value == StringTable.Get(1345586113 ^ 1345728375))
			{
				return StringTable.Get(389814765 ^ 389952859);
			}
			if (Value == StringTable.Get(-169632058 ^ -169758208))
			{
				return StringTable.Get(~1688578207 ^ -1688699994);
			}
			if (Value == StringTable.Get(87703860 ^ 87584234))
			{
				return StringTable.Get(1950927088 ^ 1951065134);
			}
			if (Value == StringTable.Get(unchecked(1196461108 + 1591928269) ^ -1506713871))
			{
				return StringTable.Get(1956822186 << 1 ^ -381200988);
			}
			if (Value == StringTable.Get(unchecked(-487238272 - -305327631) ^ -181768565))
			{
				return StringTable.Get(10044955 ^ 10185503);
			}
			if (Value == StringTable.Get(-1966280672 ^ -1966154448))
			{
				return StringTable.Get(821390274 ^ 821511890);
			}
			// Default for unrecognised industry text, so the row is still written instead of
			// failing.
			return StringTable.Get(-607685029 ^ -1428575740 ^ 1897871651);
		}

		/// <summary>
		/// Five checks run in order, the fourth accepting two alternative inputs for one result,
		/// followed by a table default for anything else, null included.
		/// </summary>
		private static object ConvertLevelCode(string Value)
		{
			if (Value == StringTable.Get(1950927088 ^ 1950920944))
			{
				return StringTable.Get(~2117051303 ^ -2117065640);
			}
			if (Value == StringTable.Get(1126625654 ^ 1126489158))
			{
				return StringTable.Get(-764111676 ^ -763971084);
			}
			if (Value == StringTable.Get(unchecked(252820772 - -1247354900) ^ 1500049496))
			{
				return StringTable.Get(~1677180004 ^ -1677037829);
			}
			// Either input yields the same result.
			if (Value == StringTable.Get(unchecked(446740806 - -1340782928) ^ 1787387666) || Value == StringTable.Get(-1449818423 ^ -1449677963))
			{
				return StringTable.Get(unchecked(-1517629072 + 1587326279) ^ 69554955);
			}
			if (Value == StringTable.Get(1345586113 ^ 1345727899))
			{
				return StringTable.Get(unchecked(-1335598123 - 806451011) ^ -2142190904);
			}
			// Default result for unmatched input.
			return StringTable.Get(unchecked(-1517629072 + 1587326279) ^ 69666487);
		}

		/// <summary>
		/// Six single-input checks, each with its own result, followed by a default; matching is
		/// exact and case-sensitive.
		/// </summary>
		private static object ConvertTypeCode(string Value)
		{
			if (Value == StringTable.Get(unchecked(606131670 - 149346909) ^ 456662769))
			{
				return StringTable.Get(-1293717103 ^ -1441975049 ^ 418357486);
			}
			if (Value == StringTable.Get(-1018651077 ^ -1018515255))
			{
				return StringTable.Get(~2117051303 ^ -2116914518);
			}
			if (Value == StringTable.Get(87703860 ^ 87584308))
			{
				return StringTable.Get(2084580326 ^ 2084701414);
			}
			if (Value == StringTable.Get(unchecked(1849873819 - -1697387370) ^ -747846135))
			{
				return StringTable.Get(unchecked(1245531393 - -858906529) ^ 2104296366);
			}
			if (Value == StringTable.Get(1971775148 ^ 1971636656))
			{
				return StringTable.Get(821390274 ^ 821511390);
			}
			if (Value == StringTable.Get(389814765 ^ 389938321))
			{
				return StringTable.Get(1829338223 ^ 1829280019);
			}
			// Default result for unmatched input.
			return StringTable.Get(134044086 ^ 134003774);
		}

		/// <summary>
		/// Five single-input checks followed by a default; the first match wins.
		/// </summary>
		private static object ConvertStatusCode(string Value)
		{
			if (Value == StringTable.Get(~-1943681907 ^ 1943789294))
			{
				return StringTable.Get(1342114320 << 4 ^ -965476);
			}
			if (Value == StringTable.Get(unchecked(-209592927 - 398702956) ^ -608433377))
			{
				return StringTable.Get(unchecked(747287780 + 1968798332) ^ -1578762166);
			}
			if (Value == StringTable.Get(-1865058428 ^ -1864935238))
			{
				return StringTable.Get(1192375127 ^ 484979451 ^ 1542991506);
			}
			if (Value == StringTable.Get(-1427746452 >> 1 ^ -714012742))
			{
				return StringTable.Get(800672461 ^ 800810433);
			}
			if (Value == StringTable.Get(~1677180004 ^ -1677038377))
			{
				return StringTable.Get(-468178020 << 6 ^ 101238860);
			}
			return StringTable.Get(~290859981 ^ -290967122);
		}

		/// <summary>
		/// Ten checks. Each of the first seven accepts two alternative inputs for one result and
		/// the last three accept one each, giving seventeen recognised inputs. Everything else
		/// falls through to the final default.
		/// </summary>
		private static object ConvertRegionCode(string Value)
		{
			// Either of the two inputs gives the same result; the same pattern repeats through the
			// seventh check.
			if (Value == StringTable.Get(-1804336226 >> 4 ^ -112773063) || Value == StringTable.Get(unchecked(-(736303597)) ^ -736179893))
			{
				return StringTable.Get(~1688578207 ^ -1688700872);
			}
			if (Value == StringTable.Get(515923684 << 2 ^ 2063815904) || Value == StringTable.Get(-1155296156 >> 2 ^ -288699751))
			{
				return StringTable.Get(~290859981 ^ -290718798);
			}
			if (Value == StringTable.Get(689304853 ^ 689429215) || Value == StringTable.Get(-1009884075 ^ -1010021449))
			{
				return StringTable.Get(398983036 ^ 398839966);
			}
			if (Value == StringTable.Get(-1966280672 ^ -1966153762) || Value == StringTable.Get(799776955 ^ 799641783))
			{
				return StringTable.Get(-1009884075 ^ -1010019239);
			}
			if (Value == StringTable.Get(-1293717103 ^ -1441975049 ^ 418149752) || Value == StringTable.Get(unchecked(-(183600308)) ^ -183743626))
			{
				return StringTable.Get(515923684 << 2 ^ 2063813546);
			}
			if (Value == StringTable.Get(-102562382 ^ -102681334) || Value == StringTable.Get(unchecked(-1335598123 - 806451011) ^ -2142184352))
			{
				return StringTable.Get(-530486535 ^ -530359797);
			}
			if (Value == StringTable.Get(unchecked(-1076981933 - 652191835) ^ -1729308742) || Value == StringTable.Get(113631615 ^ 113758421))
			{
				return StringTable.Get(10044955 ^ 10188721);
			}
			if (Value == StringTable.Get(-764111676 ^ -763975956))
			{
				return StringTable.Get(1454333678 << 2 ^ 1522485648);
			}
			if (Value == StringTable.Get(-723235532 ^ -723091648))
			{
				return StringTable.Get(1831332090 ^ 1831197326);
			}
			if (Value == StringTable.Get(~1688578207 ^ -1688705630))
			{
				return StringTable.Get(~2117051303 ^ -2116915558);
			}
			// Default result for unmatched input.
			return StringTable.Get(389814765 ^ 389953205);
		}

		/// <summary>
		/// Five single-input checks followed by a default, compared exactly with ==.
		/// </summary>
		private static object ConvertKindCode(string Value)
		{
			if (Value == StringTable.Get(2068499489 ^ 2068381501))
			{
				return StringTable.Get(-169427773 ^ -169570337);
			}
			if (Value == StringTable.Get(113631615 ^ 113509583))
			{
				return StringTable.Get(-2056194058 << 6 ^ 1547442224);
			}
			if (Value == StringTable.Get(-1865058428 ^ -1864940356))
			{
				return StringTable.Get(1727221994 ^ 1727095762);
			}
			if (Value == StringTable.Get(unchecked(-(267870951)) ^ -267814811))
			{
				return StringTable.Get(unchecked(-(321057113)) ^ -321066021);
			}
			if (Value == StringTable.Get(-954538416 ^ -954673920))
			{
				return StringTable.Get(~290859981 ^ -290723998);
			}
			// Default result for unmatched input.
			return StringTable.Get(unchecked(-950109222 + -1430321546) ^ 1914464224);
		}

		/// <summary>
		/// A single recognised input maps to one table string and everything else maps to a
		/// default. It is used for column 27 of the declaration import and column 50 of the detail
		/// import.
		/// </summary>
		private static object ConvertMarkValue(string Value)
		{
			if (Value == StringTable.Get(-2114272913 >> 1 ^ -1057008663))
			{
				return StringTable.Get(-670686362 ^ -670822344);
			}
			// Also reached for null and empty cells, so a blank cell in that column is stored as
			// the default rather than failing the row.
			return StringTable.Get(~-1046317315 ^ 1046238954);
		}
	}
}
