/*
 * Handles the events of a quick-sale form. It adds new products through an editor dialog and
 * re-edits selected ones, and it keeps a product list (ceHistory), a product combo box and a grid
 * of colored quick-pick buttons in step. It recalculates amount, cost and tax whenever quantity,
 * unit price or cost text changes, maps function keys and Ctrl shortcuts to toolbar actions, and
 * sorts or reorders the detail list. For two software editions it also writes an outbound stock
 * record with one detail row per qualifying product of the current sale. ceHistory and cmbDJLXDM
 * items are appended together, so the combo's SelectedIndex is used directly as an index into
 * ceHistory.
 */
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;
using EasyTaxpayer.Products;
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace EasyTaxpayer.Factor
{
    public partial class SellAddQuickForm : LocalForm
    {
        #region  事件处理

        //添加产品
        private void btnPlus_Click(object c, EventArgs e)
        {
            // Opens the product editor with zero ids, empty spec and note and a false flag. The
            // edit path below passes the real ids, spec, note and true instead.
            ProductAddForm f = new ProductAddForm(
                    0,
                    0,
                    "",
                    "",
                    false,
                    "商品編輯介面"
                );
            if (f.ShowDialog() == DialogResult.OK)
            {
                rbnInput.Checked = true;
                Utils.OpenConnection();
                // Rows are ordered by ID descending, so the single Read below lands on the highest
                // ID, which is taken to be the product just saved by the dialog.
                OleDbCommand command2 = new OleDbCommand(
                    "SELECT ID, 商品编码, 商品名称, 规格型号, 类别, 单位, 进价, 售价, 商品名称2, 税率, 税类, 备注, 默认抵扣金额 FROM [3_商品] ORDER BY ID DESC",
                    DataAccess.Connection
                );
                OleDbDataReader reader = command2.ExecuteReader();
                reader.Read();
                // Both idPerson and idUnit get the new product's ID. Later code matches list rows
                // by idPerson and uses idUnit to decide whether a product can be edited or gets a
                // stock-exit row.
                Customer item = new Customer
                {
                    idPerson = (int)reader["ID"],
                    Name = SalesData.SalesDataAccess.AppendSelectedFactors(
                        reader["商品名称"].ToString(),
                        reader["规格型号"].ToString(),
                        reader["备注"].ToString()
                    ),
                    Unit = reader["单位"].ToString(),
                    Price = double.Parse(reader["售价"].ToString()),
                    Serial = reader["商品编码"].ToString(),
                    Group = reader["类别"].ToString(),
                    Price2 = double.Parse(reader["进价"].ToString()),
                    Tax = double.Parse(reader["税率"].ToString()),
                    idUnit = (int)reader["ID"],
                    Code = reader["规格型号"].ToString(),
                    Family = reader["备注"].ToString(),
                    Key = reader["税类"].ToString()
                };
                // A non-empty value here must parse as an integer, and the default deduction
                // column must then parse as a double, or int.Parse/double.Parse throws. An empty
                // value means no quick button and a zero deduction.
                if(reader["商品名称2"].ToString() != "")
                {
                    item.idEconomy = int.Parse(reader["商品名称2"].ToString());
                    item.EconomyValue = double.Parse(reader["默认抵扣金额"].ToString());
                }
                else
                {
                    item.idEconomy = 0;
                    item.EconomyValue = 0.0;
                }
                item.REconomy = reader["商品名称"].ToString();
                // The list and the combo box are appended together to keep their indices aligned,
                // which cmbDJLXDM_SelectedIndexChanged relies on.
                ceHistory.Add(item);
                cmbDJLXDM.Items.Add(item);
                // Products with an empty unit add nothing to the unit combo box.
                if(reader["单位"].ToString() != "")
                {
                    cmbBMBBBZL.Items.Add(reader["单位"].ToString());
                }
                // Only products with a positive idEconomy join cdHistory and get a quick button.
                // The button's Tag carries the product ID for HistoryPerson_Click.
                if (item.idEconomy > 0)
                {
                    cdHistory.Add(item);
                    Button b = new Button();
                    b.Text = item.REconomy;
                    b.Dock = DockStyle.Fill;
                    b.FlatStyle = FlatStyle.Flat;
                    b.Cursor = Cursors.Hand;
                    b.Tag = item.idPerson;
                    b.Click += new EventHandler(HistoryPerson_Click);
                    // Colors cycle over five palettes by button position. The 1st and 6th buttons
                    // both take case 0, and a 7th button takes case 1 (green).
                    switch ((cdHistory.Count  - 1) % 5)
                    {
                        case 0:
                            b.BackColor = Color.FromArgb(192, 255, 255);
                            b.FlatAppearance.MouseDownBackColor = Color.Aqua;
                            b.FlatAppearance.MouseOverBackColor = Color.FromArgb(128, 255, 255);
                            break;
                        case 1:
                            b.BackColor = Color.FromArgb(192, 255, 192);
                            b.FlatAppearance.MouseDownBackColor = Color.Lime;
                            b.FlatAppearance.MouseOverBackColor = Color.FromArgb(128, 255, 128);
                            break;
                        case 2:
                            b.BackColor = Color.FromArgb(255, 192, 192);
                            b.FlatAppearance.MouseDownBackColor = Color.Red;
                            b.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 128);
                            break;
                        case 3:
                            b.BackColor = Color.FromArgb(255, 255, 192);
                            b.FlatAppearance.MouseDownBackColor = Color.Yellow;
                            b.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 255, 128);
                            break;
                        case 4:
                            b.BackColor = Color.FromArgb(255, 224, 192);
                            b.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 128, 0);
                            b.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 192, 128);
                            break;
                    }
                    // The grid has four columns filled row by row. The 7th button has index 6,
                    // which gives column 2, row 1. Because colors repeat every five buttons,
                    // colors shift from row to row.
                    int column = (cdHistory.Count  - 1) % 4;
                    int row = (cdHistory.Count  - 1) / 4;
                    tableLayoutPanel2.Controls.Add(b, column, row);
                }
                reader.Close();
                DataAccess.Connection.Close();
                // Puts the new product's combined display name into the combo text after the
                // reader and connection are closed.
                cmbDJLXDM.Text = item.Name;
            }
        }
        //搜索
        private void txtSearch_TextChanged(object c, EventArgs e)
        {
            SearchInvoice();
        }
        //快键键
        private void SellAddQuickForm_KeyDown(object c, KeyEventArgs e)
        {
            // F9 adds a product, F10 starts a new entry, F11 deletes, F12 opens the reference
            // action and Escape cancels.
            if(e.KeyCode == Keys.F9)
            {
                btnPlus_Click(c, e);
            }
            else if(e.KeyCode == Keys.F10)
            {
                tsbNew_Click(c, e);
            }
            else if(e.KeyCode == Keys.F11)
            {
                fbtnDelete_Click(c, e);
            }
            else if(e.KeyCode ==  Keys.F12)
            {
                fbtnReference_Click(c, e);
            }
            else if(e.Control && e.KeyCode == Keys.S)
            {
                // Ctrl+S and Ctrl+H do nothing in the Factor, Taxpayer and Asset editions.
                if (Program.Software != Constants.Softwares.Factor && Program.Software != Constants.Softwares.Taxpayer && Program.Software != Constants.Softwares.Asset)
                {
                    btnSave_Click(c, e);
                }
            }
            else if(e.Control && e.KeyCode == Keys.H)
            {
                if (Program.Software != Constants.Softwares.Factor && Program.Software != Constants.Softwares.Taxpayer && Program.Software != Constants.Softwares.Asset)
                {
                    tsbDraftSave_Click(c, e);
                }
            }
            else if(e.Control && e.KeyCode == Keys.N)
            {
                txtSearch_TextChanged(c, e);
            }
            else if(e.KeyCode == Keys.Escape)
            {
                cancelToolButton_Click(c, e);
            }
            // Edit and remove shortcuts are checked separately from the chain above and act only
            // while at least one detail row is selected.
            if (listView1.SelectedItems.Count > 0)
            {
                if(e.Control && e.KeyCode == Keys.E)
                {
                    tsbEdit_Click(c, e);
                }
                else if(e.Control && e.KeyCode == Keys.D)
                {
                    tsbRemove_Click(c, e);
                }
            }
        }
        //点击产品读取
        private void cmbDJLXDM_SelectedIndexChanged(object c, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected. Without this return, the ceHistory
            // lookups below would index out of range.
            if (cmbDJLXDM.SelectedIndex < 0)
            {
                MessageBoxFa.Show("請選擇商品！", "提示！", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            int num = ceHistory[cmbDJLXDM.SelectedIndex].idPerson;
            int num2 = ceHistory[cmbDJLXDM.SelectedIndex].idUnit;
            // An entry whose idUnit is 0 is reported as having no history and is not opened for
            // editing. Entries added through btnPlus_Click carry the product ID here.
            if(num2 == 0)
            {
                MessageBoxFa.Show("該商品無歷史數據！", "提示！", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            string specification = ceHistory[cmbDJLXDM.SelectedIndex].Code;
            string note = ceHistory[cmbDJLXDM.SelectedIndex].Family;
            // The true flag, together with the product's ids, spec and note, opens the editor on
            // an existing product.
            ProductAddForm form = new ProductAddForm(
                num,
                num2,
                specification,
                note,
                true,
                "商品編輯介面"
            );
            if (form.ShowDialog() == DialogResult.OK)
            {
                Utils.OpenConnection();
                // After the editor returns OK, reads the product's stored sale price, purchase
                // price and tax rate again so the form reflects any edits.
                OleDbCommand select2 = new OleDbCommand("SELECT [售价],[进价],[税率] FROM [3_商品] WHERE [ID]=" + num.ToString(), DataAccess.Connection);
                OleDbDataReader rd2 = select2.ExecuteReader();
                rd2.Read();
                // The entry is copied out, updated and assigned back, so ceHistory holds the new
                // prices whether Customer is a value type or a reference type.
                var info = ceHistory[cmbDJLXDM.SelectedIndex];
                info.Price = double.Parse(rd2["售价"].ToString());    //售价
                info.Price2 = double.Parse(rd2["进价"].ToString());   //进价
                info.Tax = double.Parse(rd2["税率"].ToString());  //税率
                ceHistory[cmbDJLXDM.SelectedIndex] = info;
                // The sale price fills the unit price box and the tax rate fills the rate box.
                // Those text changes can start the calculation handlers below.
                txtZZSE.Text = rd2["售价"].ToString();
                // Cost is purchase price times quantity; an empty or non-numeric quantity counts as 0.
                txtSL.Text = (info.Price2 * Numeral.ToDouble(txtZE.Text)).ToString();
                txtSLKDD.Text = rd2["税率"].ToString();
                rd2.Close();
                DataAccess.Connection.Close();
            }
        }
        //表头点击显示排序
        private void listView1_ColumnClick(object c, ColumnClickEventArgs e)
        {
            // Column 0 holds row numbers, so clicking it does not sort.
            if (e.Column == 0)
            {
                return;
            }
            // The comparer is created on the first click. Later clicks only change its column on
            // the existing comparer.
            if (listView1.ListViewItemSorter == null)
            {
                listView1.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else
            {
                ((ListViewItemComparer)listView1.ListViewItemSorter).UpdateComparer(e.Column);
            }
            listView1.Sort();
            // After sorting, column 0 is renumbered 1..n so the row numbers follow the new order.
            for (int i = 0; i < listView1.Items.Count; i++)
            {
                listView1.Items[i].SubItems[0].Text = (i + 1).ToString();
            }
        }
        //上移
        private void btnUp_Click(object c, EventArgs e)
        {
            // The four move buttons pass different directions to the same Utils helper, which
            // works on listView1's rows.
            Utils.MoveListViewItems(listView1, Utils.MoveDirection.Up);
        }
        //下移
        private void btnDown_Click(object c, EventArgs e)
        {
            Utils.MoveListViewItems(listView1, Utils.MoveDirection.Down);
        }
        //移到最前
        private void btnTop_Click(object c, EventArgs e)
        {
            Utils.MoveListViewItems(listView1, Utils.MoveDirection.UpEnd);
        }
        //移到最后
        private void btnBottom_Click(object c, EventArgs e)
        {
            Utils.MoveListViewItems(listView1, Utils.MoveDirection.DownEnd);
        }
        //自动生成出库单
        private void SaveStoreExit()
        {
            // Only the AccountingPlus and AS editions write stock-exit records, and only when
            // AutoStore equals 2.
            if (Program.Software != Constants.Softwares.AccountingPlus && Program.Software != Constants.Softwares.AS)
            {
                return;
            }
            if (Utils.DisplayData.AutoStore != 2)
            {
                return;
            }
            // flag stays true unless some detail row's product, found by matching the row Tag to
            // idPerson, has idUnit > 0. If no row qualifies, nothing is written.
            bool flag = true;
            for (int i = 0; i < listView1.Items.Count; i++)
            {
                int id = int.Parse(listView1.Items[i].Tag.ToString());
                if (ceHistory.Find(delegate(Customer x)
                {
                    return x.idPerson == id;
                }).idUnit > 0)
                {
                    flag = false;
                    break;
                }
            }
            if (flag)
            {
                return;
            }
            // Any exit record already linked to this sale (editIndex) is deleted first, so saving
            // again replaces the header instead of adding a second one.
            string text = "DELETE FROM [4_出库] WHERE [销货ID]=" + editIndex.ToString();
            DataAccess.setCommand(text);
            // Every detail row goes to the first warehouse by ID.
            text = "SELECT TOP 1 [ID] FROM [3_仓库] ORDER BY [ID]";
            int storeId = (int)DataAccess.getCommandString(text);
            text = "SELECT TOP 1 [仓库名称] FROM [3_仓库] ORDER BY [ID]";
            string storeName = (string)DataAccess.getCommandString(text);
            // The new ID is the current maximum plus 1. If the result cannot be cast to int, for
            // example on an empty table, the catch leaves exitId at 1.
            text = "SELECT MAX([ID]) FROM [4_出库]";
            int exitId = 1;
            try
            {
                exitId = (int)DataAccess.getCommandString(text) + 1;
            }
            catch
            {
            }
            string number = DataAccess.GetFactorNumber("4_出库", "单号", "CK", "日期", Constants.FactorPatterns.Exit);
            // OLE DB binds ? placeholders by position, so the parameters must be added in the same
            // order as the column list. The names given to AddWithValue do not affect binding.
            text = "INSERT INTO [4_出库]([ID],[单号],[客户ID],[客户名称],[日期],[销货ID],[用户ID]) VALUES(?,?,?,?,?,?,?)";
            OleDbCommand command = new OleDbCommand(text, DataAccess.Connection);
            command.Parameters.AddWithValue("[ID]", exitId);
            command.Parameters.AddWithValue("[单号]", number);
            // The customer comes from CustomerHistory at cmbUF's selected index, so a customer
            // must be selected before this runs.
            command.Parameters.AddWithValue("[客户ID]", CustomerHistory[cmbUF.SelectedIndex].idPerson);
            command.Parameters.AddWithValue("[客户名称]", CustomerHistory[cmbUF.SelectedIndex].Name);
            command.Parameters.AddWithValue("[日期]", DateTime.Today);
            command.Parameters.AddWithValue("[销货ID]", editIndex);
            command.Parameters.AddWithValue("[用户ID]", User.CurrentUser.ID);
            command.ExecuteNonQuery();
            text = "SELECT MAX([ID]) FROM [4_出库明细]";
            // detailId starts at the table's maximum, or 0 if the lookup fails, and is incremented
            // before each insert. With an empty table the first detail gets ID 1.
            int detailId = 0;
            try
            {
                detailId = (int)DataAccess.getCommandString(text);
            }
            catch
            {
            }
            for (int i = 0; i < listView1.Items.Count; i++)
            {
                int id = int.Parse(listView1.Items[i].Tag.ToString());
                // A detail row is written for every product whose idUnit is not 0. All rows share
                // the header's exitId.
                if (ceHistory.Find(delegate(Customer x)
                {
                    return x.idPerson == id;
                }).idUnit != 0)
                {
                    detailId++;
                    text = "INSERT INTO [4_出库明细]([ID],[出库ID],[商品ID],[商品名称],[数量],[仓库ID],[仓库名称],[备注]) VALUES(?,?,?,?,?,?,?,?)";
                    OleDbCommand detailCommand = new OleDbCommand(text, DataAccess.Connection);
                    detailCommand.Parameters.AddWithValue("[ID]", detailId);
                    detailCommand.Parameters.AddWithValue("[出库ID]", exitId);
                    detailCommand.Parameters.AddWithValue("[商品ID]", listView1.Items[i].Tag);
                    detailCommand.Parameters.AddWithValue("[商品名称]", listView1.Items[i].SubItems[1].Text);
                    // Quantity is read from column 3 and must parse as a double. The name comes
                    // from column 1 and the note from column 9.
                    detailCommand.Parameters.AddWithValue("[数量]", double.Parse(listView1.Items[i].SubItems[3].Text));
                    detailCommand.Parameters.AddWithValue("[仓库ID]", storeId);
                    detailCommand.Parameters.AddWithValue("[仓库名称]", storeName);
                    detailCommand.Parameters.AddWithValue("[备注]", listView1.Items[i].SubItems[9].Text);
                    detailCommand.ExecuteNonQuery();
                    System.Threading.Thread.Sleep(10);
                }
            }
        }
        //关闭确认
        private void SellAddQuickForm_FormClosing(object c, FormClosingEventArgs e)
        {
            // Closing with unsaved detail rows asks for confirmation, and No cancels the close. An
            // empty list closes without asking.
            if (listView1.Items.Count > 0 && MessageBoxFa.Show("明細未保存，確認關閉嗎？", "提示！", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
            {
                e.Cancel = true;
            }
        }
        //数量修改计算金额
        private void txtZE_TextChanged(object c, EventArgs e)
        {
            // num only receives the TryParse output. The conditions just check that the boxes hold
            // numbers. Amount is quantity times unit price, so 3 × 12.5 gives 37.5.
            double num = 0.0;
            if (double.TryParse(txtZE.Text, out num) && double.TryParse(txtZZSE.Text, out num))
            {
                try
                {
                    txtWSCSE.Text = (double.Parse(txtZE.Text) * double.Parse(txtZZSE.Text)).ToString();
                }
                catch
                {
                }
            }
            if (double.TryParse(txtZE.Text, out num))
            {
                try
                {
                    // Cost is quantity times the selected product's purchase price. With no
                    // product selected the index is -1, the lookup throws, and the catch leaves
                    // cost unchanged.
                    txtZSDSL.Text = "100";
                    txtSL.Text = (double.Parse(txtZE.Text) * ceHistory[cmbDJLXDM.SelectedIndex].Price2).ToString();
                }
                catch
                {
                }
            }
            // Tax is the margin times the rate percentage: (quantity × unit price − cost) × rate /
            // 100. With 3 × 12.5 = 37.5, a cost of 30 and a rate of 5, this gives 7.5 × 5 / 100 =
            // 0.375.
            if (double.TryParse(txtZE.Text, out num) && double.TryParse(txtSLKDD.Text, out num) &&  double.TryParse(txtSL.Text, out num))
            {
                try
                {
                    double num2 = double.Parse(txtSLKDD.Text);
                    double num3 = double.Parse(txtZE.Text) * double.Parse(txtZZSE.Text) - double.Parse(txtSL.Text);
                    txtSE.Text = (num3 * num2 / 100.0).ToString();
                }
                catch
                {
                }
            }
        }
        //单价修改金额修改
        private void txtZZSE_TextChanged(object c, EventArgs e)
        {
            double num = 0.0;
            try
            {
                // Uses the same amount formula as the quantity handler, so a change to either
                // quantity or unit price updates the amount.
                if (double.TryParse(txtZE.Text, out num) && double.TryParse(txtZZSE.Text, out num))
                {
                    txtWSCSE.Text = (double.Parse(txtZE.Text) * double.Parse(txtZZSE.Text)).ToString();
                }
            }
            catch
            {
            }
        }
        //金额换算
        private void txtSL_TextChanged(object c, EventArgs e)
        {
            double num = 0.0;
            // The result is amount − cost + tax. With the numbers above, 37.5 − 30 + 0.375 gives
            // 7.875.
            if (double.TryParse(txtWSCSE.Text, out num) && double.TryParse(txtSL.Text, out num) && double.TryParse(txtSE.Text, out num))
            {
                try
                {
                    txtWSDJ.Text = (double.Parse(txtWSCSE.Text) - double.Parse(txtSL.Text) + double.Parse(txtSE.Text)).ToString();
                }
                catch
                {
                }
            }
        }
        //折扣
        private void btnMirage_Click(object c, EventArgs e)
        {
            // The three discount buttons each open SellAddForm with an ID read from a control's
            // Tag and a mode label. That Tag must hold integer text, or int.Parse throws.
            SellAddForm form = new SellAddForm(int.Parse(btnMirage.Tag.ToString()),"快捷銷貨");
            form.ShowDialog();
        }
        //全场折扣
        private void btnWholeDiscount_Click(object c, EventArgs e)
        {
            // For the whole-order discount the ID is read from staticLogo's Tag.
            SellAddForm form = new SellAddForm(int.Parse(staticLogo.Tag.ToString()),"整單折扣");
            form.ShowDialog();
        }
        //优惠券
        private void btnCoupon_Click(object c, EventArgs e)
        {
            // For the coupon the ID is read from btnClear's Tag.
            SellAddForm form = new SellAddForm(int.Parse(btnClear.Tag.ToString()), "優惠劵");
            form.ShowDialog();
        }
        #endregion
    }
}
