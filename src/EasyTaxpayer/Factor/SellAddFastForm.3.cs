using System;
using System.Windows.Forms;
using ValdaLor.Controls;
using ValdaLor.Classes;

namespace EasyTaxpayer.Factor
{
    public partial class SellAddFastForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Validation handler keyed on the name of the control being checked. Each matched branch
        /// sets PerformDefault to false, so only the checks written here run for that control. The
        /// first failing check sets ErrorString and ValidateOK and returns, so at most one message
        /// is reported per pass.
        /// </summary>
        private void OcC945GXBhs(object c, ValdaLor.Controls.ValidateProEventArgs e)
        {
            if (e.Control.Name == "nQN9YnCfecG")
            {
                e.PerformDefault = false;
                if (this.Ply9bNUyXey.Text == String.Empty)
                {
                    e.ErrorString = SellAddFastForm.m4a8gtuQ();
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "Emm9bC3crYn")
            {
                e.PerformDefault = false;
                if (this.iih9bZtdBsu.Text == String.Empty)
                {
                    e.ErrorString = SellAddFastForm.j4aMbViOvZR0P0tldUQ0();
                    e.ValidateOK = false;
                    return;
                }
                // The combo text can be non-empty while nothing is selected, for example when
                // typed text matches no item. This check catches that case after the empty-text
                // check.
                if (this.iih9bZtdBsu.SelectedIndex == -1)
                {
                    e.ErrorString = SellAddFastForm.z4arQatuwfARvHwHCYBg();
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "H7M9b1DU7wk")
            {
                e.PerformDefault = false;
                if (this.H7M9b1DU7wk.Value == null)
                {
                    e.ErrorString = SellAddFastForm.c4ay0OJein8Wx5O6bnU0();
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "vHs9S7Frn71")
            {
                e.PerformDefault = false;
                if (this.gJj9S9UnpLH.Text == String.Empty)
                {
                    e.ErrorString = SellAddFastForm.g4aXUDibUbG0afT5hjZQ();
                    e.ValidateOK = false;
                    return;
                }
                double db;
                if (!double.TryParse(this.gJj9S9UnpLH.Text, out db))
                {
                    e.ErrorString = SellAddFastForm.t4aJSFchdHhpH2SGBfeg();
                    e.ValidateOK = false;
                    return;
                }
                // The entered value may not exceed bm89brsujmW, the running sum that grows with
                // each added line. Until lines are added, only zero or less passes.
                if (double.Parse(this.gJj9S9UnpLH.Text) > bm89brsujmW)
                {
                    e.ErrorString = SellAddFastForm.k4aWhgNWY8DkTT2U0nsg();
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "hPt9SnbKCeM")
            {
                e.PerformDefault = false;
                if (this.Lqa9SJr4sG9.Text == String.Empty)
                {
                    e.ErrorString = SellAddFastForm.l4arEO9x6N9KDX88CArA();
                    e.ValidateOK = false;
                    return;
                }
                double db;
                if (!double.TryParse(this.Lqa9SJr4sG9.Text, out db))
                {
                    e.ErrorString = SellAddFastForm.d4aQgcWD36pw3t_Eerpg();
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "nJB9Scra7UA")
            {
                e.PerformDefault = false;
                if (this.w5E9Y9LGEi5.SelectedIndex == -1)
                {
                    e.ErrorString = SellAddFastForm.a4aGPYZqnhJaM2HeiGdg();
                    e.ValidateOK = false;
                    return;
                }
            }
        }

        /// <summary>
        /// Second validation handler, following the same rules as the first. Besides checking, the
        /// iih9bZtdBsu branch looks up the product and fills in the dependent fields.
        /// </summary>
        private void EZb94EAlVDv(object c, ValdaLor.Controls.ValidateProEventArgs e)
        {
            if (e.Control.Name == "nQN9YnCfecG")
            {
                e.PerformDefault = false;
                if (this.GWq9b8xdUlm.Text == String.Empty)
                {
                    e.ErrorString = SellAddFastForm.pMPyilj96d9r88RlQVrs();
                    e.ValidateOK = false;
                    return;
                }
                else if (this.GWq9b8xdUlm.SelectedIndex == -1)
                {
                    e.ErrorString = SellAddFastForm.uGxyfcCXUF6c4NR283Ya();
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "GWq9b8xdUlm")
            {
                e.PerformDefault = false;
                if (this.SyL9bGNjo91.Text == String.Empty)
                {
                    e.ErrorString = SellAddFastForm.xJOyxiW5kL_t95mZI0Jw();
                    e.ValidateOK = false;
                    return;
                }
                else if (this.SyL9bGNjo91.SelectedIndex == -1)
                {
                    e.ErrorString = SellAddFastForm.kVjyuiMVAk8l7H7OGgO4();
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "iih9bZtdBsu")
            {
                e.PerformDefault = false;
                if (this.Qg09Y5i6txS.Text == String.Empty)
                {
                    e.ErrorString = SellAddFastForm.z4arQatuwfARvHwHCYBg();
                    e.ValidateOK = false;
                    return;
                }
                // A price barcode is recognised only by its total length, pre + code + post. With
                // pre 2, code 5 and post 6, only 13-character input takes this path. Any other
                // length falls through to the plain code or name lookup below.
                if (ValdaLor.Classes.PriceBarcodes.PriceBarcodeEnable &&
                                     this.Qg09Y5i6txS.Text.Length ==
                                     ValdaLor.Classes.PriceBarcodes.BarcodePreCount +
                                     ValdaLor.Classes.PriceBarcodes.BarcodeCount +
                                     ValdaLor.Classes.PriceBarcodes.BarcodePostCount)
                {
                    double db;
                    // The middle segment, Substring(pre, count), must match a product's
                    // Yfn9paoFLbe and must also parse as a double. Exists and Find use the same
                    // predicate, so the Find below returns a match whenever this test passes.
                    if (this.dN29bAcDaUM.Exists(u => u.Yfn9paoFLbe == int.Parse(this.Qg09Y5i6txS.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount))) &&
                        double.TryParse(this.Qg09Y5i6txS.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount,
                            ValdaLor.Classes.PriceBarcodes.BarcodeCount), out db))
                    {
                        GWq9b8xdUlm.SelectedItem = dN29bAcDaUM.Find(x => x.Yfn9paoFLbe == int.Parse(Qg09Y5i6txS.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount)));
                        // On the barcode path, Emm9bC3crYn receives the code segment itself, not a
                        // value from the product record.
                        Emm9bC3crYn.Text = Qg09Y5i6txS.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount);
                        // On the barcode path, hPt9SnbKCeM is always reset to zero instead of
                        // being computed from the amount.
                        hPt9SnbKCeM.Text = 0.ToString();
                    }
                    else
                    {
                        e.ErrorString = SellAddFastForm.n4aQgc9FXAKyHCOTAQkpQ();
                        Qg09Y5i6txS.SelectAll();
                        e.ValidateOK = false;
                        return;
                    }
                }
                else
                {
                    // The numeric key on Yfn9paoFLbe is tried first, and a9d text equality second.
                    // Input that matches both finds its product by the numeric key.
                    if (this.dN29bAcDaUM.Exists(x => x.Yfn9paoFLbe == int.Parse(this.Qg09Y5i6txS.Text)))
                    {
                        GWq9b8xdUlm.SelectedItem = dN29bAcDaUM.Find(x => x.Yfn9paoFLbe == int.Parse(Qg09Y5i6txS.Text));
                        // Indexing dN29bAcDaUM by the combo's SelectedIndex relies on the combo
                        // items being in the same order as that list.
                        Emm9bC3crYn.Text = dN29bAcDaUM[GWq9b8xdUlm.SelectedIndex].Aol9pg5y3Um.ToString();
                        double db;
                        if (double.TryParse(vHs9S7Frn71.Text, out db))
                            hPt9SnbKCeM.Text = (double.Parse(vHs9S7Frn71.Text) * dN29bAcDaUM[GWq9b8xdUlm.SelectedIndex].oCk9pNMSB5I).ToString();
                    }
                    else if (this.dN29bAcDaUM.Exists(x => x.a6d9pwBV3ro == this.Qg09Y5i6txS.Text))
                    {
                        GWq9b8xdUlm.SelectedItem = dN29bAcDaUM.Find(x => x.a6d9pwBV3ro == Qg09Y5i6txS.Text);
                        Emm9bC3crYn.Text = dN29bAcDaUM[GWq9b8xdUlm.SelectedIndex].Aol9pg5y3Um.ToString();
                        double db;
                        if (double.TryParse(vHs9S7Frn71.Text, out db))
                            hPt9SnbKCeM.Text = (double.Parse(vHs9S7Frn71.Text) * dN29bAcDaUM[GWq9b8xdUlm.SelectedIndex].oCk9pNMSB5I).ToString();
                    }
                    else
                    {
                        e.ErrorString = SellAddFastForm.ytoEpRXJm_zxSOBGefgA();
                        Qg09Y5i6txS.SelectAll();
                        e.ValidateOK = false;
                        return;
                    }
                }

            }
            else if (e.Control.Name == "SyL9bGNjo91")
            {
                e.PerformDefault = false;
                if (this.vHs9S7Frn71.Text == String.Empty)
                {
                    e.ErrorString = SellAddFastForm.g4aXUDibUbG0afT5hjZQ();
                    e.ValidateOK = false;
                    return;
                }
                double db;
                if (!double.TryParse(vHs9S7Frn71.Text, out db))
                {
                    e.ErrorString = SellAddFastForm.v7F5khOm1HXRwbfMkDeG();
                    e.ValidateOK = false;
                    return;
                }
                // The amount must be strictly positive; zero and negative values are rejected.
                if (double.Parse(this.vHs9S7Frn71.Text) <= 0)
                {
                    e.ErrorString = SellAddFastForm.k4aWhgNWY8DkTT2U0nsg();
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "SyL9bGNjo91")
            {
                e.PerformDefault = false;
                if (this.Emm9bC3crYn.Text == String.Empty)
                {
                    e.ErrorString = SellAddFastForm.we5g0RO8RPqro1wg2KLw();
                    e.ValidateOK = false;
                    return;
                }
                double db;
                if (!double.TryParse(Emm9bC3crYn.Text, out db))
                {
                    e.ErrorString = SellAddFastForm.y5YGwwZ87K6qXMnwGw7A();
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "hPt9SnbKCeM")
            {
                e.PerformDefault = false;
                if (this.hPt9SnbKCeM.Text == String.Empty)
                {
                    e.ErrorString = SellAddFastForm.g4aXUDibUbG0afT5hjZQ();
                    e.ValidateOK = false;
                    return;
                }
                double db;
                if (!double.TryParse(hPt9SnbKCeM.Text, out db))
                {
                    e.ErrorString = SellAddFastForm.i5gOg1VLhSFSjSgvAO3Q();
                    e.ValidateOK = false;
                    return;
                }
                // hPt9SnbKCeM may not exceed XjQ9SE1Qa5G; for example, 120 against 100 fails.
                if (double.Parse(this.hPt9SnbKCeM.Text) > double.Parse(this.XjQ9SE1Qa5G.Text))
                {
                    e.ErrorString = SellAddFastForm.y5ghFRKzEd0Je2GDfwQ();
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "A6q9Y2w9Du0")
            {
                e.PerformDefault = false;
                if (this.A6q9Y2w9Du0.Text == String.Empty)
                {
                    e.ErrorString = SellAddFastForm.g4aXUDibUbG0afT5hjZQ();
                    e.ValidateOK = false;
                    return;
                }
                double db;
                if (!double.TryParse(A6q9Y2w9Du0.Text, out db))
                {
                    e.ErrorString = SellAddFastForm.d4aQgcWD36pw3t_Eerpg();
                    e.ValidateOK = false;
                    return;
                }
            }
        }


        /// <summary>
        /// Keeps the buttons in step with the selection. The two edit buttons need any selected
        /// row. The four movement buttons need at least two rows. The first row disables
        /// XSp9biCvuKN and Kpj9bYpXXVB, and the last row disables lkw9bh2Mhc2 and kEi9bs5GjU0.
        /// </summary>
        private void bGt94AOoMqY(object c, System.EventArgs e)
        {
            if (this.YbS9Sfb3KV3.SelectedItems.Count > 0)
            {
                this.bEU9b4XMT2f.Enabled = this.Kju9bbQMxRL.Enabled = true;

                if (this.YbS9Sfb3KV3.Items.Count > 1)
                {
                    this.XSp9biCvuKN.Enabled =
                    this.Kpj9bYpXXVB.Enabled =
                    this.lkw9bh2Mhc2.Enabled =
                    this.kEi9bs5GjU0.Enabled = true;
                    if (this.YbS9Sfb3KV3.SelectedItems[0].Index == 0)
                    {
                        this.XSp9biCvuKN.Enabled =
                        this.Kpj9bYpXXVB.Enabled = false;
                    }
                    else if (this.YbS9Sfb3KV3.SelectedItems[0].Index == this.YbS9Sfb3KV3.Items.Count - 1)
                    {
                        this.lkw9bh2Mhc2.Enabled =
                        this.kEi9bs5GjU0.Enabled = false;
                    }
                }
                else
                {
                    this.XSp9biCvuKN.Enabled =
                    this.Kpj9bYpXXVB.Enabled =
                    this.lkw9bh2Mhc2.Enabled =
                    this.kEi9bs5GjU0.Enabled = false;
                }
            }
            else
            {
                this.bEU9b4XMT2f.Enabled = this.Kju9bbQMxRL.Enabled = false;
            }
        }

        /// <summary>
        /// Adds the entered line to the sale list, or merges it into an existing line. It then
        /// recomputes the totals and the amount due, resets the inputs and moves focus.
        /// </summary>
        private void T5p94rlWVN8(object c, System.EventArgs e)
        {
            if (GYB9bjv9NIL.Validate())
            {
                // The stock warning runs only when ProductAmountError is 2 and the product's
                // mHj9pRc6wMT is positive. If the user answers No, nothing is added.
                if (ValdaLor.Code.Utils.DisplayData.ProductAmountError == 2)
                {
                    // Any parse or index failure inside the stock check is swallowed, so the line
                    // is added without a warning.
                    try
                    {
                        if (this.dN29bAcDaUM[GWq9b8xdUlm.SelectedIndex].mHj9pRc6wMT > 0)
                        {
                            var amount = double.Parse(vHs9S7Frn71.Text);
                            double stock = double.Parse(hk69bllkdBC.Text);
                            if (stock < amount)
                            {
                                if (ValdaLor.Controls.MessageBoxFa.Show(SellAddFastForm.ib3ny3Ke9SUt3wmdMsg() + stock.ToString() + SellAddFastForm.if3nJzdQTpKG0FvJtVQA(), SellAddFastForm.u63n733g15jqZNCsSGFQ(), ValdaLor.Controls.MessageBoxFaButtons.YesNo, ValdaLor.Controls.MessageBoxFaIcon.Information) == ValdaLor.Controls.MBFDialogResult.No)
                                    return;
                            }
                        }
                    }
                    catch { }
                }
                bool addNew = true;
                // Merging is done only when hal9beVT3M4 is checked. A row qualifies only if its
                // Tag matches the product key and its column 4 equals Emm9bC3crYn, so the same
                // product at a different value gets its own row. Columns 3 and 5–8 are summed into
                // the first row that matches.
                if (hal9beVT3M4.Checked)
                    for (int i = 0; i < YbS9Sfb3KV3.Items.Count; i++)
                        if (Int32.Parse(YbS9Sfb3KV3.Items[i].Tag.ToString()) == (dN29bAcDaUM[GWq9b8xdUlm.SelectedIndex].Yfn9paoFLbe) &&
                            Double.Parse(YbS9Sfb3KV3.Items[i].SubItems[4].Text.ToString()) == Double.Parse(Emm9bC3crYn.Text))
                        {
                            YbS9Sfb3KV3.Items[i].SubItems[3].Text = (Double.Parse(YbS9Sfb3KV3.Items[i].SubItems[3].Text) + Double.Parse(vHs9S7Frn71.Text)).ToString();
                            YbS9Sfb3KV3.Items[i].SubItems[5].Text = (Double.Parse(YbS9Sfb3KV3.Items[i].SubItems[5].Text) + Double.Parse(XjQ9SE1Qa5G.Text)).ToString();
                            YbS9Sfb3KV3.Items[i].SubItems[6].Text = (Double.Parse(YbS9Sfb3KV3.Items[i].SubItems[6].Text) + Double.Parse(hPt9SnbKCeM.Text)).ToString();
                            YbS9Sfb3KV3.Items[i].SubItems[7].Text = (Double.Parse(YbS9Sfb3KV3.Items[i].SubItems[7].Text) + Double.Parse(A6q9Y2w9Du0.Text)).ToString();
                            YbS9Sfb3KV3.Items[i].SubItems[8].Text = (Double.Parse(YbS9Sfb3KV3.Items[i].SubItems[8].Text) + Double.Parse(iNw9SrJKRJ4.Text)).ToString();
                            addNew = false;
                            break;
                        }
                if (addNew)
                {
                    // cells[0] is left unset here. The numbering loop at the end fills it.
                    string[] cells = new string[YbS9Sfb3KV3.Columns.Count];
                    cells[1] = this.dN29bAcDaUM[GWq9b8xdUlm.SelectedIndex].CQP9pU3Ji4T;
                    cells[2] = this.dN29bAcDaUM[GWq9b8xdUlm.SelectedIndex].no39pzVr7Gv;
                    cells[3] = Double.Parse(this.vHs9S7Frn71.Text).ToString();
                    cells[4] = Double.Parse(this.Emm9bC3crYn.Text).ToString();
                    cells[5] = Double.Parse(this.XjQ9SE1Qa5G.Text).ToString();
                    cells[6] = Double.Parse(this.hPt9SnbKCeM.Text).ToString();
                    cells[7] = Double.Parse(this.A6q9Y2w9Du0.Text).ToString();
                    cells[8] = Double.Parse(this.iNw9SrJKRJ4.Text).ToString();
                    cells[9] = this.IBk9SDWgu2Z.Text;
                    ListViewItem item = new ListViewItem(cells);
                    // The Tag holds the product key that later merges compare against.
                    item.Tag = this.dN29bAcDaUM[GWq9b8xdUlm.SelectedIndex].Yfn9paoFLbe;

                    YbS9Sfb3KV3.Items.Add(item);
                }
                // The running totals are updated whether the line was merged or added new.
                this.bm89brsujmW += double.Parse(this.iNw9SrJKRJ4.Text);
                this.v3X9SQdEHJb.Text = this.bm89brsujmW.ToString();
                this.uOY9bDEm4HF += double.Parse(this.vHs9S7Frn71.Text);
                bool sameUnit = true;
                // The total amount is shown only when every row has the same column-2 text as the
                // first row. Otherwise a fixed text replaces the number.
                for (int i = 1; i < this.YbS9Sfb3KV3.Items.Count; i++)
                {
                    if (this.YbS9Sfb3KV3.Items[i].SubItems[2].Text != this.YbS9Sfb3KV3.Items[0].SubItems[2].Text)
                    {
                        sameUnit = false;
                        break;
                    }
                }
                if (sameUnit)
                {
                    this.a529YjZvJaM.Text = this.uOY9bDEm4HF.ToString();
                }
                else
                {
                    this.a529YjZvJaM.Text = SellAddFastForm.cEfoAGokhz0_y35EfA();
                }
                // Amount due = running total − gJj9S9UnpLH + Lqa9SJr4sG9; for example, 1000 − 50 +
                // 20 = 970. The same figure is shown both in the label and in the window title.
                this.lVx9b2bvEpM = this.bm89brsujmW - double.Parse(this.gJj9S9UnpLH.Text) + double.Parse(this.Lqa9SJr4sG9.Text);
                this.chn9SKi8iYV.Text = ValdaLor.Code.Utils.ToNumberStringList(lVx9b2bvEpM, true) + SellAddFastForm.zcGGiQSO5IXC7GBPRq6A() + ValdaLor.Controls.CurrencyLabel.Currency;
                base.Text = SellAddFastForm.e3o8hxuZc7bzgOdLPA0Q() + ValdaLor.Code.Utils.ToNumberStringList(lVx9b2bvEpM, true) + SellAddFastForm.l3z6HO4A1nwPRTZHpa_w() + ValdaLor.Controls.CurrencyLabel.Currency;
                // The inputs are cleared so that the next entry starts fresh. Validation then
                // rejects a blank product or a blank amount.
                this.SyL9bGNjo91.Text = this.GWq9b8xdUlm.Text = this.Qg09Y5i6txS.Text = this.hk69bllkdBC.Text =
                this.IBk9SDWgu2Z.Text = this.RRg9bPYHFrS.Text = "";
                this.vHs9S7Frn71.Text = SellAddFastForm.t4aJSFchdHhpH2SGBfeg();
                this.Emm9bC3crYn.Text = this.XjQ9SE1Qa5G.Text = this.hPt9SnbKCeM.Text = this.iNw9SrJKRJ4.Text = this.nJB9Scra7UA.Text = SellAddFastForm.txoAbcdKZzwm7_Xnlk3A();
                this.A6q9Y2w9Du0.Text = this.Kue9YAK3VZO.Text = SellAddFastForm.zcGGiQSO5IXC7GBPRq6A();
                // Once a line exists, these three controls are locked.
                this.nQN9YnCfecG.Enabled =
                this.xhZ9Yxd9cmm.Enabled =
                blj9bo2bIcP.Enabled = false;
                // The list holds at least one row at this point, since a line was just merged or
                // added.
                YbS9Sfb3KV3.Items[YbS9Sfb3KV3.Items.Count - 1].EnsureVisible();
                // Focus goes to the product list, the second field or the code field, according to
                // which option is checked.
                if (M6u9b68M5eV.Checked)
                    this.GWq9b8xdUlm.Focus();
                else if (t2E9bUS7vqM.Checked)
                    this.SyL9bGNjo91.Focus();
                else if (zQC9buELmWl.Checked)
                    this.Qg09Y5i6txS.Focus();

                // All rows are renumbered from 1 after every add, which also fills column 0 of the
                // new row.
                for (int i = 0; i < YbS9Sfb3KV3.Items.Count; i++)
                {
                    this.YbS9Sfb3KV3.Items[i].SubItems[0].Text = (i + 1).ToString();
                }

                // Columns are auto-sized unless AutoSizeList is 2.
                if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
                    ControlTools.ListAutoSizeColumns(this.YbS9Sfb3KV3);
            }
        }
    }
}
