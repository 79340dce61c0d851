using System;
using System.Data.OleDb;
using System.Windows.Forms;
using EasyTaxpayer.Framework;
using EasyTaxpayer.Products;
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Controls;

namespace EasyTaxpayer.Factor
{
    public partial class SellAddForm : ValdaLor.Forms.LocalForm
    {
        //详细信息
        private void DetailListView_DoubleClick(object sender, EventArgs e)
        {
            // Assumes one item is selected; with none, SelectedItems[0] throws. The column numbers
            // below must match the order the lines were added in.
            string code = Crf9qeEtw4e.SelectedItems[0].SubItems[1].Text;
            double amount = double.Parse(Crf9qeEtw4e.SelectedItems[0].SubItems[3].Text);
            double price = double.Parse(Crf9qeEtw4e.SelectedItems[0].SubItems[4].Text);
            double sum = double.Parse(Crf9qeEtw4e.SelectedItems[0].SubItems[5].Text);
            double discount = double.Parse(Crf9qeEtw4e.SelectedItems[0].SubItems[6].Text);
            double tax = double.Parse(Crf9qeEtw4e.SelectedItems[0].SubItems[7].Text);
            double total = double.Parse(Crf9qeEtw4e.SelectedItems[0].SubItems[8].Text);
            string desc = Crf9qeEtw4e.SelectedItems[0].SubItems[9].Text;
            double oour = 0;
            double factoryPrice = 0;

            try
            {
                // Product ids are parsed from the line's code column; a missing product or
                // non-numeric code throws and is swallowed, so oour and factoryPrice stay 0.
                oour = AXW9q2IiiUy.Find(x => x.idProduct == int.Parse(code)).Oour;
                factoryPrice = AXW9q2IiiUy.Find(x => x.idProduct == int.Parse(code)).FactoryPrice;
            }
            catch
            {
            }
            DetailEditForm detailEditForm = new DetailEditForm(code, amount, price, sum, discount, tax, total, desc, oour, factoryPrice);
            if (detailEditForm.ShowDialog() == DialogResult.OK)
            {
                // The running subtotal is adjusted by the difference, taking off the old line
                // total and adding the edited one, so other lines are not re-summed.
                this.OnY9qmA2hQv -= total;
                this.OnY9qmA2hQv += double.Parse(detailEditForm.ReturnTotal);
                this.CsU9qBiLd50.Text = this.OnY9qmA2hQv.ToString();

                // Invoice total is subtotal minus the khn9qdVIw3W amount plus the p3e9qcn4ghr
                // amount; with 1000, 50 and 95 it is 1045. Both boxes must parse or this throws.
                RGy9qfejkoJ = this.OnY9qmA2hQv - double.Parse(this.khn9qdVIw3W.Text) + double.Parse(this.p3e9qcn4ghr.Text);
                this.unf9qCcW3vn.Text = RGy9qfejkoJ.ToString();

                Crf9qeEtw4e.SelectedItems[0].SubItems[3].Text = detailEditForm.ReturnAmount;
                Crf9qeEtw4e.SelectedItems[0].SubItems[4].Text = detailEditForm.ReturnPrice;
                Crf9qeEtw4e.SelectedItems[0].SubItems[5].Text = detailEditForm.ReturnSum;
                Crf9qeEtw4e.SelectedItems[0].SubItems[6].Text = detailEditForm.ReturnDiscount;
                Crf9qeEtw4e.SelectedItems[0].SubItems[7].Text = detailEditForm.ReturnTax;
                Crf9qeEtw4e.SelectedItems[0].SubItems[8].Text = detailEditForm.ReturnTotal;
                Crf9qeEtw4e.SelectedItems[0].SubItems[9].Text = detailEditForm.ReturnDesc;
                if (Utils.DisplayData.AutoSizeList != 2)
                {
                    ControlTools.ListAutoSizeColumns(Crf9qeEtw4e);
                }
            }
        }

