/*
 * Lists reminder rows for a chosen date range and filters them in memory as the user types.
 * FillList reads the rows from the database into lstMyItems, and Search rebuilds the visible list
 * from that cache, so typing never queries the database. The add, edit, delete and mark-as-done
 * actions check the user's access first, change the data, and then call FillList again. Load sets
 * the date pickers before the first Activated event, which is what calls FillList, and Activated
 * reloads again whenever the form regains focus with an empty search box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using EasyTaxpayer.Properties;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace EasyTaxpayer.Tools
{
    public partial class ReminderListForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Looked up from the form's Name; the toolbar handlers check it before opening dialogs or
        /// deleting rows.
        /// </summary>
        UserAccess thisAccess;
        /// <summary>
        /// Unfiltered rows from the last FillList; Search copies either all of them or the matching
        /// ones into lstMain.
        /// </summary>
        List<ListViewItem> lstMyItems = new List<ListViewItem>();

        public ReminderListForm()
        {
            InitializeComponent();

            // Name is assigned inside InitializeComponent, so this lookup must come after it.
            thisAccess = UserAccess.GetFromTag(Name);

            ControlTools.SetFormFont(this);
            if (Utils.DisplayData.ToolbarImageSize == 1)
                ControlTools.SetToolStripImage(tlbMain);
        }

        private void ReminderListForm_Load(object sender, System.EventArgs e)
        {
            // Index 0 is "Custom", which cmbTime_SelectedIndexChanged ignores, so the default
            // dates set below are not overwritten.
            cmbTime.SelectedIndex = 0;

            // The default range runs from seven days ago through today, for example from the 3rd
            // to the 10th when today is the 10th.
            dtpFromDate.Value = DateTime.Today.AddDays(-7);
            dtpToDate.Value = DateTime.Today;
            if (Utils.DisplayData.DateLanguage == 1)
            {
                dtpFromDate.UsePersianFormat = false;
                dtpToDate.UsePersianFormat = false;
            }
        }

        /// <summary>
        /// Reloads every reminder in the picker range, then reapplies any search text and the
        /// column auto-size setting.
        /// </summary>
        private void FillList()
        {
            // The list is hidden while it is cleared and refilled, and shown again near the end of
            // the method.
            lstMain.Visible = false;
            DateTime? fromDate = dtpFromDate.Value;
            DateTime? toDate = dtpToDate.Value;

            lstMain.Items.Clear();
            lstMyItems.Clear();

            Utils.OpenConnection();

            // Utils.GetDateCmd receives the query with its @FIELD placeholder, the date column
            // name and both picker values.
            OleDbCommand cmd = Utils.GetDateCmd("SELECT * FROM reminder WHERE 1=1 @FIELD", "importantDate", fromDate, toDate);
            OleDbDataReader rdr = cmd.ExecuteReader();

            while (rdr.Read())
            {
                // The five entries line up with colId, colDate, colTitle, colTime and colStatus.
                string[] subItems = new string[lstMain.Columns.Count];
                subItems[0] = rdr["reminder_id"].ToString();
                subItems[1] = Utilities.PersianConvert.ToDisplayDate(DateTime.Parse(rdr["importantDate"].ToString()));
                subItems[2] = rdr["title"].ToString();
                subItems[3] = rdr["startHour"].ToString() + "، ";
                subItems[4] = "";
                if (bool.Parse(rdr["isEnabled"].ToString()))
                {
                    subItems[4] = "";
                }

                ListViewItem item = new ListViewItem(subItems);
                // The numeric ID is kept in Tag because the edit, delete and mark handlers cast it
                // back to int; column 0 holds only its text.
                item.Tag = (int)rdr["reminder_id"];
                // Rows whose isDone is false are shaded Silver.
                if (!bool.Parse(rdr["isDone"].ToString()))
                {
                    item.BackColor = Color.Silver;
                }
                lstMyItems.Add(item);
            }
            rdr.Close();
            DataAccess.Connection.Close();

            foreach (ListViewItem item in lstMyItems)
            {
                lstMain.Items.Add(item);
            }

            lblItemsCount.Text = lstMain.Items.Count.ToString();
            tsBtnEdit.Enabled = tsBtnDelete.Enabled = tsBtnMarkAsDone.Enabled = false;
            lstMain.Visible = true;

            // A positive SearchCount turns off live filtering for large lists. With SearchCount
            // 200 and 350 rows, the Search button appears and typing does nothing until it is
            // pressed; with SearchCount 0 there is no limit.
            if (Utils.DisplayData.SearchCount > 0 & lstMyItems.Count > Utils.DisplayData.SearchCount)
            {
                btnLoadAll.Visible = lblHelp.Visible = true;
            }
            else
            {
                btnLoadAll.Visible = lblHelp.Visible = false;
            }

            // Reapplies the current search text so that the reloaded list matches the text box.
            if (!String.IsNullOrEmpty(txtSearch.Text))
                Search();
            // The columns are auto-sized for every AutoSizeList value except 2.
            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(lstMain);
        }

        private void lstMain_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (lstMain.SelectedItems.Count > 0)
            {
                tsBtnEdit.Enabled = tsBtnDelete.Enabled = tsBtnMarkAsDone.Enabled = true;
            }
            else
            {
                tsBtnEdit.Enabled = tsBtnDelete.Enabled = tsBtnMarkAsDone.Enabled = false;
            }
        }

        private void lstMain_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // The first click installs a comparer for that column, and later clicks pass the new
            // column to the same comparer instance.
            if (lstMain.ListViewItemSorter == null)
            {
                lstMain.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else
            {
                ((ListViewItemComparer)lstMain.ListViewItemSorter).UpdateComparer(e.Column);
            }
            lstMain.Sort();
        }

        private void tsBtnAdd_Click(object sender, System.EventArgs e)
        {
            if (!thisAccess.HasAccess(AccessRules.Add, true)) return;

            // Passing 0 opens the dialog for a new reminder; the list reloads only if the dialog
            // returns OK.
            ReminderAddForm frm = new ReminderAddForm(0);
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                FillList();
        }

        private void tsBtnEdit_Click(object sender, EventArgs e)
        {
            if (!thisAccess.HasAccess(AccessRules.Edit, true)) return;

            // The list's DoubleClick is also wired to this handler, which edits the first selected
            // row.
            ReminderAddForm frm = new ReminderAddForm((int)lstMain.SelectedItems[0].Tag);
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                FillList();
        }

        private void tsBtnDelete_Click(object sender, EventArgs e)
        {
            if (!thisAccess.HasAccess(AccessRules.Delete, true)) return;

            // One confirmation covers all the selected rows.
            if (MessageBoxFa.Show("Do you really want to delete?", "Confirmation", ValdaLor.Controls.MessageBoxFaButtons.YesNo, ValdaLor.Controls.MessageBoxFaIcon.Information) == ValdaLor.Controls.MBFDialogResult.Yes)
            {
                Utils.OpenConnection();
                // SelectedItems stays unchanged during the loop, because the list is not cleared
                // until FillList runs after the connection closes.
                for (int i = 0; i < lstMain.SelectedItems.Count; i++)
                {
                    int itemId = (int)lstMain.SelectedItems[i].Tag;
                    DataAccess.setCommand("DELETE FROM reminder where reminder_id=" + itemId.ToString());
                }
                DataAccess.Connection.Close();
                FillList();
            }
        }

        private void txtSearch_TextChanged(object sender, System.EventArgs e)
        {
            // Uses the same threshold as FillList: above it, filtering waits for the Search
            // button.
            if (Utils.DisplayData.SearchCount > 0 & lstMyItems.Count > Utils.DisplayData.SearchCount)
                return;
            else
                Search();
        }

        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            // Clearing the text raises TextChanged, which may run Search on the old cache before
            // FillList reloads from the database.
            txtSearch.Text = "";
            FillList();
        }

        private void ReminderListForm_Activated(object sender, EventArgs e)
        {
            // Skipped while search text is present, so that refocusing the form keeps the filtered
            // view.
            if (txtSearch.Text == "")
                FillList();
        }

        /// <summary>
        /// KeyPreview is set on the form, so these shortcuts work even when a child control has
        /// focus.
        /// </summary>
        private void Reminder_KeyDown(object sender, KeyEventArgs e)
        {
            //tools
            if (e.KeyCode == Keys.F5)
            {
                txtSearch.Text = "";
                FillList();
            }
            else if (e.Control == true & e.KeyCode == Keys.N)
                tsBtnAdd_Click(sender, e);
            else if (e.Control == true & e.KeyCode == Keys.R)
                tlbBtnReport_Click(sender, e);
            else if (e.Control == true & e.KeyCode == Keys.F)
                txtSearch.Focus();
            
            //list
            if (lstMain.SelectedItems.Count > 0)
            {
                // These shortcuts act only when a row is selected, because their handlers read
                // SelectedItems[0].
                if (e.Control == true & e.KeyCode == Keys.E)
                    tsBtnEdit_Click(sender, e);
                else if (e.Control == true & e.KeyCode == Keys.D)
                    tsBtnDelete_Click(sender, e);
                else if (e.Control == true & e.KeyCode == Keys.Y)
                    tsBtnMarkAsDone_Click(sender, e);
            }
            
        }

        private void btnLoadAll_Click(object sender, System.EventArgs e)
        {
            lstMain.Visible = false;
            Search();
            lstMain.Visible = true;
        }

        private void Search()
        {
            lstMain.Items.Clear();

            // Both the query and each cell go through ToLatinDigits, so digits typed in either
            // script still match.
            string searchString = Utilities.PersianConvert.ToLatinDigits(txtSearch.Text);
            if (String.IsNullOrEmpty(searchString))
            {
                lstMain.Items.AddRange(lstMyItems.ToArray());
            }
            else
            {
                foreach (ListViewItem i in lstMyItems)
                {
                    for (int j = 0; j < i.SubItems.Count; j++)
                    {
                        // A match in any column adds the row once, and break stops it from being
                        // added again for a later column.
                        if (Utilities.PersianConvert.ToLatinDigits(i.SubItems[j].Text).Contains(searchString))
                        {
                            lstMain.Items.Add(i);
                            break;
                        }
                    }
                }
            }
            lblItemsCount.Text = lstMain.Items.Count.ToString();
            // Clearing Items drops the selection, so the selection-dependent buttons are disabled
            // to match.
            tsBtnEdit.Enabled = tsBtnDelete.Enabled = tsBtnMarkAsDone.Enabled = false;
        }

        private void cmbTime_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // "Custom" (index 0) leaves the pickers as they are; any other period starts both
            // dates at today and lets Utils.SetDates adjust them by index.
            if (cmbTime.SelectedIndex > 0)
            {
                DateTime? fromDate = DateTime.Today;
                DateTime? toDate = DateTime.Today;
                Utils.SetDates(cmbTime.SelectedIndex, ref fromDate, ref toDate);
                dtpFromDate.Value = fromDate;
                dtpToDate.Value = toDate;
            }
        }

        private void tsBtnStrip_Click(object sender, EventArgs e)
        {
            // Hides or shows the main toolbar, and the arrow image shows which way the next click
            // will go.
            if (tlbMain.Visible)
            {
                tlbMain.Visible = false;
                tsBtnStrip.Image = Resources.down_1_16;
            }
            else
            {
                tlbMain.Visible = true;
                tsBtnStrip.Image = Resources.up_1_16;
            }
        }

        private void tsBtnResize_Click(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(lstMain);
        }

        private void tsBtnMarkAsDone_Click(object sender, EventArgs e)
        {
            // This action requires Edit access.
            if (!thisAccess.HasAccess(AccessRules.Edit, true)) return;

            int itemId = (int)lstMain.SelectedItems[0].Tag;

            Utils.OpenConnection();
            for (int i = 0; i < lstMain.SelectedItems.Count; i++)
            {
                int reminderId = (int)lstMain.SelectedItems[i].Tag;
                DataAccess.setCommand("DELETE FROM reminder where reminder_id=" + reminderId.ToString());
            }
            DataAccess.Connection.Close();
            FillList();
        }

        private void tlbBtnReport_Click(object sender, EventArgs e)
        {
            Report.ReminderReportForm frm = new Report.ReminderReportForm();
            // Opened modeless as an MDI child of this form's parent, so the list stays usable
            // while the report is open.
            frm.MdiParent = this.ParentForm;
            frm.Show();
        }
    }
}
