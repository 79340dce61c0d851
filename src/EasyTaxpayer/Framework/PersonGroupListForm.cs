/*
 * Lists the rows of the PersonGroups table in a details ListView and lets the user add, edit,
 * delete and text-filter them. FillList queries every row into the ListViewItems cache and the
 * view, and FilterList rebuilds the view from that cache without going back to the database. Edit
 * and Delete are enabled only while a row is selected, and every reload or refilter turns them off
 * again. Delete first checks the reserved IDs and any references from Persons, and only then runs
 * its SQL and reloads.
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

namespace EasyTaxpayer.Framework
{
    public class PersonGroupListForm : LocalForm
    {
        //Variables
        private UserAccess UserAccess;
        /// <summary>
        /// Holds every row from the last FillList. FilterList draws only from this cache, so the
        /// visible items are always a subset of it.
        /// </summary>
        private List<ListViewItem> ListViewItems = new List<ListViewItem>();

        //Form Editor
        private IContainer components;
        private StatusStrip statusBar;
        private ToolStrip toolbar;
        private ToolStripButton Btn_Add;
        private ToolStripButton Btn_Edit;
        private ToolStripButton Btn_Delete;
        private ListView List;
        private ColumnHeader columnHeaderCode;
        private ColumnHeader columnHeaderTitle;
        private ToolStripStatusLabel lblRecords;
        private ToolStripStatusLabel lblTotalRecords;
        private ToolStrip toolbarFilter;
        private ToolStripLabel toolStripLabelFilter;
        private ToolStripTextBox txtFilter;
        private ToolStripButton Btn_FilterClear;
        private ColumnHeader columnHeaderCode2;
        private ToolStripButton btnToolShow;
        private ToolStripButton lbl_Optimum;

        public PersonGroupListForm()
        {
            InitializeComponent();
            // Looked up by the form's Name. The Add, Edit and Delete handlers call HasAccess on it
            // before doing anything.
            UserAccess = UserAccess.GetFromTag(Name);
            ControlTools.SetFormFont(this);
            if (Utils.DisplayData.ToolbarImageSize == 1) ControlTools.SetToolStripImage(toolbar);
        }
        private void PersonGroupListForm_Load(object sender, EventArgs e)
        {
            FillList();
            // Runs after FillList, so the rows already carry three subitems. For software other
            // than Guard and AS, the Type column is dropped and its subitem stays empty.
            if (AppInfo.CurrentSoftware != Constants.Softwares.Guard && AppInfo.CurrentSoftware != Constants.Softwares.AS) List.Columns.RemoveAt(2);
        }
        //Functions
        private void FillList()
        {
            // Both the view and the cache are cleared so that a reload does not duplicate rows.
            List.Items.Clear();
            ListViewItems.Clear();
            Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand("Select * From PersonGroups", ServerDatabase.Connection);
            OleDbDataReader rd = cmd.ExecuteReader();
            while (rd.Read())
            {
                string[] listViewSubItems = new string[3];
                listViewSubItems[0] = rd["Code"].ToString();
                listViewSubItems[1] = rd["Title"].ToString();
                // The Type text is left empty unless the software is Guard or AS. There,
                // GuardPersonState "0" shows "Unspecified" and "1" shows "Raided", and any other
                // value stays empty.
                listViewSubItems[2] = "";
                if (AppInfo.CurrentSoftware == Constants.Softwares.Guard || AppInfo.CurrentSoftware == Constants.Softwares.AS)
                {
                    if (rd["GuardPersonState"].ToString() == "0") listViewSubItems[2] = "Unspecified";
                    else if (rd["GuardPersonState"].ToString() == "1") listViewSubItems[2] = "Raided";
                }
                ListViewItem listViewItem = new ListViewItem(listViewSubItems);
                // The row ID is kept as a boxed int. Edit and Delete unbox it with an int cast.
                listViewItem.Tag = (int)rd["ID"];
                ListViewItems.Add(listViewItem);
                List.Items.Add(listViewItem);
            }
            rd.Close(); ServerDatabase.Connection.Close();
            lblTotalRecords.Text = List.Items.Count.ToString();
            // The rebuilt list has no selection, so the buttons must match.
            Btn_Edit.Enabled = Btn_Delete.Enabled = false;
            // Reapplies any filter text to the fresh cache, so a search survives reloads after
            // add, edit or delete.
            if (!string.IsNullOrEmpty(txtFilter.Text)) FilterList();
            // When AutoSizeList is 2, auto-sizing is skipped here, but lbl_Optimum can still
            // trigger it by hand.
            if (Utils.DisplayData.AutoSizeList != 2) ControlTools.ListAutoSizeColumns(List);
        }
        //Events
        private void List_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (List.SelectedItems.Count > 0) Btn_Edit.Enabled = Btn_Delete.Enabled = true;
            else Btn_Edit.Enabled = Btn_Delete.Enabled = false;
        }
        private void List_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // The comparer is created on the first header click, and later clicks only retarget it
            // to the clicked column.
            if (List.ListViewItemSorter == null) List.ListViewItemSorter = new ListViewItemComparer(e.Column);
            else ((ListViewItemComparer)List.ListViewItemSorter).UpdateComparer(e.Column);
            List.Sort();
        }
        private void Btn_Add_Click(object sender, EventArgs e)
        {
            if (!UserAccess.HasAccess(AccessRules.Add, true)) return;
            // Passes ID 0 for a new group. A full reload follows only when the dialog returns OK.
            PersonGroupAddForm Req = new PersonGroupAddForm(0);
            if (Req.ShowDialog() == DialogResult.OK) FillList();
        }
        private void Btn_Edit_Click(object sender, EventArgs e)
        {
            if (!UserAccess.HasAccess(AccessRules.Edit, true)) return;
            // Reads SelectedItems[0]. The button is enabled only with a selection, Ctrl+E checks
            // for one, and MultiSelect is off, so there is at most one item.
            PersonGroupAddForm Req = new PersonGroupAddForm((int)List.SelectedItems[0].Tag);
            if (Req.ShowDialog() == DialogResult.OK) FillList();
        }
        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            if (!UserAccess.HasAccess(AccessRules.Delete, true)) return;
            int Id = (int)List.SelectedItems[0].Tag;
            // ID 1 is reserved in every software. Under Guard and AS, the check below also blocks
            // ID 2, since 2 < 3.
            if (Id == 1) { MessageBoxFa.Show("This group can’t be removed", "Note", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return; }
            if (AppInfo.CurrentSoftware == Constants.Softwares.Guard || AppInfo.CurrentSoftware == Constants.Softwares.AS)
            {
                if (Id < 3) { MessageBoxFa.Show("This group can’t be removed", "Note", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return; }
            }
            // A group referenced by any Persons row through PersonGroupID is kept.
            if (ServerDatabase.RecordExists("Persons", "PersonGroupID", Id))
            {
                MessageBoxFa.Show("This group is used somewhere and cannot be removed", "Note", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return;
            }
            if (MessageBoxFa.Show("Delete selected item?", "Note", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                Utils.OpenConnection();
                OleDbCommand command = new OleDbCommand("Delete From PersonGroups Where ID=" + Id.ToString(), ServerDatabase.Connection);
                command.ExecuteNonQuery(); ServerDatabase.Connection.Close();
                // Reloading refreshes the cache as well as the view.
                FillList();
            }
        }
        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            FilterList();
        }
        private void Btn_FilterClear_Click(object sender, EventArgs e)
        {
            // Clearing the text fires TextChanged, so FilterList first shows the whole cache, and
            // then FillList queries the table again. F5 follows the same path.
            txtFilter.Text = "";
            FillList();
        }
        private void PersonGroupListForm_KeyDown(object sender, KeyEventArgs e)
        {
            //Shortcuts for Form Actions
            if (e.KeyCode == Keys.F5) // Refresh
            {
                txtFilter.Text = "";
                FillList();
            }
            else if (e.Control && e.KeyCode == Keys.N) // New Record
            {
                // This handler receives keys before the focused control because KeyPreview is set.
                // The shortcut still goes through the access check inside Btn_Add_Click.
                Btn_Add_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.F) // Search
            {
                txtFilter.Focus();
            }
            //Shortcuts for List Actions
            if (List.SelectedItems.Count > 0)
            {
                // The list shortcuts act only with a selection, matching when the Edit and Delete
                // buttons are enabled.
                if (e.Control && e.KeyCode == Keys.E) // Edit
                {
                    Btn_Edit_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.D) // Delete
                {
                    Btn_Delete_Click(sender, e);
                }
            }
        }
        private void FilterList()
        {
            List.Items.Clear();
            // The filter text and each subitem are both run through NormalizeText before a
            // case-sensitive Contains. A row is added once, at its first matching subitem. For
            // example, "12" matches a row whose Code is "112".
            string FilterText = Utilities.PersianConvert.NormalizeText(txtFilter.Text);
            // If the text is empty after normalizing, every cached row is shown.
            if (string.IsNullOrEmpty(FilterText)) List.Items.AddRange(ListViewItems.ToArray());
            else
            {
                foreach (ListViewItem Item in ListViewItems)
                {
                    for (int index = 0; index < Item.SubItems.Count; index++)
                    {
                        if (Utilities.PersianConvert.NormalizeText(Item.SubItems[index].Text).Contains(FilterText))
                        {
                            List.Items.Add(Item);
                            break;
                        }
                    }
                }
            }
            lblTotalRecords.Text = List.Items.Count.ToString();
            // Rebuilding the view drops the selection, so Edit and Delete are turned off here as
            // well.
            Btn_Edit.Enabled = Btn_Delete.Enabled = false;
        }
        private void btnToolShow_Click(object sender, EventArgs e)
        {
            // Shows or hides the main toolbar, and the arrow image shows which state it is in.
            if (toolbar.Visible)
            {
                toolbar.Visible = false;
                btnToolShow.Image = global::EasyTaxpayer.Properties.Resources.down_1_16;
            }
            else
            {
                toolbar.Visible = true;
                btnToolShow.Image = global::EasyTaxpayer.Properties.Resources.up_1_16;
            }
        }
        private void lbl_Optimum_Click(object sender, EventArgs e)
        {
            // Auto-sizes the columns on demand, whatever the AutoSizeList setting is.
            ControlTools.ListAutoSizeColumns(List);
        }
        //Built In
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PersonGroupListForm));
            this.statusBar = new System.Windows.Forms.StatusStrip();
            this.lblRecords = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblTotalRecords = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolbar = new System.Windows.Forms.ToolStrip();
            this.Btn_Add = new System.Windows.Forms.ToolStripButton();
            this.Btn_Edit = new System.Windows.Forms.ToolStripButton();
            this.Btn_Delete = new System.Windows.Forms.ToolStripButton();
            this.List = new System.Windows.Forms.ListView();
            this.columnHeaderCode = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderTitle = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCode2 = new System.Windows.Forms.ColumnHeader();
            this.toolbarFilter = new System.Windows.Forms.ToolStrip();
            this.toolStripLabelFilter = new System.Windows.Forms.ToolStripLabel();
            this.txtFilter = new System.Windows.Forms.ToolStripTextBox();
            this.Btn_FilterClear = new System.Windows.Forms.ToolStripButton();
            this.lbl_Optimum = new System.Windows.Forms.ToolStripButton();
            this.btnToolShow = new System.Windows.Forms.ToolStripButton();
            this.statusBar.SuspendLayout();
            this.toolbar.SuspendLayout();
            this.toolbarFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusBar
            // 
            this.statusBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblRecords,
            this.lblTotalRecords});
            this.statusBar.Location = new System.Drawing.Point(0, 289);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new System.Drawing.Size(668, 22);
            this.statusBar.TabIndex = 0;
            this.statusBar.Text = "statusBar";
            // 
            // lblRecords
            // 
            this.lblRecords.Name = "lblRecords";
            this.lblRecords.Size = new System.Drawing.Size(77, 17);
            this.lblRecords.Text = "Total Records: ";
            // 
            // lblTotalRecords
            // 
            this.lblTotalRecords.Name = "lblTotalRecords";
            this.lblTotalRecords.Size = new System.Drawing.Size(0, 17);
            // 
            // toolbar
            // 
            this.toolbar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolbar.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.toolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_Add,
            this.Btn_Edit,
            this.Btn_Delete});
            this.toolbar.Location = new System.Drawing.Point(0, 0);
            this.toolbar.Name = "toolbar";
            this.toolbar.Size = new System.Drawing.Size(668, 69);
            this.toolbar.TabIndex = 1;
            this.toolbar.Text = " ";
            // 
            // Btn_Add
            // 
            this.Btn_Add.Image = global::EasyTaxpayer.Properties.Resources.FolderAdd_48;
            this.Btn_Add.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Btn_Add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.Size = new System.Drawing.Size(52, 66);
            this.Btn_Add.Text = "New";
            this.Btn_Add.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_Add.ToolTipText = "New";
            this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
            // 
            // Btn_Edit
            // 
            this.Btn_Edit.Enabled = false;
            this.Btn_Edit.Image = global::EasyTaxpayer.Properties.Resources.FolderEdit_48;
            this.Btn_Edit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Btn_Edit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Edit.Name = "Btn_Edit";
            this.Btn_Edit.Size = new System.Drawing.Size(52, 66);
            this.Btn_Edit.Text = "Edit";
            this.Btn_Edit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_Edit.ToolTipText = "Edit";
            this.Btn_Edit.Click += new System.EventHandler(this.Btn_Edit_Click);
            // 
            // Btn_Delete
            // 
            this.Btn_Delete.Enabled = false;
            this.Btn_Delete.Image = global::EasyTaxpayer.Properties.Resources.FolderDelete_48;
            this.Btn_Delete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Btn_Delete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Delete.Name = "Btn_Delete";
            this.Btn_Delete.Size = new System.Drawing.Size(52, 66);
            this.Btn_Delete.Text = "Delete";
            this.Btn_Delete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_Delete.ToolTipText = "Delete";
            this.Btn_Delete.Click += new System.EventHandler(this.Btn_Delete_Click);
            // 
            // List
            // 
            this.List.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderCode,
            this.columnHeaderTitle,
            this.columnHeaderCode2});
            this.List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.List.FullRowSelect = true;
            this.List.GridLines = true;
            this.List.HideSelection = false;
            this.List.Location = new System.Drawing.Point(0, 94);
            this.List.MultiSelect = false;
            this.List.Name = "List";
            this.List.RightToLeftLayout = true;
            this.List.Size = new System.Drawing.Size(668, 195);
            this.List.TabIndex = 2;
            this.List.UseCompatibleStateImageBehavior = false;
            this.List.View = System.Windows.Forms.View.Details;
            this.List.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.List_ColumnClick);
            this.List.SelectedIndexChanged += new System.EventHandler(this.List_SelectedIndexChanged);
            this.List.DoubleClick += new System.EventHandler(this.Btn_Edit_Click);
            // 
            // columnHeaderCode
            // 
            this.columnHeaderCode.Text = "Code";
            // 
            // columnHeaderTitle
            // 
            this.columnHeaderTitle.Text = "Title";
            this.columnHeaderTitle.Width = 200;
            // 
            // columnHeaderCode2
            // 
            this.columnHeaderCode2.Text = "Type";
            this.columnHeaderCode2.Width = 150;
            // 
            // toolbarFilter
            // 
            this.toolbarFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolbarFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabelFilter,
            this.txtFilter,
            this.Btn_FilterClear,
            this.btnToolShow,
            this.lbl_Optimum});
            this.toolbarFilter.Location = new System.Drawing.Point(0, 69);
            this.toolbarFilter.Name = "toolbarFilter";
            this.toolbarFilter.Size = new System.Drawing.Size(668, 25);
            this.toolbarFilter.TabIndex = 4;
            this.toolbarFilter.Text = " ";
            // 
            // toolStripLabelFilter
            // 
            this.toolStripLabelFilter.Name = "toolStripLabelFilter";
            this.toolStripLabelFilter.Size = new System.Drawing.Size(49, 22);
            this.toolStripLabelFilter.Text = "Search:";
            // 
            // txtFilter
            // 
            this.txtFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(100, 25);
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // Btn_FilterClear
            // 
            this.Btn_FilterClear.Image = global::EasyTaxpayer.Properties.Resources.Refresh_16;
            this.Btn_FilterClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_FilterClear.Name = "Btn_FilterClear";
            this.Btn_FilterClear.Size = new System.Drawing.Size(91, 22);
            this.Btn_FilterClear.Text = "Clear Search";
            this.Btn_FilterClear.ToolTipText = "Clear Search";
            this.Btn_FilterClear.Click += new System.EventHandler(this.Btn_FilterClear_Click);
            // 
            // lbl_Optimum
            // 
            this.lbl_Optimum.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lbl_Optimum.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.lbl_Optimum.Image = global::EasyTaxpayer.Properties.Resources.Resize_16;
            this.lbl_Optimum.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.lbl_Optimum.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lbl_Optimum.Name = "lbl_Optimum";
            this.lbl_Optimum.Size = new System.Drawing.Size(23, 22);
            this.lbl_Optimum.Text = "Optimum List";
            this.lbl_Optimum.Click += new System.EventHandler(this.lbl_Optimum_Click);
            // 
            // btnToolShow
            // 
            this.btnToolShow.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnToolShow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnToolShow.Image = global::EasyTaxpayer.Properties.Resources.up_1_16;
            this.btnToolShow.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnToolShow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnToolShow.Name = "btnToolShow";
            this.btnToolShow.Size = new System.Drawing.Size(23, 22);
            this.btnToolShow.Click += new System.EventHandler(this.btnToolShow_Click);
            // 
            // PersonGroupListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 311);
            this.Controls.Add(this.List);
            this.Controls.Add(this.toolbarFilter);
            this.Controls.Add(this.toolbar);
            this.Controls.Add(this.statusBar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "PersonGroupListForm";
            this.Text = "Person Groups";
            this.Load += new System.EventHandler(this.PersonGroupListForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PersonGroupListForm_KeyDown);
            this.statusBar.ResumeLayout(false);
            this.statusBar.PerformLayout();
            this.toolbar.ResumeLayout(false);
            this.toolbar.PerformLayout();
            this.toolbarFilter.ResumeLayout(false);
            this.toolbarFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
