/*
 * Handles entry of invoice lines on SellAddForm: it checks the entry fields, resolves a typed or
 * scanned code to a product in ProductList, and adds the line to itemsListView or merges it into
 * an existing row. An Enter key in personNameTextBox fills the product, unit price and firstValue
 * fields, then runs the same add path as smartCardButton. That path only proceeds when
 * personValidator.Validate() passes. The add and remove handlers share the running totals sumOrgTF
 * and sumFina and a fixed row layout. Column 0 holds the row number, 1 the name, 2 the code, 3 the
 * quantity, 4 the unit price, 5 to 8 the amounts and 9 the description, with the product id kept
 * in Tag.
 */
using ValdaLor.Classes;
using static ValdaLor.Code.Utils;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace EasyTaxpayer.Factor
{
    public partial class SellAddForm : LocalForm
    {
        #region Validation

        /// <summary>
        /// Picks the rule set by comparing e.Control.Name with each entry control. A matched
        /// control gets PerformDefault = false, so only these checks apply to it. The first failing
        /// check sets ErrorString and ValidateOK = false and returns. A control that matches none
        /// of the branches leaves e untouched.
        /// </summary>
        private void PersonValidatorValidatePro(object c, ValidateProEventArgs e)
        {
            if (e.Control.Name == this.personComboBox.Name)
            {
                e.PerformDefault = false;

                if (this.personComboBox.Text == "")
                {
                    e.ErrorString = "کالا را وارد کنید";
                    e.ValidateOK = false;
                    return;
                }

                // Text that matches no list entry leaves SelectedIndex at -1. SmartCardButtonClick
                // indexes ProductList with this index, so -1 has to be rejected here.
                if (this.personComboBox.SelectedIndex == -1)
                {
                    e.ErrorString = "کالا در فهرست کالا و خدمت وجود ندارد";
                    e.ValidateOK = false;
                    return;
                }
            }

            else if (e.Control.Name == this.otherPersonComboBox.Name)
            {
                e.PerformDefault = false;

                if (this.otherPersonComboBox.Text == "")
                {
                    e.ErrorString = "کالا را وارد کنید";
                    e.ValidateOK = false;
                    return;
                }

                if (this.otherPersonComboBox.SelectedIndex == -1)
                {
                    e.ErrorString = "کالا در فهرست کالا و خدمت وجود ندارد";
                    e.ValidateOK = false;
                    return;
                }
            }

            else if (e.Control.Name == this.personNameTextBox.Name)
            {
                // Serves only as the out target of TryParse. The parsed value itself is never
                // read.
                double d;

                e.PerformDefault = false;

                if (this.personNameTextBox.Text == "")
                {
                    e.ErrorString = "بارکد را وارد کنید";
                    e.ValidateOK = false;
                    return;
                }

                // A price barcode is recognised only by its exact total length: prefix, price
                // and suffix counts added together. The item is the one set as
                // PriceBarcodes.ProductID. The middle segment is parsed and written as the unit
                // price, so it must be numeric. For example, with counts 2, 5 and 1, an
                // 8-character scan contributes characters 3 to 7.
                if (PriceBarcodes.PriceBarcodeEnable && this.personNameTextBox.Text.Length == PriceBarcodes.BarcodePreCount + PriceBarcodes.BarcodeCount + PriceBarcodes.BarcodePostCount)
                {
                    // Two things must both hold: the product configured as PriceBarcodes.ProductID
                    // is in ProductList, and the middle segment parses. If so, the product is
                    // selected, the segment becomes the unit price and firstValueTextBox is reset
                    // to 0. Otherwise the text is selected so the next scan overwrites it.
                    if (this.ProductList.Exists(delegate (ProductCombo v) { return v.idProduct == PriceBarcodes.ProductID; }) && double.TryParse(this.personNameTextBox.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount), out d))
                    {
                        this.personComboBox.SelectedItem = this.ProductList.Find(delegate (ProductCombo v) { return v.idProduct == PriceBarcodes.ProductID; });
                        this.weightTextBox.Text = this.personNameTextBox.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount);
                        this.firstValueTextBox.Text = 0.ToString();
                    }
                    else
                    {
                        e.ErrorString = "بارکد اشتباه است";
                        this.personNameTextBox.SelectAll();
                        e.ValidateOK = false;
                        return;
                    }
                }

                else if (this.ProductList.Exists(delegate (ProductCombo v) { return v.ProductCode.Equals(this.personNameTextBox.Text); }))
                {
                    this.personComboBox.SelectedItem = this.ProductList.Find(delegate (ProductCombo v) { return v.ProductCode.Equals(this.personNameTextBox.Text); });
                    // Besides checking, this step fills the fields: the unit price becomes
                    // NowAmount, and firstValueTextBox becomes quantity times Oour when the
                    // quantity parses. For example, quantity 2 and Oour 500 give 1000. If the
                    // quantity does not parse, firstValueTextBox keeps its old text.
                    this.weightTextBox.Text = this.ProductList[this.personComboBox.SelectedIndex].NowAmount.ToString();

                    if (double.TryParse(this.quantityTextBox.Text, out d))
                    {
                        this.firstValueTextBox.Text = (double.Parse(this.quantityTextBox.Text) * this.ProductList[this.personComboBox.SelectedIndex].Oour).ToString();
                    }
                }

                else if (this.ProductList.Exists(delegate (ProductCombo v) { return v.StartTradeVolume.Equals(this.personNameTextBox.Text); }))
                {
                    this.personComboBox.SelectedItem = this.ProductList.Find(delegate (ProductCombo v) { return v.StartTradeVolume.Equals(this.personNameTextBox.Text); });
                    this.weightTextBox.Text = this.ProductList[this.personComboBox.SelectedIndex].NowAmount.ToString();

                    if (double.TryParse(this.quantityTextBox.Text, out d))
                    {
                        this.firstValueTextBox.Text = (double.Parse(this.quantityTextBox.Text) * this.ProductList[this.personComboBox.SelectedIndex].Oour).ToString();
                    }
                }

                else
                {
                    // None of the lookups matched. The text is selected so a rescan replaces it.
                    e.ErrorString = "بارکد یافت نشد";
                    this.personNameTextBox.SelectAll();
                    e.ValidateOK = false;
                    return;
                }
            }

            else if (e.Control.Name == this.quantityTextBox.Name)
            {
                e.PerformDefault = false;

                if (this.quantityTextBox.Text == "")
                {
                    e.ErrorString = "تعداد را وارد کنید";
                    e.ValidateOK = false;
                    return;
                }

                else if (!double.TryParse(this.quantityTextBox.Text, out _))
                {
                    e.ErrorString = "تعداد به درستی وارد نشده است";
                    e.ValidateOK = false;
                    return;
                }

                else if (double.Parse(this.quantityTextBox.Text) <= 0)
                {
                    e.ErrorString = "تعداد باید بزرگتر از صفر باشد";
                    e.ValidateOK = false;
                    return;
                }
            }

            else if (e.Control.Name == this.weightTextBox.Name)
            {
                e.PerformDefault = false;

                if (this.weightTextBox.Text == "")
                {
                    e.ErrorString = "مبلغ واحد را وارد کنید";
                    e.ValidateOK = false;
                    return;
                }

                else if (!double.TryParse(this.weightTextBox.Text, out _))
                {
                    e.ErrorString = "مبلغ واحد به درستی وارد نشده است";
                    e.ValidateOK = false;
                    return;
                }
            }

            else if (e.Control.Name == this.firstValueTextBox.Name)
            {
                e.PerformDefault = false;

                if (this.firstValueTextBox.Text == "")
                {
                    e.ErrorString = "مبلغ تخفیف را وارد کنید";
                    e.ValidateOK = false;
                    return;
                }

                else if (!double.TryParse(this.firstValueTextBox.Text, out _))
                {
                    e.ErrorString = "مبلغ تخفیف به درستی وارد نشده است";
                    e.ValidateOK = false;
                    return;
                }

                else if (double.Parse(this.firstValueTextBox.Text) > double.Parse(this.unitPriceTextBox.Text))
                {
                    e.ErrorString = "مبلغ تخفیف از مبلغ کل بیشتر است";
                    e.ValidateOK = false;
                    return;
                }
            }

            else if (e.Control.Name == this.secondValueTextBox.Name)
            {
                e.PerformDefault = false;

                if (this.secondValueTextBox.Text == "")
                {
                    e.ErrorString = "مبلغ مالیات را وارد کنید";
                    e.ValidateOK = false;
                    return;
                }
                else if (!double.TryParse(this.secondValueTextBox.Text, out _))
                {
                    e.ErrorString = "مبلغ مالیات به درستی وارد نشده است";
                    e.ValidateOK = false;
                    return;
                }
            }
        }
        #endregion

        #region ItemsSelectionChanged

        /// <summary>
        /// Looks only at the first selected row. The remove and update buttons are enabled and
        /// coloured while any row is selected. The four move buttons are enabled only when the list
        /// holds more than one row.
        /// </summary>
        private void ItemsListViewSelectedIndexChanged(object c, EventArgs e)
        {
            if (this.itemsListView.SelectedItems.Count > 0)
            {
                this.itemExtraButton.Enabled = this.itemUpdateButton.Enabled = true;
                this.itemExtraButton.BackColor = Color.FromArgb(255, 192, 192);
                this.itemUpdateButton.BackColor = Color.FromArgb(255, 192, 128);

                if (this.itemsListView.Items.Count > 1)
                {
                    moveDownButton.Enabled = moveLastButton.Enabled = moveUpButton.Enabled = moveFirstButton.Enabled = true;

                    // A single row cannot be both first and last here, because the list holds more
                    // than one row. So at most one pair of move buttons gets disabled.
                    if (this.itemsListView.SelectedItems[0].Index == 0)
                    {
                        this.moveUpButton.Enabled = this.moveFirstButton.Enabled = false;
                    }
                    else if (this.itemsListView.SelectedItems[0].Index == this.itemsListView.Items.Count - 1)
                    {
                        this.moveDownButton.Enabled = this.moveLastButton.Enabled = false;
                    }
                }

                else
                {
                    moveUpButton.Enabled = moveFirstButton.Enabled = moveDownButton.Enabled = moveLastButton.Enabled = false;
                }
            }

            else
            {
                this.itemExtraButton.Enabled = this.itemUpdateButton.Enabled = false;
                this.itemExtraButton.BackColor = this.itemUpdateButton.BackColor = SystemColors.Control;
            }
        }
        #endregion

        #region AddAction
        /// <summary>
        /// Adds the entered line to the list, then updates the totals, clears the entry fields and
        /// renumbers the rows. Nothing happens unless the validator passes, which also keeps
        /// personComboBox.SelectedIndex a valid index into ProductList.
        /// </summary>
        private void SmartCardButtonClick(object c, EventArgs e)
        {
            if (this.personValidator.Validate())
            {
                // The stock check runs only when DisplayData.ProductAmountError is 2 and the
                // product's IsNull is above 0. If the quantity exceeds the stock shown in
                // remainderTextBox, answering No cancels the add. Any exception inside this check
                // is swallowed, and the add then goes ahead.
                if (DisplayData.ProductAmountError == 2)
                {
                    try
                    {
                        if (ProductList[this.personComboBox.SelectedIndex].IsNull > 0)
                        {
                            var amount = double.Parse(this.quantityTextBox.Text);
                            var last = double.Parse(this.remainderTextBox.Text);

                            if (last < amount && MessageBoxFa.Show(@"میزان موجودی کالا در انبار " + last + @" می باشد. در صورت ثبت فاکتور موجودی انبار منفی خواهد شد. آیا ادامه می دهید؟", @"هشدار", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
                            {
                                return;
                            }
                        }
                    }
                    catch { }
                }

                // Stays true unless a matching row absorbs the entry. When true, a new row is
                // created below.
                bool b = true;

                // When optionCheckBox is checked, the first row with the same product id (Tag) and
                // the same unit price (column 4) absorbs the entry. Columns 3 and 5 to 8 are added
                // to, while the unit price and description keep their old values. For example, a
                // row with quantity 2 and amount 2000, plus an entry of 1 and 1000, becomes 3 and
                // 3000.
                if (this.optionCheckBox.Checked)
                {
                    for (int i = 0; i < this.itemsListView.Items.Count; i++)
                    {
                        if (int.Parse(this.itemsListView.Items[i].Tag.ToString()) == this.ProductList[this.personComboBox.SelectedIndex].idProduct && double.Parse(this.itemsListView.Items[i].SubItems[4].Text.ToString()) == double.Parse(this.weightTextBox.Text))
                        {
                            this.itemsListView.Items[i].SubItems[3].Text = (double.Parse(this.itemsListView.Items[i].SubItems[3].Text) + double.Parse(this.quantityTextBox.Text)).ToString();
                            this.itemsListView.Items[i].SubItems[5].Text = (double.Parse(this.itemsListView.Items[i].SubItems[5].Text) + double.Parse(this.unitPriceTextBox.Text)).ToString();
                            this.itemsListView.Items[i].SubItems[6].Text = (double.Parse(this.itemsListView.Items[i].SubItems[6].Text) + double.Parse(this.firstValueTextBox.Text)).ToString();
                            this.itemsListView.Items[i].SubItems[7].Text = (double.Parse(this.itemsListView.Items[i].SubItems[7].Text) + double.Parse(this.secondValueTextBox.Text)).ToString();
                            this.itemsListView.Items[i].SubItems[8].Text = (double.Parse(this.itemsListView.Items[i].SubItems[8].Text) + double.Parse(this.priceTextBox.Text)).ToString();

                            b = false;

                            break;
                        }
                    }
                }

                if (b)
                {
                    // Creates one empty subitem per column so that indexes 1 to 9 exist. Column 0
                    // is left blank for the renumbering loop below. The id stored in Tag is what
                    // the merge loop later compares through int.Parse(Tag.ToString()).
                    ListViewItem listViewItem = new ListViewItem(new string[this.itemsListView.Columns.Count]);
                    listViewItem.SubItems[1].Text = this.ProductList[this.personComboBox.SelectedIndex].ProductName;
                    listViewItem.SubItems[2].Text = this.ProductList[this.personComboBox.SelectedIndex].ProductCode;
                    listViewItem.SubItems[3].Text = double.Parse(this.quantityTextBox.Text).ToString();
                    listViewItem.SubItems[4].Text = double.Parse(this.weightTextBox.Text).ToString();
                    listViewItem.SubItems[5].Text = double.Parse(this.unitPriceTextBox.Text).ToString();
                    listViewItem.SubItems[6].Text = double.Parse(this.firstValueTextBox.Text).ToString();
                    listViewItem.SubItems[7].Text = double.Parse(this.secondValueTextBox.Text).ToString();
                    listViewItem.SubItems[8].Text = double.Parse(this.priceTextBox.Text).ToString();
                    listViewItem.SubItems[9].Text = this.descriptionTextBox.Text;
                    listViewItem.Tag = this.ProductList[this.personComboBox.SelectedIndex].idProduct;
                    this.itemsListView.Items.Add(listViewItem);
                }

                // sumOrgTF sums the column 8 amounts, and sumFina is sumOrgTF minus
                // discountTextBox plus taxTextBox. For example, 5000 − 500 + 450 = 4950.
                // ItemExtraButtonClick reverses this by subtracting a row's column 8 amount.
                this.sumOrgTF += double.Parse(this.priceTextBox.Text);
                this.balanceTextBox.Text = this.sumOrgTF.ToString();
                this.sumFina = this.sumOrgTF - double.Parse(this.discountTextBox.Text) + double.Parse(this.taxTextBox.Text);
                this.totalTextBox.Text = this.sumFina.ToString();
                // Resets the entry fields for the next line: the quantity goes back to 1 and the
                // amount fields to 0. smartCardButton and the two person buttons are also
                // disabled.
                this.descriptionTextBox.Text = this.remainderUnitLabel.Text = this.personNameTextBox.Text = this.personComboBox.Text = this.otherPersonComboBox.Text = this.remainderTextBox.Text = "";
                this.quantityTextBox.Text = "1";
                this.weightTextBox.Text = this.unitPriceTextBox.Text = this.firstValueTextBox.Text = this.priceTextBox.Text = this.firstUnitTextBox.Text = "0";
                this.secondUnitTextBox.Text = this.secondValueTextBox.Text = "0";
                this.smartCardButton.Enabled = this.personGroupsButton.Enabled = this.editPersonButton.Enabled = false;
                // Scrolls to the last row even when the entry was merged into an earlier row.
                this.itemsListView.Items[this.itemsListView.Items.Count - 1].EnsureVisible();

                // Returns focus to the entry control that matches the selected input kind. If no
                // radio button is checked, focus stays where it is.
                if (this.firstKindRadioButton.Checked)
                {
                    this.personComboBox.Focus();
                }
                else if (this.secondKindRadioButton.Checked)
                {
                    this.otherPersonComboBox.Focus();
                }
                else if (this.thirdKindRadioButton.Checked)
                {
                    this.personNameTextBox.Focus();
                }

                // Rewrites the 1-based row numbers in column 0 for every row, so new rows and any
                // reordering stay numbered in sequence.
                for (int i = 0; i < this.itemsListView.Items.Count; i++)
                {
                    this.itemsListView.Items[i].SubItems[0].Text = (i + 1).ToString();
                }

                // Column widths are refitted after each change unless DisplayData.AutoSizeList is
                // 2.
                if (DisplayData.AutoSizeList != 2)
                {
                    ControlTools.ListAutoSizeColumns(itemsListView);
                }
            }
        }
        #endregion

        #region AddsAction

        /// <summary>
        /// On Enter, this fills the fields from the typed code and then runs the add path, which
        /// validates everything. Unlike the validator, this handler puts Oour into
        /// firstValueTextBox without multiplying it by the quantity. A failed lookup changes
        /// nothing here and leaves the error to validation.
        /// </summary>
        private void PersonNameTextBoxKeyUp(object c, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                if (PriceBarcodes.PriceBarcodeEnable && this.personNameTextBox.Text.Length == PriceBarcodes.BarcodePreCount + PriceBarcodes.BarcodeCount + PriceBarcodes.BarcodePostCount)
                {
                    double temp;

                    if (this.ProductList.Exists(delegate (ProductCombo v) { return v.idProduct == PriceBarcodes.ProductID; }) && double.TryParse(personNameTextBox.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount), out temp))
                    {
                        this.personComboBox.SelectedItem = this.ProductList.Find(delegate (ProductCombo v) { return v.idProduct == PriceBarcodes.ProductID; });
                        this.weightTextBox.Text = personNameTextBox.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount);
                        this.firstValueTextBox.Text = 0.ToString();
                    }
                }

                else
                {
                    if (this.ProductList.Exists(delegate (ProductCombo v) { return v.ProductCode.Equals(this.personNameTextBox.Text); }))
                    {
                        this.personComboBox.SelectedItem = this.ProductList.Find(delegate (ProductCombo v) { return v.ProductCode.Equals(this.personNameTextBox.Text); });
                        this.weightTextBox.Text = this.ProductList[this.personComboBox.SelectedIndex].NowAmount.ToString();
                        this.firstValueTextBox.Text = this.ProductList[this.personComboBox.SelectedIndex].Oour.ToString();
                    }

                    else if (this.ProductList.Exists(delegate (ProductCombo v) { return v.StartTradeVolume.Equals(this.personNameTextBox.Text); }))
                    {
                        this.personComboBox.SelectedItem = this.ProductList.Find(delegate (ProductCombo v) { return v.StartTradeVolume.Equals(this.personNameTextBox.Text); });
                        this.weightTextBox.Text = this.ProductList[this.personComboBox.SelectedIndex].NowAmount.ToString();
                        this.firstValueTextBox.Text = this.ProductList[this.personComboBox.SelectedIndex].Oour.ToString();
                    }
                }

                // The key event is passed on as the click handler's EventArgs, so Enter behaves
                // like pressing smartCardButton.
                SmartCardButtonClick(c, e);
            }
        }

        #endregion

        #region RemoveAction
        /// <summary>
        /// Relies on a selected row, which the selection handler guarantees by enabling this button
        /// only while one exists. The row's column 8 amount is taken off sumOrgTF, and sumFina is
        /// recomputed with the same discount and tax formula used when adding. The row is then
        /// removed and the remaining rows renumbered.
        /// </summary>
        private void ItemExtraButtonClick(object c, EventArgs e)
        {
            this.sumOrgTF -= double.Parse(this.itemsListView.SelectedItems[0].SubItems[8].Text);
            this.balanceTextBox.Text = this.sumOrgTF.ToString();
            this.sumFina = this.sumOrgTF - double.Parse(this.discountTextBox.Text) + double.Parse(this.taxTextBox.Text);
            this.totalTextBox.Text = this.sumFina.ToString();

            this.itemsListView.SelectedItems[0].Remove();
            // After the removal nothing is selected, so all the edit and move buttons are switched
            // off without waiting for a selection event.
            this.itemExtraButton.Enabled = this.itemUpdateButton.Enabled = this.moveDownButton.Enabled = this.moveLastButton.Enabled = this.moveUpButton.Enabled = this.moveFirstButton.Enabled = false;
            this.itemExtraButton.BackColor = this.itemUpdateButton.BackColor = SystemColors.Control;

            for (int i = 0; i < this.itemsListView.Items.Count; i++)
            {
                this.itemsListView.Items[i].SubItems[0].Text = (i + 1).ToString();
            }

            if (DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(itemsListView);
            }
        }

        #endregion

        #region TypeSelectedIndexChanged

        /// <summary>
        /// Every detail control is disabled first, and then a subset is enabled by index. Index 1
        /// enables the description, kind and toolstrip, index 2 enables the description and
        /// toolstrip, and index 3 enables only the panel. Index 0, -1 or any other value leaves all
        /// of them disabled.
        /// </summary>
        private void DetailGroupComboBoxSelectedIndexChanged(object c, EventArgs e)
        {
            this.detailDescriptionTextBox.Enabled = this.detailKindComboBox.Enabled = this.detailToolStrip.Enabled = this.detailPanel.Enabled = false;

            if (this.detailGroupComboBox.SelectedIndex == 1)
            {
                this.detailDescriptionTextBox.Enabled = this.detailKindComboBox.Enabled = this.detailToolStrip.Enabled = true;
            }

            else if (this.detailGroupComboBox.SelectedIndex == 2)
            {
                this.detailDescriptionTextBox.Enabled = this.detailToolStrip.Enabled = true;
            }

            else if (detailGroupComboBox.SelectedIndex == 3)
            {
                this.detailPanel.Enabled = true;
            }
        }
        #endregion
    }
}
