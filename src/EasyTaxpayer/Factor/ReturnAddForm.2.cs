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
        private void ReturnAddForm_Load(object sender, EventArgs e)
        {
            ce state = new ce();
            // New returns default to today's date. Edit mode replaces it with the stored date.
            this.mJS9ldCguSh.Value = new DateTime?(DateTime.Today);
            // An EnterDateLanguage of 1 switches the date picker away from the Persian format.
            if (DisplayData.EnterDateLanguage == 1)
            {
                this.mJS9ldCguSh.UsePersianFormat = false;
            }
            this.JV99whYTNfN.SelectedIndex = 0;
            Utils.OpenConnection();
            OleDbCommand command = new OleDbCommand("SELECT CustomerID, CustomerName, Mobile, AccountCode, BankName, Balance, CategoryID, Address, AccountHolder FROM Customers WHERE Enabled=true ORDER BY CustomerName", fmodHYedG3vIvsrFfG5.O93J0LePctOs1eFmtcg.A0nMluQHi2);
            state.uAn9Nc6RAKG = command.ExecuteReader();
            while (state.uAn9Nc6RAKG.Read())
            {
                aajGvx9Nh3yllH92nMhO customer = default;
                customer.ltO9Ns0rl7y = (int)state.uAn9Nc6RAKG["CustomerID"];
                customer.I7v9NTdbnal = abd9dKMFwJWHKSo0wRM.pd5XYcMKW9ZwLaJO30p.R0oMP95yra(state.uAn9Nc6RAKG["CustomerName"].ToString(), state.uAn9Nc6RAKG["Mobile"].ToString(), state.uAn9Nc6RAKG["BankName"].ToString());
                customer.ksy9NM2N0Aj = state.uAn9Nc6RAKG["AccountCode"].ToString();
                customer.jxH9NeYZV94 = Numeral.ToDouble(state.uAn9Nc6RAKG["Balance"].ToString());
                customer.gBs9NlIg0nR = state.uAn9Nc6RAKG["Address"].ToString();
                customer.bAl9NwPAElS = state.uAn9Nc6RAKG["AccountHolder"].ToString();
                customer.yC59NoJdjw7 = Numeral.ToDouble(state.uAn9Nc6RAKG["Mobile"].ToString());
                customer.Oul9N6khTTC = (int)state.uAn9Nc6RAKG["CategoryID"];
                customer.fYu9NKCALpW = state.uAn9Nc6RAKG["Mobile"].ToString();
                customer.Elt9NFy3tQr = state.uAn9Nc6RAKG["BankName"].ToString();
                customer.e6f9N1x64pt = Numeral.ToDouble(state.uAn9Nc6RAKG["Balance"].ToString());
                customer.Cv09NPX57Me = state.uAn9Nc6RAKG["AccountCode"].ToString();
                SQ49MXJLi68.Add(customer);
                lIg9lYSOBS3.Items.Add(customer);
                // Customers with an empty account code are not added to the account code list.
                if (state.uAn9Nc6RAKG["AccountCode"].ToString() != "")
                {
                    kTD9li1G0p3.Items.Add(state.uAn9Nc6RAKG["AccountCode"].ToString());
                }
            }
            // The next command runs on the same connection, so this reader must be closed first.
            state.uAn9Nc6RAKG.Close();
            string filter = "";
            // With PersonSeparation set to 2, only enabled patterns are listed. Otherwise disabled
            // ones appear too.
            if (DisplayData.PersonSeparation == 2)
            {
                filter = "WHERE Enabled=true";
            }
            command = new OleDbCommand("SELECT PatternID, PatternName, Mobile, Address FROM Patterns " + filter + " ORDER BY PatternName", fmodHYedG3vIvsrFfG5.O93J0LePctOs1eFmtcg.A0nMluQHi2);
            state.uAn9Nc6RAKG = command.ExecuteReader();
            while (state.uAn9Nc6RAKG.Read())
            {
                aajGvx9Nh3yllH92nMhO pattern = default;
                pattern.ltO9Ns0rl7y = (int)state.uAn9Nc6RAKG["PatternID"];
                pattern.I7v9NTdbnal = state.uAn9Nc6RAKG["PatternName"].ToString();
                // The mobile number is appended to the display name only when ShowMobile is 2 and
                // a number exists. The raw mobile is still kept on the next line either way.
                if (DisplayData.ShowMobile == 2 && state.uAn9Nc6RAKG["Mobile"].ToString() != "")
                {
                    pattern.I7v9NTdbnal += "-" + state.uAn9Nc6RAKG["Mobile"].ToString();
                }
                pattern.xXK9Ndbtd7L = state.uAn9Nc6RAKG["Mobile"].ToString();
                this.mhs9Mtxcb6y.Add(pattern);
                this.xnf9lTV4972.Items.Add(pattern);
            }
            // Closed before the computers query, which reuses the same connection.
            state.uAn9Nc6RAKG.Close();
            // Proposes the next buy-back return code. In Edit mode this is overwritten by the
            // stored code.
            this.S9G9lDtVZL9.Text = fmodHYedG3vIvsrFfG5.O93J0LePctOs1eFmtcg.eBiM7j1Fct("RIGHT", "Returns", "ReturnDate", "NewCode", Constants.FactorPatterns.BuyBack);
            // The workstation list is filled only for software kinds other than Factor, Taxpayer
            // and Asset.
            if (YhgAnSTj5n5ouqXIsrT.l2GkdJTIgCocSnVhfPr.hhjTZpe3I1 != Constants.Softwares.Factor && YhgAnSTj5n5ouqXIsrT.l2GkdJTIgCocSnVhfPr.hhjTZpe3I1 != Constants.Softwares.Taxpayer && YhgAnSTj5n5ouqXIsrT.l2GkdJTIgCocSnVhfPr.hhjTZpe3I1 != Constants.Softwares.Asset)
            {
                command = new OleDbCommand("SELECT ID, Name FROM Computers ORDER BY Name", fmodHYedG3vIvsrFfG5.O93J0LePctOs1eFmtcg.A0nMluQHi2);
                state.uAn9Nc6RAKG = command.ExecuteReader();
                while (state.uAn9Nc6RAKG.Read())
                {
                    aajGvx9Nh3yllH92nMhO computer = default;
                    computer.ltO9Ns0rl7y = (int)state.uAn9Nc6RAKG["ID"];
                    computer.I7v9NTdbnal = state.uAn9Nc6RAKG["Name"].ToString();
                    this.WtU9MZRTKLM.Add(computer);
                    this.Iw99wikHd0k.Items.Add(computer);
                }
                // Closed before the return header and items are read on the same connection.
                state.uAn9Nc6RAKG.Close();
                this.Iw99wikHd0k.SelectedIndex = 0;
            }
            // A nonzero id means an existing return. The header is loaded only in Edit mode, but
            // the line items are loaded for any nonzero id, so SaveAs also starts from the
            // existing lines.
            if (this.Uq69MPsBYKa != 0)
            {
                if (Ov19Mg9sEJU == "Edit")
                {
                    command = new OleDbCommand("SELECT NewCode, PatternID, CustomerID, Comment, Mode, Cost1, Count1, Cost, Cost2, Cost3, ReturnDate FROM Returns WHERE ReturnID=?", fmodHYedG3vIvsrFfG5.O93J0LePctOs1eFmtcg.A0nMluQHi2);
                    command.Parameters.AddWithValue("ReturnID", this.Uq69MPsBYKa);
                    state.uAn9Nc6RAKG = command.ExecuteReader();
                    state.uAn9Nc6RAKG.Read();
                    this.S9G9lDtVZL9.Text = state.uAn9Nc6RAKG["NewCode"].ToString();
                    xnf9lTV4972.Text = mhs9Mtxcb6y.Find(state.lro9NqdHNXr).I7v9NTdbnal;
                    this.mJS9ldCguSh.Value = new DateTime?((DateTime)state.uAn9Nc6RAKG["ReturnDate"]);
                    this.Pi39ljCZcto.Text = state.uAn9Nc6RAKG["Cost"].ToString();
                    this.s1A9lypcg2T.Text = state.uAn9Nc6RAKG["Cost3"].ToString();
                    this.J4l9MCwGj7p.Text = state.uAn9Nc6RAKG["Comment"].ToString();
                    this.KPM9Mqwy8RO = int.Parse(state.uAn9Nc6RAKG["PatternID"].ToString());
                    this.GdB9M0QMiZU = Numeral.ToDouble(state.uAn9Nc6RAKG["Cost1"].ToString());
                    this.cUe9MHc3acZ = DateTime.Parse(state.uAn9Nc6RAKG["ReturnDate"].ToString());
                    // Mode is read only for software kinds other than Factor and Taxpayer.
                    if (YhgAnSTj5n5ouqXIsrT.l2GkdJTIgCocSnVhfPr.hhjTZpe3I1 != Constants.Softwares.Factor && YhgAnSTj5n5ouqXIsrT.l2GkdJTIgCocSnVhfPr.hhjTZpe3I1 != Constants.Softwares.Taxpayer)
                    {
                        this.YtI9MBLlnv2 = int.Parse(state.uAn9Nc6RAKG["Mode"].ToString());
                        this.AU09McBqLqr = int.Parse(state.uAn9Nc6RAKG["PatternID"].ToString());
                    }
                    // Closed before the line-item reader opens on the same connection.
                    state.uAn9Nc6RAKG.Close();
                }
                command = new OleDbCommand("SELECT ReturnInvoiceItemID, MainInvoiceItemID, Count2, Count3 FROM ReturnInvoiceItems WHERE ReturnID=? ORDER BY ReturnInvoiceItemID", fmodHYedG3vIvsrFfG5.O93J0LePctOs1eFmtcg.A0nMluQHi2);
                command.Parameters.AddWithValue("ReturnID", this.Uq69MPsBYKa);
                state.uAn9Nc6RAKG = command.ExecuteReader();
                while (state.uAn9Nc6RAKG.Read())
                {
                    double quantity = Numeral.ToDouble(state.uAn9Nc6RAKG["Count2"].ToString());
                    double price = Numeral.ToDouble(state.uAn9Nc6RAKG["Count3"].ToString());
                    double discount = Numeral.ToDouble(state.uAn9Nc6RAKG["Cost2"].ToString());
                    double tax = Numeral.ToDouble(state.uAn9Nc6RAKG["Cost3"].ToString());
                    string[] cells = new string[this.kpR9lQeCffq.Columns.Count];
                    cells[1] = abd9dKMFwJWHKSo0wRM.pd5XYcMKW9ZwLaJO30p.R0oMP95yra(state.uAn9Nc6RAKG["CustomerName"].ToString(), state.uAn9Nc6RAKG["Mobile"].ToString(), state.uAn9Nc6RAKG["BankName"].ToString());
                    cells[2] = state.uAn9Nc6RAKG["AccountCode"].ToString();
                    cells[3] = quantity.ToString();
                    cells[4] = price.ToString();
                    cells[5] = (quantity * price).ToString();
                    cells[6] = discount.ToString();
                    cells[7] = tax.ToString();
                    // Line total is quantity × price − discount + tax. For example, 3 × 200 = 600,
                    // less 20 discount, plus 54 tax, gives 634. This must stay the same formula as
                    // the running sum below, or the grand total will not match the rows.
                    cells[8] = (quantity * price - discount + tax).ToString();
                    cells[9] = state.uAn9Nc6RAKG["Count4"].ToString();
                    ListViewItem row = new ListViewItem(cells);
                    row.Tag = state.uAn9Nc6RAKG["CustomerID"].ToString();
                    this.kpR9lQeCffq.Items.Add(row);
                    aajGvx9Nh3yllH92nMhO mainItem = default;
                    mainItem.ltO9Ns0rl7y = (int)state.uAn9Nc6RAKG["CustomerID"];
                    mainItem.jxH9NeYZV94 = Numeral.ToDouble(state.uAn9Nc6RAKG["Count2"].ToString());
                    this.iu29MuSsACo.Add(mainItem);
                    // Running sum of the line totals. It feeds the total box and the grand total
                    // after the loop.
                    this.h469MaVLmJc += quantity * price - discount + tax;
                }
                state.uAn9Nc6RAKG.Close();
                this.TA19lVKOL3v.Text = this.h469MaVLmJc.ToString();
                // Grand total is the sum of line totals minus the header Cost plus Cost3. For
                // example, lines summing to 1000 with Cost 50 and Cost3 90 give 1040. Both text
                // boxes must hold text that double.Parse accepts, or this throws.
                this.XGx9MUgTQQt = this.h469MaVLmJc - double.Parse(this.Pi39ljCZcto.Text) + double.Parse(this.s1A9lypcg2T.Text);
                this.QU59lFcIMHv.Text = this.XGx9MUgTQQt.ToString();
            }
            else if (YhgAnSTj5n5ouqXIsrT.l2GkdJTIgCocSnVhfPr.hhjTZpe3I1 != Constants.Softwares.Factor && YhgAnSTj5n5ouqXIsrT.l2GkdJTIgCocSnVhfPr.hhjTZpe3I1 != Constants.Softwares.Taxpayer && YhgAnSTj5n5ouqXIsrT.l2GkdJTIgCocSnVhfPr.hhjTZpe3I1 != Constants.Softwares.Asset)
            {
                if (this.WtU9MZRTKLM[0].ltO9Ns0rl7y != 0)
                {
                    this.Iw99wikHd0k.Text = this.WtU9MZRTKLM[0].I7v9NTdbnal;
                }
                else if (this.Iw99wikHd0k.Items.Count > 0)
                {
                    this.Iw99wikHd0k.SelectedIndex = 0;
                }
            }
            // Closes the shared connection opened at the start. Every reader above is closed
            // before this point.
            fmodHYedG3vIvsrFfG5.O93J0LePctOs1eFmtcg.A0nMluQHi2.Close();
            for (int index = 0; index < this.kpR9lQeCffq.Items.Count; index++)
            {
                // Row numbers are written after every row has been added, so they run 1, 2, 3… in
                // display order.
                this.kpR9lQeCffq.Items[index].SubItems[0].Text = (index + 1).ToString();
            }
            if (Ov19Mg9sEJU == "SaveAs")
            {
                // The id is cleared only after the lines have been loaded. From here on, the form
                // treats the data as a return without an id.
                this.Uq69MPsBYKa = 0;
            }
            // Columns are auto-sized unless AutoSizeList is 2.
            if (DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(this.kpR9lQeCffq);
            }
        }
    }
}
