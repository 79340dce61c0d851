using ValdaLor.Classes;
using static ValdaLor.Code.Utils;
using ValdaLor.Controls;
using ValdaLor.Data;
using ValdaLor.Forms;
using ValdaLor.PriceControl.Data;
using ValdaLor.PriceControl.Data.StructureClasses;
using ValdaLor.Taxpayer.Extension;
using ValdaLor.Taxpayer.Server;
using ValdaLor.Taxpayer.Server.Data;
using ValdaLor.Taxpayer.Server.Data.StructureClasses;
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
        /// Each branch turns off default validation and reports only the first failing rule. Fields
        /// with no branch keep the default behaviour.
        /// </summary>
        private void ValidatorValidatePro(object c, ValidateProEventArgs e)
        {
            if (e.Control.Name == this.aQS9qZstlfC.Name)
            {
                e.PerformDefault = false;

                if (this.aQS9qZstlfC.Text == "")
                {
                    e.ErrorString = "کالا را وارد کنید";
                    e.ValidateOK = false;
                    return;
                }

                if (this.aQS9qZstlfC.SelectedIndex == -1)
                {
                    e.ErrorString = "کالا در فهرست کالا و خدمت وجود ندارد";
                    e.ValidateOK = false;
                    return;
                }
            }

            else if (e.Control.Name == this.rJT9qXimqc0.Name)
            {
                e.PerformDefault = false;

                if (this.rJT9qXimqc0.Text == "")
                {
                    e.ErrorString = "کالا را وارد کنید";
                    e.ValidateOK = false;
                    return;
                }

                if (this.rJT9qXimqc0.SelectedIndex == -1)
                {
                    e.ErrorString = "کالا در فهرست کالا و خدمت وجود ندارد";
                    e.ValidateOK = false;
                    return;
                }
            }

            else if (e.Control.Name == this.KKA9qvbirun.Name)
            {
                double d;

                e.PerformDefault = false;

                if (this.KKA9qvbirun.Text == "")
                {
                    e.ErrorString = "بارکد را وارد کنید";
                    e.ValidateOK = false;
                    return;
                }

                // A price barcode is recognised only by its exact total length: prefix, item code
                // and suffix counts added together. The middle segment is compared against each
                // item's code shortened by the suffix count. The same segment is then parsed and
                // written as the unit price, so it must be numeric. For example, with counts 2, 5
                // and 1, an 8-character scan contributes characters 3 to 7.
                if (PriceBarcodes.PriceBarcodeEnable && this.KKA9qvbirun.Text.Length == PriceBarcodes.BarcodePreCount + PriceBarcodes.BarcodeCount + PriceBarcodes.BarcodePostCount)
                {
                    // The Exists and Find calls repeat the same predicate. If the matching rule
                    // changes, both must change together, along with the copies in
                    // BarcodeTextBoxKeyDown.
                    if (this.AXW9q2IiiUy.Exists(delegate (EoAi6H9vVB2JrB5NmsoV v) { return v.J6C9vwBxk58.U6t9vxARc5W(PriceBarcodes.BarcodePostCount).Equals(this.KKA9qvbirun.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount)); }) && double.TryParse(this.KKA9qvbirun.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount), out d))
                    {
                        this.aQS9qZstlfC.SelectedItem = this.AXW9q2IiiUy.Find(delegate (EoAi6H9vVB2JrB5NmsoV v) { return v.J6C9vwBxk58.U6t9vxARc5W(PriceBarcodes.BarcodePostCount).Equals(this.KKA9qvbirun.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount)); });
                        this.TRD9cUTtggT.Text = this.KKA9qvbirun.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount);
                        // With a price-bearing barcode, the price already comes from the scan, so
                        // the discount is reset to zero and the item's stored discount is ignored.
                        this.Ly39cZvI0GD.Text = 0.ToString();
                    }
                    else
                    {
                        e.ErrorString = "بارکد اشتباه است";
                        this.KKA9qvbirun.SelectAll();
                        e.ValidateOK = false;
                        return;
                    }
                }

                else if (this.AXW9q2IiiUy.Exists(delegate (EoAi6H9vVB2JrB5NmsoV v) { return v.J6C9vwBxk58.Equals(this.KKA9qvbirun.Text); }))
                {
                    this.aQS9qZstlfC.SelectedItem = this.AXW9q2IiiUy.Find(delegate (EoAi6H9vVB2JrB5NmsoV v) { return v.J6C9vwBxk58.Equals(this.KKA9qvbirun.Text); });
                    this.TRD9cUTtggT.Text = this.AXW9q2IiiUy[this.aQS9qZstlfC.SelectedIndex].zMM9vbYbY60.ToString();

                    if (double.TryParse(this.wQY9cams6k5.Text, out d))
                    {
                        // Here the per-unit discount is multiplied by the current quantity. The
                        // key handler copies the raw per-unit value instead. A non-numeric
                        // quantity leaves the discount untouched.
                        this.Ly39cZvI0GD.Text = (double.Parse(this.wQY9cams6k5.Text) * this.AXW9q2IiiUy[this.aQS9qZstlfC.SelectedIndex].M6v9vh2wjA7).ToString();
                    }
                }

                else if (this.AXW9q2IiiUy.Exists(delegate (EoAi6H9vVB2JrB5NmsoV v) { return v.CGA9vOSvZLa.Zfs9vZ5w04g(this.KKA9qvbirun.Text); }))
                {
                    this.aQS9qZstlfC.SelectedItem = this.AXW9q2IiiUy.Find(delegate (EoAi6H9vVB2JrB5NmsoV v) { return v.CGA9vOSvZLa.Zfs9vZ5w04g(this.KKA9qvbirun.Text); });
                    this.TRD9cUTtggT.Text = this.AXW9q2IiiUy[this.aQS9qZstlfC.SelectedIndex].zMM9vbYbY60.ToString();

                    if (double.TryParse(this.wQY9cams6k5.Text, out d))
                    {
                        this.Ly39cZvI0GD.Text = (double.Parse(this.wQY9cams6k5.Text) * this.AXW9q2IiiUy[this.aQS9qZstlfC.SelectedIndex].M6v9vh2wjA7).ToString();
                    }
                }

                else
                {
                    e.ErrorString = "بارکد یافت نشد";
                    this.KKA9qvbirun.SelectAll();
                    e.ValidateOK = false;
                    return;
                }
            }

            else if (e.Control.Name == this.wQY9cams6k5.Name)
            {
                e.PerformDefault = false;

                if (this.wQY9cams6k5.Text == "")
                {
                    e.ErrorString = "تعداد را وارد کنید";
                    e.ValidateOK = false;
                    return;
                }

                else if (!double.TryParse(this.wQY9cams6k5.Text, out _))
                {
                    e.ErrorString = "تعداد به درستی وارد نشده است";
                    e.ValidateOK = false;
                    return;
                }

                else if (double.Parse(this.wQY9cams6k5.Text) <= 0)
                {
                    e.ErrorString = "تعداد باید بزرگتر از صفر باشد";
                    e.ValidateOK = false;
                    return;
                }
            }

            else if (e.Control.Name == this.TRD9cUTtggT.Name)
            {
                e.PerformDefault = false;

                if (this.TRD9cUTtggT.Text == "")
                {
                    e.ErrorString = "مبلغ واحد را وارد کنید";
                    e.ValidateOK = false;
                    return;
                }

                else if (!double.TryParse(this.TRD9cUTtggT.Text, out _))
                {
                    e.ErrorString = "مبلغ واحد به درستی وارد نشده است";
                    e.ValidateOK = false;
                    return;
                }
            }

            else if (e.Control.Name == this.Ly39cZvI0GD.Name)
            {
                e.PerformDefault = false;

                if (this.Ly39cZvI0GD.Text == "")
                {
                    e.ErrorString = "مبلغ تخفیف را وارد کنید";
                    e.ValidateOK = false;
                    return;
                }

                else if (!double.TryParse(this.Ly39cZvI0GD.Text, out _))
                {
                    e.ErrorString = "مبلغ تخفیف به درستی وارد نشده است";
                    e.ValidateOK = false;
                    return;
                }

                else if (double.Parse(this.Ly39cZvI0GD.Text) > double.Parse(this.lCv9cBXwfmf.Text))
                {
                    e.ErrorString = "مبلغ تخفیف از مبلغ کل بیشتر است";
                    e.ValidateOK = false;
                    return;
                }
            }

            else if (e.Control.Name == this.NpO9B7vgXIQ.Name)
            {
                e.PerformDefault = false;

                if (this.NpO9B7vgXIQ.Text == "")
                {
                    e.ErrorString = "مبلغ مالیات را وارد کنید";
                    e.ValidateOK = false;
                    return;
                }
                else if (!double.TryParse(this.NpO9B7vgXIQ.Text, out _))
                {
                    e.ErrorString = "مبلغ مالیات به درستی وارد نشده است";
                    e.ValidateOK = false;
                    return;
                }
            }
        }
        #endregion

        #region ItemsSelectionChanged

        private void ItemsListSelectionChanged(object c, EventArgs e)
        {
            // Move buttons are enabled only when the list has more than one row. The first row
            // cannot move up and the last cannot move down. With a multi-selection, only the first
            // selected row decides this.
            if (this.Crf9qeEtw4e.SelectedItems.Count > 0)
            {
                this.LB09q1kPQec.Enabled = this.Bvv9c2mVRxZ.Enabled = true;
                this.LB09q1kPQec.BackColor = Color.FromArgb(255, 192, 192);
                this.Bvv9c2mVRxZ.BackColor = Color.FromArgb(255, 192, 128);

                if (this.Crf9qeEtw4e.Items.Count > 1)
                {
                    fwk9cOJIju3.Enabled = jYj9cQ0UP2o.Enabled = UvY9cJ012t6.Enabled = Kpj9cnyPc6F.Enabled = true;

                    if (this.Crf9qeEtw4e.SelectedItems[0].Index == 0)
                    {
                        this.UvY9cJ012t6.Enabled = this.Kpj9cnyPc6F.Enabled = false;
                    }
                    else if (this.Crf9qeEtw4e.SelectedItems[0].Index == this.Crf9qeEtw4e.Items.Count - 1)
                    {
                        this.fwk9cOJIju3.Enabled = this.jYj9cQ0UP2o.Enabled = false;
                    }
                }

                else
                {
                    UvY9cJ012t6.Enabled = Kpj9cnyPc6F.Enabled = fwk9cOJIju3.Enabled = jYj9cQ0UP2o.Enabled = false;
                }
            }

            else
            {
                this.LB09q1kPQec.Enabled = this.Bvv9c2mVRxZ.Enabled = false;
                this.LB09q1kPQec.BackColor = this.Bvv9c2mVRxZ.BackColor = SystemColors.Control;
            }
        }
        #endregion

        #region AddAction
        private void AddButtonClick(object c, EventArgs e)
        {
            // Nothing below runs unless every validated field passes. The later parses depend on
            // those checks.
            if (this.r619qWCmTmh.Validate())
            {
                // The low-stock warning appears only in this display mode and only for items whose
                // stock-tracking value is positive. Any parse failure is swallowed, and in that
                // case adding goes ahead without a warning.
                if (DisplayData.ProductAmountError == 2)
                {
                    try
                    {
                        if (AXW9q2IiiUy[this.aQS9qZstlfC.SelectedIndex].CJI9verEsab > 0)
                        {
                            var amount = double.Parse(this.wQY9cams6k5.Text);
                            var last = double.Parse(this.Y7Y9cuNpNfY.Text);

                            // Stock is compared with the requested quantity of this one entry
                            // only. Quantities already in the list for the same item are not
                            // counted.
                            if (last < amount && MessageBoxFa.Show(@"میزان موجودی کالا در انبار " + last + @" می باشد. در صورت ثبت فاکتور موجودی انبار منفی خواهد شد. آیا ادامه می دهید؟", @"هشدار", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
                            {
                                return;
                            }
                        }
                    }
                    catch { }
                }

                bool b = true;

                // Rows are merged only when the item id in the row's Tag and the unit price both
                // match. The same item at a different price becomes a separate row. Columns 3 and
                // 5 to 8 are summed, and column 9 keeps the first row's text.
                if (this.B319qpJN9aF.Checked)
                {
                    for (int i = 0; i < this.Crf9qeEtw4e.Items.Count; i++)
                    {
                        if (int.Parse(this.Crf9qeEtw4e.Items[i].Tag.ToString()) == this.AXW9q2IiiUy[this.aQS9qZstlfC.SelectedIndex].TUa9vW0yQN7 && double.Parse(this.Crf9qeEtw4e.Items[i].SubItems[4].Text.ToString()) == double.Parse(this.TRD9cUTtggT.Text))
                        {
                            this.Crf9qeEtw4e.Items[i].SubItems[3].Text = (double.Parse(this.Crf9qeEtw4e.Items[i].SubItems[3].Text) + double.Parse(this.wQY9cams6k5.Text)).ToString();
                            this.Crf9qeEtw4e.Items[i].SubItems[5].Text = (double.Parse(this.Crf9qeEtw4e.Items[i].SubItems[5].Text) + double.Parse(this.lCv9cBXwfmf.Text)).ToString();
                            this.Crf9qeEtw4e.Items[i].SubItems[6].Text = (double.Parse(this.Crf9qeEtw4e.Items[i].SubItems[6].Text) + double.Parse(this.Ly39cZvI0GD.Text)).ToString();
                            this.Crf9qeEtw4e.Items[i].SubItems[7].Text = (double.Parse(this.Crf9qeEtw4e.Items[i].SubItems[7].Text) + double.Parse(this.NpO9B7vgXIQ.Text)).ToString();
                            this.Crf9qeEtw4e.Items[i].SubItems[8].Text = (double.Parse(this.Crf9qeEtw4e.Items[i].SubItems[8].Text) + double.Parse(this.woy9cHmRxxL.Text)).ToString();

                            b = false;

                            break;
                        }
                    }
                }

                // b stays true when merging is off or no matching row was found.
                if (b)
                {
                    ListViewItem listViewItem = new ListViewItem(new string[this.Crf9qeEtw4e.Columns.Count]);
                    listViewItem.SubItems[1].Text = this.AXW9q2IiiUy[this.aQS9qZstlfC.SelectedIndex].zS29v4wHe08;
                    listViewItem.SubItems[2].Text = this.AXW9q2IiiUy[this.aQS9qZstlfC.SelectedIndex].J6C9vwBxk58;
                    listViewItem.SubItems[3].Text = double.Parse(this.wQY9cams6k5.Text).ToString();
                    listViewItem.SubItems[4].Text = double.Parse(this.TRD9cUTtggT.Text).ToString();
                    listViewItem.SubItems[5].Text = double.Parse(this.lCv9cBXwfmf.Text).ToString();
                    listViewItem.SubItems[6].Text = double.Parse(this.Ly39cZvI0GD.Text).ToString();
                    listViewItem.SubItems[7].Text = double.Parse(this.NpO9B7vgXIQ.Text).ToString();
                    listViewItem.SubItems[8].Text = double.Parse(this.woy9cHmRxxL.Text).ToString();
                    listViewItem.SubItems[9].Text = this.nuj9cE7lt5Z.Text;
                    listViewItem.Tag = this.AXW9q2IiiUy[this.aQS9qZstlfC.SelectedIndex].TUa9vW0yQN7;
                    this.Crf9qeEtw4e.Items.Add(listViewItem);
                }

                // The running total always grows by the new line's amount, whether it was merged
                // or added. Grand total equals running total minus one field plus another. For
                // example, 1000 − 50 + 20 = 970.
                this.OnY9qmA2hQv += double.Parse(this.woy9cHmRxxL.Text);
                this.CsU9qBiLd50.Text = this.OnY9qmA2hQv.ToString();
                this.RGy9qfejkoJ = this.OnY9qmA2hQv - double.Parse(this.khn9qdVIw3W.Text) + double.Parse(this.p3e9qcn4ghr.Text);
                this.unf9qCcW3vn.Text = this.RGy9qfejkoJ.ToString();
                // After a successful add the inputs return to their defaults: quantity 1 and money
                // fields 0. The next scan therefore starts clean.
                this.nuj9cE7lt5Z.Text = this.u7A9cplfarZ.Text = this.KKA9qvbirun.Text = this.aQS9qZstlfC.Text = this.rJT9qXimqc0.Text = this.Y7Y9cuNpNfY.Text = "";
                this.wQY9cams6k5.Text = "1";
                this.TRD9cUTtggT.Text = this.lCv9cBXwfmf.Text = this.Ly39cZvI0GD.Text = this.woy9cHmRxxL.Text = this.l9U9cqrWUU2.Text = "0";
                this.UtQ9cLpt0Ba.Text = this.NpO9B7vgXIQ.Text = "0";
                this.KCZ9cRaZwQb.Enabled = this.tC59BJYa6dC.Enabled = this.W9Z9c73VwrU.Enabled = false;
                // The list always has at least one row at this point, because a row was either
                // merged or added.
                this.Crf9qeEtw4e.Items[this.Crf9qeEtw4e.Items.Count - 1].EnsureVisible();

                if (this.mcG9qHIMpwa.Checked)
                {
                    this.aQS9qZstlfC.Focus();
                }
                else if (this.i1c9q0rulbn.Checked)
                {
                    this.rJT9qXimqc0.Focus();
                }
                else if (this.jxx9qGIadbt.Checked)
                {
                    this.KKA9qvbirun.Focus();
                }

                // Row numbers in column 0 are rewritten from 1 after every change, so they stay
                // consecutive.
                for (int i = 0; i < this.Crf9qeEtw4e.Items.Count; i++)
                {
                    this.Crf9qeEtw4e.Items[i].SubItems[0].Text = (i + 1).ToString();
                }

                if (DisplayData.AutoSizeList != 2)
                {
                    ControlTools.ListAutoSizeColumns(Crf9qeEtw4e);
                }
            }
        }
        #endregion

        #region AddsAction

        /// <summary>
        /// Return fills in the item, price and discount from the scan, then runs the normal add
        /// path, where validation checks the barcode again. A price barcode that fails to match
        /// here still goes to AddButtonClick, and validation then reports it.
        /// </summary>
        private void BarcodeTextBoxKeyDown(object c, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                if (PriceBarcodes.PriceBarcodeEnable && this.KKA9qvbirun.Text.Length == PriceBarcodes.BarcodePreCount + PriceBarcodes.BarcodeCount + PriceBarcodes.BarcodePostCount)
                {
                    double temp;

                    if (this.AXW9q2IiiUy.Exists(delegate (EoAi6H9vVB2JrB5NmsoV v) { return v.J6C9vwBxk58.U6t9vxARc5W(PriceBarcodes.BarcodePostCount).Equals(KKA9qvbirun.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount)); }) && double.TryParse(KKA9qvbirun.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount), out temp))
                    {
                        this.aQS9qZstlfC.SelectedItem = this.AXW9q2IiiUy.Find(delegate (EoAi6H9vVB2JrB5NmsoV v) { return v.J6C9vwBxk58.U6t9vxARc5W(PriceBarcodes.BarcodePostCount).Equals(KKA9qvbirun.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount)); });
                        this.TRD9cUTtggT.Text = KKA9qvbirun.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount);
                        this.Ly39cZvI0GD.Text = 0.ToString();
                    }
                }

                else
                {
                    if (this.AXW9q2IiiUy.Exists(delegate (EoAi6H9vVB2JrB5NmsoV v) { return v.J6C9vwBxk58.Equals(this.KKA9qvbirun.Text); }))
                    {
                        this.aQS9qZstlfC.SelectedItem = this.AXW9q2IiiUy.Find(delegate (EoAi6H9vVB2JrB5NmsoV v) { return v.J6C9vwBxk58.Equals(this.KKA9qvbirun.Text); });
                        this.TRD9cUTtggT.Text = this.AXW9q2IiiUy[this.aQS9qZstlfC.SelectedIndex].zMM9vbYbY60.ToString();
                        // The discount is copied per unit, not multiplied by quantity. Validation
                        // of the barcode field may later overwrite it with the quantity-scaled
                        // value.
                        this.Ly39cZvI0GD.Text = this.AXW9q2IiiUy[this.aQS9qZstlfC.SelectedIndex].M6v9vh2wjA7.ToString();
                    }

                    else if (this.AXW9q2IiiUy.Exists(delegate (EoAi6H9vVB2JrB5NmsoV v) { return v.CGA9vOSvZLa.Zfs9vZ5w04g(this.KKA9qvbirun.Text); }))
                    {
                        this.aQS9qZstlfC.SelectedItem = this.AXW9q2IiiUy.Find(delegate (EoAi6H9vVB2JrB5NmsoV v) { return v.CGA9vOSvZLa.Zfs9vZ5w04g(this.KKA9qvbirun.Text); });
                        this.TRD9cUTtggT.Text = this.AXW9q2IiiUy[this.aQS9qZstlfC.SelectedIndex].zMM9vbYbY60.ToString();
                        this.Ly39cZvI0GD.Text = this.AXW9q2IiiUy[this.aQS9qZstlfC.SelectedIndex].M6v9vh2wjA7.ToString();
                    }
                }

                AddButtonClick(c, e);
            }
        }

        #endregion

        #region RemoveAction
        /// <summary>
        /// This assumes one row is selected. The remove button is enabled only while a selection
        /// exists. The total is reduced by column 8 before the row is removed, because afterwards
        /// the row can no longer be read.
        /// </summary>
        private void RemoveButtonClick(object c, EventArgs e)
        {
            this.OnY9qmA2hQv -= double.Parse(this.Crf9qeEtw4e.SelectedItems[0].SubItems[8].Text);
            this.CsU9qBiLd50.Text = this.OnY9qmA2hQv.ToString();
            this.RGy9qfejkoJ = this.OnY9qmA2hQv - double.Parse(this.khn9qdVIw3W.Text) + double.Parse(this.p3e9qcn4ghr.Text);
            this.unf9qCcW3vn.Text = this.RGy9qfejkoJ.ToString();

            this.Crf9qeEtw4e.SelectedItems[0].Remove();
            // Once removed, nothing stays selected, so the remove, edit and move buttons are
            // disabled again.
            this.LB09q1kPQec.Enabled = this.Bvv9c2mVRxZ.Enabled = this.fwk9cOJIju3.Enabled = this.jYj9cQ0UP2o.Enabled = this.UvY9cJ012t6.Enabled = this.Kpj9cnyPc6F.Enabled = false;
            this.LB09q1kPQec.BackColor = this.Bvv9c2mVRxZ.BackColor = SystemColors.Control;

            for (int i = 0; i < this.Crf9qeEtw4e.Items.Count; i++)
            {
                this.Crf9qeEtw4e.Items[i].SubItems[0].Text = (i + 1).ToString();
            }

            if (DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(Crf9qeEtw4e);
            }
        }

        #endregion

        #region TypeSelectedIndexChanged

        /// <summary>
        /// Every payment field is disabled first, and then only the set for the chosen type is
        /// enabled. An index of 0 or anything else leaves all of them disabled.
        /// </summary>
        private void TypeComboBoxSelectedIndexChanged(object c, EventArgs e)
        {
            this.Ovv9c64fKa2.Enabled = this.Rbn9cKjXCIp.Enabled = this.aSP9c1oCDfr.Enabled = this.lYY9cxOa9OK.Enabled = false;

            if (this.LTG9cF4MiFh.SelectedIndex == 1)
            {
                this.Ovv9c64fKa2.Enabled = this.Rbn9cKjXCIp.Enabled = this.aSP9c1oCDfr.Enabled = true;
            }

            else if (this.LTG9cF4MiFh.SelectedIndex == 2)
            {
                this.Ovv9c64fKa2.Enabled = this.aSP9c1oCDfr.Enabled = true;
            }

            else if (LTG9cF4MiFh.SelectedIndex == 3)
            {
                this.lYY9cxOa9OK.Enabled = true;
            }
        }
        #endregion
    }
}