        private void radioButtons_CheckedChanged(object sender, EventArgs e)
        {
            if (mcG9qHIMpwa.Checked == true)
            {
                mYs9qaj5wcL.Visible = aQS9qZstlfC.Visible = aQS9qZstlfC.Enabled = true;
                SPN9qu8o4Bk.Visible = rJT9qXimqc0.Visible = rJT9qXimqc0.Enabled = false;
                O8H9qReD7WQ.Visible = KKA9qvbirun.Visible = KKA9qvbirun.Enabled = false;
                aQS9qZstlfC.Focus();
            }
            else if (i1c9q0rulbn.Checked == true)
            {
                mYs9qaj5wcL.Visible = aQS9qZstlfC.Visible = aQS9qZstlfC.Enabled = false;
                SPN9qu8o4Bk.Visible = rJT9qXimqc0.Visible = rJT9qXimqc0.Enabled = true;
                O8H9qReD7WQ.Visible = KKA9qvbirun.Visible = KKA9qvbirun.Enabled = false;
                rJT9qXimqc0.Focus();
            }
            else if (jxx9qGIadbt.Checked == true)
            {
                mYs9qaj5wcL.Visible = aQS9qZstlfC.Visible = aQS9qZstlfC.Enabled = false;
                SPN9qu8o4Bk.Visible = rJT9qXimqc0.Visible = rJT9qXimqc0.Enabled = false;
                O8H9qReD7WQ.Visible = KKA9qvbirun.Visible = KKA9qvbirun.Enabled = true;
                KKA9qvbirun.Focus();
            }
            // Clearing the three inputs on every switch keeps no stale text in a hidden box.
            aQS9qZstlfC.Text = rJT9qXimqc0.Text = KKA9qvbirun.Text = "";
        }

        //产品名称
        private void comboBoxName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 while the text matches no item, and every lookup below indexes
            // the list with it.
            if (aQS9qZstlfC.SelectedIndex < 0)
            {
                return;
            }

            // Index into the list matches the combo box index only while both are filled in the
            // same order, as the add handlers keep them.
            double amount = AXW9q2IiiUy[aQS9qZstlfC.SelectedIndex].NowAmount;
            double oour = AXW9q2IiiUy[aQS9qZstlfC.SelectedIndex].Oour;
            double factoryPrice = AXW9q2IiiUy[aQS9qZstlfC.SelectedIndex].FactoryPrice;
            l9U9cqrWUU2.Text = "0";
            TRD9cUTtggT.Text = amount.ToString();
            Ly39cZvI0GD.Text = oour.ToString();
            UtQ9cLpt0Ba.Text = factoryPrice.ToString();

            double price, taxValue;
            if (double.TryParse(this.wQY9cams6k5.Text, out price))
            {
                // Value is (amount * price - oour) scaled by factoryPrice percent; amount 10,
                // price 20, oour 50, factoryPrice 9 gives 13.5. Taxpayer mode floors it to 13.
                taxValue = (amount * price - oour) * (factoryPrice / 100);
                if (Utils.DisplaySoft.Name == Constants.Softwares.Taxpayer)
                {
                    this.NpO9B7vgXIQ.Text = Math.Floor(taxValue).ToString();
                }
                else
                {
                    this.NpO9B7vgXIQ.Text = taxValue.ToString();
                }
            }
            else
            {
                this.NpO9B7vgXIQ.Text = "0";
            }

            this.u7A9cplfarZ.Text = AXW9q2IiiUy[aQS9qZstlfC.SelectedIndex].TaxRate;

            //可用库存
            this.Y7Y9cuNpNfY.Text = "";
            // Stock is looked up only when IsNull is nonzero; for IsNull 0 the box stays empty.
            if (AXW9q2IiiUy[aQS9qZstlfC.SelectedIndex].IsNull != 0)
            {
                if (Utils.DisplaySoft.Name == Constants.Softwares.AccountingPlus || Utils.DisplaySoft.Name == Constants.Softwares.AS)
                {
                    // GetProduct fills ProductQuery.Stock as a side effect, so the call must run
                    // before Stock is read.
                    ProductQuery.GetProduct(AXW9q2IiiUy[aQS9qZstlfC.SelectedIndex].idProduct, 0, 0);
                    Y7Y9cuNpNfY.Text = Utils.ToNumberStringList(ProductQuery.Stock, false, true);
                }
                else
                {
                    Y7Y9cuNpNfY.Text = Utils.ToNumberStringList(ProductQuery.QueryStock(AXW9q2IiiUy[aQS9qZstlfC.SelectedIndex].idProduct), false, true);
                }
            }

