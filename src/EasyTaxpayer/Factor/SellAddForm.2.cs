/*
 * Loads a sales invoice form. Product rows fill ProductList and personComboBox, customer rows fill
 * PersonList and modelComboBox, and in some editions pattern rows fill PatternList and
 * detailKindComboBox. For a non-zero id it then copies the stored header into the text boxes and
 * the stored lines into itemsListView and OrgItemList, summing the line amounts into sumOrgTF and
 * sumFina. OpenConnection must run before the first command, and each reader is closed before the
 * next command on the same connection. The method ends by numbering the rows and optionally
 * resizing the columns.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor;
using ValdaLor.Forms;
using static ValdaLor.Code.Utils;
using ValdaLor.Classes;

namespace EasyTaxpayer.Factor
{
    public partial class SellAddForm : LocalForm
    {
        /// <summary>
        /// Fills the product, customer and optional third list, proposes an invoice number, and
        /// when id is non-zero loads that invoice's header and lines and recomputes the
        /// totals. All readers share the one connection, which is closed once at the end, so each
        /// reader must be closed before the next command runs on it.
        /// </summary>
        private void SellAddFormLoad(object sender, EventArgs e)
        {
            // One ReaderMatchClosure is reused for every command: each query replaces
            // query.Reader, and the header section also uses it as the Find predicate.
            ReaderMatchClosure query = new ReaderMatchClosure();
            // Today is only the default; when an invoice header is loaded, the stored date
            // overwrites it.
            dateTimePicker.Value = DateTime.Today;
            // Only EnterDateLanguage 1 turns the Persian format off; any other value leaves the
            // picker as designed.
            if (DisplayData.EnterDateLanguage == 1) dateTimePicker.UsePersianFormat = false;
            detailGroupComboBox.SelectedIndex = 0;

            //Open
            ValdaLor.Code.Utils.OpenConnection();
            // ExecuteReader needs the connection opened just above, so this command cannot move
            // before OpenConnection.
            OleDbCommand command = new OleDbCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1155296156 >> 2 ^ -289365545), DataAccess.Connection);
            query.Reader = command.ExecuteReader();
            while (query.Reader.Read())
            {
                // Each product row becomes one ProductCombo added to both ProductList and
                // personComboBox in the same order.
                ProductCombo item = new ProductCombo();
                // The (int) unboxing throws InvalidCastException if the column holds DBNull or a
                // non-Int32 value; the same holds for IsNull below.
                item.idProduct = (int)query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~1677180004 ^ -1677036331)];
                // The display name joins three column values through AppendSelectedFactors rather
                // than using a single column.
                item.ProductName = SalesData.SalesDataAccess.AppendSelectedFactors(query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(515923684 << 2 ^ 2063853758)].ToString(), query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1058311611 ^ -1058429731)].ToString(), query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(606131670 - 149346909) ^ 456862989)].ToString());
                item.OverIdProduct = query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-213113162 ^ -212987448)].ToString();
                item.NowAmount = Numeral.ToDouble(query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1971775148 ^ 1971362138)].ToString());
                item.Unit = query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-723235532 ^ -723092824)].ToString();
                item.StartTradeVolume = query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(183600308)) ^ -183743258)].ToString();
                item.Oour = Numeral.ToDouble(query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1829338223 ^ 1829764181)].ToString());
                item.IsNull = (int)query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1105475957 ^ 1105619693)];
                item.GroupName = query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(867627785 ^ 867444113)].ToString();
                item.StartBalance = query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(1245531393 - -858906529) ^ 2104359638)].ToString();
                item.FactoryPrice = Numeral.ToDouble(query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(252820772 - -1247354900) ^ 1500008188)].ToString());
                item.TaxRate = query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-969286478)) ^ 968924738)].ToString();
                item.ProductCode = query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1913624744 >> 3 ^ 239281607)].ToString();
                ProductList.Add(item);
                personComboBox.Items.Add(item);
                // Only non-empty values are added, as plain strings. Nothing filters duplicates,
                // so a value shared by several products appears once per row.
                if (query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(689304853 ^ 689422955)].ToString() != "") otherPersonComboBox.Items.Add(query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-519227530)) ^ 519110644)].ToString());
            }
            // Closing here frees the connection for the customer query; without it the next
            // ExecuteReader on the same connection fails.
            query.Reader.Close();
            //People
            string personFilter = "";
            // With PersonSeparation 2 a fixed filter is inserted; otherwise personFilter stays
            // empty and the command is just the two fixed parts joined.
            if (DisplayData.PersonSeparation == 2) personFilter = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1804261329 - -94669506) ^ -1709324615);
            command = new OleDbCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~1688578207 ^ -1688329282) + personFilter + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-519227530)) ^ 519487048), DataAccess.Connection);
            query.Reader = command.ExecuteReader();
            while (query.Reader.Read())
            {
                // Customers reuse ProductCombo: ProductName holds the display name and
                // OverIdProduct a second column, while the product-only fields stay unset.
                ProductCombo item = new ProductCombo();
                item.idProduct = (int)query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(792467349 ^ 792576613)];
                item.ProductName = query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-739454445 ^ -739441641)].ToString();
                // With ShowMobile 2 and a non-empty extra column, the display name becomes the
                // name, a fixed separator and that value. Otherwise the name stands alone.
                if (DisplayData.ShowMobile == 2 && query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(252993003 ^ 253070287)].ToString() != "") item.ProductName += mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1956822186 << 1 ^ -381417778) + query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1024794260 ^ -1024772280)].ToString();
                item.OverIdProduct = query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(747287780 + 1968798332) ^ -1578763964)].ToString();
                PersonList.Add(item);
                modelComboBox.Items.Add(item);
            }
            query.Reader.Close();

            // GetFactorNumber proposes the next number from four fixed arguments and the Sell
            // pattern. When a header is loaded, the stored code replaces it.
            codeTextBox.Text = DataAccess.GetFactorNumber(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(183600308)) ^ -184143084), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~2117051303 ^ -2116556872), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(689304853 ^ 689349455), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(779467068 ^ 779546504), Constants.FactorPatterns.Sell);

            // The third list is loaded and its first entry selected only outside the Factor,
            // Taxpayer and Asset editions; the query may return no rows.
            if (Program.Software != Constants.Softwares.Factor && Program.Software != Constants.Softwares.Taxpayer && Program.Software != Constants.Softwares.Asset)
            {
                command = new OleDbCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(747287780 + 1968798332) ^ -1578350888), DataAccess.Connection);
                query.Reader = command.ExecuteReader();
                while (query.Reader.Read())
                {
                    ProductCombo item = new ProductCombo();
                    item.idProduct = (int)query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1335598123 - 806451011) ^ -2141550884)];
                    item.ProductName = query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-837651287 - 802002767) ^ -1639139580)].ToString();
                    PatternList.Add(item);
                    detailKindComboBox.Items.Add(item);
                }
                query.Reader.Close();
                // The guard avoids ArgumentOutOfRangeException, since SelectedIndex 0 is invalid
                // on an empty combo box.
                if (detailKindComboBox.Items.Count > 0)
                    detailKindComboBox.SelectedIndex = 0;
            }

            // id 0 means a new invoice; any other value loads that invoice's lines, and its header
            // too when _indicator matches.
            if (id != 0)
            {
                // When _indicator does not match, the header boxes keep their current text but the
                // lines are still loaded, and the totals below parse whatever the discount and tax
                // boxes hold.
                if (_indicator == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1873149943 ^ -1872933083))
                {
                    command = new OleDbCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(140462912 ^ 139920172) + id.ToString(), DataAccess.Connection);
                    query.Reader = command.ExecuteReader();
                    // The result of Read is ignored. If no row has this id, the next column access
                    // throws InvalidOperationException.
                    query.Reader.Read();
                    codeTextBox.Text = query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1238528071 ^ -1238443763)].ToString();
                    // Find is given the customer id from query, not a value read from this reader.
                    // If no customer in PersonList matches, Find returns null and reading its
                    // name throws.
                    modelComboBox.Text = PersonList.Find(query.MatchesReaderProduct).ProductName;
                    // The DateTime cast throws if the stored date is DBNull.
                    dateTimePicker.Value = (DateTime)query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(267870951)) ^ -267662525)];
                    ((Control)discountTextBox).Text = query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(792467349 ^ 791961385)].ToString();
                    ((Control)taxTextBox).Text = query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1298923708 ^ 1034927164 ^ -1892414560)].ToString();
                    notesTextBox.Text = query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(140462912 ^ 140254626)].ToString();
                    // int.Parse throws FormatException when the column converts to an empty
                    // string; the same applies to cod and sellerID below.
                    customerID = int.Parse(query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-131739161 ^ 1088828358 ^ -1195231279)].ToString());
                    buyerAllowance = Numeral.ToDouble(query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(124195886 ^ 124011088)].ToString());
                    // DateTime.Parse reads the text with the current culture, so the result
                    // depends on the machine's date format.
                    setDate = DateTime.Parse(query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-993527924 ^ -993746474)].ToString());
                    // Unlike the third-list check, this test does not exclude the Asset edition,
                    // so Asset also reads cod and sellerID.
                    if (Program.Software != Constants.Softwares.Factor && Program.Software != Constants.Softwares.Taxpayer)
                    {
                        cod = int.Parse(query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1424633563 ^ 1424165115)].ToString());
                        sellerID = int.Parse(query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(37272560 + 636417719) ^ 674224361)].ToString());
                    }
                    query.Reader.Close();
                }
                // id is an int, so the concatenated command text holds only digits between the two
                // fixed parts.
                command = new OleDbCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1427746452 >> 1 ^ -713334692) + id.ToString() + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-739454445 ^ -739991855), DataAccess.Connection);
                query.Reader = command.ExecuteReader();
                while (query.Reader.Read())
                {
                    double quantity = Numeral.ToDouble(query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(792467349 ^ 792626423)].ToString());
                    double unitPrice = Numeral.ToDouble(query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~2117051303 ^ -2116890842)].ToString());
                    double discount = Numeral.ToDouble(query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-950109222 + -1430321546) ^ 1914638834)].ToString());
                    double tax = Numeral.ToDouble(query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1408466023 ^ -1408364429)].ToString());

                    // The array has one slot per list-view column. Slot 0 stays null until the
                    // numbering loop at the end, and slots up to 9 need at least ten columns or
                    // IndexOutOfRangeException is thrown.
                    string[] columns = new string[itemsListView.Columns.Count];
                    columns[1] = SalesData.SalesDataAccess.AppendSelectedFactors(query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1424633563 ^ 1424554137)].ToString(), query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-644059427 ^ 1061617128 ^ -422034003)].ToString(), query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-607685029 ^ -1428575740 ^ 1897663019)].ToString());
                    columns[2] = query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-969286478)) ^ 969209244)].ToString();
                    columns[3] = quantity.ToString();
                    columns[4] = unitPrice.ToString();
                    // Gross line amount, for example 2 × 50 = 100.
                    columns[5] = (quantity * unitPrice).ToString();
                    columns[6] = discount.ToString();
                    columns[7] = tax.ToString();
                    // Net line amount, for example 100 − 10 + 9 = 99, which is the same value
                    // added to sumOrgTF below.
                    columns[8] = (quantity * unitPrice - discount + tax).ToString();
                    columns[9] = query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(398983036 ^ 398797252)].ToString();
                    ListViewItem row = new ListViewItem(columns);
                    // The Tag keeps one column's value as a string, apart from the visible
                    // columns.
                    row.Tag = query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1727221994 ^ 1727096740)].ToString();
                    itemsListView.Items.Add(row);
                    ProductCombo item = new ProductCombo();
                    item.idProduct = (int)query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1517629072 + 1587326279) ^ 69552633)];
                    item.NowAmount = Numeral.ToDouble(query.Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-556215268 ^ 556120193)].ToString());
                    // OrgItemList gets one entry per stored line, holding its product id and
                    // amount alongside the rows shown in the list view.
                    OrgItemList.Add(item);
                    // Accumulates with +=, so sumOrgTF must start at zero before the loop; the
                    // per-line amount here matches column 8. For example, 3 × 100 − 20 + 27 adds
                    // 307.
                    sumOrgTF += (quantity * unitPrice - discount + tax);
                }
                // Closed before the header totals are computed and before the final
                // Connection.Close.
                query.Reader.Close();
                ((Control)balanceTextBox).Text = sumOrgTF.ToString();
                // Grand total is the line-item sum minus the header value shown in discountTextBox
                // plus the one in taxTextBox. double.Parse throws if either box holds text that
                // is not a number, for example an empty database field.
                sumFina = sumOrgTF - double.Parse(((Control)discountTextBox).Text) + double.Parse(((Control)taxTextBox).Text);
                ((Control)totalTextBox).Text = sumFina.ToString();
            }
            else if (Program.Software != Constants.Softwares.Factor && Program.Software != Constants.Softwares.Taxpayer && Program.Software != Constants.Softwares.Asset)
            {
                // Only runs when no invoice was opened. The list filled above may be empty.
                if (PatternList.Count > 0 && PatternList[0].idProduct != 0)
                {
                    // This branch is reached only when PatternList has a first entry with a
                    // non-zero id; it sets the combo's Text to that entry's name instead of using
                    // an index.
                    detailKindComboBox.Text = PatternList[0].ProductName;
                }
                else if (detailKindComboBox.Items.Count > 0)
                {
                    // Fallback when the first pattern has id 0 or the list is empty; the
                    // Items.Count check stops an index being set on an empty combo.
                    detailKindComboBox.SelectedIndex = 0;
                }
            }
            //Close
            DataAccess.Connection.Close();

            // Rows are numbered 1 to n in column 0, filling the slot left null when each row was
            // built. For a new invoice the list may be empty and the loop does nothing.
            for (int ww = 0; ww < itemsListView.Items.Count; ww++)
                itemsListView.Items[ww].SubItems[0].Text = (ww + 1).ToString();
            // When _indicator equals this second fixed string, id is reset to 0 after loading, so
            // the loaded lines stay on the form while id no longer names the stored invoice.
            if (_indicator == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(124195886 ^ 123859064)) id = 0;
            // Any AutoSizeList value other than 2 sizes the columns to their content after all
            // rows exist.
            if (DisplayData.AutoSizeList != 2) ValdaLor.Classes.ControlTools.ListAutoSizeColumns(itemsListView);
        }
    }
}
