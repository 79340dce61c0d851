using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;
using static ValdaLor.Code.Utils;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace EasyTaxpayer.Factor
{
    public partial class ReturnAddForm : LocalForm
    {
        /// <summary>
        /// Validator callback for the input controls on this page. Each known control sets
        /// PerformDefault to false so only these checks run. The first failing check sets
        /// ErrorString and ValidateOK to false and returns. A control not named here keeps the
        /// validator's default handling.
        /// </summary>
        private void validatorPage1_ValidatePro(object c, ValidateProEventArgs e)
        {
            // The branch is keyed on the control name "cbxCust", but it checks cbxProduct's text
            // and selection. Renaming either control changes which field this rule guards.
            if (e.Control.Name == "cbxCust")
            {
                e.PerformDefault = false;
                if (this.cbxProduct.Text == "")
                {
                    e.ErrorString = "مشتر ی خالی است";
                    e.ValidateOK = false;
                    return;
                }
                // Text typed into the combo box that matches no list entry leaves SelectedIndex at
                // -1, so a non-empty text alone is not enough.
                if (this.cbxProduct.SelectedIndex == -1)
                {
                    e.ErrorString = "مشتر ی باید از فهرست انتخاب گردد";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "cbxUnit")
            {
                e.PerformDefault = false;
                if (this.cbxUnit.Text == "")
                {
                    e.ErrorString = "واحد کالا خالی است";
                    e.ValidateOK = false;
                    return;
                }
                if (this.cbxUnit.SelectedIndex == -1)
                {
                    e.ErrorString = "واحد کالا باید از فهرست انتخاب گردد";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txtBarcode")
            {
                e.PerformDefault = false;
                if (this.txtBarcode.Text == "")
                {
                    e.ErrorString = "بارکد خالی است";
                    e.ValidateOK = false;
                    return;
                }
                // A price barcode is recognised only by its total length, pre + code + post
                // digits. Example: with counts 2, 5 and 6, any 13-character input takes this
                // branch, and an ordinary barcode of that length never reaches the plain lookup
                // below.
                if (PriceBarcodes.PriceBarcodeEnable && this.txtBarcode.Text.Length == PriceBarcodes.BarcodePreCount + PriceBarcodes.BarcodeCount + PriceBarcodes.BarcodePostCount)
                {
                    // The product code is the BarcodeCount characters that start after the prefix.
                    // It must match a product's main Barcode and also parse as a number.
                    if (this.cmpProducts.Exists(x => x.Barcode == this.txtBarcode.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount)) && double.TryParse(this.txtBarcode.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount), out _))
                    {
                        this.cbxProduct.SelectedItem = this.cmpProducts.Find(x => x.Barcode == this.txtBarcode.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount));
                        // The unit price is filled from that same middle segment, the one used as
                        // the product code. The discount is set to zero for price barcodes.
                        this.nUnitPrice.Text = this.txtBarcode.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount);
                        this.nDiscount.Text = (0).ToString();
                        return;
                    }
                    // A price-length barcode whose code segment is unknown is rejected here. It is
                    // not tried against the plain or extra barcodes.
                    e.ErrorString = "بارکد وارد شده در برنامه تعریف نشده است";
                    this.txtBarcode.SelectAll();
                    e.ValidateOK = false;
                    return;
                }
                else
                {
                    // Plain lookup tries the main Barcode first and ExtraBarcodeItems second. If
                    // two products share a code, the first match in cmpProducts wins.
                    if (this.cmpProducts.Exists(x => x.Barcode == this.txtBarcode.Text))
                    {
                        this.cbxProduct.SelectedItem = this.cmpProducts.Find(x => x.Barcode == this.txtBarcode.Text);
                        // Indexing cmpProducts by cbxProduct.SelectedIndex assumes the combo box
                        // items are in the same order as cmpProducts.
                        this.nUnitPrice.Text = this.cmpProducts[this.cbxProduct.SelectedIndex].PriceFee.ToString();
                        if (double.TryParse(this.nAmount.Text, out _))
                        {
                            // The discount is the current quantity times DiscountPer, so
                            // DiscountPer acts as a per-unit amount. Example: amount 3 and
                            // DiscountPer 500 give 1500. If nAmount does not parse, the discount
                            // is left unchanged.
                            this.nDiscount.Text = (double.Parse(this.nAmount.Text) * this.cmpProducts[this.cbxProduct.SelectedIndex].DiscountPer).ToString();
                            return;
                        }
                    }
                    else if (this.cmpProducts.Exists(x => x.ExtraBarcodeItems.Exists(y => y.Barcode == this.txtBarcode.Text)))
                    {
                        this.cbxProduct.SelectedItem = this.cmpProducts.Find(x => x.ExtraBarcodeItems.Exists(y => y.Barcode == this.txtBarcode.Text));
                        this.nUnitPrice.Text = this.cmpProducts[this.cbxProduct.SelectedIndex].PriceFee.ToString();
                        if (double.TryParse(this.nAmount.Text, out _))
                        {
                            this.nDiscount.Text = (double.Parse(this.nAmount.Text) * this.cmpProducts[this.cbxProduct.SelectedIndex].DiscountPer).ToString();
                            return;
                        }
                    }
                    else
                    {
                        e.ErrorString = "بارکد وارد شده در برنامه تعریف نشده است";
                        this.txtBarcode.SelectAll();
                        e.ValidateOK = false;
                        return;
                    }
                }
            }
            else
            {
                // Discard variable for the TryParse calls below. Only success or failure matters.
                double _;
                // The nUnitPrice rule reads nAmount's text, and the nAmount rule below reads
                // nUnitPrice's text. Each message matches the field whose text is read, so the two
                // checks are crossed relative to the control names.
                if (e.Control.Name == "nUnitPrice")
                {
                    e.PerformDefault = false;
                    if (this.nAmount.Text == "")
                    {
                        e.ErrorString = "مبلغ واحد خالی است";
                        e.ValidateOK = false;
                        return;
                    }
                    if (!double.TryParse(this.nAmount.Text, out _))
                    {
                        e.ErrorString = "مبلغ واحد عددی نادرست است";
                        e.ValidateOK = false;
                        return;
                    }
                    // Zero and negative values are refused in addition to non-numeric text.
                    if (double.Parse(this.nAmount.Text) <= 0)
                    {
                        e.ErrorString = "مبلغ واحد نامعتبر است";
                        e.ValidateOK = false;
                        return;
                    }
                }
                else if (e.Control.Name == "nAmount")
                {
                    e.PerformDefault = false;
                    if (this.nUnitPrice.Text == "")
                    {
                        e.ErrorString = "تعداد خالی است";
                        e.ValidateOK = false;
                        return;
                    }
                    if (!double.TryParse(this.nUnitPrice.Text, out _))
                    {
                        e.ErrorString = "تعداد عددی نادرست است";
                        e.ValidateOK = false;
                        return;
                    }
                }
                else if (e.Control.Name == "nDiscount")
                {
                    e.PerformDefault = false;
                    if (this.nDiscount.Text == "")
                    {
                        e.ErrorString = "تخفیف خالی است";
                        e.ValidateOK = false;
                        return;
                    }
                    if (!double.TryParse(this.nDiscount.Text, out _))
                    {
                        e.ErrorString = "تخفیف عددی نادرست است";
                        e.ValidateOK = false;
                        return;
                    }
                    // The discount may not exceed the line sum. nSum is parsed without TryParse,
                    // so an empty or non-numeric sum throws here.
                    if (double.Parse(this.nDiscount.Text) > double.Parse(this.nSum.Text))
                    {
                        e.ErrorString = "تخفیف بیشتر از مبلغ کل آیتم است";
                        e.ValidateOK = false;
                        return;
                    }
                }
                else if (e.Control.Name == "nTax")
                {
                    e.PerformDefault = false;
                    if (this.nTax.Text == "")
                    {
                        e.ErrorString = "مالیات خالی است";
                        e.ValidateOK = false;
                        return;
                    }
                    if (!double.TryParse(this.nTax.Text, out _))
                    {
                        e.ErrorString = "مالیات عددی نادرست است";
                        e.ValidateOK = false;
                    }
                }
            }
        }
        /// <summary>
        /// Keeps the row buttons in step with the selection. Edit and delete need a selected row.
        /// Moving a row needs at least two rows. The Down pair is disabled on the first row and the
        /// Up pair on the last, so "down" moves toward index 0.
        /// </summary>
        private void listDetail_SelectedIndexChanged(object c, System.EventArgs e)
        {
            if (this.listDetail.SelectedItems.Count > 0)
            {
                this.btnEditRow.Enabled = (this.btnDeleteRow.Enabled = true);
                this.btnEditRow.BackColor = Color.FromArgb(255, 192, 192);
                this.btnDeleteRow.BackColor = Color.FromArgb(255, 192, 128);
                if (this.listDetail.Items.Count > 1)
                {
                    this.btnDown1.Enabled = (this.btnDown.Enabled = (this.btnUp1.Enabled = (this.btnUp.Enabled = true)));
                    if (this.listDetail.SelectedItems[0].Index == 0)
                    {
                        this.btnDown1.Enabled = (this.btnDown.Enabled = false);
                        return;
                    }
                    if (this.listDetail.SelectedItems[0].Index == this.listDetail.Items.Count - 1)
                    {
                        this.btnUp1.Enabled = (this.btnUp.Enabled = false);
                        return;
                    }
                }
                else
                {
                    this.btnDown1.Enabled = (this.btnDown.Enabled = (this.btnUp1.Enabled = (this.btnUp.Enabled = false)));
                    return;
                }
            }
            else
            {
                this.btnEditRow.Enabled = (this.btnDeleteRow.Enabled = false);
                this.btnEditRow.BackColor = (this.btnDeleteRow.BackColor = SystemColors.Control);
            }
        }
        /// <summary>
        /// Adds the entered line, or merges it into an existing one, after the whole page
        /// validates. It then updates the total and the amount due, clears the inputs, and
        /// renumbers the rows.
        /// </summary>
        private void nAdd_Click(object c, System.EventArgs e)
        {
            if (this.validatorPage1.Validate())
            {
                // The stock warning runs only when ProductAmountError is 2. The try/catch swallows
                // any parse or index failure, so a bad value skips the warning instead of blocking
                // the add.
                if (DisplayData.ProductAmountError == 2)
                {
                    try
                    {
                        if (this.cmpProducts[this.cbxProduct.SelectedIndex].AmountTotal > 0)
                        {
                            double num = double.Parse(this.nAmount.Text);
                            // The available stock compared against the quantity is read from
                            // txtOldDiscount.
                            double num2 = double.Parse(this.txtOldDiscount.Text);
                            if (num2 < num && MessageBoxFa.Show("مجموع تعداد در انبار‌ها برابر" + num2.ToString() + "است آیا ادامه میدهید؟", "اخطار", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
                            {
                                return;
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                bool flag = true;
                // When merging is on, a line is combined only if it has the same product id (kept
                // in Tag) and the same unit price. The same product at a different price becomes a
                // new row.
                if (this.chkJam.Checked)
                {
                    for (int i = 0; i < this.listDetail.Items.Count; i++)
                    {
                        if (int.Parse(this.listDetail.Items[i].Tag.ToString()) == this.cmpProducts[this.cbxProduct.SelectedIndex].IDCode && double.Parse(this.listDetail.Items[i].SubItems[4].Text) == double.Parse(this.nUnitPrice.Text))
                        {
                            // Merging adds quantity, sum, discount, tax and total column by
                            // column. The unit price and description of the existing row are kept.
                            this.listDetail.Items[i].SubItems[3].Text = (double.Parse(this.listDetail.Items[i].SubItems[3].Text) + double.Parse(this.nAmount.Text)).ToString();
                            this.listDetail.Items[i].SubItems[5].Text = (double.Parse(this.listDetail.Items[i].SubItems[5].Text) + double.Parse(this.nSum.Text)).ToString();
                            this.listDetail.Items[i].SubItems[6].Text = (double.Parse(this.listDetail.Items[i].SubItems[6].Text) + double.Parse(this.nDiscount.Text)).ToString();
                            this.listDetail.Items[i].SubItems[7].Text = (double.Parse(this.listDetail.Items[i].SubItems[7].Text) + double.Parse(this.nTax.Text)).ToString();
                            this.listDetail.Items[i].SubItems[8].Text = (double.Parse(this.listDetail.Items[i].SubItems[8].Text) + double.Parse(this.numTotalSum.Text)).ToString();
                            flag = false;
                            break;
                        }
                    }
                }
                if (flag)
                {
                    // Column 0 is left null here and filled by the renumbering loop below.
                    string[] items = new string[this.listDetail.Columns.Count];
                    items[1] = this.cmpProducts[this.cbxProduct.SelectedIndex].Name;
                    items[2] = this.cmpProducts[this.cbxProduct.SelectedIndex].Barcode;
                    items[3] = double.Parse(this.nAmount.Text).ToString();
                    items[4] = double.Parse(this.nUnitPrice.Text).ToString();
                    items[5] = double.Parse(this.nSum.Text).ToString();
                    items[6] = double.Parse(this.nDiscount.Text).ToString();
                    items[7] = double.Parse(this.nTax.Text).ToString();
                    items[8] = double.Parse(this.numTotalSum.Text).ToString();
                    items[9] = this.txtDesc.Text;
                    ListViewItem listViewItem = new ListViewItem(items);
                    listViewItem.Tag = this.cmpProducts[this.cbxProduct.SelectedIndex].IDCode;
                    this.listDetail.Items.Add(listViewItem);
                }
                // nTotal is kept as a running value, not summed from the rows. Every add, delete
                // and edit must adjust it by exactly the row total it changes.
                this.nTotal += double.Parse(this.numTotalSum.Text);
                this.txtTotalPrice.Text = this.nTotal.ToString();
                // Amount due = total − txtHDebitor + txtHCashier. Example: total 10000, debitor
                // 2000, cashier 500 gives 8500.
                this.nPardakhtAmount = this.nTotal - double.Parse(this.txtHDebitor.Text) +
                                       double.Parse(this.txtHCashier.Text);
                this.txtPardakhtAmount.Text = this.nPardakhtAmount.ToString();
                EasyCompletionComboBox cbxUnit = this.cbxUnit;
                EasyCompletionComboBox cbxProduct = this.cbxProduct;
                TextBox txtBarcode = this.txtBarcode;
                NumericTextBox txtOldDiscount = this.txtOldDiscount;
                string empty;
                this.txtDesc.Text = (empty = (this.txtExtraInfo.Text = ""));
                txtOldDiscount.Text = empty;
                txtBarcode.Text = empty;
                cbxProduct.Text = empty;
                cbxUnit.Text = empty;
                // After the reset, the quantity is "0" and the price fields are blank, and btnAdd
                // stays disabled until they are filled again.
                this.nAmount.Text = "0";
                NumericTextBox nUnitPrice = this.nUnitPrice;
                NumericTextBox nSum = this.nSum;
                NumericTextBox nDiscount = this.nDiscount;
                NumericTextBox numTotalSum = this.numTotalSum;
                this.txtChangePrice.Text = (empty = "%");
                numTotalSum.Text = empty;
                nDiscount.Text = empty;
                nSum.Text = empty;
                nUnitPrice.Text = empty;
                NumericTextBox nTax = this.nTax;
                this.txtTaxPercent.Text = (empty = "0");
                nTax.Text = empty;
                this.btnAdd.Enabled = false;
                // Scrolls to the last row even after a merge, which changed an earlier row.
                this.listDetail.Items[this.listDetail.Items.Count - 1].EnsureVisible();
                // The focus target follows the chosen entry mode. The control each radio button
                // focuses is as written here.
                if (this.rbBarcode.Checked)
                {
                    this.cbxProduct.Focus();
                }
                else if (this.rbName.Checked)
                {
                    this.cbxUnit.Focus();
                }
                else if (this.rbCode.Checked)
                {
                    this.txtBarcode.Focus();
                }
                // Row numbers start at 1 and are rewritten after every add, because merges and
                // deletes shift the positions.
                for (int j = 0; j < this.listDetail.Items.Count; j++)
                {
                    this.listDetail.Items[j].SubItems[0].Text = (j + 1).ToString();
                }
                if (DisplayData.AutoSizeList != 2)
                {
                    ControlTools.ListAutoSizeColumns(this.listDetail);
                }
            }
        }
        /// <summary>
        /// Enter in the product box resolves the barcode the same way validation does, then runs
        /// the add. An unknown barcode leaves the selection unchanged, and validation inside
        /// nAdd_Click reports it.
        /// </summary>
        private void cbxProduct_KeyDown(object c, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                if (PriceBarcodes.PriceBarcodeEnable && this.txtBarcode.Text.Length == PriceBarcodes.BarcodePreCount + PriceBarcodes.BarcodeCount + PriceBarcodes.BarcodePostCount)
                {
                    if (this.cmpProducts.Exists(x => x.Barcode == this.txtBarcode.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount)) && double.TryParse(this.txtBarcode.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount), out _))
                    {
                        this.cbxProduct.SelectedItem = this.cmpProducts.Find(x => x.Barcode == this.txtBarcode.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount));
                        this.nUnitPrice.Text = this.txtBarcode.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount);
                        this.nDiscount.Text = (0).ToString();
                    }
                }
                else
                {
                    if (this.cmpProducts.Exists(x => x.Barcode == this.txtBarcode.Text))
                    {
                        this.cbxProduct.SelectedItem = this.cmpProducts.Find(x => x.Barcode == this.txtBarcode.Text);
                        this.nUnitPrice.Text = this.cmpProducts[this.cbxProduct.SelectedIndex].PriceFee.ToString();
                        // This path copies DiscountPer directly, without multiplying by the
                        // quantity as validation does. Validation may later overwrite this value
                        // with the multiplied one.
                        this.nDiscount.Text = this.cmpProducts[this.cbxProduct.SelectedIndex].DiscountPer.ToString();
                    }
                    else if (this.cmpProducts.Exists(x => x.ExtraBarcodeItems.Exists(y => y.Barcode == this.txtBarcode.Text)))
                    {
                        this.cbxProduct.SelectedItem = this.cmpProducts.Find(x => x.ExtraBarcodeItems.Exists(y => y.Barcode == this.txtBarcode.Text));
                        this.nUnitPrice.Text = this.cmpProducts[this.cbxProduct.SelectedIndex].PriceFee.ToString();
                        this.nDiscount.Text = this.cmpProducts[this.cbxProduct.SelectedIndex].DiscountPer.ToString();
                    }
                }
                this.nAdd_Click(c, e);
            }
        }
        /// <summary>
        /// Subtracts the row total before the row is removed, because the total is read from the
        /// selected row. Assumes a row is selected. The buttons that rely on a selection are
        /// disabled afterwards.
        /// </summary>
        private void btnDelete_Click(object c, System.EventArgs e)
        {
            this.nTotal -= double.Parse(this.listDetail.SelectedItems[0].SubItems[8].Text);
            this.txtTotalPrice.Text = this.nTotal.ToString();
            this.nPardakhtAmount = this.nTotal - double.Parse(this.txtHDebitor.Text) + double.Parse(this.txtHCashier.Text);
            this.txtPardakhtAmount.Text = this.nPardakhtAmount.ToString();
            this.listDetail.SelectedItems[0].Remove();
            this.btnEditRow.Enabled = (this.btnDeleteRow.Enabled = false);
            this.btnEditRow.BackColor = (this.btnDeleteRow.BackColor = SystemColors.Control);
            this.btnDown1.Enabled = (this.btnDown.Enabled = (this.btnUp1.Enabled = (this.btnUp.Enabled = false)));
            for (int i = 0; i < this.listDetail.Items.Count; i++)
            {
                this.listDetail.Items[i].SubItems[0].Text = (i + 1).ToString();
            }
            if (DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(this.listDetail);
            }
        }
        /// <summary>
        /// Enables the related fields for the chosen index, 1, 2 or 3. All of them are disabled
        /// first, so any other index leaves every one disabled.
        /// </summary>
        private void cbxTavanBestan_SelectedIndexChanged(object c, System.EventArgs e)
        {
            this.dtpPishnahadi.Enabled = (this.dtpRSIid.Enabled = (this.lblRSIid.Enabled = (this.txtPishahadi.Enabled = false)));
            if (this.cbxTavanBestan.SelectedIndex == 1)
            {
                this.lblRSIid.Enabled = (this.dtpRSIid.Enabled = (this.txtPishahadi.Enabled = true));
                return;
            }
            if (this.cbxTavanBestan.SelectedIndex == 2)
            {
                this.lblRSIid.Enabled = (this.dtpRSIid.Enabled = true);
                return;
            }
            if (this.cbxTavanBestan.SelectedIndex == 3)
            {
                this.dtpPishnahadi.Enabled = true;
            }
        }
        /// <summary>
        /// Opens the edit dialog with the selected row's values. On OK it swaps the old row total
        /// for the new one in nTotal, then rewrites columns 3 to 9 with the dialog's strings.
        /// </summary>
        private void btnEditRow_Click(object c, System.EventArgs e)
        {
            string text = this.listDetail.SelectedItems[0].SubItems[1].Text;
            double num = double.Parse(this.listDetail.SelectedItems[0].SubItems[3].Text);
            double num2 = double.Parse(this.listDetail.SelectedItems[0].SubItems[4].Text);
            double num3 = double.Parse(this.listDetail.SelectedItems[0].SubItems[5].Text);
            double num4 = double.Parse(this.listDetail.SelectedItems[0].SubItems[6].Text);
            double num5 = double.Parse(this.listDetail.SelectedItems[0].SubItems[7].Text);
            double num6 = double.Parse(this.listDetail.SelectedItems[0].SubItems[8].Text);
            string text2 = this.listDetail.SelectedItems[0].SubItems[9].Text;
            double num7 = 0.0;
            double num8 = 0.0;
            // The product is found by display name, not by id. If no product matches, the catch
            // leaves the discount and the maximum at 0.
            try
            {
                num7 = this.cmpProducts.Find(x => x.Name == text).DiscountPer;
                num8 = this.cmpProducts.Find(x => x.Name == text).MaximumSelling;
            }
            catch
            {
            }
            DetailEditForm detailEditForm = new DetailEditForm(text, num, num2, num3, num4, num5, num6, text2, num7, num8);
            if (detailEditForm.ShowDialog() == DialogResult.OK)
            {
                this.nTotal -= num6;
                this.nTotal += double.Parse(detailEditForm.ReturnTotal);
                this.txtTotalPrice.Text = this.nTotal.ToString();
                this.nPardakhtAmount =
                    this.nTotal -
                    double.Parse(this.txtHDebitor.Text) +
                    double.Parse(this.txtHCashier.Text);
                this.txtPardakhtAmount.Text = this.nPardakhtAmount.ToString();
                this.listDetail.SelectedItems[0].SubItems[3].Text = detailEditForm.ReturnAmount;
                this.listDetail.SelectedItems[0].SubItems[4].Text = detailEditForm.ReturnPrice;
                this.listDetail.SelectedItems[0].SubItems[5].Text = detailEditForm.ReturnSum;
                this.listDetail.SelectedItems[0].SubItems[6].Text = detailEditForm.ReturnDiscount;
                this.listDetail.SelectedItems[0].SubItems[7].Text = detailEditForm.ReturnTax;
                this.listDetail.SelectedItems[0].SubItems[8].Text = detailEditForm.ReturnTotal;
                this.listDetail.SelectedItems[0].SubItems[9].Text = detailEditForm.ReturnDesc;
                if (DisplayData.AutoSizeList != 2)
                {
                    ControlTools.ListAutoSizeColumns(this.listDetail);
                }
            }
        }
    }
}
