/*
 * Keeps the return form's stock document and amount fields in step with its list and text boxes.
 * SaveAutoStoreDocument acts only for two software editions when DisplayData.AutoStore is 2. It
 * looks up a document by FactorID and runs a statement on it. It then either stops, when no list
 * row has a positive quantity, or writes a header row (new or existing) and one detail row for
 * each list row with a non-zero quantity. The TextChanged handlers chain arithmetic across the
 * boxes: TXT36 times TXT37 goes to TXT92, TXT8 holds an amount taken off that product, TXT4 holds
 * a percentage of what remains, and TXT2 holds the combined total. The other handlers confirm
 * closing while FactorID is 0 and rows exist, show tooltips, and toggle L_R with LV_land's
 * selection.
 */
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
        private void SaveAutoStoreDocument()
        {
            // Both conditions must hold; otherwise the method returns without touching the
            // database.
            if (Program.Software == Constants.Softwares.AccountingPlus || Program.Software == Constants.Softwares.AS)
            {
                if (DisplayData.AutoStore == 2)
                {
                    // flag stays true only if no row's matching item has a Quantity above 0, and
                    // an empty list also leaves it true. For quantities 0, 0, 3 the loop clears it
                    // on the third row and stops.
                    bool flag = true;
                    for (int i = 0; i < LV1_returnPays.Items.Count; i++)
                    {
                        ProductIdMatcher checkMatcher = new ProductIdMatcher();
                        // The row's Tag is parsed as an int, so a missing or non-numeric Tag
                        // throws from int.Parse.
                        checkMatcher.ExpectedId = int.Parse(LV1_returnPays.Items[i].Tag.ToString());
                        // Find returns null when no ReturnItem matches the row's Tag, and reading
                        // DiscMblgh then throws. Every list row needs a matching entry in
                        // ProductList.
                        if (ProductList.Find(new Predicate<ReturnItem>(checkMatcher.MatchesExpectedId)).Quantity > 0)
                        {
                            flag = false;
                            break;
                        }
                    }
                    // documentId stays 0 when the lookup by FactorID throws, for example when the
                    // scalar is null and the int cast fails. A value of 0 later selects the
                    // new-header branch.
                    int documentId = 0;
                    string query = StringTable.Get(unchecked(-1335598123 - 806451011) ^ -2141582556) + FactorID.ToString();
                    try
                    {
                        documentId = (int)LocalDatabase.ExecuteScalar(query);
                    }
                    catch
                    {
                    }
                    // Runs with whatever documentId holds, including 0, and before the flag check,
                    // so it executes on both paths.
                    LocalDatabase.ExecuteNonQuery(StringTable.Get(~290859981 ^ -291423186) + documentId.ToString());
                    if (flag)
                    {
                        // When no row has a positive quantity, a second statement runs on
                        // documentId and the method ends before any store lookup or row writes.
                        LocalDatabase.ExecuteNonQuery(StringTable.Get(-1804336226 >> 4 ^ -112220091) + documentId.ToString());
                        return;
                    }
                    // The store id and name are read outside any try, so a failed query or a null
                    // result here propagates out of the method.
                    query = StringTable.Get(-739454445 ^ -739990531);
                    int storeId = (int)LocalDatabase.ExecuteScalar(query);
                    query = StringTable.Get(113631615 ^ 114136039);
                    string storeName = (string)LocalDatabase.ExecuteScalar(query);
                    if (documentId == 0)
                    {
                        query = StringTable.Get(10044955 ^ 9544911);
                        // The new id is the scalar plus one, or 1 when the query throws; a scalar
                        // of 41 gives 42.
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
                        OleDbCommand oleDbCommand = new OleDbCommand(query, DataAccess.Connection);
                        // OleDb binds parameters by position, not by name, so the order of these
                        // AddWithValue calls must match the placeholders in the command text.
                        oleDbCommand.Parameters.AddWithValue("@d", newDocumentId);
                        oleDbCommand.Parameters.AddWithValue("@D2", patternText);
                        // The taxpayer comes from PersonList at the combo box's selected index. A
                        // SelectedIndex of -1 throws here.
                        oleDbCommand.Parameters.AddWithValue("@d3", PersonList[CMB3_codeTitle.SelectedIndex].Id);
                        oleDbCommand.Parameters.AddWithValue("@d4", PersonList[CMB3_codeTitle.SelectedIndex].Description);
                        oleDbCommand.Parameters.AddWithValue("@d5", DT6_dishesTaxDt.Value);
                        oleDbCommand.Parameters.AddWithValue("@d6", FactorID);
                        oleDbCommand.Parameters.AddWithValue("@d7", User.CurrentUser.ID);
                        oleDbCommand.ExecuteNonQuery();
                        // documentId takes the new id so the detail rows below carry the same
                        // value that was bound to @d.
                        documentId = newDocumentId;
                    }
                    else
                    {
                        query = StringTable.Get(-1284161274 ^ -57267601 ^ 1340834745);
                        OleDbCommand oleDbCommand2 = new OleDbCommand(query, DataAccess.Connection);
                        // Binds the same taxpayer and date fields as the new-header branch, then
                        // adds documentId last as @d8.
                        oleDbCommand2.Parameters.AddWithValue("@d3", PersonList[CMB3_codeTitle.SelectedIndex].Id);
                        oleDbCommand2.Parameters.AddWithValue("@d4", PersonList[CMB3_codeTitle.SelectedIndex].Description);
                        oleDbCommand2.Parameters.AddWithValue("@d5", DT6_dishesTaxDt.Value);
                        // The update binds TXT7_desc.Text where the insert binds FactorID.
                        // The two branches do not write the same value for @d6.
                        oleDbCommand2.Parameters.AddWithValue("@d6", TXT7_desc.Text);
                        oleDbCommand2.Parameters.AddWithValue("@d7", User.CurrentUser.ID);
                        oleDbCommand2.Parameters.AddWithValue("@d8", documentId);
                        oleDbCommand2.ExecuteNonQuery();
                    }
                    query = StringTable.Get(unchecked(-1804261329 - -94669506) ^ -1710139457);
                    // rowNumber starts from the scalar, or 0 when it fails, and is incremented
                    // before each write. A scalar of 5 with two qualifying rows numbers them 6 and
                    // 7.
                    int rowNumber = 0;
                    try
                    {
                        rowNumber = (int)LocalDatabase.ExecuteScalar(query);
                    }
                    catch
                    {
                    }
                    for (int j = 0; j < LV1_returnPays.Items.Count; j++)
                    {
                        TargetIdMatcher saveMatcher = new TargetIdMatcher();
                        saveMatcher.TargetId = int.Parse(LV1_returnPays.Items[j].Tag.ToString());
                        // The test here is != 0 rather than the > 0 used for flag, so a row with a
                        // negative quantity is also written.
                        if (ProductList.Find(new Predicate<ReturnItem>(saveMatcher.MatchesTargetId)).Quantity != 0)
                        {
                            rowNumber++;
                            query = StringTable.Get(-652837429 >> 4 ^ -40271250);
                            OleDbCommand oleDbCommand3 = new OleDbCommand(query, DataAccess.Connection);
                            oleDbCommand3.Parameters.AddWithValue("@d", rowNumber);
                            oleDbCommand3.Parameters.AddWithValue("@d2", documentId);
                            oleDbCommand3.Parameters.AddWithValue("@d3", LV1_returnPays.Items[j].Tag);
                            oleDbCommand3.Parameters.AddWithValue("@d4", LV1_returnPays.Items[j].SubItems[1].Text);
                            // SubItems[3] is parsed with double.Parse outside any try. Non-numeric
                            // text throws and ends the loop, and the rows written before it stay
                            // in place.
                            oleDbCommand3.Parameters.AddWithValue("@d5", double.Parse(LV1_returnPays.Items[j].SubItems[3].Text));
                            oleDbCommand3.Parameters.AddWithValue("@d6", storeId);
                            oleDbCommand3.Parameters.AddWithValue("@d7", storeName);
                            oleDbCommand3.Parameters.AddWithValue("@d8", LV1_returnPays.Items[j].SubItems[8].Text);
                            oleDbCommand3.ExecuteNonQuery();
                            // Adds 10 ms per written row, so 50 rows pause the calling thread for
                            // about half a second.
                            Thread.Sleep(10);
                        }
                    }
                }
            }
        }

        private void ReturnAddForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks only when FactorID is 0 and the list has items. Answering No cancels the
            // close. Once FactorID is non-zero the form closes without asking.
            if (FactorID == 0 && LV1_returnPays.Items.Count > 0 && MessageBoxFa.Show(StringTable.Get(821390274 ^ 821889308), StringTable.Get(unchecked(-620133225 + -178137946) ^ -798269905), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Recomputes three dependent fields in order, each guarded by TryParse on its inputs, with
        /// failures swallowed. With TXT36 = 10, TXT37 = 5, a Discount of 2 and TXT12 = 9, TXT92
        /// becomes 50, TXT8 becomes 20 and TXT4 becomes (50 - 20) * 9 / 100 = 2.7.
        /// </summary>
        private void TXT36_vaTaxOrImposeRid_TextChanged(object sender, EventArgs e)
        {
            double num = 0.0;
            // num only receives the TryParse results; the values used below are parsed again from
            // the boxes.
            if (double.TryParse(TXT36_vaTaxOrImposeRid.Text, out num) && double.TryParse(TXT37_vaTaxOrImposePer.Text, out num))
            {
                try
                {
                    TXT92_paidTax93.Text = (double.Parse(TXT36_vaTaxOrImposeRid.Text) * double.Parse(TXT37_vaTaxOrImposePer.Text)).ToString();
                }
                catch
                {
                }
            }
            if (double.TryParse(TXT36_vaTaxOrImposeRid.Text, out num))
            {
                try
                {
                    // The percent box is reset to 0 on every change to TXT36_vaTaxOrImposeRid, and
                    // the discount comes from the selected item below.
                    TXT6_year.Text = "0";
                    // Multiplies TXT36_vaTaxOrImposeRid by the selected item's DiscPercent. The parsed
                    // multiplier text is not used here. A SelectedIndex of -1 lands in the empty
                    // catch and leaves the field unchanged.
                    TXT8_points.Text = (double.Parse(TXT36_vaTaxOrImposeRid.Text) * ProductList[CMB2_payId.SelectedIndex].Discount).ToString();
                }
                catch
                {
                }
            }
            // This block reads TXT8 after the block above has rewritten it, so the amount just
            // computed is the one subtracted. TXT37 has no TryParse check here, so a bad value
            // there is caught by the try and TXT4 keeps its old text.
            if (double.TryParse(TXT36_vaTaxOrImposeRid.Text, out num) && double.TryParse(TXT12_com2.Text, out num) && double.TryParse(TXT8_points.Text, out num))
            {
                try
                {
                    double percent = double.Parse(TXT12_com2.Text);
                    double rest = double.Parse(TXT36_vaTaxOrImposeRid.Text) * double.Parse(TXT37_vaTaxOrImposePer.Text) - double.Parse(TXT8_points.Text);
                    TXT4_taxRate.Text = (rest * percent / 100.0).ToString();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Only TXT92 is refreshed; TXT8 and TXT4 keep their values until their own handlers run.
        /// </summary>
        private void TXT37_vaTaxOrImposePer_TextChanged(object sender, EventArgs e)
        {
            double num = 0.0;
            try
            {
                if (double.TryParse(TXT36_vaTaxOrImposeRid.Text, out num) && double.TryParse(TXT37_vaTaxOrImposePer.Text, out num))
                {
                    TXT92_paidTax93.Text = (double.Parse(TXT36_vaTaxOrImposeRid.Text) * double.Parse(TXT37_vaTaxOrImposePer.Text)).ToString();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets TXT2 to TXT92 - TXT8 + TXT4, so 50, 20 and 2.7 give 32.7. If any of the three does
        /// not parse, TXT2 is left unchanged.
        /// </summary>
        private void TXT8_points_TextChanged(object sender, EventArgs e)
        {
            double num = 0.0;
            if (double.TryParse(TXT92_paidTax93.Text, out num) && double.TryParse(TXT8_points.Text, out num) && double.TryParse(TXT4_taxRate.Text, out num))
            {
                try
                {
                    TXT2_taxRateFixedDefault.Text = (double.Parse(TXT92_paidTax93.Text) - double.Parse(TXT8_points.Text) + double.Parse(TXT4_taxRate.Text)).ToString();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Turns TXT6 into a percentage of TXT36 * TXT37 and writes the result to TXT8 on every
        /// call. Values above 100 are capped, so 150 on a base of 50 gives 50 and 10 gives 5. There
        /// is no lower bound, so negative percentages pass through.
        /// </summary>
        private void TXT6_year_TextChanged(object sender, EventArgs e)
        {
            double num = 0.0;
            double num2 = 0.0;
            try
            {
                num = double.Parse(TXT6_year.Text);
                if (num > 100.0)
                {
                    num = 100.0;
                }
                num2 = double.Parse(TXT36_vaTaxOrImposeRid.Text) * double.Parse(TXT37_vaTaxOrImposePer.Text);
            }
            catch
            {
            }
            // Runs outside the try, so a parse failure still writes a result. An unparsable TXT6
            // leaves num at 0, and an unparsable TXT36 or TXT37 leaves num2 at 0; either way TXT8
            // gets "0".
            TXT8_points.Text = (num2 * num / 100.0).ToString();
        }

        private void CMB3_codeTitle_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows inputText in EP5_tooltip anchored to START3_return; pToolStripButton_Click does
        /// the same for B1_ok.
        /// </summary>
        private void printerButton_Click(string inputText)
        {
            EP5_tooltip.Show(inputText, START3_return);
        }

        private void L_E_Click(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(LV_land);
        }

        private void LV_land_SelectedIndexChanged(object sender, EventArgs e)
        {
            // L_R is enabled only while LV_land has at least one selected item.
            if (LV_land.SelectedItems.Count > 0)
            {
                L_R.Enabled = true;
                return;
            }
            L_R.Enabled = false;
        }

        private void CMB3_codeTitle2_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void CMB2_payId_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Uses the same formula as the third block of the TXT36 handler but without TryParse
        /// guards. A failure leaves num or num2 at 0, so TXT4 is set to "0" rather than kept.
        /// </summary>
        private void TXT9_12_TextChanged(object sender, EventArgs e)
        {
            double num = 0.0;
            double num2 = 0.0;
            try
            {
                num = double.Parse(TXT12_com2.Text);
                num2 = double.Parse(TXT36_vaTaxOrImposeRid.Text) * double.Parse(TXT37_vaTaxOrImposePer.Text) - double.Parse(TXT8_points.Text);
            }
            catch
            {
            }
            TXT4_taxRate.Text = (num2 * num / 100.0).ToString();
        }

        private void START1_setA_Click(object sender, EventArgs e)
        {
        }

        private void pToolStripButton_Click(string inputText)
        {
            EP5_tooltip.Show(inputText, B1_ok);
        }

        private void L_R_Click(object sender, EventArgs e)
        {
        }

        private void groupBox1_DrawItem(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // components is released only on explicit disposal, never during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
