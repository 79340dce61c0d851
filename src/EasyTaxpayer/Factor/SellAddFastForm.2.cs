using System;
using System.Windows.Forms;
using ValdaLor.Forms;
using ValdaLor.Code;
using System.Data.OleDb;
using ValdaLor.Classes;
using ValdaLor.Controls;

namespace EasyTaxpayer.Factor
{
    public partial class SellAddFastForm : LocalForm
    {
        private void ResetForm()
        {
            factorDate.Value = DateTime.Today;
            searchInput.Text = "";

            barcodeTextBox.Text = descriptionTextBox.Text = productNameCombo.Text = productCodeCombo.Text = unitInput.Text = noteTextBox.Text = "";

            totalInput.Text = quantityInput.Text = amountInput.Text = priceInput.Text =
                taxPercentInput.Text = taxAmountInput.Text = discountPercentInput.Text = discountInput.Text = extraCostInput.Text = otherCostInput.Text = "0";

            itemsList.Items.Clear();
            totalLabel.Text = Utils.ToNumberStringList(0d, true) + " " + CurrencyLabel.Currency;

            Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-131739161 ^ 1088828358 ^ -1194620671);
            statusLabel.Text = "";
            // Paid and remaining amounts are cleared together with the payments list so that the
            // saved header does not carry over an old payment.
            paidAmount = remainAmount = 0;
            // This selects the first customer entry, so the customer combo must have at least one
            // item when the form resets.
            customerCombo.SelectedIndex = 0;

            if(byNameRadio.Checked == true)
            {
                productNameCombo.Focus();
            }
            else if(byCodeRadio.Checked == true)
            {
                productCodeCombo.Focus();
            }
            else if(byBarcodeRadio.Checked == true)
            {
                barcodeTextBox.Focus();
            }

            editItemButton.Enabled = deleteItemButton.Enabled = false;
            paymentEditButton.Enabled =
                paymentDeleteButton.Enabled =
                paymentCopyButton.Enabled =
                paymentPrintButton.Enabled = false;

            paymentsList.Items.Clear();

            paidLabel.Text = "0 " + CurrencyLabel.Currency;
            remainLabel.Text = "0 " + CurrencyLabel.Currency;
            paymentsCountLabel.Text = paymentsList.Items.Count.ToString();

            deleteItemButton.Enabled = false;
            // The connection is opened once for both the number lookup and the quick-button query,
            // then closed after both.
            ValdaLor.Code.Utils.OpenConnection();

