/*
 * Sets up the sales-return entry form when it loads, reading lookup lists and, when an id is
 * given, an existing return from the database over one shared OleDb connection. The steps run in
 * order: projects fill ProductList and cmbGoods, design rows fill PersonList and cmbParty, stores
 * fill StoreList for some products, and a new serial is proposed. When _id is nonzero, the return
 * header and its item rows are then read, the list view is filled, and the total and payable
 * amounts are computed. The connection is closed once, after every reader has been closed.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using static ValdaLor.Code.Utils;
using ValdaLor.Forms;

namespace EasyTaxpayer.Factor
{
    public partial class BackAddForm : LocalForm
    {
        /// <summary>
        /// In Form Load
        /// </summary>
        private void BackAddForm_Load(System.Object sender, System.EventArgs e)
        {
            dtpDate.Value = DateTime.Today;

            // An EnterDateLanguage of 1 switches the date picker off the Persian calendar; any
            // other value keeps the default format.
            if (DisplayData.EnterDateLanguage == 1)
                dtpDate.UsePersianFormat = false;

            cmbPaymentType.SelectedIndex = 0;

            // Every command below uses DataAccess.Connection, so it must be open before the first
            // ExecuteReader.
            ValdaLor.Code.Utils.OpenConnection();

            OleDbCommand myCommand = new OleDbCommand("SELECT * FROM tblProject ORDER BY ProjectCode", DataAccess.Connection);
            OleDbDataReader myDataReader = myCommand.ExecuteReader();
            while (myDataReader.Read())
            {
                ProductRow _Pr = new ProductRow();

                _Pr.ProductId = (int)myDataReader["ProjectID"];
                _Pr.Name = SalesData.SalesDataAccess.AppendSelectedFactors(myDataReader["ProjectCode"].ToString(), myDataReader["ProjectName"].ToString(), myDataReader["Address"].ToString());

                _Pr.Code = myDataReader["EconomicNumber"].ToString();
                _Pr.Price = Numeral.ToDouble(myDataReader["MaxCre"].ToString());
                _Pr.Unit = myDataReader["Tel"].ToString();
                _Pr.Group = myDataReader["NationalID"].ToString();
                _Pr.Discount = Numeral.ToDouble(myDataReader["RegNo"].ToString());
                _Pr.Quantity = (int)myDataReader["NoBuy"];
                _Pr.Supplier = myDataReader["PostalCode"].ToString();
                _Pr.Notes = myDataReader["Fax"].ToString();
                _Pr.Cost = Numeral.ToDouble(myDataReader["Balance"].ToString());
                _Pr.Description = myDataReader["Description"].ToString();

                // The same ProductRow object goes into ProductList and cmbGoods, so a selected
                // combo item and its list entry are one instance.
                ProductList.Add(_Pr);
                cmbGoods.Items.Add(_Pr);
                // Only non-empty RegistrationCode values reach cmbService.
                if (myDataReader["RegistrationCode"].ToString() != "")
                    cmbService.Items.Add(myDataReader["RegistrationCode"].ToString());
            }
            // Each reader is closed before the next command runs, because an OleDb connection
            // serves one open data reader at a time.
            myDataReader.Close();

            string tafziliMode = "";
            // A PersonSeparation of 2 limits the rows to ProjectTypeID 0 or 1; otherwise
            // tafziliMode stays empty and every row is read.
            if (DisplayData.PersonSeparation == 2)
                tafziliMode = " WHERE (ProjectTypeID in (0,1))";

            myCommand = new OleDbCommand("SELECT * FROM tblDesign_F" + tafziliMode + " ORDER BY ProjectDesignCode", DataAccess.Connection);
            myDataReader = myCommand.ExecuteReader();
            while (myDataReader.Read())
            {
                ProductRow _Pr = new ProductRow();

                _Pr.ProductId = (int)myDataReader["ProjectDesignID"];
                _Pr.Name = myDataReader["ProjectDesignCode"].ToString();
                if (DisplayData.ShowMobile == 2)
                    if (myDataReader["Mobile"].ToString() != "")
                        _Pr.Name += " - " + myDataReader["Mobile"].ToString();

                _Pr.Name = myDataReader["ProjectDesignName"].ToString();

                PersonList.Add(_Pr);
                cmbParty.Items.Add(_Pr);
            }
            myDataReader.Close();

            // A fresh serial is proposed first; in edit mode it is replaced by the stored
            // SellBackSerial read further down.
            txtNumber.Text = Database.NewSerial("tblSellBack", "SellBackSerial", "SellBackDate", "SellBackID", Constants.FactorPatterns.SellBack);

            // Stores are read only when the running product is none of Factor, Taxpayer or Asset,
            // so StoreList stays empty for those three.
            if (Program.Software != Constants.Softwares.Factor && Program.Software != Constants.Softwares.Taxpayer && Program.Software != Constants.Softwares.Asset)
            {
                myCommand = new OleDbCommand("SELECT * FROM tblStore WHERE (Activity=TRUE) ORDER BY StoreCode", DataAccess.Connection);
                myDataReader = myCommand.ExecuteReader();
                while (myDataReader.Read())
                {
                    ProductRow _Pr = new ProductRow();
                    _Pr.ProductId = (int)myDataReader["StoreID"];
                    _Pr.Name = myDataReader["StoreName"].ToString();
                    StoreList.Add(_Pr);
                    cmbPaymentAccount.Items.Add(_Pr);
                }
                myDataReader.Close();
                if (cmbPaymentAccount.Items.Count > 0)
                    cmbPaymentAccount.SelectedIndex = 0;
            }

            // A nonzero _id means an existing return is being opened rather than a new one
            // started.
            if (_id != 0)
            {
                // The header row is read only for this mode value; the item rows below are read
                // for any nonzero _id.
                if (_mode == "می بری برگشت از فروش")
                {
                    myCommand = new OleDbCommand("SELECT * FROM tblSellBack WHERE SellBackID=" + _id.ToString(), DataAccess.Connection);
                    myDataReader = myCommand.ExecuteReader();

                    myDataReader.Read();
                    txtNumber.Text = myDataReader["SellBackSerial"].ToString();
                    // The party name is found by matching ProjectDesignID against the PersonList
                    // entries filled earlier, so that list must be loaded first.
                    cmbParty.Text = PersonList.Find(item => item.ProductId == (int)myDataReader["ProjectDesignID"]).Name;
                    dtpDate.Value = (DateTime)myDataReader["SellBackDate"];
                    txtDiscount.Text = myDataReader["Discount"].ToString();
                    txtTax.Text = myDataReader["Additions"].ToString();
                    txtDescription.Text = myDataReader["Note"].ToString();
                    _personId = int.Parse(myDataReader["ProjectID"].ToString());
                    _taxRate = Numeral.ToDouble(myDataReader["DiscountFactor"].ToString());
                    _date = DateTime.Parse(myDataReader["SellBackDate"].ToString());
                    // Store and design ids are kept only outside the Factor and Taxpayer products.
                    if (Program.Software != Constants.Softwares.Factor && Program.Software != Constants.Softwares.Taxpayer)
                    {
                        _storeId = int.Parse(myDataReader["StoreID"].ToString());
                        _productId = int.Parse(myDataReader["ProjectDesignID"].ToString());
                    }
                    myDataReader.Close();
                }

                // The join adds FactorSerial from tblFollowerFactor to each item row, and rows
                // come in SellBackItemID order.
                myCommand = new OleDbCommand("SELECT tblSellBackItems.*, FactorSerial FROM tblSellBackItems INNER JOIN tblFollowerFactor ON tblSellBackItems.FactorID = tblFollowerFactor.FactorID WHERE SellBackID=" + _id.ToString() + " ORDER BY SellBackItemID", DataAccess.Connection);
                myDataReader = myCommand.ExecuteReader();
                while (myDataReader.Read())
                {
                    double num1 = Numeral.ToDouble(myDataReader["EachBuyPrice"].ToString());
                    double num2 = Numeral.ToDouble(myDataReader["Number"].ToString());
                    double num3 = Numeral.ToDouble(myDataReader["PlusNumber"].ToString());
                    double num4 = Numeral.ToDouble(myDataReader["DiscountPercent"].ToString());

                    // The array has one slot per list view column; slot 0 stays empty here and is
                    // filled with the row number after loading, and slots 1 to 9 need at least ten
                    // columns.
                    string[] sitem = new string[lvItems.Columns.Count];
                    sitem[1] = SalesData.SalesDataAccess.AppendSelectedFactors(myDataReader["FactorSerial"].ToString(), myDataReader["FactorCode"].ToString(), myDataReader["FactorYear"].ToString());
                    sitem[2] = myDataReader["Note"].ToString();
                    sitem[3] = num1.ToString();
                    sitem[4] = num2.ToString();
                    sitem[5] = (num1 * num2).ToString();
                    sitem[6] = num3.ToString();
                    sitem[7] = num4.ToString();
                    // Line amount is price times number, minus PlusNumber, plus DiscountPercent;
                    // for example 100 × 3 = 300, minus 20, plus 5 gives 285.
                    sitem[8] = ((num1 * num2) - num3 + num4).ToString();
                    sitem[9] = myDataReader["ChargeFactor"].ToString();

                    ListViewItem item = new ListViewItem(sitem);

                    item.Tag = myDataReader["Barcode"].ToString();

                    lvItems.Items.Add(item);

                    // OrgItemList gets one entry per list row in the same order, holding the
                    // source FactorID and the unit price as read.
                    ProductRow dff = new ProductRow();
                    dff.ProductId = (int)myDataReader["FactorID"];
                    dff.Price = Numeral.ToDouble(myDataReader["EachBuyPrice"].ToString());
                    OrgItemList.Add(dff);

                    // The total is accumulated onto whatever _totalAmount already holds. It is not
                    // reset here, so it is correct only if it starts at zero.
                    _totalAmount += ((num1 * num2) - num3 + num4);
                }
                myDataReader.Close();
                txtTotal.Text = _totalAmount.ToString();
                // Payable is total minus discount plus additions; a total of 285 with discount 10
                // and additions 15 gives 290. Both text boxes must hold numbers that double.Parse
                // accepts.
                _totalTax = _totalAmount - double.Parse(txtDiscount.Text) + double.Parse(txtTax.Text);
                txtPayable.Text = _totalTax.ToString();
            }
            else if (Program.Software != Constants.Softwares.Factor && Program.Software != Constants.Softwares.Taxpayer && Program.Software != Constants.Softwares.Asset)
            {
                // StoreList is filled above under the same product check; it is empty when no
                // active store was read.
                if (StoreList.Count > 0 && StoreList[0].ProductId != 0)
                {
                    // The combo is set by the first store's name, which selects the matching item
                    // when the name is present.
                    cmbPaymentAccount.Text = StoreList[0].Name;
                }
                else if (cmbPaymentAccount.Items.Count > 0)
                    cmbPaymentAccount.SelectedIndex = 0;
            }

            // The connection is closed here in both the new and the edit path, after the last
            // reader is closed.
            DataAccess.Connection.Close();

            // Rows are numbered from 1 in the first column, in list order.
            for (int i = 0; i < lvItems.Items.Count; i++)
            {
                lvItems.Items[i].SubItems[0].Text = (i + 1).ToString();
            }

            // For this mode _id is cleared after the items are loaded, so the form shows an
            // existing record's data while _id no longer refers to it.
            if (_mode == "می برم")
                _id = 0;

            // Columns are auto-sized for any AutoSizeList value other than 2.
            if (DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(lvItems);
        }
    }
}
