/*
 * Fills the results list view with records read for the chosen date range and status, one row per
 * record, and sums one amount field into ListTotal for the total label. LoadList builds the query
 * text, reads rows through an OleDbDataReader, maps each column title to a field with
 * GetSortColumnName and formats the value by the kind of column. For settlement columns it calls
 * GetSettlementText, which uses GetDifferenceText, or it calls GetPaymentTypeText. These helpers
 * pick fixed texts by FormType and the record's payment figures. MyListViewItem is refilled with
 * the same items as lvResults.
 */
using ValdaLor;
using EasyTaxpayer.Utilities;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace EasyTaxpayer.Factor
{
	public partial class FactorListForm : LocalForm
	{
		/// <summary>
		/// Rebuilds the list from scratch: lvResults and MyListViewItem are both cleared first, so
		/// no rows from an earlier load remain, and the list stays hidden until all rows are added
		/// and the labels are set.
		/// </summary>
		private void LoadList()
		{
			lvResults.Visible = false;
			DateTime? fromDate = fldDateFrom.Value;
			DateTime? toDate = fldToDate.Value;
			lvResults.Items.Clear();
			MyListViewItem.Clear();
			// Status index 0 leaves statusFilter empty; indexes 1 and 2 each insert their own
			// fixed text between the middle parts of the query.
			string statusFilter = "";
			if (fldStatus2.SelectedIndex == 1)
			{
				statusFilter = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1831332090 ^ 1831816330);
			}
			else if (fldStatus2.SelectedIndex == 2)
			{
				statusFilter = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(252993003 ^ 253557065);
			}
			// Reset before reading because every row adds to it.
			ListTotal = 0.0;
			Utils.OpenConnection();
			// The query is joined from a fixed text, the user's base code, another fixed text, the
			// status filter, a third fixed text and the text from MakeSortCommand.
			string query = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-530486535 ^ -530243361) + BascodeOfUser() + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1829338223 ^ 1829582373) + statusFilter + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(897139590 ^ 897386982) + MakeSortCommand();
			// For Factor, Asset and Taxpayer software the query is replaced by one with other
			// fixed parts and FactorbasecodeOfUser instead of BascodeOfUser; the status filter and
			// sort text sit in the same places.
			if (Program.Software == Constants.Softwares.Factor || Program.Software == Constants.Softwares.Asset || Program.Software == Constants.Softwares.Taxpayer)
			{
				query = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(736303597)) ^ -736580555) + FactorbasecodeOfUser() + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-131739161 ^ 1088828358 ^ -1194874773) + statusFilter + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-387193080 ^ -386945688) + MakeSortCommand();
			}
			// Both dates come straight from the date fields and may be null; GetDateCmd receives
			// them with the query and a fixed text.
			OleDbDataReader dateCmd = Utils.GetDateCmd(query, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(71581093 + 336637456) ^ 407937503), fromDate, toDate).ExecuteReader();
			while (dateCmd.Read())
			{
				// The percent suffixes stay empty unless ShowPercent is 2, so with any other
				// setting the amount columns show the amounts alone.
				string discountPercentText = "";
				string taxPercentText = "";
				string otherDiscountPercentText = "";
				string otherTaxPercentText = "";
				if (Utils.DisplayData.ShowPercent == 2)
				{
					double discount = Numeral.ToDouble(dateCmd[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-209592927 - 398702956) ^ -608538767)].ToString());
					double tax = Numeral.ToDouble(dateCmd[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1498465706 ^ 1498713806)].ToString());
					// The base is rebuilt by adding the discount back and taking the tax out.
					// Example: amount 1,050, discount 100 and tax 150 give base 1,000, so the
					// discount percent is 100*100/1000 = 10 and the tax percent is 150*100/900 ≈
					// 16.67.
					double baseAmount = Numeral.ToDouble(dateCmd[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-652837429 >> 4 ^ -40555354)].ToString()) + discount - tax;
					double discountPercent = 0.0;
					// Percentages are computed only for nonzero amounts, so a zero discount or tax
					// leaves its suffix empty.
					if (discount != 0.0)
					{
						discountPercent = discount * 100.0 / baseAmount;
						discountPercentText = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(267870951)) ^ -267868061) + ValdaLor.Code.Utils.ToNumberString(discountPercent, false) + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(792467349 ^ 792470039);
					}
					double taxPercent = 0.0;
					if (tax != 0.0)
					{
						taxPercent = tax * 100.0 / (baseAmount - discount);
						taxPercentText = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-149429326 << 2 ^ -597705806) + ValdaLor.Code.Utils.ToNumberString(taxPercent, false) + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1126625654 ^ 1126614260);
					}
					double otherDiscount = Numeral.ToDouble(dateCmd[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(799776955 ^ 800006269)].ToString());
					double otherTax = Numeral.ToDouble(dateCmd[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-149429326 << 2 ^ -598012378)].ToString());
					// Unlike the main base, this base is read as stored and is not rebuilt from
					// the discount and tax.
					double otherBaseAmount = Numeral.ToDouble(dateCmd[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1046317315 ^ 1046022566)].ToString());
					double otherDiscountPercent = 0.0;
					if (otherDiscount != 0.0)
					{
						otherDiscountPercent = otherDiscount * 100.0 / otherBaseAmount;
						otherDiscountPercentText = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-831125425 ^ -831111883) + ValdaLor.Code.Utils.ToNumberString(otherDiscountPercent, false) + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-149429326 << 2 ^ -597705910);
					}
					double otherTaxPercent = 0.0;
					if (otherTax != 0.0)
					{
						// The tax percent is taken on the base after the discount, as for the main
						// tax.
						otherTaxPercent = otherTax * 100.0 / (otherBaseAmount - otherDiscount);
						otherTaxPercentText = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(87703860 ^ 87716942) + ValdaLor.Code.Utils.ToNumberString(otherTaxPercent, false) + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(515923684 << 2 ^ 2063683090);
					}
				}
				// index starts at 1 and advances only when a value is written, so values[0] is not
				// filled by the loop and each written value takes the next slot.
				int index = 1;
				string[] values = new string[lvResults.Columns.Count];
				for (int i = 0; i < lvResults.Columns.Count; i++)
				{
					string columnText = lvResults.Columns[i].Text;
					// A title containing a fixed marker is cut at its first '(' and trimmed, so a
					// title with a bracketed suffix matches the plain titles below and in
					// GetSortColumnName.
					if (columnText.Contains(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1950927088 ^ 1950908254)))
					{
						int bracketIndex = columnText.IndexOf('(');
						columnText = columnText.Substring(0, bracketIndex).Trim();
					}
					// The trimmed title is mapped to a reader field name, which each branch uses
					// to read the column's own value.
					string fieldNameByText = GetSortColumnName(columnText);
					// The title is compared with fixed texts in order, and the first match decides
					// the format; these four titles show the raw field text.
					if (columnText == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(792467349 ^ 792582239) || columnText == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1434160203 ^ -1434024727) || columnText == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-950109222 + -1430321546) ^ 1914036596) || columnText == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1105475957 ^ 1105482583))
					{
						values[index++] = dateCmd[fieldNameByText].ToString();
					}
					else if (columnText == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1829338223 ^ 1829337249))
					{
						// The stored date is parsed from its text and shown as a Persian date
						// string; DateTime.Parse throws if the text is not a date.
						values[index++] = PersianConvert.ToPersianDateString(DateTime.Parse(dateCmd[fieldNameByText].ToString()));
					}
					else if (columnText == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-530486535 ^ -530244343) || columnText == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-556215268 ^ 555925799) || columnText == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~2117051303 ^ -2116700544))
					{
						// The text is converted to a number and formatted with ToNumberStringList;
						// the next four branches do the same and then add the matching percent
						// suffix.
						values[index++] = ValdaLor.Code.Utils.ToNumberStringList(Numeral.ToDouble(dateCmd[fieldNameByText].ToString()), true);
					}
					else if (columnText == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(113631615 ^ 113711391))
					{
						values[index++] = ValdaLor.Code.Utils.ToNumberStringList(Numeral.ToDouble(dateCmd[fieldNameByText].ToString()), true) + otherDiscountPercentText;
					}
					else if (columnText == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(321057113)) ^ -320866739))
					{
						values[index++] = ValdaLor.Code.Utils.ToNumberStringList(Numeral.ToDouble(dateCmd[fieldNameByText].ToString()), true) + otherTaxPercentText;
					}
					else if (columnText == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(321057113)) ^ -321046949))
					{
						values[index++] = ValdaLor.Code.Utils.ToNumberStringList(Numeral.ToDouble(dateCmd[fieldNameByText].ToString()), true) + discountPercentText;
					}
					else if (columnText == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1325540525 >> 3 ^ 165940421))
					{
						values[index++] = ValdaLor.Code.Utils.ToNumberStringList(Numeral.ToDouble(dateCmd[fieldNameByText].ToString()), true) + taxPercentText;
					}
					else if (columnText == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1997341001 ^ -1997327539))
					{
						// Line breaks in this field are replaced by a fixed text, so the cell
						// holds no line breaks.
						values[index++] = dateCmd[fieldNameByText].ToString().Replace(Environment.NewLine, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1877128828 ^ -1877122582));
					}
					else if (columnText == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2036036656 ^ 2035989258) || columnText == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1804261329 - -94669506) ^ -1709671053))
					{
						// For Factor or Taxpayer software, or a pre-sell form, these columns get
						// no value, and the loop goes to the next column without advancing index.
						if (Program.Software == Constants.Softwares.Factor || Program.Software == Constants.Softwares.Taxpayer || FormType == DocTypes.PreSellFactor)
						{
							continue;
						}
						int paymentCount = int.Parse(dateCmd[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-723235532 ^ -723465094)].ToString());
						double amount = Numeral.ToDouble(dateCmd[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-387193080 ^ -386963870)].ToString());
						double paidAmount = Numeral.ToDouble(dateCmd[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2136201073 ^ 2136448011)].ToString());
						int state = int.Parse(dateCmd[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(351005270 ^ 351235028)].ToString());
						string stateText = dateCmd[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1892821475 << 2 ^ -1018419696)].ToString();
						// A record with payments, or one whose field equals a fixed text, gets the
						// settlement text; any other record gets the payment type text from
						// another field.
						if (paymentCount > 0 || dateCmd[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-620133225 + -178137946) ^ -798370661)].ToString() == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1192375127 ^ 484979451 ^ 1543118090))
						{
							values[index++] = GetSettlementText(paymentCount, amount, paidAmount, state, stateText);
						}
						else
						{
							values[index++] = GetPaymentTypeText(dateCmd[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-950109222 + -1430321546) ^ 1914638326)].ToString());
						}
					}
					else if (columnText == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1831332090 ^ 1831816236))
					{
						// When the condition fails, an empty value is added so the following
						// columns keep their places.
						if ((Program.Software == Constants.Softwares.AccountingPlus || Program.Software == Constants.Softwares.AS) && dateCmd[fieldNameByText].ToString() == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1956822186 << 1 ^ -381326586))
						{
							values[index++] = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1342114320 << 4 ^ -522768);
						}
						else
						{
							values[index++] = "";
						}
					}
					else
					{
						// Tax columns are matched against DisplayData.TaxText, both as it is and
						// with a fixed suffix; the suffixed title gets the other tax percent, and
						// the plain title gets the main tax percent.
						string taxWithSuffix = Utils.DisplayData.TaxText + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-519227530)) ^ 519728240);
						string taxText = Utils.DisplayData.TaxText;
						if (columnText == taxWithSuffix)
						{
							values[index++] = ValdaLor.Code.Utils.ToNumberStringList(Numeral.ToDouble(dateCmd[fieldNameByText].ToString()), true) + otherTaxPercentText;
						}
						if (columnText == taxText)
						{
							values[index++] = ValdaLor.Code.Utils.ToNumberStringList(Numeral.ToDouble(dateCmd[fieldNameByText].ToString()), true) + taxPercentText;
						}
					}
				}
				ListViewItem listViewItem = new ListViewItem(values);
				// Tag holds an integer read from a fixed field; the cast throws if that field is
				// null or of another type.
				listViewItem.Tag = (int)dateCmd[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1913624744 >> 3 ^ 239304125)];
				// When a fixed boolean field is true, the row shows image 0 from the list's
				// images.
				if ((bool)dateCmd[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(37272560 + 636417719) ^ 674174895)])
				{
					listViewItem.ImageIndex = 0;
				}
				// Each item is kept in MyListViewItem as well as shown in lvResults; the search
				// indicator below compares against the kept count.
				MyListViewItem.Add(listViewItem);
				lvResults.Items.Add(listViewItem);
				// ListTotal sums a fixed amount field over every row read, whatever columns are
				// shown.
				ListTotal += Numeral.ToDouble(dateCmd[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1298923708 ^ 1034927164 ^ -1892153342)].ToString());
			}
			dateCmd.Close();
			DataAccess.Connection.Close();
			// The label joins a fixed prefix, the formatted total, the same text used to replace
			// line breaks, and the currency label.
			lblTotal.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1155296156 >> 2 ^ -288393293) + ValdaLor.Code.Utils.ToNumberStringList(ListTotal, true) + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1877128828 ^ -1877122582) + CurrencyLabel.Currency;
			lblCount.Text = lvResults.Items.Count.ToString();
			// These controls are disabled after every load, even when rows were found.
			tspEdit.Enabled = (btnDelete.Enabled = (ReportPreviewButton.Enabled = (DirectPrintButton.Enabled = (btnLFirstReport.Enabled = false))));
			btnCopy.Enabled = (btnSms.Enabled = (btnListSync.Enabled = (toolStripButton1.Enabled = false)));
			menusearchalarm.Enabled = (btnSearchAlarm.Enabled = (btnReceivables.Enabled = (btnImportExcel.Enabled = (picStart.Enabled = false))));
			lvResults.Visible = true;
			// The indicator shows only when SearchCount is positive and the rows exceed it; with
			// SearchCount 50, 51 rows show it and 50 rows hide it.
			if (Utils.DisplayData.SearchCount > 0 && MyListViewItem.Count > Utils.DisplayData.SearchCount)
			{
				pbxSearch.Visible = (lblTitleMon.Visible = true);
			}
			else
			{
				pbxSearch.Visible = (lblTitleMon.Visible = false);
			}
			// A non-empty search box makes 刷新列表 run after the full list is loaded.
			if (!string.IsNullOrEmpty(fldSearchText.Text))
			{
				刷新列表();
			}
			// Columns are auto-sized unless AutoSizeList is 2.
			if (Utils.DisplayData.AutoSizeList != 2)
			{
				ValdaLor.Classes.ControlTools.ListAutoSizeColumns(lvResults);
			}
		}

		/// <summary>
		/// Turns the gap between paid and due amounts into text. When paid exceeds the amount, and
		/// when it falls short, each case has its own fixed prefix and suffix, and each picks a
		/// different pair for sell or return forms; equal amounts return an empty string. Example:
		/// amount 500 and paid 450 give -50, which is flipped to 50 before formatting.
		/// </summary>
		private string GetDifferenceText(double amount, double paidAmount)
		{
			string result = "";
			double difference = paidAmount - amount;
			if (difference > 0.0)
			{
				if (FormType == DocTypes.SellFactor || FormType == DocTypes.ReturnFactor)
				{
					return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1046317315 ^ 1045769250) + ValdaLor.Code.Utils.ToNumberStringList(difference, true) + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1192375127 ^ 484979451 ^ 1543124508);
				}
				return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-556215268 ^ 556764891) + ValdaLor.Code.Utils.ToNumberStringList(difference, true) + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2068499489 ^ 2068511633);
			}
			if (difference < 0.0)
			{
				difference *= -1.0;
				if (FormType == DocTypes.SellFactor || FormType == DocTypes.ReturnFactor)
				{
					return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(779467068 ^ 779951108) + ValdaLor.Code.Utils.ToNumberStringList(difference, true) + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1298923708 ^ 1034927164 ^ -1891863352);
				}
				return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(1245531393 - -858906529) ^ 2103937410) + ValdaLor.Code.Utils.ToNumberStringList(difference, true) + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1943816878 ^ 1943829789);
			}
			return result;
		}

		/// <summary>
		/// Picks settlement text by payment count. Zero payments give one of two fixed texts, split
		/// by buy or back forms. One payment that equals the amount gives a text by state: -1, 0,
		/// or a positive state with stateText in the middle, while states below -1 fall to the last
		/// text. Unequal totals add GetDifferenceText, and negative counts return an empty string.
		/// </summary>
		private string GetSettlementText(int paymentCount, double amount, double paidAmount, int state, string stateText)
		{
			if (paymentCount == 0)
			{
				if (FormType == DocTypes.BuyFactor || FormType == DocTypes.BackFactor)
				{
					return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2084580326 ^ 2084874844);
				}
				return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(792467349 ^ 792237659);
			}
			if (paymentCount == 1)
			{
				if (amount == paidAmount)
				{
					if (state == -1)
					{
						return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(183600308)) ^ -184099304);
					}
					if (state == 0)
					{
						return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(821390274 ^ 821160476);
					}
					if (state > 0)
					{
						return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1831332090 ^ 1831037184) + stateText + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(606131670 - 149346909) ^ 456772809);
					}
					return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(37272560 + 636417719) ^ 673502815);
				}
				return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(606131670 - 149346909) ^ 457013619) + GetDifferenceText(amount, paidAmount);
			}
			if (paymentCount > 1)
			{
				if (amount == paidAmount)
				{
					return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-790525756 >> 1 ^ -395032984);
				}
				return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-169427773 ^ -169722167) + GetDifferenceText(amount, paidAmount);
			}
			return "";
		}

		/// <summary>
		/// Maps a payment type value to display text by comparing it with four fixed values; the
		/// first value's text depends on buy or back forms, and unmatched values give an empty
		/// string.
		/// </summary>
		private string GetPaymentTypeText(string paymentType)
		{
			if (paymentType == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2084580326 ^ 2084580380))
			{
				if (FormType == DocTypes.BuyFactor || FormType == DocTypes.BackFactor)
				{
					return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1046317315 ^ 1046022328);
				}
				return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(351005270 ^ 351234968);
			}
			if (paymentType == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(183600308)) ^ -183604962))
			{
				return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2068499489 ^ 2068389191);
			}
			if (paymentType == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(589613812 ^ 589616774))
			{
				return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(37272560 + 636417719) ^ 673473493);
			}
			if (paymentType == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(589613812 ^ 589616766))
			{
				return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1913624744 >> 3 ^ 239215211);
			}
			return "";
		}
	}
}
