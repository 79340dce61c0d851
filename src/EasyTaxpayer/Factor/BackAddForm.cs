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
        private void frmProject_Load(System.Object sender, System.EventArgs e)
        {
            UF891s0tNkh.Value = DateTime.Today;

            if (DisplayData.EnterDateLanguage == 1)
                UF891s0tNkh.UsePersianFormat = false;

            pRI96Ef6UyO.SelectedIndex = 0;

            Database.OpenConnection();

            OleDbCommand myCommand = new OleDbCommand("SELECT * FROM tblProject ORDER BY ProjectCode", Database.myConnection);
            OleDbDataReader myDataReader = myCommand.ExecuteReader();
            while (myDataReader.Read())
            {
                ListEntry _Pr = new ListEntry();

                _Pr.ID = (int)myDataReader["ProjectID"];
                _Pr.Title = TextTools.Combine(myDataReader["ProjectCode"].ToString(), myDataReader["ProjectName"].ToString(), myDataReader["Address"].ToString());

                _Pr.EconomicNumber = myDataReader["EconomicNumber"].ToString();
                _Pr.Amount = Numeral.ToDouble(myDataReader["MaxCre"].ToString());
                _Pr.Tel = myDataReader["Tel"].ToString();
                _Pr.NationalID = myDataReader["NationalID"].ToString();
                _Pr.RegNo = Numeral.ToDouble(myDataReader["RegNo"].ToString());
                _Pr.NoBuy = (int)myDataReader["NoBuy"];
                _Pr.PostalCode = myDataReader["PostalCode"].ToString();
                _Pr.Fax = myDataReader["Fax"].ToString();
                _Pr.Balance = Numeral.ToDouble(myDataReader["Balance"].ToString());
                _Pr.Description = myDataReader["Description"].ToString();

                wIg9oqT7NYm.Add(_Pr);
                maw91D4ZTq3.Items.Add(_Pr);
                // Only rows with a non-empty RegistrationCode are added, so this list can be
                // shorter than the customer list.
                if (myDataReader["RegistrationCode"].ToString() != "")
                    Nrl91mVicbF.Items.Add(myDataReader["RegistrationCode"].ToString());
            }
            myDataReader.Close();

            string tafziliMode = "";
            if (DisplayData.PersonSeparation == 2)
                tafziliMode = " WHERE (ProjectTypeID in (0,1))";

            myCommand = new OleDbCommand("SELECT * FROM tblDesign_F" + tafziliMode + " ORDER BY ProjectDesignCode", Database.myConnection);
            myDataReader = myCommand.ExecuteReader();
            while (myDataReader.Read())
            {
                ListEntry _Pr = new ListEntry();

                _Pr.ID = (int)myDataReader["ProjectDesignID"];
                _Pr.Title = myDataReader["ProjectDesignCode"].ToString();
                if (DisplayData.ShowMobile == 2)
                    if (myDataReader["Mobile"].ToString() != "")
                        _Pr.Title += " - " + myDataReader["Mobile"].ToString();

                _Pr.Name = myDataReader["ProjectDesignName"].ToString();

                KhP9oPounfm.Add(_Pr);
                yW691fETyEJ.Items.Add(_Pr);
            }
            myDataReader.Close();

            // The proposed serial is overwritten below when an existing return is opened in the
            // return mode.
            wlj917p44Ot.Text = Database.NewSerial("tblSellBack", "SellBackSerial", "SellBackDate", "SellBackID", Constants.FactorPatterns.SellBack);

            // Stores are listed only for products other than Factor, Taxpayer and Asset. The store
            // lookup further down is guarded by the same test.
            if (Prospect.IsForWho != Constants.Softwares.Factor && Prospect.IsForWho != Constants.Softwares.Taxpayer && Prospect.IsForWho != Constants.Softwares.Asset)
            {
                myCommand = new OleDbCommand("SELECT * FROM tblStore WHERE (Activity=TRUE) ORDER BY StoreCode", Database.myConnection);
                myDataReader = myCommand.ExecuteReader();
                while (myDataReader.Read())
                {
                    ListEntry _Pr = new ListEntry();
                    _Pr.ID = (int)myDataReader["StoreID"];
                    _Pr.Title = myDataReader["StoreName"].ToString();
                    KLq9od1AJFG.Add(_Pr);
                    SHt965fcF9v.Items.Add(_Pr);
                }
                myDataReader.Close();
                SHt965fcF9v.SelectedIndex = 0;
            }

            if (lwB9olPxJjj != 0)
            {
                if (yuF9oHE94JN == "می بری برگشت از فروش")
                {
                    myCommand = new OleDbCommand("SELECT * FROM tblSellBack WHERE SellBackID=" + lwB9olPxJjj.ToString(), Database.myConnection);
                    myDataReader = myCommand.ExecuteReader();

                    // Read's result is ignored. If no header row matches the ID, the column reads
                    // that follow will throw.
                    myDataReader.Read();
                    wlj917p44Ot.Text = myDataReader["SellBackSerial"].ToString();
                    // Find returns null when the header's ProjectDesignID is not in the list
                    // loaded above, and reading Title would then throw. The list is filtered by
                    // ProjectTypeID when PersonSeparation is 2, so a design outside that filter
                    // triggers this.
                    yW691fETyEJ.Text = KhP9oPounfm.Find(item => item.ID == (int)myDataReader["ProjectDesignID"]).Title;
                    UF891s0tNkh.Value = (DateTime)myDataReader["SellBackDate"];
                    l1691JxHdkp.Text = myDataReader["Discount"].ToString();
                    wI091npRTNC.Text = myDataReader["Additions"].ToString();
                    Ag09o3rbUiv.Text = myDataReader["Note"].ToString();
                    jcT9ooXoWVm = int.Parse(myDataReader["ProjectID"].ToString());
                    fTT9oKHCRfh = Numeral.ToDouble(myDataReader["DiscountFactor"].ToString());
                    PPB9oFBaDok = DateTime.Parse(myDataReader["SellBackDate"].ToString());
                    if (Prospect.IsForWho != Constants.Softwares.Factor && Prospect.IsForWho != Constants.Softwares.Taxpayer)
                    {
                        // The store and design IDs are kept only outside Factor and Taxpayer.
                        // Asset is not excluded here, unlike in the store loading above.
                        eVe9o6AheKw = int.Parse(myDataReader["StoreID"].ToString());
                        cKY9o1cLmTv = int.Parse(myDataReader["ProjectDesignID"].ToString());
                    }
                    myDataReader.Close();
                }

                myCommand = new OleDbCommand("SELECT tblSellBackItems.*, FactorSerial FROM tblSellBackItems INNER JOIN tblFollowerFactor ON tblSellBackItems.FactorID = tblFollowerFactor.FactorID WHERE SellBackID=" + lwB9olPxJjj.ToString() + " ORDER BY SellBackItemID", Database.myConnection);
                myDataReader = myCommand.ExecuteReader();
                while (myDataReader.Read())
                {
                    double num1 = Numeral.ToDouble(myDataReader["EachBuyPrice"].ToString());
                    double num2 = Numeral.ToDouble(myDataReader["Number"].ToString());
                    double num3 = Numeral.ToDouble(myDataReader["PlusNumber"].ToString());
                    double num4 = Numeral.ToDouble(myDataReader["DiscountPercent"].ToString());

                    // The array is sized to the column count. Index 0 is left empty and is filled
                    // with the row number after loading.
                    string[] sitem = new string[O2A96y9d2ti.Columns.Count];
                    sitem[1] = TextTools.Combine(myDataReader["FactorSerial"].ToString(), myDataReader["FactorCode"].ToString(), myDataReader["FactorYear"].ToString());
                    sitem[2] = myDataReader["Note"].ToString();
                    sitem[3] = num1.ToString();
                    sitem[4] = num2.ToString();
                    sitem[5] = (num1 * num2).ToString();
                    sitem[6] = num3.ToString();
                    sitem[7] = num4.ToString();
                    // Line amount is price times quantity, minus PlusNumber, plus DiscountPercent.
                    // For example, price 10, quantity 3, PlusNumber 2 and DiscountPercent 1 give
                    // 30 - 2 + 1 = 29. This same expression is added to the running total below,
                    // so the two must change together.
                    sitem[8] = ((num1 * num2) - num3 + num4).ToString();
                    sitem[9] = myDataReader["ChargeFactor"].ToString();

                    ListViewItem item = new ListViewItem(sitem);

                    item.Tag = myDataReader["Barcode"].ToString();

                    O2A96y9d2ti.Items.Add(item);

                    ListEntry dff = new ListEntry();
                    dff.ID = (int)myDataReader["FactorID"];
                    // One entry is kept per loaded line, in the same order as the list rows,
                    // pairing each factor ID with its unit price.
                    dff.Amount = Numeral.ToDouble(myDataReader["EachBuyPrice"].ToString());
                    LVc9ocqPA3D.Add(dff);

                    // The total is accumulated onto whatever XXL9oBoc3LW already holds. It is not
                    // reset here, so it is correct only if it starts at zero.
                    XXL9oBoc3LW += ((num1 * num2) - num3 + num4);
                }
                myDataReader.Close();
                HJM915gY67B.Text = XXL9oBoc3LW.ToString();
                // Final total is the item total minus the discount box plus the additions box. For
                // example, items 1000, discount 50 and additions 20 give 970. Both boxes were
                // filled from the header only when the mode string matched, and double.Parse
                // throws if either box holds text that is not a number.
                zUf9o07scUG = XXL9oBoc3LW - double.Parse(l1691JxHdkp.Text) + double.Parse(wI091npRTNC.Text);
                yeA91iv3YEt.Text = zUf9o07scUG.ToString();
            }
            else if (Prospect.IsForWho != Constants.Softwares.Factor && Prospect.IsForWho != Constants.Softwares.Taxpayer && Prospect.IsForWho != Constants.Softwares.Asset)
            {
                // KLq9od1AJFG is filled above under the same product check, so index 0 exists only
                // if at least one active store was read. Otherwise this throws. The same holds for
                // SelectedIndex = 0 in the store block above.
                if (KLq9od1AJFG[0].ID != 0)
                {
                    SHt965fcF9v.Text = KLq9od1AJFG[0].Title;
                }
                else if (SHt965fcF9v.Items.Count > 0)
                    SHt965fcF9v.SelectedIndex = 0;
            }

            // The connection is closed only on this path. An exception in any of the reads above
            // leaves it open.
            Database.myConnection.Close();

            for (int i = 0; i < O2A96y9d2ti.Items.Count; i++)
            {
                // The first column holds a 1-based row number. It is written after all rows are
                // added, so numbering follows the list order.
                O2A96y9d2ti.Items[i].SubItems[0].Text = (i + 1).ToString();
            }

            // In this mode the ID is cleared after loading, so the data that was shown is saved as
            // a new record rather than updating the loaded one.
            if (yuF9oHE94JN == "می برم")
                lwB9olPxJjj = 0;

            if (DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(O2A96y9d2ti);
        }
    }
}
