namespace EasyTaxpayer.Factor
{
    using System;
    using System.Data.OleDb;
    using System.Threading;
    using System.Windows.Forms;
    using ValdaLor.Classes;
    using ValdaLor.Code;
    using ValdaLor.Controls;
    using ValdaLor.Forms;

    public partial class BackAddForm : LocalForm
    {
        /// <summary>
        /// Exactly one of the three search modes is active at a time. Its box is shown, enabled and
        /// focused, and the other two are hidden. All three boxes are cleared so no stale search
        /// text carries over.
        /// </summary>
        private void SearchMode_CheckedChanged(object c, EventArgs e) {
			bool flag1;
			if (U2v91r0Wl41.  Checked) {
				
				z7a91SNFVkd.Visible = flag1 =    maw91D4ZTq3.Visible = maw91D4ZTq3.Enabled = true;
				y2V91by3dfA.Visible = flag1 =       Nrl91mVicbF.Visible =    Nrl91mVicbF.Enabled = false;
				ubu91YVsWGk.Visible = flag1 =      as3914DrE0C.Visible =       as3914DrE0C.Enabled = false;
				maw91D4ZTq3.Focus();
			}
			else { 
				
			if (cXR91AGxh3a.Checked) {
				
				z7a91SNFVkd.Visible = flag1 =     maw91D4ZTq3.Visible =    maw91D4ZTq3.Enabled =  false;
				y2V91by3dfA.Visible = flag1 =       Nrl91mVicbF.Visible =       Nrl91mVicbF.Enabled = true;
				ubu91YVsWGk.Visible = flag1 =   as3914DrE0C.Visible =    as3914DrE0C.Enabled = false;
				Nrl91mVicbF.Focus();
			} else { 
				
			if (aQv91Wb8vIJ.Checked) {
				
				z7a91SNFVkd.Visible = flag1 =        maw91D4ZTq3.Visible =     maw91D4ZTq3.Enabled = false;
				y2V91by3dfA.Visible = flag1 =         Nrl91mVicbF.Visible =        Nrl91mVicbF.Enabled = false;
				ubu91YVsWGk.Visible = flag1 =         as3914DrE0C.Visible =         as3914DrE0C.Enabled = true;
				as3914DrE0C.Focus();
            }
			}
			}
            maw91D4ZTq3.Text = Nrl91mVicbF.  Text = as3914DrE0C.Text = "";
        }

        private void ProductCombo_SelectedIndexChanged(object c, EventArgs e) {
			
            // When nothing is selected the index is -1, and wIg9oqT7NYm must not be read with it.
            if (maw91D4ZTq3.SelectedIndex < 0) {
                return;
            }

            // wIg9oqT7NYm and the combo items are kept in the same order, so the combo's
            // SelectedIndex also indexes the product list.
            double             unitPrice =  wIg9oqT7NYm[maw91D4ZTq3.SelectedIndex].drr9GnyBthx;
            double discount =   wIg9oqT7NYm[maw91D4ZTq3.SelectedIndex].r0W9GrO2BcU;
            double              taxPercent =   wIg9oqT7NYm[maw91D4ZTq3.SelectedIndex].xJ69G20Mpna;
            uGd91X64YxB.    Text =                                        "1";
            dvi91Q8bmeW.    Text =                                                                                                      unitPrice.  ToString();
               P4h91BS4v2i.    Text =                                                                                                                                                 discount.  ToString();
               sml96mjsnhB.    Text =                                                                                                                                                                                  taxPercent.  ToString();
            double            count;
            
            
            // Tax is worked out on the net line amount, (unit price × count − discount) × tax% /
            // 100. For example, (1000 × 2 − 100) × 9 / 100 = 171. If the count text does not
            // parse, the tax shows 0.
            if (double.TryParse(hxS91EFCb5M.Text, out               count))   BBu96IVgFkh.Text =  ((unitPrice*count-discount)*(taxPercent/100d)).ToString();
             else     BBu96IVgFkh.Text =                   "0";
		   cNX91PvWcQd.Text = wIg9oqT7NYm[maw91D4ZTq3.SelectedIndex].BqC9GI5l2MY;
			
			xew91KeHX5F.Text =         "";
			var taxGroup = wIg9oqT7NYm[maw91D4ZTq3.SelectedIndex].ljb9GDP0MWo;
            // The tax-code list is filled only for products with a nonzero tax group. The
            // AccountingPlus and AS editions use a different lookup from the other editions.
            if (taxGroup != 0) {
                if (YhgAnSTj5n5ouqXIsrT.l2GkdJTIgCocSnVhfPr.hhjTZpe3I1 == Constants.Softwares.AccountingPlus || YhgAnSTj5n5ouqXIsrT.l2GkdJTIgCocSnVhfPr.hhjTZpe3I1 == Constants.Softwares.AS) {
                    abd9dKMFwJWHKSo0wRM.pd5XYcMKW9ZwLaJO30p.TbBMH2loRx(wIg9oqT7NYm[maw91D4ZTq3.SelectedIndex].yp19GOfkNYx, 0, 0d);
                    xew91KeHX5F.Text =  Utils.ToNumberStringList(abd9dKMFwJWHKSo0wRM.pd5XYcMKW9ZwLaJO30p.AZ2MUht4Cs, false, true);
                } else xew91KeHX5F.Text =         Utils.ToNumberStringList(abd9dKMFwJWHKSo0wRM.pd5XYcMKW9ZwLaJO30p.xtEMtfXqSM
                    (wIg9oqT7NYm[maw91D4ZTq3.SelectedIndex].yp19GOfkNYx),         false, true);
            }
             tj791Tvi3YR.Enabled =  false;
            if (maw91D4ZTq3.SelectedIndex >= 0) {
				           tj791Tvi3YR.Enabled =    true;
            }
        }

