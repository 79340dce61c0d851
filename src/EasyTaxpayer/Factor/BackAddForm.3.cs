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
        /// Per-field validation for the entry controls, keyed by control name. PerformDefault is
        /// switched off so only these rules apply. Each failing check sets ErrorString and
        /// ValidateOK = false and stops at the first failure.
        /// </summary>
        private void ValidatorExtender1_ValidateEvent(object sender, ValdaLor.Controls.ValidateProEventArgs e)
        {
            if (e.Control.Name == "cmbHwlb")
            {
                e.PerformDefault = false;
                if (maw91D4ZTq3.Text == "")
                {
                    e.ErrorString = "货物类别不能为空";
                    e.ValidateOK = false;
                    return;
                }
                if (maw91D4ZTq3.SelectedIndex == -1)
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
                if (Nrl91mVicbF.Text == "")
                {
                    e.ErrorString = "客户名称不能为空";
                    e.ValidateOK = false;
                    return;
                }
                if (Nrl91mVicbF.SelectedIndex == -1)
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
                if (as3914DrE0C.Text == "")
                {
                    e.ErrorString = "货物名称不能为空";
                    e.ValidateOK = false;
                    return;
                }
                // The price-barcode path is taken only when the feature is on and the entry length
                // equals the sum of the three counts exactly; any other length falls through to
                // lookup by sph, then by _shpzmc.
                if (ValdaLor.Classes.PriceBarcodes.PriceBarcodeEnable &&
                    as3914DrE0C.Text.Length == ValdaLor.Classes.PriceBarcodes.BarcodePreCount + ValdaLor.Classes.PriceBarcodes.BarcodeCount + ValdaLor.Classes.PriceBarcodes.BarcodePostCount)
                {
                    // A price barcode is read as fixed-width slices: the middle BarcodeCount
                    // characters after BarcodePreCount are matched against kcsl and must also
                    // parse as a number. Example: with 2, 5 and 6 set as the three counts, only a
                    // 13-character entry is treated this way, and characters 3 to 7 are the key.
                    if (wIg9oqT7NYm.Exists(P => P.kcsl.Equals(as3914DrE0C.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount))) && 
                        Double.TryParse(as3914DrE0C.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount), out _))
                    {
                        // The barcode's middle slice is also written into the conversion field,
                        // and the price is zeroed so it has to be entered by hand.
                        maw91D4ZTq3.SelectedItem = wIg9oqT7NYm.Find(P => P.kcsl.Equals(as3914DrE0C.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount)));
                        dvi91Q8bmeW.Text = as3914DrE0C.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount);
                        P4h91BS4v2i.Text = 0.ToString();
                        return;
                    }
                    else
                    {
                        e.ErrorString = "所找货物不存在";
                        as3914DrE0C.SelectAll();
                        e.ValidateOK = false;
                        return;
                    }
                }
                else
                {
                    if (wIg9oqT7NYm.Exists(P => P.sph.Equals(as3914DrE0C.Text)))
                    {
                        maw91D4ZTq3.SelectedItem = wIg9oqT7NYm.Find(P => P.sph.Equals(as3914DrE0C.Text));
                        // The goods list is indexed by the combo's SelectedIndex, so the goods
                        // list and the combo items must stay in the same order.
                        dvi91Q8bmeW.Text = wIg9oqT7NYm[maw91D4ZTq3.SelectedIndex]._shpzwgg.ToString();
                        if (Double.TryParse(hxS91EFCb5M.Text, out _))
                        {
                            // The price is set only when the piece count already parses; otherwise
                            // the price field is left unchanged. Example: 3 pieces at a unit price
                            // of 2.5 gives 7.5.
                            P4h91BS4v2i.Text = (Double.Parse(hxS91EFCb5M.Text) * wIg9oqT7NYm[maw91D4ZTq3.SelectedIndex]._shpzuprice).ToString();
                        }
                    }
                    else if (wIg9oqT7NYm.Exists(P => P._shpzmc.Equals(as3914DrE0C.Text)))
                    { 
                        maw91D4ZTq3.SelectedItem = wIg9oqT7NYm.Find(P => P._shpzmc.Equals(as3914DrE0C.Text));
                        dvi91Q8bmeW.Text = wIg9oqT7NYm[maw91D4ZTq3.SelectedIndex]._shpzwgg.ToString();
                        if (Double.TryParse(hxS91EFCb5M.Text, out _))
                        {
                            P4h91BS4v2i.Text = (Double.Parse(hxS91EFCb5M.Text) * wIg9oqT7NYm[maw91D4ZTq3.SelectedIndex]._shpzuprice).ToString();
                        }
                    }
                    else
                    {
                        e.ErrorString = "所找货物不存在";
                        as3914DrE0C.SelectAll();
                        e.ValidateOK = false;
                    }
                }
            }
            else
            if (e.Control.Name == "txtJs")
            {
                e.PerformDefault = false;
                if (hxS91EFCb5M.Text == "")
                {
                    e.ErrorString = "件数不能为空";
                    e.ValidateOK = false;
                    return;
                }
                if (Double.TryParse(hxS91EFCb5M.Text, out _) == false)
                {
                    e.ErrorString = "请输入正确数据格式";
                    e.ValidateOK = false;
                    return;
                }
                // Zero and negative piece counts are both rejected.
                if (Double.Parse(hxS91EFCb5M.Text) <= 0)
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
                if (dvi91Q8bmeW.Text == "")
                {
                    e.ErrorString = "换算不能为空";
                    e.ValidateOK = false;
                    return;
                }
                if (Double.TryParse(dvi91Q8bmeW.Text, out _) == false)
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
                if (P4h91BS4v2i.Text == "")
                {
                    e.ErrorString = "售价不能为空";
                    e.ValidateOK = false;
                    return;
                }
                if (Double.TryParse(P4h91BS4v2i.Text, out _) == false)
                {
                    e.ErrorString = "请输入正确数据格式";
                    e.ValidateOK = false;
                    return;
                }
                // EeL91HSckmf is parsed without a check, so this assumes the amount field always
                // holds a number.
                if (Double.Parse(P4h91BS4v2i.Text) > Double.Parse(EeL91HSckmf.Text))
                {
                    e.ErrorString = "售价不能大于金额";
                    e.ValidateOK = false;
                    return;
                }
            }
            else
            if (e.Control.Name == "txtTaxsl")
            {
                e.PerformDefault = false;
                if (BBu96IVgFkh.Text == "")
                {
                    e.ErrorString = "税率不能为空";
                    e.ValidateOK = false;
                    return;
                }
                if (Double.TryParse(BBu96IVgFkh.Text, out _) == false)
                {
                    e.ErrorString = "请输入正确数据格式";
                    e.ValidateOK = false;
                }
            }
        }

        /// <summary>
        /// Delete and edit are enabled only while a row is selected. The four move buttons also
        /// need at least two rows, and the first row cannot move up while the last row cannot move
        /// down.
        /// </summary>
        private void lvHwmx_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (O2A96y9d2ti.SelectedItems.Count > 0)
            {
                E3o9oL0hScQ.Enabled = uGm91dFrxOr.Enabled = true;
                E3o9oL0hScQ.BackColor = Color.FromArgb(255, 192, 192);
                uGm91dFrxOr.BackColor = Color.FromArgb(255, 192, 128);
                if (O2A96y9d2ti.Items.Count > 1)
                {
                    Rtq91wyg8OP.Enabled = JdZ91oe5q6i.Enabled = Qje91lXXRBe.Enabled = TWh91MnfOan.Enabled = true;
                    if (O2A96y9d2ti.SelectedItems[0].Index == 0)
                    {
                        Rtq91wyg8OP.Enabled = JdZ91oe5q6i.Enabled = false;
                    }
                    else if (O2A96y9d2ti.SelectedItems[0].Index == O2A96y9d2ti.Items.Count - 1)
                    {
                        Qje91lXXRBe.Enabled = TWh91MnfOan.Enabled = false;
                    }
                }
                else
                {
                    Rtq91wyg8OP.Enabled = JdZ91oe5q6i.Enabled = Qje91lXXRBe.Enabled = TWh91MnfOan.Enabled = false;
                }
            }
            else
            {
                E3o9oL0hScQ.Enabled = uGm91dFrxOr.Enabled = false;
                E3o9oL0hScQ.BackColor = uGm91dFrxOr.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// Adds the entered line to the list, or merges it into an existing line, then resets the
        /// entry fields and renumbers the rows.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (JxE9oaSPIEq.Validate() == false)
            {
                return;
            }
            bool bnew = true;
            // Merging is done only into a line with the same goods id (held in Tag) and an equal
            // conversion value in column 4. The quantity, amount, price, tax and total columns are
            // added together, and the first match wins.
            if (kfK91x1tOex.Checked)
            {
                for (int i = 0; i < O2A96y9d2ti.Items.Count; i++)
                {
                    if (Int32.Parse(O2A96y9d2ti.Items[i].Tag.ToString()) == wIg9oqT7NYm[maw91D4ZTq3.SelectedIndex]._shpzyxh && Double.Parse(O2A96y9d2ti.Items[i].SubItems[4].Text.ToString()) == Double.Parse(dvi91Q8bmeW.Text))
                    {
                        O2A96y9d2ti.Items[i].SubItems[3].Text = (Double.Parse(O2A96y9d2ti.Items[i].SubItems[3].Text) + Double.Parse(hxS91EFCb5M.Text)).ToString();
                        O2A96y9d2ti.Items[i].SubItems[5].Text = (Double.Parse(O2A96y9d2ti.Items[i].SubItems[5].Text) + Double.Parse(EeL91HSckmf.Text)).ToString();
                        O2A96y9d2ti.Items[i].SubItems[6].Text = (Double.Parse(O2A96y9d2ti.Items[i].SubItems[6].Text) + Double.Parse(P4h91BS4v2i.Text)).ToString();
                        O2A96y9d2ti.Items[i].SubItems[7].Text = (Double.Parse(O2A96y9d2ti.Items[i].SubItems[7].Text) + Double.Parse(BBu96IVgFkh.Text)).ToString();
                        O2A96y9d2ti.Items[i].SubItems[8].Text = (Double.Parse(O2A96y9d2ti.Items[i].SubItems[8].Text) + Double.Parse(drs91qEIHxd.Text)).ToString();
                        bnew = false;
                        break;
                    }
                }
            }
            if (bnew)
            {
                // Column 0 is left empty here because the loop below fills in the row numbers for
                // every row.
                string[] a = new string[O2A96y9d2ti.Columns.Count];
                a[1] = wIg9oqT7NYm[maw91D4ZTq3.SelectedIndex]._taxCode;
                a[2] = wIg9oqT7NYm[maw91D4ZTq3.SelectedIndex]._title;
                a[3] = Double.Parse(hxS91EFCb5M.Text).ToString();
                a[4] = Double.Parse(dvi91Q8bmeW.Text).ToString();
                a[5] = Double.Parse(EeL91HSckmf.Text).ToString();
                a[6] = Double.Parse(P4h91BS4v2i.Text).ToString();
                a[7] = Double.Parse(BBu96IVgFkh.Text).ToString();
                a[8] = Double.Parse(drs91qEIHxd.Text).ToString();
                a[9] = qOW911v6Yum.Text;
                ListViewItem item = new ListViewItem(a);
                item.Tag = wIg9oqT7NYm[maw91D4ZTq3.SelectedIndex]._shpzyxh;
                O2A96y9d2ti.Items.Add(item);
            }
            // The running total is a separate field. It is adjusted by each add, edit and delete
            // rather than summed from the list, so every change to column 8 has to update it too.
            XXL9oBoc3LW += Double.Parse(drs91qEIHxd.Text);
            HJM915gY67B.Text = XXL9oBoc3LW.ToString();
            // Payable = total − l1691JxHdkp + wI091npRTNC. Example: 100 − 10 + 5 = 95.
            zUf9o07scUG = XXL9oBoc3LW - Double.Parse(l1691JxHdkp.Text) + Double.Parse(wI091npRTNC.Text);
            yeA91iv3YEt.Text = zUf9o07scUG.ToString();
            // Clearing the fields and resetting the defaults happens after all values have been
            // read; doing it earlier would store blanks or zeros.
            Nrl91mVicbF.Text = maw91D4ZTq3.Text = as3914DrE0C.Text = xew91KeHX5F.Text = cNX91PvWcQd.Text = qOW911v6Yum.Text = "";
            hxS91EFCb5M.Text = "1";
            dvi91Q8bmeW.Text = "0.00";
            EeL91HSckmf.Text = "0.00";
            P4h91BS4v2i.Text = "0.00";
            drs91qEIHxd.Text = "0.00";
            uGd91X64YxB.Text = "0.00";
            BBu96IVgFkh.Text = "0.00";
            sml96mjsnhB.Text = "0.00";
            tj791Tvi3YR.Enabled = false;
            // After a merge the last row is still scrolled into view, not the merged row.
            O2A96y9d2ti.Items[O2A96y9d2ti.Items.Count - 1].EnsureVisible();
            // Focus goes back to the field picked by the radio options, so the next entry can
            // start there.
            if (U2v91r0Wl41.Checked)
            {
                maw91D4ZTq3.Focus();
            }
            else if (cXR91AGxh3a.Checked)
            {
                Nrl91mVicbF.Focus();
            }
            else if (aQv91Wb8vIJ.Checked)
            {
                as3914DrE0C.Focus();
            }
            for (int i = 0; i < O2A96y9d2ti.Items.Count; i++)
            {
                O2A96y9d2ti.Items[i].SubItems[0].Text = (i + 1).ToString();
            }
            if (DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(O2A96y9d2ti);
            }

        }

        /// <summary>
        /// Pressing Enter in the goods field looks the goods up the same way as the validator, then
        /// tries to add the line. When nothing matches, the add step's validation reports the
        /// error.
        /// </summary>
        private void tbHwmc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                if (ValdaLor.Classes.PriceBarcodes.PriceBarcodeEnable &&
                    as3914DrE0C.Text.Length == ValdaLor.Classes.PriceBarcodes.BarcodePreCount + ValdaLor.Classes.PriceBarcodes.BarcodeCount + ValdaLor.Classes.PriceBarcodes.BarcodePostCount)
                {
                    if (wIg9oqT7NYm.Exists(P => P.kcsl.Equals(as3914DrE0C.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount))) &&
                        Double.TryParse(as3914DrE0C.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount), out _))
                    {
                        maw91D4ZTq3.SelectedItem = wIg9oqT7NYm.Find(P => P.kcsl.Equals(as3914DrE0C.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount)));
                        dvi91Q8bmeW.Text = as3914DrE0C.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount);
                        P4h91BS4v2i.Text = 0.ToString();
                    }
                }
                else
                {
                    if (wIg9oqT7NYm.Exists(P => P.sph.Equals(as3914DrE0C.Text)))
                    {
                        maw91D4ZTq3.SelectedItem = wIg9oqT7NYm.Find(P => P.sph.Equals(as3914DrE0C.Text));
                        dvi91Q8bmeW.Text = wIg9oqT7NYm[maw91D4ZTq3.SelectedIndex]._shpzwgg.ToString();
                        // Unlike the validator, this sets the unit price itself rather than count
                        // × unit price.
                        P4h91BS4v2i.Text = wIg9oqT7NYm[maw91D4ZTq3.SelectedIndex]._shpzuprice.ToString();
                    }
                    else if (wIg9oqT7NYm.Exists(P => P._shpzmc.Equals(as3914DrE0C.Text)))
                    {
                        maw91D4ZTq3.SelectedItem = wIg9oqT7NYm.Find(P => P._shpzmc.Equals(as3914DrE0C.Text));
                        dvi91Q8bmeW.Text = wIg9oqT7NYm[maw91D4ZTq3.SelectedIndex]._shpzwgg.ToString();
                        P4h91BS4v2i.Text = wIg9oqT7NYm[maw91D4ZTq3.SelectedIndex]._shpzuprice.ToString();
                    }
                }
                
                btnAdd_Click(sender, e);
            }
        }

        /// <summary>
        /// The row's total must be subtracted before the row is removed, because column 8 is read
        /// from it. Afterwards the buttons are disabled and the rows renumbered.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            XXL9oBoc3LW -= Double.Parse(O2A96y9d2ti.SelectedItems[0].SubItems[8].Text);
            HJM915gY67B.Text = XXL9oBoc3LW.ToString();
            zUf9o07scUG = XXL9oBoc3LW - Double.Parse(l1691JxHdkp.Text) + Double.Parse(wI091npRTNC.Text);
            yeA91iv3YEt.Text = zUf9o07scUG.ToString();
            O2A96y9d2ti.SelectedItems[0].Remove();
            E3o9oL0hScQ.Enabled = uGm91dFrxOr.Enabled = false;
            E3o9oL0hScQ.BackColor = uGm91dFrxOr.BackColor = SystemColors.Control;
            Rtq91wyg8OP.Enabled = JdZ91oe5q6i.Enabled = Qje91lXXRBe.Enabled = TWh91MnfOan.Enabled = false;
            for (int i = 0; i < O2A96y9d2ti.Items.Count; i++)
            {
                O2A96y9d2ti.Items[i].SubItems[0].Text = (i + 1).ToString();
            }
            if (DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(O2A96y9d2ti);
            }
        }

        /// <summary>
        /// Enables the option controls for the selected mode: index 1 enables three of them, index
        /// 2 enables two, index 3 enables one, and any other index leaves all of them off.
        /// </summary>
        private void cbFsdj_CheckedChanged(object sender, EventArgs e)
        {
            s5R91UPwTHY.Enabled = xLY96Jqx8Dk.Enabled = VDK96nEVsY6.Enabled = SHt965fcF9v.Enabled = false;
            if (pRI96Ef6UyO.SelectedIndex == 1)
            {
                VDK96nEVsY6.Enabled = xLY96Jqx8Dk.Enabled = SHt965fcF9v.Enabled = true;
            }
            else if (pRI96Ef6UyO.SelectedIndex == 2)
            {
                VDK96nEVsY6.Enabled = xLY96Jqx8Dk.Enabled = true;
            }
            else if (pRI96Ef6UyO.SelectedIndex == 3)
            {
                s5R91UPwTHY.Enabled = true;
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            string a = O2A96y9d2ti.SelectedItems[0].SubItems[1].Text;
            double b = Double.Parse(O2A96y9d2ti.SelectedItems[0].SubItems[3].Text);
            double c = Double.Parse(O2A96y9d2ti.SelectedItems[0].SubItems[4].Text);
            double d = Double.Parse(O2A96y9d2ti.SelectedItems[0].SubItems[5].Text);
            double e1 = Double.Parse(O2A96y9d2ti.SelectedItems[0].SubItems[6].Text);
            double f = Double.Parse(O2A96y9d2ti.SelectedItems[0].SubItems[7].Text);
            double g = Double.Parse(O2A96y9d2ti.SelectedItems[0].SubItems[8].Text);
            string h= O2A96y9d2ti.SelectedItems[0].SubItems[9].Text;
            double shpzuprice = 0, taxStandard = 0;
            // When a lookup misses, Find returns null and the property access throws. Catching
            // that leaves the value at 0 for the edit dialog.
            try
            {
                shpzuprice = wIg9oqT7NYm.Find(P => P.sph.Equals(O2A96y9d2ti.SelectedItems[0].SubItems[1].Text))._shpzuprice;
                taxStandard = wIg9oqT7NYm.Find(P => P.sph.Equals(O2A96y9d2ti.SelectedItems[0].SubItems[4].Text)).TaxStandard;
            }
            catch {  }
            DetailEditForm dtls = new DetailEditForm(a, b, c, d, e1, f, g, h, shpzuprice, taxStandard);
            if (dtls.ShowDialog() == DialogResult.OK)
            {
                // The old line total is swapped for the edited one, so the running total stays
                // equal to the sum of the rows.
                XXL9oBoc3LW -= g;
                XXL9oBoc3LW += Double.Parse(dtls.ReturnTotal);
                HJM915gY67B.Text = XXL9oBoc3LW.ToString();
                zUf9o07scUG = XXL9oBoc3LW - Double.Parse(l1691JxHdkp.Text) + Double.Parse(wI091npRTNC.Text);
                yeA91iv3YEt.Text = zUf9o07scUG.ToString();
                O2A96y9d2ti.SelectedItems[0].SubItems[3].Text = dtls.ReturnAmount;
                O2A96y9d2ti.SelectedItems[0].SubItems[4].Text = dtls.ReturnPrice;
                O2A96y9d2ti.SelectedItems[0].SubItems[5].Text = dtls.ReturnSum;
                O2A96y9d2ti.SelectedItems[0].SubItems[6].Text = dtls.ReturnDiscount;
                O2A96y9d2ti.SelectedItems[0].SubItems[7].Text = dtls.ReturnTax;
                O2A96y9d2ti.SelectedItems[0].SubItems[8].Text = dtls.ReturnTotal;
                O2A96y9d2ti.SelectedItems[0].SubItems[9].Text = dtls.ReturnDesc;
                if (DisplayData.AutoSizeList != 2)
                {
                    ControlTools.ListAutoSizeColumns(O2A96y9d2ti);
                }
            }
        }
    }
}
