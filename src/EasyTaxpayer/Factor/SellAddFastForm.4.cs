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
        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // A price-carrying barcode is recognised only by its total length: prefix digits,
                // then the price digits, then suffix digits, as set in PriceBarcodes. Example:
                // with 2, 5 and 3 as the counts, only a 10-character code takes this branch.
                if (PriceBarcodes.PriceBarcodeEnable && Qg09Y5i6txS.Text.Length == PriceBarcodes.BarcodePreCount + PriceBarcodes.BarcodeCount + PriceBarcodes.BarcodePostCount)
                {
                    double DummyValue;
                    // The embedded price is applied only when the list holds an entry whose
                    // Yfn9paoFLbe is 0 and the middle segment parses as a number; otherwise
                    // nothing is selected, but the insert below still runs.
                    if (dN29bAcDaUM.Exists(x => x.Yfn9paoFLbe == 0) && double.TryParse(Qg09Y5i6txS.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount), out DummyValue))
                    {
                        GWq9b8xdUlm.SelectedItem = dN29bAcDaUM.Find(x => x.Yfn9paoFLbe == 0);
                        // The price segment is copied as text exactly as scanned, so its digits
                        // are used without any implied decimal shift.
                        Emm9bC3crYn.Text = Qg09Y5i6txS.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount);
                        hPt9SnbKCeM.Text = "0";
                    }
                }
                else
                {
                    // Ordinary barcodes are matched first against CQP9pU3Ji4T, then against
                    // WJO9p35AXSF; the first match found by Find wins if several entries share the
                    // value.
                    if (dN29bAcDaUM.Exists(x => x.CQP9pU3Ji4T == Qg09Y5i6txS.Text))
                    {
                        GWq9b8xdUlm.SelectedItem = dN29bAcDaUM.Find(x => x.CQP9pU3Ji4T == Qg09Y5i6txS.Text);
                        // This reads by SelectedIndex, so the combo items must stay in the same
                        // order as dN29bAcDaUM.
                        Emm9bC3crYn.Text = dN29bAcDaUM[GWq9b8xdUlm.SelectedIndex].Aol9pg5y3Um.ToString();
                        hPt9SnbKCeM.Text = dN29bAcDaUM[GWq9b8xdUlm.SelectedIndex].oCk9pNMSB5I.ToString();
                    }
                    else if (dN29bAcDaUM.Exists(x => x.WJO9p35AXSF == Qg09Y5i6txS.Text))
                    {
                        GWq9b8xdUlm.SelectedItem = dN29bAcDaUM.Find(x => x.WJO9p35AXSF == Qg09Y5i6txS.Text);
                        Emm9bC3crYn.Text = dN29bAcDaUM[GWq9b8xdUlm.SelectedIndex].Aol9pg5y3Um.ToString();
                        hPt9SnbKCeM.Text = dN29bAcDaUM[GWq9b8xdUlm.SelectedIndex].oCk9pNMSB5I.ToString();
                    }
                }
                // The insert fires on every Return, even when no product matched, so
                // btnInsert_Click has to cope with an empty or stale selection.
                btnInsert_Click(sender, e);
            }
        }

        private void toolDelete_Click(object sender, EventArgs e)
        {
            // Running totals are adjusted from the row's own cells before the row is removed; the
            // row must still be selected here, because SelectedItems[0] is read again below.
            // Column 8 holds the line total and column 3 the amount.
            bm89brsujmW -= double.Parse(YbS9Sfb3KV3.SelectedItems[0].SubItems[8].Text);
            v3X9SQdEHJb.Text = bm89brsujmW.ToString();
            uOY9bDEm4HF -= double.Parse(YbS9Sfb3KV3.SelectedItems[0].SubItems[3].Text);
            // Payable = running total - return amount + discount field. Example: 1000 - 50 + 20 =
            // 970. Both text boxes must hold parseable numbers or this throws.
            lVx9b2bvEpM = bm89brsujmW - double.Parse(gJj9S9UnpLH.Text) + double.Parse(Lqa9SJr4sG9.Text);
            chn9SKi8iYV.Text = lVx9b2bvEpM.ToNumberStringList(true) + Strings.Space + CurrencyLabel.Currency;
            this.Text = Constants.Controls[string.Empty] + (lVx9b2bvEpM).ToNumberStringList(true) + Strings.Space + CurrencyLabel.Currency;
            YbS9Sfb3KV3.SelectedItems[0].Remove();
            Kju9bbQMxRL.Enabled = bEU9b4XMT2f.Enabled = false;
            // Column 0 carries a 1-based row number, so rows are renumbered after a removal to
            // keep the sequence unbroken.
            for (int f = 0; f < YbS9Sfb3KV3.Items.Count; f++)
            {
                YbS9Sfb3KV3.Items[f].SubItems[0].Text = (f + 1).ToString();
            }
            lkw9bh2Mhc2.Enabled = kEi9bs5GjU0.Enabled = Kpj9bYpXXVB.Enabled = XSp9biCvuKN.Enabled = false;
            if (Utils.DisplayData.AutoSizeList != Constants.AutoSize.Off) { ControlTools.ListAutoSizeColumns(YbS9Sfb3KV3); }
            // The summed amount is shown only when every row has the same column 2 value. An empty
            // list or a single row counts as all equal.
            bool AllIsEqual_8 = true;
            for (int g1 = 1; g1 < YbS9Sfb3KV3.Items.Count; g1++)
            {
                if (YbS9Sfb3KV3.Items[g1].SubItems[2].Text != YbS9Sfb3KV3.Items[0].SubItems[2].Text)
                {
                    AllIsEqual_8 = false;
                    break;
                }
            };
            if (AllIsEqual_8)
            {
                a529YjZvJaM.Text = uOY9bDEm4HF.ToString();
            }
            else
            {
                a529YjZvJaM.Text = Constants.Controls[string.Empty];
            }
        }

        private void toolUpdate_Click(object sender, EventArgs e)
        {
            string mProductName = YbS9Sfb3KV3.SelectedItems[0].SubItems[1].Text;
            // Every numeric column is parsed with double.Parse, so a cell that is not a number
            // throws before the dialog opens.
            double mAmount = double.Parse(YbS9Sfb3KV3.SelectedItems[0].SubItems[3].Text);
            double mPrice = double.Parse(YbS9Sfb3KV3.SelectedItems[0].SubItems[4].Text);
            double mSum = double.Parse(YbS9Sfb3KV3.SelectedItems[0].SubItems[5].Text);
            double mDiscount = double.Parse(YbS9Sfb3KV3.SelectedItems[0].SubItems[6].Text);
            double mTaxValue = double.Parse(YbS9Sfb3KV3.SelectedItems[0].SubItems[7].Text);
            double mTotal = double.Parse(YbS9Sfb3KV3.SelectedItems[0].SubItems[8].Text);
            string mDesc = YbS9Sfb3KV3.SelectedItems[0].SubItems[9].Text;
            double mTaxType = 0;
            double mTaxKind = 0;
            try
            {
                // Tax values come from the entry with Yfn9paoFLbe 0, not from the selected row. If
                // no such entry exists, Find returns null and the empty catch leaves both values
                // at 0.
                mTaxType = dN29bAcDaUM.Find(x => x.Yfn9paoFLbe == 0).oCk9pNMSB5I;
                mTaxKind = dN29bAcDaUM.Find(x => x.Yfn9paoFLbe == 0).vqF9pGa3m1l;
            }
            catch { }
            DetailEditForm DtlEd = new DetailEditForm(mProductName, mAmount, mPrice, mSum, mDiscount, 0, mTotal, mDesc, mTaxType, mTaxKind);
            if (DtlEd.ShowDialog() == DialogResult.OK)
            {
                // The old line total and amount are swapped for the edited ones before the row
                // cells are overwritten, so the subtraction uses the values captured above.
                bm89brsujmW -= mTotal;
                bm89brsujmW += double.Parse(DtlEd.ReturnTotal);
                v3X9SQdEHJb.Text = bm89brsujmW.ToString();
                uOY9bDEm4HF -= mAmount;
                uOY9bDEm4HF += double.Parse(DtlEd.ReturnAmount);
                // The equal-column-2 check runs before the row is updated, but column 2 is not
                // edited by the dialog, so the outcome is the same.
                bool AllIsEqual_8 = true;
                for (int h = 1; h < YbS9Sfb3KV3.Items.Count; h++)
                {
                    if (YbS9Sfb3KV3.Items[h].SubItems[2].Text != YbS9Sfb3KV3.Items[0].SubItems[2].Text)
                    {
                        AllIsEqual_8 = false;
                        break;
                    }
                };
                if (AllIsEqual_8)
                {
                    a529YjZvJaM.Text = uOY9bDEm4HF.ToString();
                }
                else
                {
                    a529YjZvJaM.Text = Constants.Controls[string.Empty];
                }
                lVx9b2bvEpM = bm89brsujmW - double.Parse(gJj9S9UnpLH.Text) + double.Parse(Lqa9SJr4sG9.Text);
                chn9SKi8iYV.Text = lVx9b2bvEpM.ToNumberStringList(true) + Strings.Space + CurrencyLabel.Currency;
                this.Text = Constants.Controls[string.Empty] + (lVx9b2bvEpM).ToNumberStringList(true) + Strings.Space + CurrencyLabel.Currency;
                YbS9Sfb3KV3.SelectedItems[0].SubItems[3].Text = DtlEd.ReturnAmount;
                YbS9Sfb3KV3.SelectedItems[0].SubItems[4].Text = DtlEd.ReturnPrice;
                YbS9Sfb3KV3.SelectedItems[0].SubItems[5].Text = DtlEd.ReturnSum;
                YbS9Sfb3KV3.SelectedItems[0].SubItems[6].Text = DtlEd.ReturnDiscount;
                YbS9Sfb3KV3.SelectedItems[0].SubItems[7].Text = DtlEd.ReturnTax;
                YbS9Sfb3KV3.SelectedItems[0].SubItems[8].Text = DtlEd.ReturnTotal;
                YbS9Sfb3KV3.SelectedItems[0].SubItems[9].Text = DtlEd.ReturnDesc;
                if (Utils.DisplayData.AutoSizeList != Constants.AutoSize.Off) { ControlTools.ListAutoSizeColumns(YbS9Sfb3KV3); }
            }
        }

        private void rdoProductType_CheckedChanged(object sender, EventArgs e)
        {
            if (M6u9b68M5eV.Checked)
            {
                flZ9bLjKKo7.Visible = GWq9b8xdUlm.Visible = GWq9b8xdUlm.Enabled = true;
                TwX9bRsg3B3.Visible = SyL9bGNjo91.Visible = SyL9bGNjo91.Enabled = false;
                Brj9bK08eTM.Visible = Qg09Y5i6txS.Visible = Qg09Y5i6txS.Enabled = false;
                GWq9b8xdUlm.Focus();
            }
            else if (t2E9bUS7vqM.Checked)
            {
                flZ9bLjKKo7.Visible = GWq9b8xdUlm.Visible = GWq9b8xdUlm.Enabled = false;
                TwX9bRsg3B3.Visible = SyL9bGNjo91.Visible = SyL9bGNjo91.Enabled = true;
                Brj9bK08eTM.Visible = Qg09Y5i6txS.Visible = Qg09Y5i6txS.Enabled = false;
                SyL9bGNjo91.Focus();
            }
            else if (zQC9buELmWl.Checked)
            {
                flZ9bLjKKo7.Visible = GWq9b8xdUlm.Visible = GWq9b8xdUlm.Enabled = false;
                TwX9bRsg3B3.Visible = SyL9bGNjo91.Visible = SyL9bGNjo91.Enabled = false;
                Brj9bK08eTM.Visible = Qg09Y5i6txS.Visible = Qg09Y5i6txS.Enabled = true;
                Qg09Y5i6txS.Focus();
            }
            // Switching the selection mode always clears all three inputs so that no value from
            // the previous mode is carried over.
            GWq9b8xdUlm.Text = SyL9bGNjo91.Text = Qg09Y5i6txS.Text = string.Empty;
        }

        private void cboNameProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 while the combo is cleared, and indexing the list with it would
            // throw.
            if (GWq9b8xdUlm.SelectedIndex < 0) { return; }
            double mPrice = dN29bAcDaUM[GWq9b8xdUlm.SelectedIndex].Aol9pg5y3Um;
            double mTaxValue = dN29bAcDaUM[GWq9b8xdUlm.SelectedIndex].oCk9pNMSB5I;
            double mTaxPercent = dN29bAcDaUM[GWq9b8xdUlm.SelectedIndex].vqF9pGa3m1l;
            nJB9Scra7UA.Text = string.Empty;
            Emm9bC3crYn.Text = mPrice.ToString();
            hPt9SnbKCeM.Text = mTaxValue.ToString();
            Kue9YAK3VZO.Text = mTaxPercent.ToString();
            double mAmount, mTax;
            if (double.TryParse(vHs9S7Frn71.Text, out mAmount))
            {
                // Tax = (price × amount - tax value) × percent / 100. Example: (200 × 3 - 100) × 9
                // / 100 = 45.
                mTax = (mPrice * mAmount - mTaxValue) * (mTaxPercent / 100);
                A6q9Y2w9Du0.Text = mTax.ToString();
            }
            else
            {
                A6q9Y2w9Du0.Text = Constants.Controls[string.Empty];
            }
            RRg9bPYHFrS.Text = dN29bAcDaUM[GWq9b8xdUlm.SelectedIndex].no39pzVr7Gv;
            hk69bllkdBC.Text = string.Empty;
            // Return points are computed only for entries with a non-zero mHj9pRc6wMT; otherwise
            // the field stays empty.
            if (dN29bAcDaUM[GWq9b8xdUlm.SelectedIndex].mHj9pRc6wMT != 0)
            {
                if (CurrentSoftware == AccountingPlus || CurrentSoftware == AS)
                {
                    FactorPoints.AddProductBounty(dN29bAcDaUM[GWq9b8xdUlm.SelectedIndex].Yfn9paoFLbe, 0, 0);
                    hk69bllkdBC.Text = FactorPoints.GetReturn.ToNumberStringList(false, true);
                }
                else
                {
                    hk69bllkdBC.Text = FactorPoints.GetReturnListPrice(dN29bAcDaUM[GWq9b8xdUlm.SelectedIndex].Yfn9paoFLbe).ToNumberStringList(false, true);
                }
            }
            blj9bo2bIcP.Enabled = nQN9YnCfecG.Enabled = xhZ9Yxd9cmm.Enabled = false;
            // This is always true after the guard at the top, so the three buttons always end up
            // enabled.
            if (GWq9b8xdUlm.SelectedIndex >= 0)
            {
                blj9bo2bIcP.Enabled = nQN9YnCfecG.Enabled = xhZ9Yxd9cmm.Enabled = true;
            }
        }

        private void btnAddProduct_Click(object sender, EventArgs e)
        {
            GWq9b8xdUlm.SelectedItem = dN29bAcDaUM.Find(x => x.Yfn9paoFLbe == 0);
        }

        private void btnAddPerson_Click(object sender, EventArgs e)
        {
            PersonAddForm BTT = new PersonAddForm(0, 1);
            if (BTT.ShowDialog() == DialogResult.OK)
            {
                Utils.OpenConnection();
                // The newly saved record is read back with a single Read. Its result is not
                // checked, so an empty result makes the field access throw.
                OleDbCommand Lets = new OleDbCommand(Queries[string.Empty], Connection);
                OleDbDataReader sss = Lets.ExecuteReader();
                sss.Read();
                ProductItemClass mInformation = new ProductItemClass();
                mInformation.Yfn9paoFLbe = (int)sss[Fields[string.Empty]];
                mInformation.CQP9pU3Ji4T = sss[Fields[string.Empty]].ToString();
                if (Utils.DisplayData.ShowMobile == State.TRUE && sss[Tables[string.Empty]].ToString() != string.Empty)
                {
                    // The extra field is appended to the display text only when the ShowMobile
                    // setting is on and the field is not empty.
                    mInformation.CQP9pU3Ji4T += Strings.Spaces + sss[Joins[string.Empty]].ToString();
                }
                qkh9b5gUbUA.Add(mInformation);
                iih9bZtdBsu.Items.Add(mInformation);
                iih9bZtdBsu.Text = mInformation.CQP9pU3Ji4T;
                sss.Close();
                Connection.Close();
            }
        }

        private void btnAddProduct_Click_1(object sender, EventArgs e)
        {
            ProductAddForm PrdctAdd = new ProductAddForm(0, 0, string.Empty, string.Empty, false, Functions.GetComparisonState);
            if (PrdctAdd.ShowDialog() == DialogResult.OK)
            {
                // Choosing the list mode first makes the product combo visible before the new item
                // is added and selected.
                M6u9b68M5eV.Checked = true;
                Utils.OpenConnection();
                OleDbCommand Lets = new OleDbCommand(Queries[string.Empty], Connection);
                OleDbDataReader sss = Lets.ExecuteReader();
                sss.Read();
                ProductItemClass mInformation = new ProductItemClass();
                mInformation.Yfn9paoFLbe = (int)sss[Fields[string.Empty]];
                mInformation.CQP9pU3Ji4T = sss[Fields[string.Empty]].ToString();
                if (Utils.DisplayData.FactorSelectSub == State.TRUE && sss[Conditions[string.Empty]].ToString() != string.Empty)
                {
                    mInformation.CQP9pU3Ji4T += Strings.Spaces + sss[Joins[string.Empty]].ToString();
                }
                if (Utils.DisplayData.FactorSelectGroup == State.TRUE && sss[Queries[string.Empty]].ToString() != string.Empty)
                {
                    mInformation.CQP9pU3Ji4T += Strings.Spaces + sss[Orders[string.Empty]].ToString();
                }
                mInformation.WJO9p35AXSF = sss[Queries[string.Empty]].ToString();
                mInformation.Aol9pg5y3Um = double.Parse(sss[Fields[string.Empty]].ToString());
                mInformation.Br09ppCVcEd = sss[Indexes[string.Empty]].ToString();
                mInformation.I109p8IEV62 = sss[Fields[string.Empty]].ToString();
                mInformation.oCk9pNMSB5I = double.Parse(sss[Fields[string.Empty]].ToString());
                mInformation.vqF9pGa3m1l = double.Parse(sss[Fields[string.Empty]].ToString());
                mInformation.mHj9pRc6wMT = (int)sss[Fields[string.Empty]];
                mInformation.scm9pC9seP2 = sss[Table[string.Empty]].ToString();
                mInformation.Udv9pL4c6Np = sss[Tabel[string.Empty]].ToString();
                mInformation.no39pzVr7Gv = sss[FieldName[string.Empty]].ToString();
                // The entry is added to both the backing list and the combo, in the same order,
                // which keeps index-based lookups aligned.
                dN29bAcDaUM.Add(mInformation);
                GWq9b8xdUlm.Items.Add(mInformation);
                if (sss[FormKey[string.Empty]].ToString() != string.Empty)
                {
                    // A code is added to the second selector only when the record has a value for
                    // that key.
                    SyL9bGNjo91.Items.Add(sss[CodeKey[string.Empty]].ToString());
                }
                sss.Close();
                Connection.Close();
                GWq9b8xdUlm.Text = mInformation.CQP9pU3Ji4T;
            }
        }

        private void btnNote_Click(object sender, EventArgs e)
        {
            DetailedToolTip();
        }

        private void txtDiscountPercent_TextChanged(object sender, EventArgs e)
        {
            double mDiscountPercent = 0;
            try
            {
                mDiscountPercent = double.Parse(lfi9Skm45Zx.Text);
                // The percent is capped at 100, but negative values pass through. If the text does
                // not parse, the percent stays at 0.
                if (mDiscountPercent > 100)
                {
                    mDiscountPercent = 100;
                }
            }
            catch { }
            double mTotalReturnPrice = 0;
            try
            {
                mTotalReturnPrice = double.Parse(gJj9S9UnpLH.Text);
            }
            catch { }
            // The discount is taken on the total after the return amount. Example: (1000 - 50) ×
            // 10 / 100 = 95.
            Lqa9SJr4sG9.Text = ((bm89brsujmW - mTotalReturnPrice) * mDiscountPercent / 100).ToString();
        }

        private void TxtReturnPricePercent_TextChanged(object sender, EventArgs e)
        {
            double mReturnPricePercent = 0;
            try
            {
                mReturnPricePercent = double.Parse(Gxy9SOpEPbe.Text);
                if (mReturnPricePercent > 100)
                {
                    mReturnPricePercent = 100;
                }
            }
            catch { }
            // The return amount is a percentage of the running total. Example: 1000 × 5 / 100 =
            // 50.
            gJj9S9UnpLH.Text = (bm89brsujmW * mReturnPricePercent / 100).ToString();
        }

        private void txtDiscount_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The empty catch leaves the previous payable text in place while either field
                // holds text that does not parse.
                lVx9b2bvEpM = bm89brsujmW - double.Parse(gJj9S9UnpLH.Text) + double.Parse(Lqa9SJr4sG9.Text);
                chn9SKi8iYV.Text = lVx9b2bvEpM.ToNumberStringList(true) + Strings.Space + CurrencyLabel.Currency;
                this.Text = Constants.Controls[string.Empty] + (lVx9b2bvEpM).ToNumberStringList(true) + Strings.Space + CurrencyLabel.Currency;
            }
            catch { }
        }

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
                btnNThish_Click(sender, e);
            }
            // Edit and delete shortcuts act only with a selected row, because both handlers read
            // SelectedItems[0].
            if (YbS9Sfb3KV3.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                {
                    toolUpdate_Click(sender, e);
                    // Returning here stops Ctrl+E from falling through to the delete check in the
                    // same keystroke.
                    return;
                }
                if (e.Control && e.KeyCode == Keys.D) { toolDelete_Click(sender, e); }
            }
        }
    }
}
