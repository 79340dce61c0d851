using ValdaLor.Classes;
using static ValdaLor.Code.Utils;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System;
using System.Data.OleDb;
using System.Threading;
using System.Windows.Forms;

namespace EasyTaxpayer.Factor
{
    public partial class ReturnAddForm : LocalForm
    {
        /// <summary>
        /// Writes the stock return document for this return and one line per item that has a
        /// discount. It only runs for the AccountingPlus and AS software, and only when
        /// DisplayData.AutoStore is 2.
        /// </summary>
        private void SaveAutoStoreDocument()
        {
            if (AppState.SelectedSoftware == Constants.Softwares.AccountingPlus || AppState.SelectedSoftware == Constants.Softwares.AS)
            {
                if (DisplayData.AutoStore == 2)
                {
                    // flag stays true only if no listed item has a DiscMblgh above zero. In that
                    // case the stored document is deleted and nothing new is written.
                    bool flag = true;
                    for (int i = 0; i < kpR9lQeCffq.Items.Count; i++)
                    {
                        DiscountCheckMatcher checkMatcher = new DiscountCheckMatcher();
                        checkMatcher.Tag = int.Parse(kpR9lQeCffq.Items[i].Tag.ToString());
                        // Find returns null when no ReturnItem matches the row's Tag, and reading
                        // DiscMblgh then throws. Every list row needs a matching entry in
                        // SQ49MXJLi68.
                        if (SQ49MXJLi68.Find(new Predicate<ReturnItem>(checkMatcher.Matches)).DiscMblgh > 0)
                        {
                            flag = false;
                            break;
                        }
                    }
                    int documentId = 0;
                    string query = StringTable.Get(unchecked(-1335598123 - 806451011) ^ -2141582556) + Uq69MPsBYKa.ToString();
                    // A failed lookup or an empty result is swallowed here, which leaves
                    // documentId at 0. That 0 is what later sends the code down the insert branch.
                    try
                    {
                        documentId = (int)LocalDatabase.ExecuteScalar(query);
                    }
                    catch
                    {
                    }
                    // Runs before the flag check on every pass, so the stored rows for this
                    // document are cleared each time. Rows added by the loop below are never left
                    // over from an earlier save.
                    LocalDatabase.ExecuteNonQuery(StringTable.Get(~290859981 ^ -291423186) + documentId.ToString());
                    if (flag)
                    {
                        LocalDatabase.ExecuteNonQuery(StringTable.Get(-1804336226 >> 4 ^ -112220091) + documentId.ToString());
                        return;
                    }
                    query = StringTable.Get(-739454445 ^ -739990531);
                    // The casts on these two results throw if the query returns nothing. No try
                    // surrounds them, so the exception reaches the caller.
                    int storeId = (int)LocalDatabase.ExecuteScalar(query);
                    query = StringTable.Get(113631615 ^ 114136039);
                    string storeName = (string)LocalDatabase.ExecuteScalar(query);
                    // Zero means no document was found for this return, so a new one is inserted.
                    // Otherwise the existing header is updated in place.
                    if (documentId == 0)
                    {
                        query = StringTable.Get(10044955 ^ 9544911);
                        // Starts at 1 so that the first document gets id 1 when the max query
                        // returns nothing and the cast throws. Otherwise the new id is the max
                        // plus one, for example 41 becomes 42.
                        int newDocumentId = 1;
                        try
                        {
                            newDocumentId = (int)LocalDatabase.ExecuteScalar(query) + 1;
                        }
                        catch
                        {
                        }
                        string patternText = LocalDatabase.GetPatternText(StringTable.Get(-(-1418854558) ^ 1419436990), StringTable.Get(2036036656 ^ 2035521288), StringTable.Get(252820772 - -1247354900 ^ 1499610740), StringTable.Get(638049983 ^ 638533083), Constants.FactorPatterns.InBack);
                        query = StringTable.Get(922532578 ^ 921983330);
                        OleDbCommand oleDbCommand = new OleDbCommand(query, LocalDatabase.Connection);
                        // OleDb binds parameters by position, not by name. The order of these
                        // AddWithValue calls must match the placeholder order in the query text.
                        oleDbCommand.Parameters.AddWithValue("@d", newDocumentId);
                        oleDbCommand.Parameters.AddWithValue("@D2", patternText);
                        // The taxpayer comes from mhs9Mtxcb6y at the combo box's selected index. A
                        // SelectedIndex of -1 throws here.
                        oleDbCommand.Parameters.AddWithValue("@d3", mhs9Mtxcb6y[xnf9lTV4972.SelectedIndex].TaxpayerID);
                        oleDbCommand.Parameters.AddWithValue("@d4", mhs9Mtxcb6y[xnf9lTV4972.SelectedIndex].TaxpayerName);
                        oleDbCommand.Parameters.AddWithValue("@d5", mJS9ldCguSh.Value);
                        oleDbCommand.Parameters.AddWithValue("@d6", Uq69MPsBYKa);
                        oleDbCommand.Parameters.AddWithValue("@d7", User.CurrentUser.ID);
                        oleDbCommand.ExecuteNonQuery();
                        documentId = newDocumentId;
                    }
                    else
                    {
                        query = StringTable.Get(-1284161274 ^ -57267601 ^ 1340834745);
                        OleDbCommand oleDbCommand2 = new OleDbCommand(query, LocalDatabase.Connection);
                        oleDbCommand2.Parameters.AddWithValue("@d3", mhs9Mtxcb6y[xnf9lTV4972.SelectedIndex].TaxpayerID);
                        oleDbCommand2.Parameters.AddWithValue("@d4", mhs9Mtxcb6y[xnf9lTV4972.SelectedIndex].TaxpayerName);
                        oleDbCommand2.Parameters.AddWithValue("@d5", mJS9ldCguSh.Value);
                        // The update binds J4l9MCwGj7p.Text where the insert binds Uq69MPsBYKa.
                        // The two branches do not write the same value for @d6.
                        oleDbCommand2.Parameters.AddWithValue("@d6", J4l9MCwGj7p.Text);
                        oleDbCommand2.Parameters.AddWithValue("@d7", User.CurrentUser.ID);
                        oleDbCommand2.Parameters.AddWithValue("@d8", documentId);
                        oleDbCommand2.ExecuteNonQuery();
                    }
                    query = StringTable.Get(unchecked(-1804261329 - -94669506) ^ -1710139457);
                    int rowNumber = 0;
                    try
                    {
                        // Row numbers continue after the value read here, or start from 1 when the
                        // read fails. Each discounted line takes the next number in list order.
                        rowNumber = (int)LocalDatabase.ExecuteScalar(query);
                    }
                    catch
                    {
                    }
                    for (int j = 0; j < kpR9lQeCffq.Items.Count; j++)
                    {
                        DiscountSaveMatcher saveMatcher = new DiscountSaveMatcher();
                        saveMatcher.Tag = int.Parse(kpR9lQeCffq.Items[j].Tag.ToString());
                        // This test is != 0 while the check above uses > 0. Items with a negative
                        // discount are still written here when some other item has a positive one.
                        if (SQ49MXJLi68.Find(new Predicate<ReturnItem>(saveMatcher.Matches)).DiscMblgh != 0)
                        {
                            rowNumber++;
                            query = StringTable.Get(-652837429 >> 4 ^ -40271250);
                            OleDbCommand oleDbCommand3 = new OleDbCommand(query, LocalDatabase.Connection);
                            oleDbCommand3.Parameters.AddWithValue("@d", rowNumber);
                            oleDbCommand3.Parameters.AddWithValue("@d2", documentId);
                            oleDbCommand3.Parameters.AddWithValue("@d3", kpR9lQeCffq.Items[j].Tag);
                            oleDbCommand3.Parameters.AddWithValue("@d4", kpR9lQeCffq.Items[j].SubItems[1].Text);
                            // double.Parse uses the current culture, so the text in column 3 must
                            // be formatted for that culture or the parse throws.
                            oleDbCommand3.Parameters.AddWithValue("@d5", double.Parse(kpR9lQeCffq.Items[j].SubItems[3].Text));
                            oleDbCommand3.Parameters.AddWithValue("@d6", storeId);
                            oleDbCommand3.Parameters.AddWithValue("@d7", storeName);
                            oleDbCommand3.Parameters.AddWithValue("@d8", kpR9lQeCffq.Items[j].SubItems[8].Text);
                            oleDbCommand3.ExecuteNonQuery();
                            // Pauses 10 ms after every inserted line, so saving n lines adds about
                            // n × 10 ms.
                            Thread.Sleep(10);
                        }
                    }
                }
            }
        }