        private void SelectFoundProduct(object c, EventArgs e) {maw91D4ZTq3.SelectedItem =      wIg9oqT7NYm.Find(UKL9oMa2bNl);
        }

        private void AddPersonButton_Click(object c, EventArgs e) {
            var personForm = new EasyTaxpayer.Framework.PersonAddForm(0, 1);
            if (personForm.ShowDialog() == DialogResult.OK) {
                Utils.OpenConnection();
                // The person just saved is taken to be the row with the highest Id.
                var command = new OleDbCommand("SELECT MAX(Id) As MaxID FROM Person", fmodHYedG3vIvsrFfG5.O93J0LePctOs1eFmtcg.A0nMluQHi2);
                var reader = command.ExecuteReader();
                reader.Read();
                var person = new dTbywb9GQ2bIE3jI7eGe();
                person.yp19GOfkNYx = (int)((reader[0]));
                person.hbK9GJjsRJY = reader[1].ToString();
                if (Utils.DisplayData.ShowMobile == 2 && reader[20].ToString() != "") {
                    ref var name = ref person.  hbK9GJjsRJY;
                    name =  name + " " + reader[20].ToString();
                }
                // The person is appended to both KhP9oPounfm and the combo, which keeps the two in
                // the same order. SelectedIndex is later used to index KhP9oPounfm.
                KhP9oPounfm.Add(     person);
                yW691fETyEJ.Items.Add(person);
                yW691fETyEJ.Text =  person.hbK9GJjsRJY;
                reader.Close();
                fmodHYedG3vIvsrFfG5.O93J0LePctOs1eFmtcg.A0nMluQHi2.Close();
            }
        }

