/*
 * Handles item entry on this form. A validator callback checks each entry field. For the free-text
 * item box it also resolves a price barcode, plain barcode or product name to an entry of
 * ProductList and fills in price and discount. Adding an item appends a row to lvItems or merges
 * it into an existing row. Rows can be edited through DetailEditForm or deleted, and each change
 * updates _totalAmount and _totalTax, shown in txtTotal and txtPayable. Rows are read by position:
 * column 0 is the row number, 1 the product Code, 2 the Name, 3 quantity, 4 unit price, 5 amount,
 * 6 discount, 7 tax, 8 total and 9 description, and the product id is kept in the Tag.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using ValdaLor.Classes;
using static ValdaLor.Code.Utils;

namespace EasyTaxpayer.Factor
{
    public partial class BackAddForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Chooses a branch by the name of the control being validated. Each branch sets
        /// PerformDefault to false before its own checks and reports a failure by setting
        /// ErrorString and ValidateOK to false. A branch that passes leaves ValidateOK as the event
        /// args supplied it, and a control name that no branch matches leaves the args unchanged.
        /// </summary>
        private void validatorItem_ValidatePro(object sender, ValdaLor.Controls.ValidateProEventArgs e)
        {
            if (e.Control.Name == "cmbHwlb")
            {
                e.PerformDefault = false;
                // Empty text is rejected first. After that, a SelectedIndex of -1 means no list
                // entry is selected, as happens when the typed text matches none.
                if (cmbGoods.Text == "")
                {
                    e.ErrorString = "货物类别不能为空";
                    e.ValidateOK = false;
                    return;
                }
                if (cmbGoods.SelectedIndex == -1)
                {
                    e.ErrorString = "所找货物类别不存在";
                    e.ValidateOK = false;
                    return;
                }
            }
            else
            if (e.Control.Name == "cmbKhmc")
            {
                e.PerformDefault = false;
                if (cmbService.Text == "")
                {
                    e.ErrorString = "客户名称不能为空";
                    e.ValidateOK = false;
                    return;
                }
                if (cmbService.SelectedIndex == -1)
                {
                    e.ErrorString = "所找客户名称不存在";
                    e.ValidateOK = false;
                    return;
                }
            }
            else
            if (e.Control.Name == "tbHwmc")
            {
                e.PerformDefault = false;
                if (txtOtherItem.Text == "")
                {
                    e.ErrorString = "货物名称不能为空";
                    e.ValidateOK = false;
                    return;
                }
                // The price-barcode path is taken only when the feature is on and the text length
                // equals the sum of the three counts. Text of any other length goes to the barcode
                // and name lookup below, even when the feature is on.
                if (ValdaLor.Classes.PriceBarcodes.PriceBarcodeEnable &&
                    txtOtherItem.Text.Length == ValdaLor.Classes.PriceBarcodes.BarcodePreCount + ValdaLor.Classes.PriceBarcodes.BarcodeCount + ValdaLor.Classes.PriceBarcodes.BarcodePostCount)
                {
                    // A price barcode is read as fixed-width slices: the middle BarcodeCount
                    // characters after BarcodePreCount are the price and must parse as a number;
                    // the goods are PriceBarcodes.ProductID. Example: with counts 2, 5 and 6, only
                    // a 13-character entry is treated this way, and characters 3 to 7 the price.
                    if (ProductList.Exists(P => P.ProductId == ValdaLor.Classes.PriceBarcodes.ProductID) && 
                        Double.TryParse(txtOtherItem.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount), out _))
                    {
                        // The unit price is taken from the scanned text itself, not from the
                        // product's stored Price, and the discount is set to 0.
                        cmbGoods.SelectedItem = ProductList.Find(P => P.ProductId == ValdaLor.Classes.PriceBarcodes.ProductID);
                        txtItemUnitPrice.Text = txtOtherItem.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount);
                        txtItemDiscount.Text = 0.ToString();
                        return;
                    }
                    else
                    {
                        e.ErrorString = "所找货物不存在";
                        // Selecting the text means the next scan or keystroke replaces the entry
                        // that failed.
                        txtOtherItem.SelectAll();
                        e.ValidateOK = false;
                        return;
                    }
                }
                else
                {
                    // Barcode matches are tried before name matches, so text equal to one
                    // product's barcode and another product's name picks the barcode match. Both
                    // comparisons are exact, case-sensitive string Equals.
                    if (ProductList.Exists(P => P.Barcode.Equals(txtOtherItem.Text)))
                    {
                        cmbGoods.SelectedItem = ProductList.Find(P => P.Barcode.Equals(txtOtherItem.Text));
                        // The product is read back through cmbGoods.SelectedIndex, which relies on
                        // cmbGoods listing its items in the same order as ProductList.
                        txtItemUnitPrice.Text = ProductList[cmbGoods.SelectedIndex].Price.ToString();
                        if (Double.TryParse(txtItemQuantity.Text, out _))
                        {
                            // Discount is quantity times the product's per-unit Discount. Example:
                            // quantity 3 and Discount 1.5 give 4.5. If the quantity text is not
                            // numeric, the discount field is left as it was.
                            txtItemDiscount.Text = (Double.Parse(txtItemQuantity.Text) * ProductList[cmbGoods.SelectedIndex].Discount).ToString();
                        }
                    }
                    else if (ProductList.Exists(P => P.Name.Equals(txtOtherItem.Text)))
                    { 
                        cmbGoods.SelectedItem = ProductList.Find(P => P.Name.Equals(txtOtherItem.Text));
                        txtItemUnitPrice.Text = ProductList[cmbGoods.SelectedIndex].Price.ToString();
                        if (Double.TryParse(txtItemQuantity.Text, out _))
                        {
                            txtItemDiscount.Text = (Double.Parse(txtItemQuantity.Text) * ProductList[cmbGoods.SelectedIndex].Discount).ToString();
                        }
                    }
                    else
                    {
                        e.ErrorString = "所找货物不存在";
                        txtOtherItem.SelectAll();
                        e.ValidateOK = false;
                    }
                }
            }
            else
            if (e.Control.Name == "txtJs")
            {
                e.PerformDefault = false;
                // Quantity must be non-empty, numeric and greater than zero, checked in that
                // order. Example: "abc" fails the second check, and "0" or "-2" fails the third.
                if (txtItemQuantity.Text == "")
                {
                    e.ErrorString = "件数不能为空";
                    e.ValidateOK = false;
                    return;
                }
                if (Double.TryParse(txtItemQuantity.Text, out _) == false)
                {
                    e.ErrorString = "请输入正确数据格式";
                    e.ValidateOK = false;
                    return;
                }
                if (Double.Parse(txtItemQuantity.Text) <= 0)
                {
                    e.ErrorString = "请输入大于0的数值";
                    e.ValidateOK = false;
                    return;
                }
            }
            else
            if (e.Control.Name == "txtHwdw")
            {
                e.PerformDefault = false;
                // The unit price only has to parse as a number, so zero and negative values pass.
                if (txtItemUnitPrice.Text == "")
                {
                    e.ErrorString = "换算不能为空";
                    e.ValidateOK = false;
                    return;
                }
                if (Double.TryParse(txtItemUnitPrice.Text, out _) == false)
                {
                    e.ErrorString = "请输入正确数据格式";
                    e.ValidateOK = false;
                    return;
                }
            }
            else
            if (e.Control.Name == "txtSj")
            {
                e.PerformDefault = false;
                if (txtItemDiscount.Text == "")
                {
                    e.ErrorString = "售价不能为空";
                    e.ValidateOK = false;
                    return;
                }
                if (Double.TryParse(txtItemDiscount.Text, out _) == false)
                {
                    e.ErrorString = "请输入正确数据格式";
                    e.ValidateOK = false;
                    return;
                }
                // txtItemAmount is parsed without a check, so this assumes the amount field always
                // holds a number.
                if (Double.Parse(txtItemDiscount.Text) > Double.Parse(txtItemAmount.Text))
                {
                    // Equal values pass. Example: with an amount of 10, a discount of 10 is
                    // accepted and 10.01 is rejected.
                    e.ErrorString = "售价不能大于金额";
                    e.ValidateOK = false;
                    return;
                }
            }
            else
            if (e.Control.Name == "txtTaxsl")
            {
                e.PerformDefault = false;
                if (txtItemTax.Text == "")
                {
                    e.ErrorString = "税率不能为空";
                    e.ValidateOK = false;
                    return;
                }
                // Tax only has to parse as a number. No range is checked.
                if (Double.TryParse(txtItemTax.Text, out _) == false)
                {
                    e.ErrorString = "请输入正确数据格式";
                    e.ValidateOK = false;
                }
            }
        }

        /// <summary>
        /// A selected row enables and colours the delete and edit buttons. The move buttons are
        /// enabled only when the list has two or more rows. The first row then disables up and top,
        /// and the last row disables down and bottom.
        /// </summary>
        private void lvItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvItems.SelectedItems.Count > 0)
            {
                btnDeleteRow.Enabled = btnEditRow.Enabled = true;
                btnDeleteRow.BackColor = Color.FromArgb(255, 192, 192);
                btnEditRow.BackColor = Color.FromArgb(255, 192, 128);
                if (lvItems.Items.Count > 1)
                {
                    btnMoveUp.Enabled = btnMoveTop.Enabled = btnMoveDown.Enabled = btnMoveBottom.Enabled = true;
                    // Because Items.Count is above 1 here, the selected row cannot be both first
                    // and last, so the else-if covers every case.
                    if (lvItems.SelectedItems[0].Index == 0)
                    {
                        btnMoveUp.Enabled = btnMoveTop.Enabled = false;
                    }
                    else if (lvItems.SelectedItems[0].Index == lvItems.Items.Count - 1)
                    {
                        btnMoveDown.Enabled = btnMoveBottom.Enabled = false;
                    }
                }
                else
                {
                    btnMoveUp.Enabled = btnMoveTop.Enabled = btnMoveDown.Enabled = btnMoveBottom.Enabled = false;
                }
            }
            else
            {
                btnDeleteRow.Enabled = btnEditRow.Enabled = false;
                btnDeleteRow.BackColor = btnEditRow.BackColor = SystemColors.Control;
            }
        }

        private void btnAddItem_Click(object sender, EventArgs e)
        {
            // A failed validation returns before anything is parsed or added.
            if (validatorItem.Validate() == false)
            {
                return;
            }
            bool bnew = true;
            // With chkAfterSave checked, a row with the same product id in its Tag and the same
            // unit price absorbs the new entry: quantity, amount, discount, tax and total are
            // summed. Example: a row with quantity 2 and total 20, plus an entry of quantity 1 and
            // total 10 at that price, becomes quantity 3 and total 30. Only the first matching row
            // is updated.
            if (chkAfterSave.Checked)
            {
                for (int i = 0; i < lvItems.Items.Count; i++)
                {
                    if (Int32.Parse(lvItems.Items[i].Tag.ToString()) == ProductList[cmbGoods.SelectedIndex].ProductId && Double.Parse(lvItems.Items[i].SubItems[4].Text.ToString()) == Double.Parse(txtItemUnitPrice.Text))
                    {
                        lvItems.Items[i].SubItems[3].Text = (Double.Parse(lvItems.Items[i].SubItems[3].Text) + Double.Parse(txtItemQuantity.Text)).ToString();
                        lvItems.Items[i].SubItems[5].Text = (Double.Parse(lvItems.Items[i].SubItems[5].Text) + Double.Parse(txtItemAmount.Text)).ToString();
                        lvItems.Items[i].SubItems[6].Text = (Double.Parse(lvItems.Items[i].SubItems[6].Text) + Double.Parse(txtItemDiscount.Text)).ToString();
                        lvItems.Items[i].SubItems[7].Text = (Double.Parse(lvItems.Items[i].SubItems[7].Text) + Double.Parse(txtItemTax.Text)).ToString();
                        lvItems.Items[i].SubItems[8].Text = (Double.Parse(lvItems.Items[i].SubItems[8].Text) + Double.Parse(txtItemTotal.Text)).ToString();
                        bnew = false;
                        break;
                    }
                }
            }
            if (bnew)
            {
                // The array is sized to the column count. a[0] stays null here and is filled by
                // the renumbering loop further down.
                string[] a = new string[lvItems.Columns.Count];
                a[1] = ProductList[cmbGoods.SelectedIndex].Code;
                a[2] = ProductList[cmbGoods.SelectedIndex].Name;
                // Values are parsed and written back out, so the row holds the number in Double's
                // default format. Example: "1.50" is stored as "1.5".
                a[3] = Double.Parse(txtItemQuantity.Text).ToString();
                a[4] = Double.Parse(txtItemUnitPrice.Text).ToString();
                a[5] = Double.Parse(txtItemAmount.Text).ToString();
                a[6] = Double.Parse(txtItemDiscount.Text).ToString();
                a[7] = Double.Parse(txtItemTax.Text).ToString();
                a[8] = Double.Parse(txtItemTotal.Text).ToString();
                a[9] = txtItemDescription.Text;
                ListViewItem item = new ListViewItem(a);
                item.Tag = ProductList[cmbGoods.SelectedIndex].ProductId;
                lvItems.Items.Add(item);
            }
            // The running total grows by the entry's total whether it was merged or added as a new
            // row.
            _totalAmount += Double.Parse(txtItemTotal.Text);
            txtTotal.Text = _totalAmount.ToString();
            // Payable = total − txtDiscount + txtTax. Example: 100 − 10 + 5 = 95.
            _totalTax = _totalAmount - Double.Parse(txtDiscount.Text) + Double.Parse(txtTax.Text);
            // The payable figure is stored in _totalTax and shown in txtPayable.
            txtPayable.Text = _totalTax.ToString();
            // Clears the entry fields for the next item: quantity goes back to 1 and the money and
            // percent fields to 0.00.
            cmbService.Text = cmbGoods.Text = txtOtherItem.Text = txtRemaining.Text = lblRemainingUnit.Text = txtItemDescription.Text = "";
            txtItemQuantity.Text = "1";
            txtItemUnitPrice.Text = "0.00";
            txtItemAmount.Text = "0.00";
            txtItemDiscount.Text = "0.00";
            txtItemTotal.Text = "0.00";
            txtItemDiscountPercent.Text = "0.00";
            txtItemTax.Text = "0.00";
            txtItemTaxPercent.Text = "0.00";
            btnEditItem.Enabled = false;
            // Scrolls to the last row. After a merge, this may not be the row that changed.
            lvItems.Items[lvItems.Items.Count - 1].EnsureVisible();
            // Focus returns to the entry control that matches the selected entry mode.
            if (rdoGoods.Checked)
            {
                cmbGoods.Focus();
            }
            else if (rdoService.Checked)
            {
                cmbService.Focus();
            }
            else if (rdoOther.Checked)
            {
                txtOtherItem.Focus();
            }
            // Renumbers column 0 from 1 for every row, which also fills the cell left null for a
            // new row.
            for (int i = 0; i < lvItems.Items.Count; i++)
            {
                lvItems.Items[i].SubItems[0].Text = (i + 1).ToString();
            }
            // Columns are auto-sized unless DisplayData.AutoSizeList is 2.
            if (DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(lvItems);
            }

        }

        /// <summary>
        /// On Enter, resolves txtOtherItem the same way the validator does, then calls
        /// btnAddItem_Click, which validates again. A lookup that fails here sets nothing, and the
        /// add still runs so the validator reports the error. On a barcode or name match, the
        /// discount is the product's Discount as is, not multiplied by quantity.
        /// </summary>
        private void txtOtherItem_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                if (ValdaLor.Classes.PriceBarcodes.PriceBarcodeEnable &&
                    txtOtherItem.Text.Length == ValdaLor.Classes.PriceBarcodes.BarcodePreCount + ValdaLor.Classes.PriceBarcodes.BarcodeCount + ValdaLor.Classes.PriceBarcodes.BarcodePostCount)
                {
                    if (ProductList.Exists(P => P.ProductId == ValdaLor.Classes.PriceBarcodes.ProductID) &&
                        Double.TryParse(txtOtherItem.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount), out _))
                    {
                        cmbGoods.SelectedItem = ProductList.Find(P => P.ProductId == ValdaLor.Classes.PriceBarcodes.ProductID);
                        txtItemUnitPrice.Text = txtOtherItem.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount);
                        txtItemDiscount.Text = 0.ToString();
                    }
                }
                else
                {
                    if (ProductList.Exists(P => P.Barcode.Equals(txtOtherItem.Text)))
                    {
                        cmbGoods.SelectedItem = ProductList.Find(P => P.Barcode.Equals(txtOtherItem.Text));
                        txtItemUnitPrice.Text = ProductList[cmbGoods.SelectedIndex].Price.ToString();
                        txtItemDiscount.Text = ProductList[cmbGoods.SelectedIndex].Discount.ToString();
                    }
                    else if (ProductList.Exists(P => P.Name.Equals(txtOtherItem.Text)))
                    {
                        cmbGoods.SelectedItem = ProductList.Find(P => P.Name.Equals(txtOtherItem.Text));
                        txtItemUnitPrice.Text = ProductList[cmbGoods.SelectedIndex].Price.ToString();
                        txtItemDiscount.Text = ProductList[cmbGoods.SelectedIndex].Discount.ToString();
                    }
                }
                
                // The sender and KeyEventArgs are passed straight through. btnAddItem_Click reads
                // neither.
                btnAddItem_Click(sender, e);
            }
        }

        /// <summary>
        /// Reads SelectedItems[0], so it depends on a row being selected;
        /// lvItems_SelectedIndexChanged enables this button only in that case. The row's total in
        /// column 8 is subtracted from the running total before the row is removed.
        /// </summary>
        private void btnDeleteRow_Click(object sender, EventArgs e)
        {
            _totalAmount -= Double.Parse(lvItems.SelectedItems[0].SubItems[8].Text);
            txtTotal.Text = _totalAmount.ToString();
            _totalTax = _totalAmount - Double.Parse(txtDiscount.Text) + Double.Parse(txtTax.Text);
            txtPayable.Text = _totalTax.ToString();
            lvItems.SelectedItems[0].Remove();
            btnDeleteRow.Enabled = btnEditRow.Enabled = false;
            btnDeleteRow.BackColor = btnEditRow.BackColor = SystemColors.Control;
            // The move buttons are disabled because no row is selected after the removal.
            btnMoveUp.Enabled = btnMoveTop.Enabled = btnMoveDown.Enabled = btnMoveBottom.Enabled = false;
            for (int i = 0; i < lvItems.Items.Count; i++)
            {
                lvItems.Items[i].SubItems[0].Text = (i + 1).ToString();
            }
            if (DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(lvItems);
            }
        }

        /// <summary>
        /// Every payment control is disabled first. Index 1 then enables the description,
        /// tsPayments and the account box, index 2 enables the description and tsPayments, and
        /// index 3 enables only pnlPayments. Index 0 or -1 leaves everything disabled.
        /// </summary>
        private void cmbPaymentType_SelectedIndexChanged(object sender, EventArgs e)
        {
            pnlPayments.Enabled = tsPayments.Enabled = txtPaymentDescription.Enabled = cmbPaymentAccount.Enabled = false;
            if (cmbPaymentType.SelectedIndex == 1)
            {
                txtPaymentDescription.Enabled = tsPayments.Enabled = cmbPaymentAccount.Enabled = true;
            }
            else if (cmbPaymentType.SelectedIndex == 2)
            {
                txtPaymentDescription.Enabled = tsPayments.Enabled = true;
            }
            else if (cmbPaymentType.SelectedIndex == 3)
            {
                pnlPayments.Enabled = true;
            }
        }

        /// <summary>
        /// Copies the selected row's cells into locals and looks up the product's Discount and Cost
        /// by matching column 1 against Barcode. These go to DetailEditForm. On OK, the row's cells
        /// are replaced with the strings the dialog returns.
        /// </summary>
        private void btnEditRow_Click(object sender, EventArgs e)
        {
            string a = lvItems.SelectedItems[0].SubItems[1].Text;
            double b = Double.Parse(lvItems.SelectedItems[0].SubItems[3].Text);
            double c = Double.Parse(lvItems.SelectedItems[0].SubItems[4].Text);
            double d = Double.Parse(lvItems.SelectedItems[0].SubItems[5].Text);
            double e1 = Double.Parse(lvItems.SelectedItems[0].SubItems[6].Text);
            double f = Double.Parse(lvItems.SelectedItems[0].SubItems[7].Text);
            double g = Double.Parse(lvItems.SelectedItems[0].SubItems[8].Text);
            string h= lvItems.SelectedItems[0].SubItems[9].Text;
            double shpzuprice = 0, taxStandard = 0;
            // Find returns null when no product matches, and reading a member of null throws. The
            // empty catch then keeps whichever values were not read at 0.
            try
            {
                shpzuprice = ProductList.Find(P => P.Barcode.Equals(lvItems.SelectedItems[0].SubItems[1].Text)).Discount;
                taxStandard = ProductList.Find(P => P.Barcode.Equals(lvItems.SelectedItems[0].SubItems[1].Text)).Cost;
            }
            catch {  }
            DetailEditForm dtls = new DetailEditForm(a, b, c, d, e1, f, g, h, shpzuprice, taxStandard);
            if (dtls.ShowDialog() == DialogResult.OK)
            {
                // The old row total g is swapped for the returned total. Example: a running total
                // of 100, an old row total of 20 and a new total of 25 give 105.
                _totalAmount -= g;
                _totalAmount += Double.Parse(dtls.ReturnTotal);
                txtTotal.Text = _totalAmount.ToString();
                _totalTax = _totalAmount - Double.Parse(txtDiscount.Text) + Double.Parse(txtTax.Text);
                txtPayable.Text = _totalTax.ToString();
                // The returned strings are stored as given, without the parse and reformat used
                // when adding a row.
                lvItems.SelectedItems[0].SubItems[3].Text = dtls.ReturnAmount;
                lvItems.SelectedItems[0].SubItems[4].Text = dtls.ReturnPrice;
                lvItems.SelectedItems[0].SubItems[5].Text = dtls.ReturnSum;
                lvItems.SelectedItems[0].SubItems[6].Text = dtls.ReturnDiscount;
                lvItems.SelectedItems[0].SubItems[7].Text = dtls.ReturnTax;
                lvItems.SelectedItems[0].SubItems[8].Text = dtls.ReturnTotal;
                lvItems.SelectedItems[0].SubItems[9].Text = dtls.ReturnDesc;
                if (DisplayData.AutoSizeList != 2)
                {
                    ControlTools.ListAutoSizeColumns(lvItems);
                }
            }
        }
    }
}
