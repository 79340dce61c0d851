/*
 * Handles the events of a sales form: editing invoice rows in itemsListView, choosing how the
 * buyer or product is entered, adding or editing products and persons through dialogs, and sorting
 * or moving rows. The field sumOrgTF is the running subtotal shared by the handlers. The percent
 * boxes derive discountTextBox and taxTextBox from it, and totalTextBox is recomputed from all
 * three. ProductList and personComboBox are filled in the same order, so a combo index is used
 * directly as a list index. After each add or edit dialog closes with OK, the saved row is read
 * back over OleDb to refresh the in-memory list and the boxes.
 */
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
        private void ItemUpdateButtonClick(object sender, EventArgs e)
        {
            // A row must be selected, since SelectedItems[0] throws otherwise; the key handler
            // checks Count before calling here. Columns 1 and 3 to 9 hold the code, amount, price,
            // sum, discount, tax, total and description, parsed back from their display text.
            string code = itemsListView.SelectedItems[0].SubItems[1].Text;
            double amount = double.Parse(itemsListView.SelectedItems[0].SubItems[3].Text);
            double price = double.Parse(itemsListView.SelectedItems[0].SubItems[4].Text);
            double sum = double.Parse(itemsListView.SelectedItems[0].SubItems[5].Text);
            double discount = double.Parse(itemsListView.SelectedItems[0].SubItems[6].Text);
            double tax = double.Parse(itemsListView.SelectedItems[0].SubItems[7].Text);
            double total = double.Parse(itemsListView.SelectedItems[0].SubItems[8].Text);
            string desc = itemsListView.SelectedItems[0].SubItems[9].Text;
            double oour = 0;
            double factoryPrice = 0;

            // If no product has this id, List.Find returns a zero-filled ProductCombo, so oour and
            // factoryPrice stay 0. The empty catch covers a code that is not an integer, which
            // also leaves both at 0.
            try
            {
                oour = ProductList.Find(x => x.idProduct == int.Parse(code)).Oour;
                factoryPrice = ProductList.Find(x => x.idProduct == int.Parse(code)).FactoryPrice;
            }
            catch
            {
            }
            DetailEditForm detailEditForm = new DetailEditForm(code, amount, price, sum, discount, tax, total, desc, oour, factoryPrice);
            if (detailEditForm.ShowDialog() == DialogResult.OK)
            {
                // The subtotal stays the sum of row totals by swapping the old row total for the
                // edited one: a subtotal of 1000 with a row going from 200 to 250 becomes 1050.
                this.sumOrgTF -= total;
                this.sumOrgTF += double.Parse(detailEditForm.ReturnTotal);
                this.balanceTextBox.Text = this.sumOrgTF.ToString();

                // Invoice total is subtotal minus the discountTextBox amount plus the taxTextBox
                // amount; with 1000, 50 and 95 it is 1045. Both boxes must parse or this throws.
                sumFina = this.sumOrgTF - double.Parse(this.discountTextBox.Text) + double.Parse(this.taxTextBox.Text);
                this.totalTextBox.Text = sumFina.ToString();

                // The columns written back are the ones read above except column 1, so the row
                // keeps its product code.
                itemsListView.SelectedItems[0].SubItems[3].Text = detailEditForm.ReturnAmount;
                itemsListView.SelectedItems[0].SubItems[4].Text = detailEditForm.ReturnPrice;
                itemsListView.SelectedItems[0].SubItems[5].Text = detailEditForm.ReturnSum;
                itemsListView.SelectedItems[0].SubItems[6].Text = detailEditForm.ReturnDiscount;
                itemsListView.SelectedItems[0].SubItems[7].Text = detailEditForm.ReturnTax;
                itemsListView.SelectedItems[0].SubItems[8].Text = detailEditForm.ReturnTotal;
                itemsListView.SelectedItems[0].SubItems[9].Text = detailEditForm.ReturnDesc;
                // Columns are resized to their content unless the AutoSizeList setting is 2.
                if (Utils.DisplayData.AutoSizeList != 2)
                {
                    ControlTools.ListAutoSizeColumns(itemsListView);
                }
            }
        }

        private void KindRadioButtonCheckedChanged(object sender, EventArgs e)
        {
            // Exactly one label and input pair is shown and enabled, picked by whichever of the
            // three buttons is checked; if none is checked, visibility is left as it was.
            if (firstKindRadioButton.Checked == true)
            {
                modelLabel.Visible = personComboBox.Visible = personComboBox.Enabled = true;
                buyerLabel.Visible = otherPersonComboBox.Visible = otherPersonComboBox.Enabled = false;
                sellerLabel.Visible = personNameTextBox.Visible = personNameTextBox.Enabled = false;
                personComboBox.Focus();
            }
            else if (secondKindRadioButton.Checked == true)
            {
                modelLabel.Visible = personComboBox.Visible = personComboBox.Enabled = false;
                buyerLabel.Visible = otherPersonComboBox.Visible = otherPersonComboBox.Enabled = true;
                sellerLabel.Visible = personNameTextBox.Visible = personNameTextBox.Enabled = false;
                otherPersonComboBox.Focus();
            }
            else if (thirdKindRadioButton.Checked == true)
            {
                modelLabel.Visible = personComboBox.Visible = personComboBox.Enabled = false;
                buyerLabel.Visible = otherPersonComboBox.Visible = otherPersonComboBox.Enabled = false;
                sellerLabel.Visible = personNameTextBox.Visible = personNameTextBox.Enabled = true;
                personNameTextBox.Focus();
            }
            // All three inputs are cleared on every call, so text typed under one kind does not
            // carry over to another.
            personComboBox.Text = otherPersonComboBox.Text = personNameTextBox.Text = "";
        }

        //产品名称
        private void PersonComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1 means nothing is selected, and it cannot be used as a list index
            // below.
            if (personComboBox.SelectedIndex < 0)
            {
                return;
            }

            // SelectedIndex is used directly as a ProductList index, which relies on
            // personComboBox items being added in the same order as ProductList entries.
            double amount = ProductList[personComboBox.SelectedIndex].NowAmount;
            double oour = ProductList[personComboBox.SelectedIndex].Oour;
            double factoryPrice = ProductList[personComboBox.SelectedIndex].FactoryPrice;
            firstUnitTextBox.Text = "0";
            weightTextBox.Text = amount.ToString();
            firstValueTextBox.Text = oour.ToString();
            secondUnitTextBox.Text = factoryPrice.ToString();

            double price, taxValue;
            if (double.TryParse(this.quantityTextBox.Text, out price))
            {
                // With amount 10, price 5, Oour 2 and FactoryPrice 20, the value is (50 - 2) * 0.2
                // = 9.6. A price box that does not parse shows 0 instead.
                taxValue = (amount * price - oour) * (factoryPrice / 100);
                // The Taxpayer build drops the fraction, showing 9 for 9.6, while other builds
                // show 9.6.
                if (Program.Software == Constants.Softwares.Taxpayer)
                {
                    this.secondValueTextBox.Text = Math.Floor(taxValue).ToString();
                }
                else
                {
                    this.secondValueTextBox.Text = taxValue.ToString();
                }
            }
            else
            {
                this.secondValueTextBox.Text = "0";
            }

            this.remainderUnitLabel.Text = ProductList[personComboBox.SelectedIndex].TaxRate;

            //可用库存
            this.remainderTextBox.Text = "";
            // Stock is looked up only for products whose IsNull is not 0; otherwise the box stays
            // empty.
            if (ProductList[personComboBox.SelectedIndex].IsNull != 0)
            {
                if (Program.Software == Constants.Softwares.AccountingPlus || Program.Software == Constants.Softwares.AS)
                {
                    // GetProduct fills the shared ProductQuery.Stock that the next line reads, so
                    // these two calls must stay in this order.
                    ProductQuery.GetProduct(ProductList[personComboBox.SelectedIndex].idProduct, 0, 0);
                    remainderTextBox.Text = Utils.ToNumberStringList(ProductQuery.Stock, false, true);
                }
                else
                {
                    remainderTextBox.Text = Utils.ToNumberStringList(ProductQuery.QueryStock(ProductList[personComboBox.SelectedIndex].idProduct), false, true);
                }
            }

            //启用按钮
            this.editPersonButton.Enabled = this.smartCardButton.Enabled = this.personGroupsButton.Enabled = false;
            if (personComboBox.SelectedIndex >= 0)
            {
                this.editPersonButton.Enabled = this.smartCardButton.Enabled = this.personGroupsButton.Enabled = true;
            }
        }

        private void comboBoxName_TextChanged(object sender, EventArgs e)
        {
            // The text is read as IsNull in its first character and the id from its fourth
            // character on. "1, 42" picks the entry with IsNull 1 and idProduct 42.
            personComboBox.SelectedItem = ProductList.Find(
                delegate (ProductCombo pc)
                {
                    return pc.IsNull == Convert.ToInt32(personComboBox.Text.Substring(0, 1)) && pc.idProduct == Convert.ToInt32(personComboBox.Text.Substring(3));
                }
            );
        }

        private void AddModelButtonClick(object sender, EventArgs e)
        {
            PersonAddForm personAddForm = new PersonAddForm(0, 1);
            if (personAddForm.ShowDialog() == DialogResult.OK)
            {
                // After the dialog saves, the newest row by IDPerson is read back, and PersonList
                // and modelComboBox both grow by one entry.
                Utils.OpenConnection();
                OleDbCommand command = new OleDbCommand("SELECT * FROM [80100] ORDER BY [IDPerson] DESC", DataAccess.Connection);
                OleDbDataReader reader = command.ExecuteReader();
                reader.Read();

                ProductCombo p = new ProductCombo();
                p.idProduct = (int)reader["IDPerson"];
                p.ProductName = reader["TaxpayerName"].ToString();
                // The mobile number is appended to the shown name only when the ShowMobile setting
                // is 2 and the number is not empty.
                if (Utils.DisplayData.ShowMobile == 2 && reader["Mobile"].ToString() != "")
                {
                    p.ProductName += " " + reader["Mobile"].ToString();
                }
                PersonList.Add(p);
                this.modelComboBox.Items.Add(p);
                this.modelComboBox.Text = p.ProductName;

                reader.Close();

                // The reader is closed before the connection it runs on.
                DataAccess.Connection.Close();
            }
        }

        private void AddPersonButtonClick(object sender, EventArgs e)
        {
            ProductAddForm productAddForm = new ProductAddForm(0, 0, "", "", false, "SellAddForm");
            if (productAddForm.ShowDialog() == DialogResult.OK)
            {
                // Checking the first kind makes personComboBox the visible input, which is where
                // the new product's name is put at the end.
                this.firstKindRadioButton.Checked = true;
                Utils.OpenConnection();
                // The added product is the first row by id descending, as ids grow with each insert.
                OleDbCommand command = new OleDbCommand("SELECT * FROM 10100 ORDER BY IDProduct DESC", DataAccess.Connection);
                OleDbDataReader reader = command.ExecuteReader();
                reader.Read();

                ProductCombo p = new ProductCombo();
                p.idProduct = (int)reader["IDProduct"];
                p.ProductName = reader["ProductName"].ToString();
                // The shown name gets the product code and group appended when their settings are
                // 2, for example name "Tea", code "T01" and group "Drinks" give "Tea T01 Drinks".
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
                // The AllowNeg column goes into IsNull. The stock display and
                // EditPersonButtonClick both branch on whether it is 0.
                p.IsNull = (int)reader["AllowNeg"];
                p.ProductCode = reader["ProductCode"].ToString();
                p.GroupName = reader["GroupName"].ToString();
                p.TaxRate = reader["TaxRate"].ToString();
                p.StartBalance = reader["StartBalance"].ToString();
                // The product is appended to both ProductList and personComboBox at the same
                // point, which keeps their indices aligned.
                ProductList.Add(p);
                this.personComboBox.Items.Add(p);
                // Only products pointing to a base product feed the otherPersonComboBox list.
                if (reader["OverIdProduct"].ToString() != "")
                {
                    this.otherPersonComboBox.Items.Add(reader["OverIdProduct"].ToString());
                }

                reader.Close();

                DataAccess.Connection.Close();

                this.personComboBox.Text = p.ProductName;
            }
        }

        private void TaxPercentTextBoxTextChanged(object sender, EventArgs e)
        {
            // A rate that does not parse stays 0, and one above 100 is capped at 100. A negative
            // rate is used as it is.
            double discountValueRate = 0;
            try
            {
                discountValueRate = double.Parse(this.taxPercentTextBox.Text);
                if (discountValueRate > 100)
                {
                    discountValueRate = 100;
                }
            }
            catch
            {
            }
            // A discount box that does not parse counts as 0 here.
            double discount = 0;
            try
            {
                discount = double.Parse(this.discountTextBox.Text);
            }
            catch
            {
            }
            // Discount is taken on the subtotal after the discountTextBox amount: subtotal 1000, that
            // amount 50, rate 10 gives 95.
            this.taxTextBox.Text = ((sumOrgTF - discount) * discountValueRate / 100).ToString();
        }

        private void DiscountPercentTextBoxTextChanged(object sender, EventArgs e)
        {
            // The same parse and cap rules apply: a subtotal of 1000 at 5 percent writes 50 into
            // discountTextBox.
            double xiaoFeiShuiDiKouBiLi = 0;
            try
            {
                xiaoFeiShuiDiKouBiLi = double.Parse(this.discountPercentTextBox.Text);
                if (xiaoFeiShuiDiKouBiLi > 100)
                {
                    xiaoFeiShuiDiKouBiLi = 100;
                }
            }
            catch
            {
            }
            this.discountTextBox.Text = (sumOrgTF * xiaoFeiShuiDiKouBiLi / 100).ToString();
        }

        private void AmountTextBoxTextChanged(object sender, EventArgs e)
        {
            // This uses the same total formula as the row edit. If either box does not parse, the
            // catch leaves totalTextBox showing its previous value.
            try
            {
                this.sumFina = this.sumOrgTF - double.Parse(this.discountTextBox.Text) + double.Parse(this.taxTextBox.Text);
                this.totalTextBox.Text = this.sumFina.ToString();
            }
            catch
            {
            }
        }

        private void SellAddFormKeyDown(object sender, KeyEventArgs e)
        {
            // F9 and F10 both save the form.
            if (e.KeyCode == Keys.F9)
            {
                SaveButtonClick(sender, e);
            }
            else if (e.KeyCode == Keys.F10)
            {
                SaveButtonClick(sender, e);
            }

            // Ctrl+E and Ctrl+D act only when a row is selected, and each returns at once after
            // calling its handler.
            if (this.itemsListView.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                {
                    ItemUpdateButtonClick(sender, e);
                    return;
                }
                if (e.Control && e.KeyCode == Keys.D)
                {
                    ItemExtraButtonClick(sender, e);
                    return;
                }
            }
        }

        private void EditPersonButtonClick(object sender, EventArgs e)
        {
            // A product must be selected before its index can be used to look it up in
            // ProductList.
            if (personComboBox.SelectedIndex < 0)
            {
                MessageBoxFa.Show("请选择产品！", "修改产品", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            int idIDProduct = ProductList[personComboBox.SelectedIndex].idProduct;
            int isnull = ProductList[personComboBox.SelectedIndex].IsNull;
            // Products whose IsNull is 0 are refused, with a message, before the dialog opens.
            if (isnull == 0)
            {
                MessageBoxFa.Show("基础产品不允许修改", "修改产品", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            string productCode = ProductList[personComboBox.SelectedIndex].ProductCode;
            string groupName = ProductList[personComboBox.SelectedIndex].GroupName;

            ProductAddForm productAddForm = new ProductAddForm(idIDProduct, isnull, productCode, groupName, true, "SellAddForm");
            if (productAddForm.ShowDialog() == DialogResult.OK)
            {
                Utils.OpenConnection();
                // The row is read back by its id after the dialog saves, so the list entry and
                // boxes reflect the stored values.
                OleDbCommand command = new OleDbCommand("SELECT * FROM 10100 WHERE IDProduct = " + idIDProduct, DataAccess.Connection);
                OleDbDataReader reader = command.ExecuteReader();
                reader.Read();
                ProductCombo pc = ProductList[personComboBox.SelectedIndex];
                // NowAmount is refreshed from the stored NowAmount, as the add handler reads it, and
                // the box shows that same value below.
                pc.NowAmount = double.Parse(reader["NowAmount"].ToString());
                pc.Oour = double.Parse(reader["RebateRate"].ToString());
                pc.FactoryPrice = double.Parse(reader["FactoryPrice"].ToString());
                // ProductCombo is a struct, so pc is a copy of the list entry. Without writing it
                // back, the changes to NowAmount, Oour and FactoryPrice would be lost.
                ProductList[personComboBox.SelectedIndex] = pc;

                weightTextBox.Text = reader["NowAmount"].ToString();
                // Here the box shows Oour multiplied by the value in quantityTextBox, while the name
                // handler shows Oour unscaled; a box that does not hold a number counts as 0.
                firstValueTextBox.Text = (pc.Oour * Numeral.ToDouble(quantityTextBox.Text)).ToString();
                secondUnitTextBox.Text = reader["FactoryPrice"].ToString();

                reader.Close();

                DataAccess.Connection.Close();
            }
        }

        private void ItemsListViewColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Column 0 holds the row numbers that are rewritten after each sort, so it is not a
            // sort key.
            if (e.Column == 0)
            {
                return;
            }
            // One comparer is created on the first click and then retargeted to the clicked column
            // on later clicks.
            if (itemsListView.ListViewItemSorter == null)
            {
                itemsListView.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else
            {
                ((ListViewItemComparer)itemsListView.ListViewItemSorter).UpdateComparer(e.Column);
            }
            this.itemsListView.Sort();
            // After sorting, the rows are numbered again from 1 in their new order: three rows get
            // "1", "2" and "3".
            for (int z = 0; z < this.itemsListView.Items.Count; z++)
            {
                this.itemsListView.Items[z].SubItems[0].Text = (z + 1).ToString();
            }
        }

        private void MoveUpButtonClick(object sender, EventArgs e)
        {
            itemsListView.Refresh();
            Utils.MoveListViewItems(itemsListView, Utils.MoveDirection.Up);
        }

        private void MoveDownButtonClick(object sender, EventArgs e)
        {
            Utils.MoveListViewItems(itemsListView, Utils.MoveDirection.Down);
        }

        private void MoveFirstButtonClick(object sender, EventArgs e)
        {
            Utils.MoveListViewItems(itemsListView, Utils.MoveDirection.UpEnd);
        }

        private void MoveLastButtonClick(object sender, EventArgs e)
        {
            Utils.MoveListViewItems(itemsListView, Utils.MoveDirection.DownEnd);
        }
    }

    /// <summary>
    /// Each entry of ProductList and PersonList is a value type. Indexing the list returns a copy
    /// that must be stored back to take effect, and List.Find with no match returns an instance
    /// with zero numbers and null strings.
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
        /// <summary>
        /// This is filled from the AllowNeg column. A value of 0 hides the stock figure and blocks
        /// editing through EditPersonButtonClick.
        /// </summary>
        public int IsNull;//是否是基础产品
		public string ProductCode;//产品编码
        public string GroupName;//所属分组
        public string TaxRate;//税率
        public string StartBalance;//起初交易额
    }
}
