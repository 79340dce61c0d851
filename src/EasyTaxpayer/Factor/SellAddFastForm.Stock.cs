/*
 * Handles the quick sale form's product, payment and item-list actions, and writes store exit
 * records for the invoice lines. The products list is shared state, indexed by
 * productComboBox.SelectedIndex, and each itemsListView entry's Tag holds a product id that is
 * looked up in products. The amount boxes feed one another: quantity times unit price gives the
 * gross, discount and tax are derived from it, and the final box is gross minus discount plus tax.
 * CreateStoreExit uses currentId, persons, personComboBox and dateTimeBox, so those must be set
 * before it runs.
 */
namespace EasyTaxpayer.Factor
{
    public partial class SellAddFastForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Opens the product edit dialog for the selected product. When the dialog returns OK, it
        /// reads that product's row back and stores the new price, discount rate and count in the
        /// cached entry, then refreshes the unit price, discount and tax percent boxes.
        /// </summary>
        private void EditProduct_Click(object sender, System.EventArgs e)
        {
            // A negative index means nothing is chosen, and indexing products with it would throw,
            // so the method stops after the message.
            if (productComboBox.SelectedIndex < 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1661614910 ^ -1661098366), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(589613812 ^ 589608736), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }

            // The product id, group id, code and name all come from the entry in products at
            // the combo's selected index. The combo order and the list order must therefore stay
            // the same.
            int productId = products[productComboBox.SelectedIndex].ID;


            int groupId = products[productComboBox.SelectedIndex].TaxKind;


