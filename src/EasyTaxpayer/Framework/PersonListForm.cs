/*
 * Shows the people table in a list view with group filtering, text search, enable/disable
 * toggling, deletion and Excel import or export, driven by toolbar buttons and keyboard shortcuts.
 * The constructor trims columns and sets which buttons are shown based on the software edition and
 * user permissions. Load fills the group combo, drops columns the user has hidden and calls
 * LoadList. LoadList queries people, builds one row per record with its id in Tag, and keeps the
 * full set in allItems, which FilterList narrows into the visible list. Column header text is the
 * shared key: ColumnFields maps it to a database field, hidden-column settings match against it,
 * and it picks the date formatting. A Silver row background marks a disabled record, and the
 * selection and toggle handlers read that color back.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;
using EasyTaxpayer.Tools;

namespace EasyTaxpayer.Framework
{
    public class PersonListForm : LocalForm
    {
        /// <summary>
        /// Permission object looked up by the form's Name. The add, edit, delete, toggle and Excel
        /// handlers check it before acting.
        /// </summary>
        private UserAccess useraccess;

        /// <summary>
        /// Designer container for components; Dispose releases it when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStrip toolStripMain;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ListView listPeople;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ToolStripStatusLabel lblCountTitle;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ToolStripStatusLabel lblCount;
        private System.Windows.Forms.ToolStrip toolStripSearch;
        private System.Windows.Forms.ToolStripLabel lblSearch;
        private System.Windows.Forms.ToolStripTextBox txtSearch;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ToolStripButton btnExcel;
        private System.Windows.Forms.ToolStripLabel lblGroup;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cmbGroup;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnToggleEnable;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.ToolStripLabel lblSearchHint;
        private System.Windows.Forms.ToolStripButton btnToggleToolbar;
        private System.Windows.Forms.ToolStripButton btnAutoSize;
        private System.Windows.Forms.ToolStripButton btnShowFrom;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ToolStripButton btnExcelAs;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ToolStripButton btnSettings;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.ColumnHeader columnHeader17;
        private System.Windows.Forms.ColumnHeader columnHeader18;
        private System.Windows.Forms.ColumnHeader columnHeader19;
        private System.Windows.Forms.ColumnHeader columnHeader20;
        private System.Windows.Forms.ColumnHeader columnHeader21;
        private System.Windows.Forms.ColumnHeader columnHeader22;
        private System.Windows.Forms.ColumnHeader columnHeader23;
        private System.Windows.Forms.ColumnHeader columnHeader24;
        private System.Windows.Forms.ColumnHeader columnHeader25;
        private System.Windows.Forms.ColumnHeader columnHeader26;
        private System.Windows.Forms.ColumnHeader columnHeader28;
        private System.Windows.Forms.ColumnHeader columnHeader29;
        private System.Windows.Forms.ColumnHeader columnHeader30;
        private System.Windows.Forms.ColumnHeader columnHeader31;
        private System.Windows.Forms.ColumnHeader columnHeader32;
        private System.Windows.Forms.ColumnHeader columnHeader33;
        private System.Windows.Forms.ColumnHeader columnHeader34;
        private System.Windows.Forms.ColumnHeader columnHeader35;
        private System.Windows.Forms.ColumnHeader columnHeader36;
        private System.Windows.Forms.ColumnHeader columnHeader37;
        private System.Windows.Forms.ColumnHeader columnHeader38;
        private System.Windows.Forms.ColumnHeader columnHeader39;
        private System.Windows.Forms.ColumnHeader columnHeader40;
        private System.Windows.Forms.ColumnHeader columnHeader41;
        private System.Windows.Forms.ColumnHeader columnHeader42;
        private System.Windows.Forms.ColumnHeader columnHeader43;
        private System.Windows.Forms.ColumnHeader columnHeader44;
        private System.Windows.Forms.ColumnHeader columnHeader45;
        private System.Windows.Forms.ColumnHeader columnHeader46;
        private System.Windows.Forms.ColumnHeader columnHeader47;
        private System.Windows.Forms.ColumnHeader columnHeader48;
        private System.Windows.Forms.ColumnHeader columnHeader49;
        private System.Windows.Forms.ColumnHeader columnHeader50;
        private System.Windows.Forms.ColumnHeader columnHeader27;
        private System.Windows.Forms.ColumnHeader columnHeader51;
        private System.Windows.Forms.ToolStripButton btnUpdateFrom;
        private System.Windows.Forms.ToolStripButton btnQuickPrint;

        /// <summary>
        /// One entry of the group combo. ToString returns Name, so the combo shows the name while
        /// the selected item still carries Id for the WHERE clause in LoadList.
        /// </summary>
        private struct GroupItem
        {
            public int Id;
            public string Name;

            public override string ToString() { return Name; }
        }

        private List<GroupItem> groups = new List<GroupItem>();
        /// <summary>
        /// Every row from the last LoadList, whether shown or not. FilterList rebuilds the visible
        /// list from this, so a row removed from the view must also be removed here, or a later
        /// filter would bring it back.
        /// </summary>
        private List<ListViewItem> allItems = new List<ListViewItem>();

        /// <summary>
        /// Titles of all available columns, captured before any user-hidden column is removed.
        /// ShowSettingsForm receives this list so it can offer every column, including hidden ones.
        /// </summary>
        private List<string> columnTitles = new List<string>();

        public PersonListForm()
        {
            this.InitializeComponent();

            // The form's Name is "PersonListForm", as set in InitializeComponent, so that string
            // is the permission tag used.
            this.useraccess = ValdaLor.Classes.UserAccess.GetFromTag(this.Name);

            ControlTools.SetFormFont(this);
            // Toolbar images are changed only when the display setting is exactly 1.
            if (Utils.DisplayData.ToolbarImageSize == 1) ControlTools.SetToolStripImage(this.toolStripMain);

            int i;
            // Without the AS feature, only the first 28 columns are kept. The designer adds 51
            // columns, so indices 50 down to 28 are removed, leaving the list ending at "投资者类型".
            // This matches the base block in CreateColumns.
            if (!Software.HasAs())
            {
                // Columns are removed from the end so that the remaining indices do not shift
                // during the loop.
                for (i = this.listPeople.Columns.Count - 1; i >= 28; i--)
                    this.listPeople.Columns.RemoveAt(i);
            }

            // This runs after the edition trim, so columnTitles holds exactly the columns this
            // edition can show.
            for (i = 0; i < this.listPeople.Columns.Count; i++) columnTitles.Add(listPeople.Columns[i].Text);

            // Editions with salary hide both print buttons entirely.
            if (Software.HasSalary())
            {
                this.btnPrint.Enabled = this.btnQuickPrint.Enabled
                    = this.btnPrint.Visible = this.btnQuickPrint.Visible = false;
            }

            if (Software.SoftSel == Constants.Softwares.Guard)
            {
                this.btnQuickPrint.Visible = this.btnQuickPrint.Enabled = false;
            }

            // Software edition checks run first to make the form buttons visible. The permission
            // checks below run afterwards, so a missing View permission always wins and hides them
            // again.
            if (Software.SoftSel == Constants.Softwares.Accounting || Software.SoftSel == Constants.Softwares.AccountingPlus ||
                Software.SoftSel == Constants.Softwares.AS)
            {
                this.btnShowFrom.Visible = this.btnUpdateFrom.Visible = true;
            }
            if (Software.SoftSel == Constants.Softwares.Loan || Software.SoftSel == Constants.Softwares.Finance)
            {
                this.btnShowFrom.Visible = true;
            }

            if (Software.SoftSel == Constants.Softwares.AS)
            {
                this.btnExcelAs.Enabled = this.btnExcelAs.Visible = true;
                // In the AS edition btnExcel exports, as btnExcel_Click shows, so its tooltip is
                // changed to say so.
                this.btnExcel.ToolTipText = "导出到Excel";
            }

            if (!UserAccess.GetFromTag("ShowPeopleFrom").HasAccess(AccessRules.View, false))
            {
                this.btnShowFrom.Enabled = this.btnShowFrom.Visible = false;
            }

            if (!UserAccess.GetFromTag("UpdatePeopleFrom").HasAccess(AccessRules.View, false))
            {
                this.btnUpdateFrom.Enabled = this.btnUpdateFrom.Visible = false;
            }
        }

        private void PersonListForm_Load(object c, System.EventArgs e)
        {
            // The list is hidden while it is filled. LoadList makes it visible again at its end.
            this.listPeople.Visible = false;

            // Index 0 is a blank entry meaning "all groups". LoadList applies a group filter only
            // when SelectedIndex is above 0.
            this.cmbGroup.Items.Add(" ");

            Utils.OpenConnection();

            OleDbCommand cmd = new OleDbCommand("SELECT * FROM gaing ORDER BY mingc DESC",
                Database.Connection);
            OleDbDataReader reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                GroupItem item;

                item.Id = (int)reader["selectgzb"];
                item.Name = reader["mingc"].ToString();

                this.groups.Add(item);

                this.cmbGroup.Items.Add(item);
            }
            reader.Close();

            // Hidden-column settings are read while the connection is still open, before it is
            // closed below.
            List<CustomShow> hidden = CustomShow.GetList(this.Text);

            Database.Connection.Close();

            // The group combo has no change handler in this form. A new group choice therefore
            // takes effect on the next LoadList, for example through refresh or F5.
            this.cmbGroup.SelectedIndex = 0;

            // Columns whose header text matches a hidden entry's ColumnNameFa are removed, walking
            // backwards so indices stay valid. LoadList then reads only the remaining columns.
            for (int i = listPeople.Columns.Count - 1; i >= 0; i--)
            {
                if (hidden.FindIndex(cs => cs.ColumnNameFa == listPeople.Columns[i].Text) >= 0) listPeople.Columns.RemoveAt(i);
            }

            this.LoadList();
        }

        /// <summary>
        /// Builds a two-level ORDER BY from the saved sort for this form's title. For example,
        /// Level1Asc false and Level2Asc true give " ORDER BY &lt;field1&gt; DESC,&lt;field2&gt;".
        /// The leading space lets the result be appended directly after the table name or WHERE
        /// clause.
        /// </summary>
        private string GetOrderBy()
        {
            CustomSort cs = CustomSort.Get(this.Text);

            string s = " ORDER BY ";
            s += ColumnFields.Get(cs.Level1Name);
            if (!cs.Level1Asc) s += " DESC";
            s += ",";
            s += ColumnFields.Get(cs.Level2Name);
            if (!cs.Level2Asc) s += " DESC";

            return s;
        }

        /// <summary>
        /// Reloads all rows from the database, applying the selected group and the saved sort
        /// order. It rebuilds allItems, resets the buttons that need a selection, chooses live or
        /// manual search, and reapplies any search text still in the box.
        /// </summary>
        private void LoadList()
        {
            this.listPeople.Visible = false;

            this.listPeople.Items.Clear();
            this.allItems.Clear();

            string selectgzb = "";
            if (this.cmbGroup.SelectedIndex > 0)
            {
                try
                {
                    GroupItem gz = (GroupItem)this.cmbGroup.SelectedItem;

                    selectgzb = " WHERE selectgzb=" + gz.Id.ToString();
                }
                catch { }
            }

            // Dates not later than this value are shown as empty. For example, a stored 1900-01-01
            // gives "", while 1900-01-03 is converted to a Persian date string.
            DateTime dt1 = new DateTime(1900, 1, 2);

            Utils.OpenConnection();

            string x = this.GetOrderBy();

            OleDbCommand cmd = new OleDbCommand("SELECT * FROM people" + selectgzb + x,
                Database.Connection);
            OleDbDataReader reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                {
                    int i = 0;

                    // One cell per currently present column, filled in column order, so each
                    // subitem lines up with its header even after the user has hidden some
                    // columns.
                    string[] sa = new string[this.listPeople.Columns.Count];

                    for (int n = 0; n < this.listPeople.Columns.Count; n++)
                    {
                        if (this.listPeople.Columns[n].Text == "填表日期")
                        {
                            DateTime dt = (DateTime)reader["tianbrq"];
                            if (dt > dt1)
                            {
                                sa[i++] = Utilities.PersianConvert.ToPersianDateString(dt);
                            }
                            else
                            {
                                sa[i++] = "";
                            }
                        }
                        else if (this.listPeople.Columns[n].Text == "发证日期")
                        {
                            DateTime dt = (DateTime)reader["signdate"];
                            if (dt > dt1)
                            {
                                sa[i++] = Utilities.PersianConvert.ToPersianDateString(dt);
                            }
                            else
                            {
                                sa[i++] = "";
                            }
                        }
                        else if (this.listPeople.Columns[n].Text == "生效日期")
                        {
                            DateTime dt = (DateTime)reader["keepdate"];
                            if (dt > dt1)
                            {
                                sa[i++] = Utilities.PersianConvert.ToPersianDateString(dt);
                            }
                            else
                            {
                                sa[i++] = "";
                            }
                        }
                        else
                        {
                            // Any column that is not a special date column is read from the field
                            // that ColumnFields maps its header text to. A header with no mapping
                            // would fail here, which is why CreateColumns must use the same titles
                            // as the designer.
                            sa[i++] = reader[ColumnFields.Get(listPeople.Columns[n].Text)].ToString();
                        }
                    }

                    bool ir = (bool)reader["isenable"];

                    ListViewItem lvi = new ListViewItem(sa);
                    // The record id is stored in Tag. Edit, delete and toggle read it back from
                    // the selected item.
                    lvi.Tag = (int)reader["id"];

                    // A Silver background marks a disabled record. The selection and toggle
                    // handlers compare against this exact color.
                    if (!ir) lvi.BackColor = Color.Silver;

                    this.allItems.Add(lvi);

                    this.listPeople.Items.Add(lvi);
                }
            }
            reader.Close();

            Database.Connection.Close();

            this.lblCount.Text = this.listPeople.Items.Count.ToString();

            // Clearing the items dropped any selection, so every button that acts on a selected
            // row is disabled until a new selection is made.
            this.btnDelete.Enabled = this.btnEdit.Enabled
                = this.btnPrint.Enabled = this.btnQuickPrint.Enabled = this.btnToggleEnable.Enabled = false;

            this.btnShowFrom.Enabled = this.btnUpdateFrom.Enabled = false;

            // When SearchCount is positive and the row count exceeds it, searching becomes manual
            // through the search button. For example, SearchCount 500 with 800 rows shows the
            // button. With SearchCount 0, filtering always happens live as the user types.
            if (Utils.DisplayData.SearchCount > 0 && this.allItems.Count > Utils.DisplayData.SearchCount)
            {
                this.btnSearch.Visible = this.lblSearchHint.Visible = true;
            }
            else
            {
                this.btnSearch.Visible = this.lblSearchHint.Visible = false;
            }

            // Reapplies the current search text so that a reload does not silently show unfiltered
            // rows.
            if (!string.IsNullOrEmpty(this.txtSearch.Text))
            {
                this.FilterList();
            }

            // Columns are auto-sized after every load unless the AutoSizeList setting is 2.
            if (Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(this.listPeople);
            }

            this.listPeople.Visible = true;
        }

        private void listPeople_SelectedIndexChanged(object c, System.EventArgs e)
        {
            // MultiSelect is off in the designer, so SelectedItems[0] is the only selected row.
            if (this.listPeople.SelectedItems.Count > 0)
            {
                this.btnPrint.Enabled = this.btnEdit.Enabled = this.btnDelete.Enabled
                    = this.btnQuickPrint.Enabled = this.btnToggleEnable.Enabled = true;

                // The form actions become available only for enabled rows, meaning rows whose
                // background is not Silver. Whether those buttons are visible at all was fixed in
                // the constructor.
                if (this.listPeople.SelectedItems[0].BackColor != Color.Silver)
                    this.btnShowFrom.Enabled = this.btnUpdateFrom.Enabled = true;
            }
            else
            {
                this.btnPrint.Enabled = this.btnEdit.Enabled = this.btnDelete.Enabled = this.btnQuickPrint.Enabled
                    = this.btnToggleEnable.Enabled
                    = this.btnShowFrom.Enabled = this.btnUpdateFrom.Enabled = false;
            }
        }

        private void listPeople_ColumnClick(object c, System.Windows.Forms.ColumnClickEventArgs e)
        {
            // One comparer is created on the first header click and reused afterwards. Later
            // clicks only tell it the new column before sorting again.
            if (this.listPeople.ListViewItemSorter == null)
            {
                this.listPeople.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else
            {
                ((ListViewItemComparer)this.listPeople.ListViewItemSorter).UpdateComparer(e.Column);
            }

            this.listPeople.Sort();
        }

        private void btnAdd_Click(object c, System.EventArgs e)
        {
            if (!this.useraccess.HasAccess(AccessRules.Add, true)) return;

            PersonAddForm f = new PersonAddForm(0, -1);
            // The list is reloaded only when the dialog returns OK, so cancelling leaves the
            // current view and filter untouched.
            if (f.ShowDialog() == DialogResult.OK) this.LoadList();
        }

        /// <summary>
        /// Also wired to the list's DoubleClick in InitializeComponent. The keyboard path calls it
        /// only when a row is selected.
        /// </summary>
        private void btnEdit_Click(object c, System.EventArgs e)
        {
            if (!this.useraccess.HasAccess(AccessRules.Edit, true)) return;

            PersonAddForm f = new PersonAddForm((int)this.listPeople.SelectedItems[0].Tag, -1);
            if (f.ShowDialog() == DialogResult.OK) this.LoadList();
        }

        private void btnDelete_Click(object c, System.EventArgs e)
        {
            if (!this.useraccess.HasAccess(AccessRules.Delete, true)) return;

            int id = (int)this.listPeople.SelectedItems[0].Tag;

            // DeleteChecks.CanDeleteCommonRecord decides whether deletion may go ahead. When it returns false, this
            // method returns before any prompt is shown.
            if (!DeleteChecks.CanDeleteCommonRecord(id)) return;

            if (MessageBoxFa.Show("确定要删除吗?", "请您确认", MessageBoxFaButtons.YesNo,
                MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                Utils.OpenConnection();

                // In the salary and AS editions, the person's salary rows are deleted before the
                // people row itself.
                if (Software.SoftSel == Constants.Softwares.Salary || Software.SoftSel == Constants.Softwares.SalaryPlus ||
                    Software.SoftSel == Constants.Softwares.AS)
                {
                    Database.Execute("DELETE FROM salary WHERE peoid=" + id.ToString());
                }

                Database.Execute("DELETE FROM people WHERE id=" + id.ToString());

                Database.Connection.Close();

                // The row is removed from both allItems and the view, so a later FilterList cannot
                // restore it. The count label is then updated to match.
                ListViewItem removed = this.listPeople.SelectedItems[0];
                this.allItems.Remove(removed);
                removed.Remove();

                this.lblCount.Text = this.listPeople.Items.Count.ToString();
            }
        }

        private void txtSearch_TextChanged(object c, System.EventArgs e)
        {
            // Uses the same threshold as LoadList. Above it, typing does nothing and the user must
            // press the search button instead.
            if (Utils.DisplayData.SearchCount > 0 && this.allItems.Count > Utils.DisplayData.SearchCount) return;

            this.FilterList();
        }

        private void btnRefresh_Click(object c, System.EventArgs e)
        {
            // Clearing the text first makes LoadList skip its refilter step, so the full list is
            // shown.
            this.txtSearch.Text = "";

            this.LoadList();
        }

        private void btnExcel_Click(object c, System.EventArgs e)
        {
            // Requires the combined Add and Edit flags. The list is reloaded afterwards in either
            // branch.
            if (!this.useraccess.HasAccess(AccessRules.Add | AccessRules.Edit, true)) return;

            // Editions that have the AS feature but are not AS itself import. All other editions,
            // including AS, export.
            if (Software.HasAs() && Software.SoftSel != Constants.Softwares.AS)
            {
                ExcelHelper.Import();
            }
            else
            {
                ExcelHelper.Export();
            }

            this.LoadList();
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form even when the list or search box has
        /// focus. The first chain handles shortcuts that need no selection. The second block runs
        /// only when a row is selected.
        /// </summary>
        private void PersonListForm_KeyDown(object c, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                this.txtSearch.Text = "";

                this.LoadList();
            }
            else if (e.Control && e.KeyCode == Keys.N)
            {
                this.btnAdd_Click(c, e);
            }
            else if (e.Control && !e.Alt && e.KeyCode == Keys.X)
            {
                this.btnExcel_Click(c, e);
            }
            else if (e.Control && e.Alt && e.KeyCode == Keys.X)
            {
                if (Software.SoftSel == Constants.Softwares.AS)
                {
                    this.btnExcelAs_Click(c, e);
                }
            }
            else if (e.Control && e.KeyCode == Keys.F)
            {
                this.txtSearch.Focus();
            }

            if (this.listPeople.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                {
                    this.btnEdit_Click(c, e);
                    return;
                }
                else if (e.Control && e.KeyCode == Keys.D)
                {
                    this.btnDelete_Click(c, e);
                    return;
                }
                else if (e.Control && e.KeyCode == Keys.P)
                {
                    this.btnPrint_Click(c, e);
                    return;
                }
                else if (e.Control && e.KeyCode == Keys.Y)
                {
                    this.btnToggleEnable_Click(c, e);
                    return;
                }
                else if ((e.Control && e.KeyCode == Keys.R))
                {
                    // The form shortcuts honour both Enabled and Visible, so the edition,
                    // permission and disabled-row rules that govern the buttons also govern the
                    // keys.
                    if (this.btnShowFrom.Enabled && this.btnShowFrom.Visible)
                    {
                        this.btnShowFrom_Click(c, e);
                        return;
                    }
                }
                else if (e.Control && e.KeyCode == Keys.J)
                {
                    if (this.btnUpdateFrom.Enabled && this.btnUpdateFrom.Visible)
                    {
                        this.btnUpdateFrom_Click(c, e);
                        return;
                    }
                }
                else if (e.Control && e.KeyCode == Keys.Q && this.btnQuickPrint.Visible && this.btnQuickPrint.Enabled)
                {
                    this.btnQuickPrint_Click(c, e);
                }
            }
        }

        private void btnToggleEnable_Click(object c, System.EventArgs e)
        {
            if (!this.useraccess.HasAccess(AccessRules.Edit, true)) return;

            int id = (int)this.listPeople.SelectedItems[0].Tag;

            // Record id 1 cannot be toggled in the salary or Guard editions. An information
            // message is shown instead.
            if (id == 1)
            {
                if (Software.HasSalary() || Software.SoftSel == Constants.Softwares.Guard)
                {
                    MessageBoxFa.Show("操作无效！", "操作结果", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return;
                }
            }

            // The row color is flipped locally, and the database flag is negated with NOT
            // isenable, so the two stay in step without a reload.
            if (this.listPeople.SelectedItems[0].BackColor == Color.Silver)
            {
                this.listPeople.SelectedItems[0].BackColor = Color.White;
            }
            else
            {
                this.listPeople.SelectedItems[0].BackColor = Color.Silver;
            }

            Utils.OpenConnection();
            Database.Execute("UPDATE people SET isenable=NOT isenable WHERE id=" + id.ToString());
            Database.Connection.Close();

            // Clearing the selection raises SelectedIndexChanged, which disables the row buttons.
            // The form actions are re-evaluated against the new color on the next selection.
            this.listPeople.SelectedItems.Clear();
        }

        private void btnPrint_Click(object c, System.EventArgs e) { }

        private void btnSearch_Click(object c, System.EventArgs e)
        {
            // The list is hidden while filtering and shown again afterwards.
            this.listPeople.Visible = false;

            this.FilterList();

            this.listPeople.Visible = true;
        }

        /// <summary>
        /// Fills the view from allItems. With no search text every row is shown. Otherwise a row is
        /// kept when any of its cells contains the normalized search text. Both sides pass through
        /// NormalizeText, so character variants compare equal. The same item objects are reused, so
        /// Tag and background color carry over.
        /// </summary>
        private void FilterList()
        {
            this.listPeople.Items.Clear();

            string s = Utilities.PersianConvert.NormalizeText(this.txtSearch.Text);

            if (string.IsNullOrEmpty(s))
            {
                this.listPeople.Items.AddRange(this.allItems.ToArray());
            }
            else
            {
                foreach (ListViewItem lvi in this.allItems)
                {
                    for (int n = 0; n < lvi.SubItems.Count; n++)
                    {
                        if (Utilities.PersianConvert.NormalizeText(lvi.SubItems[n].Text).Contains(s))
                        {
                            this.listPeople.Items.Add(lvi);
                            // Stops at the first matching cell so the row is added only once.
                            break;
                        }
                    }
                }
            }

            this.lblCount.Text = this.listPeople.Items.Count.ToString();

            // Items.Clear dropped the selection, so the buttons that need a selected row are
            // disabled.
            this.btnDelete.Enabled = this.btnEdit.Enabled = this.btnPrint.Enabled = this.btnQuickPrint.Enabled
                = this.btnToggleEnable.Enabled
                = this.btnShowFrom.Enabled = this.btnUpdateFrom.Enabled = false;
        }

        private void btnToggleToolbar_Click(object c, System.EventArgs e)
        {
            // Hides or shows the main toolbar and swaps the arrow image to match the new state.
            if (this.toolStripMain.Visible)
            {
                this.toolStripMain.Visible = false;
                this.btnToggleToolbar.Image = Properties.Resources.down_1_16;
            }
            else
            {
                this.toolStripMain.Visible = true;
                this.btnToggleToolbar.Image = Properties.Resources.up_1_16;
            }
        }

        private void btnAutoSize_Click(object c, System.EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(this.listPeople);
        }

        private void btnShowFrom_Click(object c, System.EventArgs e)
        {
        }

        private void btnExcelAs_Click(object c, System.EventArgs e)
        {
            // Same permission check as btnExcel_Click, but this always imports. It is reached only
            // when the button is visible in AS or through Ctrl+Alt+X in AS.
            if (!this.useraccess.HasAccess(AccessRules.Add | AccessRules.Edit, true)) return;

            ExcelHelper.Import();

            this.LoadList();
        }

        private void btnSettings_Click(object c, System.EventArgs e)
        {
            // The dialog receives the full columnTitles list and saves its choices under this
            // form's title. On OK the columns are rebuilt from scratch and the hidden ones are
            // dropped again, as in Load.
            ShowSettingsForm f = new ShowSettingsForm(this.Text, this.columnTitles);
            if (f.ShowDialog() == DialogResult.OK)
            {
                // A progress window stays open while the columns and rows are rebuilt, and is
                // closed afterwards.
                AutoProgressForm fm = new AutoProgressForm();
                fm.Show();

                this.listPeople.Visible = false;

                this.CreateColumns();

                List<CustomShow> hidden = CustomShow.GetList(this.Text);

                for (int i = this.listPeople.Columns.Count - 1; i >= 0; i--)
                {
                    if (hidden.FindIndex(cs => cs.ColumnNameFa == this.listPeople.Columns[i].Text) >= 0) this.listPeople.Columns.RemoveAt(i);
                }

                this.LoadList();

                fm.Close();
            }
        }

        /// <summary>
        /// Replaces all columns with the same titles and order the designer uses: 28 base columns,
        /// plus 23 more with the AS feature, for 51 in total. The titles must match exactly,
        /// because ColumnFields, the hidden-column settings and the date checks in LoadList all key
        /// on header text.
        /// </summary>
        private void CreateColumns()
        {
            for (int i = listPeople.Columns.Count - 1; i >= 0; i--) this.listPeople.Columns.RemoveAt(i);

            this.listPeople.Columns.Add("序号", 40);
            this.listPeople.Columns.Add("纳税人编号", 90);
            this.listPeople.Columns.Add("纳税人姓名", 70);
            this.listPeople.Columns.Add("证件类型", 70);
            this.listPeople.Columns.Add("证件号", 120);
            this.listPeople.Columns.Add("手机号", 120);
            this.listPeople.Columns.Add("固定电话", 100);
            this.listPeople.Columns.Add("性别", 100);
            this.listPeople.Columns.Add("民族", 100);
            this.listPeople.Columns.Add("出生日期", 120);
            this.listPeople.Columns.Add("文化程度", 150);
            this.listPeople.Columns.Add("学历");
            this.listPeople.Columns.Add("职业类别");
            this.listPeople.Columns.Add("职业代码");
            this.listPeople.Columns.Add("职业名称", 100);
            this.listPeople.Columns.Add("国籍");
            this.listPeople.Columns.Add("地区");
            this.listPeople.Columns.Add("居民类型");
            this.listPeople.Columns.Add("纳税人类别");
            this.listPeople.Columns.Add("户籍所在乡镇");
            this.listPeople.Columns.Add("座落位置");
            this.listPeople.Columns.Add("实际居住地");
            this.listPeople.Columns.Add("是否有韩侨属性");
            this.listPeople.Columns.Add("人员标签");
            this.listPeople.Columns.Add("常驻地址");
            this.listPeople.Columns.Add("常驻地址国标编码");
            this.listPeople.Columns.Add("人员状态");
            this.listPeople.Columns.Add("投资者类型");

            if (Software.HasAs())
            {
                this.listPeople.Columns.Add("法定代表人");
                this.listPeople.Columns.Add("职工编号");
                this.listPeople.Columns.Add("联系人姓名");
                this.listPeople.Columns.Add("电子邮箱");
                this.listPeople.Columns.Add("是否残疾");
                this.listPeople.Columns.Add("残疾证件号");
                this.listPeople.Columns.Add("残疾情况");
                this.listPeople.Columns.Add("是否烈属");
                this.listPeople.Columns.Add("是否孤老");
                this.listPeople.Columns.Add("是否独生子女");
                this.listPeople.Columns.Add("是否从事井下、高温、高空、特鉏工种");
                this.listPeople.Columns.Add("所属街道");
                this.listPeople.Columns.Add("行业");
                this.listPeople.Columns.Add("职务");
                this.listPeople.Columns.Add("涉税专业类别");
                this.listPeople.Columns.Add("上级报税人纳税人编码");
                this.listPeople.Columns.Add("个人扣除类型");
                this.listPeople.Columns.Add("资料来源");
                this.listPeople.Columns.Add("发证日期");
                this.listPeople.Columns.Add("生效日期");
                this.listPeople.Columns.Add("失效日期");
                this.listPeople.Columns.Add("固话区号");
                this.listPeople.Columns.Add("证件有效期");
            }
        }

        private void btnUpdateFrom_Click(object c, System.EventArgs e)
        {
        }

        private void btnQuickPrint_Click(object c, System.EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It sets single selection, full-row select and KeyPreview, and wires
        /// double-click to edit. It starts the row buttons disabled and the edition-specific
        /// buttons hidden, which the constructor then adjusts.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PersonListForm));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblCountTitle = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnToggleEnable = new System.Windows.Forms.ToolStripButton();
            this.btnExcel = new System.Windows.Forms.ToolStripButton();
            this.btnExcelAs = new System.Windows.Forms.ToolStripButton();
            this.btnShowFrom = new System.Windows.Forms.ToolStripButton();
            this.btnUpdateFrom = new System.Windows.Forms.ToolStripButton();
            this.btnQuickPrint = new System.Windows.Forms.ToolStripButton();
            this.listPeople = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader25 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader26 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader27 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader28 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader29 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader30 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader31 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader32 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader33 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader34 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader35 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader36 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader37 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader38 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader39 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader40 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader41 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader42 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader43 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader44 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader45 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader46 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader47 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader48 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader49 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader50 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader51 = new System.Windows.Forms.ColumnHeader();
            this.toolStripSearch = new System.Windows.Forms.ToolStrip();
            this.lblSearch = new System.Windows.Forms.ToolStripLabel();
            this.txtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.lblSearchHint = new System.Windows.Forms.ToolStripLabel();
            this.lblGroup = new System.Windows.Forms.ToolStripLabel();
            this.cmbGroup = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnToggleToolbar = new System.Windows.Forms.ToolStripButton();
            this.btnAutoSize = new System.Windows.Forms.ToolStripButton();
            this.btnSettings = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1.SuspendLayout();
            this.toolStripMain.SuspendLayout();
            this.toolStripSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblCountTitle,
            this.lblCount});
            this.statusStrip1.Location = new System.Drawing.Point(0, 357);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1216, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblCountTitle
            // 
            this.lblCountTitle.Name = "lblCountTitle";
            this.lblCountTitle.Size = new System.Drawing.Size(77, 17);
            this.lblCountTitle.Text = "记录数：";
            // 
            // lblCount
            // 
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripMain
            // 
            this.toolStripMain.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.btnPrint,
            this.btnToggleEnable,
            this.btnExcel,
            this.btnExcelAs,
            this.btnShowFrom,
            this.btnUpdateFrom,
            this.btnQuickPrint});
            this.toolStripMain.Location = new System.Drawing.Point(0, 0);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Size = new System.Drawing.Size(1216, 69);
            this.toolStripMain.TabIndex = 1;
            this.toolStripMain.Text = "toolStripMain";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = Properties.Resources.FolderAdd_48;
            this.btnAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(52, 66);
            this.btnAdd.Text = "添加";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAdd.ToolTipText = "添加 (Ctrl+N)";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.Image = Properties.Resources.FolderEdit_48;
            this.btnEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(52, 66);
            this.btnEdit.Text = "编辑";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnEdit.ToolTipText = "编辑 (Ctrl+E)";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Image = Properties.Resources.FolderDelete_48;
            this.btnDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(52, 66);
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDelete.ToolTipText = "删除 (Ctrl+D)";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Enabled = false;
            this.btnPrint.Image = Properties.Resources.FolderPrint_48;
            this.btnPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(52, 66);
            this.btnPrint.Text = "打印";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrint.ToolTipText = "打印 (Ctrl+P)";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnToggleEnable
            // 
            this.btnToggleEnable.Enabled = false;
            this.btnToggleEnable.Image = Properties.Resources.FolderCancel_48;
            this.btnToggleEnable.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnToggleEnable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnToggleEnable.Name = "btnToggleEnable";
            this.btnToggleEnable.Size = new System.Drawing.Size(82, 66);
            this.btnToggleEnable.Text = "启用/停用";
            this.btnToggleEnable.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnToggleEnable.ToolTipText = "启用/停用 (Ctrl+Y)";
            this.btnToggleEnable.Click += new System.EventHandler(this.btnToggleEnable_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.Image = Properties.Resources.FolderExcel_48;
            this.btnExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(77, 66);
            this.btnExcel.Text = "Excel";
            this.btnExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnExcel.ToolTipText = "Excel (Ctrl+X)";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnExcelAs
            // 
            this.btnExcelAs.Enabled = false;
            this.btnExcelAs.Image = Properties.Resources.FolderExcel_48;
            this.btnExcelAs.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnExcelAs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcelAs.Name = "btnExcelAs";
            this.btnExcelAs.Size = new System.Drawing.Size(77, 66);
            this.btnExcelAs.Text = "Excel";
            this.btnExcelAs.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnExcelAs.ToolTipText = "Excel (Ctrl+Alt+X)";
            this.btnExcelAs.Visible = false;
            this.btnExcelAs.Click += new System.EventHandler(this.btnExcelAs_Click);
            // 
            // btnShowFrom
            // 
            this.btnShowFrom.Enabled = false;
            this.btnShowFrom.Image = Properties.Resources.FolderPrint_48;
            this.btnShowFrom.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnShowFrom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShowFrom.Name = "btnShowFrom";
            this.btnShowFrom.Size = new System.Drawing.Size(112, 66);
            this.btnShowFrom.Text = "显示表单";
            this.btnShowFrom.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnShowFrom.ToolTipText = "显示表单 (Ctrl+R)";
            this.btnShowFrom.Visible = false;
            this.btnShowFrom.Click += new System.EventHandler(this.btnShowFrom_Click);
            // 
            // btnUpdateFrom
            // 
            this.btnUpdateFrom.Enabled = false;
            this.btnUpdateFrom.Image = Properties.Resources.FolderInfo_48;
            this.btnUpdateFrom.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnUpdateFrom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUpdateFrom.Name = "btnUpdateFrom";
            this.btnUpdateFrom.Size = new System.Drawing.Size(83, 66);
            this.btnUpdateFrom.Text = "更新表单";
            this.btnUpdateFrom.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUpdateFrom.ToolTipText = "更新表单 (Ctrl+J)";
            this.btnUpdateFrom.Visible = false;
            this.btnUpdateFrom.Click += new System.EventHandler(this.btnUpdateFrom_Click);
            // 
            // btnQuickPrint
            // 
            this.btnQuickPrint.Enabled = false;
            this.btnQuickPrint.Image = Properties.Resources.FolderPrint_48;
            this.btnQuickPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnQuickPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnQuickPrint.Name = "btnQuickPrint";
            this.btnQuickPrint.Size = new System.Drawing.Size(69, 66);
            this.btnQuickPrint.Text = "打印";
            this.btnQuickPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnQuickPrint.ToolTipText = "打印 (Ctrl+Q)";
            this.btnQuickPrint.Click += new System.EventHandler(this.btnQuickPrint_Click);
            // 
            // listPeople
            // 
            this.listPeople.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader15,
            this.columnHeader16,
            this.columnHeader17,
            this.columnHeader18,
            this.columnHeader19,
            this.columnHeader20,
            this.columnHeader21,
            this.columnHeader22,
            this.columnHeader23,
            this.columnHeader24,
            this.columnHeader25,
            this.columnHeader26,
            this.columnHeader27,
            this.columnHeader28,
            this.columnHeader29,
            this.columnHeader30,
            this.columnHeader31,
            this.columnHeader32,
            this.columnHeader33,
            this.columnHeader34,
            this.columnHeader35,
            this.columnHeader36,
            this.columnHeader37,
            this.columnHeader38,
            this.columnHeader39,
            this.columnHeader40,
            this.columnHeader41,
            this.columnHeader42,
            this.columnHeader43,
            this.columnHeader44,
            this.columnHeader45,
            this.columnHeader46,
            this.columnHeader47,
            this.columnHeader48,
            this.columnHeader49,
            this.columnHeader50,
            this.columnHeader51});
            this.listPeople.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listPeople.FullRowSelect = true;
            this.listPeople.GridLines = true;
            this.listPeople.HideSelection = false;
            this.listPeople.Location = new System.Drawing.Point(0, 94);
            this.listPeople.MultiSelect = false;
            this.listPeople.Name = "listPeople";
            this.listPeople.RightToLeftLayout = true;
            this.listPeople.Size = new System.Drawing.Size(1216, 263);
            this.listPeople.TabIndex = 2;
            this.listPeople.UseCompatibleStateImageBehavior = false;
            this.listPeople.View = System.Windows.Forms.View.Details;
            this.listPeople.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listPeople_ColumnClick);
            this.listPeople.SelectedIndexChanged += new System.EventHandler(this.listPeople_SelectedIndexChanged);
            this.listPeople.DoubleClick += new System.EventHandler(this.btnEdit_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "序号";
            this.columnHeader1.Width = 40;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "纳税人编号";
            this.columnHeader2.Width = 90;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "纳税人姓名";
            this.columnHeader3.Width = 70;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "证件类型";
            this.columnHeader4.Width = 70;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "证件号";
            this.columnHeader5.Width = 120;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "手机号";
            this.columnHeader6.Width = 120;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "固定电话";
            this.columnHeader7.Width = 100;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "性别";
            this.columnHeader8.Width = 100;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "民族";
            this.columnHeader9.Width = 100;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "出生日期";
            this.columnHeader10.Width = 120;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "文化程度";
            this.columnHeader11.Width = 150;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "学历";
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "职业类别";
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "职业代码";
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "职业名称";
            this.columnHeader15.Width = 100;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "国籍";
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "地区";
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "居民类型";
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "纳税人类别";
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "户籍所在乡镇";
            // 
            // columnHeader21
            // 
            this.columnHeader21.Text = "座落位置";
            // 
            // columnHeader22
            // 
            this.columnHeader22.Text = "实际居住地";
            // 
            // columnHeader23
            // 
            this.columnHeader23.Text = "是否有韩侨属性";
            // 
            // columnHeader24
            // 
            this.columnHeader24.Text = "人员标签";
            // 
            // columnHeader25
            // 
            this.columnHeader25.Text = "常驻地址";
            // 
            // columnHeader26
            // 
            this.columnHeader26.Text = "常驻地址国标编码";
            // 
            // columnHeader27
            // 
            this.columnHeader27.Text = "人员状态";
            // 
            // columnHeader28
            // 
            this.columnHeader28.Text = "投资者类型";
            // 
            // columnHeader29
            // 
            this.columnHeader29.Text = "法定代表人";
            // 
            // columnHeader30
            // 
            this.columnHeader30.Text = "职工编号";
            // 
            // columnHeader31
            // 
            this.columnHeader31.Text = "联系人姓名";
            // 
            // columnHeader32
            // 
            this.columnHeader32.Text = "电子邮箱";
            // 
            // columnHeader33
            // 
            this.columnHeader33.Text = "是否残疾";
            // 
            // columnHeader34
            // 
            this.columnHeader34.Text = "残疾证件号";
            // 
            // columnHeader35
            // 
            this.columnHeader35.Text = "残疾情况";
            // 
            // columnHeader36
            // 
            this.columnHeader36.Text = "是否烈属";
            // 
            // columnHeader37
            // 
            this.columnHeader37.Text = "是否孤老";
            // 
            // columnHeader38
            // 
            this.columnHeader38.Text = "是否独生子女";
            // 
            // columnHeader39
            // 
            this.columnHeader39.Text = "是否从事井下、高温、高空、特鉏工种";
            // 
            // columnHeader40
            // 
            this.columnHeader40.Text = "所属街道";
            // 
            // columnHeader41
            // 
            this.columnHeader41.Text = "行业";
            // 
            // columnHeader42
            // 
            this.columnHeader42.Text = "职务";
            // 
            // columnHeader43
            // 
            this.columnHeader43.Text = "涉税专业类别";
            // 
            // columnHeader44
            // 
            this.columnHeader44.Text = "上级报税人纳税人编码";
            // 
            // columnHeader45
            // 
            this.columnHeader45.Text = "个人扣除类型";
            // 
            // columnHeader46
            // 
            this.columnHeader46.Text = "资料来源";
            // 
            // columnHeader47
            // 
            this.columnHeader47.Text = "发证日期";
            // 
            // columnHeader48
            // 
            this.columnHeader48.Text = "生效日期";
            // 
            // columnHeader49
            // 
            this.columnHeader49.Text = "失效日期";
            // 
            // columnHeader50
            // 
            this.columnHeader50.Text = "固话区号";
            // 
            // columnHeader51
            // 
            this.columnHeader51.Text = "证件有效期";
            // 
            // toolStripSearch
            // 
            this.toolStripSearch.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripSearch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblSearch,
            this.txtSearch,
            this.btnSearch,
            this.lblSearchHint,
            this.lblGroup,
            this.cmbGroup,
            this.btnRefresh,
            this.btnToggleToolbar,
            this.btnAutoSize,
            this.btnSettings});
            this.toolStripSearch.Location = new System.Drawing.Point(0, 69);
            this.toolStripSearch.Name = "toolStripSearch";
            this.toolStripSearch.Size = new System.Drawing.Size(1216, 25);
            this.toolStripSearch.TabIndex = 4;
            this.toolStripSearch.Text = "toolStripSearch";
            // 
            // lblSearch
            // 
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(49, 22);
            this.lblSearch.Text = "搜索：";
            // 
            // txtSearch
            // 
            this.txtSearch.AccessibleName = "txtSearch";
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(150, 25);
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.Image = Properties.Resources.Search_16;
            this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(65, 22);
            this.btnSearch.Text = "搜索";
            this.btnSearch.Visible = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblSearchHint
            // 
            this.lblSearchHint.Name = "lblSearchHint";
            this.lblSearchHint.Size = new System.Drawing.Size(20, 22);
            this.lblSearchHint.Text = "←";
            this.lblSearchHint.Visible = false;
            // 
            // lblGroup
            // 
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(71, 22);
            this.lblGroup.Text = "分组：";
            // 
            // cmbGroup
            // 
            this.cmbGroup.AccessibleName = "cmbGroup";
            this.cmbGroup.DropDownHeight = 300;
            this.cmbGroup.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbGroup.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbGroup.HighlightMatches = false;
            this.cmbGroup.IntegralHeight = false;
            this.cmbGroup.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(150, 25);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = Properties.Resources.Refresh_16;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(91, 22);
            this.btnRefresh.Text = "刷新 (F5)";
            this.btnRefresh.ToolTipText = "刷新 (F5)";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnToggleToolbar
            // 
            this.btnToggleToolbar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnToggleToolbar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnToggleToolbar.Image = Properties.Resources.up_1_16;
            this.btnToggleToolbar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnToggleToolbar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnToggleToolbar.Name = "btnToggleToolbar";
            this.btnToggleToolbar.Size = new System.Drawing.Size(23, 22);
            this.btnToggleToolbar.Click += new System.EventHandler(this.btnToggleToolbar_Click);
            // 
            // btnAutoSize
            // 
            this.btnAutoSize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnAutoSize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAutoSize.Image = Properties.Resources.Resize_16;
            this.btnAutoSize.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnAutoSize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAutoSize.Name = "btnAutoSize";
            this.btnAutoSize.Size = new System.Drawing.Size(23, 22);
            this.btnAutoSize.Text = "调整列宽";
            this.btnAutoSize.Click += new System.EventHandler(this.btnAutoSize_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnSettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSettings.Image = Properties.Resources.Settings_16;
            this.btnSettings.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(23, 22);
            this.btnSettings.Text = "显示设置";
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // PersonListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1216, 379);
            this.Controls.Add(this.listPeople);
            this.Controls.Add(this.toolStripSearch);
            this.Controls.Add(this.toolStripMain);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "PersonListForm";
            this.Text = "纳税人信息";
            this.Load += new System.EventHandler(this.PersonListForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PersonListForm_KeyDown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.toolStripSearch.ResumeLayout(false);
            this.toolStripSearch.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
