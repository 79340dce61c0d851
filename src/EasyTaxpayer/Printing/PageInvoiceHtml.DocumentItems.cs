/*
 * Builds the item table of an invoice page as one markup string, from the document whose id is
 * cid, with qnow choosing which set of stored documents to read. BuildDocumentItems first reads
 * every item row into ItemRow objects and derives gross, net, discount and tax values for each. It
 * then formats each row into cells, sums the totals, and reads order-level discount, tax and total
 * from a second query. Last, it writes header, item, subtotal and footer rows, showing or hiding
 * columns according to the settings in Utils.DisplayData. Both queries run on the shared
 * EasyTaxpayer.DataAccess.Connection, which must already be open.
 */
using ValdaLor.Code;
using ValdaLor.Controls;
using mDS7yi9RToVOr8Jc7FRd;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Text;
using Str = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm;

namespace EasyTaxpayer.Printing
{
	internal partial class PageInvoiceHtml : ReportHtml
	{
		/// <summary>
		/// Returns the finished markup. cid is appended as a number to both queries. qnow is only
		/// acted on for 1, 2, 3 and 19; for any other value query and condition stay empty strings.
		/// The method reads Utils.DisplayData and CurrencyLabel.Currency on each call, so the
		/// output follows whatever settings are current at that moment.
		/// </summary>
		public static string BuildDocumentItems(int cid, int qnow)
		{
			// fmHeadCol holds one heading per column, fmLists holds one string array per item row
			// in the same column order, and fmHeadSum holds formatted totals whose positions are
			// read later by index.
			List<string> fmHeadCol = new List<string>();
			List<string[]> fmLists = new List<string[]>();
			List<string> fmHeadSum = new List<string>();

			fmHeadCol.Add(Str.kgV9RaqNnpX(unchecked(-1517629072 + 1587326279) ^ 69682911));
			fmHeadCol.Add(Str.kgV9RaqNnpX(821390274 ^ 821384118));
			fmHeadCol.Add(Str.kgV9RaqNnpX(-1024794260 ^ -1024796380));
			fmHeadCol.Add(Str.kgV9RaqNnpX(922532578 ^ 922518116));
			fmHeadCol.Add(Str.kgV9RaqNnpX(-1155296156 >> 2 ^ -288825971));
			fmHeadCol.Add(Str.kgV9RaqNnpX(unchecked(37272560 + 636417719) ^ 673679879));
			fmHeadCol.Add(Str.kgV9RaqNnpX(-831125425 ^ -831115015));
			fmHeadCol.Add(Str.kgV9RaqNnpX(877042967 ^ 877045209));
			fmHeadCol.Add(Str.kgV9RaqNnpX(1105475957 ^ 1105461663));
			fmHeadCol.Add(Str.kgV9RaqNnpX(-670686362 ^ -670688358));
			fmHeadCol.Add(Str.kgV9RaqNnpX(-723235532 ^ -723225538));
			// The tax heading comes from the settings, not from a fixed string. Later code matches
			// the heading against Utils.DisplayData.TaxText to find the tax column.
			fmHeadCol.Add(Utils.DisplayData.TaxText);
			// Thirteen headings in all. That count sets the length of every cells and row array,
			// so indices 0 to 12 in the row loop must stay in step with this order.
			fmHeadCol.Add(Str.kgV9RaqNnpX(unchecked(-620133225 + -178137946) ^ -798269421) + CurrencyLabel.Currency + Str.kgV9RaqNnpX(867627785 ^ 867615929));

			string query = "";
			string condition = "";
			// Each supported qnow picks both the item query and a condition string. The condition
			// is placed four times into the totals query and also prefixes the names of the three
			// total columns read back from it. Both values must therefore stay matched.
			if (qnow == 1)
			{
				query = Str.kgV9RaqNnpX(-579709162 >> 2 ^ -144813761) + cid.ToString();
				condition = Str.kgV9RaqNnpX(~-1943816878 ^ 1943870947);
			}
			else if (qnow == 2)
			{
				query = Str.kgV9RaqNnpX(1342114320 << 4 ^ -890814) + cid.ToString();
				condition = Str.kgV9RaqNnpX(unchecked(37272560 + 636417719) ^ 673637731);
			}
			else if (qnow == 3)
			{
				query = Str.kgV9RaqNnpX(unchecked(-1377605543 + -1450149701) ^ 1467034758) + cid.ToString();
				condition = Str.kgV9RaqNnpX(-1966280672 ^ -1966233212);
			}
			else if (qnow == 19)
			{
				query = Str.kgV9RaqNnpX(10044955 ^ 10196985) + cid.ToString();
				condition = Str.kgV9RaqNnpX(638049983 ^ 637962153);
			}

			// Each row's text values go through ToString. A null column becomes an empty string,
			// which int.Parse and double.Parse reject with a FormatException. The numeric parses
			// also follow the current culture's number format.
			List<ItemRow> items = new List<ItemRow>();
			OleDbCommand command = new OleDbCommand(query, EasyTaxpayer.DataAccess.Connection);
			OleDbDataReader reader = command.ExecuteReader();
			while (reader.Read())
			{
				ItemRow item = new ItemRow();
				item.Code = int.Parse(reader[Str.kgV9RaqNnpX(-626495939 ^ -626370189)].ToString());
				// For qnow 19 the description is read from a different column than for the other
				// query kinds.
				if (qnow == 19)
				{
					item.Description = reader[Str.kgV9RaqNnpX(-1238528071 ^ -1238426473)].ToString();
				}
				else
				{
					item.Description = reader[Str.kgV9RaqNnpX(-523651032 ^ -523538838)].ToString();
				}
				item.Group = reader[Str.kgV9RaqNnpX(877042967 ^ 876890979)].ToString();
				item.SubGroup = reader[Str.kgV9RaqNnpX(unchecked(-(-1784319248)) ^ 1784175496)].ToString();
				item.Serial = reader[Str.kgV9RaqNnpX(-1238528071 ^ -1238386489)].ToString().Trim();
				item.TableNumber = reader[Str.kgV9RaqNnpX(1498465706 ^ 1498551058)].ToString().Trim();
				// FullName is built from description, subgroup, group, serial and table number.
				// Serial and table number have surrounding spaces trimmed before this call.
				item.FullName = SalesData.SalesDataAccess.BuildFullItemName(item.Description, item.SubGroup, item.Group, item.Serial, item.TableNumber);
				item.Unit = reader[Str.kgV9RaqNnpX(unchecked(-(267870951)) ^ -267760693)].ToString();
				item.Count = double.Parse(reader[Str.kgV9RaqNnpX(unchecked(-(-519227530)) ^ 519068648)].ToString());
				item.Price = double.Parse(reader[Str.kgV9RaqNnpX(-523651032 ^ -523556010)].ToString());
				item.Discount = double.Parse(reader[Str.kgV9RaqNnpX(1105475957 ^ 1105636055)].ToString());
				item.Tax = double.Parse(reader[Str.kgV9RaqNnpX(-1878725489 ^ -1878622363)].ToString());

				// Worked example: Count 2, Price 50, Discount 10 and Tax 9 give Gross 100, Net 90
				// and WithTax 99. Discount is taken as an amount for the whole row, not per unit.
				item.Gross = item.Count * item.Price;
				item.Net = item.Gross - item.Discount;
				item.WithTax = item.Gross - item.Discount + item.Tax;
				// Both percentages use plain double division. A Gross of 0 or a Net of 0 yields
				// NaN or infinity rather than an exception. With the example numbers the discount
				// is 10 * 100 / 100 = 10 and the tax is 9 * 100 / 90 = 10.
				item.DiscountPercent = item.Discount * 100d / item.Gross;
				item.TaxPercent = item.Tax * 100d / item.Net;
				item.UnitDiscount = 0d;
				item.NetUnitPrice = 0d;
				// The per-unit values are only divided out when Count is positive, so zero or
				// negative counts leave them at 0. Example: a Discount of 10 over a Count of 2
				// gives a unit discount of 5, so the net unit price is 50 - 5 = 45.
				if (item.Count > 0d)
				{
					item.UnitDiscount = item.Discount / item.Count;
					item.NetUnitPrice = item.Price - item.UnitDiscount;
				}

				item.DiscountPercentText = "";
				item.TaxPercentText = "";
				// The percentage suffixes are only built when ShowPercent is 2, and only for a
				// non-zero discount or tax. Otherwise they stay empty, and cells 6, 9 and 11 show
				// just the amount.
				if (Utils.DisplayData.ShowPercent == 2)
				{
					if (item.Discount > 0d)
					{
						item.DiscountPercentText = Str.kgV9RaqNnpX(252993003 ^ 252995729) + Utils.ToNumberString(item.DiscountPercent, false) + Str.kgV9RaqNnpX(-626495939 ^ -626500673);
					}
					if (item.Tax > 0d)
					{
						item.TaxPercentText = Str.kgV9RaqNnpX(689304853 ^ 689291375) + Utils.ToNumberString(item.TaxPercent, false) + Str.kgV9RaqNnpX(-1427746452 >> 1 ^ -713876172);
					}
				}
				items.Add(item);
			}
			// The reader must be closed before the totals command runs below, because it is reused
			// on the same connection.
			reader.Close();

			double totalCount = 0d;
			double totalAmount = 0d;
			double totalDiscount = 0d;
			double totalNet = 0d;
			double totalTax = 0d;
			double totalWithTax = 0d;
			bool sameUnit = true;
			bool firstRow = true;
			string firstUnit = "";
			for (int index = 0; index < items.Count; index++)
			{
				ItemRow item = items[index];
				string[] cells = new string[fmHeadCol.Count];
				// The cell numbering is 1-based and follows the order of the list, so it always
				// matches the row's position in the printed table.
				cells[0] = (index + 1).ToString();
				cells[1] = item.Code.ToString();
				cells[2] = item.FullName;
				cells[3] = Utils.ToNumberString(item.Count, false);
				cells[4] = item.Unit;
				cells[5] = Utils.ToNumberString(item.Price, true);
				// The same discount percent text is appended to both the unit discount cell and
				// the row discount cell.
				cells[6] = Utils.ToNumberString(item.UnitDiscount, true) + item.DiscountPercentText;
				cells[7] = Utils.ToNumberString(item.NetUnitPrice, true);
				cells[8] = Utils.ToNumberString(item.Gross, true);
				cells[9] = Utils.ToNumberString(item.Discount, true) + item.DiscountPercentText;
				cells[10] = Utils.ToNumberString(item.Net, true);
				cells[11] = Utils.ToNumberString(item.Tax, true) + item.TaxPercentText;
				cells[12] = Utils.ToNumberString(item.WithTax, true);

				totalCount += item.Count;
				totalAmount += item.Gross;
				totalDiscount += item.Discount;
				totalNet += item.Net;
				totalTax += item.Tax;
				totalWithTax += item.WithTax;

				// The first row's unit becomes the reference, and any later row with a different
				// unit clears sameUnit. For example, rows in kg and in pcs make the summed count
				// meaningless.
				if (firstRow)
				{
					firstUnit = item.Unit;
					firstRow = false;
				}
				if (firstUnit != item.Unit)
				{
					sameUnit = false;
				}

				// row gets one entry per heading, copied from cells in heading order. Every array
				// in fmLists therefore has fmHeadCol.Count entries, which the printing loop relies
				// on through fmLists[0].Length.
				string[] row = new string[fmHeadCol.Count];
				for (int col = 0; col < fmHeadCol.Count; col++)
				{
					row[col] = cells[col];
				}
				fmLists.Add(row);
			}
			// With mixed units the count total is printed as 0 instead of a sum of unlike
			// quantities.
			if (!sameUnit)
			{
				totalCount = 0d;
			}

			// The condition string is put in before each of four fixed parts, and cid goes last.
			// The three columns read back below are named with the same condition prefix.
			query = string.Concat(new string[]
			{
				Str.kgV9RaqNnpX(-523651032 ^ -523538738), condition,
				Str.kgV9RaqNnpX(1424633563 ^ 1424554019), condition,
				Str.kgV9RaqNnpX(-(31300725) ^ -31409371), condition,
				Str.kgV9RaqNnpX(-1804261329 - -94669506 ^ -1709479393), condition,
				Str.kgV9RaqNnpX(unchecked(-1517629072 + 1587326279) ^ 69576703), cid.ToString()
			});
			OleDbCommand totalCommand = new OleDbCommand(query, EasyTaxpayer.DataAccess.Connection);
			reader = totalCommand.ExecuteReader();
			// Only the first row returned is read. The totals query must return at least one row,
			// or the column reads that follow throw.
			reader.Read();
			double orderDiscount = double.Parse(reader[condition + Str.kgV9RaqNnpX(301366700 ^ 301256960)].ToString());
			double orderTax = double.Parse(reader[condition + Str.kgV9RaqNnpX(unchecked(37272560 + 636417719) ^ 673541105)].ToString());
			double orderTotal = double.Parse(reader[condition + Str.kgV9RaqNnpX(-652837429 >> 4 ^ -40649028)].ToString());
			// The pre-discount amount is rebuilt from the stored totals. Example: a total of 99, a
			// discount of 10 and a tax of 9 give 99 + 10 - 9 = 100.
			double orderAmount = orderTotal + orderDiscount - orderTax;
			reader.Close();

			string discountPercentText = "";
			string taxPercentText = "";
			if (Utils.DisplayData.ShowPercent == 2)
			{
				double discountPercent = 0d;
				if (orderDiscount != 0d)
				{
					// The order percentages follow the same rules as the item percentages. The
					// discount is measured against the pre-discount amount, and the tax against
					// the amount after discount. Example: 10 * 100 / 100 = 10 percent, and 9 * 100
					// / (100 - 10) = 10 percent.
					discountPercent = orderDiscount * 100d / orderAmount;
					discountPercentText = Str.kgV9RaqNnpX(-131739161 ^ 1088828358 ^ -1195124901) + Utils.ToNumberString(discountPercent, false) + Str.kgV9RaqNnpX(252993003 ^ 252995689);
				}
				double taxPercent = 0d;
				if (orderTax != 0d)
				{
					taxPercent = orderTax * 100d / (orderAmount - orderDiscount);
					taxPercentText = Str.kgV9RaqNnpX(2036036656 ^ 2036023626) + Utils.ToNumberString(taxPercent, false) + Str.kgV9RaqNnpX(-523651032 ^ -523661910);
				}
			}

			// fmHeadSum positions used later: 3 is the sum of WithTax, 4 the order discount, 5 the
			// order tax, 6 the order total, 9 the count, 10 the gross sum, 11 the item discount
			// sum, 12 item plus order discount, 13 the net sum and 14 the item tax sum. Positions
			// 0 to 2, 7 and 8 stay empty.
			fmHeadSum.Add("");
			fmHeadSum.Add("");
			fmHeadSum.Add("");
			fmHeadSum.Add(Utils.ToNumberString(totalWithTax, true));
			fmHeadSum.Add(Utils.ToNumberString(orderDiscount, true) + discountPercentText);
			fmHeadSum.Add(Utils.ToNumberString(orderTax, true) + taxPercentText);
			fmHeadSum.Add(Utils.ToNumberString(orderTotal, true));
			fmHeadSum.Add("");
			fmHeadSum.Add("");
			fmHeadSum.Add(Utils.ToNumberString(totalCount, false));
			fmHeadSum.Add(Utils.ToNumberString(totalAmount, true));
			fmHeadSum.Add(Utils.ToNumberString(totalDiscount, true));
			fmHeadSum.Add(Utils.ToNumberString(totalDiscount + orderDiscount, true));
			fmHeadSum.Add(Utils.ToNumberString(totalNet, true));
			fmHeadSum.Add(Utils.ToNumberString(totalTax, true));

			StringBuilder html = new StringBuilder();
			html.Append(Str.kgV9RaqNnpX(-644059427 ^ 1061617128 ^ -422032805));
			DisplayInfo display = Utils.DisplayData;

			// colspan starts at 1 and gains one for each optional column that will not be printed.
			// Hiding the end-time pair adds 2. The cells spanned with it below therefore also take
			// up the room of the hidden columns.
			int colspan = 1;
			if (display.FactorRow != 2)
			{
				colspan++;
			}
			if (display.FactorProductCode != 2)
			{
				colspan++;
			}
			if (display.FactorCount != 2)
			{
				colspan++;
			}
			if (display.FactorUnit != 2)
			{
				colspan++;
			}
			if (display.FactorAmountFi != 2)
			{
				colspan++;
			}
			// Whether a sum slot is empty depends on what Utils.ToNumberString returns for that
			// total. An empty discount sum (11) together with an empty tax sum (14) hides this
			// column, just as a setting other than 2 does.
			if (display.FactorStartTime != 2 || (StringHelper.IsEmpty(fmHeadSum[11]) && StringHelper.IsEmpty(fmHeadSum[14])))
			{
				colspan++;
			}
			if (display.FactorServiceFi != 2 || StringHelper.IsEmpty(fmHeadSum[14]))
			{
				colspan++;
			}
			// FactorA4 values pair up as 2 and 5, 3 and 6, and 4 and 7. Each pair chooses one
			// extra column group: the end-time pair, the unit discount column or the shop price
			// column. Any other FactorA4 value adds nothing here.
			if (Utils.DisplayData.FactorA4 == 2 || Utils.DisplayData.FactorA4 == 5)
			{
				if (display.FactorEndTime != 2 || StringHelper.IsEmpty(fmHeadSum[11]))
				{
					colspan += 2;
				}
			}
			else if (Utils.DisplayData.FactorA4 == 3 || Utils.DisplayData.FactorA4 == 6)
			{
				if (display.DiscountUnit != 2 || StringHelper.IsEmpty(fmHeadSum[11]))
				{
					colspan += 2;
				}
			}
			else if (Utils.DisplayData.FactorA4 == 4 || Utils.DisplayData.FactorA4 == 7)
			{
				if (display.ShopPrice != 2 || StringHelper.IsEmpty(fmHeadSum[11]))
				{
					colspan += 2;
				}
			}

			html.Append(Str.kgV9RaqNnpX(unchecked(1219332125 - -2030293457) ^ -1045301428));
			// The header row is written by matching each heading string rather than by its
			// position. Each optional column is printed only when its setting equals 2, under the
			// same conditions used for colspan above. Changing one place without the other puts
			// the headings out of line with the span.
			foreach (string head in fmHeadCol)
			{
				if (head == Str.kgV9RaqNnpX(-523651032 ^ -523665344))
				{
					if (display.FactorRow == 2)
					{
						html.Append(Str.kgV9RaqNnpX(unchecked(-(183600308)) ^ -183713454) + StringHelper.PrintText(head) + Str.kgV9RaqNnpX(589613812 ^ 589588354));
					}
				}
				else if (head == Str.kgV9RaqNnpX(867627785 ^ 867617661))
				{
					if (display.FactorProductCode == 2)
					{
						html.Append(Str.kgV9RaqNnpX(-525134180 << 5 ^ 375417306) + StringHelper.PrintText(head) + Str.kgV9RaqNnpX(unchecked(-(-969286478)) ^ 969313848));
					}
				}
				else if (head == Str.kgV9RaqNnpX(867627785 ^ 867617601) || head == Str.kgV9RaqNnpX(-2106906013 ^ -2107001539) || head == Str.kgV9RaqNnpX(-1865058428 ^ -1865109332) || head == Str.kgV9RaqNnpX(689304853 ^ 689294953))
				{
					html.Append(Str.kgV9RaqNnpX(-387193080 ^ -387352314) + colspan.ToString() + Str.kgV9RaqNnpX(1454333678 << 2 ^ 1522516232) + StringHelper.PrintText(head) + Str.kgV9RaqNnpX(-1875180391 ^ -1875138065));
				}
				else if (head == Str.kgV9RaqNnpX(-468178020 << 6 ^ 101375878) || head == Str.kgV9RaqNnpX(877042967 ^ 877045429))
				{
					if (display.FactorCount == 2)
					{
						html.Append(Str.kgV9RaqNnpX(-525134180 << 5 ^ 375409684) + StringHelper.PrintText(head) + Str.kgV9RaqNnpX(unchecked(1196461108 + 1591928269) ^ -1506549897));
					}
				}
				else if (head == Str.kgV9RaqNnpX(1325540525 >> 3 ^ 165706753))
				{
					if (display.FactorUnit == 2)
					{
						html.Append(Str.kgV9RaqNnpX(1913624744 >> 3 ^ 239299713) + StringHelper.PrintText(head) + Str.kgV9RaqNnpX(779467068 ^ 779424842));
					}
				}
				else if (head == Str.kgV9RaqNnpX(~-1878791230 ^ 1878797469))
				{
					if (display.FactorAmountFi == 2)
					{
						html.Append(Str.kgV9RaqNnpX(unchecked(-(183600308)) ^ -183704360) + StringHelper.PrintText(head) + Str.kgV9RaqNnpX(~-1943816878 ^ 1943857115));
					}
				}
				else if (head == Str.kgV9RaqNnpX(-149429326 << 2 ^ -597707230))
				{
					if (display.FactorStartTime == 2 && (!StringHelper.IsEmpty(fmHeadSum[11]) || !StringHelper.IsEmpty(fmHeadSum[14])))
					{
						html.Append(Str.kgV9RaqNnpX(unchecked(-487238272 - -305327631) ^ -181740517) + StringHelper.PrintText(head) + Str.kgV9RaqNnpX(-1155296156 >> 2 ^ -288864145));
					}
				}
				else
				{
					if ((head == Str.kgV9RaqNnpX(-1865058428 ^ -1865068680) || head == Str.kgV9RaqNnpX(unchecked(-(412483290)) ^ -412468584))
						&& (Utils.DisplayData.FactorA4 == 2 || Utils.DisplayData.FactorA4 == 5))
					{
						if (display.FactorEndTime == 2 && !StringHelper.IsEmpty(fmHeadSum[11]))
						{
							html.Append(Str.kgV9RaqNnpX(unchecked(-1804261329 - -94669506) ^ -1709494939) + StringHelper.PrintText(head) + Str.kgV9RaqNnpX(-1997341001 ^ -1997384767));
						}
						// continue stops a heading matched by the FactorA4 group from reaching the
						// later branches. Without it, the shared heading checked again below could
						// be written twice.
						continue;
					}
					if (head == Str.kgV9RaqNnpX(1728507783 ^ 1728501553)
						&& (Utils.DisplayData.FactorA4 == 3 || Utils.DisplayData.FactorA4 == 6))
					{
						if (display.DiscountUnit == 2 && !StringHelper.IsEmpty(fmHeadSum[11]))
						{
							html.Append(Str.kgV9RaqNnpX(2036036656 ^ 2035936164) + StringHelper.PrintText(head) + Str.kgV9RaqNnpX(113631615 ^ 113593353));
						}
						continue;
					}
					if (head == Str.kgV9RaqNnpX(unchecked(-1076981933 - 652191835) ^ -1729176010)
						&& (Utils.DisplayData.FactorA4 == 4 || Utils.DisplayData.FactorA4 == 7))
					{
						if (display.ShopPrice == 2 && !StringHelper.IsEmpty(fmHeadSum[11]))
						{
							html.Append(Str.kgV9RaqNnpX(-790525756 >> 1 ^ -395158538) + StringHelper.PrintText(head) + Str.kgV9RaqNnpX(398983036 ^ 398938634));
						}
						continue;
					}

					if (head == Str.kgV9RaqNnpX(-179160584 ^ -179175182))
					{
						if (Utils.DisplayData.FactorA4 == 2 || Utils.DisplayData.FactorA4 == 5)
						{
							if (display.FactorEndTime == 2 && !StringHelper.IsEmpty(fmHeadSum[11]))
							{
								html.Append(Str.kgV9RaqNnpX(-1865058428 ^ -1864898544) + StringHelper.PrintText(head) + Str.kgV9RaqNnpX(1325540525 >> 3 ^ 165734883));
							}
						}
						else if (Utils.DisplayData.FactorA4 == 3 || Utils.DisplayData.FactorA4 == 6)
						{
							if (display.DiscountUnit == 2 && !StringHelper.IsEmpty(fmHeadSum[11]))
							{
								html.Append(Str.kgV9RaqNnpX(124195886 ^ 124095418) + StringHelper.PrintText(head) + Str.kgV9RaqNnpX(-670686362 ^ -670659056));
							}
						}
						else if ((Utils.DisplayData.FactorA4 == 4 || Utils.DisplayData.FactorA4 == 7) && display.ShopPrice == 2 && !StringHelper.IsEmpty(fmHeadSum[11]))
						{
							html.Append(Str.kgV9RaqNnpX(~1677180004 ^ -1677009905) + StringHelper.PrintText(head) + Str.kgV9RaqNnpX(-1284161274 ^ -57267601 ^ 1340327455));
						}
					}
					else if (head == Utils.DisplayData.TaxText)
					{
						if (display.FactorServiceFi == 2 && !StringHelper.IsEmpty(fmHeadSum[14]))
						{
							html.Append(Str.kgV9RaqNnpX(252993003 ^ 253149823) + StringHelper.PrintText(head) + Str.kgV9RaqNnpX(792467349 ^ 792509155));
						}
					}
					else if (head == Str.kgV9RaqNnpX(-1009884075 ^ -1009885829) + CurrencyLabel.Currency + Str.kgV9RaqNnpX(-523651032 ^ -523661416))
					{
						html.Append(Str.kgV9RaqNnpX(1956822186 << 1 ^ -381163840) + StringHelper.PrintText(head) + Str.kgV9RaqNnpX(-1434160203 ^ -1434132797));
					}
				}
			}
			html.Append(Str.kgV9RaqNnpX(10044955 ^ 10086561));

			for (int rowIndex = 0; rowIndex < fmLists.Count; rowIndex++)
			{
				html.Append(Str.kgV9RaqNnpX(1892821475 << 2 ^ -1018689234));
				// Each body cell is found by its column's heading and printed under the same
				// conditions as that heading, so the body and the header keep the same shown
				// columns.
				for (int col = 0; col < fmLists[0].Length; col++)
				{
					string head = fmHeadCol[col];
					string cell = fmLists[rowIndex][col];
					if (head == Str.kgV9RaqNnpX(unchecked(-(-969286478)) ^ 969284390))
					{
						if (display.FactorRow == 2)
						{
							html.Append(Str.kgV9RaqNnpX(unchecked(-950109222 + -1430321546) ^ 1914641860) + StringHelper.PrintText(cell) + Str.kgV9RaqNnpX(1950927088 ^ 1950901638));
						}
					}
					else if (head == Str.kgV9RaqNnpX(~2117051303 ^ -2117049300))
					{
						if (display.FactorProductCode == 2)
						{
							html.Append(Str.kgV9RaqNnpX(821390274 ^ 821556310) + StringHelper.PrintText(cell) + Str.kgV9RaqNnpX(unchecked(-620133225 + -178137946) ^ -798231477));
						}
					}
					else if (head == Str.kgV9RaqNnpX(779467068 ^ 779452788) || head == Str.kgV9RaqNnpX(-1449818423 ^ -1449715305) || head == Str.kgV9RaqNnpX(-387193080 ^ -387309536) || head == Str.kgV9RaqNnpX(-1238528071 ^ -1238518587))
					{
						html.Append(Str.kgV9RaqNnpX(unchecked(747287780 + 1968798332) ^ -1578716818) + colspan.ToString() + Str.kgV9RaqNnpX(-102562382 ^ -102520798) + StringHelper.PrintText(cell) + Str.kgV9RaqNnpX(1829338223 ^ 1829359897));
					}
					else if (head == Str.kgV9RaqNnpX(-626495939 ^ -626501957) || head == Str.kgV9RaqNnpX(1342114320 << 4 ^ -1008990))
					{
						if (display.FactorCount == 2)
						{
							html.Append(Str.kgV9RaqNnpX(-523651032 ^ -523556932) + StringHelper.PrintText(cell) + Str.kgV9RaqNnpX(unchecked(-(-1418854558)) ^ 1418898920));
						}
					}
					else if (head == Str.kgV9RaqNnpX(-468178020 << 6 ^ 101375892))
					{
						if (display.FactorUnit == 2)
						{
							html.Append(Str.kgV9RaqNnpX(821390274 ^ 821556310) + StringHelper.PrintText(cell) + Str.kgV9RaqNnpX(-831125425 ^ -831085255));
						}
					}
					else if (head == Str.kgV9RaqNnpX(638049983 ^ 638051871))
					{
						if (display.FactorAmountFi == 2)
						{
							html.Append(Str.kgV9RaqNnpX(-790525756 >> 1 ^ -395158538) + StringHelper.PrintText(cell) + Str.kgV9RaqNnpX(-1449818423 ^ -1449841729));
						}
					}
					else if (head == Str.kgV9RaqNnpX(-723235532 ^ -723225122))
					{
						if (display.FactorStartTime == 2 && (!StringHelper.IsEmpty(fmHeadSum[11]) || !StringHelper.IsEmpty(fmHeadSum[14])))
						{
							html.Append(Str.kgV9RaqNnpX(unchecked(-1335598123 - 806451011) ^ -2142211322) + StringHelper.PrintText(cell) + Str.kgV9RaqNnpX(unchecked(-(-1784319248)) ^ 1784291430));
						}
					}
					else
					{
						if ((head == Str.kgV9RaqNnpX(-607685029 ^ -1428575740 ^ 1897850019) || head == Str.kgV9RaqNnpX(398983036 ^ 398968002))
							&& (Utils.DisplayData.FactorA4 == 2 || Utils.DisplayData.FactorA4 == 5))
						{
							if (display.FactorEndTime == 2 && !StringHelper.IsEmpty(fmHeadSum[11]))
							{
								html.Append(Str.kgV9RaqNnpX(unchecked(-837651287 - 802002767) ^ -1639562546) + StringHelper.PrintText(cell) + Str.kgV9RaqNnpX(-2106906013 ^ -2106882283));
							}
							continue;
						}
						if (head == Str.kgV9RaqNnpX(897139590 ^ 897153840)
							&& (Utils.DisplayData.FactorA4 == 3 || Utils.DisplayData.FactorA4 == 6))
						{
							if (display.DiscountUnit == 2 && !StringHelper.IsEmpty(fmHeadSum[11]))
							{
								html.Append(Str.kgV9RaqNnpX(-468178020 << 6 ^ 101218452) + StringHelper.PrintText(cell) + Str.kgV9RaqNnpX(351005270 ^ 350963488));
							}
							continue;
						}
						if (head == Str.kgV9RaqNnpX(10044955 ^ 10059477)
							&& (Utils.DisplayData.FactorA4 == 4 || Utils.DisplayData.FactorA4 == 7))
						{
							if (display.ShopPrice == 2 && !StringHelper.IsEmpty(fmHeadSum[11]))
							{
								html.Append(Str.kgV9RaqNnpX(~-1046317315 ^ 1046419094) + StringHelper.PrintText(cell) + Str.kgV9RaqNnpX(925067954 ^ 925091780));
							}
							continue;
						}

						if (head == Str.kgV9RaqNnpX(-831125425 ^ -831114939))
						{
							if (Utils.DisplayData.FactorA4 == 2 || Utils.DisplayData.FactorA4 == 5)
							{
								if (display.FactorEndTime == 2 && !StringHelper.IsEmpty(fmHeadSum[11]))
								{
									html.Append(Str.kgV9RaqNnpX(-739454445 ^ -739357305) + StringHelper.PrintText(cell) + Str.kgV9RaqNnpX(-831125425 ^ -831085255));
								}
							}
							else if (Utils.DisplayData.FactorA4 == 3 || Utils.DisplayData.FactorA4 == 6)
							{
								if (display.DiscountUnit == 2 && !StringHelper.IsEmpty(fmHeadSum[11]))
								{
									html.Append(Str.kgV9RaqNnpX(821390274 ^ 821556310) + StringHelper.PrintText(cell) + Str.kgV9RaqNnpX(1831332090 ^ 1831290252));
								}
							}
							else if ((Utils.DisplayData.FactorA4 == 4 || Utils.DisplayData.FactorA4 == 7) && display.ShopPrice == 2 && !StringHelper.IsEmpty(fmHeadSum[11]))
							{
								html.Append(Str.kgV9RaqNnpX(351005270 ^ 350844354) + StringHelper.PrintText(cell) + Str.kgV9RaqNnpX(-1016080126 << 4 ^ 922565974));
							}
						}
						else if (head == Utils.DisplayData.TaxText)
						{
							if (display.FactorServiceFi == 2 && !StringHelper.IsEmpty(fmHeadSum[14]))
							{
								html.Append(Str.kgV9RaqNnpX(-1205666649 ^ -1205837005) + StringHelper.PrintText(cell) + Str.kgV9RaqNnpX(1831332090 ^ 1831290252));
							}
						}
						else if (head == Str.kgV9RaqNnpX(925067954 ^ 925062044) + CurrencyLabel.Currency + Str.kgV9RaqNnpX(-954538416 ^ -954543648))
						{
							html.Append(Str.kgV9RaqNnpX(unchecked(37272560 + 636417719) ^ 673525043) + StringHelper.PrintText(cell) + Str.kgV9RaqNnpX(515923684 << 2 ^ 2063718118));
						}
					}
				}
				html.Append(Str.kgV9RaqNnpX(-1661614910 ^ -1661638024));
			}

			// The subtotal row is written when there is an order discount or tax, or when at least
			// one of the optional total columns (count, item tax, or the FactorA4 column) would be
			// shown.
			bool showSubtotal = false;
			if (!StringHelper.IsEmpty(fmHeadSum[4]))
			{
				showSubtotal = true;
			}
			if (!StringHelper.IsEmpty(fmHeadSum[5]))
			{
				showSubtotal = true;
			}
			if (display.FactorCount == 2 && display.FactorDuration == 2 && !StringHelper.IsEmpty(fmHeadSum[9]))
			{
				showSubtotal = true;
			}
			if (display.FactorServiceFi == 2 && !StringHelper.IsEmpty(fmHeadSum[14]))
			{
				showSubtotal = true;
			}
			if (Utils.DisplayData.FactorA4 == 2 || Utils.DisplayData.FactorA4 == 5)
			{
				if (display.FactorEndTime == 2 && !StringHelper.IsEmpty(fmHeadSum[11]))
				{
					showSubtotal = true;
				}
			}
			else if (Utils.DisplayData.FactorA4 == 3 || Utils.DisplayData.FactorA4 == 6)
			{
				if (display.DiscountUnit == 2 && !StringHelper.IsEmpty(fmHeadSum[11]))
				{
					showSubtotal = true;
				}
			}
			else if (Utils.DisplayData.FactorA4 == 4 || Utils.DisplayData.FactorA4 == 7)
			{
				if (display.ShopPrice == 2 && !StringHelper.IsEmpty(fmHeadSum[11]))
				{
					showSubtotal = true;
				}
			}

			if (showSubtotal)
			{
				// subtotalSpan is the width of the leading cell of the subtotal row. It starts at
				// 3. When the count total is not printed, it also takes up the columns of that
				// group: 3 more for FactorA4 2 or 5, and 4 more for the other two pairs.
				int subtotalSpan = 3;
				if (display.FactorCount != 2 || display.FactorDuration != 2 || StringHelper.IsEmpty(fmHeadSum[9]))
				{
					if (Utils.DisplayData.FactorA4 == 2 || Utils.DisplayData.FactorA4 == 5)
					{
						subtotalSpan += 3;
					}
					else if (Utils.DisplayData.FactorA4 == 3 || Utils.DisplayData.FactorA4 == 6)
					{
						subtotalSpan += 4;
					}
					else if (Utils.DisplayData.FactorA4 == 4 || Utils.DisplayData.FactorA4 == 7)
					{
						subtotalSpan += 4;
					}
				}
				else
				{
					// When the count total is printed, each hidden unit, unit-price or FactorA4
					// single column widens the leading cell by one instead.
					if (display.FactorUnit != 2)
					{
						subtotalSpan++;
					}
					if (display.FactorAmountFi != 2)
					{
						subtotalSpan++;
					}
					if (Utils.DisplayData.FactorA4 == 3 || Utils.DisplayData.FactorA4 == 6)
					{
						if (display.DiscountUnit != 2 || StringHelper.IsEmpty(fmHeadSum[11]))
						{
							subtotalSpan++;
						}
					}
					else if (Utils.DisplayData.FactorA4 == 4 || Utils.DisplayData.FactorA4 == 7)
					{
						if (display.ShopPrice != 2 || StringHelper.IsEmpty(fmHeadSum[11]))
						{
							subtotalSpan++;
						}
					}
				}
				// These additions repeat the colspan rules for the start-time, tax and FactorA4
				// columns, so the subtotal row lines up with the item rows.
				if (display.FactorStartTime != 2 || (StringHelper.IsEmpty(fmHeadSum[11]) && StringHelper.IsEmpty(fmHeadSum[14])))
				{
					subtotalSpan++;
				}
				if (display.FactorServiceFi != 2 || StringHelper.IsEmpty(fmHeadSum[14]))
				{
					subtotalSpan++;
				}
				if (Utils.DisplayData.FactorA4 == 2 || Utils.DisplayData.FactorA4 == 5)
				{
					if (display.FactorEndTime != 2 || StringHelper.IsEmpty(fmHeadSum[11]))
					{
						subtotalSpan += 2;
					}
				}
				else if (Utils.DisplayData.FactorA4 == 3 || Utils.DisplayData.FactorA4 == 6)
				{
					if (display.DiscountUnit != 2 || StringHelper.IsEmpty(fmHeadSum[11]))
					{
						subtotalSpan++;
					}
				}
				else if (Utils.DisplayData.FactorA4 == 4 || Utils.DisplayData.FactorA4 == 7)
				{
					if (display.ShopPrice != 2 || StringHelper.IsEmpty(fmHeadSum[11]))
					{
						subtotalSpan++;
					}
				}

				html.Append(Str.kgV9RaqNnpX(1892821475 << 2 ^ -1018689234));
				html.Append(Str.kgV9RaqNnpX(1728507783 ^ 1728344457) + subtotalSpan.ToString() + Str.kgV9RaqNnpX(-468178020 << 6 ^ 101203204));

				// After the count total, fixed markup is chosen by how many of the unit,
				// unit-price and FactorA4 columns are shown, with one branch for each of the three
				// FactorA4 pairs.
				if (display.FactorCount == 2 && display.FactorDuration == 2 && !StringHelper.IsEmpty(fmHeadSum[9]))
				{
					html.Append(Str.kgV9RaqNnpX(unchecked(-(267870951)) ^ -267779443) + StringHelper.PrintValue(fmHeadSum[9]) + Str.kgV9RaqNnpX(~-1011664942 ^ 1011639643));
					if (Utils.DisplayData.FactorA4 == 2 || Utils.DisplayData.FactorA4 == 5)
					{
						if (display.FactorUnit == 2 && display.FactorAmountFi == 2)
						{
							html.Append(Str.kgV9RaqNnpX(1971775148 ^ 1971608674));
						}
						else if (display.FactorUnit == 2 || display.FactorAmountFi == 2)
						{
							html.Append(Str.kgV9RaqNnpX(-832449603 << 4 ^ -434143038));
						}
					}
					else if (Utils.DisplayData.FactorA4 == 3 || Utils.DisplayData.FactorA4 == 6)
					{
						bool discountShown = display.DiscountUnit == 2 && !StringHelper.IsEmpty(fmHeadSum[11]);
						if (display.FactorUnit == 2 && display.FactorAmountFi == 2 && discountShown)
						{
							html.Append(Str.kgV9RaqNnpX(unchecked(-1517629072 + 1587326279) ^ 69584265));
						}
						else if ((display.FactorUnit == 2 && display.FactorAmountFi == 2) || (display.FactorUnit == 2 && discountShown) || (display.FactorAmountFi == 2 && discountShown))
						{
							html.Append(Str.kgV9RaqNnpX(unchecked(-1076981933 - 652191835) ^ -1729340362));
						}
						else if (display.FactorUnit == 2 || display.FactorAmountFi == 2 || display.DiscountUnit == 2)
						{
							html.Append(Str.kgV9RaqNnpX(unchecked(-(-1418854558)) ^ 1418771340));
						}
					}
					else if (Utils.DisplayData.FactorA4 == 4 || Utils.DisplayData.FactorA4 == 7)
					{
						bool shopPriceShown = display.ShopPrice == 2 && !StringHelper.IsEmpty(fmHeadSum[11]);
						if (display.FactorUnit == 2 && display.FactorAmountFi == 2 && shopPriceShown)
						{
							html.Append(Str.kgV9RaqNnpX(87703860 ^ 87620106));
						}
						else if ((display.FactorUnit == 2 && display.FactorAmountFi == 2) || (display.FactorUnit == 2 && shopPriceShown) || (display.FactorAmountFi == 2 && shopPriceShown))
						{
							html.Append(Str.kgV9RaqNnpX(1892821475 << 2 ^ -1018553022));
						}
						else if (display.FactorUnit == 2 || display.FactorAmountFi == 2 || display.ShopPrice == 2)
						{
							html.Append(Str.kgV9RaqNnpX(140462912 ^ 140374098));
						}
					}
				}

				// Under the start-time column the gross sum (slot 10) is printed, and not the
				// value of slot 11 that the condition tests.
				if (display.FactorStartTime == 2 && (!StringHelper.IsEmpty(fmHeadSum[11]) || !StringHelper.IsEmpty(fmHeadSum[14])))
				{
					html.Append(Str.kgV9RaqNnpX(unchecked(-(736303597)) ^ -736200313) + StringHelper.PrintValue(fmHeadSum[10]) + Str.kgV9RaqNnpX(-954538416 ^ -954578138));
				}

				if (Utils.DisplayData.FactorA4 == 2 || Utils.DisplayData.FactorA4 == 5)
				{
					if (display.FactorEndTime == 2 && !StringHelper.IsEmpty(fmHeadSum[11]))
					{
						// For FactorA4 2 or 5 both end-time cells are filled, first with the item
						// discount sum and then with the net sum. The other pairs print only the
						// net sum.
						html.Append(Str.kgV9RaqNnpX(113631615 ^ 113737451) + StringHelper.PrintValue(fmHeadSum[11]) + Str.kgV9RaqNnpX(-1449818423 ^ -1449841729));
						html.Append(Str.kgV9RaqNnpX(-1865058428 ^ -1864898544) + StringHelper.PrintValue(fmHeadSum[13]) + Str.kgV9RaqNnpX(-1661614910 ^ -1661638220));
					}
				}
				else if (Utils.DisplayData.FactorA4 == 3 || Utils.DisplayData.FactorA4 == 6)
				{
					if (display.DiscountUnit == 2 && !StringHelper.IsEmpty(fmHeadSum[11]))
					{
						html.Append(Str.kgV9RaqNnpX(2084580326 ^ 2084746354) + StringHelper.PrintValue(fmHeadSum[13]) + Str.kgV9RaqNnpX(1126625654 ^ 1126587392));
					}
				}
				else if (Utils.DisplayData.FactorA4 == 4 || Utils.DisplayData.FactorA4 == 7)
				{
					if (display.ShopPrice == 2 && !StringHelper.IsEmpty(fmHeadSum[11]))
					{
						html.Append(Str.kgV9RaqNnpX(unchecked(-1377605543 + -1450149701) ^ 1467055744) + StringHelper.PrintValue(fmHeadSum[13]) + Str.kgV9RaqNnpX(-1877128828 ^ -1877089038));
					}
				}

				if (display.FactorServiceFi == 2 && !StringHelper.IsEmpty(fmHeadSum[14]))
				{
					html.Append(Str.kgV9RaqNnpX(-790525756 >> 1 ^ -395158538) + StringHelper.PrintValue(fmHeadSum[14]) + Str.kgV9RaqNnpX(1345586113 ^ 1345629879));
				}
				// The sum of WithTax always closes the subtotal row, before the row is ended.
				html.Append(Str.kgV9RaqNnpX(-523651032 ^ -523556932) + StringHelper.PrintValue(fmHeadSum[3]) + Str.kgV9RaqNnpX(1950927088 ^ 1950901638));
				html.Append(Str.kgV9RaqNnpX(unchecked(-(-969286478)) ^ 969313780));
			}

			// The order discount and order tax footer rows are only written when their formatted
			// values are not empty. The order total row below is always written.
			if (!StringHelper.IsEmpty(fmHeadSum[4]))
			{
				html.Append(Str.kgV9RaqNnpX(-1878725489 ^ -1878640963) + CurrencyLabel.Currency + Str.kgV9RaqNnpX(~-1943816878 ^ 1943965799) + StringHelper.PrintValue(fmHeadSum[4]) + Str.kgV9RaqNnpX(1728507783 ^ 1728463117));
			}
			if (!StringHelper.IsEmpty(fmHeadSum[5]))
			{
				html.Append(Str.kgV9RaqNnpX(1903225014 ^ 1903315164) + Utils.DisplayData.TaxText + Str.kgV9RaqNnpX(-1293717103 ^ -1441975049 ^ 418279452) + CurrencyLabel.Currency + Str.kgV9RaqNnpX(1971775148 ^ 1971600486) + StringHelper.PrintValue(fmHeadSum[5]) + Str.kgV9RaqNnpX(unchecked(-950109222 + -1430321546) ^ 1914514650));
			}
			html.Append(string.Concat(new string[]
			{
				Str.kgV9RaqNnpX(-(321057113) ^ -320875111),
				CurrencyLabel.Currency,
				Str.kgV9RaqNnpX(-169632058 ^ -169786028),
				StringHelper.PrintText(fmHeadSum[6]),
				Str.kgV9RaqNnpX(unchecked(1196461108 + 1591928269) ^ -1506550645)
			}));
			// Closing markup, matching what was opened at the start. It has to be the last thing
			// appended before the string is returned.
			html.Append(Str.kgV9RaqNnpX(unchecked(1849873819 - -1697387370) ^ -747747375));
			return html.ToString();
		}
	}
}