            // A groupId of 0 ends the edit with a message; CreateStoreExit also writes no store
            // row for a product whose TaxKind is 0.
            if (groupId == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1046317315 ^ 1045818240), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1875180391 ^ -1875150515), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }

            string code = products[productComboBox.SelectedIndex].CalculateTaxValue;


            string name = products[productComboBox.SelectedIndex].ExtraInfo1;

            // The dialog gets the id, group, code and name from the cached entry; that entry is
            // only changed if the dialog returns OK.
            EasyTaxpayer.Products.ProductAddForm form = new EasyTaxpayer.Products.ProductAddForm(productId, groupId, code, name, true, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2068499489 ^ 2068677389));


            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The connection is opened here and closed in the finally block below, so it stays
                // open only while the reader is in use.
                ValdaLor.Code.Utils.OpenConnection();

                // The query text ends with a "?" placeholder, and OleDb binds parameters by
                // position, so the one parameter added next fills it whatever its name.
                System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1408466023 ^ -1408507989) + "?", DataAccess.Connection);

                command.Parameters.AddWithValue("@ProductID", (object)productId);

                System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader();

                try
                {
                    // If Read finds no row, the column reads below throw; the finally block still
                    // closes the reader and the connection.
                    reader.Read();

                    // The entry is copied out, updated and stored back at the same index, which
                    // keeps the change whether ProductItemClass is a class or a struct.
                    SellAddFastForm.ProductItemClass item = products[productComboBox.SelectedIndex];

                    // Each column goes through ToString and double.Parse, so a DBNull value, which
                    // turns into an empty string, makes Parse throw.
                    item.PriceOne = double.Parse(reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1018651077 ^ -1018240563)].ToString());

                    item.BuyDiscountRate = double.Parse(reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1661614910 ^ -1661778696)].ToString());

                    item.Count = double.Parse(reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1997341001 ^ -1997509261)].ToString());

                    // The discount amount is recalculated from the quantity box; an empty or
                    // non-numeric quantity counts as 0.
                    products[productComboBox.SelectedIndex] = item;

                    ((System.Windows.Forms.Control)numericTextBox3).Text = reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-831125425 ^ -831490119)].ToString();

                    ((System.Windows.Forms.Control)numericTextBox5).Text = (item.BuyDiscountRate * ValdaLor.Classes.Numeral.ToDouble(((System.Windows.Forms.Control)numericTextBox2).Text)).ToString();

                    ((System.Windows.Forms.Control)numericTextBox9).Text = reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(31300725)) ^ -31395761)].ToString();
                }
                finally
                {
                    // The reader is closed before its connection, and both closes run even when a
                    // Parse above throws.
                    reader.Close();

                    DataAccess.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Uses local aliases and chained assignments to set several Enabled properties from one
        /// value. Any index other than 1, 2 or 3, including -1, leaves every payment control
        /// disabled.
        /// </summary>
        private void PaymentType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Panel panel = panel1;

            System.Windows.Forms.TextBox textBox = textBox4;

            bool enabled, state;

            // Every payment-related control is disabled first, and then only the ones that match
            // the chosen index are enabled again. Index 1 enables accountComboBox, textBox4 and
            // label22; index 2 enables textBox4 and label22; index 3 enables the panel
            // only.
            label22.Enabled = state = accountComboBox.Enabled = false;

            // state is false at this point, so this disables textBox4 and panel1 through the
            // aliases textBox and panel.
            textBox.Enabled = enabled = state;

            panel.Enabled = enabled;

            if (typeComboBox.SelectedIndex == 1)
            {
                System.Windows.Forms.Label label = label22;

                System.Windows.Forms.TextBox numberBox = textBox4;

                // state becomes true and flows through enabled to numberBox (textBox4) and label
                // (label22).
                accountComboBox.Enabled = state = true;

                numberBox.Enabled = enabled = state;

                label.Enabled = enabled;
            }
            else
            {
                if (typeComboBox.SelectedIndex == 2)
                {
                    System.Windows.Forms.Label numberLabel = label22;

                    textBox4.Enabled = enabled = true;

                    numberLabel.Enabled = enabled;
                }
                else
                {
                    // Only panel1 is enabled again; accountComboBox, textBox4 and label22 stay off
                    // from the reset above.
                    if (typeComboBox.SelectedIndex == 3)
                    {
                        panel1.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// A click on any column except 0 sorts by that column. Column 0 holds the row number,
        /// which is rewritten after each sort, so clicking it does nothing.
        /// </summary>
        private void ItemsList_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {
            if (e.Column != 0)
            {
                // The comparer is created once, and later clicks call UpdateComparer on that same
                // instance. The cast below therefore relies on the sorter only ever being set
                // here, as a ListViewItemComparer.
                if (itemsListView.ListViewItemSorter == null)
                {
                    itemsListView.ListViewItemSorter = (System.Collections.IComparer)new ValdaLor.Code.ListViewItemComparer(e.Column);
                }
                else
                {
                    ((ValdaLor.Code.ListViewItemComparer)(object)itemsListView.ListViewItemSorter).UpdateComparer(e.Column);
                }

                itemsListView.Sort();

                // After sorting, the first subitem is renumbered 1 to n in display order; three
                // rows become 1, 2 and 3 whatever their old numbers were.
                for (int index = 0; index < itemsListView.Items.Count; index++)
                {
                    itemsListView.Items[index].SubItems[0].Text = (index + 1).ToString();
                }
            }
        }

        /// <summary>
        /// The four move handlers differ only in the direction they pass to MoveListViewItems: Up,
        /// Down, UpEnd or DownEnd.
        /// </summary>
        private void MoveUp_Click(object sender, System.EventArgs e)
        {
            ValdaLor.Code.Utils.MoveListViewItems(itemsListView, ValdaLor.Code.Utils.MoveDirection.Up);
        }

        private void MoveDown_Click(object sender, System.EventArgs e)
        {
            ValdaLor.Code.Utils.MoveListViewItems(itemsListView, ValdaLor.Code.Utils.MoveDirection.Down);
        }

        private void MoveTop_Click(object sender, System.EventArgs e)
        {
            ValdaLor.Code.Utils.MoveListViewItems(itemsListView, ValdaLor.Code.Utils.MoveDirection.UpEnd);
        }

        private void MoveBottom_Click(object sender, System.EventArgs e)
        {
            ValdaLor.Code.Utils.MoveListViewItems(itemsListView, ValdaLor.Code.Utils.MoveDirection.DownEnd);
        }

        /// <summary>
        /// Runs only for the AccountingPlus and AS software kinds, and only when AutoStore is 2. It
        /// returns without database work if no line's product has TaxKind above 0. Otherwise it
        /// runs the currentId statement, reads the store id, store name and last exit number,
        /// inserts one exit header, then inserts one row per qualifying line.
        /// </summary>
        private void CreateStoreExit()
        {
            if (Program.Software == ValdaLor.Classes.Constants.Softwares.AccountingPlus || Program.Software == ValdaLor.Classes.Constants.Softwares.AS)
            {
                if (ValdaLor.Code.Utils.DisplayData.AutoStore == 2)
                {
                    bool noStoreItems = true;

                    for (int index = 0; index < itemsListView.Items.Count; index++)
                    {

                        int productId = int.Parse(itemsListView.Items[index].Tag.ToString());

                        // The scan stops at the first line whose product has TaxKind above 0.
                        if (products.Find(x => x.ID == productId).TaxKind > 0)
                        {
                            noStoreItems = false;

                            break;
                        }
                    }

                    if (noStoreItems)
                    {
                        return;
                    }

                    // The SQL text returned here is run with currentId appended, before any new
                    // exit rows are written. The insert below also passes currentId, so this
                    // runs first and the new rows are not touched by it.
                    string sql = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(113631615 ^ 114135283) + currentId.ToString();

                    DataAccess.setCommand(sql);

                    sql = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1873149943 ^ -1873645081);

                    // Unboxing to int throws if the scalar is null or not an Int32, and nothing
                    // here catches it.
                    int storeId = (int)DataAccess.getCommandString(sql);


                    sql = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(301366700 ^ 301862708);

                    string storeName = (string)DataAccess.getCommandString(sql);

                    sql = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(134044086 ^ 133507824);

                    // exitNumber stays at 1 unless the query succeeds. A stored last number of 41
                    // gives 42; if the scalar is null or not an int, the unbox throws, the empty
                    // catch swallows it, and 1 is kept.
                    int exitNumber = 1;

                    try
                    {
                        exitNumber = (int)DataAccess.getCommandString(sql) + 1;
                    }
                    catch
                    {
                    }

                    // The serial comes from GetFactorNumber with the Exit pattern and is stored on
                    // the header inserted below.
                    string serial = DataAccess.GetFactorNumber(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1185557651 ^ 1185046297), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-644059427 ^ 1061617128 ^ -422387541), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-735261332 ^ -735789374), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-620133225 + -178137946) ^ -798807297), ValdaLor.Classes.Constants.FactorPatterns.Exit);
                    sql = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-556215268 ^ 556750905);

                    // This method neither opens nor closes DataAccess.Connection, and
                    // ExecuteNonQuery needs it open.
                    System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(sql, DataAccess.Connection);

                    // The parameters have names, but OleDb binds them by position, so the order
                    // they are added in must match the order of the placeholders in the SQL text.
                    command.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(134044086 ^ 133508232), (object)exitNumber);

                    command.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1728507783 ^ 1729010391), (object)serial);

                    // These two values come from the entry at personComboBox.SelectedIndex in
                    // persons. Nothing here checks that index, so a value of -1 throws before
                    // the header is inserted.
                    command.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1956822186 << 1 ^ -381386000), (object)persons[personComboBox.SelectedIndex].ID);

                    command.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2068499489 ^ 2068528227), (object)persons[personComboBox.SelectedIndex].Name);

                    // The header stores dateTimeBox.Value as it is, and currentId and the current
                    // user's ID follow it in that order.
                    command.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1873149943 ^ -1873644189), (object)dateTimeBox.Value);

                    command.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1011664942 ^ 1011565541), (object)currentId);

                    command.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1342114320 << 4 ^ -958508), (object)ValdaLor.Classes.User.CurrentUser.ID);

                    command.ExecuteNonQuery();


                    sql = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(446740806 - -1340782928) ^ 1786971926);

                    // rowNumber starts from the scalar read here, or 0 if that read fails. Each
                    // written row increments it first, so a stored 10 gives the new rows 11, 12
                    // and so on.
                    int rowNumber = 0;

                    try
                    {
                        rowNumber = (int)DataAccess.getCommandString(sql);
                    }
                    catch
                    {
                    }

                    for (int index = 0; index < itemsListView.Items.Count; index++)
                    {

                        int productId = int.Parse(itemsListView.Items[index].Tag.ToString());

                        // This uses the same group id test as the earlier scan, so a row is
                        // written only for lines the earlier check counted. Each ListView item's
                        // Tag holds the product id used to find its entry in products.
                        if (products.Find(x => x.ID == productId).TaxKind != 0)
                        {
                            // The increment only happens for lines that get a row, so skipped
                            // lines leave no gap in the numbering.
                            rowNumber++;

                            sql = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1335598123 - 806451011) ^ -2141546162);

                            System.Data.OleDb.OleDbCommand rowCommand = new System.Data.OleDb.OleDbCommand(sql, DataAccess.Connection);


                            rowCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1306370068 ^ -1305860026), (object)rowNumber);

                            rowCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-2114272913 >> 1 ^ -1057679991), (object)exitNumber);

                            // The Tag object itself is passed, not the parsed int. The next values
                            // come from subitems 1, 3 and 9; a non-numeric subitem 3 throws
                            // partway through, after earlier rows have already been inserted.
                            rowCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1661614910 ^ -1661470516), itemsListView.Items[index].Tag);

                            rowCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1185557651 ^ 1185422241), (object)itemsListView.Items[index].SubItems[1].Text);

                            rowCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1498465706 ^ 1498976792), (object)double.Parse(itemsListView.Items[index].SubItems[3].Text));


                            // Every row gets the same storeId and storeName, read once before the
                            // loop.
                            rowCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1434160203 ^ -1434053007), (object)storeId);

                            rowCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-950109222 + -1430321546) ^ 1914041752), (object)storeName);


                            rowCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-387193080 ^ -387727598), (object)itemsListView.Items[index].SubItems[9].Text);

                            rowCommand.ExecuteNonQuery();

                            // Each insert is followed by a 10 ms pause, so 50 rows add about half
                            // a second.
                            System.Threading.Thread.Sleep(10);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Asks for confirmation only while the items list has lines. Answering No cancels the
        /// close and any other answer lets it go ahead; an empty list closes without asking.
        /// </summary>
        private void Form_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (itemsListView.Items.Count > 0 && ValdaLor.Controls.MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~290859981 ^ -291391764), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1997341001 ^ -1997342299), ValdaLor.Controls.MessageBoxFaButtons.YesNo, ValdaLor.Controls.MessageBoxFaIcon.Information) == ValdaLor.Controls.MBFDialogResult.No)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Recomputes in three steps. The gross goes into numericTextBox4; numericTextBox8 is reset
        /// and numericTextBox5 gets quantity times the selected product's BuyDiscountRate; then
        /// numericTextBox6 gets the tax on gross minus discount.
        /// </summary>
        private void Quantity_TextChanged(object sender, System.EventArgs e)
        {
            double value = 0d;

            // TryParse only acts as a guard here; its out value is discarded and the text is
            // parsed again inside.
            if (double.TryParse(((System.Windows.Forms.Control)numericTextBox2).Text, out value) && double.TryParse(((System.Windows.Forms.Control)numericTextBox3).Text, out value))
            {
                try
                {
                    ((System.Windows.Forms.Control)numericTextBox4).Text = (double.Parse(((System.Windows.Forms.Control)numericTextBox2).Text) * double.Parse(((System.Windows.Forms.Control)numericTextBox3).Text)).ToString();
                }
                catch
                {
                }
            }

            if (double.TryParse(((System.Windows.Forms.Control)numericTextBox2).Text, out value))
            {
                // numericTextBox8 is set before products is indexed. When SelectedIndex is -1, the
                // indexing throws, the empty catch skips the discount, and numericTextBox5 keeps
                // its old text.
                try
                {
                    ((System.Windows.Forms.Control)numericTextBox8).Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1878791230 ^ 1878791111);

                    ((System.Windows.Forms.Control)numericTextBox5).Text = (double.Parse(((System.Windows.Forms.Control)numericTextBox2).Text) * products[productComboBox.SelectedIndex].BuyDiscountRate).ToString();
                }
                catch
                {
                }
            }

            // numericTextBox3 is not in this guard, so if it fails to parse, the empty catch
            // leaves numericTextBox6 unchanged. For example, quantity 2, price 50, discount 10 and
            // tax 9 give (100 − 10) × 9 / 100 = 8.1.
            if (double.TryParse(((System.Windows.Forms.Control)numericTextBox2).Text, out value) && double.TryParse(((System.Windows.Forms.Control)numericTextBox9).Text, out value) && double.TryParse(((System.Windows.Forms.Control)numericTextBox5).Text, out value))
            {
                try
                {
                    double taxPercent = double.Parse(((System.Windows.Forms.Control)numericTextBox9).Text);

                    double taxable = double.Parse(((System.Windows.Forms.Control)numericTextBox2).Text) * double.Parse(((System.Windows.Forms.Control)numericTextBox3).Text) - double.Parse(((System.Windows.Forms.Control)numericTextBox5).Text);

                    ((System.Windows.Forms.Control)numericTextBox6).Text = (taxable * taxPercent / 100d).ToString();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Only the gross in numericTextBox4 is refreshed here; the discount and tax boxes are left
        /// unchanged.
        /// </summary>
        private void UnitPrice_TextChanged(object sender, System.EventArgs e)
        {
            double value = 0d;

            try
            {
                if (double.TryParse(((System.Windows.Forms.Control)numericTextBox2).Text, out value) && double.TryParse(((System.Windows.Forms.Control)numericTextBox3).Text, out value))
                {
                    ((System.Windows.Forms.Control)numericTextBox4).Text = (double.Parse(((System.Windows.Forms.Control)numericTextBox2).Text) * double.Parse(((System.Windows.Forms.Control)numericTextBox3).Text)).ToString();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// numericTextBox7 gets gross minus discount plus tax, and only when all three boxes parse:
        /// 100 − 10 + 8.1 gives 98.1.
        /// </summary>
        private void Amounts_TextChanged(object sender, System.EventArgs e)
        {
            double value = 0d;

            if (double.TryParse(((System.Windows.Forms.Control)numericTextBox4).Text, out value) && double.TryParse(((System.Windows.Forms.Control)numericTextBox5).Text, out value) && double.TryParse(((System.Windows.Forms.Control)numericTextBox6).Text, out value))
            {
                try
                {
                    ((System.Windows.Forms.Control)numericTextBox7).Text = (double.Parse(((System.Windows.Forms.Control)numericTextBox4).Text) - double.Parse(((System.Windows.Forms.Control)numericTextBox5).Text) + double.Parse(((System.Windows.Forms.Control)numericTextBox6).Text)).ToString();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Each recent-factor button opens SellAddForm modally with the id stored in that button's
        /// Tag. A null Tag throws at ToString, and non-numeric text throws at int.Parse.
        /// </summary>
        private void RecentFactor1_Click(object sender, System.EventArgs e)
        {
            SellAddForm form = new SellAddForm(int.Parse(button8.Tag.ToString()), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1345586113 ^ 1345539309));

            form.ShowDialog();
        }

        private void RecentFactor2_Click(object sender, System.EventArgs e)
        {
            SellAddForm form = new SellAddForm(int.Parse(button5.Tag.ToString()), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1943681907 ^ 1943893086));

            form.ShowDialog();
        }

        private void RecentFactor3_Click(object sender, System.EventArgs e)
        {
            SellAddForm form = new SellAddForm(int.Parse(button4.Tag.ToString()), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(624856607 << 3 ^ 703807444));

            form.ShowDialog();
        }

        private void RecentFactor4_Click(object sender, System.EventArgs e)
        {
            SellAddForm form = new SellAddForm(int.Parse(button7.Tag.ToString()), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-790525756 >> 1 ^ -394818738));

            form.ShowDialog();
        }

        private void RecentFactor5_Click(object sender, System.EventArgs e)
        {
            SellAddForm form = new SellAddForm(int.Parse(button6.Tag.ToString()), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-169427773 ^ -169741329));

            form.ShowDialog();
        }

        private void EmptyHandler1(object sender, System.EventArgs e)
        {
        }

        private void AutoSizeItemsColumns(object sender, System.EventArgs e)
        {
            ValdaLor.Classes.ControlTools.ListAutoSizeColumns(itemsListView);
        }

        /// <summary>
        /// A percent above 100 is capped at 100; a negative percent is not bounded. If any Parse
        /// fails, the values not yet parsed stay 0, so numericTextBox5 shows 0. For example,
        /// quantity 4, price 25 and 150 percent give 100.
        /// </summary>
        private void DiscountPercent_TextChanged(object sender, System.EventArgs e)
        {
            double percent = 0d;

            double total = 0d;

            try
            {
                percent = double.Parse(((System.Windows.Forms.Control)numericTextBox8).Text);

                if (percent > 100d)
                {
                    percent = 100d;
                }

                total = double.Parse(((System.Windows.Forms.Control)numericTextBox2).Text) * double.Parse(((System.Windows.Forms.Control)numericTextBox3).Text);
            }
            catch
            {
            }

            ((System.Windows.Forms.Control)numericTextBox5).Text = (total * percent / 100d).ToString();
        }

        /// <summary>
        /// toolStripButton15 is enabled only while at least one row of extraListView is selected.
        /// </summary>
        private void PaymentsList_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (extraListView.SelectedItems.Count > 0)
            {
                toolStripButton15.Enabled = true;
            }
            else
            {
                toolStripButton15.Enabled = false;
            }
        }

        private void AutoSizePaymentsColumns(object sender, System.EventArgs e)
        {
            ValdaLor.Classes.ControlTools.ListAutoSizeColumns(extraListView);
        }

        private void EmptyHandler2(object sender, System.EventArgs e)
        {
        }

        private void EmptyHandler3(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Opens the price dialog for the selected product's ID, after the same no-selection check
        /// as the edit handler.
        /// </summary>
        private void ShowPrices_Click(object sender, System.EventArgs e)
        {
            if (productComboBox.SelectedIndex < 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(925067954 ^ 925567218), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(779467068 ^ 779470056), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }
            ShowPriceForm form = new ShowPriceForm(products[productComboBox.SelectedIndex].ID);

            form.ShowDialog();
        }

        private void EmptyHandler4(object sender, System.EventArgs e)
        {
        }

        private void EmptyHandler5(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Shows groupBox1 and moves the focus to textBox1; nothing in these handlers hides the box
        /// again.
        /// </summary>
        private void ShowQuickPanel_Click(object sender, System.EventArgs e)
        {
            groupBox1.Visible = true;

            textBox1.Focus();
        }

        /// <summary>
        /// Uses the same tax formula as Quantity_TextChanged, but always writes a result. A parse
        /// failure anywhere leaves percent or taxable at 0, so an empty discount box sets
        /// numericTextBox6 to 0.
        /// </summary>
        private void TaxPercent_TextChanged(object sender, System.EventArgs e)
        {
            double percent = 0d;

            double taxable = 0d;

            try
            {
                percent = double.Parse(((System.Windows.Forms.Control)numericTextBox9).Text);

                taxable = double.Parse(((System.Windows.Forms.Control)numericTextBox2).Text) * double.Parse(((System.Windows.Forms.Control)numericTextBox3).Text) - double.Parse(((System.Windows.Forms.Control)numericTextBox5).Text);
            }
            catch
            {
            }

            ((System.Windows.Forms.Control)numericTextBox6).Text = (taxable * percent / 100d).ToString();
        }

        private void EmptyHandler6(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Copies the selected product's ExtraInfo2 into textBox3, with the same no-selection guard
        /// as the other product actions.
        /// </summary>
        private void ShowProductDescription_Click(object sender, System.EventArgs e)
        {
            if (productComboBox.SelectedIndex < 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-487238272 - -305327631) ^ -182443569), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2036036656 ^ 2036009444), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }
            textBox3.Text = products[productComboBox.SelectedIndex].ExtraInfo2;
        }

        protected override void Dispose(bool disposing)
        {
            // Only components is disposed here, and only on an explicit dispose rather than from
            // the finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            // base.Dispose runs on both paths, so the form's own cleanup still happens when
            // components is null or the call comes from the finalizer.
            base.Dispose(disposing);
        }
    }
}
