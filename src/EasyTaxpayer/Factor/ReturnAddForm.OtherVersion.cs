/*
 * Runs the event logic of a return-entry form. It switches between three ways of picking an item
 * and fills the price and tax boxes from the chosen package. It adds new consumers and packages
 * through dialogs and recomputes surcharge, bill tax and sales totals as their boxes change. It
 * also sorts, renumbers and moves product rows. The handlers read al at ecbShopGift's selected
 * index and BayAls at cbClient's, so each list must stay in the same order as its combo box.
 * UpdateSiblingList writes a child order and goods rows for bunch packages in lvProducts, and all
 * database reads open the shared DbHelper connection first and close it afterwards.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;

namespace EasyTaxpayer.Factor
{
    public partial class ReturnAddForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Shows only the label and box that match the checked radio button and moves focus to that
        /// box; if none of the three is checked, visibility is left as it was but the boxes are
        /// still cleared.
        /// </summary>
        private void rbShopGift_CheckedChanged(object sender, EventArgs e)
        {
            bool bShow;
            if (rbShopGift.Checked)
            {
                // Chained assignments run right to left, so the box's Enabled, bShow, the box's
                // Visible and the label's Visible all take the same value.
                lbShopGift.Visible = ecbShopGift.Visible = bShow = ecbShopGift.Enabled = true;
                lbBarCode.Visible = ecbBarCode.Visible = bShow = ecbBarCode.Enabled = false;
                lbPrintCode.Visible = txtPrintCode.Visible = bShow = txtPrintCode.Enabled = false;

                ecbShopGift.Focus();
            }
            else if (rbBarCode.Checked)
            {
                lbShopGift.Visible = ecbShopGift.Visible = bShow = ecbShopGift.Enabled = false;
                lbBarCode.Visible = ecbBarCode.Visible = bShow = ecbBarCode.Enabled = true;
                lbPrintCode.Visible = txtPrintCode.Visible = bShow = txtPrintCode.Enabled = false;

                ecbBarCode.Focus();
            }
            else if (rbPrintCode.Checked)
            {
                lbShopGift.Visible = ecbShopGift.Visible = bShow = ecbShopGift.Enabled = false;
                lbBarCode.Visible = ecbBarCode.Visible = bShow = ecbBarCode.Enabled = false;
                lbPrintCode.Visible = txtPrintCode.Visible = bShow = txtPrintCode.Enabled = true;

                txtPrintCode.Focus();
            }

            // Clearing runs after every branch, so text typed under the previous choice is dropped
            // on each switch, and a later caller that wants text in one of these boxes must set it
            // after the radio button changes.
            ecbShopGift.Text = ecbBarCode.Text = txtPrintCode.Text = "";
        }

        /// <summary>
        /// Copies unit price, tax, tax rate and short code from the PackageStruct at the selected
        /// index into the form, computes a total from txtNumber, and for bunch packages lists the
        /// ids returned by GetProcessIds.
        /// </summary>
        private void ecbShopGift_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is chosen, and indexing al with it would throw.
            if (ecbShopGift.SelectedIndex < 0)
                return;

            double dUnitPriceBefore =
                ((PackageStruct)al[ecbShopGift.SelectedIndex]).dUnitPriceIncludedTax;
            double dTax =
                ((PackageStruct)al[ecbShopGift.SelectedIndex]).dTax;
            double dTaxRate =
                ((PackageStruct)al[ecbShopGift.SelectedIndex]).dTaxRate;
            
            lbUnitMeasurement.Text = 
                String.Concat(Constants.BulletChar, Constants.SuffixChar);

            txtUnitPriceIncludedTax.Text = dUnitPriceBefore.ToString();
            txtTax.Text = dTax.ToString();
            txtTaxRate.Text = dTaxRate.ToString();

            double dNumber;
            // A count that is not a number clears the total instead of computing it.
            if (Double.TryParse(txtNumber.Text, out dNumber))
            {
                // Example: unit price 100, count 2, tax 10 and rate 5 give (200 - 10) * 0.05 =
                // 9.5.
                double dTotolPriceBefore = (dUnitPriceBefore * dNumber - dTax) * (dTaxRate / 100);
                txtTotolPriceBefore.Text = dTotolPriceBefore.ToString();
            }
            else
            {
                txtTotolPriceBefore.Text = "";
            }
             
            txtShort.Text = 
                ((PackageStruct)al[ecbShopGift.SelectedIndex]).sShortCode;
             
            txtProducts.Text = ""; 

            // A non-zero iIsBunch marks a bunch package; the two listed software editions call the
            // three-argument GetIds and then read the static stringList, and the others use the
            // list returned by the one-argument call.
            if (((PackageStruct)al[ecbShopGift.SelectedIndex]).iIsBunch != 0)
            { 
                if (AppInfo.CurrentSoft ==
                    ValdaLor.Classes.Constants.Softwares.AccountingPlus ||
                    AppInfo.CurrentSoft ==
                    ValdaLor.Classes.Constants.Softwares.AS)
                {
                    EasyTaxpayer.Factor.GetProcessIds.GetIds(
                        ((PackageStruct)al[ecbShopGift.SelectedIndex]).iPackageId,
                        0,
                        0);

                    txtProducts.Text =
                        ValdaLor.Code.Utils.ToNumberStringList(
                        Factor.GetProcessIds.stringList,
                        false,
                        true);
                }
                else
                {
                    txtProducts.Text = 
                        ValdaLor.Code.Utils.ToNumberStringList(
                        Factor.GetProcessIds.GetIds(
                        ((PackageStruct)al[ecbShopGift.SelectedIndex]).iPackageId),
                        false, 
                        true);
                }                
            }
            // Only reached with a valid selection, so the button ends up enabled here.
            btnShopGift.Enabled = false;
            if (ecbShopGift.SelectedIndex >= 0)
            {
                btnShopGift.Enabled = true;
            } 
        } 

        /// <summary>
        /// Picks in the shop-gift combo box the package that FindPackageEdit matches in al.
        /// </summary>
        private void lvProducts_SelectedIndexChanged(object sender, EventArgs e)
        {
            ecbShopGift.SelectedItem = 
                al.Find(this.FindPackageEdit);
        } 

        /// <summary>
        /// On OK from the person dialog, treats the consumer with the highest Consumer_ID as the
        /// one just added and appends it to BayAls and cbClient.
        /// </summary>
        private void btnBayAdd_Click(object sender, EventArgs e)
        {
            EasyTaxpayer.Framework.PersonAddForm PAddF = 
                new EasyTaxpayer.Framework.PersonAddForm(0, 1);

            if (PAddF.ShowDialog() == DialogResult.OK)
            {
                ValdaLor.Code.Utils.OpenConnection();
                
                OleDbCommand cmdADD =
                    new OleDbCommand(
                    "SELECT * FROM Consumer WHERE Consumer_ID = (SELECT MAX(Consumer_ID) FROM Consumer)",
                    DbHelper.Connection);

                OleDbDataReader drADD =
                    cmdADD.ExecuteReader();
                drADD.Read();  

                PackageStruct bs = new PackageStruct();

                bs.iPackageId =
                    (int)drADD["Consumer_ID"];

                bs.sName =
                    drADD["Name"].ToString();

                // When ShowMobile is 2 and the record has a mobile number, "(" and the number are
                // appended to the shown name.
                if (ValdaLor.Code.Utils.DisplayData.ShowMobile == 2
                    && drADD["Mobile"].ToString() != "")
                {
                    bs.sName +=
                        "(" + drADD["Mobile"].ToString();
                }

                // BayAls and cbClient.Items are appended together so that UpdateSiblingList can
                // index BayAls with cbClient.SelectedIndex.
                BayAls.Add(bs);
                cbClient.Items.Add(bs);

                cbClient.Text =
                    bs.sName;

                // The reader is closed before the shared connection it uses.
                drADD.Close();
                DbHelper.Connection.Close();
            }
        } 

        /// <summary>
        /// On OK from the product dialog, loads the package with the highest Package_ID as the one
        /// just added and appends it to al, ecbShopGift and, when it has a bulk name, ecbBarCode.
        /// </summary>
        private void cbNext_Click(object sender, EventArgs e)
        {
            EasyTaxpayer.Products.ProductAddForm productAdd = 
                new EasyTaxpayer.Products.ProductAddForm(0, 0, "", "", false, "");

            if (productAdd.ShowDialog() == DialogResult.OK)
            { // 如果添加成功, 则加载数据 
                // Set before the new item is added because, when this changes the radio state, its
                // handler clears ecbShopGift.Text; the name written at the end of this block is
                // then not wiped.
                rbShopGift.Checked = true;

                ValdaLor.Code.Utils.OpenConnection();
                OleDbCommand cmadd = 
                    new OleDbCommand(
                    "SELECT * FROM Package WHERE Package_ID = (SELECT MAX(Package_ID) FROM Package)",
                    DbHelper.Connection);

                OleDbDataReader drpk = 
                    cmadd.ExecuteReader(); 
                drpk.Read(); 
                
                // 包含数据
                PackageStruct ps = new PackageStruct();
                ps.iPackageId = 
                    (int)drpk["Package_ID"];
                
                ps.sName = 
                    drpk["Name"].ToString();

                // Display settings equal to 2 append specification and unit to the name with "|",
                // for example "Bolt|M8|box".
                if (ValdaLor.Code.Utils.DisplayData.FactorSelectSub == 2
                 && drpk["Specifications"].ToString() != "")
                {
                    ps.sName +=
                        "|" + drpk["Specifications"].ToString();
                }
                if (ValdaLor.Code.Utils.DisplayData.FactorSelectGroup == 2
                 && drpk["Unit_Measurement"].ToString() != "")
                {
                    ps.sName +=
                        "|" + drpk["Unit_Measurement"].ToString();
                }
                ps.sBulkName =
                    drpk["Name_Bulk"].ToString();

                
                // Double.Parse throws when the price, tax or tax-rate column is empty or not a
                // number.
                ps.dUnitPriceIncludedTax =
                    Double.Parse(drpk["Unit_Price_Included_Tax"].ToString());

                ps.sColor =
                    drpk["Color"].ToString();
                
                ps.sCarTypes =
                    drpk["Car_Type"].ToString();

                ps.dTax =
                    Double.Parse(drpk["Tax"].ToString());

                ps.dTaxRate =
                    Double.Parse(drpk["Tax_Rate"].ToString());

                ps.iIsBunch =
                    (int)drpk["Is_Bunch"];

                ps.sSpecifications =
                    drpk["Specifications"].ToString();
                
                ps.sUnitMeasurement =
                    drpk["Unit_Measurement"].ToString();

                ps.sShortCode =
                    drpk["Short_Code"].ToString();

                // Adding to al and ecbShopGift.Items in the same step keeps their indices matched.
                al.Add(ps);
                
                ecbShopGift.Items.Add(ps);

                if (drpk["Name_Bulk"].ToString() != "")
                {
                    ecbBarCode.Items.Add(
                        drpk["Name_Bulk"].ToString());
                }

                drpk.Close();

                DbHelper.Connection.Close();
                ecbShopGift.Text = ps.sName;
            }
        }

        /// <summary>
        /// Surcharge = (dUnitPriceIncludedTax - bill tax) * rate / 100, with the rate capped at 100
        /// and an unparsable rate or tax counted as 0; example 200, 20 and 5 give 9.
        /// </summary>
        private void txtSurchargeRate_TextChanged(object sender, EventArgs e)
        {
            double dTaxRate = 0;
            try
            {
                dTaxRate = Double.Parse(txtSurchargeRate.Text);

                // Only the upper bound is enforced; a negative rate passes through unchanged.
                if (dTaxRate > 100)
                {
                    dTaxRate = 100;
                }
            }
            catch
            { } 

            double dTax = 0; 
            try
            {
                dTax = Double.Parse(txtBillTax.Text);
            }
            catch
            { } 

            txtSurcharge.Text = 
                ((dUnitPriceIncludedTax - dTax) * dTaxRate / 100).ToString();
        }

        /// <summary>
        /// Bill tax = dUnitPriceIncludedTax * rate / 100, example 200 at 10 gives 20; writing
        /// txtBillTax.Text raises txtBillTax_TextChanged when the text changes, which recomputes
        /// the sales total.
        /// </summary>
        private void txtBillTaxRate_TextChanged(object sender, EventArgs e)
        {
            double dTaxRate = 0;
            try
            {
                dTaxRate = Double.Parse(txtBillTaxRate.Text);

                if (dTaxRate > 100)
                {
                    dTaxRate = 100;
                }
            }
            catch
            { } 

            txtBillTax.Text =
                (dUnitPriceIncludedTax * dTaxRate / 100).ToString();
        }

        /// <summary>
        /// Sales total = price - bill tax + surcharge, example 200 - 20 + 9 = 189; if either box is
        /// not a number, the field and its box keep their previous values.
        /// </summary>
        private void txtBillTax_TextChanged(object sender, EventArgs e)
        {
            try
            {
                sumSalesIncludedTax =
                    dUnitPriceIncludedTax -
                    Double.Parse(txtBillTax.Text) +
                    Double.Parse(txtSurcharge.Text);

                txtSumSalesIncludedTax.Text =
                    sumSalesIncludedTax.ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// F9 and F10 work with or without a selection, while Ctrl+E and Ctrl+D need at least one
        /// selected row.
        /// </summary>
        private void lvProducts_KeyDown(object sender, KeyEventArgs e)
        { 
            if (e.KeyCode == Keys.F9)
                FSinsert_Click(sender, e);

            else if (e.KeyCode == Keys.F10)
                btnInsert_Click(sender, e);

            if (lvProducts.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                    lvMenuUpdate_Click(sender, e);

                else if (e.Control && e.KeyCode == Keys.D)
                    lvMenuDelete_Click(sender, e);
            }
        }

        /// <summary>
        /// Edits the selected package, allowing only bunch packages; on OK it re-reads price, tax
        /// and tax rate from Package and stores them back into al.
        /// </summary>
        private void cbNextEdit_Click(object sender, EventArgs e)
        {
            if (ecbShopGift.SelectedIndex < 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show(
                    "请选择要修改的货品!", 
                    "提示", 
                    ValdaLor.Controls.MessageBoxFaButtons.OK,
                    ValdaLor.Controls.MessageBoxFaIcon.Information
                    );

                return;
            }

            int PackageID = ((PackageStruct)al[ecbShopGift.SelectedIndex]).iPackageId;
            int IsBunch = ((PackageStruct)al[ecbShopGift.SelectedIndex]).iIsBunch;
            if (IsBunch==0)
            {
                ValdaLor.Controls.MessageBoxFa.Show(
                    "该货品不支持修改! 可通过修改多个单品实现修改", 
                    "提示", 
                    ValdaLor.Controls.MessageBoxFaButtons.OK,
                    ValdaLor.Controls.MessageBoxFaIcon.Information
                    );
                return;
            }

            string Specifications = ((PackageStruct)al[ecbShopGift.SelectedIndex]).sSpecifications;
            string UnitMeasurement = ((PackageStruct)al[ecbShopGift.SelectedIndex]).sUnitMeasurement; 

            EasyTaxpayer.Products.ProductAddForm productAdd =
                    new EasyTaxpayer.Products.ProductAddForm(
                    PackageID,
                    IsBunch,
                    Specifications,
                    UnitMeasurement,
                    true,
                    "");

            if (productAdd.ShowDialog() == DialogResult.OK)
            { // 如果修改成功, 则加载数据

                // The package is looked up by the id saved before the dialog opened, not by the
                // highest id.
                ValdaLor.Code.Utils.OpenConnection();
                OleDbCommand cmp =
                  new OleDbCommand(
                  "SELECT * FROM Package WHERE Package_ID = @Package_ID",
                  DbHelper.Connection);
                // OleDb binds parameters by position, so this single value fills the one
                // placeholder.
                cmp.Parameters.AddWithValue("@Package_ID", PackageID);
                OleDbDataReader drp =
                    cmp.ExecuteReader();
                drp.Read();

                PackageStruct RepairsTemporaryAddPackage =
                    ((PackageStruct)al[ecbShopGift.SelectedIndex]);

                RepairsTemporaryAddPackage.dUnitPriceIncludedTax =
                    Double.Parse(drp["Unit_Price_Included_Tax"].ToString());

                RepairsTemporaryAddPackage.dTax =
                    Double.Parse(drp["Tax"].ToString());

                RepairsTemporaryAddPackage.dTaxRate =
                    Double.Parse(drp["Tax_Rate"].ToString());

                // The updated entry is written back at the same index so that later reads of al
                // see the new values.
                al[ecbShopGift.SelectedIndex] = RepairsTemporaryAddPackage;

                txtUnitPriceIncludedTax.Text =
                    drp["Unit_Price_Included_Tax"].ToString();

                // The tax box shows per-unit tax times txtNumber, for example 3 * 4 = 12;
                // Double.Parse throws when the count box is not a number.
                txtTax.Text =
                    (RepairsTemporaryAddPackage.dTax * Double.Parse(txtNumber.Text)).ToString();

                txtTaxRate.Text =
                    drp["Tax_Rate"].ToString();
                 
                drp.Close();

                DbHelper.Connection.Close();
            }
        } 

        /// <summary>
        /// Sorts by any column except 0, creating the comparer on the first click and updating it
        /// after that, then rewrites column 0 as row numbers 1 to n.
        /// </summary>
        private void lvProducts_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (e.Column == 0)
                return;

            if (lvProducts.ListViewItemSorter == null)
            {
                lvProducts.ListViewItemSorter =
                    new ValdaLor.Code.ListViewItemComparer(e.Column);
            }
            else
            {
                ((ValdaLor.Code.ListViewItemComparer)lvProducts.ListViewItemSorter).UpdateComparer(e.Column);
            }

            lvProducts.Sort();

            for (int i = 0; i < lvProducts.Items.Count; i++)
            {
                lvProducts.Items[i].SubItems[0].Text = (i + 1).ToString();
            }
        }

        private void lvMenuUpPosition_Click(object sender, EventArgs e)
        {
            // Only the single-step upward move refreshes the list before moving the items.
            lvProducts.Refresh();
            ValdaLor.Code.Utils.MoveListViewItems(
                lvProducts,
                ValdaLor.Code.Utils.MoveDirection.Up);
        } 

        private void lvMenuDownPosition_Click(object sender, EventArgs e)
        {
            ValdaLor.Code.Utils.MoveListViewItems(
                lvProducts,
                ValdaLor.Code.Utils.MoveDirection.Down);
        }

        private void lvMenuUpEnd_Click(object sender, EventArgs e)
        {
            ValdaLor.Code.Utils.MoveListViewItems(
                lvProducts,
                ValdaLor.Code.Utils.MoveDirection.UpEnd);
        }

        private void lvMenuDownEnd_Click(object sender, EventArgs e)
        {
            ValdaLor.Code.Utils.MoveListViewItems(
                lvProducts,
                ValdaLor.Code.Utils.MoveDirection.DownEnd);
        }

        /// <summary>
        /// For the two listed software editions with AutoStore set to 2, inserts an Orders row as a
        /// child of iOrderID and one Goods row for each bunch package in lvProducts, and does
        /// nothing if there is none.
        /// </summary>
        private void UpdateSiblingList()
        {
            if (AppInfo.CurrentSoft ==
                ValdaLor.Classes.Constants.Softwares.AccountingPlus ||
                AppInfo.CurrentSoft ==
                ValdaLor.Classes.Constants.Softwares.AS)
            {
                if (ValdaLor.Code.Utils.DisplayData.AutoStore == 2)
                {
                    bool updfalg = true;
                    // Stays true only if no row's package has a positive iIsBunch, and in that
                    // case nothing is written.
                    for (int i = 0; i < lvProducts.Items.Count; i++)
                    {
                        // Each row's Tag holds a package id as text; it is parsed and matched
                        // against al.
                        int iTagId = Int32.Parse(lvProducts.Items[i].Tag.ToString());
                        int iex =
                            al.Find(delegate(PackageStruct ps)
                            {
                                return ps.iPackageId == iTagId;
                            }).iIsBunch;

                        if (iex > 0)
                        {
                            updfalg = false; 
                            break;
                        }
                    }

                    if (updfalg)
                    {
                        return;
                    }

                    string strSqlFa =
                        "SELECT Max(Goods_Flow_Number) AS Max FROM Goods WHERE Orders_ID = " +
                        iOrderID.ToString();

                    DbHelper.ExecuteSql(strSqlFa);

                    strSqlFa =
                        "SELECT Max(Goods_Flow_Number) AS Max FROM Goods";

                    // The flow number and machine code are taken as-is from the current maximums
                    // over all goods, and they are not incremented. When Goods is empty they
                    // default to 0 and an empty string.
                    object oFlowNumber = DbHelper.ExecuteScalar(strSqlFa);
                    int iFlowNumber = oFlowNumber is int ? (int)oFlowNumber : 0;

                    strSqlFa =
                        "SELECT Max(Goods_Machine_code) AS Max FROM Goods";

                    string sMachineCode = Convert.ToString(DbHelper.ExecuteScalar(strSqlFa));

                    strSqlFa =
                        "SELECT Max(Orders_Number) AS Max FROM Orders";

                    // Defaults to 1 when Orders is empty or the cast fails, otherwise the maximum
                    // plus 1, for example 41 gives 42.
                    int iOrderNumber = 1;
                    try
                    {
                        iOrderNumber =
                            (int)DbHelper.ExecuteScalar(strSqlFa) + 1;
                    }
                    catch
                    {
                    }

                    string sOrderCode =
                        DbHelper.CreateNumber(
                        Constants.FieldType.Double1,
                        Constants.FieldType.Double2,
                        Constants.FieldType.Double3,
                        Constants.FieldType.Double4,
                        ValdaLor.Classes.Constants.FactorPatterns.InBack
                        );

                    strSqlFa =
                        "INSERT INTO Orders(Orders_Number,Orders_Number_System,Consumer_ID,Consumer_Name,Orders_Date,Orders_Parent_ID,User_ID) " +
                        "VALUES(@Orders_Number,@Orders_Number_System,@Consumer_ID,@Consumer_Name,@Orders_Date,@Orders_Parent_ID,@User_ID)";

                    OleDbCommand cmdDF =
                        new OleDbCommand(strSqlFa, DbHelper.Connection);

                    // OleDb binds parameters by position, so these calls must stay in the same
                    // order as the VALUES list.
                    cmdDF.Parameters.AddWithValue("@Orders_Number", iOrderNumber);
                    cmdDF.Parameters.AddWithValue("@Orders_Number_System", sOrderCode);
                    // Needs a selected client, because a SelectedIndex of -1 would make the BayAls
                    // lookup throw.
                    cmdDF.Parameters.AddWithValue("@Consumer_ID", BayAls[cbClient.SelectedIndex].iPackageId);
                    cmdDF.Parameters.AddWithValue("@Consumer_Name", BayAls[cbClient.SelectedIndex].sName);
                    cmdDF.Parameters.AddWithValue("@Orders_Date", dtpDate.Value);
                    // Links the new order to the current order through its parent id.
                    cmdDF.Parameters.AddWithValue("@Orders_Parent_ID", iOrderID);
                    cmdDF.Parameters.AddWithValue("@User_ID", ValdaLor.Classes.User.CurrentUser.ID);

                    cmdDF.ExecuteNonQuery();

                    strSqlFa =
                        "SELECT Max(Goods_Number) AS Max FROM Goods";

                    // Starts from the current highest Goods_Number, or 0 when the cast fails, and
                    // is incremented before each insert, so a maximum of 57 yields 58, 59 and so
                    // on.
                    int iNum = 0;
                    try
                    {
                        iNum = (int)DbHelper.ExecuteScalar(strSqlFa);
                    }
                    catch
                    {
                    }

                    for (int i = 0; i < lvProducts.Items.Count; i++)
                    {
                        int iTagId = Int32.Parse(lvProducts.Items[i].Tag.ToString());
                        int iex =
                            al.Find(delegate(PackageStruct ps)
                            {
                                return ps.iPackageId == iTagId;
                            }).iIsBunch;

                        // Uses the same lookup as the first loop; rows whose package is not a
                        // bunch get no Goods row.
                        if (iex != 0)
                        {
                            iNum++;

                            strSqlFa =
                                "INSERT INTO Goods(Goods_Number,Orders_Number,Package_ID,Goods_Name,Goods_Price,Goods_Flow_Number,Goods_Machine_code,Goods_Residue_Amount) "
                             + "VALUES(@Goods_Number,@Orders_Number,@Package_ID,@Goods_Name,@Goods_Price,@Goods_Flow_Number,@Goods_Machine_code,@Goods_Residue_Amount)";

                            OleDbCommand cmdFY =
                               new OleDbCommand(
                                  strSqlFa,
                            DbHelper.Connection);

                            // Positional binding again: these eight calls must keep the order of
                            // the INSERT column list.
                            cmdFY.Parameters.AddWithValue("@Goods_Number", iNum);
                            cmdFY.Parameters.AddWithValue("@Orders_Number", iOrderNumber);
                            cmdFY.Parameters.AddWithValue("@Package_ID", lvProducts.Items[i].Tag);
                            cmdFY.Parameters.AddWithValue("@Goods_Name", lvProducts.Items[i].SubItems[1].Text);
                            // Column 3 must hold a number, because Double.Parse throws otherwise;
                            // column 9 is passed as text for the residue amount.
                            cmdFY.Parameters.AddWithValue("@Goods_Price", Double.Parse(lvProducts.Items[i].SubItems[3].Text));
                            cmdFY.Parameters.AddWithValue("@Goods_Flow_Number", iFlowNumber);
                            cmdFY.Parameters.AddWithValue("@Goods_Machine_code", sMachineCode);
                            cmdFY.Parameters.AddWithValue("@Goods_Residue_Amount", lvProducts.Items[i].SubItems[9].Text);

                            cmdFY.ExecuteNonQuery();
                            
                            System.Threading.Thread.Sleep(10);
                        }
                    }
                }
            }
        }
    }
}
