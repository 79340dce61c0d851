/*
 * Saves a sell factor from this quick-entry form, then sends messages, prints and handles a few
 * layout actions. Four save buttons call SaveFactor with modes 1 to 4. SaveFactor opens the shared
 * DataAccess connection and writes a header row and one detail row per listView1 item. For modes 3
 * and 4, outside the Factor, Taxpayer and Asset software kinds, it also writes a receipt row, then
 * closes the connection. Afterwards it advances the Sell number pattern and passes the factor and
 * receipt numbers to SendFactorSms, and it may print through wSrv. Two percentage handlers derive
 * txtSL and then txtSE from txtZE and txtZZSE, so txtSL must be current before txtSE is computed.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using EasyTaxpayer.Properties;

#nullable disable
namespace EasyTaxpayer.Factor
{
    public partial class SellAddQuickForm : LocalForm
    {
        /// <summary>
        /// Opens a SellAddForm modally with btnStockSave2.Tag parsed as an int and a looked-up
        /// string. The Tag must hold integer text, or int.Parse throws before the dialog appears.
        /// </summary>
        private void btnStockSave2_Click(object sender, EventArgs e)
        {
            SellAddForm sellAddForm = new SellAddForm(int.Parse(this.btnStockSave2.Tag.ToString()), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1345586113 ^ 1345539309));
            sellAddForm.ShowDialog();
        }

        /// <summary>
        /// Works like btnStockSave2_Click, but reads btnRed.Tag and passes a different looked-up
        /// string.
        /// </summary>
        private void btnRed_Click(object sender, EventArgs e)
        {
            SellAddForm sellAddForm = new SellAddForm(int.Parse(this.btnRed.Tag.ToString()), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1873149943 ^ -1872933083));
            sellAddForm.ShowDialog();
        }

        /// <summary>
        /// Mode 1 uses pay type 0 with no account and writes no receipt row. It prints only when
        /// chbSendMessage is checked.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            this.SaveFactor(1);
        }

        /// <summary>
        /// Mode 2 saves the same way as mode 1, but always prints the factor after saving.
        /// </summary>
        private void btnStockSale_Click(object sender, EventArgs e)
        {
            this.SaveFactor(2);
        }

        /// <summary>
        /// Mode 3 uses pay type 1 with account id 0 and a fixed account name. Outside the Factor,
        /// Taxpayer and Asset software kinds it also writes a receipt and may send the new-sell
        /// SMS.
        /// </summary>
        private void btnStockSave_Click(object sender, EventArgs e)
        {
            this.SaveFactor(3);
        }

        /// <summary>
        /// Mode 4 uses pay type 2 and takes the account id and name from the first row of a query.
        /// The receipt and SMS follow the same rules as mode 3.
        /// </summary>
        private void btnStockSale2_Click(object sender, EventArgs e)
        {
            this.SaveFactor(4);
        }

        /// <summary>
        /// Saves the listed items as one factor. Both early returns happen before the connection
        /// opens, so an empty list or a failed styleValidator check writes nothing. The header,
        /// detail and receipt commands all run on DataAccess.Connection, which is closed only after
        /// the receipt step.
        /// </summary>
        private void SaveFactor(int mode)
        {
            if (this.listView1.Items.Count == 0)
            {
                MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(877042967 ^ 877584909), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(624856607 << 3 ^ 703860012), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            if (!this.styleValidator.Validate())
                return;
            // Every command up to the close after the receipt step uses this connection.
            ValdaLor.Code.Utils.OpenConnection();
            // g23Charge is computed before any write and is passed as the second header parameter.
            this.g23Charge = DataAccess.GetFactorNumber(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1517629072 + 1587326279 ^ 70203119), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-487238272 - -305327631 ^ -181405585), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1950927088 ^ 1951112874), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1105475957 ^ 1105686465), ValdaLor.Classes.Constants.FactorPatterns.Sell);
            string sql;
            OleDbCommand command;
            int factorNumber = 0;
            int payType = 0;
            // An id of -1 with an empty name means no account. Modes 1 and 2 keep this value, and
            // so does mode 4 when its query returns no row.
            int accountId = -1;
            string accountName = "";
            if (mode == 1 || mode == 2)
                payType = 0;
            if (mode == 3)
            {
                payType = 1;
                accountId = 0;
                accountName = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(897139590 ^ 896613610);
            }
            else if (mode == 4)
            {
                payType = 2;
                sql = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1956822186 << 1 ^ -380825364);
                command = new OleDbCommand(sql, DataAccess.Connection);
                OleDbDataReader reader = command.ExecuteReader();
                // Only the first row is read; any further rows are ignored.
                if (reader.Read())
                {
                    accountId = (int) reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1424633563 ^ 1424114837)];
                    accountName = reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(10044955 ^ 9514053)].ToString();
                }
                reader.Close();
            }
            // The new factor number is the value from getCommandString plus one. If the call or
            // the int cast throws, the count starts from 0 and the factor becomes number 1.
            try
            {
                factorNumber = (int) DataAccess.getCommandString(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1009884075 ^ -1010423229));
            }
            catch
            {
            }
            ++factorNumber;
            // The BillType setting is stored one higher, so a setting of 0 is saved as 1.
            int billType = ValdaLor.Code.Utils.DisplayData.BillType + 1;
            int billPattern = 1;
            // Maps the BillPattern setting to the stored code: 0 to 1, 1 to 4, 2 to 5 and 3 to 6.
            // Any other value keeps the default of 1.
            switch (ValdaLor.Code.Utils.DisplayData.BillPattern)
            {
                case 0:
                    billPattern = 1;
                    break;
                case 1:
                    billPattern = 4;
                    break;
                case 2:
                    billPattern = 5;
                    break;
                case 3:
                    billPattern = 6;
                    break;
            }
            // With BillPayEnable on, the whole totalPrice goes into the first amount when BillPay
            // is 0 and into the second otherwise. For example, totalPrice 500 with BillPay 1 gives
            // 0 and 500. With it off, both amounts stay 0.
            double firstPayAmount = 0.0;
            double secondPayAmount = 0.0;
            if (ValdaLor.Code.Utils.DisplayData.BillPayEnable)
            {
                if (ValdaLor.Code.Utils.DisplayData.BillPay == 0)
                    firstPayAmount = this.totalPrice;
                else
                    secondPayAmount = this.totalPrice;
            }
            // There are two command texts. The Factor, Taxpayer and Asset software kinds use the
            // first; every other kind uses the second, which takes three extra pay-type and
            // account parameters.
            sql = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-2114272913 >> 1 ^ -1057682653);
            if (Program.Software != ValdaLor.Classes.Constants.Softwares.Factor && Program.Software != ValdaLor.Classes.Constants.Softwares.Taxpayer && Program.Software != ValdaLor.Classes.Constants.Softwares.Asset)
                sql = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-131739161 ^ 1088828358 ^ -1194619901);
            command = new OleDbCommand(sql, DataAccess.Connection);
            // OleDb binds parameters by position, not by name. The order of these AddWithValue
            // calls must therefore match the placeholder order of whichever command text was
            // chosen.
            command.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1011664942 ^ 1011554225), (object) factorNumber);
            command.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-837651287 - 802002767) ^ -1639150386), (object) this.g23Charge);
            // The customer is read from CustomerHistory at cmbUF's selected index, so a customer
            // must be selected. The receipt step and SendFactorSms use the same lookup.
            command.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(736303597)) ^ -736289353), (object) this.CustomerHistory[this.cmbUF.SelectedIndex].idPerson);
            command.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(10044955 ^ 10008153), (object) this.CustomerHistory[this.cmbUF.SelectedIndex].Name);
            command.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-620133225 + -178137946) ^ -798816109), (object) DateTime.Today);
            command.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1878791230 ^ 1878279673), (object) 0);
            command.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1284161274 ^ -57267601 ^ 1340816011), (object) 0);
            command.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1878791230 ^ 1878279627), (object) this.totalPrice);
            command.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1956822186 << 1 ^ -380818598), (object) "");
            // These three parameters sit between the blank text parameter and the user id,
            // matching only the second command text.
            if (Program.Software != ValdaLor.Classes.Constants.Softwares.Factor && Program.Software != ValdaLor.Classes.Constants.Softwares.Taxpayer && Program.Software != ValdaLor.Classes.Constants.Softwares.Asset)
            {
                command.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2068499489 ^ 2067963397), (object) payType);
                command.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1865058428 ^ -1864555074), (object) accountId);
                command.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-764111676 ^ -763574648), (object) accountName);
            }
            command.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2068499489 ^ 2068525813), (object) ValdaLor.Classes.User.CurrentUser.ID);
            command.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2068499489 ^ 2068673747), (object) billType);
            command.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-525134180 << 5 ^ 375721120), (object) firstPayAmount);
            command.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(1434760442 + 1317798448) ^ -1541969896), (object) secondPayAmount);
            command.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-179160584 ^ -178945796), (object) billPattern);
            command.ExecuteNonQuery();
            // editIndex now holds the new factor number. The detail rows, the receipt and printing
            // all refer to the factor through it.
            this.editIndex = factorNumber;
            this.SaveStoreExit();
            sql = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-790525756 >> 1 ^ -394751842);
            command = new OleDbCommand(sql, DataAccess.Connection);
            // Detail numbers continue from the scalar result. If that call throws or returns
            // something other than an int, numbering starts at 1 for the first row.
            int detailNumber = 0;
            try
            {
                detailNumber = (int) command.ExecuteScalar();
            }
            catch
            {
            }
            // Adds one detail row per listView1 item. Each item's Tag must be integer text and
            // subitems 3, 4, 6 and 7 must parse as numbers, or Parse throws and the loop stops
            // partway. Subitems 1 and 9 are stored as text.
            for (int index = 0; index < this.listView1.Items.Count; ++index)
            {
                ++detailNumber;
                sql = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1449818423 ^ -1449274479);
                command = new OleDbCommand(sql, DataAccess.Connection);
                command.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-523651032 ^ -524161092), (object) detailNumber);
                command.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(87703860 ^ 87924392), (object) this.editIndex);
                command.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-2056194058 << 6 ^ 1547682190), (object) int.Parse(this.listView1.Items[index].Tag.ToString()));
                command.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(799776955 ^ 799643529), (object) this.listView1.Items[index].SubItems[1].Text);
                command.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-213113162 ^ -213618428), (object) double.Parse(this.listView1.Items[index].SubItems[3].Text));
                command.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1024794260 ^ -1025329476), (object) double.Parse(this.listView1.Items[index].SubItems[4].Text));
                command.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1058311611 ^ -1058855501), (object) double.Parse(this.listView1.Items[index].SubItems[6].Text));
                command.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2084580326 ^ 2085123068), (object) this.listView1.Items[index].SubItems[9].Text);
                command.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1408466023 ^ -1408967761), (object) double.Parse(this.listView1.Items[index].SubItems[7].Text));
                command.ExecuteNonQuery();
                // Pauses 10 ms after each row, so a 50-item list adds about half a second.
                System.Threading.Thread.Sleep(10);
            }
            int receiptNumber = 0;
            if (Program.Software != ValdaLor.Classes.Constants.Softwares.Factor && Program.Software != ValdaLor.Classes.Constants.Softwares.Taxpayer && Program.Software != ValdaLor.Classes.Constants.Softwares.Asset)
            {
                // A receipt is written only for modes 3 and 4, and only outside the three listed
                // software kinds; otherwise receiptNumber stays 0.
                if (mode == 3 || mode == 4)
                {
                    // Numbered like the factor: the lookup result plus one, or 1 if the lookup
                    // throws.
                    try
                    {
                        receiptNumber = (int) DataAccess.getCommandString(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-626495939 ^ -627044025));
                    }
                    catch
                    {
                    }
                    ++receiptNumber;
                    sql = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1238528071 ^ -1239027597);
                    command = new OleDbCommand(sql, DataAccess.Connection);
                    command.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-169632058 ^ -169141030), (object) receiptNumber);
                    command.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1804336226 >> 4 ^ -112213491), (object) DateTime.Today);
                    command.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(321057113)) ^ -321063677), (object) this.CustomerHistory[this.cmbUF.SelectedIndex].idPerson);
                    command.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-652837429 >> 4 ^ -40855650), (object) this.CustomerHistory[this.cmbUF.SelectedIndex].Name);
                    command.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1192375127 ^ 484979451 ^ 1542620156), (object) this.totalPrice);
                    command.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1185557651 ^ 1185066749), (object) "");
                    command.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(799776955 ^ 799220273), (object) payType);
                    command.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1661614910 ^ -1661102344), (object) accountId);
                    command.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1126625654 ^ 1127129914), (object) accountName);
                    // The constant 2 and editIndex tie the receipt to the factor just saved.
                    command.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(183600308)) ^ -183897886), (object) 2);
                    command.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(1849873819 - -1697387370) ^ -748068147), (object) this.editIndex);
                    command.ExecuteNonQuery();
                }
            }
            // Everything after this close runs once all database writes of this save are done.
            DataAccess.Connection.Close();
            // Advances the Sell numbering pattern, the same pattern g23Charge was drawn from at
            // the start.
            ValdaLor.Code.Pattern.UpdateNumber(ValdaLor.Classes.Constants.FactorPatterns.Sell);
            // receiptNumber is 0 unless a receipt was written. SendFactorSms reads it only in the
            // same modes 3 and 4 case.
            this.SendFactorSms(mode, factorNumber, receiptNumber);
            MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1293717103 ^ -1441975049 ^ 417739840), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1411070441 ^ -1411071739), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            this.SaveStoreExit();
            // Mode 2 always prints; the other modes print only when chbSendMessage is checked.
            if (mode == 2 || this.chbSendMessage.Checked)
            {
                // tscEntryRows is zero-based, so its index plus one is passed; for example, the
                // first entry passes 1.
                FactorPrintForm factorPrintForm = new FactorPrintForm(this.editIndex, this.tscEntryRows.SelectedIndex + 1, ValdaLor.Code.DocTypes.SellFactor);
                string printMethod = factorPrintForm.PrintMethod();
                // Navigates wSrv to a looked-up address, replaces its document with the text from
                // PrintMethod, then refreshes and prints it.
                this.wSrv.Navigate(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-2013173701 ^ 2012675262));
                this.wSrv.Document.OpenNew(false);
                this.wSrv.Document.Write(printMethod);
                this.wSrv.Refresh();
                this.wSrv.Print();
            }
        }

        /// <summary>
        /// Sends up to two automatic SMS messages for a saved factor. It does nothing when the
        /// selected customer's Family is empty or SMS is disabled. Each Array.Find must locate its
        /// section in Settings.SMSSections, because AutoSend is read directly from the result.
        /// </summary>
        private void SendFactorSms(int mode, int factorNumber, int receiptNumber)
        {
            if (this.CustomerHistory[this.cmbUF.SelectedIndex].Family == "")
                return;
            if (!ValdaLor.Code.SMS.Enable)
                return;
            string codeStr = "";
            string cacheCode = "";
            // The new-factor notification depends only on the NewFactors AutoSend flag, whatever
            // the mode.
            if (Array.Find<SMSSection>(ValdaLor.Code.Settings.SMSSections, f => f.ID.Equals(ValdaLor.Classes.Constants.SMSSections.NewFactors)).AutoSend)
                SalesData.SalesDataAccess.SendSmsNotification(factorNumber);
            if (Program.Software != ValdaLor.Classes.Constants.Softwares.Factor && Program.Software != ValdaLor.Classes.Constants.Softwares.Taxpayer && Program.Software != ValdaLor.Classes.Constants.Softwares.Asset)
            {
                // Uses the same software check and modes as the receipt step in SaveFactor, so
                // receiptNumber here is the number just written.
                if (mode == 3 || mode == 4)
                {
                    if (Array.Find<SMSSection>(ValdaLor.Code.Settings.SMSSections, f => f.ID.Equals(ValdaLor.Classes.Constants.SMSSections.NewSells)).AutoSend)
                    {
                        // Nine looked-up strings, passed together to SendAutoSectionSMS.
                        string[] steps = new string[9]
                        {
                            mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-(-519227530) ^ 519151258),
                            mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-(-969286478) ^ 969170366),
                            mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1728507783 ^ 1728352399),
                            mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1155296156 >> 2 ^ -288462143),
                            mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-(267870951) ^ -268427329),
                            mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1238528071 ^ -1239085701),
                            mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1892821475 << 2 ^ -1019150372),
                            mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(10044955 ^ 9553095),
                            mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-102562382 ^ -102010900)
                        };
                        // The code text is a looked-up prefix followed by the receipt number;
                        // receipt 12, for example, appends "12".
                        codeStr = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1424633563 ^ 1424141351) + receiptNumber.ToString();
                        cacheCode = "";
                        // The out parameter fills cacheCode, which is not read afterwards.
                        ValdaLor.Code.SMS.SendAutoSectionSMS(2, codeStr, steps, out cacheCode);
                    }
                }
            }
        }

        private void btnIconEdit2_Click(object sender, EventArgs e)
        {
        }

        private void tsbDetail_Click(object sender, EventArgs e)
        {
            ValdaLor.Classes.ControlTools.ListAutoSizeColumns(this.listView1);
        }

        /// <summary>
        /// Sets txtSL to a percent of txtZE times txtZZSE, with the percent capped at 100. For
        /// example, 10, 5 and 20 percent give 10, and 150 percent counts as 100. If the percent
        /// fails to parse, both values stay 0 and txtSL becomes 0. If only the product fails, the
        /// percent is kept but the total is 0.
        /// </summary>
        private void txtZSDSL_TextChanged(object sender, EventArgs e)
        {
            double percent = 0.0;
            double total = 0.0;
            try
            {
                percent = double.Parse(this.txtZSDSL.Text);
                if (percent > 100.0)
                    percent = 100.0;
                total = double.Parse(this.txtZE.Text) * double.Parse(this.txtZZSE.Text);
            }
            catch
            {
            }
            this.txtSL.Text = (total * percent / 100.0).ToString();
        }

        /// <summary>
        /// Needs a selection in cmbDJLXDM and shows a message otherwise. It reads ceHistory at that
        /// index, not CustomerHistory.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (this.cmbDJLXDM.SelectedIndex < 0)
            {
                MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-102562382 ^ -102012942), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1185557651 ^ 1185567047), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
            else
            {
                ShowPriceForm showPriceForm = new ShowPriceForm(this.ceHistory[this.cmbDJLXDM.SelectedIndex].idPerson);
                showPriceForm.ShowDialog();
            }
        }

        private void cmbUF_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void btnIconEdit_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows groupBox2 and moves focus to txtDJH, without the position shifts that
        /// btnLeft_Click applies.
        /// </summary>
        private void tsbAmendment_Click(object sender, EventArgs e)
        {
            this.groupBox2.Visible = true;
            this.txtDJH.Focus();
        }

        /// <summary>
        /// Sets txtSE to a percent of txtZE times txtZZSE minus txtSL. For example, 10, 5, SL 10
        /// and 9 percent give 40 times 0.09, which is 3.6. Unlike txtZSDSL_TextChanged, the percent
        /// is not capped here. txtSL must already be updated for the remainder to be current.
        /// </summary>
        private void txtSLKDD_TextChanged(object sender, EventArgs e)
        {
            double percent = 0.0;
            double num = 0.0;
            try
            {
                percent = double.Parse(this.txtSLKDD.Text);
                num = double.Parse(this.txtZE.Text) * double.Parse(this.txtZZSE.Text) - double.Parse(this.txtSL.Text);
            }
            catch
            {
            }
            this.txtSE.Text = (num * percent / 100.0).ToString();
        }

        /// <summary>
        /// Toggles groupBox2 and moves tableLayoutPanel2 and btnLeft up or down by 226 pixels to
        /// match, swapping the arrow image. Each branch reverses the other, so positions stay
        /// aligned only while visibility is changed through this handler.
        /// </summary>
        private void btnLeft_Click(object sender, EventArgs e)
        {
            if (this.groupBox2.Visible)
            {
                this.groupBox2.Visible = false;
                this.btnLeft.Image = (Image) Resources.down_1;
                Point location = this.tableLayoutPanel2.Location;
                this.tableLayoutPanel2.Location = new Point(location.X, location.Y - 226);
                Button toggleButton = this.btnLeft;
                location = this.btnLeft.Location;
                Point point = new Point(location.X, location.Y - 226);
                toggleButton.Location = point;
            }
            else
            {
                this.groupBox2.Visible = true;
                this.btnLeft.Image = (Image) Resources.up_1;
                Point location = this.tableLayoutPanel2.Location;
                this.tableLayoutPanel2.Location = new Point(location.X, location.Y + 226);
                Button toggleButton = this.btnLeft;
                location = this.btnLeft.Location;
                Point point = new Point(location.X, location.Y + 226);
                toggleButton.Location = point;
            }
        }

        private void tsbSendToPool_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When called with disposing true, disposes the designer's components container if it
        /// exists, then disposes the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }
    }
}
