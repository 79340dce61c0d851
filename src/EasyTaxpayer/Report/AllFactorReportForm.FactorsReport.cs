/*
 * Builds a tabular report page from one date-bounded query and shows it in reportBrowser. Three
 * combo-box selections become query filter fragments and title text, and each record becomes a
 * fixed-order array of display strings. Only the entries whose position is ticked in
 * columnsCheckedListBox are kept. Totals for the amount columns are summed while reading and added
 * as a totals row. Both the row projection and the totals lookups index the checkbox list by
 * position, so its item order must match the order in which row values are written. The long
 * layout adds status and amount columns, filled through GetCountStatus and GetStateStatus; the
 * Factor, Asset and Taxpayer software kinds and the PreSellFactor document type get the short
 * layout instead.
 */
using ValdaLor.Code;
using ValdaLor.Controls;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;



namespace EasyTaxpayer.Report
{
    public partial class AllFactorReportForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Reads filters, dates and column choices from the form's controls, then queries the
        /// opened connection and writes the finished page into reportBrowser; it returns early
        /// without touching anything when no column is ticked.
        /// </summary>
        private void ShowFactorsReport()
        {
            // With no ticked column there is nothing to show, so the user gets an information
            // message and the report is not built.
            if (columnsCheckedListBox.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(515923684 << 2 ^ 2063938204), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1205666649 ^ -1205698189), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // Either bound may be null; a null bound is still handed to Utils.GetDateCmd but adds
            // no date text to the title.
            DateTime? fromDate = fromDatePicker.Value;
            DateTime? toDate = toDatePicker.Value;
            // Both fields are replaced on every run, so columns and rows from an earlier report
            // never carry over into the next one.
            columnNames = new List<string>();
            reportRows = new List<string[]>();
            string filter1 = "";
            string title1 = "";

            // Index 0 is skipped, so only a later entry adds a filter; the item's Code is placed
            // between two looked-up fragments and its Title is appended to the report title.
            if (customerGroupComboBox.SelectedIndex > 0)
            {
                // If the selected item is not a CodeItem the cast throws, the exception is caught,
                // and the report runs without this filter and title part.
                try
                {
                    CodeItem item1 = (CodeItem)customerGroupComboBox.SelectedItem;
                    filter1 = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~2117051303 ^ -2116803712) + item1.Code.ToString() + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2036036656 ^ 2035910730);
                    title1 = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1335598123 - 806451011) ^ -2141805310) + item1.Title;
                }
                catch { }
            }


            // The account filter follows the same pattern; all three fragments are later
            // concatenated in the order customer group, account, filter.
            string filter2 = "";
            string title2 = "";
            if (accountComboBox.SelectedIndex > 0)
            {
                try
                {
                    CodeItem item2 = (CodeItem)accountComboBox.SelectedItem;
                    filter2 = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(124195886 ^ 123952514) + item2.Code.ToString() + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2084580326 ^ 2084755356);
                    title2 = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(267870951)) ^ -267594553) + item2.Title;
                }
                catch { }
            }


            // Same pattern for filterComboBox, whose fragment comes last in the query.
            string filter3 = "";
            string title3 = "";
            if (filterComboBox.SelectedIndex > 0)
            {
                try
                {
                    CodeItem item3 = (CodeItem)filterComboBox.SelectedItem;
                    filter3 = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(134044086 ^ 133814696) + item3.Code.ToString() + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-2106906013 ^ -2106993127);
                    title3 = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~290859981 ^ -290630534) + item3.Title;
                }
                catch { }
            }


            // The title starts with GetDocTypeNameFa() and adds whichever filter titles were set;
            // unset parts are empty strings and contribute nothing.
            string title = GetDocTypeNameFa() + title1 + title2 + title3;
            // Each present bound adds a looked-up label and the date rendered by
            // PersianConvert.ToPersianDateString and passed through StringHelper.PrintText.
            if (fromDate.HasValue)
            {
                title += mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1498465706 ^ 1498713178) + StringHelper.PrintText(EasyTaxpayer.Utilities.PersianConvert.ToPersianDateString(fromDate.Value));
            }
            if (toDate.HasValue)
            {
                title += mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-290327379 ^ -290079071) + StringHelper.PrintText(EasyTaxpayer.Utilities.PersianConvert.ToPersianDateString(toDate.Value));
            }
            // Only paper size index 1 clears firstMode; every other index, including -1 when
            // nothing is selected, keeps true, and the flag goes unchanged to BuildReport.
            bool firstMode = true;
            if (paperSizeComboBox.SelectedIndex == 1)
            {
                firstMode = false;
            }

            // Header names come from the ticked items in list order, which is the same order used
            // later to pick values out of each row.
            foreach (object checkedItem in columnsCheckedListBox.CheckedItems)
            {
                columnNames.Add(checkedItem.ToString());
            }
            // The connection is opened before the query and closed through
            // DataAccess.Connection.Close after the last record has been read.
            Utils.OpenConnection();
            // The query is the select fields and order-by text wrapped in looked-up fragments,
            // with the three filter fragments between them; with no filters chosen the empty
            // strings add nothing.
            string query = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1024794260 ^ -1024545974) + GetSelectFields() + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(252993003 ^ 252712865) + filter1 + filter2 + filter3 + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(606131670 - 149346909) ^ 457027865) + GetOrderBy();
            // For the Factor, Asset and Taxpayer software kinds the same parts are wrapped in
            // different fragments, replacing the query built above.
            if (ValdaLor.Code.Settings.thisSoftware == ValdaLor.Classes.Constants.Softwares.Factor ||
                ValdaLor.Code.Settings.thisSoftware == ValdaLor.Classes.Constants.Softwares.Asset ||
                ValdaLor.Code.Settings.thisSoftware == ValdaLor.Classes.Constants.Softwares.Taxpayer)
            {
                query = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(792467349 ^ 792223155) + GetSelectFields() + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1408466023 ^ -1408710189) + filter1 + filter2 + filter3 + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(321057113)) ^ -321305401) + GetOrderBy();
            }
            // The command returned by Utils.GetDateCmd, built from the query, one more looked-up
            // text and both nullable dates, is executed at once.
            OleDbDataReader reader = Utils.GetDateCmd(query, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1873149943 ^ -1872854953), fromDate, toDate).ExecuteReader();
            // Running sums for the amount columns; total9 only grows in the long layout.
            double total7 = 0d;
            double total4 = 0d;
            double total6 = 0d;
            double total5 = 0d;
            double total9 = 0d;
            double total1 = 0d;
            double total2 = 0d;
            double total3 = 0d;
            // 1-based counter written as the first value of each row.
            int rowNumber = 0;
            while (reader.Read())
            {
                rowNumber += 1;
                int index = 0;
                // The array is sized to the whole checkbox list, not the ticked count, because
                // values are written by position; the list must hold at least as many items as
                // values written, 19 in the short layout and 21 in the long one, or the write past
                // the end throws IndexOutOfRangeException.
                string[] row = new string[columnsCheckedListBox.Items.Count];
                row[index++] = rowNumber.ToString();
                // Fields are read by name and turned into text; a database null becomes an empty
                // string, which the DateTime.Parse and double.Parse calls below reject with
                // FormatException.
                row[index++] = reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(389814765 ^ 389572177)].ToString();
                // Position 2 is a date parsed from the field's text and shown as a Persian date
                // string.
                row[index++] = EasyTaxpayer.Utilities.PersianConvert.ToPersianDateString(DateTime.Parse(reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(446740806 - -1340782928) ^ 1787770900)].ToString()));
                row[index++] = reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-1418854558)) ^ 1419149554)].ToString();
                row[index++] = reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1728507783 ^ 1728212989)].ToString();
                row[index++] = reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1126625654 ^ 1126330866)].ToString();
                row[index++] = reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-837651287 - 802002767) ^ -1639702558)].ToString();
                row[index++] = reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1434160203 ^ -1434055307)].ToString();
                row[index++] = reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1342114320 << 4 ^ -952572)].ToString();
                // Positions 9 and 10 read two different fields; the first is shown as a Persian
                // date, the second through PersianConvert.ToDisplayDate.
                row[index++] = EasyTaxpayer.Utilities.PersianConvert.ToPersianDateString(DateTime.Parse(reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1185557651 ^ 1185852621)].ToString()));
                row[index++] = EasyTaxpayer.Utilities.PersianConvert.ToDisplayDate(DateTime.Parse(reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(31300725)) ^ -31053487)].ToString()));
                row[index++] = reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-525134180 << 5 ^ 375804694)].ToString();
                // Positions 12 to 18 are the seven amount columns, each parsed as double and
                // formatted by Utils.ToNumberString; the totals code below finds them by counting
                // back from the end of the checkbox list.
                row[index++] = Utils.ToNumberString(double.Parse(reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~1677180004 ^ -1676885185)].ToString()), true);
                row[index++] = Utils.ToNumberString(double.Parse(reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1943816878 ^ 1943587435)].ToString()), true);
                row[index++] = Utils.ToNumberString(double.Parse(reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~290859981 ^ -290630436)].ToString()), true);
                row[index++] = Utils.ToNumberString(double.Parse(reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(689304853 ^ 689009689)].ToString()), true);
                row[index++] = Utils.ToNumberString(double.Parse(reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(31300725)) ^ -31006057)].ToString()), true);
                row[index++] = Utils.ToNumberString(double.Parse(reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-950109222 + -1430321546) ^ 1914241890)].ToString()), true);
                row[index++] = Utils.ToNumberString(double.Parse(reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-2114272913 >> 1 ^ -1057365623)].ToString()), true);
                // The long layout applies when the software kind is none of Factor, Taxpayer and
                // Asset and the document type is not PreSellFactor; this condition is repeated for
                // total9 and for the totals row, and the three copies must stay identical.
                if (ValdaLor.Code.Settings.thisSoftware != ValdaLor.Classes.Constants.Softwares.Factor &&
                    ValdaLor.Code.Settings.thisSoftware != ValdaLor.Classes.Constants.Softwares.Taxpayer &&
                    ValdaLor.Code.Settings.thisSoftware != ValdaLor.Classes.Constants.Softwares.Asset &&
                    docType != DocTypes.PreSellFactor)
                {
                    // These fields feed the status text; int.Parse and double.Parse throw if a
                    // field is empty or not numeric.
                    string type = reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1427746452 >> 1 ^ -713578278)].ToString();
                    int count = int.Parse(reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-954538416 ^ -954308834)].ToString());
                    double amount = double.Parse(reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(113631615 ^ 113336341)].ToString());
                    double otherAmount = double.Parse(reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(515923684 << 2 ^ 2063989422)].ToString());
                    int state = int.Parse(reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1728507783 ^ 1728212485)].ToString());
                    string number = reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~1677180004 ^ -1676885497)].ToString();
                    // A positive count, or one field equal to a looked-up text, selects
                    // GetCountStatus; when that field matches with count 0 it returns its count-0
                    // text, and with a negative count an empty string.
                    if (count > 0 ||
                        reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2136201073 ^ 2136038103)].ToString() == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(252993003 ^ 252985677))
                    {
                        row[index++] = GetCountStatus(count, amount, otherAmount, state, number, type);
                    }
                    else
                    {
                        // Otherwise the status comes from another field's text, matched in
                        // GetStateStatus.
                        row[index++] = GetStateStatus(reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~2117051303 ^ -2116890114)].ToString(), type);
                    }
                    // Position 20, the last value in the long layout, is the amount parsed above.
                    row[index++] = Utils.ToNumberString(amount, true);
                }

                // Projects the full row onto the ticked positions: with items 0, 2 and 12 ticked,
                // selectedRow is { row[0], row[2], row[12] }, lining up with columnNames.
                int selectedIndex = 0;
                string[] selectedRow = new string[columnNames.Count];
                for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
                {
                    if (columnsCheckedListBox.GetItemChecked(i))
                    {
                        selectedRow[selectedIndex] = row[i];
                        selectedIndex++;
                    }
                }
                reportRows.Add(selectedRow);
                // Totals are summed from the raw fields, not from the formatted strings, whether
                // or not their columns are ticked.
                total7 += double.Parse(reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1306370068 ^ -1306075438)].ToString());
                total4 += double.Parse(reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1205666649 ^ -1205437013)].ToString());
                total5 += double.Parse(reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1293717103 ^ -1441975049 ^ 418038906)].ToString());
                total6 += double.Parse(reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~2117051303 ^ -2116756118)].ToString());
                total1 += double.Parse(reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1408466023 ^ -1408761027)].ToString());
                total2 += double.Parse(reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1517629072 + 1587326279) ^ 69467761)].ToString());
                // total3 reads the same field as position 14 of the row.
                total3 += double.Parse(reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~290859981 ^ -290630436)].ToString());
                if (ValdaLor.Code.Settings.thisSoftware != ValdaLor.Classes.Constants.Softwares.Factor &&
                    ValdaLor.Code.Settings.thisSoftware != ValdaLor.Classes.Constants.Softwares.Taxpayer &&
                    ValdaLor.Code.Settings.thisSoftware != ValdaLor.Classes.Constants.Softwares.Asset &&
                    docType != DocTypes.PreSellFactor)
                {
                    total9 += double.Parse(reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-831125425 ^ -831354587)].ToString());
                }
            }
            // Reader and connection are closed here, after the last record.
            reader.Close();
            DataAccess.Connection.Close();
            // Long layout: ten slots, a label in slot 0 and slots 1 to 9 tied to the last nine
            // checkbox positions.
            if (ValdaLor.Code.Settings.thisSoftware != ValdaLor.Classes.Constants.Softwares.Factor &&
                    ValdaLor.Code.Settings.thisSoftware != ValdaLor.Classes.Constants.Softwares.Taxpayer &&
                    ValdaLor.Code.Settings.thisSoftware != ValdaLor.Classes.Constants.Softwares.Asset &&
                    docType != DocTypes.PreSellFactor)
            {
                string[] totalsRow = new string[]{
                            mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1046317315 ^ 1046069910),
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            ""
                };

                // Records whether any of the seven amount totals was filled, which decides what
                // goes into the status slot.
                bool noAmountColumns = true;
                // With 21 items, Count - 9 is 12, the first amount column, and Count - 3 is 18,
                // the last one; each ticked column fills its slot with the formatted sum.
                if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 9))
                {
                    totalsRow[1] = Utils.ToNumberString(total1, true);
                    noAmountColumns = false;
                }
                if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 8))
                {
                    totalsRow[2] = Utils.ToNumberString(total2, true);
                    noAmountColumns = false;
                }
                if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 7))
                {
                    totalsRow[3] = Utils.ToNumberString(total3, true);
                    noAmountColumns = false;
                }
                if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 6))
                {
                    totalsRow[4] = Utils.ToNumberString(total4, true);
                    noAmountColumns = false;
                }
                if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 5))
                {
                    totalsRow[5] = Utils.ToNumberString(total5, true);
                    noAmountColumns = false;
                }
                if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 4))
                {
                    totalsRow[6] = Utils.ToNumberString(total6, true);
                    noAmountColumns = false;
                }
                if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 3))
                {
                    totalsRow[7] = Utils.ToNumberString(total7, true);
                    noAmountColumns = false;
                }
                // With no amount total shown, the status slot stays empty; otherwise it gets a
                // looked-up text. Slot 9 shows total9 in both cases when the last column is
                // ticked.
                if (noAmountColumns)
                {
                    if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 2))
                    {
                        totalsRow[8] = "";
                    }
                    if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 1))
                    {
                        totalsRow[9] = Utils.ToNumberString(total9, true);
                    }
                }
                else
                {
                    if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 2))
                    {
                        totalsRow[8] = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(398983036 ^ 398972690);
                    }
                    if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 1))
                    {
                        totalsRow[9] = Utils.ToNumberString(total9, true);
                    }
                }
                // A totals row holding nothing but its label is replaced by null before it is
                // passed on.
                if (totalsRow[1] == "" &&
                    totalsRow[2] == "" &&
                    totalsRow[3] == "" &&
                    totalsRow[4] == "" &&
                    totalsRow[5] == "" &&
                    totalsRow[6] == "" &&
                    totalsRow[7] == "" &&
                    totalsRow[8] == "" &&
                    totalsRow[9] == "")
                {
                    totalsRow = null;
                }
                reportBrowser.Refresh();
                // The page is built from the title, header names, projected rows, totals row and
                // paper mode.
                reportBrowser.DocumentText = Printing.ReportHtml.BuildReport(title, columnNames, reportRows, totalsRow, firstMode, null);
            }
            else
            {
                // Short layout: eight slots, the label plus seven amount totals; with 19 items,
                // Count - 7 is 12 and Count - 1 is 18, the same amount positions as in the long
                // layout.
                string[] totalsRow = new string[]{
                            mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2084580326 ^ 2084855922),
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            ""
                };

                if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 7))
                {
                    totalsRow[1] = Utils.ToNumberString(total1, true);
                }
                if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 6))
                {
                    totalsRow[2] = Utils.ToNumberString(total2, true);
                }
                if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 5))
                {
                    totalsRow[3] = Utils.ToNumberString(total3, true);
                }
                if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 4))
                {
                    totalsRow[4] = Utils.ToNumberString(total4, true);
                }
                if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 3))
                {
                    totalsRow[5] = Utils.ToNumberString(total5, true);
                }
                if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 2))
                {
                    totalsRow[6] = Utils.ToNumberString(total6, true);
                }
                if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 1))
                {
                    totalsRow[7] = Utils.ToNumberString(total7, true);
                }
                // As in the long layout, a totals row with only its label becomes null.
                if (totalsRow[1] == "" &&
                    totalsRow[2] == "" &&
                    totalsRow[3] == "" &&
                    totalsRow[4] == "" &&
                    totalsRow[5] == "" &&
                    totalsRow[6] == "" &&
                    totalsRow[7] == "")
                {
                    totalsRow = null;
                }
                reportBrowser.Refresh();
                reportBrowser.DocumentText = Printing.ReportHtml.BuildReport(title, columnNames, reportRows, totalsRow, firstMode, null);
            }
        }

        /// <summary>
        /// Chooses the status text by count first: count 0 picks by type, count 1 by exact amount
        /// equality and then by state, any count above 1 shares one text, and a negative count
        /// returns an empty string.
        /// </summary>
        private string GetCountStatus(int count, double amount, double otherAmount, int state, string number, string type)
        {
            if (count == 0)
            {
                // Two type values share the first text; any other type gets the second.
                if (type == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1016080126 << 4 ^ 922694368) || type == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(606131670 - 149346909) ^ 457015421))
                {
                    return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-670686362 ^ -670915876);
                }
                return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-579709162 >> 2 ^ -145222645);
            }
            if (count == 1)
            {
                // The amounts are compared with ==, so 100.0 and 100.0000001 differ and lead to
                // the text returned after this block.
                if (amount == otherAmount)
                {
                    if (state == -1)
                    {
                        return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1454333678 << 2 ^ 1522444998);
                    }
                    if (state == 0)
                    {
                        return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1046317315 ^ 1046022364);
                    }
                    if (state > 0)
                    {
                        // A positive state places number between two looked-up fragments; state 3
                        // with number "42" yields the first fragment, then "42", then the second
                        // fragment.
                        return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-2114272913 >> 1 ^ -1057365683) + number + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~2117051303 ^ -2117047320);
                    }
                    // Reached only for a state below -1.
                    return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(10044955 ^ 10101475);
                }
                return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1076981933 - 652191835) ^ -1729469198);
            }
            // Covers counts of 2 and above; the final return handles negative counts only.
            if (count > 1)
            {
                return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1434160203 ^ -1434390081);
            }
            return "";
        }

        /// <summary>
        /// Matches the state text against four looked-up values in order; only the first match also
        /// looks at type, and unmatched text yields an empty string.
        /// </summary>
        private string GetStateStatus(string state, string type)
        {
            if (state == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1865058428 ^ -1865060226))
            {
                // Two type values share one text for this state; any other type gets the
                // alternative returned after the block.
                if (type == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-2114272913 >> 1 ^ -1056980361) ||
                    type == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1009884075 ^ -1010163887))
                {
                    return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1046317315 ^ 1046022328);
                }
                return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1238528071 ^ -1238823305);
            }
            if (state == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1903225014 ^ 1903229668))
            {
                return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1325540525 >> 3 ^ 165910003);
            }
            if (state == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1943816878 ^ 1943819999))
            {
                return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-950109222 + -1430321546) ^ 1914589986);
            }
            if (state == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1943816878 ^ 1943819815))
            {
                return mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1913624744 >> 3 ^ 239215211);
            }
            return "";
        }
    }
}
