/*
 * Handles the quick-sale form's events: barcode entry, deleting and editing rows of itemsListView,
 * switching the product input mode, filling fields from a chosen product, adding a person or
 * product, and the discount and return percentages. Delete and update adjust the shared running
 * fields totalTax and totalDiscount. Most of these paths then recompute totalAmount as totalTax
 * minus numericTextBox11 plus numericTextBox12 and show it in toolStripLabel1 and the window
 * title. Lookups by productComboBox.SelectedIndex assume the combo items and the products list
 * hold the same entries in the same order.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using EasyTaxpayer.Framework;
using EasyTaxpayer.Products;
using static EasyTaxpayer.Factor.FactorListForm;
using static EasyTaxpayer.Factor.SellAddForm;
using static ValdaLor.Classes.Constants;
using static ValdaLor.Classes.Constants.Softwares;

namespace EasyTaxpayer.Factor
{
    public partial class SellAddFastForm : LocalForm
    {
        /// <summary>
        /// Only the Return key is handled. The text in textBox1 is read either as a price barcode
        /// or as an ordinary code, and btnInsert_Click runs afterwards in both cases.
        /// </summary>
        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // A price barcode is recognised only by its length. For example, with counts of 2,
                // 5 and 1, an 8-character text qualifies, and Substring(2, 5) takes characters
                // three to seven as the price.
                if (PriceBarcodes.PriceBarcodeEnable && textBox1.Text.Length == PriceBarcodes.BarcodePreCount + PriceBarcodes.BarcodeCount + PriceBarcodes.BarcodePostCount)
                {
                    double DummyValue;
                    // The embedded price is applied only when the list holds an entry whose
                    // ID is PriceBarcodes.ProductID and the middle segment parses as a number;
                    // otherwise nothing is selected, but the insert below still runs.
                    if (products.Exists(x => x.ID == PriceBarcodes.ProductID) && double.TryParse(textBox1.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount), out DummyValue))
                    {
                        productComboBox.SelectedItem = products.Find(x => x.ID == PriceBarcodes.ProductID);
                        // The middle segment is copied as typed rather than as the parsed
                        // DummyValue, so its original formatting is kept.
                        numericTextBox3.Text = textBox1.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount);
                        // For price barcodes this field is set to zero instead of the product's
                        // BuyDiscountRate, which the other paths use.
                        numericTextBox5.Text = "0";
                    }
                }
                else
                {
                    // Ordinary barcodes are matched first against Name, then against
                    // ProduceBarcode; the first match found by Find wins if several entries share the
                    // value.
                    if (products.Exists(x => x.Name == textBox1.Text))
                    {
                        productComboBox.SelectedItem = products.Find(x => x.Name == textBox1.Text);
                        // This reads by SelectedIndex, so the combo items must stay in the same
                        // order as products.
                        numericTextBox3.Text = products[productComboBox.SelectedIndex].PriceOne.ToString();
                        numericTextBox5.Text = products[productComboBox.SelectedIndex].BuyDiscountRate.ToString();
                    }
                    else if (products.Exists(x => x.ProduceBarcode == textBox1.Text))
                    {
                        productComboBox.SelectedItem = products.Find(x => x.ProduceBarcode == textBox1.Text);
                        numericTextBox3.Text = products[productComboBox.SelectedIndex].PriceOne.ToString();
                        numericTextBox5.Text = products[productComboBox.SelectedIndex].BuyDiscountRate.ToString();
                    }
                }
                // The insert runs even when no product matched, using whatever the combo and price
                // fields currently hold.
                btnInsert_Click(sender, e);
            }
        }

        /// <summary>
        /// Needs a selected row, because SelectedItems[0] is read directly. The row's column 8
        /// total comes off totalTax and its column 3 amount comes off totalDiscount before the row
        /// is removed, so the cells must still parse as numbers.
        /// </summary>
        private void toolDelete_Click(object sender, EventArgs e)
        {
            totalTax -= double.Parse(itemsListView.SelectedItems[0].SubItems[8].Text);
            numericTextBox10.Text = totalTax.ToString();
            totalDiscount -= double.Parse(itemsListView.SelectedItems[0].SubItems[3].Text);
            // numericTextBox11 and numericTextBox12 must both parse, or double.Parse throws before
            // the labels are updated.
            totalAmount = totalTax - double.Parse(numericTextBox11.Text) + double.Parse(numericTextBox12.Text);
            toolStripLabel1.Text = Utils.ToNumberStringList(totalAmount, true) + Strings.Space + CurrencyLabel.Currency;
            this.Text = Constants.Controls[string.Empty] + Utils.ToNumberStringList(totalAmount, true) + Strings.Space + CurrencyLabel.Currency;
            // The row is removed only after all its cells have been read.
            itemsListView.SelectedItems[0].Remove();
            // With the selection gone, the row-dependent toolbar buttons are disabled.
            toolStripButton3.Enabled = toolStripButton2.Enabled = false;
            // Renumbers column 0 from 1, so deleting row 2 of 3 makes the old row 3 show 2.
            for (int f = 0; f < itemsListView.Items.Count; f++)
            {
                itemsListView.Items[f].SubItems[0].Text = (f + 1).ToString();
            }
            toolStripButton6.Enabled = toolStripButton7.Enabled = toolStripButton5.Enabled = toolStripButton4.Enabled = false;
            if (Utils.DisplayData.AutoSizeList != Constants.AutoSize.Off) { ControlTools.ListAutoSizeColumns(itemsListView); }
            // The flag stays true when every remaining row's column 2 matches the first row's,
            // including when zero or one rows are left.
            bool AllIsEqual_8 = true;
            for (int g1 = 1; g1 < itemsListView.Items.Count; g1++)
            {
                if (itemsListView.Items[g1].SubItems[2].Text != itemsListView.Items[0].SubItems[2].Text)
                {
                    AllIsEqual_8 = false;
                    break;
                }
            };
            // textBox6 shows the summed amounts only when all rows agree in column 2; otherwise it
            // gets the Constants.Controls text.
            if (AllIsEqual_8)
            {
                textBox6.Text = totalDiscount.ToString();
            }
            else
            {
                textBox6.Text = Constants.Controls[string.Empty];
            }
        }

        /// <summary>
        /// Reads the selected row's columns 1 to 9 into locals, shows them in DetailEditForm and,
        /// on OK, writes the returned values back. Every numeric column must parse, or double.Parse
        /// throws before the dialog opens.
        /// </summary>
        private void toolUpdate_Click(object sender, EventArgs e)
        {
            string mProductName = itemsListView.SelectedItems[0].SubItems[1].Text;
            double mAmount = double.Parse(itemsListView.SelectedItems[0].SubItems[3].Text);
            double mPrice = double.Parse(itemsListView.SelectedItems[0].SubItems[4].Text);
            double mSum = double.Parse(itemsListView.SelectedItems[0].SubItems[5].Text);
            double mDiscount = double.Parse(itemsListView.SelectedItems[0].SubItems[6].Text);
            double mTaxValue = double.Parse(itemsListView.SelectedItems[0].SubItems[7].Text);
            double mTotal = double.Parse(itemsListView.SelectedItems[0].SubItems[8].Text);
            string mDesc = itemsListView.SelectedItems[0].SubItems[9].Text;
            double mTaxType = 0;
            double mTaxKind = 0;
            try
            {
                // Tax values come from the entry with ID 0, not from the selected row. If
                // no such entry exists, Find returns null and the empty catch leaves both values
                // at 0.
                mTaxType = products.Find(x => x.ID == 0).BuyDiscountRate;
                mTaxKind = products.Find(x => x.ID == 0).Count;
            }
            catch { }
            // The sixth argument is passed as 0, while mTaxValue is parsed from column 7.
            DetailEditForm DtlEd = new DetailEditForm(mProductName, mAmount, mPrice, mSum, mDiscount, 0, mTotal, mDesc, mTaxType, mTaxKind);
            if (DtlEd.ShowDialog() == DialogResult.OK)
            {
                // The old total is swapped for the new one. For example, totalTax 200 with an old
                // row total of 50 and a returned total of 80 becomes 230.
                totalTax -= mTotal;
                totalTax += double.Parse(DtlEd.ReturnTotal);
                numericTextBox10.Text = totalTax.ToString();
                // The same swap is applied to totalDiscount, using the row's amount.
                totalDiscount -= mAmount;
                totalDiscount += double.Parse(DtlEd.ReturnAmount);
                // This repeats the column 2 check from toolDelete_Click so textBox6 reflects the
                // updated totalDiscount.
                bool AllIsEqual_8 = true;
                for (int h = 1; h < itemsListView.Items.Count; h++)
                {
                    if (itemsListView.Items[h].SubItems[2].Text != itemsListView.Items[0].SubItems[2].Text)
                    {
                        AllIsEqual_8 = false;
                        break;
                    }
                };
                if (AllIsEqual_8)
                {
                    textBox6.Text = totalDiscount.ToString();
                }
                else
                {
                    textBox6.Text = Constants.Controls[string.Empty];
                }
                totalAmount = totalTax - double.Parse(numericTextBox11.Text) + double.Parse(numericTextBox12.Text);
                toolStripLabel1.Text = Utils.ToNumberStringList(totalAmount, true) + Strings.Space + CurrencyLabel.Currency;
                this.Text = Constants.Controls[string.Empty] + Utils.ToNumberStringList(totalAmount, true) + Strings.Space + CurrencyLabel.Currency;
                // Cells are overwritten with the dialog's strings as returned. Columns 1 and 2
                // keep their old text.
                itemsListView.SelectedItems[0].SubItems[3].Text = DtlEd.ReturnAmount;
                itemsListView.SelectedItems[0].SubItems[4].Text = DtlEd.ReturnPrice;
                itemsListView.SelectedItems[0].SubItems[5].Text = DtlEd.ReturnSum;
                itemsListView.SelectedItems[0].SubItems[6].Text = DtlEd.ReturnDiscount;
                itemsListView.SelectedItems[0].SubItems[7].Text = DtlEd.ReturnTax;
                itemsListView.SelectedItems[0].SubItems[8].Text = DtlEd.ReturnTotal;
                itemsListView.SelectedItems[0].SubItems[9].Text = DtlEd.ReturnDesc;
                if (Utils.DisplayData.AutoSizeList != Constants.AutoSize.Off) { ControlTools.ListAutoSizeColumns(itemsListView); }
            }
        }

        /// <summary>
        /// Each radio button shows and enables exactly one input with its label (product combo,
        /// detail combo or barcode box), hides the other two and focuses the visible one.
        /// </summary>
        private void rdoProductType_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton1.Checked)
            {
                label11.Visible = productComboBox.Visible = productComboBox.Enabled = true;
                label12.Visible = productDetailComboBox.Visible = productDetailComboBox.Enabled = false;
                label10.Visible = textBox1.Visible = textBox1.Enabled = false;
                productComboBox.Focus();
            }
            else if (radioButton2.Checked)
            {
                label11.Visible = productComboBox.Visible = productComboBox.Enabled = false;
                label12.Visible = productDetailComboBox.Visible = productDetailComboBox.Enabled = true;
                label10.Visible = textBox1.Visible = textBox1.Enabled = false;
                productDetailComboBox.Focus();
            }
            else if (radioButton3.Checked)
            {
                label11.Visible = productComboBox.Visible = productComboBox.Enabled = false;
                label12.Visible = productDetailComboBox.Visible = productDetailComboBox.Enabled = false;
                label10.Visible = textBox1.Visible = textBox1.Enabled = true;
                textBox1.Focus();
            }
            // All three inputs are cleared on any mode change, so text from the previous mode does
            // not carry over.
            productComboBox.Text = productDetailComboBox.Text = textBox1.Text = string.Empty;
        }

        /// <summary>
        /// Fills the price, BuyDiscountRate and Count of the product at SelectedIndex into
        /// numericTextBox3, 5 and 9. A negative index means no selection, so the method returns
        /// early.
        /// </summary>
        private void cboNameProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (productComboBox.SelectedIndex < 0) { return; }
            double mPrice = products[productComboBox.SelectedIndex].PriceOne;
            double mTaxValue = products[productComboBox.SelectedIndex].BuyDiscountRate;
            double mTaxPercent = products[productComboBox.SelectedIndex].Count;
            numericTextBox8.Text = string.Empty;
            numericTextBox3.Text = mPrice.ToString();
            numericTextBox5.Text = mTaxValue.ToString();
            numericTextBox9.Text = mTaxPercent.ToString();
            double mAmount, mTax;
            if (double.TryParse(numericTextBox2.Text, out mAmount))
            {
                // Example: price 10, amount 3, value 2 and percent 9 give (30 - 2) * 0.09 = 2.52.
                mTax = (mPrice * mAmount - mTaxValue) * (mTaxPercent / 100);
                numericTextBox6.Text = mTax.ToString();
            }
            else
            {
                // When the amount box does not parse, no tax is computed and the field gets the
                // Constants.Controls text.
                numericTextBox6.Text = Constants.Controls[string.Empty];
            }
            label25.Text = products[productComboBox.SelectedIndex].Unit;
            numericTextBox1.Text = string.Empty;
            // Return points are computed only for entries with a non-zero TaxKind; otherwise
            // the field stays empty.
            if (products[productComboBox.SelectedIndex].TaxKind != 0)
            {
                // How stock is read depends on CurrentSoftware. AccountingPlus and AS load the
                // product with GetProduct and then read ProductQuery.Stock, while other software
                // calls QueryStock with the ID.
                if (CurrentSoftware == AccountingPlus || CurrentSoftware == AS)
                {
                    ProductQuery.GetProduct(products[productComboBox.SelectedIndex].ID, 0, 0);
                    numericTextBox1.Text = Utils.ToNumberStringList(ProductQuery.Stock, false, true);
                }
                else
                {
                    numericTextBox1.Text = Utils.ToNumberStringList(ProductQuery.QueryStock(products[productComboBox.SelectedIndex].ID), false, true);
                }
            }
            viewButton2.Enabled = editButton.Enabled = viewButton.Enabled = false;
            // Execution only reaches here with a non-negative index, so the three buttons always
            // end up enabled.
            if (productComboBox.SelectedIndex >= 0)
            {
                viewButton2.Enabled = editButton.Enabled = viewButton.Enabled = true;
            }
        }

        private void btnAddProduct_Click(object sender, EventArgs e)
        {
            // Selects the entry whose ID is 0. If there is none, Find returns null and null is
            // assigned to SelectedItem.
            productComboBox.SelectedItem = products.Find(x => x.ID == 0);
        }

        /// <summary>
        /// On OK, reads a single row from the database into a new ProductItemClass and appends it
        /// to both persons and personComboBox, then shows its name.
        /// </summary>
        private void btnAddPerson_Click(object sender, EventArgs e)
        {
            PersonAddForm BTT = new PersonAddForm(0, 1);
            if (BTT.ShowDialog() == DialogResult.OK)
            {
                Utils.OpenConnection();
                OleDbCommand Lets = new OleDbCommand(Queries[string.Empty], DataAccess.Connection);
                OleDbDataReader sss = Lets.ExecuteReader();
                // The result of Read is not checked, and only the first row is used.
                sss.Read();
                ProductItemClass mInformation = new ProductItemClass();
                mInformation.ID = (int)sss[Fields[string.Empty]];
                mInformation.Name = sss[Fields[string.Empty]].ToString();
                // The name gets a second column appended only when ShowMobile is 2 and that column
                // is non-empty.
                if (Utils.DisplayData.ShowMobile == 2 && sss[Tables[string.Empty]].ToString() != string.Empty)
                {
                    mInformation.Name += Strings.Spaces + sss[Joins[string.Empty]].ToString();
                }
                persons.Add(mInformation);
                personComboBox.Items.Add(mInformation);
                personComboBox.Text = mInformation.Name;
                sss.Close();
                DataAccess.Connection.Close();
            }
        }

        private void btnAddProduct_Click_1(object sender, EventArgs e)
        {
            // On OK, switches to the product-combo mode and loads the new product's row into a
            // ProductItemClass.
            ProductAddForm PrdctAdd = new ProductAddForm(0, 0, string.Empty, string.Empty, false, Functions.GetComparisonState);
            if (PrdctAdd.ShowDialog() == DialogResult.OK)
            {
                radioButton1.Checked = true;
                Utils.OpenConnection();
                OleDbCommand Lets = new OleDbCommand(Queries[string.Empty], DataAccess.Connection);
                OleDbDataReader sss = Lets.ExecuteReader();
                sss.Read();
                ProductItemClass mInformation = new ProductItemClass();
                mInformation.ID = (int)sss[Fields[string.Empty]];
                mInformation.Name = sss[Fields[string.Empty]].ToString();
                // Extra parts are appended to the displayed name only when their display settings
                // equal 2 and the source column is non-empty.
                if (Utils.DisplayData.FactorSelectSub == 2 && sss[Conditions[string.Empty]].ToString() != string.Empty)
                {
                    mInformation.Name += Strings.Spaces + sss[Joins[string.Empty]].ToString();
                }
                if (Utils.DisplayData.FactorSelectGroup == 2 && sss[Queries[string.Empty]].ToString() != string.Empty)
                {
                    mInformation.Name += Strings.Spaces + sss[Orders[string.Empty]].ToString();
                }
                mInformation.ProduceBarcode = sss[Queries[string.Empty]].ToString();
                // These double.Parse calls throw if a column holds text that is not numeric.
                mInformation.PriceOne = double.Parse(sss[Fields[string.Empty]].ToString());
                mInformation.BrandName = sss[Indexes[string.Empty]].ToString();
                mInformation.StructureTaxValue = sss[Fields[string.Empty]].ToString();
                mInformation.BuyDiscountRate = double.Parse(sss[Fields[string.Empty]].ToString());
                mInformation.Count = double.Parse(sss[Fields[string.Empty]].ToString());
                mInformation.TaxKind = (int)sss[Fields[string.Empty]];
                mInformation.CalculateTaxValue = sss[Table[string.Empty]].ToString();
                mInformation.ExtraInfo1 = sss[Tabel[string.Empty]].ToString();
                mInformation.Unit = sss[FieldName[string.Empty]].ToString();
                // Appending to products and productComboBox.Items together keeps the index pairing
                // that SelectedIndex lookups rely on.
                products.Add(mInformation);
                productComboBox.Items.Add(mInformation);
                // The detail combo gets an entry only when that column is non-empty.
                if (sss[FormKey[string.Empty]].ToString() != string.Empty)
                {
                    productDetailComboBox.Items.Add(sss[CodeKey[string.Empty]].ToString());
                }
                sss.Close();
                DataAccess.Connection.Close();
                // The combo text is set after the reader and connection are closed.
                productComboBox.Text = mInformation.Name;
            }
        }

        private void btnNote_Click(object sender, EventArgs e)
        {
            ShowProductDescription_Click(sender, e);
        }

        /// <summary>
        /// The percent is capped at 100, and unparseable text counts as 0. The discount is
        /// (totalTax - return) * percent / 100, so totalTax 1000, return 200 and 10 percent give
        /// 80.
        /// </summary>
        private void txtDiscountPercent_TextChanged(object sender, EventArgs e)
        {
            double mDiscountPercent = 0;
            try
            {
                mDiscountPercent = double.Parse(numericTextBox13.Text);
                // Only the upper bound is capped; negative percentages pass through unchanged.
                if (mDiscountPercent > 100)
                {
                    mDiscountPercent = 100;
                }
            }
            catch { }
            double mTotalReturnPrice = 0;
            try
            {
                mTotalReturnPrice = double.Parse(numericTextBox11.Text);
            }
            catch { }
            numericTextBox12.Text = ((totalTax - mTotalReturnPrice) * mDiscountPercent / 100).ToString();
        }

        /// <summary>
        /// The return amount is totalTax * percent / 100, so 1000 at 20 percent gives 200, written
        /// to numericTextBox11. The percent is capped at 100, and unparseable text counts as 0.
        /// </summary>
        private void TxtReturnPricePercent_TextChanged(object sender, EventArgs e)
        {
            double mReturnPricePercent = 0;
            try
            {
                mReturnPricePercent = double.Parse(numericTextBox14.Text);
                if (mReturnPricePercent > 100)
                {
                    mReturnPricePercent = 100;
                }
            }
            catch { }
            numericTextBox11.Text = (totalTax * mReturnPricePercent / 100).ToString();
        }

        /// <summary>
        /// If either box fails to parse, the empty catch leaves totalAmount and both labels showing
        /// their previous values.
        /// </summary>
        private void txtDiscount_TextChanged(object sender, EventArgs e)
        {
            try
            {
                totalAmount = totalTax - double.Parse(numericTextBox11.Text) + double.Parse(numericTextBox12.Text);
                toolStripLabel1.Text = Utils.ToNumberStringList(totalAmount, true) + Strings.Space + CurrencyLabel.Currency;
                this.Text = Constants.Controls[string.Empty] + Utils.ToNumberStringList(totalAmount, true) + Strings.Space + CurrencyLabel.Currency;
            }
            catch { }
        }

        /// <summary>
        /// F9 to F12, Ctrl+N and Escape go to other handlers. The selected-row check that follows
        /// is independent of that chain, so Ctrl+E and Ctrl+D act only when a row is selected.
        /// </summary>
        private void SellAddFastForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F9)
            {
                btnInsert_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F10)
            {
                btnDefs_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F11)
            {
                btnShowPreview_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F12)
            {
                toolList_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.N)
            {
                btnNote_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                CancelButton_Click(sender, e);
            }
            if (itemsListView.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                {
                    toolUpdate_Click(sender, e);
                    // The return stops Ctrl+E from falling through to the delete check.
                    return;
                }
                if (e.Control && e.KeyCode == Keys.D) { toolDelete_Click(sender, e); }
            }
        }
    }
}
