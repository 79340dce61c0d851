/*
 * Saves a quick sale invoice and resets the form for the next one. SaveFactor checks the item
 * list, the validators and the date, then writes one header row and one body row per list item
 * over DataAccess.Connection. After that it updates the sell number pattern, calls sendSellSms and
 * finally ResetForm. ResetForm blanks inputs and totals, reads a fresh invoice number and fills
 * the quick buttons through LoadQuickButtons inside one open/close of the connection.
 * SaveAndPrintButton_Click prints only after SaveFactor returns true, using the currentId that
 * SaveFactor has just set.
 */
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
        /// <summary>
        /// Returns the form to an empty sale: text fields cleared, totals shown as zero, both list
        /// views emptied, the payment fields zeroed, the first person selected and the edit buttons
        /// disabled. The connection is opened once for GetFactorNumber and for the reader in
        /// LoadQuickButtons, then closed before the optional column auto-size.
        /// </summary>
        private void ResetForm()
        {
            dateTimeBox.Value = DateTime.Today;
            textBox6.Text = "";

            textBox1.Text = textBox5.Text = productComboBox.Text = productDetailComboBox.Text = label25.Text = textBox3.Text = "";

            // These boxes get "0" rather than an empty string because SaveFactor runs double.Parse
            // on numericTextBox10 and numericTextBox11, and double.Parse throws on empty text.
            numericTextBox10.Text = numericTextBox2.Text = numericTextBox4.Text = numericTextBox3.Text =
                numericTextBox9.Text = numericTextBox6.Text = numericTextBox8.Text = numericTextBox11.Text = numericTextBox12.Text = numericTextBox13.Text = "0";

            itemsListView.Items.Clear();
            // The zero total is formatted by the same Utils.ToNumberStringList call as real
            // amounts, followed by the currency label.
            toolStripLabel1.Text = Utils.ToNumberStringList(0d, true) + " " + CurrencyLabel.Currency;

            Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-131739161 ^ 1088828358 ^ -1194620671);
            toolStripStatusLabel1.Text = "";
            // paidAmount must be cleared here, or the next save would carry the previous payment
            // into the header and into No or Visa.
            paidAmount = remainAmount = 0;
            // Setting index 0 needs the combo box to hold at least one item. SaveFactor and
            // sendSellSms read persons at this same index.
            personComboBox.SelectedIndex = 0;

            // Focus goes to the entry field for the checked radio button. When none of the three
            // is checked, focus is left where it was.
            if(radioButton1.Checked == true)
            {
                productComboBox.Focus();
            }
            else if(radioButton2.Checked == true)
            {
                productDetailComboBox.Focus();
            }
            else if(radioButton3.Checked == true)
            {
                textBox1.Focus();
            }

            toolStripButton2.Enabled = toolStripButton3.Enabled = false;
            toolStripButton14.Enabled =
                toolStripButton15.Enabled =
                toolStripButton16.Enabled =
                toolStripButton12.Enabled = false;

            extraListView.Items.Clear();

            toolStripStatusLabel2.Text = "0 " + CurrencyLabel.Currency;
            toolStripStatusLabel3.Text = "0 " + CurrencyLabel.Currency;
            // Always shows 0 here, because extraListView was cleared a few lines above.
            toolStripStatusLabel4.Text = extraListView.Items.Count.ToString();

            toolStripButton3.Enabled = false;
            ValdaLor.Code.Utils.OpenConnection();

            // The number shown here is only a preview; SaveFactor reads it again just before the
            // insert, so the saved number reflects the state at save time.
            textBox2.Text = DataAccess.GetFactorNumber(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-387193080 ^ -387731632), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-149429326 << 2 ^ -598199000), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(351005270 ^ 350796812), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(925067954 ^ 924859398), Constants.FactorPatterns.Sell);

            LoadQuickButtons();

            DataAccess.Connection.Close();

            // Columns are auto-sized for any AutoSizeList value other than 2.
            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(itemsListView);
        }

        /// <summary>
        /// Hides and disables the five quick buttons, then shows one per row the query returns, in
        /// the fixed order button8, button5, button4, button7, button6. For example, three rows
        /// light up button8, button5 and button4, while button7 and button6 stay hidden. Rows after
        /// the fifth are read but ignored. It expects DataAccess.Connection to be open already.
        /// </summary>
        private void LoadQuickButtons()
        {
            button8.Enabled = button8.Visible = button5.Enabled = button5.Visible = button4.Enabled = button4.Visible = button7.Enabled = button7.Visible = button6.Enabled = button6.Visible = false;
            // Index counts rows starting at 1 and selects which button the current row fills.
            int Index = 1;

            OleDbCommand Command = new OleDbCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1293717103 ^ -1441975049 ^ 417738516), DataAccess.Connection);
            OleDbDataReader Reader = Command.ExecuteReader();

            while (Reader.Read())
            {
                if (Index == 1)
                {
                    button8.Enabled = button8.Visible = true;
                    // Tag keeps one column of the row as text; the caption is built from a prefix
                    // string, the amount column and the currency.
                    button8.Tag = Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1016080126 << 4 ^ 922364864)].ToString();
                    button8.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-723235532 ^ -722721224) + Utils.ToNumberStringList(Numeral.ToDouble(Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(821390274 ^ 821444028)].ToString()), true) + " " + CurrencyLabel.Currency;
                }

                if (Index == 2)
                {
                    button5.Enabled = button5.Visible = true;
                    button5.Tag = Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(1196461108 + 1591928269) ^ -1506489887)].ToString();
                    button5.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1892821475 << 2 ^ -1019163520) + Utils.ToNumberStringList(Numeral.ToDouble(Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-723235532 ^ -723051702)].ToString()), true) + " " + CurrencyLabel.Currency;
                }

                if (Index == 3)
                {
                    button4.Enabled = button4.Visible = true;
                    button4.Tag = Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1046317315 ^ 1046098658)].ToString();
                    button4.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(31300725)) ^ -30799737) + Utils.ToNumberStringList(Numeral.ToDouble(Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1971775148 ^ 1971695826)].ToString()), true) + " " + CurrencyLabel.Currency;
                }

                if (Index == 4)
                {
                    button7.Enabled = button7.Visible = true;
                    button7.Tag = Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1424633563 ^ 1424856379)].ToString();
                    button7.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1661614910 ^ -1661095986) + Utils.ToNumberStringList(Numeral.ToDouble(Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1408466023 ^ -1408248345)].ToString()), true) + " " + CurrencyLabel.Currency;
                }

                if (Index == 5)
                {
                    button6.Enabled = button6.Visible = true;
                    button6.Tag = Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-290327379 ^ -290042035)].ToString();
                    button6.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1877128828 ^ -1877663096) + Utils.ToNumberStringList(Numeral.ToDouble(Reader[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-832449603 << 4 ^ -434213458)].ToString()), true) + " " + CurrencyLabel.Currency;
                }

                Index++;
            }

            // The reader is closed here so the caller can close the connection at the end of
            // ResetForm.
            Reader.Close();
        }

        /// <summary>
        /// Leaves without saving anything and reports Cancel to whoever opened the form.
        /// </summary>
        private void CancelButton_Click(object d, EventArgs c)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #region @@ Events @@

        private void SaveButton_Click(object d, EventArgs c)
        {
            // The bool result is not needed here because SaveFactor shows its own messages.
            SaveFactor();
        }

        private void SaveAndPrintButton_Click(object d, EventArgs c)
        {
            // Nothing is printed when the save stops early, for an empty list, a failed check or a
            // refused future date.
            if (!SaveFactor()) { return; }
            // currentId is the header id SaveFactor has just written, since ResetForm does not
            // change it. The print combo box's zero-based index is passed plus one.
            FactorPrintForm Form = new FactorPrintForm(currentId, toolStripComboBox1.SelectedIndex+1, ValdaLor.Code.DocTypes.SellFactor);
            string Result = Form.PrintMethod();
            // The string returned by PrintMethod is written into a new document in printBrowser,
            // which is then refreshed and printed.
            printBrowser.Navigate(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1205666649 ^ -1205168163));
            printBrowser.Document.OpenNew(false);
            printBrowser.Document.Write(Result);
            printBrowser.Refresh();
            printBrowser.Print();
        }

        #endregion

        /// <summary>
        /// Returns false without writing anything when the list is empty, a validator fails or the
        /// user declines a future date. On success it writes the header before the body rows,
        /// because each body row carries currentId. It then closes the connection, updates the sell
        /// pattern number, calls sendSellSms, shows a message and calls ResetForm before returning
        /// true.
        /// </summary>
        private bool SaveFactor()
        {
            if (itemsListView.Items.Count == 0)
            {
                MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(589613812 ^ 590120454), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(351005270 ^ 350984066), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }

            if(validatorExtender1.Validate() == false)
            {
                return false;
            }

            // Only a date later than today asks for confirmation; today and past dates pass
            // straight through.
            if (dateTimeBox.Value > DateTime.Today)
            {
                if (MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1046317315 ^ 1045808310), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1192375127 ^ 484979451 ^ 1543112382), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No) { return false; }
            }

            ValdaLor.Code.Utils.OpenConnection();
            // The number is read again here, right before the insert, rather than trusting the
            // value shown since ResetForm.
            textBox2.Text = DataAccess.GetFactorNumber(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1873149943 ^ -1873655727), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-831125425 ^ -831409233), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(412483290)) ^ -412526724), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1325540525 >> 3 ^ 165876257), Constants.FactorPatterns.Sell);
            int SaleType = 0;
            // Maps the type selection: index 0 or -1 gives 0, index 1 gives 2, index 2 gives 3.
            // The block below can then turn index 1 into 1.
            if (typeComboBox.SelectedIndex > 0) { SaleType = typeComboBox.SelectedIndex + 1; }
            int Cat = -1; string Dept = "";

            // Only software other than Factor, Taxpayer and Asset records a category and
            // department. For those three, Cat stays -1 and Dept stays empty.
            if(Program.Software != Constants.Softwares.Factor && Program.Software != Constants.Softwares.Taxpayer && Program.Software != Constants.Softwares.Asset )
            {
                if(typeComboBox.SelectedIndex == 1)
                {
                    // Needs a selected item of type ProductItemClass. An account whose ID is 0
                    // makes the sale type 1 instead of 2.
                    ProductItemClass b = (ProductItemClass)accountComboBox.SelectedItem;
                    Cat = b.ID;
                    Dept = b.Name;
                    if(b.ID == 0) { SaleType = 1; }
                }
            }

            int id = 0;
            // The new header id is one above the scalar returned. If the call throws, id stays 0,
            // so the header gets id 1.
            try { id = (int)DataAccess.getCommandString(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-620133225 + -178137946) ^ -798812373)); } catch { };
            id++;


            // BillType is stored plus one, so a setting of 0 is saved as 1.
            int MainType = Utils.DisplayData.BillType + 1;
            #region @@ BillType/Pattern @@

            int Pattern = 1;

            // BillPattern 0, 1, 2 and 3 become 1, 4, 5 and 6. Any other value keeps the default of
            // 1.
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
            // The paid amount goes to exactly one of No or Visa, and to neither when BillPayEnable
            // is off. For example, paidAmount 500 with BillPay 1 gives No 0 and Visa 500.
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

            // Two command texts exist because the second one takes the three extra parameters
            // added below for the other software.
            string cmdy = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(800672461 ^ 800137561);
            if(Program.Software != Constants.Softwares.Factor && Program.Software != Constants.Softwares.Taxpayer && Program.Software != Constants.Softwares.Asset )
            {
                cmdy = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1009884075 ^ -1010431369);
            }
            OleDbCommand HeaderCommand = new OleDbCommand(cmdy, DataAccess.Connection);

            // OleDbCommand binds parameters by position, not by name, so the order of these
            // AddWithValue calls must match the placeholders in the chosen command text.
            HeaderCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1804336226 >> 4 ^ -113205339), id);
            HeaderCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-530486535 ^ -529974419), textBox2.Text);
            // persons must line up with the combo box entries, since both the ID and the Name are
            // taken at SelectedIndex.
            HeaderCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1878725489 ^ -1878714581), persons[personComboBox.SelectedIndex].ID);
            HeaderCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-523651032 ^ -523745174), persons[personComboBox.SelectedIndex].Name);
            HeaderCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-523651032 ^ -524162682), dateTimeBox.Value);
            // double.Parse uses the current culture, and ResetForm guarantees these boxes start as
            // "0".
            HeaderCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(351005270 ^ 350469010), double.Parse(numericTextBox10.Text));
            HeaderCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(925067954 ^ 925580112), double.Parse(numericTextBox11.Text));
            HeaderCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-519227530)) ^ 519739772), paidAmount);
            HeaderCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1950927088 ^ 1950391038), textBox5.Text);
            if(Program.Software != Constants.Softwares.Factor && Program.Software != Constants.Softwares.Taxpayer && Program.Software != Constants.Softwares.Asset )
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

            // Set only after the header insert has run, so the body rows and printing refer to a
            // header that exists.
            currentId = id;
            addSMSQueueToDatabase();

            string BodyCommandText = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1728507783 ^ 1729018747);
            OleDbCommand BodyCommand = new OleDbCommand(BodyCommandText, DataAccess.Connection);

            int id2 = 0;
            // Uses the same scheme as the header id: start from the scalar, or from 0 if the call
            // throws, and add one before each row. A scalar of 40 with three items gives body ids
            // 41, 42 and 43.
            try { id2 = (int)BodyCommand.ExecuteScalar(); }
            catch { }

            for (int i = 0; i < itemsListView.Items.Count; i++)
            {
                id2++;
                BodyCommandText = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-179160584 ^ -178623328);
                BodyCommand = new OleDbCommand(BodyCommandText, DataAccess.Connection);

                BodyCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1126625654 ^ 1127130850), id2);
                BodyCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1011664942 ^ 1011554225), currentId);
                // Tag holds the product id as text. Subitems 1, 3, 4, 6, 9 and 7 fill the other
                // columns, so the list's column layout must stay in step with these indices. The
                // numeric subitems throw in Double.Parse if they do not hold a number.
                BodyCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1325540525 >> 3 ^ 165836955), int.Parse(itemsListView.Items[i].Tag.ToString()));
                BodyCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-832449603 << 4 ^ -434172702), itemsListView.Items[i].SubItems[1].Text);
                BodyCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-1784319248)) ^ 1783814818), Double.Parse(itemsListView.Items[i].SubItems[3].Text));
                BodyCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-131739161 ^ 1088828358 ^ -1194609167), Double.Parse(itemsListView.Items[i].SubItems[4].Text));
                BodyCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-670686362 ^ -670141296), Double.Parse(itemsListView.Items[i].SubItems[6].Text));
                BodyCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(71581093 + 336637456) ^ 408728495), itemsListView.Items[i].SubItems[9].Text);
                BodyCommand.Parameters.AddWithValue(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1335598123 - 806451011) ^ -2141539164), Double.Parse(itemsListView.Items[i].SubItems[7].Text));
                BodyCommand.ExecuteNonQuery();
                System.Threading.Thread.Sleep(10);
            }

            // The connection is closed before the pattern update, the SMS call and ResetForm,
            // which opens it again for the next invoice number.
            DataAccess.Connection.Close();
            ValdaLor.Code.Pattern.UpdateNumber(Constants.FactorPatterns.Sell);

            // Receives the header id, the same value as currentId.
            sendSellSms(id);

            MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1342114320 << 4 ^ -471002), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1018651077 ^ -1018652375), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);

            // Runs only after a successful save, so a failed check leaves the user's entries in
            // place for correction.
            ResetForm();
            return true;
        }

        /// <summary>
        /// Returns without sending when the selected person's ExtraInfo1 is an empty string or
        /// SMS.Enable is false. Otherwise it calls SendSmsNotification with the header id once
        /// Array.Find locates an SMSSections entry with AutoSend set.
        /// </summary>
        private void sendSellSms(int ID)
        {
            if (persons[personComboBox.SelectedIndex].ExtraInfo1 == "")
            {
                return;
            }

            // @@ Check For SMS Enable @@ //
            if (SMS.Enable == false)
            {
                return;
            }

            // @@ Check Send SellInvoice with SMS @@ //
            if(Array.Find(ValdaLor.Code.Settings.SMSSections, s => s.AutoSend).AutoSend == true)
            {
                SalesData.SalesDataAccess.SendSmsNotification(ID);
            }

            Array.Find(ValdaLor.Code.Settings.SMSSections, s => s.AutoSend);

            Array.Find(ValdaLor.Code.Settings.SMSSections, s => s.AutoSend);
        }
    }
}
