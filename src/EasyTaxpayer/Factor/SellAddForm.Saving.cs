/*
 * Saves a sell invoice from the form. After a series of checks and confirmations, it inserts or
 * updates the Sell header row, rewrites that invoice's SellProperties item rows from the list
 * view, and closes the form with OK. The id field chooses the path: zero means a new invoice,
 * which also gets the next OrderIndex, a pattern number update and a possible SMS. Any other value
 * updates that row and deletes its item rows before writing them again. Header and item writes
 * share the DataAccess connection, which Utils.OpenConnection opens and which is closed after the
 * last item row. ValidatorValidatePro answers validation events keyed by control name.
 */
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System;
using System.Data.OleDb;
using System.Threading;
using System.Windows.Forms;

namespace EasyTaxpayer.Factor
{
    public partial class SellAddForm : LocalForm
    {
        /// <summary>
        /// The checks run in a fixed order, and each can end the save before any database work: an
        /// empty item list, a validator failure, a repeated invoice number the user refuses, or a
        /// future date the user refuses. The connection is opened only after all of them pass, so
        /// an early return leaves nothing to close.
        /// </summary>
        private void SaveButtonClick(object sender, EventArgs e)
        {
            if (itemsListView.Items.Count == 0)
            {
                MessageBoxFa.Show("لیست کالای فروش خالی می باشد", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            if (!validator.Validate())
                return;

            // The current id is passed along with the number. Answering Yes lets a repeated
            // invoice number be saved anyway.
            if (DataAccess.Exists("Sell", "Number", this.codeTextBox.Text.Trim(), "ID", this.id) && MessageBoxFa.Show("شماره فاکتور فعلی قبلا در برنامه ذخیره شده است" + Environment.NewLine + "آیا وجود این فاکتور در برنامه مجاز است", "", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No) return;


            // Value is nullable (the txtDate rule tests HasValue), and a lifted comparison with
            // null is false, so an empty date does not prompt here.
            if (dateTimePicker.Value > DateTime.Today)
                if (MessageBoxFa.Show("تاریخ فاکتور فعلی از تاریخ امروز بزرگتر است" + Environment.NewLine + "آیا ذخیره فاکتور در برنامه مجاز است", "", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No)
                    return;

            ValdaLor.Code.Utils.OpenConnection();

            // num becomes the OrderIndex of a new invoice and is later passed to SendSellSms. On
            // an update it stays 0 and is not used.
            var num = 0;
            var num2 = 0;
            // num2 is written to Type1. Index 0 keeps 0, and any other index is shifted up by one,
            // so index 1 gives 2 and index 2 gives 3.
            if (detailGroupComboBox.SelectedIndex > 0)
                num2 = detailGroupComboBox.SelectedIndex + 1;

            var num3 = -1;
            var text = "";
            // The selected detail item is read only in editions other than Factor and Taxpayer,
            // and only for group index 1. Its id and name go to PayType1_Code and PayType1, and an
            // item id of 0 turns Type1 from 2 into 1. Otherwise num3 stays -1 and text stays
            // empty.
            if (Program.Software != Constants.Softwares.Factor && Program.Software != Constants.Softwares.Taxpayer && detailGroupComboBox.SelectedIndex == 1)
            {
                var provider = (ProductCombo)detailKindComboBox.SelectedItem;
                num3 = provider.idProduct;
                text = provider.ProductName;
                if (provider.idProduct == 0)
                    num2 = 1;
            }

            var flag = false;
            var flag2 = false;
            string commandText;
            OleDbCommand oleDbCommand;
            // An id of 0 marks a new invoice. flag and flag2 record this, so the pattern number
            // update and the SMS run only after an insert.
            if (id == 0)
            {
                flag = true;
                flag2 = true;
                try
                {
                    // Any failure of the query or the cast is swallowed and leaves num at 0, so
                    // the new invoice then gets OrderIndex 1.
                    num = (int)DataAccess.getCommandString("SELECT MAX(OrderIndex) FROM Sell");
                }
                catch { }

                num++;
                // num4 is the bill type shifted to start at 1, and it is stored in the LogIDate
                // column.
                var num4 = ValdaLor.Code.Utils.DisplayData.BillType + 1;
                var num5 = 1;
                // BillPattern 0, 1, 2 and 3 map to PatternCode 1, 4, 5 and 6. Any other value
                // keeps the default of 1.
                switch (ValdaLor.Code.Utils.DisplayData.BillPattern)
                {
                    case 0:
                        num5 = 1;
                        break;
                    case 1:
                        num5 = 4;
                        break;
                    case 2:
                        num5 = 5;
                        break;
                    case 3:
                        num5 = 6;
                        break;
                }

                var num6 = 0.0;
                var num7 = 0.0;
                // With bill payment enabled, the whole total sumFina goes into exactly one column:
                // MalyatBarArzeshAfzoode when BillPay is 0, AvarezeHazineh for any other BillPay,
                // and the other column stays 0. With it disabled, both columns are 0.
                if (ValdaLor.Code.Utils.DisplayData.BillPayEnable)
                {
                    if (ValdaLor.Code.Utils.DisplayData.BillPay == 0)
                    {
                        num6 = this.sumFina;
                    }
                    else
                    {
                        num7 = this.sumFina;
                    }
                }

                commandText = "INSERT INTO Sell (OrderIndex,Number,TList1_Code,TList1_FullName,Date_,Amount,Price,[Sum],Description_,LogICode,LogIDate,PatternCode,MalyatBarArzeshAfzoode,AvarezeHazineh,OnvaneForoosh)        VALUES (@OrderIndex,@Number,@TList1_Code,@TList1_FullName,@Date_,@Amount,@Price,@Sum,@Description_,@LogICode,@LogIDate,@PatternCode,@MalyatBarArzeshAfzoode,@AvarezeHazineh,@OnvaneForoosh)";
                // Other editions use the longer statement that also fills Type1, PayType1 and
                // PayType1_Code. The same edition test guards adding those parameters below.
                if (Program.Software != Constants.Softwares.Factor && Program.Software != Constants.Softwares.Taxpayer)
                {
                    commandText = "INSERT INTO Sell (OrderIndex,Number,TList1_Code,TList1_FullName,Date_,Amount,Price,[Sum],Description_,LogICode,LogIDate,Type1,PayType1,PayType1_Code,PatternCode,MalyatBarArzeshAfzoode,AvarezeHazineh,OnvaneForoosh)        VALUES (@OrderIndex,@Number,@TList1_Code,@TList1_FullName,@Date_,@Amount,@Price,@Sum,@Description_,@LogICode,@LogIDate,@Type1,@PayType1,@PayType1_Code,@PatternCode,@MalyatBarArzeshAfzoode,@AvarezeHazineh,@OnvaneForoosh)";
                }

                oleDbCommand = new OleDbCommand(commandText, DataAccess.Connection);
                oleDbCommand.Parameters.AddWithValue("@OrderIndex", num);
                oleDbCommand.Parameters.AddWithValue("@Number", codeTextBox.Text);
                // PersonList is indexed by the combo's selected index, so its order must match the
                // combo items. ValidatorValidatePro rejects an index of -1 for the control named
                // txtPayName.
                oleDbCommand.Parameters.AddWithValue("@TList1_Code", PersonList[modelComboBox.SelectedIndex].idProduct);
                oleDbCommand.Parameters.AddWithValue("@TList1_FullName", PersonList[modelComboBox.SelectedIndex].ProductName);
                oleDbCommand.Parameters.AddWithValue("@Date_", dateTimePicker.Value);
                // double.Parse uses the current culture and throws on text it cannot read. The
                // txtAmount and txtPrice rules test these same boxes with double.TryParse.
                oleDbCommand.Parameters.AddWithValue("@Amount", double.Parse(quantityTextBox.Text));
                oleDbCommand.Parameters.AddWithValue("@Price", double.Parse(weightTextBox.Text));
                oleDbCommand.Parameters.AddWithValue("@Sum", this.sumFina);
                oleDbCommand.Parameters.AddWithValue("@Description_", notesTextBox.Text);
                if (Program.Software != Constants.Softwares.Factor && Program.Software != Constants.Softwares.Taxpayer)
                {
                    oleDbCommand.Parameters.AddWithValue("@Type1", num2);
                    oleDbCommand.Parameters.AddWithValue("@PayType1_Code", num3);
                    oleDbCommand.Parameters.AddWithValue("@PayType1", text);
                }

                oleDbCommand.Parameters.AddWithValue("@LogICode", User.CurrentUser.ID);
                oleDbCommand.Parameters.AddWithValue("@LogIDate", num4);
                oleDbCommand.Parameters.AddWithValue("@PatternCode", num5);
                oleDbCommand.Parameters.AddWithValue("@MalyatBarArzeshAfzoode", num6);
                oleDbCommand.Parameters.AddWithValue("@AvarezeHazineh", num7);
                // OnvaneForoosh is always written as a database null, on insert and on update
                // alike.
                oleDbCommand.Parameters.AddWithValue("@OnvaneForoosh", DBNull.Value);
                oleDbCommand.ExecuteNonQuery();
                // From here on pOrder holds the new row's ID. The item lines below use it as their
                // FactorID, as an edit does, and a second save on the same form would take the
                // update branch.
                id = (int)DataAccess.getCommandString("SELECT MAX(ID) FROM Sell");
                // CreateStoreExit runs here for new invoices and UpdateStoreExit for edits, in
                // both cases before the item rows are written.
                CreateStoreExit();
            }
            else
            {
                // The update leaves OrderIndex, LogIDate, PatternCode and the two tax columns as
                // they were. It records the editing user in LogUCode rather than LogICode.
                commandText = "UPDATE Sell SET Number=@Number,TList1_Code=@TList1_Code,TList1_FullName=@TList1_FullName,Date_=@Date_,Amount=@Amount,Price=@Price,[Sum]=@Sum,Description_=@Description_,LogUCode=@LogUCode,OnvaneForoosh=@OnvaneForoosh WHERE ID=@ID";
                if (Program.Software != Constants.Softwares.Factor && Program.Software != Constants.Softwares.Taxpayer)
                {
                    commandText = "UPDATE Sell SET Number=@Number,TList1_Code=@TList1_Code,TList1_FullName=@TList1_FullName,Date_=@Date_,Amount=@Amount,Price=@Price,[Sum]=@Sum,Description_=@Description_,Type1=@Type1,PayType1=@PayType1,PayType1_Code=@PayType1_Code,LogUCode=@LogUCode,OnvaneForoosh=@OnvaneForoosh WHERE ID=@ID";
                }

                oleDbCommand = new OleDbCommand(commandText, DataAccess.Connection);
                oleDbCommand.Parameters.AddWithValue("@Number", codeTextBox.Text);
                oleDbCommand.Parameters.AddWithValue("@TList1_Code", PersonList[modelComboBox.SelectedIndex].idProduct);
                oleDbCommand.Parameters.AddWithValue("@TList1_FullName", PersonList[modelComboBox.SelectedIndex].ProductName);
                oleDbCommand.Parameters.AddWithValue("@Date_", dateTimePicker.Value);
                oleDbCommand.Parameters.AddWithValue("@Amount", double.Parse(quantityTextBox.Text));
                oleDbCommand.Parameters.AddWithValue("@Price", double.Parse(weightTextBox.Text));
                oleDbCommand.Parameters.AddWithValue("@Sum", this.sumFina);
                oleDbCommand.Parameters.AddWithValue("@Description_", notesTextBox.Text);
                if (Program.Software != Constants.Softwares.Factor && Program.Software != Constants.Softwares.Taxpayer)
                {
                    oleDbCommand.Parameters.AddWithValue("@Type1", num2);
                    oleDbCommand.Parameters.AddWithValue("@PayType1_Code", num3);
                    oleDbCommand.Parameters.AddWithValue("@PayType1", text);
                }

                oleDbCommand.Parameters.AddWithValue("@LogUCode", User.CurrentUser.ID);
                oleDbCommand.Parameters.AddWithValue("@OnvaneForoosh", DBNull.Value);
                oleDbCommand.Parameters.AddWithValue("@ID", id);
                oleDbCommand.ExecuteNonQuery();
                // The invoice's old item rows are deleted so the loop below can insert the current
                // list in full. The id is an int and is concatenated straight into the statement.
                DataAccess.setCommand("DELETE FROM SellProperties WHERE FactorID=" + id);
                UpdateStoreExit();
            }

            // Item IDs are assigned here, not by the database: numbering starts from the current
            // maximum ID and adds one per row. A failed query or cast is swallowed and leaves the
            // start at 0, so the first row gets ID 1.
            commandText = "SELECT MAX(ID) FROM SellProperties";
            oleDbCommand = new OleDbCommand(commandText, DataAccess.Connection);
            var num8 = 0;
            try
            {
                num8 = (int)oleDbCommand.ExecuteScalar();
            }
            catch { }

            // For example, with a maximum ID of 40 and three list rows, the new rows get IDs 41,
            // 42 and 43. Columns are read by position: Tag holds the commodity code as an int
            // string, and sub-items 1, 3, 4, 6, 7 and 9 hold the name, amount, price, sum,
            // discount and barcode. Reordering the list's columns requires changing these indexes.
            for (var i = 0; i < itemsListView.Items.Count; i++)
            {
                num8++;
                commandText = "insert into SellProperties(ID,FactorID,Commodity_Code,Commodity_FullName,Amount,Price,[Sum],Barcode,Discount)        VALUES (@ID,@FactorID,@Commodity_Code,@Commodity_FullName,@Amount,@Price,@Sum,@Barcode,@Discount)";
                oleDbCommand = new OleDbCommand(commandText, DataAccess.Connection);
                oleDbCommand.Parameters.AddWithValue("@ID", num8);
                oleDbCommand.Parameters.AddWithValue("@FactorID", id);
                oleDbCommand.Parameters.AddWithValue("@Commodity_Code", int.Parse(itemsListView.Items[i].Tag.ToString()));
                oleDbCommand.Parameters.AddWithValue("@Commodity_FullName", itemsListView.Items[i].SubItems[1].Text);
                oleDbCommand.Parameters.AddWithValue("@Amount", double.Parse(itemsListView.Items[i].SubItems[3].Text));
                oleDbCommand.Parameters.AddWithValue("@Price", double.Parse(itemsListView.Items[i].SubItems[4].Text));
                oleDbCommand.Parameters.AddWithValue("@Sum", double.Parse(itemsListView.Items[i].SubItems[6].Text));
                oleDbCommand.Parameters.AddWithValue("@Barcode", itemsListView.Items[i].SubItems[9].Text);
                oleDbCommand.Parameters.AddWithValue("@Discount", double.Parse(itemsListView.Items[i].SubItems[7].Text));
                oleDbCommand.ExecuteNonQuery();
                Thread.Sleep(10);
            }

            // The connection is closed only after every row is written. The pattern number update
            // for new invoices follows it.
            DataAccess.Connection.Close();
            if (flag)
            {
                ValdaLor.Code.Pattern.UpdateNumber(Constants.FactorPatterns.Sell);
            }

            // The form is closed before the SMS is sent. The SMS receives num, the new OrderIndex,
            // not the row ID.
            DialogResult = DialogResult.OK;
            Close();
            if (flag2)
            {
                SendSellSms(num);
            }
        }

        /// <summary>
        /// Nothing is sent when the selected person's OverIdProduct is empty or SMS is turned off.
        /// Array.Find returns the first SMS section with AutoSend set, so the notification goes out
        /// when at least one section enables automatic sending.
        /// </summary>
        private void SendSellSms(int c)
        {
            if (PersonList[modelComboBox.SelectedIndex].OverIdProduct == "")
                return;

            if (!SMS.Enable)
                return;

            if (Array.Find(ValdaLor.Code.Settings.SMSSections, (ValdaLor.Code.SMSSection x) => x.AutoSend).AutoSend)
                SalesData.SalesDataAccess.SendSmsNotification(c);
        }

        private void CloseButtonClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Each branch matches a control by its Name and sets PerformDefault to false before
        /// running its own checks. On the first failed check it sets ErrorString, sets ValidateOK
        /// to false and returns. A branch whose checks pass, or a control with any other name,
        /// leaves the event args unchanged.
        /// </summary>
        private void ValidatorValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == "txtFactorCode")
            {
                e.PerformDefault = false;
                if (codeTextBox.Text == "")
                {
                    e.ErrorString = "شماره فاکتور خالی است";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txtPayName")
            {
                e.PerformDefault = false;
                if (modelComboBox.Text == "")
                {
                    e.ErrorString = "مبلغ خالی است";
                    e.ValidateOK = false;
                    return;
                }

                // A non-empty Text does not imply a selection. This check guards the PersonList
                // lookups in SaveButtonClick.
                if (modelComboBox.SelectedIndex == -1)
                {
                    e.ErrorString = "موردی انتخاب نشده است";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txtDate")
            {
                e.PerformDefault = false;
                if (!dateTimePicker.Value.HasValue)
                {
                    e.ErrorString = "تاریخ خالی است";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txtAmount")
            {
                e.PerformDefault = false;
                if (quantityTextBox.Text == "")
                {
                    e.ErrorString = "مبلغ خالی است";
                    e.ValidateOK = false;
                    return;
                }

                if (!double.TryParse(quantityTextBox.Text, out _))
                {
                    e.ErrorString = "مبلغ وارد شده صحیح نمی باشد";
                    e.ValidateOK = false;
                    return;
                }

                // The quantity may equal pMax but not exceed it: with pMax at 10, an entry of 10
                // passes and 10.5 fails.
                if (double.Parse(quantityTextBox.Text) > pMax)
                {
                    e.ErrorString = "مبلغ وارد شده بیش از موجودی کالا می باشد";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txtPrice")
            {
                e.PerformDefault = false;
                if (weightTextBox.Text == "")
                {
                    e.ErrorString = "مبلغ خالی است";
                    e.ValidateOK = false;
                    return;
                }

                if (!double.TryParse(weightTextBox.Text, out _))
                {
                    e.ErrorString = "مبلغ وارد شده صحیح نمی باشد";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "cmbEscape")
            {
                // cmbEscape checks detailKindComboBox, the combo that SaveButtonClick casts to
                // ProductCombo when group index 1 is chosen.
                e.PerformDefault = false;
                if (detailKindComboBox.SelectedIndex == -1)
                {
                    e.ErrorString = "الگو فروش را معین نمائید";
                    e.ValidateOK = false;
                }
            }
        }
    }
}