            //启用按钮
            this.W9Z9c73VwrU.Enabled = this.KCZ9cRaZwQb.Enabled = this.tC59BJYa6dC.Enabled = false;
            // Always true here, since the early return already left on a negative index.
            if (aQS9qZstlfC.SelectedIndex >= 0)
            {
                this.W9Z9c73VwrU.Enabled = this.KCZ9cRaZwQb.Enabled = this.tC59BJYa6dC.Enabled = true;
            }
        }

        private void comboBoxName_TextChanged(object sender, EventArgs e)
        {
            aQS9qZstlfC.SelectedItem = AXW9q2IiiUy.Find(
                delegate (ProductCombo pc)
                {
                    // The text is read as one character of IsNull, two skipped characters, then
                    // the product id; for text like "1 - 25" that gives IsNull 1 and id 25.
                    // Shorter text makes Substring throw, and a non-numeric part makes Convert
                    // throw.
                    return pc.IsNull == Convert.ToInt32(aQS9qZstlfC.Text.Substring(0, 1)) && pc.idProduct == Convert.ToInt32(aQS9qZstlfC.Text.Substring(3));
                }
            );
        }

        private void buttonPersonAdd_Click(object sender, EventArgs e)
        {
            PersonAddForm personAddForm = new PersonAddForm(0, 1);
            if (personAddForm.ShowDialog() == DialogResult.OK)
            {
                Utils.OpenConnection();
                // The newest person is taken as the row with the highest IDPerson, so this relies
                // on ids growing with each insert.
                OleDbCommand command = new OleDbCommand("SELECT * FROM [80100] ORDER BY [IDPerson] DESC", DBConn.conn);
                OleDbDataReader reader = command.ExecuteReader();
                reader.Read();

                ProductCombo p = new ProductCombo();
                p.idProduct = (int)reader["IDPerson"];
                p.ProductName = reader["TaxpayerName"].ToString();
                if (Utils.DisplayData.ShowMobile == 2 && reader["Mobile"].ToString() != "")
                {
                    p.ProductName += " " + reader["Mobile"].ToString();
                }
                fC99qAk2CFM.Add(p);
                this.XyD9qUVvKkh.Items.Add(p);
                this.XyD9qUVvKkh.Text = p.ProductName;

                reader.Close();

                DBConn.conn.Close();
            }
        }

        private void buttonProductAdd_Click(object sender, EventArgs e)
        {
            ProductAddForm productAddForm = new ProductAddForm(0, 0, "", "", false, "SellAddForm");
            if (productAddForm.ShowDialog() == DialogResult.OK)
            {
                this.mcG9qHIMpwa.Checked = true;
                Utils.OpenConnection();
                // The added product is taken as the first row by NowAmount descending, not by id;
                // that is the new row only when it sorts first.
                OleDbCommand command = new OleDbCommand("SELECT * FROM 10100 ORDER BY NowAmount DESC", DBConn.conn);
                OleDbDataReader reader = command.ExecuteReader();
                reader.Read();

                ProductCombo p = new ProductCombo();
                p.idProduct = (int)reader["IDProduct"];
                p.ProductName = reader["ProductName"].ToString();
                if (Utils.DisplayData.FactorSelectSub == 2 && reader["ProductCode"].ToString() != "")
                {
                    p.ProductName += " " + reader["ProductCode"].ToString();
                }
                if (Utils.DisplayData.FactorSelectGroup == 2 && reader["GroupName"].ToString() != "")
                {
                    p.ProductName += " " + reader["GroupName"].ToString();
                }
                p.OverIdProduct = reader["OverIdProduct"].ToString();
                p.NowAmount = double.Parse(reader["NowAmount"].ToString());
                p.Unit = reader["Unit"].ToString();
                p.StartTradeVolume = reader["StartTradeVolume"].ToString();
                p.Oour = double.Parse(reader["RebateRate"].ToString());
                p.FactoryPrice = double.Parse(reader["FactoryPrice"].ToString());
                // The column is cast straight to int, so it must come back as an integer type; a
                // null or other type throws.
                p.IsNull = (int)reader["AllowNeg"];
                p.ProductCode = reader["ProductCode"].ToString();
                p.GroupName = reader["GroupName"].ToString();
                p.TaxRate = reader["TaxRate"].ToString();
                p.StartBalance = reader["StartBalance"].ToString();
                AXW9q2IiiUy.Add(p);
                this.aQS9qZstlfC.Items.Add(p);
                // Only products pointing to a base product feed the rJT9qXimqc0 list.
                if (reader["OverIdProduct"].ToString() != "")
                {
                    this.rJT9qXimqc0.Items.Add(reader["OverIdProduct"].ToString());
                }

                reader.Close();

                DBConn.conn.Close();

                this.aQS9qZstlfC.Text = p.ProductName;
            }
        }

