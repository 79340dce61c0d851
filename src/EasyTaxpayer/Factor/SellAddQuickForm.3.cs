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
        /// The two move-up and move-down button pairs follow the selection. The first row cannot
        /// move up and the last cannot move down. With a single row neither pair is enabled. The
        /// early return after the first-row case keeps the later last-row check from touching the
        /// other pair.
        /// </summary>
        private void ListView1SelectedIndexChanged(object sender, EventArgs e)
        {
            if (eni9hm7SGtc.SelectedItems.Count > 0)
            {
                uUg9iFWHVgL.Enabled = uqg9iP1KFyS.Enabled = true;
                if (eni9hm7SGtc.Items.Count > 1)
                {
                    VMN9iBxuk97.Enabled = i3c9i0uoBND.Enabled = true;
                    cw29icroelm.Enabled = F249iqrjjbe.Enabled = true;
                    if (eni9hm7SGtc.SelectedItems[0].Index == 0)
                    {
                        cw29icroelm.Enabled = F249iqrjjbe.Enabled = false;
                        return;
                    }
                    if (eni9hm7SGtc.SelectedItems[0].Index == eni9hm7SGtc.Items.Count - 1)
                    {
                        VMN9iBxuk97.Enabled = i3c9i0uoBND.Enabled = false;
                    }
                }
                else
                {
                    VMN9iBxuk97.Enabled = i3c9i0uoBND.Enabled = false;
                    cw29icroelm.Enabled = F249iqrjjbe.Enabled = false;
                }
            }
            else
            {
                // Without a selection only the edit and remove pair is disabled. The move buttons
                // keep their last state.
                uUg9iFWHVgL.Enabled = uqg9iP1KFyS.Enabled = false;
            }
        }
        private void btnPay1_Click(object sender, EventArgs e)
        {
            if (!ADS9iw7KAXY.Validate())
            {
                return;
            }
            if (global::ValdaLor.Code.Utils.DisplayData.ProductAmountError == 2)
            {
                try
                {
                    // The stock check runs only when that display setting is 2 and the product's
                    // field is positive. Any exception inside it, such as unparsable text, is
                    // swallowed and the line is added without the prompt.
                    if (e3L9iSg3geg[yR59h92mMoD.SelectedIndex].l1398wmNUJn > 0)
                    {
                        double requested = double.Parse(((Control)K7r9hnCwANS).Text);
                        double available = double.Parse(((Control)T7u9iXFKnwM).Text);
                        // Answering No stops the add entirely. Yes continues with the requested
                        // amount even though it is more than is available.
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
            bool flag = true;
            double num;
            if (z0P9itbWW3o.Checked)
            {
                for (int i = 0; i < eni9hm7SGtc.Items.Count; i++)
                {
                    // Lines merge only when both the product id in the Tag and the unit price
                    // match. The same product at a different price, for example from a price
                    // barcode, gets its own line. Amount, sum, discount, tax and total are each
                    // added column by column.
                    if (int.Parse(eni9hm7SGtc.Items[i].Tag.ToString()) == e3L9iSg3geg[yR59h92mMoD.SelectedIndex].cDH984dprQp && double.Parse(eni9hm7SGtc.Items[i].SubItems[4].Text) == double.Parse(((Control)BTs9hOT0Xii).Text))
                    {
                        ListViewItem.ListViewSubItem amountItem = eni9hm7SGtc.Items[i].SubItems[3];
                        num = double.Parse(eni9hm7SGtc.Items[i].SubItems[3].Text) + double.Parse(((Control)K7r9hnCwANS).Text);
                        amountItem.Text = num.ToString();
                        ListViewItem.ListViewSubItem sumItem = eni9hm7SGtc.Items[i].SubItems[5];
                        num = double.Parse(eni9hm7SGtc.Items[i].SubItems[5].Text) + double.Parse(((Control)rx99hAWEYFM).Text);
                        sumItem.Text = num.ToString();
                        ListViewItem.ListViewSubItem discountItem = eni9hm7SGtc.Items[i].SubItems[6];
                        num = double.Parse(eni9hm7SGtc.Items[i].SubItems[6].Text) + double.Parse(((Control)Odk9h5W1fm3).Text);
                        discountItem.Text = num.ToString();
                        ListViewItem.ListViewSubItem taxItem = eni9hm7SGtc.Items[i].SubItems[7];
                        num = double.Parse(eni9hm7SGtc.Items[i].SubItems[7].Text) + double.Parse(((Control)kDf9hUdM57n).Text);
                        taxItem.Text = num.ToString();
                        ListViewItem.ListViewSubItem totalItem = eni9hm7SGtc.Items[i].SubItems[8];
                        num = double.Parse(eni9hm7SGtc.Items[i].SubItems[8].Text) + double.Parse(((Control)Wpr9h21gcM9).Text);
                        totalItem.Text = num.ToString();
                        flag = false;
                        break;
                    }
                }
            }
            if (flag)
            {
                string[] items = new string[eni9hm7SGtc.Columns.Count];
                items[1] = e3L9iSg3geg[yR59h92mMoD.SelectedIndex].SAx98bxt8UV;
                items[2] = e3L9iSg3geg[yR59h92mMoD.SelectedIndex].Vni986NjZ0I;
                items[3] = double.Parse(((Control)K7r9hnCwANS).Text).ToString();
                items[4] = double.Parse(((Control)BTs9hOT0Xii).Text).ToString();
                items[5] = double.Parse(((Control)rx99hAWEYFM).Text).ToString();
                items[6] = double.Parse(((Control)Odk9h5W1fm3).Text).ToString();
                items[7] = double.Parse(((Control)kDf9hUdM57n).Text).ToString();
                items[8] = double.Parse(((Control)Wpr9h21gcM9).Text).ToString();
                items[9] = "";
                ListViewItem listViewItem = new ListViewItem(items);
                listViewItem.Tag = e3L9iSg3geg[yR59h92mMoD.SelectedIndex].cDH984dprQp;
                eni9hm7SGtc.Items.Add(listViewItem);
            }
            // The running grand total and amount total grow by the entered values on both paths,
            // merged or new. They must stay in step with the sum of columns 8 and 3 of the list.
            lFT9iiAMlpr += double.Parse(((Control)Wpr9h21gcM9).Text);
            P709isfb2N1 += double.Parse(((Control)K7r9hnCwANS).Text);
            bool flag2 = true;
            // The amount total is shown as a number only when every line has the same text in
            // column 2. Adding, for example, 3 of one value and 2 of another shows the replacement
            // text instead. With zero or one line the loop does not run and the number is shown.
            for (int j = 1; j < eni9hm7SGtc.Items.Count; j++)
            {
                if (eni9hm7SGtc.Items[j].SubItems[2].Text != eni9hm7SGtc.Items[0].SubItems[2].Text)
                {
                    flag2 = false;
                    break;
                }
            }
            if (flag2)
            {
                X339hGgvQvx.Text = P709isfb2N1.ToString();
            }
            else
            {
                X339hGgvQvx.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-213113162 ^ -213624870);
            }
            La19ihYRDBJ = lFT9iiAMlpr;
            QVw9he8wWdB.Text = global::ValdaLor.Code.Utils.ToNumberStringList(La19ihYRDBJ, true) + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1875180391 ^ -1875170057) + CurrencyLabel.Currency;
            Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1185557651 ^ 1185040287) + global::ValdaLor.Code.Utils.ToNumberStringList(La19ihYRDBJ, true) + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(1219332125 - -2030293457) ^ -1045335680) + CurrencyLabel.Currency;
            // The entry fields are reset for the next line. The product, code and barcode inputs
            // are cleared so the next Enter starts a fresh lookup.
            rvU9hk0R10U.Text = yR59h92mMoD.Text = V099ig64c95.Text = ((Control)T7u9iXFKnwM).Text = xsV9i81AqH4.Text = "";
            ((Control)K7r9hnCwANS).Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-620133225 + -178137946) ^ -798274705);
            ((Control)BTs9hOT0Xii).Text = ((Control)rx99hAWEYFM).Text = ((Control)Odk9h5W1fm3).Text = ((Control)Wpr9h21gcM9).Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1342114320 << 4 ^ -1005830);
            ((Control)kDf9hUdM57n).Text = ((Control)Lna9hu6CEKW).Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-620133225 + -178137946) ^ -798269753);
            // These two buttons stay off until a product is chosen again.
            dNl9iaY15hF.Enabled = eYt9hZaGKhX.Enabled = false;
            // The list is never empty here, because a line was just added or merged, so the last
            // index is valid.
            eni9hm7SGtc.Items[eni9hm7SGtc.Items.Count - 1].EnsureVisible();
            // Focus goes back to whichever lookup input the active mode uses, so the next line can
            // be scanned or typed straight away.
            if (V1H9iU0JhRl.Checked)
            {
                yR59h92mMoD.Focus();
            }
            else
            {
                if (ory9izVKenf.Checked)
                {
                    rvU9hk0R10U.Focus();
                }
                else
                {
                    if (sJb9iL8fAB8.Checked)
                    {
                        V099ig64c95.Focus();
                    }
                }
            }
            // Row numbers in column 0 are rebuilt after every change, so merged lines never leave
            // gaps.
            for (int k = 0; k < eni9hm7SGtc.Items.Count; k++)
            {
                eni9hm7SGtc.Items[k].SubItems[0].Text = (k + 1).ToString();
            }
            if (global::ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(eni9hm7SGtc);
            }
        }
        private void listView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData != Keys.Return)
            {
                return;
            }
            // A price barcode is recognised only by its exact length: pre part, price part and
            // post part together. With 2, 5 and 6 digits a 13-character code qualifies, and
            // Substring(2, 5) is taken as the unit price. Any other length falls through to the
            // code and barcode lookups below.
            if (global::ValdaLor.Classes.PriceBarcodes.PriceBarcodeEnable && V099ig64c95.Text.Length == global::ValdaLor.Classes.PriceBarcodes.BarcodePreCount + global::ValdaLor.Classes.PriceBarcodes.BarcodeCount + global::ValdaLor.Classes.PriceBarcodes.BarcodePostCount)
            {
                double num;
                // The price part has to parse as a number. A matching-length code with non-numeric
                // middle digits leaves the product and price fields as they were.
                if (e3L9iSg3geg.Exists(new Predicate<FVcY6m98WdZCOwbSDvub>(bx.AwX98HCWF68.PUe98qgw57t)) && double.TryParse(V099ig64c95.Text.Substring(global::ValdaLor.Classes.PriceBarcodes.BarcodePreCount, global::ValdaLor.Classes.PriceBarcodes.BarcodeCount), out num))
                {
                    yR59h92mMoD.SelectedItem = e3L9iSg3geg.Find(new Predicate<FVcY6m98WdZCOwbSDvub>(bx.AwX98HCWF68.h5t98c5JSPN));
                    ((Control)BTs9hOT0Xii).Text = V099ig64c95.Text.Substring(global::ValdaLor.Classes.PriceBarcodes.BarcodePreCount, global::ValdaLor.Classes.PriceBarcodes.BarcodeCount);
                    ((Control)Odk9h5W1fm3).Text = 0.ToString();
                }
            }
            else
            {
                if (e3L9iSg3geg.Exists(new Predicate<FVcY6m98WdZCOwbSDvub>(r5b9imuR6vJ)))
                {
                    yR59h92mMoD.SelectedItem = e3L9iSg3geg.Find(new Predicate<FVcY6m98WdZCOwbSDvub>(Rnm9ifxJ2E1));
                    ((Control)BTs9hOT0Xii).Text = e3L9iSg3geg[yR59h92mMoD.SelectedIndex].eyK98ST75rt.ToString();
                    ((Control)Odk9h5W1fm3).Text = e3L9iSg3geg[yR59h92mMoD.SelectedIndex].BgL98syGQom.ToString();
                }
                else
                {
                    if (e3L9iSg3geg.Exists(new Predicate<FVcY6m98WdZCOwbSDvub>(TvX9iIWh2sj)))
                    {
                        yR59h92mMoD.SelectedItem = e3L9iSg3geg.Find(new Predicate<FVcY6m98WdZCOwbSDvub>(uT69ijPN5My));
                        ((Control)BTs9hOT0Xii).Text = e3L9iSg3geg[yR59h92mMoD.SelectedIndex].eyK98ST75rt.ToString();
                        ((Control)Odk9h5W1fm3).Text = e3L9iSg3geg[yR59h92mMoD.SelectedIndex].BgL98syGQom.ToString();
                    }
                }
            }
            // Enter always goes on to the add routine, even when no product matched. That
            // routine's Validate call is then the only gate against an empty or stale entry.
            btnPay1_Click(sender, e);
        }
        /// <summary>
        /// This needs a selected row. The totals are reduced from that row's own cells before it is
        /// removed, because the values cannot be read afterwards.
        /// </summary>
        private void btRemove_Click(object sender, EventArgs e)
        {
            lFT9iiAMlpr -= double.Parse(eni9hm7SGtc.SelectedItems[0].SubItems[8].Text);
            P709isfb2N1 -= double.Parse(eni9hm7SGtc.SelectedItems[0].SubItems[3].Text);
            La19ihYRDBJ = lFT9iiAMlpr;
            QVw9he8wWdB.Text = global::ValdaLor.Code.Utils.ToNumberStringList(La19ihYRDBJ, true) + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-950109222 + -1430321546) ^ 1914546750) + CurrencyLabel.Currency;
            Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1966280672 ^ -1966826708) + global::ValdaLor.Code.Utils.ToNumberStringList(La19ihYRDBJ, true) + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2036036656 ^ 2036030558) + CurrencyLabel.Currency;
            eni9hm7SGtc.SelectedItems[0].Remove();
            uqg9iP1KFyS.Enabled = uUg9iFWHVgL.Enabled = false;
            for (int i = 0; i < eni9hm7SGtc.Items.Count; i++)
            {
                eni9hm7SGtc.Items[i].SubItems[0].Text = (i + 1).ToString();
            }
            // After a removal nothing is selected, so all move buttons are turned off until the
            // next selection.
            VMN9iBxuk97.Enabled = i3c9i0uoBND.Enabled = false;
            cw29icroelm.Enabled = F249iqrjjbe.Enabled = false;
            if (global::ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(eni9hm7SGtc);
            }
            // This is the same single-value rule for column 2 as when adding, applied to the
            // remaining rows.
            bool flag = true;
            for (int j = 1; j < eni9hm7SGtc.Items.Count; j++)
            {
                if (eni9hm7SGtc.Items[j].SubItems[2].Text != eni9hm7SGtc.Items[0].SubItems[2].Text)
                {
                    flag = false;
                    break;
                }
            }
            if (flag)
            {
                X339hGgvQvx.Text = P709isfb2N1.ToString();
                return;
            }
            X339hGgvQvx.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1046317315 ^ 1045821550);
        }
        /// <summary>
        /// This needs a selected row. The product's default discount and tax are looked up for the
        /// edit dialog. If no product matches, Find returns a default struct and both values stay
        /// 0.
        /// </summary>
        private void btEdit_Click(object sender, EventArgs e)
        {
            string text = eni9hm7SGtc.SelectedItems[0].SubItems[1].Text;
            double num = double.Parse(eni9hm7SGtc.SelectedItems[0].SubItems[3].Text);
            double num2 = double.Parse(eni9hm7SGtc.SelectedItems[0].SubItems[4].Text);
            double num3 = double.Parse(eni9hm7SGtc.SelectedItems[0].SubItems[5].Text);
            double num4 = double.Parse(eni9hm7SGtc.SelectedItems[0].SubItems[6].Text);
            double.Parse(eni9hm7SGtc.SelectedItems[0].SubItems[7].Text);
            double num5 = double.Parse(eni9hm7SGtc.SelectedItems[0].SubItems[8].Text);
            string text2 = eni9hm7SGtc.SelectedItems[0].SubItems[9].Text;
            double productDiscount = 0.0;
            double num6 = 0.0;
            try
            {
                productDiscount = e3L9iSg3geg.Find(new Predicate<FVcY6m98WdZCOwbSDvub>(pfx9ix8sVZu)).BgL98syGQom;
                num6 = e3L9iSg3geg.Find(new Predicate<FVcY6m98WdZCOwbSDvub>(MEB9iykNVLn)).TWt98Tftauy;
            }
            catch
            {
            }
            DetailEditForm detailEditForm = new DetailEditForm(text, num, num2, num3, num4, 0.0, num5, text2, productDiscount, num6);
            if (detailEditForm.ShowDialog() == DialogResult.OK)
            {
                // The old line total and amount are taken out before the values returned by the
                // dialog are added back. This keeps the running totals equal to the column sums.
                lFT9iiAMlpr -= num5;
                lFT9iiAMlpr += double.Parse(detailEditForm.ReturnTotal);
                P709isfb2N1 -= num;
                P709isfb2N1 += double.Parse(detailEditForm.ReturnAmount);
                bool flag = true;
                for (int i = 1; i < eni9hm7SGtc.Items.Count; i++)
                {
                    if (eni9hm7SGtc.Items[i].SubItems[2].Text != eni9hm7SGtc.Items[0].SubItems[2].Text)
                    {
                        flag = false;
                        break;
                    }
                }
                if (flag)
                {
                    X339hGgvQvx.Text = P709isfb2N1.ToString();
                }
                else
                {
                    X339hGgvQvx.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(925067954 ^ 925572062);
                }
                La19ihYRDBJ = lFT9iiAMlpr;
                QVw9he8wWdB.Text = global::ValdaLor.Code.Utils.ToNumberStringList(La19ihYRDBJ, true) + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-764111676 ^ -764101462) + CurrencyLabel.Currency;
                Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1971775148 ^ 1972276640) + global::ValdaLor.Code.Utils.ToNumberStringList(La19ihYRDBJ, true) + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1202682982 >> 1 ^ -601331293) + CurrencyLabel.Currency;
                // The cells are overwritten only after the totals are adjusted, because the old
                // values were read into locals first.
                eni9hm7SGtc.SelectedItems[0].SubItems[3].Text = detailEditForm.ReturnAmount;
                eni9hm7SGtc.SelectedItems[0].SubItems[4].Text = detailEditForm.ReturnPrice;
                eni9hm7SGtc.SelectedItems[0].SubItems[5].Text = detailEditForm.ReturnSum;
                eni9hm7SGtc.SelectedItems[0].SubItems[6].Text = detailEditForm.ReturnDiscount;
                eni9hm7SGtc.SelectedItems[0].SubItems[7].Text = detailEditForm.ReturnTax;
                eni9hm7SGtc.SelectedItems[0].SubItems[8].Text = detailEditForm.ReturnTotal;
                eni9hm7SGtc.SelectedItems[0].SubItems[9].Text = detailEditForm.ReturnDesc;
                if (global::ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
                {
                    ControlTools.ListAutoSizeColumns(eni9hm7SGtc);
                }
            }
        }
        /// <summary>
        /// Each key press re-runs the lookup. No match clears the selection, because Find then
        /// returns a default value.
        /// </summary>
        private void cbProductTxt_KeyUp(object sender, EventArgs e)
        {
            yR59h92mMoD.SelectedItem = e3L9iSg3geg.Find(new Predicate<FVcY6m98WdZCOwbSDvub>(Fwb9iVbaKRx));
        }
        /// <summary>
        /// After the add dialog succeeds, one row is read back and added both to the backing list
        /// and to the customer combo box. The combo text is set to the new entry. The result of
        /// Read is not checked before the columns are accessed.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (new PersonAddForm(0, 1).ShowDialog() == DialogResult.OK)
            {
                global::ValdaLor.Code.Utils.OpenConnection();
                OleDbDataReader oleDbDataReader = new OleDbCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-739454445 ^ -739996035), fmodHYedG3vIvsrFfG5.O93J0LePctOs1eFmtcg.A0nMluQHi2).ExecuteReader();
                oleDbDataReader.Read();
                FVcY6m98WdZCOwbSDvub item = default(FVcY6m98WdZCOwbSDvub);
                item.cDH984dprQp = (int)oleDbDataReader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-1784319248)) ^ 1784371424)];
                item.SAx98bxt8UV = oleDbDataReader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1284161274 ^ -57267601 ^ 1340259693)].ToString();
                // The second column is appended to the display name only when that display setting
                // is 2 and the value is non-empty.
                if (2 == global::ValdaLor.Code.Utils.DisplayData.ShowMobile && "" != oleDbDataReader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-525134180 << 5 ^ 375588260)].ToString())
                {
                    item.SAx98bxt8UV += mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1971775148 ^ 1971820854) + oleDbDataReader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(867627785 ^ 867640621)].ToString();
                }
                mIH9i4bAR23.Add(item);
                l2g9iCYYpiq.Items.Add(item);
                l2g9iCYYpiq.Text = item.SAx98bxt8UV;
                // The reader is closed before the shared connection it depends on.
                oleDbDataReader.Close();
                fmodHYedG3vIvsrFfG5.O93J0LePctOs1eFmtcg.A0nMluQHi2.Close();
            }
        }
        /// <summary>
        /// Exactly one of the three lookup modes is visible and enabled at a time: list, code or
        /// barcode. All three inputs are cleared so that text from one mode never feeds another.
        /// </summary>
        private void rdCb_CheckedChanged(object sender, EventArgs e)
        {
            if (V1H9iU0JhRl.Checked)
            {
                jv19hJlJ5xm.Visible = yR59h92mMoD.Visible = yR59h92mMoD.Enabled = true;
                gdj9hQDSRvD.Visible = rvU9hk0R10U.Visible = rvU9hk0R10U.Enabled = false;
                ajG9i38hZn7.Visible = V099ig64c95.Visible = V099ig64c95.Enabled = false;
                yR59h92mMoD.Focus();
            }
            else
            {
                if (ory9izVKenf.Checked)
                {
                    jv19hJlJ5xm.Visible = yR59h92mMoD.Visible = yR59h92mMoD.Enabled = false;
                    gdj9hQDSRvD.Visible = rvU9hk0R10U.Visible = rvU9hk0R10U.Enabled = true;
                    ajG9i38hZn7.Visible = V099ig64c95.Visible = V099ig64c95.Enabled = false;
                    rvU9hk0R10U.Focus();
                }
                else
                {
                    if (sJb9iL8fAB8.Checked)
                    {
                        jv19hJlJ5xm.Visible = yR59h92mMoD.Visible = yR59h92mMoD.Enabled = false;
                        gdj9hQDSRvD.Visible = rvU9hk0R10U.Visible = rvU9hk0R10U.Enabled = false;
                        ajG9i38hZn7.Visible = V099ig64c95.Visible = V099ig64c95.Enabled = true;
                        V099ig64c95.Focus();
                    }
                }
            }
            yR59h92mMoD.Text = rvU9hk0R10U.Text = V099ig64c95.Text = "";
        }
        private void cbProduct_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (yR59h92mMoD.SelectedIndex < 0)
            {
                return;
            }
            double productPrice = e3L9iSg3geg[yR59h92mMoD.SelectedIndex].eyK98ST75rt;
            double discount = e3L9iSg3geg[yR59h92mMoD.SelectedIndex].BgL98syGQom;
            double productTax = e3L9iSg3geg[yR59h92mMoD.SelectedIndex].TWt98Tftauy;
            ((Control)n7b9hH8RvIl).Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(747287780 + 1968798332) ^ -1578882918);
            ((Control)BTs9hOT0Xii).Text = productPrice.ToString();
            ((Control)Odk9h5W1fm3).Text = discount.ToString();
            ((Control)Lna9hu6CEKW).Text = productTax.ToString();
            double num;
            if (double.TryParse(((Control)K7r9hnCwANS).Text, out num))
            {
                // Tax is the percentage applied after the discount. With price 1000, amount 3,
                // discount 200 and tax 9, (3000 - 200) * 0.09 = 252.
                double num2 = (productPrice * num - discount) * (productTax / 100.0);
                ((Control)kDf9hUdM57n).Text = num2.ToString();
            }
            else
            {
                ((Control)kDf9hUdM57n).Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-652837429 >> 4 ^ -40804314);
            }
            xsV9i81AqH4.Text = e3L9iSg3geg[yR59h92mMoD.SelectedIndex].Vni986NjZ0I;
            ((Control)T7u9iXFKnwM).Text = "";
            // The stock shown next to the product is filled only when that product field is
            // non-zero. Otherwise the available-stock text stays empty.
            if (e3L9iSg3geg[yR59h92mMoD.SelectedIndex].l1398wmNUJn != 0)
            {
                if (YhgAnSTj5n5ouqXIsrT.l2GkdJTIgCocSnVhfPr.hhjTZpe3I1 == Constants.Softwares.AccountingPlus || YhgAnSTj5n5ouqXIsrT.l2GkdJTIgCocSnVhfPr.hhjTZpe3I1 == Constants.Softwares.AS)
                {
                    abd9dKMFwJWHKSo0wRM.pd5XYcMKW9ZwLaJO30p.TbBMH2loRx(e3L9iSg3geg[yR59h92mMoD.SelectedIndex].cDH984dprQp, 0, 0.0);
                    ((Control)T7u9iXFKnwM).Text = global::ValdaLor.Code.Utils.ToNumberStringList(abd9dKMFwJWHKSo0wRM.pd5XYcMKW9ZwLaJO30p.AZ2MUht4Cs, false, true);
                }
                else
                {
                    ((Control)T7u9iXFKnwM).Text = global::ValdaLor.Code.Utils.ToNumberStringList(abd9dKMFwJWHKSo0wRM.pd5XYcMKW9ZwLaJO30p.xtEMtfXqSM(e3L9iSg3geg[yR59h92mMoD.SelectedIndex].cDH984dprQp), false, true);
                }
            }
            dNl9iaY15hF.Enabled = eYt9hZaGKhX.Enabled = false;
            // The early return above guarantees a non-negative index, so at this point these two
            // buttons always end up enabled.
            if (yR59h92mMoD.SelectedIndex >= 0)
            {
                dNl9iaY15hF.Enabled = eYt9hZaGKhX.Enabled = true;
            }
        }
    }
}
