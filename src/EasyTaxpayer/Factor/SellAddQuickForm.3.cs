/*
 * Keeps the line items of a quick sale form in listView1 and keeps the running totals in step with
 * those rows. Picking a product copies its price, discount and tax from ceHistory into the entry
 * boxes. Adding either appends a row or merges into a matching one, and editing or removing
 * changes the selected row. After each change, the amount in column 8 moves totalTax and the
 * amount in column 3 moves totalDiscount, and then totalPrice, the status label and the window
 * title are rebuilt. Product lookups index ceHistory by cmbDJLXDM.SelectedIndex, so the combo
 * items must stay in the same order as ceHistory.
 */
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;
using EasyTaxpayer.Framework;
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace EasyTaxpayer.Factor
{
    public partial class SellAddQuickForm : LocalForm
    {
        /// <summary>
        /// Turns on edit and remove whenever a row is selected. With two or more rows, all four
        /// move buttons are turned on first and then narrowed: row 0 turns off btnDown and
        /// btnBottom, and the last row turns off btnUp and btnTop. With a single row, all four are
        /// turned off.
        /// </summary>
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                tsbEdit.Enabled = tsbRemove.Enabled = true;
                if (listView1.Items.Count > 1)
                {
                    btnUp.Enabled = btnTop.Enabled = true;
                    btnDown.Enabled = btnBottom.Enabled = true;
                    // The return skips the last-row test. In a two-row list, selecting row 0
                    // leaves btnUp and btnTop on and btnDown and btnBottom off.
                    if (listView1.SelectedItems[0].Index == 0)
                    {
                        btnDown.Enabled = btnBottom.Enabled = false;
                        return;
                    }
                    if (listView1.SelectedItems[0].Index == listView1.Items.Count - 1)
                    {
                        btnUp.Enabled = btnTop.Enabled = false;
                    }
                }
                else
                {
                    btnUp.Enabled = btnTop.Enabled = false;
                    btnDown.Enabled = btnBottom.Enabled = false;
                }
            }
            else
            {
                // The move buttons are left as they are here, so they keep the state set by the
                // last selection or by tsbRemove_Click.
                tsbEdit.Enabled = tsbRemove.Enabled = false;
            }
        }
        private void tsbNew_Click(object sender, EventArgs e)
        {
            // Nothing is added unless the entry validator accepts every input.
            if (!entryValidator.Validate())
            {
                return;
            }
            // The stock check runs only when the ProductAmountError setting is 2, and only for
            // products whose idUnit is positive.
            if (global::ValdaLor.Code.Utils.DisplayData.ProductAmountError == 2)
            {
                try
                {
                    if (ceHistory[cmbDJLXDM.SelectedIndex].idUnit > 0)
                    {
                        double requested = double.Parse(((Control)txtZE).Text);
                        double available = double.Parse(((Control)txtZSDSE).Text);
                        // Example: requested 5 with 3 in stock shows the prompt, and answering No
                        // stops the add. If either text fails double.Parse, the empty catch
                        // swallows the error and the add goes ahead without asking.
                        if (available < requested && global::ValdaLor.Controls.MessageBoxFa.Show("تعداد درخواست شده: " + available.ToString() + " در اختیار میباشد\u200c. آیا مایلید فاکتور فروش صادر شود؟", "کالای درخواستی در دسترس نمیباشد", global::ValdaLor.Controls.MessageBoxFaButtons.YesNo, global::ValdaLor.Controls.MessageBoxFaIcon.Information) == global::ValdaLor.Controls.MBFDialogResult.No)
                        {
                            return;
                        }
                    }
                }
                catch
                {
                }
            }
            // flag stays true when no existing row absorbed the entry, so a new row must be
            // appended.
            bool flag = true;
            double num;
            // With chbZero checked, the first row whose Tag equals the product's idPerson and
            // whose column 4 equals the entered price takes the new values added onto columns 3,
            // 5, 6, 7 and 8. Example: a row with amount 2 plus an entered amount of 3 becomes 5.
            if (chbZero.Checked)
            {
                for (int i = 0; i < listView1.Items.Count; i++)
                {
                    if (int.Parse(listView1.Items[i].Tag.ToString()) == ceHistory[cmbDJLXDM.SelectedIndex].idPerson && double.Parse(listView1.Items[i].SubItems[4].Text) == double.Parse(((Control)txtZZSE).Text))
                    {
                        ListViewItem.ListViewSubItem amountItem = listView1.Items[i].SubItems[3];
                        num = double.Parse(listView1.Items[i].SubItems[3].Text) + double.Parse(((Control)txtZE).Text);
                        amountItem.Text = num.ToString();
                        ListViewItem.ListViewSubItem sumItem = listView1.Items[i].SubItems[5];
                        num = double.Parse(listView1.Items[i].SubItems[5].Text) + double.Parse(((Control)txtWSCSE).Text);
                        sumItem.Text = num.ToString();
                        ListViewItem.ListViewSubItem discountItem = listView1.Items[i].SubItems[6];
                        num = double.Parse(listView1.Items[i].SubItems[6].Text) + double.Parse(((Control)txtSL).Text);
                        discountItem.Text = num.ToString();
                        ListViewItem.ListViewSubItem taxItem = listView1.Items[i].SubItems[7];
                        num = double.Parse(listView1.Items[i].SubItems[7].Text) + double.Parse(((Control)txtSE).Text);
                        taxItem.Text = num.ToString();
                        ListViewItem.ListViewSubItem totalItem = listView1.Items[i].SubItems[8];
                        num = double.Parse(listView1.Items[i].SubItems[8].Text) + double.Parse(((Control)txtWSDJ).Text);
                        totalItem.Text = num.ToString();
                        flag = false;
                        break;
                    }
                }
            }
            if (flag)
            {
                // Columns map as 1 name, 2 unit, 3 txtZE, 4 txtZZSE, 5 txtWSCSE, 6 txtSL, 7 txtSE,
                // 8 txtWSDJ and 9 description. Column 0 is filled by the numbering loop below.
                // Each number passes through double.Parse and ToString, so the row stores the same
                // text form that later parses read back.
                string[] items = new string[listView1.Columns.Count];
                items[1] = ceHistory[cmbDJLXDM.SelectedIndex].Name;
                items[2] = ceHistory[cmbDJLXDM.SelectedIndex].Unit;
                items[3] = double.Parse(((Control)txtZE).Text).ToString();
                items[4] = double.Parse(((Control)txtZZSE).Text).ToString();
                items[5] = double.Parse(((Control)txtWSCSE).Text).ToString();
                items[6] = double.Parse(((Control)txtSL).Text).ToString();
                items[7] = double.Parse(((Control)txtSE).Text).ToString();
                items[8] = double.Parse(((Control)txtWSDJ).Text).ToString();
                items[9] = "";
                ListViewItem listViewItem = new ListViewItem(items);
                // The Tag holds idPerson, and the merge loop above compares rows by this value.
                listViewItem.Tag = ceHistory[cmbDJLXDM.SelectedIndex].idPerson;
                listView1.Items.Add(listViewItem);
            }
            // These two lines run for both merged and appended entries. tsbRemove_Click and
            // tsbEdit_Click undo them from columns 8 and 3.
            totalTax += double.Parse(((Control)txtWSDJ).Text);
            totalDiscount += double.Parse(((Control)txtZE).Text);
            // flag2 is true when every row has the same unit text as row 0. It stays true for a
            // list of one row, since the loop does not run.
            bool flag2 = true;
            for (int j = 1; j < listView1.Items.Count; j++)
            {
                if (listView1.Items[j].SubItems[2].Text != listView1.Items[0].SubItems[2].Text)
                {
                    flag2 = false;
                    break;
                }
            }
            // totalDiscount is a sum of column 3 amounts, so it is shown only when all units
            // match. Mixed units show a fixed text instead.
            if (flag2)
            {
                txtYFXFM.Text = totalDiscount.ToString();
            }
            else
            {
                txtYFXFM.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-213113162 ^ -213624870);
            }
            totalPrice = totalTax;
            tslReceipt.Text = global::ValdaLor.Code.Utils.ToNumberStringList(totalPrice, true) + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1875180391 ^ -1875170057) + CurrencyLabel.Currency;
            Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1185557651 ^ 1185040287) + global::ValdaLor.Code.Utils.ToNumberStringList(totalPrice, true) + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(1219332125 - -2030293457) ^ -1045335680) + CurrencyLabel.Currency;
            // Clears the product inputs and resets the numeric boxes for the next entry.
            cmbBMBBBZL.Text = cmbDJLXDM.Text = txtDJH.Text = ((Control)txtZSDSE).Text = label88.Text = "";
            ((Control)txtZE).Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-620133225 + -178137946) ^ -798274705);
            ((Control)txtZZSE).Text = ((Control)txtWSCSE).Text = ((Control)txtSL).Text = ((Control)txtWSDJ).Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1342114320 << 4 ^ -1005830);
            ((Control)txtSE).Text = ((Control)txtSLKDD).Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-620133225 + -178137946) ^ -798269753);
            btnIconEdit.Enabled = btnEdit.Enabled = false;
            // At least one row exists here, because the entry was either merged into a row or
            // appended as one.
            listView1.Items[listView1.Items.Count - 1].EnsureVisible();
            // Focus goes back to the input of the active entry mode, using the same
            // mode-to-control mapping as rbnImport_CheckedChanged.
            if (rbnInput.Checked)
            {
                cmbDJLXDM.Focus();
            }
            else
            {
                if (rbnImportReport.Checked)
                {
                    cmbBMBBBZL.Focus();
                }
                else
                {
                    if (rbnImport.Checked)
                    {
                        txtDJH.Focus();
                    }
                }
            }
            // Renumbers column 0 from 1, so merges and appends keep a continuous sequence.
            for (int k = 0; k < listView1.Items.Count; k++)
            {
                listView1.Items[k].SubItems[0].Text = (k + 1).ToString();
            }
            // A setting of 2 turns off automatic column sizing. Every other value resizes after
            // each change.
            if (global::ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(listView1);
            }
        }
        /// <summary>
        /// Handles only Enter. It tries to select a product from txtDJH and then always goes
        /// through tsbNew_Click, so a failed match is left for the validator to reject.
        /// </summary>
        private void listView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData != Keys.Return)
            {
                return;
            }
            // Price barcodes are recognised by total length alone. Example: with a prefix of 2, a
            // count of 5 and a suffix of 1, an 8-character code is parsed, and characters 2 to 6
            // become the price.
            if (global::ValdaLor.Classes.PriceBarcodes.PriceBarcodeEnable && txtDJH.Text.Length == global::ValdaLor.Classes.PriceBarcodes.BarcodePreCount + global::ValdaLor.Classes.PriceBarcodes.BarcodeCount + global::ValdaLor.Classes.PriceBarcodes.BarcodePostCount)
            {
                double num;
                // The product must be the configured ProductID, and the price segment must parse
                // as a double. Otherwise the fields stay unchanged.
                if (ceHistory.Exists(c => c.idPerson == global::ValdaLor.Classes.PriceBarcodes.ProductID) && double.TryParse(txtDJH.Text.Substring(global::ValdaLor.Classes.PriceBarcodes.BarcodePreCount, global::ValdaLor.Classes.PriceBarcodes.BarcodeCount), out num))
                {
                    cmbDJLXDM.SelectedItem = ceHistory.Find(c => c.idPerson == global::ValdaLor.Classes.PriceBarcodes.ProductID);
                    ((Control)txtZZSE).Text = txtDJH.Text.Substring(global::ValdaLor.Classes.PriceBarcodes.BarcodePreCount, global::ValdaLor.Classes.PriceBarcodes.BarcodeCount);
                    ((Control)txtSL).Text = 0.ToString();
                }
            }
            else
            {
                // A barcode match is tried before a code match. Each lookup uses one predicate to
                // test and its paired predicate to fetch the product.
                if (ceHistory.Exists(new Predicate<Customer>(MatchesBarcode3)))
                {
                    cmbDJLXDM.SelectedItem = ceHistory.Find(new Predicate<Customer>(MatchesBarcode4));
                    ((Control)txtZZSE).Text = ceHistory[cmbDJLXDM.SelectedIndex].Price.ToString();
                    ((Control)txtSL).Text = ceHistory[cmbDJLXDM.SelectedIndex].Price2.ToString();
                }
                else
                {
                    if (ceHistory.Exists(new Predicate<Customer>(MatchesCode3)))
                    {
                        cmbDJLXDM.SelectedItem = ceHistory.Find(new Predicate<Customer>(MatchesCode4));
                        ((Control)txtZZSE).Text = ceHistory[cmbDJLXDM.SelectedIndex].Price.ToString();
                        ((Control)txtSL).Text = ceHistory[cmbDJLXDM.SelectedIndex].Price2.ToString();
                    }
                }
            }
            tsbNew_Click(sender, e);
        }
        /// <summary>
        /// Expects a selected row, since the button is enabled only while one is selected. It
        /// subtracts the same columns 8 and 3 that tsbNew_Click adds.
        /// </summary>
        private void tsbRemove_Click(object sender, EventArgs e)
        {
            totalTax -= double.Parse(listView1.SelectedItems[0].SubItems[8].Text);
            totalDiscount -= double.Parse(listView1.SelectedItems[0].SubItems[3].Text);
            totalPrice = totalTax;
            tslReceipt.Text = global::ValdaLor.Code.Utils.ToNumberStringList(totalPrice, true) + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-950109222 + -1430321546) ^ 1914546750) + CurrencyLabel.Currency;
            Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1966280672 ^ -1966826708) + global::ValdaLor.Code.Utils.ToNumberStringList(totalPrice, true) + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2036036656 ^ 2036030558) + CurrencyLabel.Currency;
            // The row is removed only after its values have been read into the totals.
            listView1.SelectedItems[0].Remove();
            tsbRemove.Enabled = tsbEdit.Enabled = false;
            for (int i = 0; i < listView1.Items.Count; i++)
            {
                listView1.Items[i].SubItems[0].Text = (i + 1).ToString();
            }
            // The selection is gone after the removal, so all four move buttons are turned off.
            btnUp.Enabled = btnTop.Enabled = false;
            btnDown.Enabled = btnBottom.Enabled = false;
            if (global::ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(listView1);
            }
            // Once the last row is removed, the list is empty, flag stays true, and totalDiscount
            // is shown.
            bool flag = true;
            for (int j = 1; j < listView1.Items.Count; j++)
            {
                if (listView1.Items[j].SubItems[2].Text != listView1.Items[0].SubItems[2].Text)
                {
                    flag = false;
                    break;
                }
            }
            if (flag)
            {
                txtYFXFM.Text = totalDiscount.ToString();
                return;
            }
            txtYFXFM.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1046317315 ^ 1045821550);
        }
        private void tsbEdit_Click(object sender, EventArgs e)
        {
            // Reads the selected row's current values so they can be passed to the dialog and
            // later taken back out of the totals.
            string text = listView1.SelectedItems[0].SubItems[1].Text;
            double num = double.Parse(listView1.SelectedItems[0].SubItems[3].Text);
            double num2 = double.Parse(listView1.SelectedItems[0].SubItems[4].Text);
            double num3 = double.Parse(listView1.SelectedItems[0].SubItems[5].Text);
            double num4 = double.Parse(listView1.SelectedItems[0].SubItems[6].Text);
            double.Parse(listView1.SelectedItems[0].SubItems[7].Text);
            double num5 = double.Parse(listView1.SelectedItems[0].SubItems[8].Text);
            string text2 = listView1.SelectedItems[0].SubItems[9].Text;
            double productDiscount = 0.0;
            double num6 = 0.0;
            // Customer is a struct, so List.Find returns a default value with zero Price2 and Tax
            // when no product matches. The catch covers failures that come from the predicates.
            try
            {
                productDiscount = ceHistory.Find(new Predicate<Customer>(IsSelectedProduct1)).Price2;
                num6 = ceHistory.Find(new Predicate<Customer>(IsSelectedProduct2)).Tax;
            }
            catch
            {
            }
            DetailEditForm detailEditForm = new DetailEditForm(text, num, num2, num3, num4, 0.0, num5, text2, productDiscount, num6);
            if (detailEditForm.ShowDialog() == DialogResult.OK)
            {
                // Swaps the old row values for the edited ones. Example: an old total of 100 and a
                // new total of 120 raise totalTax by 20.
                totalTax -= num5;
                totalTax += double.Parse(detailEditForm.ReturnTotal);
                totalDiscount -= num;
                totalDiscount += double.Parse(detailEditForm.ReturnAmount);
                bool flag = true;
                for (int i = 1; i < listView1.Items.Count; i++)
                {
                    if (listView1.Items[i].SubItems[2].Text != listView1.Items[0].SubItems[2].Text)
                    {
                        flag = false;
                        break;
                    }
                }
                if (flag)
                {
                    txtYFXFM.Text = totalDiscount.ToString();
                }
                else
                {
                    txtYFXFM.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(925067954 ^ 925572062);
                }
                totalPrice = totalTax;
                tslReceipt.Text = global::ValdaLor.Code.Utils.ToNumberStringList(totalPrice, true) + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-764111676 ^ -764101462) + CurrencyLabel.Currency;
                Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1971775148 ^ 1972276640) + global::ValdaLor.Code.Utils.ToNumberStringList(totalPrice, true) + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1202682982 >> 1 ^ -601331293) + CurrencyLabel.Currency;
                // Columns 0 to 2, which hold the number, the name and the unit, are never changed
                // by an edit.
                listView1.SelectedItems[0].SubItems[3].Text = detailEditForm.ReturnAmount;
                listView1.SelectedItems[0].SubItems[4].Text = detailEditForm.ReturnPrice;
                listView1.SelectedItems[0].SubItems[5].Text = detailEditForm.ReturnSum;
                listView1.SelectedItems[0].SubItems[6].Text = detailEditForm.ReturnDiscount;
                listView1.SelectedItems[0].SubItems[7].Text = detailEditForm.ReturnTax;
                listView1.SelectedItems[0].SubItems[8].Text = detailEditForm.ReturnTotal;
                listView1.SelectedItems[0].SubItems[9].Text = detailEditForm.ReturnDesc;
                if (global::ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
                {
                    ControlTools.ListAutoSizeColumns(listView1);
                }
            }
        }
        /// <summary>
        /// Reselects the product on every key release, using whatever MatchesGroupName finds for
        /// the current text.
        /// </summary>
        private void txtDJH_KeyUp(object sender, EventArgs e)
        {
            cmbDJLXDM.SelectedItem = ceHistory.Find(new Predicate<Customer>(MatchesGroupName));
        }
        private void btnPlus2_Click(object sender, EventArgs e)
        {
            // The query runs only after the add dialog closes with OK. Only the first row it
            // returns is read.
            if (new PersonAddForm(0, 1).ShowDialog() == DialogResult.OK)
            {
                global::ValdaLor.Code.Utils.OpenConnection();
                OleDbDataReader oleDbDataReader = new OleDbCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-739454445 ^ -739996035), DataAccess.Connection).ExecuteReader();
                oleDbDataReader.Read();
                // Customer is a value type, so the item is built completely before Add stores a
                // copy of it.
                Customer item = default(Customer);
                item.idPerson = (int)oleDbDataReader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-1784319248)) ^ 1784371424)];
                item.Name = oleDbDataReader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1284161274 ^ -57267601 ^ 1340259693)].ToString();
                // The second column is appended to the name only when ShowMobile is 2 and that
                // column is not empty.
                if (2 == global::ValdaLor.Code.Utils.DisplayData.ShowMobile && "" != oleDbDataReader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-525134180 << 5 ^ 375588260)].ToString())
                {
                    item.Name += mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1971775148 ^ 1971820854) + oleDbDataReader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(867627785 ^ 867640621)].ToString();
                }
                // The new customer is added to CustomerHistory and to cmbUF and then shown as the
                // current choice.
                CustomerHistory.Add(item);
                cmbUF.Items.Add(item);
                cmbUF.Text = item.Name;
                // The reader is closed before the shared connection that it uses.
                oleDbDataReader.Close();
                DataAccess.Connection.Close();
            }
        }
        /// <summary>
        /// Shows and enables only the input for the chosen mode: cmbDJLXDM for rbnInput, cmbBMBBBZL
        /// for rbnImportReport and txtDJH for rbnImport. It then clears all three so no text is
        /// left over from another mode.
        /// </summary>
        private void rbnImport_CheckedChanged(object sender, EventArgs e)
        {
            if (rbnInput.Checked)
            {
                label22.Visible = cmbDJLXDM.Visible = cmbDJLXDM.Enabled = true;
                label17.Visible = cmbBMBBBZL.Visible = cmbBMBBBZL.Enabled = false;
                label23.Visible = txtDJH.Visible = txtDJH.Enabled = false;
                cmbDJLXDM.Focus();
            }
            else
            {
                if (rbnImportReport.Checked)
                {
                    label22.Visible = cmbDJLXDM.Visible = cmbDJLXDM.Enabled = false;
                    label17.Visible = cmbBMBBBZL.Visible = cmbBMBBBZL.Enabled = true;
                    label23.Visible = txtDJH.Visible = txtDJH.Enabled = false;
                    cmbBMBBBZL.Focus();
                }
                else
                {
                    if (rbnImport.Checked)
                    {
                        label22.Visible = cmbDJLXDM.Visible = cmbDJLXDM.Enabled = false;
                        label17.Visible = cmbBMBBBZL.Visible = cmbBMBBBZL.Enabled = false;
                        label23.Visible = txtDJH.Visible = txtDJH.Enabled = true;
                        txtDJH.Focus();
                    }
                }
            }
            cmbDJLXDM.Text = cmbBMBBBZL.Text = txtDJH.Text = "";
        }
        private void cmbBMBBBZL_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing is filled in until a product is selected in cmbDJLXDM, which also sets the
            // index into ceHistory.
            if (cmbDJLXDM.SelectedIndex < 0)
            {
                return;
            }
            double productPrice = ceHistory[cmbDJLXDM.SelectedIndex].Price;
            double discount = ceHistory[cmbDJLXDM.SelectedIndex].Price2;
            double productTax = ceHistory[cmbDJLXDM.SelectedIndex].Tax;
            ((Control)txtZSDSL).Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(747287780 + 1968798332) ^ -1578882918);
            ((Control)txtZZSE).Text = productPrice.ToString();
            ((Control)txtSL).Text = discount.ToString();
            ((Control)txtSLKDD).Text = productTax.ToString();
            double num;
            if (double.TryParse(((Control)txtZE).Text, out num))
            {
                // Tax is computed on the discounted line amount. Example: a price of 1000, an
                // amount of 3, a discount of 200 and a tax of 9 give (3000 − 200) × 0.09 = 252.
                double num2 = (productPrice * num - discount) * (productTax / 100.0);
                ((Control)txtSE).Text = num2.ToString();
            }
            else
            {
                ((Control)txtSE).Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-652837429 >> 4 ^ -40804314);
            }
            label88.Text = ceHistory[cmbDJLXDM.SelectedIndex].Unit;
            ((Control)txtZSDSE).Text = "";
            // Stock is shown only for products with a nonzero idUnit. Otherwise txtZSDSE stays
            // empty, which the stock check in tsbNew_Click skips through its catch.
            if (ceHistory[cmbDJLXDM.SelectedIndex].idUnit != 0)
            {
                if (Program.Software == Constants.Softwares.AccountingPlus || Program.Software == Constants.Softwares.AS)
                {
                    // GetProduct fills the shared ProductQuery.Stock value, so it has to run
                    // before Stock is read on the next line.
                    ProductQuery.GetProduct(ceHistory[cmbDJLXDM.SelectedIndex].idPerson, 0, 0.0);
                    ((Control)txtZSDSE).Text = global::ValdaLor.Code.Utils.ToNumberStringList(ProductQuery.Stock, false, true);
                }
                else
                {
                    ((Control)txtZSDSE).Text = global::ValdaLor.Code.Utils.ToNumberStringList(ProductQuery.QueryStock(ceHistory[cmbDJLXDM.SelectedIndex].idPerson), false, true);
                }
            }
            btnIconEdit.Enabled = btnEdit.Enabled = false;
            if (cmbDJLXDM.SelectedIndex >= 0)
            {
                btnIconEdit.Enabled = btnEdit.Enabled = true;
            }
        }
    }
}
