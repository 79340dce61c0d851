/*
 * Handles the line items of a return-entry form. The ValidatePro handler checks input controls by
 * name, and resolves typed barcodes or codes to an entry in ProductList. It fills the price and
 * discount boxes from that entry. After validation passes, B6_returnPayRemove_Click either merges
 * the input into an existing LV1_returnPays row or appends a new row, then adds the value to the
 * running FTotal and refreshes the total boxes. B7_returnPayCopy_Click and B5_returnPayEdit_Click
 * remove or edit the selected row, and keep FTotal in step through column 8. They share FTotal,
 * ProductList and the row layout: Tag holds the product Id, and sub-items 0 to 9 hold the row
 * number through the description.
 */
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
        /// Each recognized control name turns off default validation and runs its own checks. Note
        /// that the text it checks comes from a form field, not from e.Control itself. The first
        /// failing check sets ErrorString and ValidateOK to false, then returns. An unrecognized
        /// name leaves the event arguments untouched.
        /// </summary>
        private void V_validate2_ValidatePro(object c, ValidateProEventArgs e)
        {
            if (e.Control.Name == "cbxCust")
            {
                e.PerformDefault = false;
                // The empty test comes before the SelectedIndex test, so blank input and typed
                // text that matches no list entry get different messages.
                if (this.CMB2_payId.Text == "")
                {
                    e.ErrorString = "مشتر ی خالی است";
                    e.ValidateOK = false;
                    return;
                }
                // The add handler indexes ProductList with CMB2_payId.SelectedIndex. This check
                // keeps -1 from reaching that indexer, where it would throw.
                if (this.CMB2_payId.SelectedIndex == -1)
                {
                    e.ErrorString = "مشتر ی باید از فهرست انتخاب گردد";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "cbxUnit")
            {
                e.PerformDefault = false;
                if (this.CMB3_codeTitle2.Text == "")
                {
                    e.ErrorString = "واحد کالا خالی است";
                    e.ValidateOK = false;
                    return;
                }
                if (this.CMB3_codeTitle2.SelectedIndex == -1)
                {
                    e.ErrorString = "واحد کالا باید از فهرست انتخاب گردد";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txtBarcode")
            {
                e.PerformDefault = false;
                // An empty barcode fails before any lookup, so the Substring calls below never see
                // empty text.
                if (this.TXT7_serial.Text == "")
                {
                    e.ErrorString = "بارکد خالی است";
                    e.ValidateOK = false;
                    return;
                }
                // The price-barcode route needs the feature flag and an exact length match. For
                // example, with counts 2, 5 and 1, only 8-character input goes this way. Any other
                // length goes to the Barcode and Code lookup.
                if (PriceBarcodes.PriceBarcodeEnable && this.TXT7_serial.Text.Length == PriceBarcodes.BarcodePreCount + PriceBarcodes.BarcodeCount + PriceBarcodes.BarcodePostCount)
                {
                    // The price is the BarcodeCount characters after the prefix and must parse as a
                    // number. The product is PriceBarcodes.ProductID.
                    if (this.ProductList.Exists(PredicateCache.Instance.IsProductIdMatchA) && double.TryParse(this.TXT7_serial.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount), out _))
                    {
                        // The matched product is selected in the combo. The method returns without
                        // touching ValidateOK or ErrorString.
                        this.CMB2_payId.SelectedItem = this.ProductList.Find(PredicateCache.Instance.IsProductIdMatchB);
                        // The unit price is filled from that middle segment. The discount is set to
                        // zero for price barcodes.
                        this.TXT37_vaTaxOrImposePer.Text = this.TXT7_serial.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount);
                        this.TXT8_points.Text = (0).ToString();
                        return;
                    }
                    // Otherwise the price-length barcode is rejected here. It is not tried against
                    // the plain or extra barcodes.
                    e.ErrorString = "بارکد وارد شده در برنامه تعریف نشده است";
                    // SelectAll highlights the rejected text, so the next keystroke replaces it.
                    this.TXT7_serial.SelectAll();
                    e.ValidateOK = false;
                    return;
                }
                else
                {
                    // Barcode is tried before Code. If one product's Barcode equals another
                    // product's Code, the Barcode match wins.
                    if (this.ProductList.Exists(x => x.Barcode == this.TXT7_serial.Text))
                    {
                        this.CMB2_payId.SelectedItem = this.ProductList.Find(x => x.Barcode == this.TXT7_serial.Text);
                        // The price is read from ProductList at the combo's new SelectedIndex.
                        // This relies on the SelectedItem assignment having selected the found
                        // product.
                        this.TXT37_vaTaxOrImposePer.Text = this.ProductList[this.CMB2_payId.SelectedIndex].Price.ToString();
                        // The discount is the TXT36_vaTaxOrImposeRid value times the product's
                        // Discount. For example, 3 and 500 give "1500". If TXT36 does not parse,
                        // TXT8_points keeps its old text and no error is raised.
                        if (double.TryParse(this.TXT36_vaTaxOrImposeRid.Text, out _))
                        {
                            this.TXT8_points.Text = (double.Parse(this.TXT36_vaTaxOrImposeRid.Text) * this.ProductList[this.CMB2_payId.SelectedIndex].Discount).ToString();
                            return;
                        }
                    }
                    else if (this.ProductList.Exists(x => x.Code == this.TXT7_serial.Text))
                    {
                        this.CMB2_payId.SelectedItem = this.ProductList.Find(x => x.Code == this.TXT7_serial.Text);
                        this.TXT37_vaTaxOrImposePer.Text = this.ProductList[this.CMB2_payId.SelectedIndex].Price.ToString();
                        if (double.TryParse(this.TXT36_vaTaxOrImposeRid.Text, out _))
                        {
                            this.TXT8_points.Text = (double.Parse(this.TXT36_vaTaxOrImposeRid.Text) * this.ProductList[this.CMB2_payId.SelectedIndex].Discount).ToString();
                            return;
                        }
                    }
                    else
                    {
                        e.ErrorString = "بارکد وارد شده در برنامه تعریف نشده است";
                        this.TXT7_serial.SelectAll();
                        e.ValidateOK = false;
                        return;
                    }
                }
            }
            else
            {
                // Because a local named _ is declared here, each out _ in this branch writes to
                // this variable instead of discarding.
                double _;
                if (e.Control.Name == "nUnitPrice")
                {
                    e.PerformDefault = false;
                    // TXT36_vaTaxOrImposeRid must be non-empty, numeric and above zero. "abc"
                    // fails the second check, and "0" or "-2" fail the third.
                    if (this.TXT36_vaTaxOrImposeRid.Text == "")
                    {
                        e.ErrorString = "مبلغ واحد خالی است";
                        e.ValidateOK = false;
                        return;
                    }
                    if (!double.TryParse(this.TXT36_vaTaxOrImposeRid.Text, out _))
                    {
                        e.ErrorString = "مبلغ واحد عددی نادرست است";
                        e.ValidateOK = false;
                        return;
                    }
                    if (double.Parse(this.TXT36_vaTaxOrImposeRid.Text) <= 0)
                    {
                        e.ErrorString = "مبلغ واحد نامعتبر است";
                        e.ValidateOK = false;
                        return;
                    }
                }
                else if (e.Control.Name == "nAmount")
                {
                    e.PerformDefault = false;
                    // TXT37_vaTaxOrImposePer only has to be non-empty and numeric. There is no
                    // range check, so 0 or negative values pass.
                    if (this.TXT37_vaTaxOrImposePer.Text == "")
                    {
                        e.ErrorString = "تعداد خالی است";
                        e.ValidateOK = false;
                        return;
                    }
                    if (!double.TryParse(this.TXT37_vaTaxOrImposePer.Text, out _))
                    {
                        e.ErrorString = "تعداد عددی نادرست است";
                        e.ValidateOK = false;
                        return;
                    }
                }
                else if (e.Control.Name == "nDiscount")
                {
                    e.PerformDefault = false;
                    if (this.TXT8_points.Text == "")
                    {
                        e.ErrorString = "تخفیف خالی است";
                        e.ValidateOK = false;
                        return;
                    }
                    if (!double.TryParse(this.TXT8_points.Text, out _))
                    {
                        e.ErrorString = "تخفیف عددی نادرست است";
                        e.ValidateOK = false;
                        return;
                    }
                    // Equal values pass. With TXT92_paidTax93 at 200, a discount of 200 is
                    // accepted and 201 is rejected. TXT92 is parsed without a TryParse guard, so
                    // its text has to be numeric by this point.
                    if (double.Parse(this.TXT8_points.Text) > double.Parse(this.TXT92_paidTax93.Text))
                    {
                        e.ErrorString = "تخفیف بیشتر از مبلغ کل آیتم است";
                        e.ValidateOK = false;
                        return;
                    }
                }
                else if (e.Control.Name == "nTax")
                {
                    e.PerformDefault = false;
                    // Same pattern for TXT4_taxRate, with no range check. The last failure needs
                    // no return because the handler ends here.
                    if (this.TXT4_taxRate.Text == "")
                    {
                        e.ErrorString = "مالیات خالی است";
                        e.ValidateOK = false;
                        return;
                    }
                    if (!double.TryParse(this.TXT4_taxRate.Text, out _))
                    {
                        e.ErrorString = "مالیات عددی نادرست است";
                        e.ValidateOK = false;
                    }
                }
            }
        }
        /// <summary>
        /// A selection enables and colors B5_returnPayEdit and B7_returnPayCopy. With more than one
        /// row, the four position buttons are enabled and then narrowed by where the selected row
        /// sits. With no selection, only the edit and copy buttons are reset, and the four position
        /// buttons keep their state.
        /// </summary>
        private void LV1_returnPays_SelectedIndexChanged(object c, System.EventArgs e)
        {
            if (this.LV1_returnPays.SelectedItems.Count > 0)
            {
                this.B5_returnPayEdit.Enabled = (this.B7_returnPayCopy.Enabled = true);
                this.B5_returnPayEdit.BackColor = Color.FromArgb(255, 192, 192);
                this.B7_returnPayCopy.BackColor = Color.FromArgb(255, 192, 128);
                if (this.LV1_returnPays.Items.Count > 1)
                {
                    this.B4_returnPayAdd.Enabled = (this.B3_taxAdd.Enabled = (this.B1_accountRemove.Enabled = (this.B2_accountCopy.Enabled = true)));
                    // The first row disables B4_returnPayAdd and B3_taxAdd. The return skips the
                    // last-row test, which cannot also hold when there are two or more rows. A
                    // middle row leaves all four enabled.
                    if (this.LV1_returnPays.SelectedItems[0].Index == 0)
                    {
                        this.B4_returnPayAdd.Enabled = (this.B3_taxAdd.Enabled = false);
                        return;
                    }
                    if (this.LV1_returnPays.SelectedItems[0].Index == this.LV1_returnPays.Items.Count - 1)
                    {
                        this.B1_accountRemove.Enabled = (this.B2_accountCopy.Enabled = false);
                        return;
                    }
                }
                else
                {
                    // A single row is both first and last, so all four position buttons are turned
                    // off.
                    this.B4_returnPayAdd.Enabled = (this.B3_taxAdd.Enabled = (this.B1_accountRemove.Enabled = (this.B2_accountCopy.Enabled = false)));
                    return;
                }
            }
            else
            {
                this.B5_returnPayEdit.Enabled = (this.B7_returnPayCopy.Enabled = false);
                this.B5_returnPayEdit.BackColor = (this.B7_returnPayCopy.BackColor = SystemColors.Control);
            }
        }
        /// <summary>
        /// Adds the current input to LV1_returnPays, but only if V_validate2 passes. Later steps
        /// parse the input boxes without guards and index ProductList with the combo's
        /// SelectedIndex, so they depend on that validation.
        /// </summary>
        private void B6_returnPayRemove_Click(object c, System.EventArgs e)
        {
            if (this.V_validate2.Validate())
            {
                // When ProductAmountError is 2 and the product's Quantity is positive, the user is
                // asked to confirm when the requested amount exceeds TXT41_sumPayInstallmentBase.
                // For example, 5 against 3 shows 3 in the prompt. Answering No cancels the add.
                // Any exception in this block is swallowed, and the add continues.
                if (DisplayData.ProductAmountError == 2)
                {
                    try
                    {
                        if (this.ProductList[this.CMB2_payId.SelectedIndex].Quantity > 0)
                        {
                            double num = double.Parse(this.TXT36_vaTaxOrImposeRid.Text);
                            double num2 = double.Parse(this.TXT41_sumPayInstallmentBase.Text);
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
                // In merge mode, the first row with the same product Id (from Tag) and an equal
                // column-4 value absorbs the new entry. Its columns 3, 5, 6, 7 and 8 are
                // increased. For example, amount 2 plus 3 becomes 5. The same product with a
                // different column-4 value gets its own row.
                if (this.C1_continued.Checked)
                {
                    for (int i = 0; i < this.LV1_returnPays.Items.Count; i++)
                    {
                        if (int.Parse(this.LV1_returnPays.Items[i].Tag.ToString()) == this.ProductList[this.CMB2_payId.SelectedIndex].Id && double.Parse(this.LV1_returnPays.Items[i].SubItems[4].Text) == double.Parse(this.TXT37_vaTaxOrImposePer.Text))
                        {
                            this.LV1_returnPays.Items[i].SubItems[3].Text = (double.Parse(this.LV1_returnPays.Items[i].SubItems[3].Text) + double.Parse(this.TXT36_vaTaxOrImposeRid.Text)).ToString();
                            this.LV1_returnPays.Items[i].SubItems[5].Text = (double.Parse(this.LV1_returnPays.Items[i].SubItems[5].Text) + double.Parse(this.TXT92_paidTax93.Text)).ToString();
                            this.LV1_returnPays.Items[i].SubItems[6].Text = (double.Parse(this.LV1_returnPays.Items[i].SubItems[6].Text) + double.Parse(this.TXT8_points.Text)).ToString();
                            this.LV1_returnPays.Items[i].SubItems[7].Text = (double.Parse(this.LV1_returnPays.Items[i].SubItems[7].Text) + double.Parse(this.TXT4_taxRate.Text)).ToString();
                            this.LV1_returnPays.Items[i].SubItems[8].Text = (double.Parse(this.LV1_returnPays.Items[i].SubItems[8].Text) + double.Parse(this.TXT2_taxRateFixedDefault.Text)).ToString();
                            flag = false;
                            break;
                        }
                    }
                }
                if (flag)
                {
                    // The array is sized to the column count, so there must be at least 10 columns
                    // for items[9]. Index 0 is left for the renumbering loop below. Each value
                    // goes through double.Parse and ToString, so "007" is stored as "7".
                    string[] items = new string[this.LV1_returnPays.Columns.Count];
                    items[1] = this.ProductList[this.CMB2_payId.SelectedIndex].Description;
                    items[2] = this.ProductList[this.CMB2_payId.SelectedIndex].Barcode;
                    items[3] = double.Parse(this.TXT36_vaTaxOrImposeRid.Text).ToString();
                    items[4] = double.Parse(this.TXT37_vaTaxOrImposePer.Text).ToString();
                    items[5] = double.Parse(this.TXT92_paidTax93.Text).ToString();
                    items[6] = double.Parse(this.TXT8_points.Text).ToString();
                    items[7] = double.Parse(this.TXT4_taxRate.Text).ToString();
                    items[8] = double.Parse(this.TXT2_taxRateFixedDefault.Text).ToString();
                    items[9] = this.TXT2_no.Text;
                    ListViewItem listViewItem = new ListViewItem(items);
                    // The product Id kept in Tag is what the merge loop reads back with int.Parse.
                    listViewItem.Tag = this.ProductList[this.CMB2_payId.SelectedIndex].Id;
                    this.LV1_returnPays.Items.Add(listViewItem);
                }
                // FTotal grows by the entry's column-8 value whether the entry was merged or
                // appended. FTotalTax is FTotal minus MTXT5_tax plus TXT38_vaTaxOrImposeNo. For
                // example, 1000 - 100 + 50 gives 950.
                this.FTotal += double.Parse(this.TXT2_taxRateFixedDefault.Text);
                this.TXT43_sumPayInstallmentFormula.Text = this.FTotal.ToString();
                this.FTotalTax = this.FTotal - double.Parse(this.MTXT5_tax.Text) +
                                       double.Parse(this.TXT38_vaTaxOrImposeNo.Text);
                this.TXT56_collectPay.Text = this.FTotalTax.ToString();
                // The locals are aliases of the same controls and only shorten the chained
                // assignments. TXT2_no, TXT42, TXT41, TXT7, CMB2 and CMB3 become empty. TXT36
                // becomes "0". TXT6_year, TXT2_taxRateFixedDefault, TXT8, TXT92 and TXT37 become
                // "%". TXT12_com2 and TXT4_taxRate become "0".
                EasyCompletionComboBox CMB3_codeTitle2 = this.CMB3_codeTitle2;
                EasyCompletionComboBox CMB2_payId = this.CMB2_payId;
                TextBox TXT7_serial = this.TXT7_serial;
                NumericTextBox TXT41_sumPayInstallmentBase = this.TXT41_sumPayInstallmentBase;
                string empty;
                this.TXT2_no.Text = (empty = (this.TXT42_returnPaySumTax.Text = ""));
                TXT41_sumPayInstallmentBase.Text = empty;
                TXT7_serial.Text = empty;
                CMB2_payId.Text = empty;
                CMB3_codeTitle2.Text = empty;
                this.TXT36_vaTaxOrImposeRid.Text = "0";
                NumericTextBox TXT37_vaTaxOrImposePer = this.TXT37_vaTaxOrImposePer;
                NumericTextBox TXT92_paidTax93 = this.TXT92_paidTax93;
                NumericTextBox TXT8_points = this.TXT8_points;
                NumericTextBox TXT2_taxRateFixedDefault = this.TXT2_taxRateFixedDefault;
                this.TXT6_year.Text = (empty = "%");
                TXT2_taxRateFixedDefault.Text = empty;
                TXT8_points.Text = empty;
                TXT92_paidTax93.Text = empty;
                TXT37_vaTaxOrImposePer.Text = empty;
                NumericTextBox TXT4_taxRate = this.TXT4_taxRate;
                this.TXT12_com2.Text = (empty = "0");
                TXT4_taxRate.Text = empty;
                this.B6_returnPayRemove.Enabled = false;
                // The list has at least one row here, since the entry was either merged or
                // appended. After a merge, this scrolls to the last row, not to the merged one.
                this.LV1_returnPays.Items[this.LV1_returnPays.Items.Count - 1].EnsureVisible();
                // Focus goes to the input that matches the checked radio button. If none is
                // checked, focus stays where it is.
                if (this.RDO1_1__t101.Checked)
                {
                    this.CMB2_payId.Focus();
                }
                else if (this.RDO1_3__tNOT.Checked)
                {
                    this.CMB3_codeTitle2.Focus();
                }
                else if (this.RDO1_2__t10N.Checked)
                {
                    this.TXT7_serial.Focus();
                }
                // Rows are renumbered 1-based in column 0. This also fills the slot left empty in
                // a new row.
                for (int j = 0; j < this.LV1_returnPays.Items.Count; j++)
                {
                    this.LV1_returnPays.Items[j].SubItems[0].Text = (j + 1).ToString();
                }
                // A DisplayData.AutoSizeList value of 2 turns off column auto-sizing. Any other
                // value resizes after each change.
                if (DisplayData.AutoSizeList != 2)
                {
                    ControlTools.ListAutoSizeColumns(this.LV1_returnPays);
                }
            }
        }
        /// <summary>
        /// Only Enter with no modifier keys matches KeyData. The lookup repeats the validator's
        /// without reporting errors. On the Barcode and Code path, the product's Discount is copied
        /// unchanged rather than multiplied by the amount. An unmatched price barcode leaves the
        /// fields as they were.
        /// </summary>
        private void TXT7_serial_KeyUp(object c, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                if (PriceBarcodes.PriceBarcodeEnable && this.TXT7_serial.Text.Length == PriceBarcodes.BarcodePreCount + PriceBarcodes.BarcodeCount + PriceBarcodes.BarcodePostCount)
                {
                    if (this.ProductList.Exists(PredicateCache.Instance.IsProductIdMatchC) && double.TryParse(this.TXT7_serial.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount), out _))
                    {
                        this.CMB2_payId.SelectedItem = this.ProductList.Find(PredicateCache.Instance.IsProductIdMatchD);
                        this.TXT37_vaTaxOrImposePer.Text = this.TXT7_serial.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount);
                        this.TXT8_points.Text = (0).ToString();
                    }
                }
                else
                {
                    if (this.ProductList.Exists(x => x.Barcode == this.TXT7_serial.Text))
                    {
                        this.CMB2_payId.SelectedItem = this.ProductList.Find(x => x.Barcode == this.TXT7_serial.Text);
                        this.TXT37_vaTaxOrImposePer.Text = this.ProductList[this.CMB2_payId.SelectedIndex].Price.ToString();
                        this.TXT8_points.Text = this.ProductList[this.CMB2_payId.SelectedIndex].Discount.ToString();
                    }
                    else if (this.ProductList.Exists(x => x.Code == this.TXT7_serial.Text))
                    {
                        this.CMB2_payId.SelectedItem = this.ProductList.Find(x => x.Code == this.TXT7_serial.Text);
                        this.TXT37_vaTaxOrImposePer.Text = this.ProductList[this.CMB2_payId.SelectedIndex].Price.ToString();
                        this.TXT8_points.Text = this.ProductList[this.CMB2_payId.SelectedIndex].Discount.ToString();
                    }
                }
                // The add handler runs V_validate2 itself, so an unmatched barcode is reported
                // there. KeyEventArgs can be passed as EventArgs because it derives from it.
                this.B6_returnPayRemove_Click(c, e);
            }
        }
        /// <summary>
        /// Removes the selected row and takes its column-8 value out of FTotal. The value is read
        /// before Remove because the row is gone afterwards. SelectedItems[0] needs a selection,
        /// and the selection handler enables this button only when a row is selected.
        /// </summary>
        private void B7_returnPayCopy_Click(object c, System.EventArgs e)
        {
            this.FTotal -= double.Parse(this.LV1_returnPays.SelectedItems[0].SubItems[8].Text);
            this.TXT43_sumPayInstallmentFormula.Text = this.FTotal.ToString();
            this.FTotalTax = this.FTotal - double.Parse(this.MTXT5_tax.Text) + double.Parse(this.TXT38_vaTaxOrImposeNo.Text);
            this.TXT56_collectPay.Text = this.FTotalTax.ToString();
            this.LV1_returnPays.SelectedItems[0].Remove();
            // With the row gone, nothing is selected, so the selection-dependent buttons are
            // turned off and reset here.
            this.B5_returnPayEdit.Enabled = (this.B7_returnPayCopy.Enabled = false);
            this.B5_returnPayEdit.BackColor = (this.B7_returnPayCopy.BackColor = SystemColors.Control);
            this.B4_returnPayAdd.Enabled = (this.B3_taxAdd.Enabled = (this.B1_accountRemove.Enabled = (this.B2_accountCopy.Enabled = false)));
            // Renumbering closes the gap left by the removed row.
            for (int i = 0; i < this.LV1_returnPays.Items.Count; i++)
            {
                this.LV1_returnPays.Items[i].SubItems[0].Text = (i + 1).ToString();
            }
            if (DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(this.LV1_returnPays);
            }
        }
        /// <summary>
        /// All four controls are disabled first, so each choice starts from a clean state. Index 1
        /// enables LBL22_sumPaid, LV_land and TXT用済数字1払済消費税等. Index 2 enables the first two. Index
        /// 3 enables TS_land. Any other index leaves all four disabled.
        /// </summary>
        private void TXT7_date_SelectedIndexChanged(object c, System.EventArgs e)
        {
            this.TS_land.Enabled = (this.LV_land.Enabled = (this.LBL22_sumPaid.Enabled = (this.TXT用済数字1払済消費税等.Enabled = false)));
            if (this.TXT7_date.SelectedIndex == 1)
            {
                this.LBL22_sumPaid.Enabled = (this.LV_land.Enabled = (this.TXT用済数字1払済消費税等.Enabled = true));
                return;
            }
            if (this.TXT7_date.SelectedIndex == 2)
            {
                this.LBL22_sumPaid.Enabled = (this.LV_land.Enabled = true);
                return;
            }
            if (this.TXT7_date.SelectedIndex == 3)
            {
                this.TS_land.Enabled = true;
            }
        }
        private void B5_returnPayEdit_Click(object c, System.EventArgs e)
        {
            // This needs a selected row. Columns 3 to 8 must parse as numbers, which holds for
            // rows built by the add handler.
            string text = this.LV1_returnPays.SelectedItems[0].SubItems[1].Text;
            double num = double.Parse(this.LV1_returnPays.SelectedItems[0].SubItems[3].Text);
            double num2 = double.Parse(this.LV1_returnPays.SelectedItems[0].SubItems[4].Text);
            double num3 = double.Parse(this.LV1_returnPays.SelectedItems[0].SubItems[5].Text);
            double num4 = double.Parse(this.LV1_returnPays.SelectedItems[0].SubItems[6].Text);
            double num5 = double.Parse(this.LV1_returnPays.SelectedItems[0].SubItems[7].Text);
            double num6 = double.Parse(this.LV1_returnPays.SelectedItems[0].SubItems[8].Text);
            string text2 = this.LV1_returnPays.SelectedItems[0].SubItems[9].Text;
            double num7 = 0.0;
            double num8 = 0.0;
            // The product is found by Description, so the first product with a matching
            // description is used. If none matches, Find returns null, the exception is swallowed,
            // and both values stay 0.
            try
            {
                num7 = this.ProductList.Find(x => x.Description == text).Discount;
                num8 = this.ProductList.Find(x => x.Description == text).Cost;
            }
            catch
            {
            }
            DetailEditForm detailEditForm = new DetailEditForm(text, num, num2, num3, num4, num5, num6, text2, num7, num8);
            // Cancel leaves the row and totals unchanged. On OK, the old total num6 is swapped for
            // ReturnTotal. For example, FTotal 1000 with old 200 and new 250 becomes 1050. Then
            // columns 3 to 9 take the dialog's strings as given, without the double round-trip the
            // add handler uses.
            if (detailEditForm.ShowDialog() == DialogResult.OK)
            {
                this.FTotal -= num6;
                this.FTotal += double.Parse(detailEditForm.ReturnTotal);
                this.TXT43_sumPayInstallmentFormula.Text = this.FTotal.ToString();
                this.FTotalTax =
                    this.FTotal -
                    double.Parse(this.MTXT5_tax.Text) +
                    double.Parse(this.TXT38_vaTaxOrImposeNo.Text);
                this.TXT56_collectPay.Text = this.FTotalTax.ToString();
                this.LV1_returnPays.SelectedItems[0].SubItems[3].Text = detailEditForm.ReturnAmount;
                this.LV1_returnPays.SelectedItems[0].SubItems[4].Text = detailEditForm.ReturnPrice;
                this.LV1_returnPays.SelectedItems[0].SubItems[5].Text = detailEditForm.ReturnSum;
                this.LV1_returnPays.SelectedItems[0].SubItems[6].Text = detailEditForm.ReturnDiscount;
                this.LV1_returnPays.SelectedItems[0].SubItems[7].Text = detailEditForm.ReturnTax;
                this.LV1_returnPays.SelectedItems[0].SubItems[8].Text = detailEditForm.ReturnTotal;
                this.LV1_returnPays.SelectedItems[0].SubItems[9].Text = detailEditForm.ReturnDesc;
                if (DisplayData.AutoSizeList != 2)
                {
                    ControlTools.ListAutoSizeColumns(this.LV1_returnPays);
                }
            }
        }
    }
}
