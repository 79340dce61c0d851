/*
 * Shows item groups from the database in a searchable, sortable list and lets the user add, edit
 * or delete them through toolbar buttons, keyboard shortcuts or a double-click. PopulateList reads
 * every group into ALLITEMS and the list view, and TypeWhileFiltering rebuilds the visible items
 * from ALLITEMS without touching the database. Add and edit open GroupAddForm and reload only when
 * it returns OK. Delete runs its guard checks, asks for confirmation, executes the command and
 * then reloads. The product in AppInfo.Software picks which command texts are used and whether
 * groups with ids below 1001 are protected.
 */
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace EasyTaxpayer.Products
{
    public class GroupListForm : LocalForm
    {
        private UserAccess access;
        private IContainer components;
        private StatusStrip statusStrip1;
        private ToolStrip mainToolStrip;
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        private ListView listView1;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ToolStripStatusLabel lblGroupsCaption;
        private ToolStripStatusLabel lblGroupsCount;
        private ToolStrip searchToolStrip;
        private ToolStripLabel lblSearch;
        private ToolStripTextBox txtSearch;
        private ToolStripButton btnClear;
        private ToolStripButton hideShowToolbar;
        private ToolStripButton barAutoSize;
        /// <summary>
        /// Every item loaded by the last PopulateList, kept so that filtering can restore or narrow
        /// the visible list without running the query again.
        /// </summary>
        private List<ListViewItem> ALLITEMS = new List<ListViewItem>();
        public GroupListForm()
        {
            InitializeComponent();
            // Depends on Name having been set by InitializeComponent, so this call must stay after
            // it.
            access = UserAccess.GetFromTag(Name);
            ControlTools.SetFormFont(this);
            // The main toolbar images are changed only when this display setting equals 1.
            if (Utils.DisplayData.ToolbarImageSize == 1)
            {
                ControlTools.SetToolStripImage(mainToolStrip);
            }
            if (AppInfo.Software == Constants.Softwares.Bourse || AppInfo.Software == Constants.Softwares.Coin)
            {
                Text = StringTable.Get(-2106906013 ^ -2106984579);
            }
            Utils.EditListViewCurrency(ref listView1);
        }

        private void EasyForm_Load(object sender, EventArgs e)
        {
            PopulateList();
        }

        private void PopulateList()
        {
            listView1.Items.Clear();
            ALLITEMS.Clear();
            Utils.OpenConnection();
            // Command text for loading groups; the Order product replaces it with its own text.
            string selectstr = StringTable.Get(unchecked(1245531393 - -858906529) ^ 2104185396);
            if (AppInfo.Software == Constants.Softwares.Order)
            {
                selectstr = StringTable.Get(519227530 ^ 519312260);
            }
            OleDbCommand cmdo = new OleDbCommand(selectstr, Database.Connection);
            OleDbDataReader drder;
            drder = cmdo.ExecuteReader();
            while (drder.Read() == true)
            {
                string[] arritems = new string[2];
                // Only the first two result columns are shown. Column 0 is also cast to int for
                // the Tag, so the query's first column must hold an integer id or the cast throws.
                for (int i = 0; i < 2; i++)
                    arritems[i] = drder[i].ToString();
                ListViewItem lvitem = new ListViewItem(arritems);
                lvitem.Tag = (int)drder[0];
                ALLITEMS.Add(lvitem);
                listView1.Items.Add(lvitem);
            }
            // The reader is closed before the connection because an open reader keeps the
            // connection busy.
            drder.Close();
            Database.Connection.Close();
            lblGroupsCount.Text = listView1.Items.Count.ToString();
            btnEdit.Enabled = btnDelete.Enabled = false;
            // Reapplies any search text so a reload keeps the filtered view. For example, after an
            // edit with "ab" typed, only matching groups show again.
            if (!string.IsNullOrEmpty(txtSearch.Text))
            {
                TypeWhileFiltering();
            }

            // Columns are auto-sized unless the setting is 2; barAutoSize_Click sizes them on
            // demand.
            if (Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(listView1);
            }
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                btnEdit.Enabled = btnDelete.Enabled = true;
            }
            else
            {
                btnEdit.Enabled = btnDelete.Enabled = false;
            }
        }

        private void listView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // The comparer is created on the first header click and reused afterwards, so
            // UpdateComparer can act on a repeated click of the same column.
            if (listView1.ListViewItemSorter == null)
            {
                listView1.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else
            {
                ((ListViewItemComparer)listView1.ListViewItemSorter).UpdateComparer(e.Column);
            }
            listView1.Sort();
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            #region       
            // Returns without doing anything when the user lacks the Add right.
            if (!access.HasAccess(AccessRules.Add, true)) return;
            #endregion
            GroupAddForm newform = new GroupAddForm(0);
            DialogResult result = newform.ShowDialog();
            if (result == DialogResult.OK)
            {
                PopulateList();
            }
        }

        private void editButton_Click(object sender, EventArgs e)
        {
            #region       
            if (!access.HasAccess(AccessRules.Edit, true)) return;
            #endregion
            // Needs a selected item. The buttons are enabled only while one exists, and KeyDown
            // checks the selection before calling this.
            int groupid = (int)listView1.SelectedItems[0].Tag;
            if (AppInfo.Software == Constants.Softwares.Bourse || AppInfo.Software == Constants.Softwares.Coin)
            {
                // In the Bourse and Coin products, groups with an id under 1001 cannot be edited.
                // A message is shown and the dialog never opens.
                if (groupid < 1001)
                {
                    MessageBoxFa.Show(StringTable.Get(800672461 ^ 801083817), StringTable.Get(-1298923708 ^ 1034927164 ^ -1891875734), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return;
                }
            }
            GroupAddForm newform = new GroupAddForm(groupid);
            DialogResult result = newform.ShowDialog();
            if (result == DialogResult.OK)
            {
                PopulateList();
            }
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            #region       
            if (!access.HasAccess(AccessRules.Delete, true)) return;
            #endregion
            int groupid = (int)listView1.SelectedItems[0].Tag;
            if (AppInfo.Software == Constants.Softwares.Bourse || AppInfo.Software == Constants.Softwares.Coin)
            {
                // Same id-below-1001 guard as in editing, applied before any database check.
                if (groupid < 1001)
                {
                    MessageBoxFa.Show(StringTable.Get(unchecked(-1517629072 + 1587326279) ^ 69605887), StringTable.Get(1892821475 << 2 ^ -1018650466), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return;
                }
            }

            // Group id 1 cannot be deleted in any product.
            if (groupid == 1)
            {
                MessageBoxFa.Show(StringTable.Get(-723235532 ^ -723178884), StringTable.Get(-1865058428 ^ -1865060202), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            if (AppInfo.Software == Constants.Softwares.Order)
            {
                // Refuses the delete when a record in the given table and field still refers to
                // this group id. The Order product checks a different table and field.
                if (Database.RecordExists(StringTable.Get(-1018651077 ^ -1018280463), StringTable.Get(134044086 ^ 133923408), groupid))
                {
                    MessageBoxFa.Show(StringTable.Get(2068499489 ^ 2068584405), StringTable.Get(969286478 ^ 969286748), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return;
                }
            }
            else
            {
                if (Database.RecordExists(StringTable.Get(624856607 << 3 ^ 703769774), StringTable.Get(134044086 ^ 133923452), groupid))
                {
                    MessageBoxFa.Show(StringTable.Get(-1155296156 >> 2 ^ -288473363), StringTable.Get(unchecked(71581093 + 336637456) ^ 408218791), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return;
                }
            }
            // Only an explicit Yes goes on to delete; No leaves the data unchanged.
            MBFDialogResult result =
                MessageBoxFa.Show(StringTable.Get(-764111676 ^ -764369014), StringTable.Get(unchecked(-950109222 + -1430321546) ^ 1914568580), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information);
            if (result == MBFDialogResult.Yes)
            {
                Utils.OpenConnection();
                // The group id is appended to the command text. The Order product uses a different
                // prefix.
                string query = StringTable.Get(-169632058 ^ -169524568) + groupid.ToString();
                if (AppInfo.Software == Constants.Softwares.Order)
                {
                    query = StringTable.Get(unchecked(446740806 - -1340782928) ^ 1787670092) + groupid.ToString();
                }
                OleDbCommand command = new OleDbCommand(query, Database.Connection);
                command.ExecuteNonQuery();
                Database.Connection.Close();
                // Reloads so both the list and ALLITEMS drop the deleted group.
                PopulateList();
            }
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            TypeWhileFiltering();
        }

        private void btClear_Click(object sender, EventArgs e)
        {
            // Clearing the text triggers TextChanged, which filters on the stale items, and then
            // PopulateList reloads everything from the database.
            txtSearch.Text = "";
            PopulateList();
        }

        private void GroupListForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is enabled in InitializeComponent, so these keys reach the form even when
            // the list or search box has focus.
            if (e.KeyCode == Keys.F5)
            {
                txtSearch.Text = "";
                PopulateList();
            }
            else if (e.Control && e.KeyCode == Keys.N)
            {
                addButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.F)
            {
                txtSearch.Focus();
            }
            // Checked separately from the chain above, so Ctrl+E and Ctrl+D do nothing when no row
            // is selected.
            if (listView1.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                {
                    editButton_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.D)
                {
                    deleteButton_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Both the search text and each cell are normalized before a substring test, and a row
        /// matches if any of its cells contains the text. For example, searching "10" shows a group
        /// whose id is 110 or whose name contains "10". The break keeps a row from being added
        /// twice when several cells match.
        /// </summary>
        private void TypeWhileFiltering()
        {
            listView1.Items.Clear();
            string searchText = Utilities.PersianConvert.NormalizeText(txtSearch.Text);
            if (string.IsNullOrEmpty(searchText))
            {
                // Text that is empty after normalization restores every loaded item.
                listView1.Items.AddRange(ALLITEMS.ToArray());
            }
            else
            {
                foreach (ListViewItem item in ALLITEMS)
                {
                    for (int j = 0; j < item.SubItems.Count; j++)
                    {
                        if (Utilities.PersianConvert.NormalizeText(item.SubItems[j].Text).Contains(searchText))
                        {
                            listView1.Items.Add(item);
                            break;
                        }
                    }
                }
            }
            lblGroupsCount.Text = listView1.Items.Count.ToString();
            // Rebuilding the items drops the selection, so edit and delete are disabled until a
            // row is picked again.
            btnEdit.Enabled = btnDelete.Enabled = false;
        }

        private void hideShowToolbar_Click(object sender, EventArgs e)
        {
            // Toggles the main toolbar and swaps the arrow image to match its new state.
            if (mainToolStrip.Visible)
            {
                mainToolStrip.Visible = false;
                hideShowToolbar.Image = Properties.Resources.down_1_16;
            }
            else
            {
                mainToolStrip.Visible = true;
                hideShowToolbar.Image = Properties.Resources.up_1_16;
            }
        }

        private void barAutoSize_Click(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(listView1);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes designer components before the base form releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the main toolbar, the search toolbar, a details list with full-row
        /// single selection, and a status bar showing the group count. List double-click is wired
        /// to the edit handler, and KeyPreview sends keys to GroupListForm_KeyDown first.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GroupListForm));
            statusStrip1 = new StatusStrip();
            lblGroupsCaption = new ToolStripStatusLabel();
            lblGroupsCount = new ToolStripStatusLabel();
            mainToolStrip = new ToolStrip();
            btnAdd = new ToolStripButton();
            btnEdit = new ToolStripButton();
            btnDelete = new ToolStripButton();
            listView1 = new ListView();
            columnHeader1 = new ColumnHeader();
            columnHeader2 = new ColumnHeader();
            searchToolStrip = new ToolStrip();
            lblSearch = new ToolStripLabel();
            txtSearch = new ToolStripTextBox();
            btnClear = new ToolStripButton();
            barAutoSize = new ToolStripButton();
            hideShowToolbar = new ToolStripButton();
            statusStrip1.SuspendLayout();
            mainToolStrip.SuspendLayout();
            searchToolStrip.SuspendLayout();
            SuspendLayout();
            // statusStrip1
            statusStrip1.Font = new Font(StringTable.Get(-267870951 ^ -267870561), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            statusStrip1.Items.AddRange(new ToolStripItem[] { lblGroupsCaption, lblGroupsCount });
            statusStrip1.Location = new Point(0, 357);
            statusStrip1.Name = StringTable.Get(~2117051303 ^ -2117073870);
            statusStrip1.Size = new Size(434, 22);
            statusStrip1.TabIndex = 0;
            statusStrip1.Text = StringTable.Get(unchecked(-1377605543 + -1450149701) ^ 1467201918);
            // lblGroupsCaption
            lblGroupsCaption.Name = StringTable.Get(unchecked(-837651287 - 802002767) ^ -1639691098);
            lblGroupsCaption.Size = new Size(77, 17);
            lblGroupsCaption.Text = StringTable.Get(-832449603 << 4 ^ -434566566);
            // lblGroupsCount
            lblGroupsCount.Name = StringTable.Get(-530486535 ^ -530450303);
            lblGroupsCount.Size = new Size(0, 17);
            // mainToolStrip
            mainToolStrip.Font = new Font(StringTable.Get(689304853 ^ 689305235), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            mainToolStrip.ImageScalingSize = new Size(48, 48);
            mainToolStrip.Items.AddRange(new ToolStripItem[] { btnAdd, btnEdit, btnDelete });
            mainToolStrip.Location = new Point(0, 0);
            mainToolStrip.Name = StringTable.Get(unchecked(-1076981933 - 652191835) ^ -1729214722);
            mainToolStrip.Size = new Size(434, 69);
            mainToolStrip.TabIndex = 1;
            mainToolStrip.Text = StringTable.Get(~-1046317315 ^ 1046292740);
            // btnAdd
            btnAdd.Image = Properties.Resources.FolderAdd_48;
            btnAdd.ImageScaling = ToolStripItemImageScaling.None;
            btnAdd.ImageTransparentColor = Color.Magenta;
            btnAdd.Name = StringTable.Get(1325540525 >> 3 ^ 165965973);
            btnAdd.Size = new Size(52, 66);
            btnAdd.Text = StringTable.Get(1105475957 ^ 1105710161);
            btnAdd.TextImageRelation = TextImageRelation.ImageAboveText;
            btnAdd.ToolTipText = StringTable.Get(~290859981 ^ -290518760);
            btnAdd.Click += new EventHandler(addButton_Click);
            // btnEdit
            btnEdit.Enabled = false;
            btnEdit.Image = Properties.Resources.FolderEdit_48;
            btnEdit.ImageScaling = ToolStripItemImageScaling.None;
            btnEdit.ImageTransparentColor = Color.Magenta;
            btnEdit.Name = StringTable.Get(-1205666649 ^ -1205417747);
            btnEdit.Size = new Size(52, 66);
            btnEdit.Text = StringTable.Get(-607685029 ^ -1428575740 ^ 1897736559);
            btnEdit.TextImageRelation = TextImageRelation.ImageAboveText;
            btnEdit.ToolTipText = StringTable.Get(unchecked(747287780 + 1968798332) ^ -1578962392);
            btnEdit.Click += new EventHandler(editButton_Click);
            // btnDelete
            btnDelete.Enabled = false;
            btnDelete.Image = Properties.Resources.FolderDelete_48;
            btnDelete.ImageScaling = ToolStripItemImageScaling.None;
            btnDelete.ImageTransparentColor = Color.Magenta;
            btnDelete.Name = StringTable.Get(-764111676 ^ -764370850);
            btnDelete.Size = new Size(52, 66);
            btnDelete.Text = StringTable.Get(-1202682982 >> 1 ^ -601115507);
            btnDelete.TextImageRelation = TextImageRelation.ImageAboveText;
            btnDelete.ToolTipText = StringTable.Get(-1661614910 ^ -1661789784);
            btnDelete.Click += new EventHandler(deleteButton_Click);
            // listView1
            listView1.Columns.AddRange(new ColumnHeader[] { columnHeader1, columnHeader2 });
            listView1.Dock = DockStyle.Fill;
            listView1.FullRowSelect = true;
            listView1.GridLines = true;
            listView1.HideSelection = false;
            listView1.Location = new Point(0, 94);
            listView1.MultiSelect = false;
            listView1.Name = StringTable.Get(unchecked(1219332125 - -2030293457) ^ -1045075896);
            listView1.RightToLeftLayout = true;
            listView1.Size = new Size(434, 263);
            listView1.TabIndex = 2;
            listView1.UseCompatibleStateImageBehavior = false;
            listView1.View = View.Details;
            listView1.ColumnClick += new ColumnClickEventHandler(listView1_ColumnClick);
            listView1.SelectedIndexChanged += new EventHandler(listView1_SelectedIndexChanged);
            listView1.DoubleClick += new EventHandler(editButton_Click);
            // columnHeader1
            columnHeader1.Text = StringTable.Get(-1878725489 ^ -1878773779);
            columnHeader1.Width = 80;
            // columnHeader2
            columnHeader2.Text = StringTable.Get(-290327379 ^ -290375719);
            columnHeader2.Width = 320;
            // searchToolStrip
            searchToolStrip.Font = new Font(StringTable.Get(-736303597 ^ -736303723), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            searchToolStrip.Items.AddRange(new ToolStripItem[] { lblSearch, txtSearch, btnClear, hideShowToolbar, barAutoSize });
            searchToolStrip.Location = new Point(0, 69);
            searchToolStrip.Name = StringTable.Get(-468178020 << 6 ^ 101336532);
            searchToolStrip.Size = new Size(434, 25);
            searchToolStrip.TabIndex = 4;
            searchToolStrip.Text = StringTable.Get(-1202682982 >> 1 ^ -601300199);
            // lblSearch
            lblSearch.Name = StringTable.Get(821390274 ^ 821124730);
            lblSearch.Size = new Size(49, 22);
            lblSearch.Text = StringTable.Get(unchecked(-837651287 - 802002767) ^ -1639609220);
            // txtSearch
            txtSearch.AccessibleName = StringTable.Get(1454333678 << 2 ^ 1522093666);
            txtSearch.BorderStyle = BorderStyle.FixedSingle;
            txtSearch.Font = new Font(StringTable.Get(1454333678 << 2 ^ 1522366526), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtSearch.Name = StringTable.Get(-764111676 ^ -764370644);
            txtSearch.Size = new Size(100, 25);
            txtSearch.TextChanged += new EventHandler(txtSearch_TextChanged);
            // btnClear
            btnClear.Image = Properties.Resources.Refresh_16;
            btnClear.ImageTransparentColor = Color.Magenta;
            btnClear.Name = StringTable.Get(~1688578207 ^ -1688315128);
            btnClear.Size = new Size(91, 22);
            btnClear.Text = StringTable.Get(-1205666649 ^ -1205417139);
            btnClear.ToolTipText = StringTable.Get(~1688578207 ^ -1688309914);
            btnClear.Click += new EventHandler(btClear_Click);
            // barAutoSize
            barAutoSize.Alignment = ToolStripItemAlignment.Right;
            barAutoSize.DisplayStyle = ToolStripItemDisplayStyle.Image;
            barAutoSize.Image = Properties.Resources.Resize_16;
            barAutoSize.ImageScaling = ToolStripItemImageScaling.None;
            barAutoSize.ImageTransparentColor = Color.Magenta;
            barAutoSize.Name = StringTable.Get(-213113162 ^ -213377382);
            barAutoSize.Size = new Size(23, 22);
            barAutoSize.Text = StringTable.Get(-1298923708 ^ 1034927164 ^ -1892123866);
            barAutoSize.Click += new EventHandler(barAutoSize_Click);
            // hideShowToolbar
            hideShowToolbar.Alignment = ToolStripItemAlignment.Right;
            hideShowToolbar.DisplayStyle = ToolStripItemDisplayStyle.Image;
            hideShowToolbar.Image = Properties.Resources.up_1_16;
            hideShowToolbar.ImageScaling = ToolStripItemImageScaling.None;
            hideShowToolbar.ImageTransparentColor = Color.Magenta;
            hideShowToolbar.Name = StringTable.Get(-579709162 >> 2 ^ -145180681);
            hideShowToolbar.Size = new Size(23, 22);
            hideShowToolbar.Click += new EventHandler(hideShowToolbar_Click);
            // GroupListForm
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(434, 379);
            Controls.Add(listView1);
            Controls.Add(searchToolStrip);
            Controls.Add(mainToolStrip);
            Controls.Add(statusStrip1);
            Icon = (Icon)resources.GetObject(StringTable.Get(-739454445 ^ -739489859));
            KeyPreview = true;
            Name = StringTable.Get(-2056194058 << 6 ^ 1547456798);
            Text = StringTable.Get(-1202682982 >> 1 ^ -600925109);
            Load += new EventHandler(EasyForm_Load);
            KeyDown += new KeyEventHandler(GroupListForm_KeyDown);
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            mainToolStrip.ResumeLayout(false);
            mainToolStrip.PerformLayout();
            searchToolStrip.ResumeLayout(false);
            searchToolStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