            factorNumberTextBox.Text = Globals.AutoCode(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-387193080 ^ -387731632), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-149429326 << 2 ^ -598199000), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(351005270 ^ 350796812), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(925067954 ^ 924859398), Constants.FactorPatterns.Sell);

            LoadQuickButtons();

            Globals.Connection.Close();

            // Setting value 2 leaves the column widths as they are. Any other value resizes them
            // to fit.
            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(itemsList);
        }

        private void LoadQuickButtons()
        {
            // All five buttons are hidden first. If fewer rows come back, the unused buttons stay
            // hidden. Rows after the fifth are read but not shown.
            quickButton1.Enabled = quickButton1.Visible = quickButton2.Enabled = quickButton2.Visible = quickButton3.Enabled = quickButton3.Visible = quickButton4.Enabled = quickButton4.Visible = quickButton5.Enabled = quickButton5.Visible = false;
            int Index = 1;

            OleDbCommand Command = new OleDbCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1293717103 ^ -1441975049 ^ 417738516), Globals.Connection);
            OleDbDataReader Reader = Command.ExecuteReader();

            while (Reader.Read())
            {
                if (Index == 1)
                {
                    quickButton1.Enabled = quickButton1.Visible = true;
                    // The Tag keeps the row's key as text for the click handler. The caption shows
                    // the amount formatted with the currency label.
                    quickButton1.Tag = Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1016080126 << 4 ^ 922364864)].ToString();
                    quickButton1.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-723235532 ^ -722721224) + Utils.ToNumberStringList(Numeral.ToDouble(Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(821390274 ^ 821444028)].ToString()), true) + " " + CurrencyLabel.Currency;
                }

                if (Index == 2)
                {
                    quickButton2.Enabled = quickButton2.Visible = true;
                    quickButton2.Tag = Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(1196461108 + 1591928269) ^ -1506489887)].ToString();
                    quickButton2.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1892821475 << 2 ^ -1019163520) + Utils.ToNumberStringList(Numeral.ToDouble(Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-723235532 ^ -723051702)].ToString()), true) + " " + CurrencyLabel.Currency;
                }

                if (Index == 3)
                {
                    quickButton3.Enabled = quickButton3.Visible = true;
                    quickButton3.Tag = Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1046317315 ^ 1046098658)].ToString();
                    quickButton3.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(31300725)) ^ -30799737) + Utils.ToNumberStringList(Numeral.ToDouble(Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1971775148 ^ 1971695826)].ToString()), true) + " " + CurrencyLabel.Currency;
                }

                if (Index == 4)
                {
                    quickButton4.Enabled = quickButton4.Visible = true;
                    quickButton4.Tag = Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1424633563 ^ 1424856379)].ToString();
                    quickButton4.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1661614910 ^ -1661095986) + Utils.ToNumberStringList(Numeral.ToDouble(Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1408466023 ^ -1408248345)].ToString()), true) + " " + CurrencyLabel.Currency;
                }

                if (Index == 5)
                {
                    quickButton5.Enabled = quickButton5.Visible = true;
                    quickButton5.Tag = Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-290327379 ^ -290042035)].ToString();
                    quickButton5.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1877128828 ^ -1877663096) + Utils.ToNumberStringList(Numeral.ToDouble(Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-832449603 << 4 ^ -434213458)].ToString()), true) + " " + CurrencyLabel.Currency;
                }

                // Index counts rows from 1, so row n fills quick button n.
                Index++;
            }

            Reader.Close();
        }

        private void CancelButton_Click(object d, EventArgs c)
        {
            // Cancel reports DialogResult.Cancel to the caller before closing, so the caller can
            // tell it apart from a save.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #region @@ Events @@

        private void SaveButton_Click(object d, EventArgs c)
        {
            SaveFactor();
        }

        private void SaveAndPrintButton_Click(object d, EventArgs c)
        {
            SaveFactor();
            // The template combo is zero-based while the print form takes a one-based template
            // number. The invoice id comes from lastFactorId, set by the save.
            FactorPrintForm Form = new FactorPrintForm(lastFactorId, printTemplateCombo.SelectedIndex+1, ValdaLor.Code.DocTypes.SellFactor);
            string Result = Form.PrintMethod();
            printBrowser.Navigate(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1205666649 ^ -1205168163));
            // A new document is opened so that only the generated invoice markup is written, then
            // printed from the browser control.
            printBrowser.Document.OpenNew(false);
            printBrowser.Document.Write(Result);
            printBrowser.Refresh();
            printBrowser.Print();
        }

        #endregion

        private void SaveFactor()
        {
            // An invoice with no item lines is never saved; the user is told and nothing touches
            // the database.
            if (itemsList.Items.Count == 0)
            {
                MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(589613812 ^ 590120454), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(351005270 ^ 350984066), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            // The validator runs after the item check, so an empty list is reported first.
            if(formValidator.Validate() == false)
            {
                return;
            }

            // A future invoice date is allowed, but only after the user confirms it. Answering No
            // leaves the form unchanged.
            if (factorDate.Value > DateTime.Today)
            {
                if (MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1046317315 ^ 1045808310), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1192375127 ^ 484979451 ^ 1543112382), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No) { return; }
            }

            ValdaLor.Code.Utils.OpenConnection();
            // The invoice number is generated again at save time from the current counter. The
            // number shown since ResetForm is replaced here.
            factorNumberTextBox.Text = Globals.AutoCode(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1873149943 ^ -1873655727), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-831125425 ^ -831409233), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(412483290)) ^ -412526724), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1325540525 >> 3 ^ 165876257), Constants.FactorPatterns.Sell);
            int SaleType = 0;
            // This maps the sale type combo index to a stored code. Index 0 gives 0, index 1 gives
            // 2 and index 2 gives 3, so code 1 only comes from the department rule below.
            if (sellTypeCombo.SelectedIndex > 0) { SaleType = sellTypeCombo.SelectedIndex + 1; }
            int Cat = -1; string Dept = "";

            if(Shared.Software != Constants.Softwares.Factor && Shared.Software != Constants.Softwares.Taxpayer && Shared.Software != Constants.Softwares.Asset )
            {
                if(sellTypeCombo.SelectedIndex == 1)
                {
                    ListItem b = (ListItem)departmentCombo.SelectedItem;
                    Cat = b.Id;
                    Dept = b.Name;
                    // A department entry with id 0 under sale type index 1 is stored as code 1
                    // instead of 2.
                    if(b.Id == 0) { SaleType = 1; }
                }
            }

            int id = 0;
            // The next header id is the scalar result plus one. If the cast fails, for example
            // when the query returns no number on an empty table, id stays 0, so the first invoice
            // gets id 1.
            try { id = (int)Globals.ExecuteCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-620133225 + -178137946) ^ -798812373)); } catch { };
            id++;


            // The bill type setting is zero-based and the stored type is one-based, so setting 0
            // is saved as 1.
            int MainType = Utils.DisplayData.BillType + 1;
            #region @@ BillType/Pattern @@

            int Pattern = 1;

            // This maps the bill pattern setting to a stored pattern code: 0→1, 1→4, 2→5, 3→6. Any
            // other setting keeps the default of 1.
            switch(Utils.DisplayData.BillPattern)
            {
                case 0:
                    Pattern = 1;
                    break;

                case 1:
                    Pattern = 4;
                    break;

                case 2:
                    Pattern = 5;
                    break;

                case 3:
                    Pattern = 6;
                    break;
            }
            #endregion

            double No = 0;
            double Visa = 0;
            // When bill payment is enabled, the whole paid amount goes into exactly one of the two
            // columns, chosen by the BillPay setting. Otherwise both stay 0.
            if (Utils.DisplayData.BillPayEnable == true)
            {
                if (Utils.DisplayData.BillPay == 0)
                {
                    No = paidAmount;
                }
                else
                {
                    Visa = paidAmount;
                }
            }

            string cmdy = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(800672461 ^ 800137561);
            // The other software editions use a different header statement with three extra
            // columns. The parameters added below must follow the same condition.
            if(Shared.Software != Constants.Softwares.Factor && Shared.Software != Constants.Softwares.Taxpayer && Shared.Software != Constants.Softwares.Asset )
            {
                cmdy = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1009884075 ^ -1010431369);
            }
            OleDbCommand HeaderCommand = new OleDbCommand(cmdy, Globals.Connection);

            // OleDb binds parameters by position, not by name. The order of these AddWithValue
            // calls must match the placeholder order in whichever statement was chosen above.
            HeaderCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1804336226 >> 4 ^ -113205339), id);
            HeaderCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-530486535 ^ -529974419), factorNumberTextBox.Text);
            // The customers list is indexed by the combo's SelectedIndex, so the list and the
            // combo items must stay in the same order.
            HeaderCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1878725489 ^ -1878714581), customers[customerCombo.SelectedIndex].Id);
            HeaderCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-523651032 ^ -523745174), customers[customerCombo.SelectedIndex].Name);
            HeaderCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-523651032 ^ -524162682), factorDate.Value);
            // This parses the text box directly. ResetForm sets these boxes to "0", so an
            // untouched form parses as zero.
            HeaderCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(351005270 ^ 350469010), double.Parse(totalInput.Text));
            HeaderCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(925067954 ^ 925580112), double.Parse(discountInput.Text));
            HeaderCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-519227530)) ^ 519739772), paidAmount);
            HeaderCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1950927088 ^ 1950391038), descriptionTextBox.Text);
            // These three values exist only for the wider statement. Adding them to the shorter
            // one would shift every later positional parameter.
            if(Shared.Software != Constants.Softwares.Factor && Shared.Software != Constants.Softwares.Taxpayer && Shared.Software != Constants.Softwares.Asset )
            {
                HeaderCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1498465706 ^ 1498978190), SaleType);
                HeaderCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(183600308)) ^ -184145546), Cat);
                HeaderCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-530486535 ^ -529975115), Dept);
            }
            HeaderCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1126625654 ^ 1126633378), User.CurrentUser.ID);
            HeaderCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-149429326 << 2 ^ -598198726), MainType);
            HeaderCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-1784319248)) ^ 1784500784), No);
            HeaderCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1831332090 ^ 1830827976), Visa);
            HeaderCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1913624744 >> 3 ^ 239487505), Pattern);
            HeaderCommand.ExecuteNonQuery();

            // lastFactorId must be set before the line inserts that reference it and before
            // printing reads it.
            lastFactorId = id;
            addSMSQueueToDatabase();

            string BodyCommandText = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1728507783 ^ 1729018747);
            OleDbCommand BodyCommand = new OleDbCommand(BodyCommandText, Globals.Connection);

            int id2 = 0;
            // This works like the header id: the item-line id starts from the scalar result, or
            // from 0 if the cast fails. Each line then takes the next number, so three lines after
            // a result of 40 get 41, 42 and 43.
            try { id2 = (int)BodyCommand.ExecuteScalar(); }
            catch { }

            for (int i = 0; i < itemsList.Items.Count; i++)
            {
                id2++;
                BodyCommandText = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-179160584 ^ -178623328);
                BodyCommand = new OleDbCommand(BodyCommandText, Globals.Connection);

                BodyCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1126625654 ^ 1127130850), id2);
                BodyCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1011664942 ^ 1011554225), lastFactorId);
                // Each list item's Tag holds the product id as text. The SubItems indexes 1, 3, 4,
                // 6, 9 and 7 are fixed column positions in itemsList and must match how rows are
                // added.
                BodyCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1325540525 >> 3 ^ 165836955), int.Parse(itemsList.Items[i].Tag.ToString()));
                BodyCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-832449603 << 4 ^ -434172702), itemsList.Items[i].SubItems[1].Text);
                BodyCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-1784319248)) ^ 1783814818), Double.Parse(itemsList.Items[i].SubItems[3].Text));
                BodyCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-131739161 ^ 1088828358 ^ -1194609167), Double.Parse(itemsList.Items[i].SubItems[4].Text));
                BodyCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-670686362 ^ -670141296), Double.Parse(itemsList.Items[i].SubItems[6].Text));
                BodyCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(71581093 + 336637456) ^ 408728495), itemsList.Items[i].SubItems[9].Text);
                BodyCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1335598123 - 806451011) ^ -2141539164), Double.Parse(itemsList.Items[i].SubItems[7].Text));
                BodyCommand.ExecuteNonQuery();
                System.Threading.Thread.Sleep(10);
            }

            Globals.Connection.Close();
            // The counter is advanced only after the header and all lines are inserted, so the
            // next AutoCode call yields a new number.
            ValdaLor.Code.Pattern.UpdateNumber(Constants.FactorPatterns.Sell);

            // The SMS step runs after the connection is closed and uses the id of the header just
            // inserted.
            sendSellSms(id);

            MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1342114320 << 4 ^ -471002), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1018651077 ^ -1018652375), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);

            // Resetting after a successful save clears the lines and payments and shows the next
            // invoice number.
            ResetForm();
        }

        private void sendSellSms(int Id)
        {
            // A customer without a mobile number gets no message, whatever the SMS settings are.
            if (customers[customerCombo.SelectedIndex].Mobile == "")
            {
                return;
            }

            // @@ Check For SMS Enable @@ //
            if (SMS.Enable == false)
            {
                return;
            }

            // @@ Check Send SellInvoice with SMS @@ //
            if(Array.Find(Shared.SMSSections, s => s.AutoSend).AutoSend == true)
            {
                SmsSender.AutoSendSellInvoiceMessage(Id);
            }

            Array.Find(Shared.SMSSections, s => s.CustomerType == CustomerOrVisitor.Both);
            Array.Find(Shared.SMSSections, s => s.AutoSend);

            Array.Find(Shared.SMSSections, s => s.AutoSend);
        }
    }
}