        private void AddProductButton_Click(object c, EventArgs e) {
            var productAddForm = new EasyTaxpayer.Products.ProductAddForm(0, 0, "", "", false,  "BackAddForm");
            if (productAddForm.ShowDialog() == DialogResult.OK) {
                // This switches to the first search mode so that the product combo is the visible
                // one when the new product is selected.
                U2v91r0Wl41.Checked =   true;
                Utils.OpenConnection();
                // The newest product is taken to be the one with the highest Id.
                var command = new OleDbCommand("SELECT TOP 1 * FROM Product ORDER BY Id DESC", fmodHYedG3vIvsrFfG5.O93J0LePctOs1eFmtcg.A0nMluQHi2);
                var reader = command.ExecuteReader();
                reader.Read();
                var product = new dTbywb9GQ2bIE3jI7eGe();
                product.yp19GOfkNYx = (int)(reader[3]);
                product.hbK9GJjsRJY = reader[1].ToString();
                if (Utils.DisplayData.FactorSelectSub == 2 && reader[2].ToString() != "") {
                    ref var name = ref product.hbK9GJjsRJY;
                    name =                  name+" "+reader[2].ToString();
                }
                if (Utils.DisplayData.FactorSelectGroup == 2 && reader[14].ToString() != "")
                {
                    ref var groupName = ref product.hbK9GJjsRJY;
                    groupName = groupName + " " + reader[14].ToString();
                }
                product.tGg9G5ufOK3 = reader[4].ToString();
                product.drr9GnyBthx = double.Parse(reader[19].ToString());
                product.i2I9GEipgSi = reader[9].ToString();
                product.b2i9GAC9Ji5 = reader[20].ToString();
                product.r0W9GrO2BcU = double.Parse(reader[12].ToString());  
				product.xJ69G20Mpna = double.Parse(reader[11].ToString());    
				product.ljb9GDP0MWo = (int)(reader[13]);
                product.EMY9GmObwVi = reader[15].ToString();
                product.fYh9GfA2MIt = reader[16].ToString();
                product.BqC9GI5l2MY = reader[17].ToString();
                // The list and the combo are appended together so their indexes stay aligned.
                wIg9oqT7NYm.Add(product);
                maw91D4ZTq3.Items.Add(product);
                // The value in column 6 is offered in the second search box only when it is not
                // empty.
                if (reader[6].ToString() != "")
                {
                    Nrl91mVicbF.Items.Add(reader[6].ToString());
                }
                reader.Close();
                fmodHYedG3vIvsrFfG5.O93J0LePctOs1eFmtcg.A0nMluQHi2.Close();
                maw91D4ZTq3.Text = product.hbK9GJjsRJY;
            }
        }

        private void TaxPercent_TextChanged(object c, EventArgs e) {
            double percent =                     0;
            try     {
                percent = double.Parse(IDZ91O2b5jF.Text);
                if (percent > 100.0) {
                    percent =     100.0;
                }
            }               catch {
            }
            double discount = 0.0;
            try     {
                discount = double.Parse(l1691JxHdkp.Text);
            }              catch {
            }
            // Tax applies after the discount: (base − discount) × percent / 100. For example,
            // (5000 − 500) × 9 / 100 = 405. The percent is capped at 100, and text that does not
            // parse counts as 0.
            wI091npRTNC.Text = ((XXL9oBoc3LW - discount)                        *                      percent/(double)100) .ToString();
        }

        private void DiscountPercent_TextChanged(object c, EventArgs e) {
            double percent = 0.0;
            try {
                percent =         double.Parse(qSj91I6sV04.Text);
                if (percent > 100.0)
                {
                    percent =                100.0;
                }
            } catch {
            }
            // The discount amount is base × percent / 100, with the percent capped at 100. For
            // example, 5000 at 10% gives 500.
            l1691JxHdkp.Text =  (XXL9oBoc3LW*percent/(int)Math.Pow(10, (double)2)).ToString();
        }

        private void Amounts_TextChanged(object c, EventArgs e) {
            try {
                   // Total = base − discount + tax. For example, 5000 − 500 + 405 = 4905. While
                   // either box holds text that does not parse, the previous total stays shown.
                   zUf9o07scUG =  XXL9oBoc3LW- double.Parse(l1691JxHdkp.Text)
                                              +     double.Parse(wI091npRTNC.Text);
                yeA91iv3YEt.Text =   "" + zUf9o07scUG.ToString();
            }
            catch{}
        }

        /// <summary>
        /// F9 and F10 work with or without a selection. Ctrl+E and Ctrl+D act on the selected rows,
        /// so they need at least one.
        /// </summary>
        private void ProductsList_KeyDown(object c, KeyEventArgs e) {
            if (e.KeyCode == Keys.F9) {
                this.Sbc9wXjG6TC(c, e);
                return;
            }
            if (e.KeyCode == Keys.F10) {
                this.wkL9wcCjwcq(c, e);
            }
            if (O2A96y9d2ti.SelectedItems.Count > 0) {
                if (e.Control && e.KeyCode == Keys.E) {
                    this.cOf9wgnijoh(c, e);
                    return;
                }
                if (e.Control && e.KeyCode == Keys.D) {
                    this.RmI9wa7HBf2(c, e);
                }
            }
        }