        private void textBoxDiscountValue_TextChanged(object sender, EventArgs e)
        {
            double discountValueRate = 0;
            try
            {
                discountValueRate = double.Parse(this.AGx9qqRRgNv.Text);
                // Rates above 100 are capped at 100; text that will not parse leaves the rate at
                // 0.
                if (discountValueRate > 100)
                {
                    discountValueRate = 100;
                }
            }
            catch
            {
            }
            double discount = 0;
            try
            {
                discount = double.Parse(this.khn9qdVIw3W.Text);
            }
            catch
            {
            }
            // Discount is taken on the subtotal after the khn9qdVIw3W amount: subtotal 1000, that
            // amount 50, rate 10 gives 95.
            this.p3e9qcn4ghr.Text = ((OnY9qmA2hQv - discount) * discountValueRate / 100).ToString();
        }

        private void textBoxXiaoFeiShuiDiYunDiKou_TextChanged(object sender, EventArgs e)
        {
            double xiaoFeiShuiDiKouBiLi = 0;
            try
            {
                xiaoFeiShuiDiKouBiLi = double.Parse(this.DlD9qgVL9xQ.Text);
                if (xiaoFeiShuiDiKouBiLi > 100)
                {
                    xiaoFeiShuiDiKouBiLi = 100;
                }
            }
            catch
            {
            }
            // With subtotal 1000 and rate 5 this gives 50; text that will not parse gives 0.
            this.khn9qdVIw3W.Text = (OnY9qmA2hQv * xiaoFeiShuiDiKouBiLi / 100).ToString();
        }

