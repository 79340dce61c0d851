/*
 * Checks and fills the item-entry fields of a purchase invoice form, and keeps a list of invoice
 * rows together with running totals. btnAddItem_Click adds or merges a row once validatorItem
 * accepts the fields. The delete and edit handlers change rows already in the list. All three
 * recompute the TotalAmount and TaxAmount fields from row totals and the invoice-level discount
 * and tax boxes. Product lookups index ProductList by cmbGoods.SelectedIndex, so the combo items
 * must stay in the same order as ProductList. Rows carry the product Id in Tag and keep fixed
 * column positions: 0 row number, 3 quantity, 4 unit price, 5 amount, 6 discount, 7 tax, 8 total
 * and 9 description.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace EasyTaxpayer.Factor
{
    public partial class BuyAddForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Custom validation for each item-entry control, chosen by the control's Name. Every
        /// matched branch sets PerformDefault to false so that only these checks run, and it fails
        /// by setting ErrorString and clearing ValidateOK. Each name checks the field the code
        /// reads, which can differ from the name: "cbIndex" checks cmbGoods, "cboUnit" checks
        /// cmbService and "txtBarcode" checks txtOtherItem. A combo passes only when its text is
        /// non-empty and an item is actually selected (SelectedIndex is not -1), so typed text that
        /// matches no item fails.
        /// </summary>
        private void validatorItem_ValidatePro(object c, ValdaLor.Controls.ValidateProEventArgs e)
        {
            if (e.Control.Name == "cbIndex")
            {
                e.PerformDefault = false;
                if (cmbGoods.Text == "")
                {
                    e.ErrorString = "فاکتور انتخاب نشده است";
                    e.ValidateOK = false;
                }
                else if (cmbGoods.SelectedIndex == -1)
                {
                    e.ErrorString = "فاکتور به درستی انتخاب نشده است";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == "cboUnit")
            {
                e.PerformDefault = false;
                if (cmbService.Text == "")
                {
                    e.ErrorString = "واحد انتخاب نشده است";
                    e.ValidateOK = false;
                }
                else if (cmbService.SelectedIndex == -1)
                {
                    e.ErrorString = "واحد به درستی انتخاب نشده است";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == "txtBarcode")
            {
                // The barcode branch both validates and fills the form. A match selects the
                // product and writes its unit price and discount before the other checks read
                // those fields.
                e.PerformDefault = false;
                if (txtOtherItem.Text == "")
                {
                    e.ErrorString = "شماره بارکد درج نشده است";
                    e.ValidateOK = false;
                }
                else
                {
                    double newPrice;
                    // A price barcode is recognised only by total length. For example, with
                    // BarcodePreCount 2, BarcodeCount 5 and BarcodePostCount 1, only 8-character
                    // input takes this branch, and any other length falls through to the ordinary
                    // barcode lookups.
                    if (ValdaLor.Classes.PriceBarcodes.PriceBarcodeEnable && txtOtherItem.Text.Length == ValdaLor.Classes.PriceBarcodes.BarcodePreCount + ValdaLor.Classes.PriceBarcodes.BarcodeCount + ValdaLor.Classes.PriceBarcodes.BarcodePostCount)
                    {
                        // The product is PriceBarcodes.ProductID. The middle segment, after the
                        // prefix and of BarcodeCount characters, is the price and must parse as a
                        // number.
                        if (ProductList.Exists(delegate (ProductItem i) { return i.Id == ValdaLor.Classes.PriceBarcodes.ProductID; }) && double.TryParse(txtOtherItem.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount), out newPrice))
                        {
                            // Continuing the example, for "AB01250Z" the substring from index 2
                            // with length 5 is "01250". That parses to 1250 and becomes the unit
                            // price of the product whose Id is ProductID, and the discount is
                            // reset to 0.
                            cmbGoods.SelectedItem = ProductList.Find(delegate (ProductItem i) { return i.Id == ValdaLor.Classes.PriceBarcodes.ProductID; });
                            txtItemUnitPrice.Text = txtOtherItem.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount);
                            txtItemDiscount.Text = 0.ToString();
                        }
                        else
                        {
                            e.ErrorString = "شماره بارکد به درستی درج نشده است";
                            txtOtherItem.SelectAll();
                            e.ValidateOK = false;
                        }
                    }
                    else if (ProductList.Exists(delegate (ProductItem i) { return i.Barcode == txtOtherItem.Text; }))
                    {
                        // An exact match on Barcode is tried before AltBarcode, so a code that
                        // appears in both fields resolves to the Barcode match. The unit price
                        // comes from the product's Price property.
                        cmbGoods.SelectedItem = ProductList.Find(delegate (ProductItem i) { return i.Barcode == txtOtherItem.Text; });
                        txtItemUnitPrice.Text = ProductList[cmbGoods.SelectedIndex].Price.ToString();
                        // The discount is filled only when the quantity already parses, as
                        // quantity times BuyPrice. For example, quantity 3 with BuyPrice 200 gives
                        // 600, and otherwise the discount box keeps its previous text.
                        if (double.TryParse(txtItemQuantity.Text, out newPrice))
                        {
                            txtItemDiscount.Text = (double.Parse(txtItemQuantity.Text) * ProductList[cmbGoods.SelectedIndex].BuyPrice).ToString();
                        }
                    }
                    else if (ProductList.Exists(delegate (ProductItem i) { return i.AltBarcode == txtOtherItem.Text; }))
                    {
                        // Same fill as the Barcode match, looked up by AltBarcode instead.
                        cmbGoods.SelectedItem = ProductList.Find(delegate (ProductItem i) { return i.AltBarcode == txtOtherItem.Text; });
                        txtItemUnitPrice.Text = ProductList[cmbGoods.SelectedIndex].Price.ToString();
                        if (double.TryParse(txtItemQuantity.Text, out newPrice))
                        {
                            txtItemDiscount.Text = (double.Parse(txtItemQuantity.Text) * ProductList[cmbGoods.SelectedIndex].BuyPrice).ToString();
                        }
                    }
                    else
                    {
                        // No price-barcode rule, Barcode or AltBarcode matched. The text is
                        // selected so the next scan or typing replaces it.
                        e.ErrorString = "بارکد درج شده در فاکتور مربوطه مشاهده نشد";
                        txtOtherItem.SelectAll();
                        e.ValidateOK = false;
                    }
                }
            }
            else if (e.Control.Name == "txtAmount")
            {
                e.PerformDefault = false;
                if (txtItemQuantity.Text == "")
                {
                    e.ErrorString = "مقدار درج نشده است";
                    e.ValidateOK = false;
                }
                else
                {
                    double newPrice;
                    if (!(double.TryParse(txtItemQuantity.Text, out newPrice)))
                    {
                        e.ErrorString = "مقدار به درستی درج نشده است";
                        e.ValidateOK = false;
                    }
                    else
                    {
                        // Quantity must be strictly greater than zero, so 0 is rejected along with
                        // negative values.
                        if (double.Parse(txtItemQuantity.Text) <= 0)
                        {
                            e.ErrorString = "مقدار نمی تواند منفی باشد";
                            e.ValidateOK = false;
                        }
                    }
                }
            }
            else if (e.Control.Name == "txtPrice")
            {
                e.PerformDefault = false;
                if (txtItemUnitPrice.Text == "")
                {
                    e.ErrorString = "مبلغ فی درج نشده است";
                    e.ValidateOK = false;
                }
                else
                {
                    double newPrice;
                    if (!(double.TryParse(txtItemUnitPrice.Text, out newPrice)))
                    {
                        e.ErrorString = "مبلغ فی به درستی درج نشده است";
                        e.ValidateOK = false;
                    }
                }
            }
            else if (e.Control.Name == "txtDiscount")
            {
                e.PerformDefault = false;
                if (txtItemDiscount.Text == "")
                {
                    e.ErrorString = "تخفیف درج نشده است";
                    e.ValidateOK = false;
                }
                else
                {
                    double newPrice;
                    if (!(double.TryParse(txtItemDiscount.Text, out newPrice)))
                    {
                        e.ErrorString = "تخفیف به درستی درج نشده است";
                        e.ValidateOK = false;
                    }
                    else
                    {
                        // The discount may not exceed the line amount in txtItemAmount. For
                        // example, an amount of 1000 allows discounts up to 1000, and 1001 fails.
                        // If txtItemAmount does not parse, double.Parse throws here.
                        if (double.Parse(txtItemDiscount.Text) > double.Parse(txtItemAmount.Text))
                        {
                            e.ErrorString = "میزان تخفیف با مبلغ کل همخوانی ندارد";
                            e.ValidateOK = false;
                        }
                    }
                }
            }
            else if (e.Control.Name == "txtTaxRate")
            {
                e.PerformDefault = false;
                if (txtItemTax.Text == "")
                {
                    e.ErrorString = "نرخ مالیات درج نشده است";
                    e.ValidateOK = false;
                }
                else
                {
                    double newPrice;
                    if (!(double.TryParse(txtItemTax.Text, out newPrice)))
                    {
                        e.ErrorString = "نرخ مالیات به درستی درج نشده است";
                        e.ValidateOK = false;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the row buttons in step with the selection. Edit and delete are enabled and tinted
        /// only while a row is selected. Move buttons need at least two rows, and the up/top pair
        /// is disabled on the first row while the down/bottom pair is disabled on the last.
        /// </summary>
        private void lvItems_SelectedIndexChanged(object c, EventArgs e)
        {
            if (lvItems.SelectedItems.Count > 0)
            {
                btnDeleteRow.Enabled = btnEditRow.Enabled = true;
                btnDeleteRow.BackColor = Color.FromArgb(255, 192, 192);
                btnEditRow.BackColor = Color.FromArgb(255, 192, 128);
                if (lvItems.Items.Count > 1)
                {
                    btnMoveUp.Enabled = btnMoveTop.Enabled = btnMoveDown.Enabled = btnMoveBottom.Enabled = true;
                    if (lvItems.SelectedItems[0].Index == 0)
                        btnMoveUp.Enabled = btnMoveTop.Enabled = false;
                    else if (lvItems.SelectedItems[0].Index == lvItems.Items.Count - 1)
                        btnMoveDown.Enabled = btnMoveBottom.Enabled = false;
                }
                else
                {
                    // With a single row there is nowhere to move it, so all four move buttons are
                    // disabled.
                    btnMoveUp.Enabled = btnMoveTop.Enabled = btnMoveDown.Enabled = btnMoveBottom.Enabled = false;
                }
            }
            else
            {
                btnDeleteRow.Enabled = btnEditRow.Enabled = false;
                // Move buttons are not reset here, so they keep whatever state the last selection
                // gave them.
                btnDeleteRow.BackColor = btnEditRow.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// Adds the entered item to lvItems, or merges it into an existing row, then updates the
        /// invoice totals and clears the entry fields for the next item. Nothing happens unless
        /// validatorItem.Validate succeeds, which also runs the barcode lookup that picks the
        /// product.
        /// </summary>
        private void btnAddItem_Click(object c, EventArgs e)
        {
            if (!(validatorItem.Validate()))
                return;

            bool addNew = true;
            // When chkAfterSave is checked, the new entry merges into the first row with the same
            // product Id in Tag and an equal unit price in column 4. Quantity, amount, discount,
            // tax and total are added column by column: existing quantity 2 plus entered 3 gives
            // 5. A different unit price for the same product creates a separate row.
            if (chkAfterSave.Checked)
            {
                for (int i = 0; i < lvItems.Items.Count; i++)
                {
                    if (int.Parse(lvItems.Items[i].Tag.ToString()) == ProductList[cmbGoods.SelectedIndex].Id && double.Parse(lvItems.Items[i].SubItems[4].Text.ToString()) == double.Parse(txtItemUnitPrice.Text))
                    {
                        lvItems.Items[i].SubItems[3].Text = (double.Parse(lvItems.Items[i].SubItems[3].Text) + double.Parse(txtItemQuantity.Text)).ToString();
                        lvItems.Items[i].SubItems[5].Text = (double.Parse(lvItems.Items[i].SubItems[5].Text) + double.Parse(txtItemAmount.Text)).ToString();
                        lvItems.Items[i].SubItems[6].Text = (double.Parse(lvItems.Items[i].SubItems[6].Text) + double.Parse(txtItemDiscount.Text)).ToString();
                        lvItems.Items[i].SubItems[7].Text = (double.Parse(lvItems.Items[i].SubItems[7].Text) + double.Parse(txtItemTax.Text)).ToString();
                        lvItems.Items[i].SubItems[8].Text = (double.Parse(lvItems.Items[i].SubItems[8].Text) + double.Parse(txtItemTotal.Text)).ToString();
                        addNew = false;
                        break;
                    }
                }
            }
            if (addNew)
            {
                // Column 0 is left null here and filled by the renumbering loop further down.
                string[] detailItem = new string[lvItems.Columns.Count];
                detailItem[1] = ProductList[cmbGoods.SelectedIndex].Title;
                detailItem[2] = ProductList[cmbGoods.SelectedIndex].Unit;
                detailItem[3] = double.Parse(txtItemQuantity.Text).ToString();
                detailItem[4] = double.Parse(txtItemUnitPrice.Text).ToString();
                detailItem[5] = double.Parse(txtItemAmount.Text).ToString();
                detailItem[6] = double.Parse(txtItemDiscount.Text).ToString();
                detailItem[7] = double.Parse(txtItemTax.Text).ToString();
                detailItem[8] = double.Parse(txtItemTotal.Text).ToString();
                detailItem[9] = txtItemDescription.Text;
                //
                var detail = new ListViewItem(detailItem);
                // The product Id stored in Tag is what the merge loop and btnEditRow_Click parse
                // back with int.Parse.
                detail.Tag = ProductList[cmbGoods.SelectedIndex].Id;
                lvItems.Items.Add(detail);
            }
            //
            TotalAmount = TotalAmount + double.Parse(txtItemTotal.Text);
            txtTotal.Text = TotalAmount.ToString();
            //
            TaxAmount = TotalAmount - double.Parse(txtDiscount.Text) + double.Parse(txtTax.Text);
            txtPayable.Text = TaxAmount.ToString();

            // Clearing the fields resets the entry area for the next item. Numeric boxes get "0"
            // rather than empty text, which their validators would reject.
            cmbService.Text = cmbGoods.Text = txtOtherItem.Text = txtRemaining.Text = txtItemDescription.Text = lblRemainingUnit.Text = "";
            txtItemQuantity.Text = 0.ToString();
            txtItemUnitPrice.Text = txtItemAmount.Text = txtItemDiscount.Text = txtItemTotal.Text = txtItemDiscountPercent.Text = 0.ToString();
            txtItemTax.Text = txtItemTaxPercent.Text = 0.ToString();
            //
            btnEditItem.Enabled = false;
            //
            lvItems.Items[lvItems.Items.Count - 1].EnsureVisible();
            //
            if (rdoGoods.Checked)
                cmbGoods.Focus();
            else if (rdoService.Checked)
                cmbService.Focus();
            else if (rdoOther.Checked)
                txtOtherItem.Focus();
            //
            for (int i = 0; i < lvItems.Items.Count; i++)
            {
                // Rows are renumbered from 1 after every add, so column 0 always shows the current
                // position.
                lvItems.Items[i].SubItems[0].Text = (i + 1).ToString();
            }
            //
            if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
                ValdaLor.Classes.ControlTools.ListAutoSizeColumns(lvItems);
        }

        /// <summary>
        /// Pressing Return in the barcode box fills the product, unit price and discount from the
        /// scanned code, then adds the item through btnAddItem_Click. That call validates again, so
        /// an unmatched code is reported by the barcode validator rather than here.
        /// </summary>
        private void txtOtherItem_KeyUp(object c, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // Uses the same length rule and price substring as the txtBarcode validation
                // branch. A price barcode that fails to parse leaves the fields unchanged before
                // the add attempt.
                if (ValdaLor.Classes.PriceBarcodes.PriceBarcodeEnable && txtOtherItem.Text.Length == ValdaLor.Classes.PriceBarcodes.BarcodePreCount + ValdaLor.Classes.PriceBarcodes.BarcodeCount + ValdaLor.Classes.PriceBarcodes.BarcodePostCount)
                {
                    double newPrice;
                    if (ProductList.Exists(delegate (ProductItem i) { return i.Id == ValdaLor.Classes.PriceBarcodes.ProductID; }) && double.TryParse(txtOtherItem.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount), out newPrice))
                    {
                        cmbGoods.SelectedItem = ProductList.Find(delegate (ProductItem i) { return i.Id == ValdaLor.Classes.PriceBarcodes.ProductID; });
                        txtItemUnitPrice.Text = txtOtherItem.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount);
                        txtItemDiscount.Text = 0.ToString();
                    }
                }
                else if (ProductList.Exists(delegate (ProductItem i) { return i.Barcode == txtOtherItem.Text; }))
                {
                    cmbGoods.SelectedItem = ProductList.Find(delegate (ProductItem i) { return i.Barcode == txtOtherItem.Text; });
                    txtItemUnitPrice.Text = ProductList[cmbGoods.SelectedIndex].Price.ToString();
                    // Unlike the validator, which multiplies BuyPrice by the quantity, this path
                    // writes BuyPrice unmultiplied into the discount box. The validator then
                    // overwrites it when the quantity parses.
                    txtItemDiscount.Text = ProductList[cmbGoods.SelectedIndex].BuyPrice.ToString();
                }
                else if (ProductList.Exists(delegate (ProductItem i) { return i.AltBarcode == txtOtherItem.Text; }))
                {
                    cmbGoods.SelectedItem = ProductList.Find(delegate (ProductItem i) { return i.AltBarcode == txtOtherItem.Text; });
                    txtItemUnitPrice.Text = ProductList[cmbGoods.SelectedIndex].Price.ToString();
                    txtItemDiscount.Text = ProductList[cmbGoods.SelectedIndex].BuyPrice.ToString();
                }
                // The KeyEventArgs is passed on as the EventArgs parameter, and the add handler
                // does not read it.
                btnAddItem_Click(c, e);
            }
        }

        /// <summary>
        /// Removes the selected row. The handler relies on the button being enabled only while a
        /// row is selected, since SelectedItems[0] is read without a check.
        /// </summary>
        private void btnDeleteRow_Click(object c, EventArgs e)
        {
            // The row total in column 8 is subtracted before the row is removed, because
            // afterwards the value is no longer reachable through SelectedItems.
            TotalAmount -= double.Parse(lvItems.SelectedItems[0].SubItems[8].Text);
            txtTotal.Text = TotalAmount.ToString();
            //
            TaxAmount = TotalAmount - double.Parse(txtDiscount.Text) + double.Parse(txtTax.Text);
            txtPayable.Text = TaxAmount.ToString();
            //
            lvItems.SelectedItems[0].Remove();
            // After removal nothing is selected, so all row buttons are disabled and the edit and
            // delete buttons get their default colour back.
            btnDeleteRow.Enabled = btnEditRow.Enabled = false;
            btnDeleteRow.BackColor = btnEditRow.BackColor = SystemColors.Control;
            btnMoveUp.Enabled = btnMoveTop.Enabled = btnMoveDown.Enabled = btnMoveBottom.Enabled = false;
            //
            for (int i = 0; i < lvItems.Items.Count; i++)
            {
                lvItems.Items[i].SubItems[0].Text = (i + 1).ToString();
            }
            //
            if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
                ValdaLor.Classes.ControlTools.ListAutoSizeColumns(lvItems);
        }

        /// <summary>
        /// Enables payment inputs by payment type index. 1 enables the description and account, 2
        /// enables only the description, and 3 enables only the payments panel. Any other index
        /// leaves everything disabled, because all four are switched off first.
        /// </summary>
        private void cmbPaymentType_SelectedIndexChanged(object c, EventArgs e)
        {
            pnlPayments.Enabled = txtPaymentDescription.Enabled = lblPaymentDescription.Enabled = cmbPaymentAccount.Enabled = false;
            if (cmbPaymentType.SelectedIndex == 1)
            {
                lblPaymentDescription.Enabled = txtPaymentDescription.Enabled = cmbPaymentAccount.Enabled = true;
            }
            else if (cmbPaymentType.SelectedIndex == 2)
            {
                lblPaymentDescription.Enabled = txtPaymentDescription.Enabled = true;
            }
            else if (cmbPaymentType.SelectedIndex == 3)
            {
                pnlPayments.Enabled = true;
            }
        }

        /// <summary>
        /// Opens DetailEditForm on the selected row's values and writes the results back. Only the
        /// row total changes TotalAmount: the old total is taken out and the returned one added.
        /// </summary>
        private void btnEditRow_Click(object c, EventArgs e)
        {
            string description = lvItems.SelectedItems[0].SubItems[1].Text;
            double amount = double.Parse(lvItems.SelectedItems[0].SubItems[3].Text);
            double price = double.Parse(lvItems.SelectedItems[0].SubItems[4].Text);
            double amountSum = double.Parse(lvItems.SelectedItems[0].SubItems[5].Text);
            double discount = double.Parse(lvItems.SelectedItems[0].SubItems[6].Text);
            double tax = double.Parse(lvItems.SelectedItems[0].SubItems[7].Text);
            double total = double.Parse(lvItems.SelectedItems[0].SubItems[8].Text);
            string descript = lvItems.SelectedItems[0].SubItems[9].Text;

            // BuyPrice and SellPrice of the row's product are looked up through the Id in Tag. Any
            // exception during the lookup is swallowed, leaving both at 0, and the dialog still
            // opens.
            double feature = 0;
            double maxAmount = 0;
            try
            {
                feature = ProductList.Find(delegate (ProductItem i) { return i.Id == int.Parse(lvItems.SelectedItems[0].Tag.ToString()); }).BuyPrice;
                maxAmount = ProductList.Find(delegate (ProductItem i) { return i.Id == int.Parse(lvItems.SelectedItems[0].Tag.ToString()); }).SellPrice;
            }
            catch { }

            DetailEditForm detailForm = new DetailEditForm(description, amount, price, amountSum, discount, tax, total, descript, feature, maxAmount);
            if (detailForm.ShowDialog() == DialogResult.OK)
            {
                // For example, TotalAmount 5000 with an old row total of 1200 and a returned total
                // of 1500 becomes 5000 - 1200 + 1500 = 5300.
                TotalAmount -= total;
                TotalAmount += double.Parse(detailForm.ReturnTotal);
                txtTotal.Text = TotalAmount.ToString();

                // The payable amount is recomputed with the same formula used in add and delete.
                TaxAmount = TotalAmount - double.Parse(txtDiscount.Text) + double.Parse(txtTax.Text);
                txtPayable.Text = TaxAmount.ToString();

                // The returned strings are written into the row as they are, without reparsing.
                // Columns 1 and 2 and the Tag are not changed, so the row keeps its product.
                lvItems.SelectedItems[0].SubItems[3].Text = detailForm.ReturnAmount;
                lvItems.SelectedItems[0].SubItems[4].Text = detailForm.ReturnPrice;
                lvItems.SelectedItems[0].SubItems[5].Text = detailForm.ReturnSum;
                lvItems.SelectedItems[0].SubItems[6].Text = detailForm.ReturnDiscount;
                lvItems.SelectedItems[0].SubItems[7].Text = detailForm.ReturnTax;
                lvItems.SelectedItems[0].SubItems[8].Text = detailForm.ReturnTotal;
                lvItems.SelectedItems[0].SubItems[9].Text = detailForm.ReturnDesc;
                if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
                    ValdaLor.Classes.ControlTools.ListAutoSizeColumns(lvItems);
            }
        }
    }
}
