/*
 * Event handlers for an invoice list form whose behaviour branches on FormType, the kind of
 * invoice shown: buy, sell, return, back or pre-sale. When the selection in lvResults changes, the
 * toolbar buttons are switched on or off. Most row actions read the first selected item's Tag as
 * the int row id, so they need a selection. New, edit and copy open a per-kind entry form with a
 * row id and a mode argument, and they reload the list through LoadList only when that dialog
 * returns OK. Keyboard shortcuts call the same handlers, and the row shortcuts are checked only
 * while a row is selected.
 */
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
        /// Builds a code string for the current invoice kind by starting from a template and
        /// replacing placeholder characters with digits chosen per kind. BuyFactor and any unlisted
        /// kind keep the template as is, and PreSellFactor takes its value from
        /// FactorbasecodeOfUser instead.
        /// </summary>
        string BascodeOfUser()
        {
            string bascode = "~";
            switch (FormType)
            {
                case DocTypes.BuyFactor:
                    break;
                case DocTypes.SellFactor:
                    // The two-character placeholder is replaced before the single one. In the
                    // reverse order, each "$" of a "$$" pair would already have become "2", giving
                    // "22" where "1" was meant.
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
        /// Uses the same substitution scheme with a smaller set of placeholders per kind. BuyFactor
        /// and any kind not listed return the template unchanged.
        /// </summary>
        string FactorbasecodeOfUser()
        {
            string bascode = "~";
            switch (FormType)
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

        void lvResults_SelectedIndexChanged(object sender, EventArgs e)
        {
            int txtCodeIndex;
            if (lvResults.SelectedItems.Count > 0)
            {
                // The value -1 means no column carries either product heading. The check further
                // down tests for it before indexing SubItems, so a list without that column does
                // not throw.
                txtCodeIndex = -1;
                for (int i = 0; i < lvResults.Columns.Count; i++)
                {
                    if (lvResults.Columns[i].Text == "کالا" || lvResults.Columns[i].Text == "کالا/خدمت")
                    {
                        txtCodeIndex = i;
                        break;
                    }
                }
                // With a selection, every row action is enabled first, and then btnImportExcel
                // alone may be switched back off below.
                tspEdit.Enabled = btnDelete.Enabled = ReportPreviewButton.Enabled = DirectPrintButton.Enabled = btnLFirstReport.Enabled = true;
                btnCopy.Enabled = btnSms.Enabled = btnListSync.Enabled = toolStripButton1.Enabled = true;
                menusearchalarm.Enabled = btnSearchAlarm.Enabled = btnReceivables.Enabled = btnImportExcel.Enabled = picStart.Enabled = true;

                // These editions and pre-sale invoices always disable btnImportExcel. In other cases
                // it is disabled only when the first selected row's product column reads the
                // maintenance label in Persian or English.
                if (Program.Software == Constants.Softwares.Factor || Program.Software == Constants.Softwares.Asset || Program.Software == Constants.Softwares.Taxpayer || FormType == DocTypes.PreSellFactor)
                    btnImportExcel.Enabled = false;
                else if (txtCodeIndex >= 0 && (lvResults.SelectedItems[0].SubItems[txtCodeIndex].Text == "تعمیرات و لوازم" || lvResults.SelectedItems[0].SubItems[txtCodeIndex].Text == "Maintenance and supplies"))
                    btnImportExcel.Enabled = false;
            }
            else
            {
                // With nothing selected, all row actions are disabled, so the handlers that read
                // SelectedItems[0] cannot be reached through their buttons.
                tspEdit.Enabled = btnDelete.Enabled = ReportPreviewButton.Enabled = DirectPrintButton.Enabled = btnLFirstReport.Enabled = false;
                btnCopy.Enabled = btnSms.Enabled = btnListSync.Enabled = toolStripButton1.Enabled = false;
                menusearchalarm.Enabled = btnSearchAlarm.Enabled = btnReceivables.Enabled = btnImportExcel.Enabled = picStart.Enabled = false;
            }
        }

        void lvResults_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // The first click installs a comparer for the clicked column, and later clicks reuse
            // it through UpdateComparer. The cast relies on no other sorter type being assigned to
            // lvResults.
            if (lvResults.ListViewItemSorter == null)
                lvResults.ListViewItemSorter = new ListViewItemComparer(e.Column);
            else
                ((ListViewItemComparer)lvResults.ListViewItemSorter).UpdateComparer(e.Column);

            // Sort is called explicitly so the list reorders at once with the updated comparer.
            lvResults.Sort();
        }

        void RefreshButton_Click(object sender, EventArgs e)
        {
            // Refresh is skipped while a positive search cap is set and the list already holds
            // more items than that cap. For example, a cap of 100 with 150 items returns without
            // loading, while a cap of 0 always reloads.
            if (Utils.DisplayData.SearchCount > 0 && MyListViewItem.Count > Utils.DisplayData.SearchCount)
                return;
            LoadList();
        }

        void CancelButton_Click(object sender, EventArgs e)
        {
            // The search text is emptied before LoadList runs, so the reload starts from a blank
            // search box.
            fldSearchText.Text = "";
            LoadList();
        }

        void cmdNew_Click(object sender, EventArgs e)
        {
            // HasAccess is asked for add rights with true as its second argument, and if it
            // refuses, no form is opened.
            if (!UserAccess.HasAccess(AccessRules.Add, true))
                return;

            Form frm;
            switch (FormType)
            {
                case DocTypes.BuyFactor: frm = new BuyAddForm(0, DocType); break;
                case DocTypes.SellFactor: frm = new SellAddForm(0, DocType); break;
                case DocTypes.ReturnFactor: frm = new ReturnAddForm(0, DocType); break;
                case DocTypes.PreSellFactor: frm = new PreSellAddForm(0, DocType); break;
                // Row id 0 opens each form for a new invoice. The default branch serves BackFactor
                // and any other kind.
                default: frm = new BackAddForm(0, DocType); break;
            }

            // The list reloads only on OK, so a cancelled dialog leaves it as it was.
            if (frm.ShowDialog() == DialogResult.OK)
                LoadList();
        }

        void cmdOpen_Click(object sender, EventArgs e)
        {
            if (!UserAccess.HasAccess(AccessRules.Edit, true))
                return;

            // Only the first selected row is edited. The item's Tag must hold the int row id.
            // Each form loads the invoice's header only in its own edit mode.
            int RowId = (int)lvResults.SelectedItems[0].Tag;
            // Each kind passes its own mode argument to its form, and BackFactor and unlisted
            // kinds fall through to BackAddForm.
            Form frm;
            switch (FormType)
            {
                case DocTypes.BuyFactor: frm = new BuyAddForm(RowId, EncodedStrings.Get(799776955 ^ 799862679)); break;
                case DocTypes.SellFactor: frm = new SellAddForm(RowId, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1873149943 ^ -1872933083)); break;
                case DocTypes.ReturnFactor: frm = new ReturnAddForm(RowId, "Edit"); break;
                case DocTypes.PreSellFactor: frm = new PreSellAddForm(RowId, Strings.Get(-626495939 ^ -626056943)); break;
                default: frm = new BackAddForm(RowId, "می بری برگشت از فروش"); break;
            }

            if (frm.ShowDialog() == DialogResult.OK)
                LoadList();
        }

        void btnDelete_Click(object sender, EventArgs e)
        {
            if (!UserAccess.HasAccess(AccessRules.Delete, true))
                return;

            // Deletion runs only after Yes is chosen in the confirmation box; No leaves everything
            // untouched.
            if (MessageBoxFa.Show(Language.GetToString("msg_DellItem"), Language.GetToString("msg_Attention"), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                // One connection is opened for the whole batch and closed after the last row. The
                // list is then reloaded so the deleted rows disappear.
                Utils.OpenConnection();
                for (int i = 0; i < lvResults.SelectedItems.Count; i++)
                {
                    // Every selected row is processed, not only the first, and each Tag must be an
                    // int row id or the cast throws.
                    int RowId = (int)lvResults.SelectedItems[i].Tag;
                    // 删除库存记录 runs for the row before any command is sent for it.
                    删除库存记录(RowId);
                    DataAccess.setCommand("DELETE FROM EasyFactor WHERE FactorType='PreSell' AND TRowId=" + StockDocumentKind + "" + StockDocumentKind + "" + RowId.ToString());
                    DataAccess.setCommand("" + StockDocumentKind + "" + StockDocumentKind + "" + RowId.ToString());
                    // The extra commands run only outside the Factor edition, and only for sell or
                    // back invoices.
                    if (Program.Software != Constants.Softwares.Factor)
                    {
                        if (FormType == DocTypes.SellFactor)
                            DataAccess.setCommand("" + RowId.ToString());
                        else if (FormType == DocTypes.BackFactor)
                            DataAccess.setCommand("" + RowId.ToString());
                    }
                }
                DataAccess.Connection.Close();
                LoadList();
            }
        }

        private void ReportPreviewButton_Click(object sender, EventArgs e)
        {
            // Preview, btnLFirstReport and cmdPrint each open FactorPrintForm for the first
            // selected row. They differ only in the second argument: 1 here, and 2 and 3 in the
            // other two.
            FactorPrintForm frm = new FactorPrintForm((int)lvResults.SelectedItems[0].Tag, 1, FormType);
            frm.ShowDialog();
        }

        private void ddlSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 leaves the date fields untouched. Any higher index lets Utils.SetDates
            // overwrite both bounds through the ref arguments, starting from today.
            if (cmbMonth.SelectedIndex > 0)
            {
                DateTime? d1 = DateTime.Today;
                DateTime? d2 = DateTime.Today;
                Utils.SetDates(cmbMonth.SelectedIndex, ref d1, ref d2);
                fldDateFrom.Value = d1;
                fldToDate.Value = d2;
            }
        }

        private void btnLFirstReport_Click(object sender, EventArgs e)
        {
            FactorPrintForm frm = new FactorPrintForm((int)lvResults.SelectedItems[0].Tag, 2, FormType);
            frm.ShowDialog();
        }

        private void ToolStripButtonPrintSetting_Click(object sender, EventArgs e)
        {
            EasyTaxpayer.Setting.PrintSettingForm frm = new EasyTaxpayer.Setting.PrintSettingForm();
            frm.ShowDialog();
        }

        private void FactorListForm_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 clears the search and reloads, as the cancel button does. Ctrl+S opens the print
            // settings only while btnListSync is enabled, which in practice means a row is
            // selected.
            if (e.KeyCode == Keys.F5)
            {
                fldSearchText.Text = "";
                LoadList();
            }
            else if (e.Control && e.KeyCode == Keys.N)
                cmdNew_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.S && btnListSync.Enabled)
                ToolStripButtonPrintSetting_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.F)
                fldSearchText.Focus();

            // Row shortcuts sit in a separate check that needs a selection, because the handlers
            // they call read SelectedItems[0] and disabled buttons do not block keyboard calls.
            if (lvResults.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                    cmdOpen_Click(sender, e);
                else if (e.Control && e.KeyCode == Keys.D)
                    btnDelete_Click(sender, e);
                else if (e.Control && e.KeyCode == Keys.P)
                    ReportPreviewButton_Click(sender, e);
                else if (e.Control && e.KeyCode == Keys.Q)
                    btnLFirstReport_Click(sender, e);
                else if (e.Control && e.KeyCode == Keys.R)
                    cmdPrint_Click(sender, e);
                else if (e.Control && e.KeyCode == Keys.O)
                {
                    // Ctrl+O is ignored in the Factor and Taxpayer editions.
                    if (Program.Software != Constants.Softwares.Factor && Program.Software != Constants.Softwares.Taxpayer)
                        OfflineToolStripMenuItem_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.C)
                    btnCopyOrder_Click(sender, e);
                else if (e.Control && e.KeyCode == Keys.M)
                    butMaintenance_Click(sender, e);
                else if (e.Control && e.KeyCode == Keys.T)
                {
                    // Ctrl+T opens the report log for pre-sale invoices. For other kinds it goes
                    // to receivables only in the AccountingPlus and AS editions, and otherwise it
                    // does nothing.
                    if (FormType == DocTypes.PreSellFactor)
                        ReportLogToolStripMenuItem_Click(sender, e);
                    else if (Program.Software == Constants.Softwares.AccountingPlus || Program.Software == Constants.Softwares.AS)
                        btnReceivables_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.G)
                {
                    // Ctrl+G acts only for sell invoices.
                    if (FormType == DocTypes.SellFactor)
                        KalaPasKharidToolStripMenuItem_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.V && picStart.Visible)
                {
                    // Ctrl+V needs picStart to be visible and the invoice kind to be sell.
                    if (FormType == DocTypes.SellFactor)
                        SmartToolStripMenuItem_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.Y && FormType != DocTypes.PreSellFactor)
                    ToolStripButtonBarg_Click(sender, e);
            }
        }

        private void btnReceivables_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the mode 3 print form for the first selected row; Ctrl+R also reaches it.
        /// </summary>
        private void cmdPrint_Click(object sender, EventArgs e)
        {
            FactorPrintForm frm = new FactorPrintForm((int)lvResults.SelectedItems[0].Tag, 3, FormType);
            frm.ShowDialog();
        }

        private void btnCopyOrder_Click(object sender, EventArgs e)
        {
            // Copying needs add rights rather than edit rights, because the result is saved as a
            // new invoice.
            if (!UserAccess.HasAccess(AccessRules.Add, true))
                return;
            // The selected row's id seeds the form, and only the first selected row is used. In its
            // copy mode each form loads the lines and then clears the id, so the copy saves as new.
            int RowId = (int)lvResults.SelectedItems[0].Tag;
            Form frm;
            // Each kind passes its own copy-mode argument, and BackFactor and unlisted kinds fall
            // through to BackAddForm. The list reloads only when the dialog returns OK.
            switch (FormType)
            {
                case DocTypes.BuyFactor: frm = new BuyAddForm(RowId, EncodedStrings.Get(unchecked(-620133225 + -178137946) ^ -798114453)); break;
                case DocTypes.SellFactor: frm = new SellAddForm(RowId, mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(124195886 ^ 123859064)); break;
                case DocTypes.ReturnFactor: frm = new ReturnAddForm(RowId, "SaveAs"); break;
                case DocTypes.PreSellFactor: frm = new PreSellAddForm(RowId, Strings.Get(unchecked(747287780 + 1968798332) ^ -1578972362)); break;
                default: frm = new BackAddForm(RowId, "می برم"); break;
            }

            if (frm.ShowDialog() == DialogResult.OK)
                LoadList();
        }
    
        // Wired by the layout or called from the shortcut keys; no body for them stands anywhere in src.
        private void fldStatus2_SelectedIndexChanged(object sender, EventArgs e) { }
        private void tspSetting_Click(object sender, EventArgs e) { }
        private void picStart_Click(object sender, EventArgs e) { }
        private void btnListSync_Click(object sender, EventArgs e) { }
        private void toolStripButton1_Click(object sender, EventArgs e) { }
        private void menusearchalarm_Click(object sender, EventArgs e) { }
        private void btnSearchAlarm_Click(object sender, EventArgs e) { }
        private void btnImportExcel_Click(object sender, EventArgs e) { }
        private void OfflineToolStripMenuItem_Click(object sender, EventArgs e) { }
        private void butMaintenance_Click(object sender, EventArgs e) { }
        private void ReportLogToolStripMenuItem_Click(object sender, EventArgs e) { }
        private void KalaPasKharidToolStripMenuItem_Click(object sender, EventArgs e) { }
        private void SmartToolStripMenuItem_Click(object sender, EventArgs e) { }
        private void ToolStripButtonBarg_Click(object sender, EventArgs e) { }
        // The heading-to-field map stands only in FactorListForm.OtherVersion (VerifyColumnName), which is left
        // out: its res_* captions and field names stand nowhere. No heading maps to a field.
        private string GetSortColumnName(string heading) { return ""; }
    }
}
