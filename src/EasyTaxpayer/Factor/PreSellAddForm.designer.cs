namespace EasyTaxpayer.Factor
{
    using System;
    using System.Data.OleDb;
    using System.Windows.Forms;
    using ValdaLor.Classes;
    using ValdaLor.Code;
    using ValdaLor.Controls;
    using EasyTaxpayer.Framework;
    using static mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm;
    using static ValdaLor.Code.Utils;

    public partial class PreSellAddForm
    {
        private void radioButton_CheckedChanged(object c, EventArgs e)
        {
            if (radioButton1.Checked)
            {
                kryptonLabel15.Visible = innerPurchaseCompleteDescriptionBox1.Visible = innerPurchaseCompleteDescriptionBox1.Enabled = true;
                label10.Visible = innerPurchaseCompleteDescriptionBox2.Visible = innerPurchaseCompleteDescriptionBox2.Enabled = false;
                label11.Visible = bizNumberBox2.Visible = bizNumberBox2.Enabled = false;
            }
            else if (radioButton2.Checked)
            {
                kryptonLabel15.Visible = innerPurchaseCompleteDescriptionBox1.Visible = innerPurchaseCompleteDescriptionBox1.Enabled = false;
                label10.Visible = innerPurchaseCompleteDescriptionBox2.Visible = innerPurchaseCompleteDescriptionBox2.Enabled = true;
                label11.Visible = bizNumberBox2.Visible = bizNumberBox2.Enabled = false;
            }
            else if (radioButton3.Checked)
            {
                kryptonLabel15.Visible = innerPurchaseCompleteDescriptionBox1.Visible = innerPurchaseCompleteDescriptionBox1.Enabled = false;
                label10.Visible = innerPurchaseCompleteDescriptionBox2.Visible = innerPurchaseCompleteDescriptionBox2.Enabled = false;
                label11.Visible = bizNumberBox2.Visible = bizNumberBox2.Enabled = true;
                bizNumberBox2.Focus();
            }
            innerPurchaseCompleteDescriptionBox1.Text = innerPurchaseCompleteDescriptionBox2.Text = bizNumberBox2.Text = "";
        }

        private void innerPurchaseCompleteDescriptionBox1_SelectedIndexChanged(object c, EventArgs e)
        {
            if (innerPurchaseCompleteDescriptionBox1.SelectedIndex < 0) return;
            double unitPrice = productList[innerPurchaseCompleteDescriptionBox1.SelectedIndex].UnitPrice;
            double discount = productList[innerPurchaseCompleteDescriptionBox1.SelectedIndex].Amount;
            double taxPercent = productList[innerPurchaseCompleteDescriptionBox1.SelectedIndex].SalePrice;
            itemDiscountPercentNumberBox.Text = kgV9RaqNnpX(-723235532 ^ -723236146);
            unitPriceNumberBox.Text = unitPrice.ToString();
            itemDiscountNumberBox.Text = discount.ToString();
            itemTaxPercentNumberBox.Text = taxPercent.ToString();
            if (double.TryParse(sourceTaxablePriceNumberBox1.Text, out _))
            {
                itemTaxNumberBox.Text = ((unitPrice * double.Parse(sourceTaxablePriceNumberBox1.Text) - discount) * (taxPercent / 100)).ToString();
            }
            else
            {
                itemTaxNumberBox.Text = kgV9RaqNnpX(unchecked(-1076981933 - 652191835) ^ -1729175294);
            }
            label16.Text = productList[innerPurchaseCompleteDescriptionBox1.SelectedIndex].Code;
            balanceNumberBox.Text = "";
            if (productList[innerPurchaseCompleteDescriptionBox1.SelectedIndex].UnitId != 0)
            {
                if (Program.Software == Constants.Softwares.AccountingPlus || Program.Software == Constants.Softwares.AS)
                {
                    ProductQuery.GetProduct(productList[innerPurchaseCompleteDescriptionBox1.SelectedIndex].ProductId, 0, 0d);
                    balanceNumberBox.Text = ValdaLor.Code.Utils.ToNumberStringList(ProductQuery.Stock, false, true);
                }
                else
                {
                    balanceNumberBox.Text = ValdaLor.Code.Utils.ToNumberStringList(ProductQuery.QueryStock(productList[innerPurchaseCompleteDescriptionBox1.SelectedIndex].ProductId), false, true);
                }
            }
            btnAdjustTotalPrice.Enabled = btnEditInvoiceItem.Enabled = btnItemInfo.Enabled = false;
            if (innerPurchaseCompleteDescriptionBox1.SelectedIndex >= 0)
            {
                btnAdjustTotalPrice.Enabled = btnEditInvoiceItem.Enabled = btnItemInfo.Enabled = true;
            }
        }

        private void vatRateDescTextBox_SelectedIndexChanged(object c, EventArgs e)
        {
            innerPurchaseCompleteDescriptionBox1.SelectedItem = productList.Find(IsGroupMatch);
        }

        private void plus2Button6_Click(object c, EventArgs e)
        {
            PersonAddForm personAddForm = new PersonAddForm(0, 1);
            if (personAddForm.ShowDialog() == DialogResult.OK)
            {
                OpenConnection();
                OleDbCommand OleDbCommand = new OleDbCommand(kgV9RaqNnpX(unchecked(-1335598123 - 806451011) ^ -2141540100), DataAccess.Connection);
                OleDbDataReader OleDbDataReader = OleDbCommand.ExecuteReader();
                OleDbDataReader.Read();
                ProductEntry person = default(ProductEntry);
                person.ProductId = (int)OleDbDataReader[kgV9RaqNnpX(unchecked(1434760442 + 1317798448) ^ -1542364454)];
                person.ProductName = OleDbDataReader[kgV9RaqNnpX(800672461 ^ 800627913)].ToString();
                if (DisplayData.ShowMobile == 2 && OleDbDataReader[kgV9RaqNnpX((-1517629072 + 1587326279) ^ 69642387)].ToString() != "")
                {
                    person.ProductName = person.ProductName + kgV9RaqNnpX(140462912 ^ 140391642) + OleDbDataReader[kgV9RaqNnpX(-832449603 << 4 ^ -434311692)].ToString();
                }
                personList.Add(person);
                innerPurchaseCompleteDescriptionBox.Items.Add(person);
                innerPurchaseCompleteDescriptionBox.Text = person.ProductName;
                OleDbDataReader.Close();
                DataAccess.Connection.Close();
            }
        }

        private void btnNewBudgetHeading_Click(object c, EventArgs e)
        {
            Products.ProductAddForm productAddForm = new Products.ProductAddForm(0, 0, "", "", false, kgV9RaqNnpX(1727221994 ^ 1727274952));
            if (productAddForm.ShowDialog() == DialogResult.OK)
            {
                radioButton1.Checked = true;
                OpenConnection();
                OleDbCommand OleDbCommand = new OleDbCommand(kgV9RaqNnpX(-2114272913 >> 1 ^ -1057669507), DataAccess.Connection);
                OleDbDataReader OleDbDataReader = OleDbCommand.ExecuteReader();
                OleDbDataReader.Read();
                ProductEntry product = default(ProductEntry);
                product.ProductId = (int)OleDbDataReader[kgV9RaqNnpX(-149429326 << 2 ^ -597837434)];
                product.ProductName = OleDbDataReader[kgV9RaqNnpX(-213113162 ^ -212945512)].ToString();
                if (DisplayData.FactorSelectSub == 2 && OleDbDataReader[kgV9RaqNnpX(-735261332 ^ -735175692)].ToString() != "")
                {
                    product.ProductName = product.ProductName + kgV9RaqNnpX(unchecked(1434760442 + 1317798448) ^ -1542338384) + OleDbDataReader[kgV9RaqNnpX(1892821475 << 2 ^ -1018531564)].ToString();
                }
                if (DisplayData.FactorSelectGroup == 2 && OleDbDataReader[kgV9RaqNnpX(unchecked(-487238272 - -305327631) ^ -181758469)].ToString() != "")
                {
                    product.ProductName = product.ProductName + kgV9RaqNnpX(-1058311611 ^ -1058402849) + OleDbDataReader[kgV9RaqNnpX(-169632058 ^ -169785166)].ToString();
                }
                product.GroupName = OleDbDataReader[kgV9RaqNnpX(-1016080126 << 4 ^ 922724190)].ToString();
                product.UnitPrice = double.Parse(OleDbDataReader[kgV9RaqNnpX(-607685029 ^ -1428575740 ^ 1897440169)].ToString());
                product.Unit = OleDbDataReader[kgV9RaqNnpX(1971775148 ^ 1971638576)].ToString();
                product.Barcode = OleDbDataReader[kgV9RaqNnpX(~1677180004 ^ -1677036495)].ToString();
                product.Amount = double.Parse(OleDbDataReader[kgV9RaqNnpX(unchecked(-1804261329 - -94669506) ^ -1709231413)].ToString());
                product.SalePrice = double.Parse(OleDbDataReader[kgV9RaqNnpX(-1865058428 ^ -1864899520)].ToString());
                product.UnitId = (int)OleDbDataReader[kgV9RaqNnpX(~1677180004 ^ -1677062141)];
                product.Category = OleDbDataReader[kgV9RaqNnpX(-1873149943 ^ -1873226095)].ToString();
                product.Serial = OleDbDataReader[kgV9RaqNnpX(-735261332 ^ -735175912)].ToString();
                product.Code = OleDbDataReader[kgV9RaqNnpX(922532578 ^ 922643504)].ToString();
                product.Note = OleDbDataReader[kgV9RaqNnpX(unchecked(-(-519227530)) ^ 519337350)].ToString();
                productList.Add(product);
                innerPurchaseCompleteDescriptionBox1.Items.Add(product);
                if (OleDbDataReader[kgV9RaqNnpX(-607685029 ^ -1428575740 ^ 1897720609)].ToString() != "")
                {
                    innerPurchaseCompleteDescriptionBox2.Items.Add(OleDbDataReader[kgV9RaqNnpX(867627785 ^ 867484791)].ToString());
                }
                OleDbDataReader.Close();
                DataAccess.Connection.Close();
                innerPurchaseCompleteDescriptionBox1.Text = product.ProductName;
            }
        }

        private void plusBtn_TextChanged(object c, EventArgs e)
        {
            double num = 0.0;
            try
            {
                num = double.Parse(additionsPercentNumberBox.Text);
                if (num > 100.0)
                {
                    num = 100.0;
                }
            }
            catch { }
            double num2 = 0.0;
            try
            {
                num2 = double.Parse(sourceTaxablePriceNumberBox.Text);
            }
            catch { }
            additionsNumberBox.Text = ((total - num2) * num / 100.0).ToString();
        }

        private void minusBtn_TextChanged(object c, EventArgs e)
        {
            double num = 0.0;
            try
            {
                num = double.Parse(discountPercentNumberBox.Text);
                if (num > 100.0)
                {
                    num = 100.0;
                }
            }
            catch { }
            sourceTaxablePriceNumberBox.Text = (total * num / 100.0).ToString();
        }

        private void sourceTaxablePriceNumberBox_TextChanged(object c, EventArgs e)
        {
            try
            {
                payable = total - double.Parse(sourceTaxablePriceNumberBox.Text) + double.Parse(additionsNumberBox.Text);
                totalAmountOfItemType15.Text = payable.ToString();
            }
            catch { }
        }

        private void PreSellAddForm_KeyDown(object c, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F9)
            {
                btnOK_Click(c, e);
            }
            else if (e.KeyCode == Keys.F10)
            {
                btnOK_Click(c, e);
            }
            if (invoiceItemListView.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                {
                    btnDeleteItem_Click(c, e);
                }
                else if (e.Control && e.KeyCode == Keys.D)
                {
                    btnEditItem_Click(c, e);
                }
            }
        }

        private void btnEditInvoiceItem_Click(object c, EventArgs e)
        {
            if (innerPurchaseCompleteDescriptionBox1.SelectedIndex < 0)
            {
                MessageBoxFa.Show(kgV9RaqNnpX(-2106906013 ^ -2107422685), kgV9RaqNnpX(unchecked(252820772 - -1247354900) ^ 1500160236), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
            else
            {
                int productId = productList[innerPurchaseCompleteDescriptionBox1.SelectedIndex].ProductId;
                int productType = productList[innerPurchaseCompleteDescriptionBox1.SelectedIndex].UnitId;
                if (productType == 0)
                {
                    MessageBoxFa.Show(kgV9RaqNnpX(1325540525 >> 3 ^ 166209047), kgV9RaqNnpX(~-1943681907 ^ 1943684774), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                }
                else
                {
                    string firstText = productList[innerPurchaseCompleteDescriptionBox1.SelectedIndex].Category;
                    string secondText = productList[innerPurchaseCompleteDescriptionBox1.SelectedIndex].Serial;
                    Products.ProductAddForm productAddForm = new Products.ProductAddForm(productId, productType, firstText, secondText, true, kgV9RaqNnpX(~290859981 ^ -290546914));
                    if (productAddForm.ShowDialog() == DialogResult.OK)
                    {
                        OpenConnection();
                        OleDbCommand OleDbCommand = new OleDbCommand(kgV9RaqNnpX(-1202682982 >> 1 ^ -600891905) + productId, DataAccess.Connection);
                        OleDbDataReader OleDbDataReader = OleDbCommand.ExecuteReader();
                        OleDbDataReader.Read();
                        ProductEntry product = productList[innerPurchaseCompleteDescriptionBox1.SelectedIndex];
                        product.UnitPrice = double.Parse(OleDbDataReader[kgV9RaqNnpX(unchecked(1849873819 - -1697387370) ^ -748120333)].ToString());
                        product.Amount = double.Parse(OleDbDataReader[kgV9RaqNnpX(1892821475 << 2 ^ -1018288202)].ToString());
                        product.SalePrice = double.Parse(OleDbDataReader[kgV9RaqNnpX(unchecked(252820772 - -1247354900) ^ 1500008188)].ToString());
                        productList[innerPurchaseCompleteDescriptionBox1.SelectedIndex] = product;
                        unitPriceNumberBox.Text = OleDbDataReader[kgV9RaqNnpX(1892821475 << 2 ^ -1018242950)].ToString();
                        itemDiscountNumberBox.Text = (product.Amount * Numeral.ToDouble(sourceTaxablePriceNumberBox1.Text)).ToString();
                        itemTaxPercentNumberBox.Text = OleDbDataReader[kgV9RaqNnpX(134044086 ^ 134204018)].ToString();
                        OleDbDataReader.Close();
                        DataAccess.Connection.Close();
                    }
                }
            }
        }

        private void invoiceItemListView_ColumnClick(object c, ColumnClickEventArgs e)
        {
            if (e.Column == 0)
            {
                return;
            }
            if (invoiceItemListView.ListViewItemSorter == null)
            {
                invoiceItemListView.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else
            {
                ((ListViewItemComparer)invoiceItemListView.ListViewItemSorter).UpdateComparer(e.Column);
            }
            invoiceItemListView.Sort();
            for (int i = 0; i < invoiceItemListView.Items.Count; i++)
            {
                invoiceItemListView.Items[i].SubItems[0].Text = (i + 1).ToString();
            }
        }

        private void btnMoveUp_Click(object c, EventArgs e)
        {
            MoveListViewItems(invoiceItemListView, MoveDirection.Up);
        }

        private void btnMoveDown_Click(object c, EventArgs e)
        {
            MoveListViewItems(invoiceItemListView, MoveDirection.Down);
        }

        private void btnMoveFirst_Click(object c, EventArgs e)
        {
            MoveListViewItems(invoiceItemListView, MoveDirection.UpEnd);
        }

        private void btnMoveLast_Click(object c, EventArgs e)
        {
            MoveListViewItems(invoiceItemListView, MoveDirection.DownEnd);
        }

        private void InvoiceAddForm_FormClosing(object c, FormClosingEventArgs e)
        {
            if (factorId == 0 && invoiceItemListView.Items.Count > 0 && MessageBoxFa.Show(kgV9RaqNnpX(-179160584 ^ -178627802), kgV9RaqNnpX(~2117051303 ^ -2117051574), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == ValdaLor.Controls.MBFDialogResult.No)
            {
                e.Cancel = true;
            }
        }

        private void sourceTaxablePriceNumberBox1_TextChanged(object c, EventArgs e)
        {
            if (double.TryParse(sourceTaxablePriceNumberBox1.Text, out _) && double.TryParse(unitPriceNumberBox.Text, out _))
            {
                try
                {
                    itemTotalNumberBox.Text = (double.Parse(sourceTaxablePriceNumberBox1.Text) * double.Parse(unitPriceNumberBox.Text)).ToString();
                }
                catch { }
            }
            if (double.TryParse(sourceTaxablePriceNumberBox1.Text, out _))
            {
                try
                {
                    itemDiscountPercentNumberBox.Text = kgV9RaqNnpX(446740806 - (-1340782928) ^ 1787524460);
                    double num = double.Parse(sourceTaxablePriceNumberBox1.Text) * productList[innerPurchaseCompleteDescriptionBox1.SelectedIndex].Amount;
                    itemDiscountNumberBox.Text = num.ToString();
                }
                catch { }
            }
            if (double.TryParse(sourceTaxablePriceNumberBox1.Text, out _) && double.TryParse(itemTaxPercentNumberBox.Text, out _) && double.TryParse(itemDiscountNumberBox.Text, out _))
            {
                try
                {
                    double num2 = double.Parse(itemTaxPercentNumberBox.Text);
                    double num3 = double.Parse(sourceTaxablePriceNumberBox1.Text) * double.Parse(unitPriceNumberBox.Text) - double.Parse(itemDiscountNumberBox.Text);
                    itemTaxNumberBox.Text = (num3 * num2 / 100.0).ToString();
                }
                catch { }
            }
        }

        private void unitPriceNumberBox_TextChanged(object c, EventArgs e)
        {
            try
            {
                if (double.TryParse(sourceTaxablePriceNumberBox1.Text, out _) && double.TryParse(unitPriceNumberBox.Text, out _))
                {
                    itemTotalNumberBox.Text = (double.Parse(sourceTaxablePriceNumberBox1.Text) * double.Parse(unitPriceNumberBox.Text)).ToString();
                }
            }
            catch { }
        }

        private void itemAmounts_TextChanged(object c, EventArgs e)
        {
            if (double.TryParse(itemTotalNumberBox.Text, out _) && double.TryParse(itemDiscountNumberBox.Text, out _) && double.TryParse(itemTaxNumberBox.Text, out _))
            {
                try
                {
                    invoicedVATTotalValueBox.Text = (double.Parse(itemTotalNumberBox.Text) - double.Parse(itemDiscountNumberBox.Text) + double.Parse(itemTaxNumberBox.Text)).ToString();
                }
                catch { }
            }
        }

        private void itemDiscountPercentNumberBox_TextChanged(object c, EventArgs e)
        {
            double num = 0.0;
            double num2 = 0.0;
            try
            {
                num = double.Parse(itemDiscountPercentNumberBox.Text);
                if (num > 100.0)
                {
                    num = 100.0;
                }
                num2 = double.Parse(sourceTaxablePriceNumberBox1.Text) * double.Parse(unitPriceNumberBox.Text);
            }
            catch { }
            itemDiscountNumberBox.Text = (num2 * num / 100.0).ToString();
        }

        private void btnItemInfo_Click(object c, EventArgs e)
        {
            if (innerPurchaseCompleteDescriptionBox1.SelectedIndex < 0)
            {
                MessageBoxFa.Show(kgV9RaqNnpX(unchecked(-1804261329 - -94669506) ^ -1710108495), kgV9RaqNnpX(301366700 ^ 301334648), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
            else
            {
                ShowPriceForm showPriceForm = new ShowPriceForm(productList[innerPurchaseCompleteDescriptionBox1.SelectedIndex].ProductId);
                showPriceForm.ShowDialog();
            }
        }

        private void btnDescriptionInfo_Click(object c, EventArgs e)
        {
        }

        private void innerPurchaseCompleteDescriptionBox_SelectedIndexChanged(object c, EventArgs e)
        {
        }

        private void itemTaxPercentNumberBox_TextChanged(object c, EventArgs e)
        {
            double num = 0.0;
            double num2 = 0.0;
            try
            {
                num = double.Parse(itemTaxPercentNumberBox.Text);
                num2 = double.Parse(sourceTaxablePriceNumberBox1.Text) * double.Parse(unitPriceNumberBox.Text) - double.Parse(itemDiscountNumberBox.Text);
            }
            catch { }
            itemTaxNumberBox.Text = (num2 * num / 100.0).ToString();
        }

        private void btnAdjustTotalPrice_Click(object c, EventArgs e)
        {
            if (innerPurchaseCompleteDescriptionBox1.SelectedIndex < 0)
            {
                MessageBoxFa.Show(kgV9RaqNnpX(1342114320 << 4 ^ -474304), kgV9RaqNnpX(-1997341001 ^ -1997372573), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
            else
            {
                textBox3.Text = productList[innerPurchaseCompleteDescriptionBox1.SelectedIndex].Note;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
