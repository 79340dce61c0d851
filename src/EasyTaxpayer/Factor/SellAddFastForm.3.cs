/*
 * Validates the fields of a fast sale-entry form and adds the entered line to itemsListView.
 * validatorExtender1_ValidatePro checks the header controls, and validatorExtender2_ValidatePro
 * checks the line controls; for textBox1 it also resolves a typed code or barcode into a product
 * selection and a value. btnInsert_Click runs validatorExtender2.Validate() first, then merges the
 * line into a matching row or appends a new one, and updates the running fields totalTax,
 * totalDiscount and totalAmount. totalTax is shared state: btnInsert_Click adds to it, and the
 * numericTextBox11 rule in the first handler reads it as its upper bound.
 * itemsListView_SelectedIndexChanged only toggles toolbar buttons from the selected row's
 * position.
 */
using System;
using System.Windows.Forms;
using ValdaLor.Controls;
using ValdaLor.Classes;

namespace EasyTaxpayer.Factor
{
    public partial class SellAddFastForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Handles validation of the header controls, dispatching on e.Control.Name. A control
        /// whose name matches no branch is left untouched, so the extender's own handling applies
        /// to it.
        /// </summary>
        private void validatorExtender1_ValidatePro(object c, ValdaLor.Controls.ValidateProEventArgs e)
        {
            // In every branch, each failing rule sets ErrorString and ValidateOK = false and
            // returns at once, so only the first broken rule is reported. A control that passes
            // every rule leaves ValidateOK as the event arguments supplied it.
            if (e.Control.Name == "textBox2")
            {
                // Each handled branch clears PerformDefault before running its own checks.
                e.PerformDefault = false;
                if (this.textBox2.Text == String.Empty)
                {
                    e.ErrorString = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "personComboBox")
            {
                e.PerformDefault = false;
                if (this.personComboBox.Text == String.Empty)
                {
                    e.ErrorString = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
                    e.ValidateOK = false;
                    return;
                }
                // Non-empty text with SelectedIndex -1 means the typed text matched no list entry,
                // so free text is rejected even though the box is not empty.
                if (this.personComboBox.SelectedIndex == -1)
                {
                    e.ErrorString = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "dateTimeBox")
            {
                e.PerformDefault = false;
                // The date box has only a presence check; its range is not checked here.
                if (this.dateTimeBox.Value == null)
                {
                    e.ErrorString = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "numericTextBox11")
            {
                e.PerformDefault = false;
                if (this.numericTextBox11.Text == String.Empty)
                {
                    e.ErrorString = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
                    e.ValidateOK = false;
                    return;
                }
                double db;
                // The parsed value db is discarded; the range rule below parses the text again
                // with double.Parse, which uses the same current-culture rules and so cannot throw
                // once TryParse has succeeded.
                if (!double.TryParse(this.numericTextBox11.Text, out db))
                {
                    e.ErrorString = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
                    e.ValidateOK = false;
                    return;
                }
                // The entered value may not exceed totalTax, the running sum that grows with
                // each added line. Until lines are added, only zero or less passes.
                if (double.Parse(this.numericTextBox11.Text) > totalTax)
                {
                    e.ErrorString = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "numericTextBox12")
            {
                // numericTextBox12 has only presence and numeric checks and no upper bound, unlike
                // numericTextBox11. btnInsert_Click adds it to totalAmount, while numericTextBox11
                // is subtracted.
                e.PerformDefault = false;
                if (this.numericTextBox12.Text == String.Empty)
                {
                    e.ErrorString = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
                    e.ValidateOK = false;
                    return;
                }
                double db;
                if (!double.TryParse(this.numericTextBox12.Text, out db))
                {
                    e.ErrorString = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "accountComboBox")
            {
                e.PerformDefault = false;
                // Only SelectedIndex is checked, so both an empty box and unmatched typed text
                // fail through this single rule.
                if (this.accountComboBox.SelectedIndex == -1)
                {
                    e.ErrorString = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
                    e.ValidateOK = false;
                    return;
                }
            }
        }

        /// <summary>
        /// Second validation handler, following the same rules as the first. Besides checking, the
        /// textBox1 branch looks up the product and fills in the dependent fields.
        /// </summary>
        private void validatorExtender2_ValidatePro(object c, ValdaLor.Controls.ValidateProEventArgs e)
        {
            // Same two-step rule as personComboBox: the text must be non-empty, and it must also
            // correspond to a list entry.
            if (e.Control.Name == "productComboBox")
            {
                e.PerformDefault = false;
                if (this.productComboBox.Text == String.Empty)
                {
                    e.ErrorString = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
                    e.ValidateOK = false;
                    return;
                }
                else if (this.productComboBox.SelectedIndex == -1)
                {
                    e.ErrorString = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "productDetailComboBox")
            {
                e.PerformDefault = false;
                if (this.productDetailComboBox.Text == String.Empty)
                {
                    e.ErrorString = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
                    e.ValidateOK = false;
                    return;
                }
                else if (this.productDetailComboBox.SelectedIndex == -1)
                {
                    e.ErrorString = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "textBox1")
            {
                // Unlike the other branches, a pass in this branch also writes to productComboBox,
                // numericTextBox3 and numericTextBox5.
                e.PerformDefault = false;
                if (this.textBox1.Text == String.Empty)
                {
                    e.ErrorString = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
                    e.ValidateOK = false;
                    return;
                }
                // The price-barcode path is taken only when the feature is on and the length is
                // exactly pre + count + post. For example, with counts 2, 5 and 6, only
                // 13-character input qualifies, and Substring(2, 5) takes characters at indexes 2
                // to 6.
                if (ValdaLor.Classes.PriceBarcodes.PriceBarcodeEnable &&
                                     this.textBox1.Text.Length ==
                                     ValdaLor.Classes.PriceBarcodes.BarcodePreCount +
                                     ValdaLor.Classes.PriceBarcodes.BarcodeCount +
                                     ValdaLor.Classes.PriceBarcodes.BarcodePostCount)
                {
                    // db only proves the segment is numeric; numericTextBox3 below receives the
                    // segment's raw text, so leading zeros are kept as typed.
                    double db;
                    // The product's ID must be PriceBarcodes.ProductID, and the middle segment,
                    // Substring(pre, count), must parse as a double. Exists and Find use the same
                    // predicate, so the Find below returns a match whenever this test passes.
                    if (this.products.Exists(u => u.ID == PriceBarcodes.ProductID) &&
                        double.TryParse(this.textBox1.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount,
                            ValdaLor.Classes.PriceBarcodes.BarcodeCount), out db))
                    {
                        productComboBox.SelectedItem = products.Find(x => x.ID == ValdaLor.Classes.PriceBarcodes.ProductID);
                        // On the barcode path, numericTextBox3 receives the price segment itself, not a
                        // value from the product record.
                        numericTextBox3.Text = textBox1.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount);
                        // On the barcode path, numericTextBox5 is always reset to zero instead of
                        // being computed from the amount.
                        numericTextBox5.Text = 0.ToString();
                    }
                    else
                    {
                        e.ErrorString = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
                        // Selecting all the text lets the user overtype the rejected code
                        // directly.
                        textBox1.SelectAll();
                        e.ValidateOK = false;
                        return;
                    }
                }
                else
                {
                    // The numeric key on ID is tried first, and a9d text equality second.
                    // Input that matches both finds its product by the numeric key.
                    if (int.TryParse(this.textBox1.Text, out int code) && this.products.Exists(x => x.ID == code))
                    {
                        // int.TryParse accepts forms such as "0042", which resolves to ID 42.
                        // Exists has already succeeded, so this Find returns a product.
                        productComboBox.SelectedItem = products.Find(x => x.ID == code);
                        // Indexing products by the combo's SelectedIndex relies on the combo
                        // items being in the same order as that list.
                        numericTextBox3.Text = products[productComboBox.SelectedIndex].PriceOne.ToString();
                        double db;
                        // numericTextBox5 is set to amount × BuyDiscountRate; for example, 4 ×
                        // 0.25 gives 1. If numericTextBox2 is not numeric, numericTextBox5 keeps
                        // its previous text.
                        if (double.TryParse(numericTextBox2.Text, out db))
                            numericTextBox5.Text = (double.Parse(numericTextBox2.Text) * products[productComboBox.SelectedIndex].BuyDiscountRate).ToString();
                    }
                    else if (this.products.Exists(x => x.InternalBarcode == this.textBox1.Text))
                    {
                        // The == operator on strings compares ordinally, so the text must match
                        // InternalBarcode exactly, including case and spaces.
                        productComboBox.SelectedItem = products.Find(x => x.InternalBarcode == textBox1.Text);
                        numericTextBox3.Text = products[productComboBox.SelectedIndex].PriceOne.ToString();
                        double db;
                        if (double.TryParse(numericTextBox2.Text, out db))
                            numericTextBox5.Text = (double.Parse(numericTextBox2.Text) * products[productComboBox.SelectedIndex].BuyDiscountRate).ToString();
                    }
                    else
                    {
                        // The code matched neither an ID nor an InternalBarcode, so the field is
                        // rejected and no product fields change.
                        e.ErrorString = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
                        textBox1.SelectAll();
                        e.ValidateOK = false;
                        return;
                    }
                }

            }
            else if (e.Control.Name == "numericTextBox2")
            {
                // numericTextBox2 must be strictly positive, so 0 and -3 fail and 0.5 passes.
                e.PerformDefault = false;
                if (this.numericTextBox2.Text == String.Empty)
                {
                    e.ErrorString = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
                    e.ValidateOK = false;
                    return;
                }
                double db;
                if (!double.TryParse(numericTextBox2.Text, out db))
                {
                    e.ErrorString = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
                    e.ValidateOK = false;
                    return;
                }
                if (double.Parse(this.numericTextBox2.Text) <= 0)
                {
                    e.ErrorString = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "numericTextBox3")
            {
                // numericTextBox3 has no range rule; zero or negative values pass as long as they
                // parse.
                e.PerformDefault = false;
                if (this.numericTextBox3.Text == String.Empty)
                {
                    e.ErrorString = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
                    e.ValidateOK = false;
                    return;
                }
                double db;
                if (!double.TryParse(numericTextBox3.Text, out db))
                {
                    e.ErrorString = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "numericTextBox5")
            {
                // This branch's range rule parses numericTextBox4 with double.Parse and no prior
                // TryParse.
                e.PerformDefault = false;
                if (this.numericTextBox5.Text == String.Empty)
                {
                    e.ErrorString = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
                    e.ValidateOK = false;
                    return;
                }
                double db;
                if (!double.TryParse(numericTextBox5.Text, out db))
                {
                    e.ErrorString = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
                    e.ValidateOK = false;
                    return;
                }
                // numericTextBox5 may not exceed numericTextBox4; for example, 120 against 100 fails.
                if (double.Parse(this.numericTextBox5.Text) > double.Parse(this.numericTextBox4.Text))
                {
                    e.ErrorString = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "numericTextBox6")
            {
                // numericTextBox6 has only presence and numeric checks.
                e.PerformDefault = false;
                if (this.numericTextBox6.Text == String.Empty)
                {
                    e.ErrorString = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
                    e.ValidateOK = false;
                    return;
                }
                double db;
                if (!double.TryParse(numericTextBox6.Text, out db))
                {
                    e.ErrorString = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
                    e.ValidateOK = false;
                    return;
                }
            }
        }


        /// <summary>
        /// Keeps the buttons in step with the selection. The two edit buttons need any selected
        /// row. The four movement buttons need at least two rows. The first row disables
        /// toolStripButton4 and toolStripButton5, and the last row disables toolStripButton6 and toolStripButton7.
        /// </summary>
        private void itemsListView_SelectedIndexChanged(object c, System.EventArgs e)
        {
            if (this.itemsListView.SelectedItems.Count > 0)
            {
                // Either edit button needs only some row to be selected, whatever the row count.
                this.toolStripButton2.Enabled = this.toolStripButton3.Enabled = true;

                if (this.itemsListView.Items.Count > 1)
                {
                    this.toolStripButton4.Enabled =
                    this.toolStripButton5.Enabled =
                    this.toolStripButton6.Enabled =
                    this.toolStripButton7.Enabled = true;
                    // Only the first selected row decides the position. With exactly two rows,
                    // index 0 takes this branch and index 1 takes the else-if, so exactly one pair
                    // of movement buttons stays enabled.
                    if (this.itemsListView.SelectedItems[0].Index == 0)
                    {
                        this.toolStripButton4.Enabled =
                        this.toolStripButton5.Enabled = false;
                    }
                    else if (this.itemsListView.SelectedItems[0].Index == this.itemsListView.Items.Count - 1)
                    {
                        this.toolStripButton6.Enabled =
                        this.toolStripButton7.Enabled = false;
                    }
                }
                else
                {
                    this.toolStripButton4.Enabled =
                    this.toolStripButton5.Enabled =
                    this.toolStripButton6.Enabled =
                    this.toolStripButton7.Enabled = false;
                }
            }
            else
            {
                // With no selection only the two edit buttons are disabled; the four movement
                // buttons keep whatever state they last had.
                this.toolStripButton2.Enabled = this.toolStripButton3.Enabled = false;
            }
        }

        /// <summary>
        /// Adds the entered line when validatorExtender2 passes. It then updates the totals and the
        /// window title, clears the line inputs for the next entry, and renumbers the rows.
        /// </summary>
        private void btnInsert_Click(object c, System.EventArgs e)
        {
            // If validation fails, nothing below runs and the list and totals stay unchanged.
            if (validatorExtender2.Validate())
            {
                // The stock warning runs only when ProductAmountError is 2 and the product's
                // TaxKind is positive. If the user answers No, nothing is added.
                if (ValdaLor.Code.Utils.DisplayData.ProductAmountError == 2)
                {
                    // Any exception in the stock check is swallowed, for example a non-numeric
                    // numericTextBox1. The line is then added without a warning.
                    try
                    {
                        if (this.products[productComboBox.SelectedIndex].TaxKind > 0)
                        {
                            var amount = double.Parse(numericTextBox2.Text);
                            // The stock figure is read from numericTextBox1, which is compared
                            // against the amount in numericTextBox2.
                            double stock = double.Parse(numericTextBox1.Text);
                            if (stock < amount)
                            {
                                // The dialog embeds the stock value between two looked-up strings.
                                // Only a No answer cancels; any other result continues with the
                                // insertion.
                                if (ValdaLor.Controls.MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0) + stock.ToString() + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0), ValdaLor.Controls.MessageBoxFaButtons.YesNo, ValdaLor.Controls.MessageBoxFaIcon.Information) == ValdaLor.Controls.MBFDialogResult.No)
                                    return;
                            }
                        }
                    }
                    catch { }
                }
                // addNew stays true unless the merge loop below finds a matching row.
                bool addNew = true;
                // Merging is done only when similarProductCheckBox is checked. A row qualifies only if its
                // Tag matches the product key and its column 4 equals numericTextBox3, so the same
                // product at a different value gets its own row. Columns 3 and 5–8 are summed into
                // the first row that matches.
                if (similarProductCheckBox.Checked)
                    for (int i = 0; i < itemsListView.Items.Count; i++)
                        if (Int32.Parse(itemsListView.Items[i].Tag.ToString()) == (products[productComboBox.SelectedIndex].ID) &&
                            Double.Parse(itemsListView.Items[i].SubItems[4].Text.ToString()) == Double.Parse(numericTextBox3.Text))
                        {
                            // Column 4 is not summed, because it is part of the match key and is
                            // already equal.
                            itemsListView.Items[i].SubItems[3].Text = (Double.Parse(itemsListView.Items[i].SubItems[3].Text) + Double.Parse(numericTextBox2.Text)).ToString();
                            itemsListView.Items[i].SubItems[5].Text = (Double.Parse(itemsListView.Items[i].SubItems[5].Text) + Double.Parse(numericTextBox4.Text)).ToString();
                            itemsListView.Items[i].SubItems[6].Text = (Double.Parse(itemsListView.Items[i].SubItems[6].Text) + Double.Parse(numericTextBox5.Text)).ToString();
                            itemsListView.Items[i].SubItems[7].Text = (Double.Parse(itemsListView.Items[i].SubItems[7].Text) + Double.Parse(numericTextBox6.Text)).ToString();
                            itemsListView.Items[i].SubItems[8].Text = (Double.Parse(itemsListView.Items[i].SubItems[8].Text) + Double.Parse(numericTextBox7.Text)).ToString();
                            addNew = false;
                            break;
                        }
                if (addNew)
                {
                    // The array is sized to the column count. Cell 0 stays null until the
                    // renumbering loop at the end fills it, and any cells after index 9 stay null.
                    string[] cells = new string[itemsListView.Columns.Count];
                    cells[1] = this.products[productComboBox.SelectedIndex].Name;
                    cells[2] = this.products[productComboBox.SelectedIndex].Unit;
                    cells[3] = Double.Parse(this.numericTextBox2.Text).ToString();
                    cells[4] = Double.Parse(this.numericTextBox3.Text).ToString();
                    cells[5] = Double.Parse(this.numericTextBox4.Text).ToString();
                    cells[6] = Double.Parse(this.numericTextBox5.Text).ToString();
                    cells[7] = Double.Parse(this.numericTextBox6.Text).ToString();
                    cells[8] = Double.Parse(this.numericTextBox7.Text).ToString();
                    cells[9] = this.textBox3.Text;
                    ListViewItem item = new ListViewItem(cells);
                    // Tag stores the product ID so that later inserts can find this row in the
                    // merge loop.
                    item.Tag = this.products[productComboBox.SelectedIndex].ID;

                    itemsListView.Items.Add(item);
                }
                // totalTax grows by numericTextBox7 whether the line was merged or appended, so it
                // tracks every insert rather than the visible rows.
                this.totalTax += double.Parse(this.numericTextBox7.Text);
                this.numericTextBox10.Text = this.totalTax.ToString();
                // totalDiscount accumulates the numericTextBox2 values of every insert.
                this.totalDiscount += double.Parse(this.numericTextBox2.Text);
                bool sameUnit = true;
                // Every row's column 2 is compared with row 0. A single-row list stays sameUnit,
                // and rows such as "kg", "kg", "box" clear it at index 2.
                for (int i = 1; i < this.itemsListView.Items.Count; i++)
                {
                    if (this.itemsListView.Items[i].SubItems[2].Text != this.itemsListView.Items[0].SubItems[2].Text)
                    {
                        sameUnit = false;
                        break;
                    }
                }
                if (sameUnit)
                {
                    this.textBox6.Text = this.totalDiscount.ToString();
                }
                else
                {
                    this.textBox6.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
                }
                // Amount due = running total − numericTextBox11 + numericTextBox12; for example, 1000 − 50 +
                // 20 = 970. The same figure is shown both in the label and in the window title.
                this.totalAmount = this.totalTax - double.Parse(this.numericTextBox11.Text) + double.Parse(this.numericTextBox12.Text);
                // The same formatted totalAmount is written to the toolbar label and to the window
                // title, each followed by the currency text.
                this.toolStripLabel1.Text = ValdaLor.Code.Utils.ToNumberStringList(totalAmount, true) + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0) + ValdaLor.Controls.CurrencyLabel.Currency;
                base.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0) + ValdaLor.Code.Utils.ToNumberStringList(totalAmount, true) + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0) + ValdaLor.Controls.CurrencyLabel.Currency;
                // Clearing the product inputs readies the form for the next line; the header
                // fields and the running totals are kept.
                this.productDetailComboBox.Text = this.productComboBox.Text = this.textBox1.Text = this.numericTextBox1.Text =
                this.textBox3.Text = this.label25.Text = "";
                // The numeric line fields are reset to a looked-up string rather than to empty
                // text.
                this.numericTextBox2.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
                this.numericTextBox3.Text = this.numericTextBox4.Text = this.numericTextBox5.Text = this.numericTextBox7.Text = this.numericTextBox8.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
                this.numericTextBox6.Text = this.numericTextBox9.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
                // These buttons are disabled after each insert, whatever their state was before.
                this.editButton.Enabled =
                this.viewButton.Enabled =
                viewButton2.Enabled = false;
                // After a merge, the scroll target is still the last row, not the row that was
                // updated.
                itemsListView.Items[itemsListView.Items.Count - 1].EnsureVisible();
                // Focus returns to the entry control matching the checked radio button; if none is
                // checked, focus is left where it is.
                if (radioButton1.Checked)
                    this.productComboBox.Focus();
                else if (radioButton2.Checked)
                    this.productDetailComboBox.Focus();
                else if (radioButton3.Checked)
                    this.textBox1.Focus();

                // Renumbering from 1 fills column 0 of the new row and keeps the numbers
                // consecutive after merges or reordering.
                for (int i = 0; i < itemsListView.Items.Count; i++)
                {
                    this.itemsListView.Items[i].SubItems[0].Text = (i + 1).ToString();
                }

                // Columns are auto-sized after every insert unless AutoSizeList is 2.
                if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
                    ControlTools.ListAutoSizeColumns(this.itemsListView);
            }
        }
    }
}
