/*
 * Fills the return-entry form when it loads. It loads enabled customers, then patterns, and on
 * some software editions computers, into lists and combo boxes, and proposes a new return number.
 * When FactorID is nonzero, it also loads that return's header (in Edit mode only) and its item
 * rows into the list view, summing their totals. One connection is opened before the first query
 * and closed after the last. One reader held by the matcher object is reused, and each reader is
 * closed before the next command runs. In SaveAs mode FactorID is cleared only after everything
 * has loaded.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;
using static ValdaLor.Code.Utils;

namespace EasyTaxpayer.Factor
{
    public partial class ReturnAddForm : LocalForm
    {
        private void V2_添加Form_Load(object sender, EventArgs e)
        {
            // The matcher's Reader field is reassigned by every query below, so the Find call in
            // the edit branch can use its MatchesReaderId predicate against the current Returns
            // row.
            ReaderIdMatcher state = new ReaderIdMatcher();
            this.DT6_dishesTaxDt.Value = new DateTime?(DateTime.Today);
            // When the entry-date language setting is 1, the date picker drops Persian formatting;
            // any other value leaves the picker's format unchanged.
            if (DisplayData.EnterDateLanguage == 1)
            {
                this.DT6_dishesTaxDt.UsePersianFormat = false;
            }
            this.TXT7_date.SelectedIndex = 0;
            Utils.OpenConnection();
            OleDbCommand command = new OleDbCommand("SELECT CustomerID, CustomerName, Mobile, AccountCode, BankName, Balance, CategoryID, Address, AccountHolder FROM Customers WHERE Enabled=true ORDER BY CustomerName", DataAccess.Connection);
            state.Reader = command.ExecuteReader();
            while (state.Reader.Read())
            {
                ReturnItem customer = default;
                customer.Id = (int)state.Reader["CustomerID"];
                // The description shown in the customer combo is built from name, mobile and bank
                // name, not from the name alone.
                customer.Description = SalesData.SalesDataAccess.AppendSelectedFactors(state.Reader["CustomerName"].ToString(), state.Reader["Mobile"].ToString(), state.Reader["BankName"].ToString());
                customer.Code = state.Reader["AccountCode"].ToString();
                customer.Price = Numeral.ToDouble(state.Reader["Balance"].ToString());
                customer.Unit = state.Reader["Address"].ToString();
                customer.Category = state.Reader["AccountHolder"].ToString();
                customer.Discount = Numeral.ToDouble(state.Reader["Mobile"].ToString());
                customer.Quantity = (int)state.Reader["CategoryID"];
                customer.Supplier = state.Reader["Mobile"].ToString();
                customer.Note = state.Reader["BankName"].ToString();
                customer.Cost = Numeral.ToDouble(state.Reader["Balance"].ToString());
                customer.Barcode = state.Reader["AccountCode"].ToString();
                ProductList.Add(customer);
                CMB2_payId.Items.Add(customer);
                // Only non-empty account codes go into the second code combo, so its indices need
                // not line up with CMB2_payId or ProductList.
                if (state.Reader["AccountCode"].ToString() != "")
                {
                    CMB3_codeTitle2.Items.Add(state.Reader["AccountCode"].ToString());
                }
            }
            state.Reader.Close();
            string filter = "";
            // Patterns are restricted to enabled ones only when PersonSeparation is 2; otherwise
            // disabled patterns are listed too.
            if (DisplayData.PersonSeparation == 2)
            {
                filter = "WHERE Enabled=true";
            }
            command = new OleDbCommand("SELECT PatternID, PatternName, Mobile, Address FROM Patterns " + filter + " ORDER BY PatternName", DataAccess.Connection);
            state.Reader = command.ExecuteReader();
            while (state.Reader.Read())
            {
                ReturnItem pattern = default;
                pattern.Id = (int)state.Reader["PatternID"];
                pattern.Description = state.Reader["PatternName"].ToString();
                // With ShowMobile set to 2 and a non-empty mobile, the shown text becomes
                // "PatternName-Mobile"; ProductName keeps the bare mobile either way.
                if (DisplayData.ShowMobile == 2 && state.Reader["Mobile"].ToString() != "")
                {
                    pattern.Description += "-" + state.Reader["Mobile"].ToString();
                }
                pattern.ProductName = state.Reader["Mobile"].ToString();
                this.PersonList.Add(pattern);
                this.CMB3_codeTitle.Items.Add(pattern);
            }
            state.Reader.Close();
            // Fills the number box with a suggestion for the Returns table under the BuyBack
            // pattern; in Edit mode it is overwritten with the stored NewCode.
            this.TXT4_amount.Text = DataAccess.GetFactorNumber("RIGHT", "Returns", "ReturnDate", "NewCode", Constants.FactorPatterns.BuyBack);
            // Computers are loaded only when the running software is not Factor, Taxpayer or
            // Asset; for those three editions AccountList stays as it was.
            if (Program.Software != Constants.Softwares.Factor && Program.Software != Constants.Softwares.Taxpayer && Program.Software != Constants.Softwares.Asset)
            {
                command = new OleDbCommand("SELECT ID, Name FROM Computers ORDER BY Name", DataAccess.Connection);
                state.Reader = command.ExecuteReader();
                while (state.Reader.Read())
                {
                    ReturnItem computer = default;
                    computer.Id = (int)state.Reader["ID"];
                    computer.Description = state.Reader["Name"].ToString();
                    this.AccountList.Add(computer);
                    this.CMB37_returnPayId.Items.Add(computer);
                }
                state.Reader.Close();
                // The count check avoids setting SelectedIndex 0 on an empty combo, which would
                // throw ArgumentOutOfRangeException.
                if (this.CMB37_returnPayId.Items.Count > 0)
                    this.CMB37_returnPayId.SelectedIndex = 0;
            }
            if (this.FactorID != 0)
            {
                if (F_Mode == "Edit")
                {
                    // The header query is parameterised by ReturnID, and only its first row is
                    // read.
                    command = new OleDbCommand("SELECT NewCode, PatternID, CustomerID, Comment, Mode, Cost1, Count1, Cost, Cost2, Cost3, ReturnDate FROM Returns WHERE ReturnID=?", DataAccess.Connection);
                    command.Parameters.AddWithValue("ReturnID", this.FactorID);
                    state.Reader = command.ExecuteReader();
                    state.Reader.Read();
                    this.TXT4_amount.Text = state.Reader["NewCode"].ToString();
                    // The pattern combo text is taken from the PersonList entry picked by the
                    // matcher's predicate while the reader sits on this return's row.
                    CMB3_codeTitle.Text = PersonList.Find(state.MatchesReaderId).Description;
                    this.DT6_dishesTaxDt.Value = new DateTime?((DateTime)state.Reader["ReturnDate"]);
                    this.MTXT5_tax.Text = state.Reader["Cost"].ToString();
                    this.TXT38_vaTaxOrImposeNo.Text = state.Reader["Cost3"].ToString();
                    this.TXT7_desc.Text = state.Reader["Comment"].ToString();
                    this.FID = int.Parse(state.Reader["PatternID"].ToString());
                    this.FMoney = Numeral.ToDouble(state.Reader["Cost1"].ToString());
                    this.FDate = DateTime.Parse(state.Reader["ReturnDate"].ToString());
                    // Mode and the tax-block value are read only outside the Factor and Taxpayer
                    // editions.
                    if (Program.Software != Constants.Softwares.Factor && Program.Software != Constants.Softwares.Taxpayer)
                    {
                        this.FTypeCode = int.Parse(state.Reader["Mode"].ToString());
                        this.FTaxBlock = int.Parse(state.Reader["PatternID"].ToString());
                    }
                    state.Reader.Close();
                }
                // Item rows load for any mode whenever FactorID is nonzero, not only in Edit, so
                // SaveAs copies them too.
                command = new OleDbCommand("SELECT ReturnInvoiceItemID, MainInvoiceItemID, Count2, Count3 FROM ReturnInvoiceItems WHERE ReturnID=? ORDER BY ReturnInvoiceItemID", DataAccess.Connection);
                command.Parameters.AddWithValue("ReturnID", this.FactorID);
                state.Reader = command.ExecuteReader();
                while (state.Reader.Read())
                {
                    double quantity = Numeral.ToDouble(state.Reader["Count2"].ToString());
                    double price = Numeral.ToDouble(state.Reader["Count3"].ToString());
                    double discount = Numeral.ToDouble(state.Reader["Cost2"].ToString());
                    double tax = Numeral.ToDouble(state.Reader["Cost3"].ToString());
                    // The cell array is sized to the list view's column count; cell 0 is left
                    // empty here and numbered after loading.
                    string[] cells = new string[this.LV1_returnPays.Columns.Count];
                    cells[1] = SalesData.SalesDataAccess.AppendSelectedFactors(state.Reader["CustomerName"].ToString(), state.Reader["Mobile"].ToString(), state.Reader["BankName"].ToString());
                    cells[2] = state.Reader["AccountCode"].ToString();
                    cells[3] = quantity.ToString();
                    cells[4] = price.ToString();
                    cells[5] = (quantity * price).ToString();
                    cells[6] = discount.ToString();
                    cells[7] = tax.ToString();
                    // Net per row is quantity × price − discount + tax; for example 2 × 150 − 20 +
                    // 10 = 290.
                    cells[8] = (quantity * price - discount + tax).ToString();
                    cells[9] = state.Reader["Count4"].ToString();
                    ListViewItem row = new ListViewItem(cells);
                    row.Tag = state.Reader["CustomerID"].ToString();
                    this.LV1_returnPays.Items.Add(row);
                    ReturnItem mainItem = default;
                    mainItem.Id = (int)state.Reader["CustomerID"];
                    mainItem.Price = Numeral.ToDouble(state.Reader["Count2"].ToString());
                    this.OrgItemList.Add(mainItem);
                    // FTotal is not reset here, so row nets are added to whatever value it already
                    // holds.
                    this.FTotal += quantity * price - discount + tax;
                }
                state.Reader.Close();
                this.TXT43_sumPayInstallmentFormula.Text = this.FTotal.ToString();
                // The tax total subtracts the Cost box and adds the Cost3 box; for example 1000 −
                // 100 + 50 = 950.
                this.FTotalTax = this.FTotal - double.Parse(this.MTXT5_tax.Text) + double.Parse(this.TXT38_vaTaxOrImposeNo.Text);
                this.TXT56_collectPay.Text = this.FTotalTax.ToString();
            }
            else if (Program.Software != Constants.Softwares.Factor && Program.Software != Constants.Softwares.Taxpayer && Program.Software != Constants.Softwares.Asset)
            {
                // With no existing return, the first computer's name is shown when its Id is
                // nonzero; otherwise the first combo entry is selected, if there is one.
                if (this.AccountList.Count > 0 && this.AccountList[0].Id != 0)
                {
                    this.CMB37_returnPayId.Text = this.AccountList[0].Description;
                }
                else if (this.CMB37_returnPayId.Items.Count > 0)
                {
                    this.CMB37_returnPayId.SelectedIndex = 0;
                }
            }
            // This single close matches the OpenConnection call made before the first query.
            DataAccess.Connection.Close();
            // Rows are numbered 1, 2, 3… in the first column after all rows are added.
            for (int index = 0; index < this.LV1_returnPays.Items.Count; index++)
            {
                this.LV1_returnPays.Items[index].SubItems[0].Text = (index + 1).ToString();
            }
            // In SaveAs mode the loaded data stays on the form, but FactorID is zeroed so the form
            // no longer refers to the source return's ID.
            if (F_Mode == "SaveAs")
            {
                this.FactorID = 0;
            }
            // Columns are auto-sized unless the AutoSizeList setting is 2.
            if (DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(this.LV1_returnPays);
            }
        }
    }
}
