/*
 * Maps a code string to a short title and a longer description for the factor report form, and
 * releases the form's component container when it is disposed. Both lookups hash the input with
 * HashUtil.ComputeStringHash and switch on that hash to choose one candidate branch. The branch
 * then confirms the match by comparing the code against an entry fetched from
 * TextLookup.StringTable, and on success returns another table entry. A code that no branch
 * matches yields an empty string, never null. The two methods keep no state, and each call fetches
 * its strings from the table again.
 */
using ValdaLor.Forms;

namespace EasyTaxpayer.Report
{
	public partial class AllFactorReportForm : LocalForm
	{
		/// <summary>
		/// Releases the components container only when called with disposing true, i.e. from
		/// Dispose() rather than a finalizer, since managed objects may already be finalized on the
		/// finalizer path.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The null check covers a form whose components container was never created, so
			// Dispose can run without throwing.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			// The base form's cleanup runs on both paths, whether or not the container was
			// released above.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Returns the title for code c, or an empty string when c is not one of the 20 codes this
		/// switch recognises.
		/// </summary>
		private string GetCodeTitle(string c)
		{
			// Starting from an empty string means any branch that falls through to break still
			// returns "" rather than null.
			string result = "";
			// The hash is computed once and only narrows the search to one case; the string
			// comparison inside the case decides the match.
			uint num = HashUtil.ComputeStringHash(c);
			switch (num)
			{
				case 410754241U:
					// Equality is ordinal, so the code must match exactly, including case. A
					// different string that happens to share this hash fails the test, leaves
					// result empty and breaks out.
					if (c == TextLookup.StringTable.kgV9RaqNnpX(-764111676 ^ -764060892))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(unchecked(1219332125 - -2030293457) ^ -1045324970);
					}
					break;
				case 810044672U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(1345586113 ^ 1345780641))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(398983036 ^ 398688186);
					}
					break;
				case 974360919U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(925067954 ^ 925019218))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(-1997341001 ^ -1997504393);
					}
					break;
				case 1180169924U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(-1284161274 ^ -57267601 ^ 1340319781))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(800672461 ^ 800915535);
					}
					break;
				case 1288801281U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(1498465706 ^ 1498559222))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(922532578 ^ 922237542);
					}
					break;
				case 1513654611U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(unchecked(-1335598123 - 806451011) ^ -2142027926))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(351005270 ^ 351245802);
					}
					break;
				case 1822881063U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(unchecked(1219332125 - -2030293457) ^ -1045391836))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(-1434160203 ^ -1434389553);
					}
					break;
				case 2184081480U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(1971775148 ^ 1971790148))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(-1877128828 ^ -1877397046);
					}
					break;
				case 2329277706U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(867627785 ^ 867375569))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(-1284161274 ^ -57267601 ^ 1340598871);
					}
					break;
				case 2431199488U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(-607685029 ^ -1428575740 ^ 1897798717))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(unchecked(252820772 - -1247354900) ^ 1500187452);
					}
					break;
				// This case and the one for 3223035278U fetch the same table entry for their
				// results, so two different codes share one title.
				case 2785046655U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(-652837429 >> 4 ^ -40596178))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(-670686362 ^ -670916084);
					}
					break;
				case 3058931580U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(-790525756 >> 1 ^ -395015118))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(-1205666649 ^ -1205437035);
					}
					break;
				case 3064404647U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(-644059427 ^ 1061617128 ^ -421876791))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(~290859981 ^ -290630354);
					}
					break;
				case 3150845585U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(2036036656 ^ 2035911898))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(-1875180391 ^ -1874885513);
					}
					break;
				// Same title entry as the 2785046655U case above, reached from a different input
				// code.
				case 3223035278U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(689304853 ^ 689336627))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(-670686362 ^ -670916084);
					}
					break;
				case 3280797886U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(1727221994 ^ 1727445550))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(unchecked(-1076981933 - 652191835) ^ -1729468428);
					}
					break;
				case 3345666755U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(unchecked(446740806 - -1340782928) ^ 1787757926))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(1498465706 ^ 1498694926);
					}
					break;
				case 3441673902U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(-213113162 ^ -213116320))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(1105475957 ^ 1105246489);
					}
					break;
				case 3827039047U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(-626495939 ^ -626496781))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(-626495939 ^ -626200989);
					}
					break;
				case 4227574197U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(1727221994 ^ 1727175952))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(1913624744 >> 3 ^ 239432579);
					}
					break;
			}
			// Exactly one case can run per call, so result is either the single matched title or
			// the initial empty string.
			return result;
		}

		/// <summary>
		/// Returns the description for code c, or an empty string when unmatched. This switch has
		/// 27 cases against 20 in GetCodeTitle. Six of the title hashes, such as 810044672U and
		/// 3150845585U, are absent here, so codes that get a title from GetCodeTitle get an empty
		/// description from this method. Callers should handle each result on its own.
		/// </summary>
		private string GetCodeDescription(string c)
		{
			// As in GetCodeTitle, the empty default is what unmatched or colliding codes return.
			string result = "";
			// The same hash function as in GetCodeTitle is used, so a given code lands on the same
			// hash value in both switches. The case bodies still compare against their own table
			// entries.
			uint num = HashUtil.ComputeStringHash(c);
			switch (num)
			{
				case 62925997U:
					// A hash match alone is not enough; the code must also equal this table entry,
					// or the case returns the empty default.
					if (c == TextLookup.StringTable.kgV9RaqNnpX(-954538416 ^ -954540386))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(-579709162 >> 2 ^ -145220769);
					}
					break;
				case 156880474U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(-1016080126 << 4 ^ 922593384))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(1192375127 ^ 484979451 ^ 1543017090);
					}
					break;
				case 410754241U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(-169427773 ^ -169381085))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(1345586113 ^ 1345634681);
					}
					break;
				case 464274622U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(-1873149943 ^ -1873135491))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(1105475957 ^ 1105319289);
					}
					break;
				case 580461629U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(-149429326 << 2 ^ -598055454))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(2136201073 ^ 2136430707);
					}
					break;
				case 742986225U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(-1238528071 ^ -1238613615))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(unchecked(-209592927 - 398702956) ^ -608450453);
					}
					break;
				case 974360919U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(~290859981 ^ -290975022))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(-530486535 ^ -530377671);
					}
					break;
				case 1034237700U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(-1058311611 ^ -1058358199))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(351005270 ^ 350870824);
					}
					break;
				case 1180169924U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(-2114272913 >> 1 ^ -1057119237))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(~-1943681907 ^ 1943958000);
					}
					break;
				case 1288801281U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(-736303597 ^ -736226993))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(-1284161274 ^ -57267601 ^ 1340599277);
					}
					break;
				case 1513654611U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(1325540525 >> 3 ^ 165779309))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(unchecked(37272560 + 636417719) ^ 673339803);
					}
					break;
				case 1811944024U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(-739454445 ^ -739448185))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(-149429326 << 2 ^ -597862374);
					}
					break;
				case 1822881063U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(-1427746452 >> 1 ^ -713889924))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(-169427773 ^ -169722695);
					}
					break;
				case 2184081480U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(-2056194058 << 6 ^ 1547450984))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(877042967 ^ 876799321);
					}
					break;
				case 2431199488U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(unchecked(-209592927 - 398702956) ^ -608246697))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(792467349 ^ 792329265);
					}
					break;
				// Hashes such as this one appear only in this switch, so the matching code has a
				// description but GetCodeTitle returns an empty title for it.
				case 2634543279U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(-1804336226 >> 4 ^ -112756545))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(1185557651 ^ 1185850111);
					}
					break;
				case 2889597587U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(1424633563 ^ 1424744641))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(unchecked(-1377605543 + -1450149701) ^ 1467354412);
					}
					break;
				case 2903843736U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(1325540525 >> 3 ^ 165706787))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(-102562382 ^ -102265906);
					}
					break;
				case 3058931580U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(-290327379 ^ -290079491))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(589613812 ^ 589317152);
					}
					break;
				case 3064404647U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(unchecked(-487238272 - -305327631) ^ -181896333))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(-290327379 ^ -290096621);
					}
					break;
				case 3280797886U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(-1009884075 ^ -1010069871))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(124195886 ^ 123968206);
					}
					break;
				case 3337752248U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(-523651032 ^ -523731022))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(~-1046317315 ^ 1046437750);
					}
					break;
				case 3441673902U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(-1875180391 ^ -1875167153))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(-1873149943 ^ -1872854939);
					}
					break;
				case 3818407581U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(-607685029 ^ -1428575740 ^ 1897609035))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(821390274 ^ 821557436);
					}
					break;
				case 3827039047U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(779467068 ^ 779468274))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(unchecked(1219332125 - -2030293457) ^ -1045046864);
					}
					break;
				case 4057091079U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(800672461 ^ 800786131))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(1454333678 << 2 ^ 1522511136);
					}
					break;
				case 4227574197U:
					if (c == TextLookup.StringTable.kgV9RaqNnpX(unchecked(-620133225 + -178137946) ^ -798321465))
					{
						result = TextLookup.StringTable.kgV9RaqNnpX(-1202682982 >> 1 ^ -601188491);
					}
					break;
			}
			// The result is the single matched description, or "" when no case both matched the
			// hash and passed the string comparison.
			return result;
		}
	}
};
