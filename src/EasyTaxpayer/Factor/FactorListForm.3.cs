using System;
using System.Windows.Forms;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace EasyTaxpayer.Factor
{
    public partial class FactorListForm : LocalForm
    {
        /// <summary>
        /// A buy invoice returns the starting value unchanged, and a pre-sale invoice defers to
        /// FactorbasecodeOfUser. Replacements run in order, so each one sees the result of the one
        /// before. In the sell case "$$" is replaced before "$" so that pairs are consumed first.
        /// </summary>
        string BascodeOfUser()
        {
            string bascode = "~";
            switch (rFi9TZO0RDU)
            {
                case DocTypes.BuyFactor:
                    break;
                case DocTypes.SellFactor:
                    bascode = bascode.Replace("$$", "1");
                    bascode = bascode.Replace("$", "2");
                    bascode = bascode.Replace("#", "0");
                    bascode = bascode.Replace("@", "6");
                    break;
                case DocTypes.ReturnFactor:
                    bascode = bascode.Replace("$", "4");
                    bascode = bascode.Replace("#", "0");
                    bascode = bascode.Replace("@", "9");
                    break;
                case DocTypes.BackFactor:
                    bascode = bascode.Replace("$", "3");
                    bascode = bascode.Replace("@", "8");
                    break;
                case DocTypes.PreSellFactor:
                    bascode = FactorbasecodeOfUser();
                    break;
            }
            return bascode;
        }

        /// <summary>
        /// This maps the invoice kind to a base-code string by replacing placeholders. Buy and any
        /// unlisted kind keep the starting value.
        /// </summary>
        string FactorbasecodeOfUser()
        {
            string bascode = "~";
            switch (rFi9TZO0RDU)
            {
                case DocTypes.SellFactor:
                    bascode = bascode.Replace("$", "2");
                    bascode = bascode.Replace("#", "0");
                    break;
                case DocTypes.ReturnFactor:
                    bascode = bascode.Replace("$", "4");
                    break;
                case DocTypes.BackFactor:
                    bascode = bascode.Replace("$", "3");
                    break;
                case DocTypes.PreSellFactor:
                    bascode = bascode.Replace("$", "2");
                    bascode = bascode.Replace("$$", "1");
                    break;
                case DocTypes.BuyFactor:
                    break;
            }
            return bascode;
        }

        void lstData_SelectedIndexChanged(object sender, EventArgs e)
        {
            int txtCodeIndex;
            // Every selection-dependent button follows the selection count. With nothing selected
            // they are all disabled, so their handlers, which read SelectedItems[0], cannot be
            // reached from the toolbar.
            if (deS9eOMSR7F.SelectedItems.Count > 0)
            {
                txtCodeIndex = -1;
                for (int i = 0; i < deS9eOMSR7F.Columns.Count; i++)
                {
                    // The product column is found by its header text, and either header wording
                    // counts. The first match wins. If none matches, the index stays -1 and the
                    // maintenance check below is skipped.
                    if (deS9eOMSR7F.Columns[i].Text == "کالا" || deS9eOMSR7F.Columns[i].Text == "کالا/خدمت")
                    {
                        txtCodeIndex = i;
                        break;
                    }
                }
                aCc9eQpNfuv.Enabled = gO39ekVmWol.Enabled = gC99eq1QXJk.Enabled = aBN9eJosFdH.Enabled = p699eIvAR1a.Enabled = true;
                uSs9ehpBdV9.Enabled = VaU9e4iF5cA.Enabled = ueW9eWcZWTc.Enabled = Aut9eYkw2vs.Enabled = true;
                nw69eiAXCvQ.Enabled = dHy9es5T5o4.Enabled = hYJ9eMVj6nE.Enabled = tdn9eoHAdF3.Enabled = DGA9e1EsjDG.Enabled = true;

                // These editions and pre-sale invoices always disable tdn9eoHAdF3. In other cases
                // it is disabled only when the first selected row's product column reads the
                // maintenance label in Persian or English.
                if (AppSettings.Software == Constants.Softwares.Factor || AppSettings.Software == Constants.Softwares.Asset || AppSettings.Software == Constants.Softwares.Taxpayer || rFi9TZO0RDU == DocTypes.PreSellFactor)
                    tdn9eoHAdF3.Enabled = false;
                else if (txtCodeIndex >= 0 && (deS9eOMSR7F.SelectedItems[0].SubItems[txtCodeIndex].Text == "تعمیرات و لوازم" || deS9eOMSR7F.SelectedItems[0].SubItems[txtCodeIndex].Text == "Maintenance and supplies"))
                    tdn9eoHAdF3.Enabled = false;
            }
            else
            {
                aCc9eQpNfuv.Enabled = gO39ekVmWol.Enabled = gC99eq1QXJk.Enabled = aBN9eJosFdH.Enabled = p699eIvAR1a.Enabled = false;
                uSs9ehpBdV9.Enabled = VaU9e4iF5cA.Enabled = ueW9eWcZWTc.Enabled = Aut9eYkw2vs.Enabled = false;
                nw69eiAXCvQ.Enabled = dHy9es5T5o4.Enabled = hYJ9eMVj6nE.Enabled = tdn9eoHAdF3.Enabled = DGA9e1EsjDG.Enabled = false;
            }
        }

        void lstData_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // The sorter is created on the first header click and reused after that.
            // UpdateComparer then gets the clicked column. The cast assumes no other sorter type
            // was ever assigned.
            if (deS9eOMSR7F.ListViewItemSorter == null)
                deS9eOMSR7F.ListViewItemSorter = new ListViewItemComparer(e.Column);
            else
                ((ListViewItemComparer)deS9eOMSR7F.ListViewItemSorter).UpdateComparer(e.Column);

            deS9eOMSR7F.Sort();
        }

        void ToolStripButtonRefresh_Click(object sender, EventArgs e)
        {
            // If a search limit is set and the loaded rows already exceed it, the refresh does
            // nothing.
            if (Utils.DisplayData.SearchCount > 0 && QRu9T09n37D.Count > Utils.DisplayData.SearchCount)
                return;
            RunThread();
        }

        void CancelButton_Click(object sender, EventArgs e)
        {
            // The search text is cleared first so the reload shows unfiltered rows.
            bcn9TGq531A.Text = "";
            LoadDataToGrid();
        }

        void ButNewClick(object sender, EventArgs e)
        {
            // Nothing opens without Add permission.
            if (!KS49TBFhn1d.HasAccess(AccessRules.Add, true))
                return;

            Form frm;
            switch (rFi9TZO0RDU)
            {
                // Row id 0 asks the add form for a new invoice. Any kind not listed falls to
                // BackAddForm.
                case DocTypes.BuyFactor: frm = new BuyAddForm(0, DocType); break;
                case DocTypes.SellFactor: frm = new SellAddForm(0, DocType); break;
                case DocTypes.ReturnFactor: frm = new ReturnAddForm(0, DocType); break;
                case DocTypes.PreSellFactor: frm = new PreSellAddForm(0, DocType); break;
                default: frm = new BackAddForm(0, DocType); break;
            }

            if (frm.ShowDialog() == DialogResult.OK)
                LoadDataToGrid();
        }

        void EditButtonClick(object sender, EventArgs e)
        {
            if (!KS49TBFhn1d.HasAccess(AccessRules.Edit, true))
                return;

            // Only the first selected row is edited. The item's Tag must hold the int row id.
            int RowId = (int)deS9eOMSR7F.SelectedItems[0].Tag;
            Form frm;
            switch (rFi9TZO0RDU)
            {
                case DocTypes.BuyFactor: frm = new BuyAddForm(RowId, DocType); break;
                case DocTypes.SellFactor: frm = new SellAddForm(RowId, DocType); break;
                case DocTypes.ReturnFactor: frm = new ReturnAddForm(RowId, DocType); break;
                case DocTypes.PreSellFactor: frm = new PreSellAddForm(RowId, DocType); break;
                default: frm = new BackAddForm(RowId, DocType); break;
            }

            if (frm.ShowDialog() == DialogResult.OK)
                LoadDataToGrid();
        }

        void ButDellClick(object sender, EventArgs e)
        {
            if (!KS49TBFhn1d.HasAccess(AccessRules.Delete, true))
                return;

            if (MessageBoxFa.Show(Language.GetToString("msg_DellItem"), Language.GetToString("msg_Attention"), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                Utils.OpenConnection();
                // One connection is opened for the whole batch and closed after the loop. Every
                // selected row is deleted, not just the first.
                for (int i = 0; i < deS9eOMSR7F.SelectedItems.Count; i++)
                {
                    int RowId = (int)deS9eOMSR7F.SelectedItems[i].Tag;
                    DocT(RowId);
                    Data.Execute("DELETE FROM EasyFactor WHERE FactorType='PreSell' AND TRowId=" + Gs29TXNPBoo + "" + Gs29TXNPBoo + "" + RowId.ToString());
                    Data.Execute("" + Gs29TXNPBoo + "" + Gs29TXNPBoo + "" + RowId.ToString());
                    if (AppSettings.Software != Constants.Softwares.Factor)
                    {
                        if (rFi9TZO0RDU == DocTypes.SellFactor)
                            Data.Execute("" + RowId.ToString());
                        else if (rFi9TZO0RDU == DocTypes.BackFactor)
                            Data.Execute("" + RowId.ToString());
                    }
                }
                Data.Connection.Close();
                // Reloading after the close keeps the grid in step with the deleted rows.
                LoadDataToGrid();
            }
        }

        private void PrintButtonClick(object sender, EventArgs e)
        {
            // The second argument picks the print layout. This handler passes 1, and the A5 and 80
            // handlers pass 2 and 3.
            FactorPrintForm frm = new FactorPrintForm((int)deS9eOMSR7F.SelectedItems[0].Tag, 1, rFi9TZO0RDU);
            frm.ShowDialog();
        }

        private void ddlSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 leaves the date pickers as they are. Other entries start from today and let
            // Utils.SetDates overwrite both ends of the range.
            if (WHt9eD3AeUX.SelectedIndex > 0)
            {
                DateTime? d1 = DateTime.Today;
                DateTime? d2 = DateTime.Today;
                Utils.SetDates(WHt9eD3AeUX.SelectedIndex, ref d1, ref d2);
                ruD9ejQ49xU.Value = d1;
                SPy9exTTZHi.Value = d2;
            }
        }

        private void PrintA5ButtonClick(object sender, EventArgs e)
        {
            FactorPrintForm frm = new FactorPrintForm((int)deS9eOMSR7F.SelectedItems[0].Tag, 2, rFi9TZO0RDU);
            frm.ShowDialog();
        }

        private void ToolStripButtonPrintSetting_Click(object sender, EventArgs e)
        {
            EasyTaxpayer.Setting.PrintSettingForm frm = new EasyTaxpayer.Setting.PrintSettingForm();
            frm.ShowDialog();
        }

        private void FactorListForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                // F5 behaves like the cancel button, clearing the search and reloading.
                bcn9TGq531A.Text = "";
                LoadDataToGrid();
            }
            else if (e.Control && e.KeyCode == Keys.N)
                ButNewClick(sender, e);
            else if (e.Control && e.KeyCode == Keys.S && OdL9eyj8yjL.Enabled)
                ToolStripButtonPrintSetting_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.F)
                bcn9TGq531A.Focus();

            // These shortcuts use SelectedItems[0], so they only run when a row is selected. The
            // keys in the block above work without a selection.
            if (deS9eOMSR7F.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                    EditButtonClick(sender, e);
                else if (e.Control && e.KeyCode == Keys.D)
                    ButDellClick(sender, e);
                else if (e.Control && e.KeyCode == Keys.P)
                    PrintButtonClick(sender, e);
                else if (e.Control && e.KeyCode == Keys.Q)
                    PrintA5ButtonClick(sender, e);
                else if (e.Control && e.KeyCode == Keys.R)
                    ToolStripButtonPrint80_Click(sender, e);
                else if (e.Control && e.KeyCode == Keys.O)
                {
                    // Ctrl+O does nothing in the Factor and Taxpayer editions.
                    if (AppSettings.Software != Constants.Softwares.Factor && AppSettings.Software != Constants.Softwares.Taxpayer)
                        OfflineToolStripMenuItem_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.C)
                    ButCopyClick(sender, e);
                else if (e.Control && e.KeyCode == Keys.M)
                    butMaintenance_Click(sender, e);
                else if (e.Control && e.KeyCode == Keys.T)
                {
                    // Ctrl+T opens the report log for pre-sale invoices. It runs the transfer only
                    // in the AccountingPlus and AS editions, and in all other cases it does
                    // nothing.
                    if (rFi9TZO0RDU == DocTypes.PreSellFactor)
                        ReportLogToolStripMenuItem_Click(sender, e);
                    else if (AppSettings.Software == Constants.Softwares.AccountingPlus || AppSettings.Software == Constants.Softwares.AS)
                        TransferGardishToolStripMenuItem_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.G)
                {
                    // Ctrl+G applies only to sell invoices.
                    if (rFi9TZO0RDU == DocTypes.SellFactor)
                        KalaPasKharidToolStripMenuItem_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.V && DGA9e1EsjDG.Visible)
                {
                    // Ctrl+V needs DGA9e1EsjDG to be visible and the invoice kind to be sell.
                    if (rFi9TZO0RDU == DocTypes.SellFactor)
                        SmartToolStripMenuItem_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.Y && rFi9TZO0RDU != DocTypes.PreSellFactor)
                    ToolStripButtonBarg_Click(sender, e);
            }
        }

        private void TransferGardishToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void ToolStripButtonPrint80_Click(object sender, EventArgs e)
        {
            FactorPrintForm frm = new FactorPrintForm((int)deS9eOMSR7F.SelectedItems[0].Tag, 3, rFi9TZO0RDU);
            frm.ShowDialog();
        }

        private void ButCopyClick(object sender, EventArgs e)
        {
            // A copy creates a new invoice, so it checks Add permission rather than Edit, even
            // though it starts from the selected row.
            if (!KS49TBFhn1d.HasAccess(AccessRules.Add, true))
                return;
            // The selected row's id seeds the form, and only the first selected row is used.
            int RowId = (int)deS9eOMSR7F.SelectedItems[0].Tag;
            Form frm;
            switch (rFi9TZO0RDU)
            {
                case DocTypes.BuyFactor: frm = new BuyAddForm(RowId, DocType); break;
                case DocTypes.SellFactor: frm = new SellAddForm(RowId, DocType); break;
                case DocTypes.ReturnFactor: frm = new ReturnAddForm(RowId, DocType); break;
                case DocTypes.PreSellFactor: frm = new PreSellAddForm(RowId, DocType); break;
                default: frm = new BackAddForm(RowId, DocType); break;
            }

            if (frm.ShowDialog() == DialogResult.OK)
                LoadDataToGrid();
        }
    }
}