        private void textBoxScrap_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // When either box does not hold a number the old total is left as it was.
                this.RGy9qfejkoJ = this.OnY9qmA2hQv - double.Parse(this.khn9qdVIw3W.Text) + double.Parse(this.p3e9qcn4ghr.Text);
                this.unf9qCcW3vn.Text = this.RGy9qfejkoJ.ToString();
            }
            catch
            {
            }
        }

        private void SellAddForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F9)
            {
                ButtonSave_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F10)
            {
                ButtonSaveClose_Click(sender, e);
            }

            // Edit and delete shortcuts run only with a selected line, since both handlers read
            // SelectedItems[0].
            if (this.Crf9qeEtw4e.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                {
                    DetailListView_DoubleClick(sender, e);
                    return;
                }
                if (e.Control && e.KeyCode == Keys.D)
                {
                    buttonDel_Click(sender, e);
                    return;
                }
            }
        }

        private void buttonProductEdit_Click(object sender, EventArgs e)
        {
            if (aQS9qZstlfC.SelectedIndex < 0)
            {
                MessageBoxFa.Show("请选择产品！", "修改产品", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            int idIDProduct = AXW9q2IiiUy[aQS9qZstlfC.SelectedIndex].idProduct;
            int isnull = AXW9q2IiiUy[aQS9qZstlfC.SelectedIndex].IsNull;
            // Products with IsNull 0 are base products and are refused here.
            if (isnull == 0)
            {
                MessageBoxFa.Show("基础产品不允许修改", "修改产品", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            string productCode = AXW9q2IiiUy[aQS9qZstlfC.SelectedIndex].ProductCode;
            string groupName = AXW9q2IiiUy[aQS9qZstlfC.SelectedIndex].GroupName;

            ProductAddForm productAddForm = new ProductAddForm(idIDProduct, isnull, productCode, groupName, true);
            if (productAddForm.ShowDialog() == DialogResult.OK)
            {
                Utils.OpenConnection();
                OleDbCommand command = new OleDbCommand("SELECT * FROM 10100 WHERE IDProduct = " + idIDProduct, DBConn.conn);
                OleDbDataReader reader = command.ExecuteReader();
                reader.Read();
                ProductCombo pc = AXW9q2IiiUy[aQS9qZstlfC.SelectedIndex];
                // NowAmount is refreshed from StartAmount, not NowAmount, and the box shows that
                // same value below.
                pc.NowAmount = double.Parse(reader["StartAmount"].ToString());
                pc.Oour = double.Parse(reader["RebateRate"].ToString());
                pc.FactoryPrice = double.Parse(reader["FactoryPrice"].ToString());
                // pc is a copy of the list element because ProductCombo is a struct; without this
                // write-back the list keeps its old NowAmount, Oour and FactoryPrice.
                AXW9q2IiiUy[aQS9qZstlfC.SelectedIndex] = pc;

                TRD9cUTtggT.Text = reader["StartAmount"].ToString();
                // Here the box shows Oour multiplied by the value in wQY9cams6k5, while the name
                // handler shows Oour unscaled; Parse throws if that box does not hold a number.
                Ly39cZvI0GD.Text = (pc.Oour * double.Parse(wQY9cams6k5.Text)).ToString();
                UtQ9cLpt0Ba.Text = reader["FactoryPrice"].ToString();

                reader.Close();

                DBConn.conn.Close();
            }
        }

        private void listViewDetail_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Column 0 holds the row number, rewritten after every sort, so sorting on it is
            // skipped.
            if (e.Column == 0)
            {
                return;
            }
            if (Crf9qeEtw4e.ListViewItemSorter == null)
            {
                Crf9qeEtw4e.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else
            {
                ((ListViewItemComparer)Crf9qeEtw4e.ListViewItemSorter).UpdateComparer(e.Column);
            }
            this.Crf9qeEtw4e.Sort();
            // Row numbers are renumbered from 1 to match the new order.
            for (int z = 0; z < this.Crf9qeEtw4e.Items.Count; z++)
            {
                this.Crf9qeEtw4e.Items[z].SubItems[0].Text = (z + 1).ToString();
            }
        }

        private void buttonUp_Click(object sender, EventArgs e)
        {
            Crf9qeEtw4e.Refresh();
            Utils.MoveListViewItems(Crf9qeEtw4e, Utils.MoveDirection.Up);
        }

        private void buttonDown_Click(object sender, EventArgs e)
        {
            Utils.MoveListViewItems(Crf9qeEtw4e, Utils.MoveDirection.Down);
        }

        private void buttonTop_Click(object sender, EventArgs e)
        {
            Utils.MoveListViewItems(Crf9qeEtw4e, Utils.MoveDirection.UpEnd);
        }

        private void buttonBottom_Click(object sender, EventArgs e)
        {
            Utils.MoveListViewItems(Crf9qeEtw4e, Utils.MoveDirection.DownEnd);
        }
    }

    /// <summary>
    /// Value type: reading an element from a List&lt;ProductCombo&gt; yields a copy, so an edit
    /// only reaches the list when the copy is written back, as the product edit handler does.
    /// </summary>
    public struct ProductCombo
	{
		public int idProduct;//产品编号
		public string ProductName;//产品名称
		public string OverIdProduct;//相应的基础产品编号
		public double NowAmount;//总出库数量
        public string Unit;//计量单位
        public string StartTradeVolume;//起初交易量
        public double Oour;//折让率
        public double FactoryPrice;//商品出厂价格(含税)
        public int IsNull;//是否是基础产品
		public string ProductCode;//产品编码
        public string GroupName;//所属分组
        public string TaxRate;//税率
        public string StartBalance;//起初交易额
    }
}