        private void ReturnAddForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks only when Uq69MPsBYKa is 0 and the list has items. Answering No cancels the
            // close. Once Uq69MPsBYKa is non-zero the form closes without asking.
            if (Uq69MPsBYKa == 0 && kpR9lQeCffq.Items.Count > 0 && MessageBoxFa.Show(StringTable.Get(821390274 ^ 821889308), StringTable.Get(unchecked(-620133225 + -178137946) ^ -798269905), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
            {
                e.Cancel = true;
            }
        }

        private void CalAddedFactor_TextChanged(object sender, EventArgs e)
        {
            double num = 0.0;
            // TryParse only checks that the text is numeric, and num is overwritten each time. The
            // values are parsed again below.
            if (double.TryParse(oTL9lWlTkVB.Text, out num) && double.TryParse(gEL9lIiTNbd.Text, out num))
            {
                try
                {
                    Tfg9lvrtROu.Text = (double.Parse(oTL9lWlTkVB.Text) * double.Parse(gEL9lIiTNbd.Text)).ToString();
                }
                catch
                {
                }
            }
            if (double.TryParse(oTL9lWlTkVB.Text, out num))
            {
                try
                {
                    // This overwrites the percent box with 0.25 on every change to oTL9lWlTkVB.
                    // Percent_TextChanged may then recompute y8Z9lCWsBAO.
                    q6f9wQWu8aX.Text = "0.25";
                    // Multiplies oTL9lWlTkVB by the selected item's DiscPercent. The parsed
                    // multiplier text is not used here. A SelectedIndex of -1 lands in the empty
                    // catch and leaves the field unchanged.
                    y8Z9lCWsBAO.Text = (double.Parse(oTL9lWlTkVB.Text) * SQ49MXJLi68[lIg9lYSOBS3.SelectedIndex].DiscPercent).ToString();
                }
                catch
                {
                }
            }
            if (double.TryParse(oTL9lWlTkVB.Text, out num) && double.TryParse(THv9wo1l1pU.Text, out num) && double.TryParse(y8Z9lCWsBAO.Text, out num))
            {
                try
                {
                    double percent = double.Parse(THv9wo1l1pU.Text);
                    // Tax is charged on the amount after discount. For example, 2 × 50 − 10 = 90,
                    // and at 9 percent that gives 8.1.
                    double rest = double.Parse(oTL9lWlTkVB.Text) * double.Parse(gEL9lIiTNbd.Text) - double.Parse(y8Z9lCWsBAO.Text);
                    eTr9w63vBsq.Text = (rest * percent / 100.0).ToString();
                }
                catch
                {
                }
            }
        }

        private void PriceTextBox_TextChanged(object sender, EventArgs e)
        {
            double num = 0.0;
            try
            {
                if (double.TryParse(oTL9lWlTkVB.Text, out num) && double.TryParse(gEL9lIiTNbd.Text, out num))
                {
                    Tfg9lvrtROu.Text = (double.Parse(oTL9lWlTkVB.Text) * double.Parse(gEL9lIiTNbd.Text)).ToString();
                }
            }
            catch
            {
            }
        }

        private void CalAmountOfReturn_TextChanged(object sender, EventArgs e)
        {
            double num = 0.0;
            if (double.TryParse(Tfg9lvrtROu.Text, out num) && double.TryParse(y8Z9lCWsBAO.Text, out num) && double.TryParse(eTr9w63vBsq.Text, out num))
            {
                try
                {
                    // The line total is gross minus discount plus tax. For example, 100 − 10 + 8.1
                    // = 98.1.
                    Ndb9lNOQEgR.Text = (double.Parse(Tfg9lvrtROu.Text) - double.Parse(y8Z9lCWsBAO.Text) + double.Parse(eTr9w63vBsq.Text)).ToString();
                }
                catch
                {
                }
            }
        }

        private void Percent_TextChanged(object sender, EventArgs e)
        {
            double num = 0.0;
            double num2 = 0.0;
            try
            {
                num = double.Parse(q6f9wQWu8aX.Text);
                // The percent is capped at 100, so the discount never exceeds the gross amount.
                // Negative values are not clamped.
                if (num > 100.0)
                {
                    num = 100.0;
                }
                num2 = double.Parse(oTL9lWlTkVB.Text) * double.Parse(gEL9lIiTNbd.Text);
            }
            catch
            {
            }
            // Runs even when parsing failed. A bad percent gives 0, and a bad amount gives 0 ×
            // percent. Either way the discount is written as 0.
            y8Z9lCWsBAO.Text = (num2 * num / 100.0).ToString();
        }

        private void easyCompletionComboBoxFacors_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void printerButton_Click(string inputText)
        {
            FormHelper.ShowWarningTip(this, QYT9wTD3sD5, inputText, EGU9wkZMpWO);
            FormHelper.MarkControl(EGU9wkZMpWO, true);
        }

        private void listViewDatas_Resize(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(mBc9w5lbaX4);
        }

        private void listViewDatas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mBc9w5lbaX4.SelectedItems.Count > 0)
            {
                U4v9wjkGFGu.Enabled = true;
                return;
            }
            U4v9wjkGFGu.Enabled = false;
        }

        private void ComboBoxFacors_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void easyCompletionComboBoxReturnReasons_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void CalResidual_TextChanged(object sender, EventArgs e)
        {
            double num = 0.0;
            double num2 = 0.0;
            try
            {
                num = double.Parse(THv9wo1l1pU.Text);
                num2 = double.Parse(oTL9lWlTkVB.Text) * double.Parse(gEL9lIiTNbd.Text) - double.Parse(y8Z9lCWsBAO.Text);
            }
            catch
            {
            }
            // As above, any parse failure writes 0 as the tax rather than leaving the old value.
            eTr9w63vBsq.Text = (num2 * num / 100.0).ToString();
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void pToolStripButton_Click(string inputText)
        {
            FormHelper.ShowWarningTip(this, QYT9wTD3sD5, inputText, kgT9wPnLrM8);
            FormHelper.MarkControl(kgT9wPnLrM8, true);
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
        }

        private void groupBox1_DrawItem(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // IkS9M3ehX7w is released only on explicit disposal, never during finalization.
            if (disposing && IkS9M3ehX7w != null)
            {
                IkS9M3ehX7w.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
