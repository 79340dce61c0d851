/*
 * Shows records from an OLE DB database in a six-column list and supports search, group filtering,
 * add, edit, delete, a report and an Excel import. On load, group rows fill the `groups` list and
 * the group combo box in the same order, and then `LoadList` queries the records. `LoadList`
 * caches every row in `allItems`, and `FilterList` rebuilds the visible list from that cache
 * without going back to the database. Add, edit and Excel import open dialogs and then call
 * `LoadList` again, which reapplies any search text. Each database step opens the shared
 * connection through `Utils.OpenConnection` and closes `DataAccess.Database.Connection` when it is
 * done.
 */
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using EasyTaxpayer.Report;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace EasyTaxpayer.Tools
{
    /// <summary>
    /// List form whose grid, toolbars and status strip are built in `InitializeComponent`; the
    /// event handlers below are wired there, so renaming a handler means updating that wiring too.
    /// </summary>
    public class TellListForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Holds the id of one group row. Entry i of `groups` belongs to entry i of the combo box,
        /// because the load loop appends to both in the same pass.
        /// </summary>
        private struct GroupItem
        {
            public string Id;
        }

        /// <summary>
        /// Permission object looked up from the form's Name. It is checked before add, edit, delete
        /// and Excel import; report, search and refresh are not gated.
        /// </summary>
        private ValdaLor.Classes.UserAccess userAccess;

        /// <summary>
        /// Parallel to `groupComboBox.Items`: `LoadList` indexes it with the combo's SelectedIndex,
        /// so the two must be filled and cleared together.
        /// </summary>
        private List<TellListForm.GroupItem> groups = new List<TellListForm.GroupItem>();

        /// <summary>
        /// Unfiltered copy of every row from the last `LoadList`; `FilterList` picks visible items
        /// from here. The same `ListViewItem` objects live in both this list and the view.
        /// </summary>
        private List<ListViewItem> allItems = new List<ListViewItem>();

        private IContainer components;

        private StatusStrip statusStrip;

        private ToolStrip mainToolStrip;

        private ToolStripButton addButton;

        private ToolStripButton editButton;

        private ToolStripButton deleteButton;

        private ListView tellListView;

        private ColumnHeader columnHeader1;

        private ColumnHeader columnHeader2;

        private ColumnHeader columnHeader3;

        private ToolStripStatusLabel countCaptionLabel;

        private ColumnHeader columnHeader4;

        private ColumnHeader columnHeader5;

        private ColumnHeader columnHeader6;

        private ToolStripStatusLabel countLabel;

        private ToolStrip searchToolStrip;

        private ToolStripLabel searchLabel;

        private ToolStripTextBox searchTextBox;

        private ToolStripButton refreshButton;

        private ToolStripButton reportButton;

        private ToolStripLabel groupLabel;

        private EasyCompletionToolStripComboBox groupComboBox;

        private ToolStripButton excelButton;

        private ToolStripButton searchButton;

        private ToolStripLabel searchHintLabel;

        private ToolStripSeparator toolSeparator1;

        private ToolStripSeparator toolSeparator2;

        private ToolStripButton autoSizeButton;

        private ToolStripButton toggleToolbarButton;

        public TellListForm()
        {
            // Must run first: it creates `mainToolStrip` and `tellListView` used below and sets
            // the Name that `GetFromTag` is keyed on.
            this.InitializeComponent();
                this.userAccess = ValdaLor.Classes.UserAccess.GetFromTag(this.Name);
                ValdaLor.Classes.ControlTools.SetFormFont(this);
                // Images on the main toolbar are replaced only when the `ToolbarImageSize` setting
                // equals 1; otherwise the 48-pixel designer images stay.
                if ((int)ValdaLor.Code.Utils.DisplayData.ToolbarImageSize == 1)
                {
                    ValdaLor.Classes.ControlTools.SetToolStripImage(this.mainToolStrip);
                }
                ValdaLor.Code.Utils.EditListViewCurrency(ref this.tellListView);
        }

        private void TellListForm_Load(object sender, System.EventArgs e)
        {
            ValdaLor.Code.Utils.OpenConnection();
            // The reader and connection are closed before `LoadList` runs, since `LoadList` opens
            // the shared connection again for its own query.
            OleDbCommand command = new OleDbCommand(EncodedStrings.StringStore.Get(unchecked(-837651287 - 802002767) ^ -1639913700), DataAccess.Database.Connection);
            System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                TellListForm.GroupItem group = default(TellListForm.GroupItem);
                // The id column and the displayed column are read by name from the same row, which
                // keeps `groups[i]` aligned with combo item i.
                group.Id = reader[EncodedStrings.StringStore.Get(unchecked(-1377605543 + -1450149701) ^ 1467472854)].ToString();
                this.groups.Add(group);
                this.groupComboBox.Items.Add(reader[EncodedStrings.StringStore.Get(-626495939 ^ -626240257)].ToString());
            }
            reader.Close();
            DataAccess.Database.Connection.Close();
            this.LoadList();
        }

        /// <summary>
        /// Rebuilds both the cache and the view from the database, using the group currently chosen
        /// in the combo box as the only server-side filter.
        /// </summary>
        private void LoadList()
        {
                // Hiding the list while it is cleared and refilled keeps it from redrawing after
                // each added row.
                this.tellListView.Visible = false;
                this.tellListView.Items.Clear();
                this.allItems.Clear();
                string filter = "";
                // SelectedIndex -1 means no group is chosen, so `filter` stays empty and every row
                // is queried. Otherwise the index picks the group id from the parallel `groups`
                // list.
                if (this.groupComboBox.SelectedIndex != -1)
                {
                    filter = EncodedStrings.StringStore.Get(-735261332 ^ -735540212) + this.groups[this.groupComboBox.SelectedIndex].Id + EncodedStrings.StringStore.Get(-1997341001 ^ -1997390843);
                }
                ValdaLor.Code.Utils.OpenConnection();
                OleDbCommand command = new OleDbCommand(EncodedStrings.StringStore.Get(-1293717103 ^ -1441975049 ^ 417989864) + filter + EncodedStrings.StringStore.Get(-530486535 ^ -530240711), DataAccess.Database.Connection);
                System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    // The first six result columns fill the six column headers in order, so the
                    // query must return at least six columns in that layout.
                    string[] values = new string[6];
                    for (int i = 0; i < 6; i++)
                    {
                        values[i] = reader[i].ToString();
                    }
                    ListViewItem listViewItem = new ListViewItem(values);
                    // The record id goes into Tag as a boxed int; edit and delete unbox it with
                    // `(int)`, so the id column has to be a 32-bit integer.
                    listViewItem.Tag = (int)reader[EncodedStrings.StringStore.Get(unchecked(37272560 + 636417719) ^ 673444583)];
                    this.allItems.Add(listViewItem);
                }
                reader.Close();
                DataAccess.Database.Connection.Close();
                // Rows reach the view only after the reader and connection are closed; the view
                // and cache then hold the same item objects.
                foreach (ListViewItem item in this.allItems)
                {
                    this.tellListView.Items.Add(item);
                }
                this.countLabel.Text = this.tellListView.Items.Count.ToString();
                // Clearing the items dropped any selection, so edit and delete start disabled
                // until the user selects again.
                this.editButton.Enabled = (this.deleteButton.Enabled = false);
                this.tellListView.Visible = true;
                // With a positive `SearchCount`, a cache larger than that limit switches search
                // from per-keystroke to on-demand. For example, a limit of 500 and 600 rows shows
                // the search button and hint. A limit of 0 keeps live search for any row count.
                if (ValdaLor.Code.Utils.DisplayData.SearchCount > 0 && this.allItems.Count > ValdaLor.Code.Utils.DisplayData.SearchCount)
                {
                    this.searchHintLabel.Visible = (this.searchButton.Visible = true);
                }
                else
                {
                    this.searchHintLabel.Visible = (this.searchButton.Visible = false);
                }
                // Reapplies an existing search so a reload after add or edit keeps the user's
                // filter.
                if (!string.IsNullOrEmpty(this.searchTextBox.Text))
                {
                    this.FilterList();
                }
                // Columns are auto-sized after every load unless the `AutoSizeList` setting is 2;
                // `autoSizeButton` can still size them on demand.
                if ((int)ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
                {
                    ValdaLor.Classes.ControlTools.ListAutoSizeColumns(this.tellListView);
                }
        }

        /// <summary>
        /// Edit uses only the first selected item, while delete acts on all selected items; both
        /// need at least one.
        /// </summary>
        private void tellListView_SelectedIndexChanged(object sender, System.EventArgs e)
        {
                if (this.tellListView.SelectedItems.Count > 0)
                {
                    this.editButton.Enabled = (this.deleteButton.Enabled = true);
                    return;
                }
                this.editButton.Enabled = (this.deleteButton.Enabled = false);
        }

        /// <summary>
        /// The first header click creates the comparer for that column; later clicks reuse the same
        /// comparer through `UpdateComparer`, which decides how a repeated click on one column
        /// sorts.
        /// </summary>
        private void tellListView_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {
            if (this.tellListView.ListViewItemSorter == null)
            {
                this.tellListView.ListViewItemSorter = new ValdaLor.Code.ListViewItemComparer(e.Column);
            }
            else
            {
                ((ValdaLor.Code.ListViewItemComparer)this.tellListView.ListViewItemSorter).UpdateComparer(e.Column);
            }
            this.tellListView.Sort();
        }

        private void addButton_Click(object sender, System.EventArgs e)
        {
                if (!this.userAccess.HasAccess(ValdaLor.Classes.AccessRules.Add, true))
                {
                    return;
                }
                // Id 0 opens the dialog for a new record, while edit passes the selected row's Tag
                // id. The list reloads only when the dialog returns OK.
                TellAddForm tellAddForm = new TellAddForm(0);
                if (tellAddForm.ShowDialog() == DialogResult.OK)
                {
                    this.LoadList();
                }
        }

        /// <summary>
        /// Also wired to the list's `DoubleClick`. It reads `SelectedItems[0]` directly, so it
        /// depends on each caller having a selection: the button is enabled only then, and Ctrl+E
        /// checks the count first.
        /// </summary>
        private void editButton_Click(object sender, EventArgs e)
        {
                if (!this.userAccess.HasAccess(ValdaLor.Classes.AccessRules.Edit, true))
                {
                    return;
                }
                TellAddForm tellAddForm = new TellAddForm((int)this.tellListView.SelectedItems[0].Tag);
                if (tellAddForm.ShowDialog() == DialogResult.OK)
                {
                    this.LoadList();
                }
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
                if (!this.userAccess.HasAccess(ValdaLor.Classes.AccessRules.Delete, true))
                {
                    return;
                }
                // After the Yes answer, one command runs per selected item on a single open
                // connection, each built from the stored command text followed by the row's Tag
                // id, and then the list is reloaded.
                if (ValdaLor.Controls.MessageBoxFa.Show(EncodedStrings.StringStore.Get(-1877128828 ^ -1877378358), EncodedStrings.StringStore.Get(1424633563 ^ 1424642831), ValdaLor.Controls.MessageBoxFaButtons.YesNo, ValdaLor.Controls.MessageBoxFaIcon.Information) == ValdaLor.Controls.MBFDialogResult.Yes)
                {
                    ValdaLor.Code.Utils.OpenConnection();
                    for (int i = 0; i < this.tellListView.SelectedItems.Count; i++)
                    {
                        int id = (int)this.tellListView.SelectedItems[i].Tag;
                        DataAccess.Database.ExecuteNonQuery(EncodedStrings.StringStore.Get(unchecked(1849873819 - -1697387370) ^ -747984661) + id.ToString());
                    }
                    DataAccess.Database.Connection.Close();
                    this.LoadList();
                }
        }

        /// <summary>
        /// Live filtering runs only while the cache is within the `SearchCount` limit; above it,
        /// the user filters with the search button instead.
        /// </summary>
        private void searchTextBox_TextChanged(object sender, System.EventArgs e)
        {
            if (ValdaLor.Code.Utils.DisplayData.SearchCount > 0 && this.allItems.Count > ValdaLor.Code.Utils.DisplayData.SearchCount)
            {
                return;
            }
            this.FilterList();
        }

        private void refreshButton_Click(object sender, System.EventArgs e)
        {
            // Clearing the text raises `TextChanged`, which may filter the old cache once before
            // `LoadList` replaces it.
            this.searchTextBox.Text = "";
            this.LoadList();
        }

        private void reportButton_Click(object sender, System.EventArgs e)
        {
            TellReportForm tellReportForm = new TellReportForm();
            // Opens non-modally as an MDI child of the same parent as this form.
            tellReportForm.MdiParent = this.ParentForm;
            tellReportForm.Show();
        }

        /// <summary>
        /// `KeyPreview` is on, so the form sees keys before the list does. F5 reloads, and Ctrl
        /// with N, R, X or F runs add, report, Excel import or focuses search.
        /// </summary>
        private void TellListForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                this.searchTextBox.Text = "";
                this.LoadList();
            }
            else
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.N)
                    {
                        this.addButton_Click(sender, (System.EventArgs)e);
                    }
                    else
                    {
                        if (e.KeyCode == Keys.R)
                        {
                            this.reportButton_Click(sender, (System.EventArgs)e);
                        }
                        else
                        {
                            if (e.KeyCode == Keys.X)
                            {
                                this.excelButton_Click(sender, (System.EventArgs)e);
                            }
                            else
                            {
                                if (e.KeyCode == Keys.F)
                                {
                                    this.searchTextBox.Focus();
                                }
                            }
                        }
                    }
                }
            }
            // Runs after the first block for every key: Ctrl+E and Ctrl+D reach edit and delete
            // only when something is selected, so `editButton_Click` never sees an empty selection
            // from here.
            if (this.tellListView.SelectedItems.Count > 0)
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.E)
                    {
                        this.editButton_Click(sender, (System.EventArgs)e);
                        return;
                    }
                    if (e.KeyCode == Keys.D)
                    {
                        this.deleteButton_Click(sender, (System.EventArgs)e);
                    }
                }
            }
        }

        private void excelButton_Click(object sender, EventArgs e)
        {
            // Both the Add and Edit rights are required together, since an import can insert new
            // rows and update existing ones.
            if (!this.userAccess.HasAccess(AccessRules.Add | AccessRules.Edit, true))
            {
                return;
            }
            this.ImportFromExcel();
        }

        private void ImportFromExcel()
        {
            // The wizard gets a two-row, six-column sample grid and `SaveExcelRows` as its save
            // callback.
            ExcelImportWizardForm excelImportWizardForm = new ExcelImportWizardForm(new ValdaLor.Forms.ExcelData(new string[,]
            {
                {
                    EncodedStrings.StringStore.Get(1192375127 ^ 484979451 ^ 1543226934),
                    EncodedStrings.StringStore.Get(-1661614910 ^ -1661620428),
                    EncodedStrings.StringStore.Get(140462912 ^ 140451980),
                    EncodedStrings.StringStore.Get(1342114320 << 4 ^ -950786),
                    EncodedStrings.StringStore.Get(799776955 ^ 799698367),
                    EncodedStrings.StringStore.Get(1498465706 ^ 1498482768)
                },
                {
                    EncodedStrings.StringStore.Get(1956822186 << 1 ^ -381600914),
                    EncodedStrings.StringStore.Get(800672461 ^ 800917637),
                    EncodedStrings.StringStore.Get(-790525756 >> 1 ^ -395251102),
                    EncodedStrings.StringStore.Get(-1427746452 >> 1 ^ -713886360),
                    EncodedStrings.StringStore.Get(113631615 ^ 113523849),
                    ""
                }
            }, new Func<List<ValdaLor.Forms.ExcelRow>, bool, bool>(SaveExcelRows)));
            // Field order sets the index positions in `ExcelRow.Values`: `SaveExcelRows` looks up
            // existing records by `Values[1]` and stores `Values[0]` through `Values[5]`.
            // Reordering these calls changes which data lands in which column.
            excelImportWizardForm.Fields.Add(new ValdaLor.Forms.ExcelField(EncodedStrings.StringStore.Get(124195886 ^ 124179380), false, EncodedStrings.StringStore.Get(87703860 ^ 87794030), null, ValdaLor.Forms.ExcelDataType.String, ""));
            excelImportWizardForm.Fields.Add(new ValdaLor.Forms.ExcelField(EncodedStrings.StringStore.Get(134044086 ^ 134033984), false, EncodedStrings.StringStore.Get(unchecked(-837651287 - 802002767) ^ -1639629568), null, ValdaLor.Forms.ExcelDataType.String, ""));
            excelImportWizardForm.Fields.Add(new ValdaLor.Forms.ExcelField(EncodedStrings.StringStore.Get(-626495939 ^ -626522639), true, "", null, ValdaLor.Forms.ExcelDataType.String, ""));
            excelImportWizardForm.Fields.Add(new ValdaLor.Forms.ExcelField(EncodedStrings.StringStore.Get(-2056194058 << 6 ^ 1547444606), true, "", null, ValdaLor.Forms.ExcelDataType.String, ""));
            excelImportWizardForm.Fields.Add(new ValdaLor.Forms.ExcelField(EncodedStrings.StringStore.Get(-1997341001 ^ -1997327437), true, "", null, ValdaLor.Forms.ExcelDataType.String, ""));
            excelImportWizardForm.Fields.Add(new ValdaLor.Forms.ExcelField(EncodedStrings.StringStore.Get(-290327379 ^ -290440873), true, "", null, ValdaLor.Forms.ExcelDataType.String, ""));
            excelImportWizardForm.ShowDialog();
            // Reloads whatever the dialog's result, since rows may already have been saved through
            // the callback.
            this.LoadList();
        }

        /// <summary>
        /// Save callback for the wizard. Invalid rows are skipped, and every valid row ends up
        /// marked Insert, Update, Ignored or Fail. The method always returns true, with per-row
        /// outcomes carried in `AddResult`.
        /// </summary>
        private static bool SaveExcelRows(List<ValdaLor.Forms.ExcelRow> rows, bool updateExisting)
        {
            ValdaLor.Code.Utils.OpenConnection();
            int lastId = 0;
            OleDbCommand command = new OleDbCommand(EncodedStrings.StringStore.Get(925067954 ^ 925323724), DataAccess.Database.Connection);
            try
            {
                // Any failure here is swallowed, including the cast throwing on DBNull from an
                // empty table, which leaves `lastId` at 0 so the first inserted row gets 1.
                lastId = (int)command.ExecuteScalar();
            }
            catch
            {
            }
            for (int i = 0; i < rows.Count; i++)
            {
                if (rows[i].IsValid)
                {
                    int existingId = 0;
                    // Any exception for this row, such as a cast on a non-string value or a failed
                    // command, marks only this row Fail and moves on to the next one.
                    try
                    {
                        command = new OleDbCommand(EncodedStrings.StringStore.Get(87703860 ^ 87950164), DataAccess.Database.Connection);
                        // The OLE DB provider binds parameters by position, not by name, so the
                        // order of `AddWithValue` calls must match the placeholders in each
                        // command text.
                        command.Parameters.AddWithValue(EncodedStrings.StringStore.Get(unchecked(252820772 - -1247354900) ^ 1500438748), (string)rows[i].Values[1]);
                        System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader();
                        if (reader.HasRows)
                        {
                            reader.Read();
                            existingId = (int)reader[EncodedStrings.StringStore.Get(1105475957 ^ 1105230133)];
                        }
                        reader.Close();
                        // An `existingId` of 0 counts as "not found". New ids count up from the
                        // value read at the start: with `lastId` 40, three new rows get 41, 42 and
                        // 43. The increment happens before the insert, so a failed insert still
                        // uses up its id.
                        if (existingId == 0)
                        {
                            lastId++;
                            command = new OleDbCommand(EncodedStrings.StringStore.Get(-670686362 ^ -670932556), DataAccess.Database.Connection);
                            command.Parameters.AddWithValue(EncodedStrings.StringStore.Get(351005270 ^ 351262596), lastId);
                            command.Parameters.AddWithValue(EncodedStrings.StringStore.Get(-993527924 ^ -993801624), (string)rows[i].Values[1]);
                            command.Parameters.AddWithValue(EncodedStrings.StringStore.Get(unchecked(37272560 + 636417719) ^ 673445765), (string)rows[i].Values[2]);
                            command.Parameters.AddWithValue(EncodedStrings.StringStore.Get(1192375127 ^ 484979451 ^ 1543389118), (string)rows[i].Values[3]);
                            command.Parameters.AddWithValue(EncodedStrings.StringStore.Get(unchecked(-(31300725)) ^ -31040089), (string)rows[i].Values[4]);
                            command.Parameters.AddWithValue(EncodedStrings.StringStore.Get(-1306370068 ^ -1306107476), (string)rows[i].Values[0]);
                            command.Parameters.AddWithValue(EncodedStrings.StringStore.Get(398983036 ^ 398836696), (string)rows[i].Values[5]);
                            command.ExecuteNonQuery();
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Insert;
                        }
                        else
                        {
                            // Matching rows are updated only when the wizard passes
                            // `updateExisting`; otherwise they are marked Ignored and left
                            // unchanged.
                            if (updateExisting)
                            {
                                command = new OleDbCommand(EncodedStrings.StringStore.Get(1325540525 >> 3 ^ 165937571), DataAccess.Database.Connection);
                                command.Parameters.AddWithValue(EncodedStrings.StringStore.Get(1498465706 ^ 1498740814), (string)rows[i].Values[1]);
                                command.Parameters.AddWithValue(EncodedStrings.StringStore.Get(-764111676 ^ -764358170), (string)rows[i].Values[2]);
                                command.Parameters.AddWithValue(EncodedStrings.StringStore.Get(-1434160203 ^ -1434432089), (string)rows[i].Values[3]);
                                command.Parameters.AddWithValue(EncodedStrings.StringStore.Get(-1877128828 ^ -1877379160), (string)rows[i].Values[4]);
                                command.Parameters.AddWithValue(EncodedStrings.StringStore.Get(unchecked(-1804261329 - -94669506) ^ -1709339471), (string)rows[i].Values[0]);
                                command.Parameters.AddWithValue(EncodedStrings.StringStore.Get(87703860 ^ 87588240), (string)rows[i].Values[5]);
                                // The record's id is bound last, after the six values, following
                                // the positional binding rule above.
                                command.Parameters.AddWithValue(EncodedStrings.StringStore.Get(925067954 ^ 925325152), existingId);
                                command.ExecuteNonQuery();
                                rows[i].AddResult = ValdaLor.Forms.AddDBResult.Update;
                            }
                            else
                            {
                                rows[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                            }
                        }
                    }
                    catch
                    {
                        rows[i].AddResult = ValdaLor.Forms.AddDBResult.Fail;
                        rows[i].Desc = EncodedStrings.StringStore.Get(877042967 ^ 876910485);
                    }
                }
            }
            // The connection stays open across all rows and is closed once at the end.
            DataAccess.Database.Connection.Close();
            return true;
        }

        private void searchButton_Click(object sender, EventArgs e)
        {
                // Explicit search used when the row count is over the live-search limit; the list
                // is hidden while it is refilled.
                this.tellListView.Visible = false;
                this.FilterList();
                this.tellListView.Visible = true;
        }

        /// <summary>
        /// Rebuilds the visible items from `allItems`. Both the search text and each cell text pass
        /// through `NormalizeText` before a substring test. An item is added on its first matching
        /// cell, and `break` keeps it from being added twice. Empty normalized text shows every
        /// cached row.
        /// </summary>
        private void FilterList()
        {
            this.tellListView.Items.Clear();
            string searchText = Utilities.PersianConvert.NormalizeText(this.searchTextBox.Text);
            if (string.IsNullOrEmpty(searchText))
            {
                this.tellListView.Items.AddRange(this.allItems.ToArray());
            }
            else
            {
                foreach (ListViewItem item in this.allItems)
                {
                    for (int i = 0; i < item.SubItems.Count; i++)
                    {
                        if (Utilities.PersianConvert.NormalizeText(item.SubItems[i].Text).Contains(searchText))
                        {
                            this.tellListView.Items.Add(item);
                            break;
                        }
                    }
                }
            }
            // The count label shows visible rows rather than cached rows, and edit and delete are
            // disabled because rebuilding the items cleared the selection.
            this.countLabel.Text = this.tellListView.Items.Count.ToString();
            this.editButton.Enabled = (this.deleteButton.Enabled = false);
        }

        private void toggleToolbarButton_Click(object sender, EventArgs e)
        {
                // Shows or hides the main toolbar and flips the arrow image so it points the way
                // the next click will move the bar.
                if (this.mainToolStrip.Visible)
                {
                    this.mainToolStrip.Visible = false;
                    this.toggleToolbarButton.Image = EasyTaxpayer.Properties.Resources.down_1_16;
                    return;
                }
                this.mainToolStrip.Visible = true;
                this.toggleToolbarButton.Image = EasyTaxpayer.Properties.Resources.up_1_16;
        }

        private void autoSizeButton_Click(object sender, EventArgs e)
        {
                // Sizes the columns on demand even when the `AutoSizeList` setting skips sizing
                // after a load.
                ValdaLor.Classes.ControlTools.ListAutoSizeColumns(this.tellListView);
        }

        protected override void Dispose(bool disposing)
        {
            // `components` may be null when the designer added no container-owned components, so
            // it is checked first.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every event handler. Edit and delete start disabled, the
        /// search button and hint start hidden, `KeyPreview` is on, and a list double-click runs
        /// `editButton_Click`.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(TellListForm));
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.countCaptionLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.countLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.addButton = new System.Windows.Forms.ToolStripButton();
            this.editButton = new System.Windows.Forms.ToolStripButton();
            this.deleteButton = new System.Windows.Forms.ToolStripButton();
            this.toolSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.reportButton = new System.Windows.Forms.ToolStripButton();
            this.excelButton = new System.Windows.Forms.ToolStripButton();
            this.tellListView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.searchToolStrip = new System.Windows.Forms.ToolStrip();
            this.searchLabel = new System.Windows.Forms.ToolStripLabel();
            this.searchTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.searchButton = new System.Windows.Forms.ToolStripButton();
            this.searchHintLabel = new System.Windows.Forms.ToolStripLabel();
            this.groupLabel = new System.Windows.Forms.ToolStripLabel();
            this.groupComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.toolSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshButton = new System.Windows.Forms.ToolStripButton();
            this.toggleToolbarButton = new System.Windows.Forms.ToolStripButton();
            this.autoSizeButton = new System.Windows.Forms.ToolStripButton();
            this.statusStrip.SuspendLayout();
            this.mainToolStrip.SuspendLayout();
            this.searchToolStrip.SuspendLayout();
            base.SuspendLayout();

            this.statusStrip.Font = new System.Drawing.Font(EncodedStrings.StringStore.Get(-169632058 ^ -169632448), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.statusStrip.Items.AddRange(new ToolStripItem[]
            {
                this.countCaptionLabel, this.countLabel
            });
            this.statusStrip.Location = new System.Drawing.Point(0, 357);
            this.statusStrip.Name = EncodedStrings.StringStore.Get(87703860 ^ 87693662);
            this.statusStrip.Size = new System.Drawing.Size(780, 22);
            this.statusStrip.TabIndex = 0;
            this.statusStrip.Text = EncodedStrings.StringStore.Get(-1205666649 ^ -1205689139);
            this.countCaptionLabel.Name = EncodedStrings.StringStore.Get(-1997341001 ^ -1997377717);
            this.countCaptionLabel.Size = new System.Drawing.Size(77, 17);
            this.countCaptionLabel.Text = EncodedStrings.StringStore.Get(~-2013173701 ^ 2012915278);
            this.countLabel.Name = EncodedStrings.StringStore.Get(unchecked(-(31300725)) ^ -31264269);
            this.countLabel.Size = new System.Drawing.Size(0, 17);
            this.mainToolStrip.Font = new System.Drawing.Font(EncodedStrings.StringStore.Get(-1306370068 ^ -1306370966), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.mainToolStrip.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.mainToolStrip.Items.AddRange(new ToolStripItem[]
            {
                this.addButton,
                this.editButton,
                this.deleteButton,
                this.toolSeparator1,
                this.reportButton,
                this.excelButton
            });
            this.mainToolStrip.Location = new System.Drawing.Point(0, 0);
            this.mainToolStrip.Name = EncodedStrings.StringStore.Get(-102562382 ^ -102521420);
            this.mainToolStrip.Size = new System.Drawing.Size(780, 69);
            this.mainToolStrip.TabIndex = 1;
            this.mainToolStrip.Text = EncodedStrings.StringStore.Get(821390274 ^ 821414852);
            this.addButton.Image = Properties.Resources.FolderAdd_48;
            this.addButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.addButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addButton.Name = EncodedStrings.StringStore.Get(-2056194058 << 6 ^ 1547291008);
            this.addButton.Size = new System.Drawing.Size(52, 66);
            this.addButton.Text = EncodedStrings.StringStore.Get(-723235532 ^ -723011568);
            this.addButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.addButton.ToolTipText = EncodedStrings.StringStore.Get(-102562382 ^ -102288998);
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            this.editButton.Enabled = false;
            this.editButton.Image = Properties.Resources.FolderEdit_48;
            this.editButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.editButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editButton.Name = EncodedStrings.StringStore.Get(~-1878791230 ^ 1878532215);
            this.editButton.Size = new System.Drawing.Size(52, 66);
            this.editButton.Text = EncodedStrings.StringStore.Get(-644059427 ^ 1061617128 ^ -421960187);
            this.editButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.editButton.ToolTipText = EncodedStrings.StringStore.Get(-1877128828 ^ -1877377552);
            this.editButton.Click += new System.EventHandler(this.editButton_Click);
            this.deleteButton.Enabled = false;
            this.deleteButton.Image = Properties.Resources.FolderDelete_48;
            this.deleteButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.deleteButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteButton.Name = EncodedStrings.StringStore.Get(-1878725489 ^ -1878992875);
            this.deleteButton.Size = new System.Drawing.Size(52, 66);
            this.deleteButton.Text = EncodedStrings.StringStore.Get(124195886 ^ 124051822);
            this.deleteButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.deleteButton.ToolTipText = EncodedStrings.StringStore.Get(-1306370068 ^ -1306105052);
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            this.toolSeparator1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.toolSeparator1.Name = EncodedStrings.StringStore.Get(1185557651 ^ 1185835935);
            this.toolSeparator1.Size = new System.Drawing.Size(6, 69);
            this.reportButton.Image = Properties.Resources.FolderPrint_48;
            this.reportButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.reportButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.reportButton.Name = EncodedStrings.StringStore.Get(252993003 ^ 252733655);
            this.reportButton.Size = new System.Drawing.Size(52, 66);
            this.reportButton.Text = EncodedStrings.StringStore.Get(unchecked(1849873819 - -1697387370) ^ -747971473);
            this.reportButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.reportButton.ToolTipText = EncodedStrings.StringStore.Get(-149429326 << 2 ^ -597967952);
            this.reportButton.Click += new System.EventHandler(this.reportButton_Click);
            this.excelButton.Image = Properties.Resources.FolderExcel_48;
            this.excelButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.excelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excelButton.Name = EncodedStrings.StringStore.Get(398983036 ^ 398702666);
            this.excelButton.Size = new System.Drawing.Size(77, 66);
            this.excelButton.Text = EncodedStrings.StringStore.Get(-1966280672 ^ -1966080354);
            this.excelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.excelButton.ToolTipText = EncodedStrings.StringStore.Get(1829338223 ^ 1829583629);
            this.excelButton.Click += new System.EventHandler(this.excelButton_Click);
            this.tellListView.Columns.AddRange(new ColumnHeader[]
            {
                this.columnHeader1, this.columnHeader2, this.columnHeader3, this.columnHeader4, this.columnHeader5, this.columnHeader6
            });
            this.tellListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tellListView.FullRowSelect = true;
            this.tellListView.GridLines = true;
            this.tellListView.HideSelection = false;
            this.tellListView.Location = new System.Drawing.Point(0, 94);
            this.tellListView.Name = EncodedStrings.StringStore.Get(-169427773 ^ -169702043);
            this.tellListView.RightToLeftLayout = true;
            this.tellListView.Size = new System.Drawing.Size(780, 263);
            this.tellListView.TabIndex = 2;
            this.tellListView.UseCompatibleStateImageBehavior = false;
            this.tellListView.View = System.Windows.Forms.View.Details;
            this.tellListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.tellListView_ColumnClick);
            this.tellListView.SelectedIndexChanged += new System.EventHandler(this.tellListView_SelectedIndexChanged);
            this.tellListView.DoubleClick += new System.EventHandler(this.editButton_Click);
            this.columnHeader1.Text = EncodedStrings.StringStore.Get(389814765 ^ 389817109);
            this.columnHeader1.Width = 80;
            this.columnHeader2.Text = EncodedStrings.StringStore.Get(~2117051303 ^ -2117060690);
            this.columnHeader2.Width = 131;
            this.columnHeader3.Text = EncodedStrings.StringStore.Get(301366700 ^ 301340256);
            this.columnHeader3.Width = 113;
            this.columnHeader4.Text = EncodedStrings.StringStore.Get(-290327379 ^ -290445229);
            this.columnHeader4.Width = 109;
            this.columnHeader5.Text = EncodedStrings.StringStore.Get(1831332090 ^ 1831055210);
            this.columnHeader5.Width = 108;
            this.columnHeader6.Text = EncodedStrings.StringStore.Get(1345586113 ^ 1345700955);
            this.columnHeader6.Width = 112;
            this.searchToolStrip.Font = new System.Drawing.Font(EncodedStrings.StringStore.Get(-790525756 >> 1 ^ -395261980), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.searchToolStrip.Items.AddRange(new ToolStripItem[]
            {
                this.searchLabel,
                this.searchTextBox,
                this.searchButton,
                this.searchHintLabel,
                this.groupLabel,
                this.groupComboBox,
                this.toolSeparator2,
                this.refreshButton,
                this.toggleToolbarButton,
                this.autoSizeButton
            });
            this.searchToolStrip.Location = new System.Drawing.Point(0, 69);
            this.searchToolStrip.Name = EncodedStrings.StringStore.Get(-1009884075 ^ -1009858943);
            this.searchToolStrip.Size = new System.Drawing.Size(780, 25);
            this.searchToolStrip.TabIndex = 4;
            this.searchToolStrip.Text = EncodedStrings.StringStore.Get(-1997341001 ^ -1997382557);
            this.searchLabel.Name = EncodedStrings.StringStore.Get(-790525756 >> 1 ^ -394989094);
            this.searchLabel.Size = new System.Drawing.Size(49, 22);
            this.searchLabel.Text = EncodedStrings.StringStore.Get(389814765 ^ 389892299);
            this.searchTextBox.AccessibleName = EncodedStrings.StringStore.Get(1728507783 ^ 1728240221);
            this.searchTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.searchTextBox.Font = new System.Drawing.Font(EncodedStrings.StringStore.Get(unchecked(-1804261329 - -94669506) ^ -1709592201), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.searchTextBox.Name = EncodedStrings.StringStore.Get(unchecked(-(-1418854558)) ^ 1419130230);
            this.searchTextBox.Size = new System.Drawing.Size(150, 25);
            this.searchTextBox.TextChanged += new System.EventHandler(this.searchTextBox_TextChanged);
            this.searchButton.Image = Properties.Resources.Search_16;
            this.searchButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.searchButton.Name = EncodedStrings.StringStore.Get(877042967 ^ 876783849);
            this.searchButton.Size = new System.Drawing.Size(65, 22);
            this.searchButton.Text = EncodedStrings.StringStore.Get(925067954 ^ 925327208);
            this.searchButton.Visible = false;
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            this.searchHintLabel.Name = EncodedStrings.StringStore.Get(10044955 ^ 10317839);
            this.searchHintLabel.Size = new System.Drawing.Size(20, 22);
            this.searchHintLabel.Text = EncodedStrings.StringStore.Get(799776955 ^ 800036497);
            this.searchHintLabel.Visible = false;
            this.groupLabel.Name = EncodedStrings.StringStore.Get(unchecked(-(-969286478)) ^ 969020794);
            this.groupLabel.Size = new System.Drawing.Size(71, 22);
            this.groupLabel.Text = EncodedStrings.StringStore.Get(-1058311611 ^ -1058064935);
            this.groupComboBox.AccessibleName = EncodedStrings.StringStore.Get(-993527924 ^ -993642388);
            this.groupComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.groupComboBox.Font = new System.Drawing.Font(EncodedStrings.StringStore.Get(-1878725489 ^ -1878724855), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.groupComboBox.HighlightMatches = false;
            this.groupComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.groupComboBox.Name = EncodedStrings.StringStore.Get(unchecked(1245531393 - -858906529) ^ 2104191760);
            this.groupComboBox.Size = new System.Drawing.Size(150, 25);
            this.toolSeparator2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.toolSeparator2.Name = EncodedStrings.StringStore.Get(-764111676 ^ -764357866);
            this.toolSeparator2.Size = new System.Drawing.Size(6, 25);
            this.refreshButton.Image = Properties.Resources.Refresh_16;
            this.refreshButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.refreshButton.Name = EncodedStrings.StringStore.Get(1829338223 ^ 1829597191);
            this.refreshButton.Size = new System.Drawing.Size(91, 22);
            this.refreshButton.Text = EncodedStrings.StringStore.Get(~1677180004 ^ -1676905359);
            this.refreshButton.ToolTipText = EncodedStrings.StringStore.Get(134044086 ^ 133783984);
            this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
            this.toggleToolbarButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toggleToolbarButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toggleToolbarButton.Image = Properties.Resources.up_1_16;
            this.toggleToolbarButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toggleToolbarButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toggleToolbarButton.Name = EncodedStrings.StringStore.Get(1728507783 ^ 1728236981);
            this.toggleToolbarButton.Size = new System.Drawing.Size(23, 22);
            this.toggleToolbarButton.Click += new System.EventHandler(this.toggleToolbarButton_Click);
            this.autoSizeButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.autoSizeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.autoSizeButton.Image = Properties.Resources.Resize_16;
            this.autoSizeButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.autoSizeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.autoSizeButton.Name = EncodedStrings.StringStore.Get(~1688578207 ^ -1688309940);
            this.autoSizeButton.Size = new System.Drawing.Size(23, 22);
            this.autoSizeButton.Text = EncodedStrings.StringStore.Get(351005270 ^ 351261192);
            this.autoSizeButton.Click += new System.EventHandler(this.autoSizeButton_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(780, 379);
            base.Controls.Add(this.tellListView);
            base.Controls.Add(this.searchToolStrip);
            base.Controls.Add(this.mainToolStrip);
            base.Controls.Add(this.statusStrip);
            base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject(EncodedStrings.StringStore.Get(-1298923708 ^ 1034927164 ^ -1891838250));
            base.KeyPreview = true;
            base.Name = EncodedStrings.StringStore.Get(unchecked(-1517629072 + 1587326279) ^ 69652129);
            base.Text = EncodedStrings.StringStore.Get(1185557651 ^ 1185477129);
            base.Load += new System.EventHandler(this.TellListForm_Load);
            base.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TellListForm_KeyDown);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.searchToolStrip.ResumeLayout(false);
            this.searchToolStrip.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
