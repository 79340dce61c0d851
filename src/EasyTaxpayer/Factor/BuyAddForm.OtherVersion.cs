/*
 * Backs a purchase-entry form: it switches how a product is picked (from a list, by number or by
 * name), shows the chosen product's price, profit, rate and computed cost, and recalculates
 * discount, other charges and the final total when fields lose focus. Suppliers and products are
 * added through dialog forms. After each dialog, the newest database row is read and appended both
 * to an in-memory list (perList or proList) and to the matching combo box. Handlers index those
 * lists by the combo's SelectedIndex, so the two must stay in the same order. Database handlers
 * open the shared connection through Utils.OpenConnection and close it when done.
 * SerialNumberInsert writes one header row and one row per serial-tracked product line.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Controls;
using EasyTaxpayer.Products;
using EasyTaxpayer.Framework;
using ValdaLor;
using ValdaLor.Forms;

namespace EasyTaxpayer.Factor
{
    public partial class BuyAddForm : LocalForm
    {
        /// <summary>
        /// Shows exactly one product input (combo, number box or name box) with its label,
        /// depending on which radio button is checked. Each chained assignment first sets Enabled,
        /// and that same value then sets Visible on the control and its label.
        /// </summary>
        private void rbProduct_CheckedChanged(object sender, EventArgs e)
        {
            bool visible;
            if (this.rbProduct.Checked)
            {
                this.cboProduct.Visible = (visible = (this.cboProduct.Enabled = true));
                this.lblProduct.Visible = visible;
                this.txtProductNumber.Visible = (visible = (this.txtProductNumber.Enabled = false));
                this.lblProductNumber.Visible = visible;
                this.txtProductName.Visible = (visible = (this.txtProductName.Enabled = false));
                this.lblProductName.Visible = visible;
                this.cboProduct.Focus();
            }
            else if (this.rbNumber.Checked)
            {
                this.cboProduct.Visible = (visible = (this.cboProduct.Enabled = false));
                this.lblProduct.Visible = visible;
                this.txtProductNumber.Visible = (visible = (this.txtProductNumber.Enabled = true));
                this.lblProductNumber.Visible = visible;
                this.txtProductName.Visible = (visible = (this.txtProductName.Enabled = false));
                this.lblProductName.Visible = visible;
                this.txtProductNumber.Focus();
            }
            else if (this.rbName.Checked)
            {
                this.cboProduct.Visible = (visible = (this.cboProduct.Enabled = false));
                this.lblProduct.Visible = visible;
                this.txtProductNumber.Visible = (visible = (this.txtProductNumber.Enabled = false));
                this.lblProductNumber.Visible = visible;
                this.txtProductName.Visible = (visible = (this.txtProductName.Enabled = true));
                this.lblProductName.Visible = visible;
                this.txtProductName.Focus();
            }
            // All three inputs are cleared after any switch, so text typed in the previous mode
            // does not carry over into the new one.
            EasyCompletionComboBox productCombo = this.cboProduct;
            productCombo.Text = (this.txtProductNumber.Text = (this.txtProductName.Text = ""));
        }

        private void cboProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and it is used below as an index into
            // proList, so the handler leaves here first.
            if (this.cboProduct.SelectedIndex < 0)
            {
                return;
            }
            double num = this.proList[this.cboProduct.SelectedIndex].Price;
            double num2 = this.proList[this.cboProduct.SelectedIndex].Profit;
            double num3 = this.proList[this.cboProduct.SelectedIndex].ProfitRate;
            this.lblCostUnit.Text = Language.GetString(1);
            this.lblPrice.Text = num.ToString();
            this.lblProfit.Text = num2.ToString();
            this.lblRate.Text = num3.ToString();
            double num4;
            if (double.TryParse(this.txtNumber.Text, out num4))
            {
                // Cost is (price × quantity − profit) × rate / 100. For example, price 50,
                // quantity 4, profit 20 and rate 10 give (200 − 20) × 0.1 = 18.
                this.txtCost.Text = ((num * num4 - num2) * (num3 / 100.0)).ToString();
            }
            else
            {
                // A quantity that does not parse as a number shows a localized text instead of a
                // cost.
                this.txtCost.Text = Language.GetString(2);
            }
            this.txtRemark.Text = this.proList[this.cboProduct.SelectedIndex].Remark;
            this.txtSerialNum.Text = "";
            // A SerialNumerStart of 0 marks a product without serial numbers, so txtSerialNum
            // stays empty for it.
            if (this.proList[this.cboProduct.SelectedIndex].SerialNumerStart != 0)
            {
                // Two software editions read serial data through GetSerialNumberData and then
                // PlusNumber on the same singleton. Every other edition asks AutogenerateNumbers
                // for the product's id.
                if (ProgramInfo.Current.CurrentSoftware == Constants.Softwares.AccountingPlus || ProgramInfo.Current.CurrentSoftware == Constants.Softwares.AS)
                {
                    SerialNumberClass.Instance.GetSerialNumberData(this.proList[this.cboProduct.SelectedIndex].AddTabId, 0, 0.0);
                    this.txtSerialNum.Text = Utils.ToNumberStringList(SerialNumberClass.Instance.PlusNumber, false, true);
                }
                else
                {
                    this.txtSerialNum.Text = Utils.ToNumberStringList(SerialNumberClass.Instance.AutogenerateNumbers(this.proList[this.cboProduct.SelectedIndex].AddTabId), false, true);
                }
            }
            // Negative indexes have already returned above, so the check that follows always
            // passes and the button ends up enabled.
            this.btnModify.Enabled = false;
            if (this.cboProduct.SelectedIndex >= 0)
            {
                this.btnModify.Enabled = true;
            }
        }

        private void cboProduct_SizeChanged(object sender, EventArgs e)
        {
            // Pro is a struct, so List.Find returns default(Pro), whose AddTabId is 0, when no
            // entry matches.
            this.cboProduct.SelectedItem = this.proList.Find((BuyAddForm.Pro v) => v.AddTabId == 0);
        }

        private void btnAddPerson_Click(object sender, EventArgs e)
        {
            // On OK, the row with the highest Tax_Person_ID is taken as the person just saved.
            PersonAddForm personAddForm = new PersonAddForm(0, 1);
            if (personAddForm.ShowDialog() == DialogResult.OK)
            {
                Utils.OpenConnection();
                OleDbCommand oleDbCommand = new OleDbCommand("select top 1 * from [Tax_PersonBase] order by [Tax_Person_ID] desc", Constants.DataBaseInfo.DataConn);
                OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
                oleDbDataReader.Read();
                BuyAddForm.Pro item = default(BuyAddForm.Pro);
                item.AddTabId = (int)oleDbDataReader["Tax_Person_ID"];
                item.FullName = oleDbDataReader["Tax_Person_Name"].ToString();
                // When the ShowMobile setting is 2 and a mobile number exists, a localized
                // separator and the number are appended to the display name.
                if (Utils.DisplayData.ShowMobile == 2 && oleDbDataReader["Tax_Person_Mobile"].ToString() != "")
                {
                    string text = item.FullName;
                    item.FullName = text + Language.GetString(125) + oleDbDataReader["Tax_Person_Mobile"].ToString();
                }
                // The person is appended to perList and cboSupplier together. This keeps
                // perList[cboSupplier.SelectedIndex], used in SerialNumberInsert, pointing at the
                // right person.
                this.perList.Add(item);
                this.cboSupplier.Items.Add(item);
                this.cboSupplier.Text = item.FullName;
                oleDbDataReader.Close();
                Constants.DataBaseInfo.DataConn.Close();
            }
        }

        /// <summary>
        /// Other charges are (tolMoney − discount) × rate / 100. The rate is capped at 100 for the
        /// calculation only; the text box is not changed. Fields that fail to parse count as 0. For
        /// example, tolMoney 1000, discount 100 and rate 5 give 45.
        /// </summary>
        private void textBoxDiscountRate_Leave(object sender, EventArgs e)
        {
            double num = 0.0;
            try
            {
                num = double.Parse(this.txtOthersRate.Text);
                if (num > 100.0)
                {
                    num = 100.0;
                }
            }
            catch { }
            double num2 = 0.0;
            try
            {
                num2 = double.Parse(this.txtDiscount.Text);
            }
            catch { }
            this.txtOthersMoney.Text = ((this.tolMoney - num2) * num / 100.0).ToString();
        }

        /// <summary>
        /// Discount is tolMoney × rate / 100, with the rate capped at 100 and treated as 0 when it
        /// is not a number. For example, 1000 at 12.5 gives 125.
        /// </summary>
        private void textBoxDiscount_Leave(object sender, EventArgs e)
        {
            double num = 0.0;
            try
            {
                num = double.Parse(this.txtDiscountRate.Text);
                if (num > 100.0)
                {
                    num = 100.0;
                }
            }
            catch { }
            this.txtDiscount.Text = (this.tolMoney * num / 100.0).ToString();
        }

        /// <summary>
        /// The final amount is tolMoney − discount + other charges. For example, 1000 − 125 + 45 =
        /// 920. If either field fails to parse, the exception is swallowed and _finalMoney and its
        /// label keep their previous values.
        /// </summary>
        private void textBox_Leave(object sender, EventArgs e)
        {
            try
            {
                this._finalMoney = this.tolMoney - double.Parse(this.txtDiscount.Text) + double.Parse(this.txtOthersMoney.Text);
                this.lblFinalMoney.Text = this._finalMoney.ToString();
            }
            catch { }
        }

        private void lvwMaintenance_KeyDown(object sender, KeyEventArgs e)
        {
            // F9 and F10 work whether or not a row is selected. Ctrl+E and Ctrl+D act only when
            // lvwProductList has a selection.
            if (e.KeyCode == Keys.F9)
            {
                this.btnLvwAdd_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F10)
            {
                this.btnSysMaintenance_Click(sender, e);
            }
            if (this.lvwProductList.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                {
                    this.btnLvwEdit_Click(sender, e);
                    return;
                }
                if (e.Control && e.KeyCode == Keys.D)
                {
                    this.btnLvwDelete_Click(sender, e);
                }
            }
        }

        private void btnCustomMaintenance_Click(object sender, EventArgs e)
        {
            // On OK, the product with the highest Tax_Product_ID is taken as the product just
            // saved.
            ProductAddForm productAddForm = new ProductAddForm(0, 0, "", "", false, BuyAddForm.Caption);
            if (productAddForm.ShowDialog() == DialogResult.OK)
            {
                // The form switches to list mode before the combo text is set at the end of the
                // handler.
                this.rbProduct.Checked = true;
                Utils.OpenConnection();
                OleDbCommand oleDbCommand = new OleDbCommand("select top 1 * from [Tax_ProductBase] order by [Tax_Product_ID] desc", Constants.DataBaseInfo.DataConn);
                OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
                oleDbDataReader.Read();
                BuyAddForm.Pro item = default(BuyAddForm.Pro);
                item.AddTabId = (int)oleDbDataReader["Tax_Product_ID"];
                item.FullName = oleDbDataReader["Tax_Product_Name"].ToString();
                // The sub-name and the group name are appended to the display name only when their
                // settings equal 2 and the column is not empty.
                if (Utils.DisplayData.FactorSelectSub == 2 && oleDbDataReader["Tax_Product_Subname"].ToString() != "")
                {
                    string text = item.FullName;
                    item.FullName = text + Language.GetString(1073) + oleDbDataReader["Tax_Product_Subname"].ToString();
                }
                if (Utils.DisplayData.FactorSelectGroup == 2 && oleDbDataReader["Tax_ProductKind"].ToString() != "")
                {
                    string text = item.FullName;
                    item.FullName = text + Language.GetString(2177) + oleDbDataReader["Tax_ProductKind"].ToString();
                }
                item.KindTopName = oleDbDataReader["Tax_ProductKind"].ToString();
                // double.Parse on the column text throws if the value is empty or not a number.
                item.Price = double.Parse(oleDbDataReader["Tax_Product_SellingPrice"].ToString());
                item.Number = oleDbDataReader["Tax_Product_BarCode"].ToString();
                item.Unit = oleDbDataReader["Tax_Product_Unit"].ToString();
                item.Profit = double.Parse(oleDbDataReader["Tax_Product_Profit"].ToString());
                item.ProfitRate = double.Parse(oleDbDataReader["Tax_Product_ProfitRate"].ToString());
                // This is a direct unboxing cast, so it succeeds only if the column holds a 32-bit
                // integer.
                item.SerialNumerStart = (int)oleDbDataReader["Tax_Product_SerialNumberStart"];
                item.SubName = oleDbDataReader["Tax_Product_Subname"].ToString();
                item.KindFullName = oleDbDataReader["Tax_ProductKind_AllName"].ToString();
                item.Remark = oleDbDataReader["Tax_Product_Remark"].ToString();
                this.proList.Add(item);
                // Appending to proList and cboProduct together keeps
                // proList[cboProduct.SelectedIndex] valid in the other handlers.
                this.cboProduct.Items.Add(item);
                // Only non-empty sub-names are added to the name box's items.
                if (oleDbDataReader["Tax_Product_Subname"].ToString() != "")
                {
                    this.txtProductName.Items.Add(oleDbDataReader["Tax_Product_Subname"].ToString());
                }
                oleDbDataReader.Close();
                Constants.DataBaseInfo.DataConn.Close();
                this.cboProduct.Text = item.FullName;
            }
        }

        private void DBbtnEdit_Click(object sender, EventArgs e)
        {
            if (this.cboProduct.SelectedIndex < 0)
            {
                MessageBoxFa.Show(Language.GetString(1138), Language.GetString(286), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            int addTabId = this.proList[this.cboProduct.SelectedIndex].AddTabId;
            int serialNumerStart = this.proList[this.cboProduct.SelectedIndex].SerialNumerStart;
            // Editing from this form is refused for products without serial numbers
            // (SerialNumerStart 0), and a message is shown instead.
            if (serialNumerStart == 0)
            {
                MessageBoxFa.Show(Language.GetString(1326), Language.GetString(2302), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            string subName = this.proList[this.cboProduct.SelectedIndex].SubName;
            string kindFullName = this.proList[this.cboProduct.SelectedIndex].KindFullName;
            ProductAddForm productAddForm = new ProductAddForm(addTabId, serialNumerStart, subName, kindFullName, true, BuyAddForm.Caption);
            if (productAddForm.ShowDialog() == DialogResult.OK)
            {
                Utils.OpenConnection();
                OleDbCommand oleDbCommand = new OleDbCommand("select * from [Tax_ProductBase] where [Tax_Product_ID]=" + addTabId.ToString(), Constants.DataBaseInfo.DataConn);
                OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
                oleDbDataReader.Read();
                // Pro is a struct, so this is a copy. The changes reach the list only through the
                // assignment back into proList below.
                BuyAddForm.Pro value = this.proList[this.cboProduct.SelectedIndex];
                value.Price = double.Parse(oleDbDataReader["Tax_Product_SellingPrice"].ToString());
                value.Profit = double.Parse(oleDbDataReader["Tax_Product_Profit"].ToString());
                value.ProfitRate = double.Parse(oleDbDataReader["Tax_Product_ProfitRate"].ToString());
                this.proList[this.cboProduct.SelectedIndex] = value;
                this.lblPrice.Text = oleDbDataReader["Tax_Product_SellingPrice"].ToString();
                // Unlike the selection handler, which shows the raw profit, this label shows
                // profit multiplied by the quantity. It throws if txtNumber is not a number.
                this.lblProfit.Text = (value.Profit * double.Parse(this.txtNumber.Text)).ToString();
                this.lblRate.Text = oleDbDataReader["Tax_Product_ProfitRate"].ToString();
                oleDbDataReader.Close();
                Constants.DataBaseInfo.DataConn.Close();
            }
        }

        private void lvwProductList_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Column 0 holds row numbers, so clicking it does not sort.
            if (e.Column == 0)
            {
                return;
            }
            // The comparer is created on the first click and reused afterwards, with
            // UpdateComparer switching it to the clicked column.
            if (this.lvwProductList.ListViewItemSorter == null)
            {
                this.lvwProductList.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else
            {
                ((ListViewItemComparer)this.lvwProductList.ListViewItemSorter).UpdateComparer(e.Column);
            }
            this.lvwProductList.Sort();
            // After sorting, column 0 is renumbered 1…n so the row numbers follow the new order.
            for (int i = 0; i < this.lvwProductList.Items.Count; i++)
            {
                this.lvwProductList.Items[i].SubItems[0].Text = (i + 1).ToString();
            }
        }

        private void btnLvwUp_Click(object sender, EventArgs e)
        {
            // All four move buttons pass a direction to Utils.MoveListViewItems. Up and Down move
            // by one step, and UpEnd and DownEnd move to the ends.
            Utils.MoveListViewItems(this.lvwProductList, Utils.MoveDirection.Up);
        }

        private void btnLvwDown_Click(object sender, EventArgs e)
        {
            Utils.MoveListViewItems(this.lvwProductList, Utils.MoveDirection.Down);
        }

        private void btnLvwUpAll_Click(object sender, EventArgs e)
        {
            Utils.MoveListViewItems(this.lvwProductList, Utils.MoveDirection.UpEnd);
        }

        private void btnLvwDownAll_Click(object sender, EventArgs e)
        {
            Utils.MoveListViewItems(this.lvwProductList, Utils.MoveDirection.DownEnd);
        }

        private void SerialNumberInsert()
        {
            // Runs only for the two editions checked here and only when the AutoStore setting is
            // 2.
            if ((ProgramInfo.Current.CurrentSoftware == Constants.Softwares.AccountingPlus || ProgramInfo.Current.CurrentSoftware == Constants.Softwares.AS) && Utils.DisplayData.AutoStore == 2)
            {
                bool flag = true;
                // Each row's Tag holds a product id as text. The method returns unless at least
                // one row's product has a positive SerialNumerStart. Ids missing from proList
                // yield default(Pro), whose SerialNumerStart is 0.
                for (int i = 0; i < this.lvwProductList.Items.Count; i++)
                {
                    int productId = int.Parse(this.lvwProductList.Items[i].Tag.ToString());
                    if (this.proList.Find((BuyAddForm.Pro v) => v.AddTabId == productId).SerialNumerStart > 0)
                    {
                        flag = false;
                        break;
                    }
                }
                if (flag)
                {
                    return;
                }
                // The header row already stored for this autoId is deleted before a new one is
                // inserted.
                string strExpression = "DELETE FROM Tax_ProductSerialNumberTab WHERE SerialUID=" + this.autoId.ToString();
                Constants.DataBaseInfo.MyExecSQL(strExpression);
                strExpression = "Select count(*) from Tax_ProductSerialNumberTab";
                // num is the total row count of the header table, taken after the delete. It is
                // later written as Tax_Process_Amount on every detail row.
                int num = (int)Constants.DataBaseInfo.CountRecords(strExpression);
                strExpression = "select Tax_SerialNumberTable_ConnStart from Tax_Software where Tax_Software_EN='AS'";
                string text = (string)Constants.DataBaseInfo.CountRecords(strExpression);
                strExpression = "Select max(Tax_ProductSerialNumberTab.SerialUID) from Tax_ProductSerialNumberTab";
                // The next SerialUID is the current maximum plus 1. If the result cannot be cast
                // to int, num2 stays 1.
                int num2 = 1;
                try
                {
                    num2 = (int)Constants.DataBaseInfo.CountRecords(strExpression) + 1;
                }
                catch { }
                string connStr = Constants.DataBaseInfo.GetConnStr("", "", "", "", Constants.FactorPatterns.Entry);
                // OleDb binds parameters by position, not by name, so the AddWithValue calls must
                // follow the placeholder order in this statement.
                strExpression = "insert into Tax_ProductSerialNumberTab (SerialUID,Tax_Factor_ConnStart,Tax_Customer_Number,Tax_Customer_Name,Tax_Process_Date,FactorID,Tax_Process_OperatorUser) values (@SerialUID,@Tax_Factor_ConnStart,@Tax_Customer_Number,@Tax_Customer_Name,@Tax_Process_Date,@FactorID,@Tax_Process_OperatorUser)";
                OleDbCommand oleDbCommand = new OleDbCommand(strExpression, Constants.DataBaseInfo.DataConn);
                oleDbCommand.Parameters.AddWithValue("@SerialUID", num2);
                oleDbCommand.Parameters.AddWithValue("@Tax_Factor_ConnStart", connStr);
                // A supplier must be selected, because a SelectedIndex of -1 would throw when used
                // to index perList.
                oleDbCommand.Parameters.AddWithValue("@Tax_Customer_Number", this.perList[this.cboSupplier.SelectedIndex].AddTabId);
                oleDbCommand.Parameters.AddWithValue("@Tax_Customer_Name", this.perList[this.cboSupplier.SelectedIndex].FullName);
                oleDbCommand.Parameters.AddWithValue("@Tax_Process_Date", this.dtpVoucherDate.Value);
                oleDbCommand.Parameters.AddWithValue("@FactorID", this.autoId);
                oleDbCommand.Parameters.AddWithValue("@Tax_Process_OperatorUser", User.CurrentUser.ID);
                oleDbCommand.ExecuteNonQuery();
                strExpression = "Select Max(SerialID) from Tax_Serial_List";
                // SerialID continues from the current maximum and is incremented before each
                // insert. With a maximum of 7, the rows get 8, 9 and so on. If the maximum cannot
                // be read, numbering starts at 1.
                int num3 = 0;
                try
                {
                    num3 = (int)Constants.DataBaseInfo.CountRecords(strExpression);
                }
                catch { }
                for (int j = 0; j < this.lvwProductList.Items.Count; j++)
                {
                    int productId = int.Parse(this.lvwProductList.Items[j].Tag.ToString());
                    // Rows whose product has SerialNumerStart 0 get no detail record.
                    if (this.proList.Find((BuyAddForm.Pro v) => v.AddTabId == productId).SerialNumerStart != 0)
                    {
                        num3++;
                        strExpression = "insert into Tax_Serial_List (SerialID,SerialUID,Tax_Process_ProductID,SerialNumber,Tax_Voucher_ID,Tax_Process_Amount,SerialGroupId,Tax_Customer_Number) values (@SerialID,@SerialUID,@Tax_Process_ProductID,@SerialNumber,@Tax_Voucher_ID,@Tax_Process_Amount,@SerialGroupId,@Tax_Customer_Number)";
                        OleDbCommand oleDbCommand2 = new OleDbCommand(strExpression, Constants.DataBaseInfo.DataConn);
                        oleDbCommand2.Parameters.AddWithValue("@SerialID", num3);
                        oleDbCommand2.Parameters.AddWithValue("@SerialUID", num2);
                        oleDbCommand2.Parameters.AddWithValue("@Tax_Process_ProductID", this.lvwProductList.Items[j].Tag);
                        // The detail values come from list-view sub-items 1, 3 and 9 of the row.
                        // Sub-item 3 must parse as a double.
                        oleDbCommand2.Parameters.AddWithValue("@SerialNumber", this.lvwProductList.Items[j].SubItems[1].Text);
                        oleDbCommand2.Parameters.AddWithValue("@Tax_Voucher_ID", double.Parse(this.lvwProductList.Items[j].SubItems[3].Text));
                        oleDbCommand2.Parameters.AddWithValue("@Tax_Process_Amount", num);
                        oleDbCommand2.Parameters.AddWithValue("@SerialGroupId", text);
                        oleDbCommand2.Parameters.AddWithValue("@Tax_Customer_Number", this.lvwProductList.Items[j].SubItems[9].Text);
                        oleDbCommand2.ExecuteNonQuery();
                        Thread.Sleep(10);
                    }
                }
            }
        }
    }
}