        private void EditProductButton_Click(object c, EventArgs e)
        {
            // Editing needs a selected product, and only products with a nonzero tax group can be
            // edited here.
            if (maw91D4ZTq3.SelectedIndex < 0)
            {
                MessageBoxFa.Show("@", 
                "+", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            int productId =         wIg9oqT7NYm[maw91D4ZTq3.SelectedIndex].yp19GOfkNYx;
            int taxGroup =          wIg9oqT7NYm[maw91D4ZTq3.SelectedIndex].ljb9GDP0MWo;
            if (taxGroup == 0) {
                              MessageBoxFa.Show(
                             "^", "!", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            var firstCode = wIg9oqT7NYm[maw91D4ZTq3.SelectedIndex].EMY9GmObwVi;
            var secondCode = wIg9oqT7NYm[maw91D4ZTq3.SelectedIndex].fYh9GfA2MIt;
            var productAddForm =        new EasyTaxpayer.Products.ProductAddForm(productId,              taxGroup,                        firstCode, secondCode, true,
              "");
            if (productAddForm.ShowDialog() !=  DialogResult.OK) {
                return;
            }
            Utils.OpenConnection();
            var command = new OleDbCommand("SELECT * FROM Product WHERE Id=" + productId.        ToString(), fmodHYedG3vIvsrFfG5.O93J0LePctOs1eFmtcg.A0nMluQHi2);
            var reader = command.ExecuteReader();
            reader.Read();
            // Prices, discount and tax are reloaded from the database after the edit and written
            // back into the list entry at the same index.
            var product = wIg9oqT7NYm[maw91D4ZTq3.SelectedIndex];
            product.drr9GnyBthx = double.Parse(reader[19].ToString());
            product.r0W9GrO2BcU = double.Parse( reader[12].ToString());
            product.xJ69G20Mpna = double.Parse(reader[11].ToString());
                       wIg9oqT7NYm[maw91D4ZTq3.SelectedIndex] = product;
            dvi91Q8bmeW.Text = reader[11].ToString();
            // The per-unit discount is multiplied by the count box. If the count does not parse,
            // this throws.
            P4h91BS4v2i.Text = (product.r0W9GrO2BcU * double.Parse(hxS91EFCb5M.  Text)).ToString();
            double amount =   0.0;
            try   {
                amount = double.Parse(hxS91EFCb5M.     Text)  
                    *double.Parse(dvi91Q8bmeW.       Text)-double.Parse(P4h91BS4v2i.    Text);
            }   catch {
            }
            // Line tax is (count × price − discount) × tax% / 100. If any of the three boxes does
            // not parse, the amount falls back to 0 and so the tax shows 0.
            BBu96IVgFkh.  Text =   (amount  *                          product.xJ69G20Mpna  /(double)100)
                                                                     .ToString();
            reader.    Close();
            fmodHYedG3vIvsrFfG5.O93J0LePctOs1eFmtcg.A0nMluQHi2.     Close();
        }

        private void ProductsList_ColumnClick(object c, ColumnClickEventArgs e) {
            // Column 0 holds the row number, which is not sortable. After any other column is
            // sorted, the rows are renumbered 1..n in their new order.
            if (e.Column == 0) {
                return;
            }       if (O2A96y9d2ti.ListViewItemSorter == null) {
                O2A96y9d2ti.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }else {
                                       ((ListViewItemComparer)O2A96y9d2ti.
                                                         ListViewItemSorter).UpdateComparer(                     e.Column);
                }
            O2A96y9d2ti.Sort();
            for (var i = 0; i < O2A96y9d2ti.Items.Count; i++) {
                O2A96y9d2ti.Items[i].SubItems[0]
                      .Text = (i + 1).ToString();
            }
        }

        private void MoveUpButton_Click(object c, EventArgs e) {
            Utils.MoveListViewItems(O2A96y9d2ti, Utils.MoveDirection.Up);
        }

        private void MoveDownButton_Click(object c, EventArgs e) {
            Utils.MoveListViewItems(O2A96y9d2ti, Utils.MoveDirection.Down);
        }

        private void MoveTopButton_Click(object c, EventArgs e) {
            Utils.MoveListViewItems(O2A96y9d2ti, Utils.MoveDirection.UpEnd);
        }

        private void MoveBottomButton_Click(object c, EventArgs e) {
            Utils.MoveListViewItems(O2A96y9d2ti, Utils.MoveDirection.DownEnd);
        }

        /// <summary>
        /// Posts the warehouse output record for this return. It runs only in the AccountingPlus
        /// and AS editions, and only when the AutoStore setting is 2.
        /// </summary>
        private void SaveStoreOutBack() {
            if (YhgAnSTj5n5ouqXIsrT.l2GkdJTIgCocSnVhfPr.hhjTZpe3I1 != Constants.Softwares.AccountingPlus && YhgAnSTj5n5ouqXIsrT.l2GkdJTIgCocSnVhfPr.hhjTZpe3I1 != Constants.Softwares.AS) {
                return;
            }
            if (Utils.DisplayData.AutoStore != 2) {
                return;
            }
            // The record is written only if at least one row's product has a tax group above zero.
            // A return made only of products with tax group 0 posts nothing.
            bool noTaxedProducts = true;
            for (int i = 0; i < O2A96y9d2ti.Items.Count; i++) {
                var matcher = new cm();
                // Each row's Tag holds the product id, and that id is used to find the product in
                // wIg9oqT7NYm.
                matcher.Do89G6RqZKh = int.Parse(O2A96y9d2ti.Items[i].Tag.ToString());
                if (wIg9oqT7NYm.Find(new Predicate<dTbywb9GQ2bIE3jI7eGe>(matcher.dGv9G13luVV)).ljb9GDP0MWo > 0) {
                    noTaxedProducts = false;
                    break;
                }
            }
            if (noTaxedProducts) {
                return;
            }

            string strSql = "UF9IYXNoQ29kZQ==" + lwB9olPxJjj.ToString();
            fmodHYedG3vIvsrFfG5.O93J0LePctOs1eFmtcg.KWYeCNFSnJ(strSql);

            strSql = "U0VMRUNUIE1BWCggSWQpIEFTIElkIEZST00=";
            int storeId = (int)fmodHYedG3vIvsrFfG5.O93J0LePctOs1eFmtcg.mWyezxbSBx(strSql);

            strSql = "U0VMRUNUIE1BWChGYWN0b3JObykgQVMgRm5vIEZST00=";
            string storeName = (string)fmodHYedG3vIvsrFfG5.O93J0LePctOs1eFmtcg.mWyezxbSBx(strSql);

            strSql = "U0VMRUNUIElEKEBtYXhJZCwgMSkgRnJvbSBGYWN0b3JfQmFjaw==";
            // If the scalar query throws, outBackId stays at 1. Otherwise it is the queried value
            // plus one.
            int outBackId = 1;
            try {
                outBackId = (int)fmodHYedG3vIvsrFfG5.O93J0LePctOs1eFmtcg.mWyezxbSBx(strSql) + 1;
            } catch {
            }

            string outBackNo = fmodHYedG3vIvsrFfG5.O93J0LePctOs1eFmtcg.eBiM7j1Fct(
                "SU5TRVJUIElOVE8gRmFjdG9yX0JhY2sgKEZhY3Rvcl9JZCwgRmFjdG9yX1VzZXJJZCwgRmFjdG9yX1Byb3ZpZGVyLEZhY3Rvcl9DdXN0b21lcixDcmVhdGVUaW1lKVZBTFVFUyg/LD8sQCxALFtkYXRlXSk=",
                "_notify * 0", "", "2005-07-16", Constants.FactorPatterns.OutBack);

            strSql = "SW5zZXJ0IEludG8gRmFjdG9yX0JhY2soRmFjdG9yX0lkLEZhY3Rvcl9Vc2VySWQsVGF4U2VyaWFsTnVtLENyZWF0ZVRpbWUsVGF4Q291bnRyeV9JZCxUYXhDb3VudHJ5TmFtZSxQYXltZW50U3RhdHVzLEN1cnJlbmN5SWQpVmFsdWVzKEAsQCxAIywgQGFiLCBAZCxAZSxAZixAZyk=";
            var backCommand = new OleDbCommand(strSql, fmodHYedG3vIvsrFfG5.O93J0LePctOs1eFmtcg.A0nMluQHi2);
            backCommand.Parameters.AddWithValue("@p1", outBackId);
            backCommand.Parameters.AddWithValue("@p2", outBackNo);
            backCommand.Parameters.AddWithValue("@p3", KhP9oPounfm[yW691fETyEJ.SelectedIndex].yp19GOfkNYx);
            backCommand.Parameters.AddWithValue("@p4", KhP9oPounfm[yW691fETyEJ.SelectedIndex].hbK9GJjsRJY);
            backCommand.Parameters.AddWithValue("@p5", UF891s0tNkh.Value);
            backCommand.Parameters.AddWithValue("@p6", lwB9olPxJjj);
            backCommand.Parameters.AddWithValue("@p7", ValdaLor.Classes.User.CurrentUser.ID);
            backCommand.ExecuteNonQuery();

            strSql = "U0VMRUNUIElEKEBtYXhJZCwgMSkgRnJvbSBGYWN0b3JfQmFja1Byb2R1Y3Q=";
            // Line numbering continues from the value the query returns, or from 0 if the query
            // throws. It goes up by one for each written line only.
            int index = 0;
            try {
                index = (int)fmodHYedG3vIvsrFfG5.O93J0LePctOs1eFmtcg.mWyezxbSBx(strSql);
            } catch {
            }

            for (int i = 0; i < O2A96y9d2ti.Items.Count; i++) {
                var matcher = new cn();
                matcher.k499GFpHZeX = int.Parse(O2A96y9d2ti.Items[i].Tag.ToString());
                // Only rows whose product has a nonzero tax group become lines of the output
                // record, so skipped rows leave no gap in the numbering.
                if (wIg9oqT7NYm.Find(new Predicate<dTbywb9GQ2bIE3jI7eGe>(matcher.MyP9GKtAggv)).ljb9GDP0MWo != 0) {
                    index++;
                    strSql = "SU5TRVJUIElOVE8gRmFjdG9yX0JhY2tQcm9kdWN0KEZhY3Rvcl9CYWNrSWQsRm5vLCBPcmRlckluZGV4LCBQcm9kdWN0X0lkLCBQcm9kdWN0X05hbWUsIFByb2R1Y3RfVW5pdCwgUHJvZHVjdF9Db3VudCwgUHJvZHVjdF9Vbml0UHJpY2UsIFByb2R1Y3RfUHJpY2VUYXhJbmNsdWRlZCwgUHJvZHVjdF9OZXRQcmljZSwgUHJvZHVjdF9NYW5hZ2VtZW50RmVlcyk=";
                    var productCommand = new OleDbCommand(strSql, fmodHYedG3vIvsrFfG5.O93J0LePctOs1eFmtcg.A0nMluQHi2);
                    productCommand.Parameters.AddWithValue("@p1", index);
                    productCommand.Parameters.AddWithValue("@p2", outBackId);
                    productCommand.Parameters.AddWithValue("@p3", O2A96y9d2ti.Items[i].Tag);
                    productCommand.Parameters.AddWithValue("@p4", O2A96y9d2ti.Items[i].SubItems[1].Text);
                    // The count column (sub-item 3) must parse as a double. If it does not, this
                    // throws partway through, after the header row has already been inserted.
                    productCommand.Parameters.AddWithValue("@p5", double.Parse(O2A96y9d2ti.Items[i].SubItems[3].Text));
                    productCommand.Parameters.AddWithValue("@p6", storeId);
                    productCommand.Parameters.AddWithValue("@p7", storeName);
                    productCommand.Parameters.AddWithValue("@p8", O2A96y9d2ti.Items[i].SubItems[9].Text);
                    productCommand.ExecuteNonQuery();
                    // Each line insert is followed by a 10 ms pause.
                    Thread.Sleep(10);
                }
            }
        }
    }
}
