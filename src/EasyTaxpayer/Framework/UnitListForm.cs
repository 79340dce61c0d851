/*
 * Shows the measurement-unit table as a list with add, edit, delete, active-state toggle and
 * import actions, plus live text filtering. LoadData reads every row into the master list _items
 * and into the visible ListView. FilterList later rebuilds the visible rows from that master list.
 * Every change made through a dialog ends with a full reload, while delete and the active toggle
 * update the rows in place. Each ListViewItem carries its UnitID in Tag, which the edit, delete
 * and toggle handlers read from the single selected row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using EasyTaxpayer.Properties;

namespace EasyTaxpayer.Framework
{
    public class UnitListForm : LocalForm
    {
        /// <summary>
        /// Permission object looked up from the form's Name, which InitializeComponent assigns, so
        /// it must be read only after that call.
        /// </summary>
        private UserAccess _ua;
        private IContainer components;
        /// <summary>
        /// Master copy of every loaded row; the ListView holds only the subset that matches the
        /// current search text.
        /// </summary>
        private List<ListViewItem> _items = new List<ListViewItem>();
        private StatusStrip statusStrip1;
        private ToolStrip tsMain;
        private ToolStripButton tsbNew;
        private ToolStripButton tsbEdit;
        private ToolStripButton tsbDelete;
        private ListView lvMain;
        private ColumnHeader chName;
        private ColumnHeader chDescription;
        private ToolStripStatusLabel lblTC;
        private ToolStripStatusLabel lblTotalCount;
        private ToolStrip tsMain2;
        private ToolStripLabel tslSearchCaption;
        private ToolStripTextBox tstSearch;
        private ToolStripButton tsbRefresh;
        private ToolStripButton tsbToggleToolbar;
        private ToolStripButton tsbSizeColumn;
        /// <summary>
        /// Third column, removed by the constructor for software types that do not use a decimal
        /// count; LoadData fills index 2 only under the matching condition.
        /// </summary>
        private ColumnHeader chDecimalCount;
        private ToolStripButton tsbFA;
        private ToolStripButton tsbLoad;

        public UnitListForm()
        {
            this.InitializeComponent();
            this._ua = UserAccess.GetFromTag(this.Name);
            ControlTools.SetFormFont(this);
            if (Utils.DisplayData.ToolbarImageSize == 1)
                ControlTools.SetToolStripImage(this.tsMain);

            // For other software types, the import button is hidden and the decimal-count column
            // removed; column count then drops to 2, which sizes the row arrays in LoadData.
            if (AppInfo.Software != Constants.Softwares.Taxpayer &&
                AppInfo.Software != Constants.Softwares.Accounting &&
                AppInfo.Software != Constants.Softwares.AccountingPlus &&
                AppInfo.Software != Constants.Softwares.AS)
            {
                this.tsbLoad.Enabled = this.tsbLoad.Visible = false;
                this.lvMain.Columns.RemoveAt(2);
            }
        }

        private void UnitListForm_Load(object c, EventArgs e)
        {
            this.LoadData();
        }

        private void LoadData()
        {
            this.lvMain.Items.Clear();
            this._items.Clear();

            Utils.OpenConnection();
            // Rows come in UnitID order. The array is sized to the current column count, so
            // writing index 2 is valid only when the constructor kept the third column.
            OleDbCommand oleDbCommand = new OleDbCommand("SELECT * FROM tblUnits ORDER BY UnitID", Database.Connection);
            OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
            while (oleDbDataReader.Read())
            {
                var strArray = new string[this.lvMain.Columns.Count];
                strArray[0] = oleDbDataReader["UnitName"].ToString();
                strArray[1] = oleDbDataReader["UnitDescription"].ToString();
                if (AppInfo.Software == Constants.Softwares.Taxpayer ||
                    AppInfo.Software == Constants.Softwares.Accounting ||
                    AppInfo.Software == Constants.Softwares.AccountingPlus ||
                    AppInfo.Software == Constants.Softwares.AS)
                    strArray[2] = oleDbDataReader["UnitDecimalCount"].ToString();

                var listViewItem = new ListViewItem(strArray);
                listViewItem.Tag = (int) oleDbDataReader["UnitID"];

                // Inactive units are marked only by a silver background, which tsbFA_Click later
                // flips.
                if (!(bool) oleDbDataReader["UnitIsActive"])
                    listViewItem.BackColor = Color.Silver;

                this._items.Add(listViewItem);
                this.lvMain.Items.Add(listViewItem);
            }

            oleDbDataReader.Close();
            Database.Connection.Close();

            this.lblTotalCount.Text = this.lvMain.Items.Count.ToString();
            this.tsbDelete.Enabled = this.tsbEdit.Enabled = this.tsbFA.Enabled = false;

            // A reload refills the list with every row, so any active search is applied again to
            // hide non-matching rows.
            if (!string.IsNullOrEmpty(this.tstSearch.Text))
                this.FilterList();

            // Column sizing is skipped only when the display setting equals 2; any other value
            // auto-sizes after each load.
            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(this.lvMain);
        }

        private void lvMain_SelectedIndexChanged(object c, EventArgs e)
        {
            if (this.lvMain.SelectedItems.Count > 0)
                this.tsbDelete.Enabled = this.tsbEdit.Enabled = this.tsbFA.Enabled = true;
            else
                this.tsbDelete.Enabled = this.tsbEdit.Enabled = this.tsbFA.Enabled = false;
        }

        private void lvMain_ColumnClick(object c, ColumnClickEventArgs e)
        {
            // One comparer is created on the first click and then updated with each new column
            // instead of being replaced.
            if (this.lvMain.ListViewItemSorter == null)
                this.lvMain.ListViewItemSorter = new ListViewItemComparer(e.Column);
            else
                ((ListViewItemComparer) this.lvMain.ListViewItemSorter).UpdateComparer(e.Column);
            this.lvMain.Sort();
        }

        private void tsbNew_Click(object c, EventArgs e)
        {
            if (!this._ua.HasAccess(AccessRules.Add, true))
                return;
            // Passing 0 opens the dialog for a new unit; the edit handler passes the selected
            // UnitID instead.
            var unitAddForm = new UnitAddForm(0);
            if (unitAddForm.ShowDialog() == DialogResult.OK)
                this.LoadData();
        }

        private void tsbEdit_Click(object c, EventArgs e)
        {
            if (!this._ua.HasAccess(AccessRules.Edit, true))
                return;
            // Assumes exactly one selected row; MultiSelect is off, and the keyboard path checks
            // for a selection first.
            var unitAddForm = new UnitAddForm((int) this.lvMain.SelectedItems[0].Tag);
            if (unitAddForm.ShowDialog() == DialogResult.OK)
                this.LoadData();
        }

        private void tsbDelete_Click(object c, EventArgs e)
        {
            if (!this._ua.HasAccess(AccessRules.Delete, true))
                return;
            var unitId = (int) this.lvMain.SelectedItems[0].Tag;
            // UnitID 1 is protected here and in the active toggle.
            if (unitId == 1)
            {
                MessageBoxFa.Show("این رکورد قابل حذف شدن نیست", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            // The Guard software checks tblQuantities and tblQuantityGroups before deleting. Other
            // software types check tblQuantities and tblCompounds, each with its own message.
            if (AppInfo.Software == Constants.Softwares.Guard)
            {
                if (Database.HasReferences("SELECT COUNT(*) AS TC FROM tblQuantities WHERE UnitID=", "; SELECT COUNT(*) AS TC FROM tblQuantityGroups WHERE UnitID=", unitId))
                {
                    MessageBoxFa.Show("این رکورد در گروه‌های کالا استفاده شده است و قابل حذف شدن نیست", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return;
                }
            }
            else if (Database.HasReferences("SELECT COUNT(*) AS TC FROM tblQuantities WHERE UnitID=", "; SELECT COUNT(*) AS TC FROM tblCompounds WHERE UnitID=", unitId))
            {
                MessageBoxFa.Show("این رکورد در کالاها ثبت شده است و قابل حذف شدن نیست", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            if (MessageBoxFa.Show("اطلاعات حذف شود؟", "توجه", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                Utils.OpenConnection();
                var deleteCommand = new OleDbCommand("DELETE FROM tblUnits WHERE UnitID=?", Database.Connection);
                deleteCommand.Parameters.AddWithValue("@UnitID", unitId);
                deleteCommand.ExecuteNonQuery();
                Database.Connection.Close();
                // The item is dropped from both _items and the ListView. Otherwise a later
                // FilterList would bring back the deleted row from the master list.
                ListViewItem removed = this.lvMain.SelectedItems[0];
                this._items.Remove(removed);
                removed.Remove();

                this.lblTotalCount.Text = this.lvMain.Items.Count.ToString();
            }
        }

        private void tstSearch_TextChanged(object c, EventArgs e)
        {
            this.FilterList();
        }

        private void tsbRefresh_Click(object c, EventArgs e)
        {
            // Clearing the text raises TextChanged and filters once, then LoadData reloads from
            // the database.
            this.tstSearch.Text = "";
            this.LoadData();
        }

        private void UnitListForm_KeyDown(object c, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                this.tstSearch.Text = "";
                this.LoadData();
            }
            else if (e.Control && e.KeyCode == Keys.N)
                this.tsbNew_Click(c, e);
            else if (e.Control && e.KeyCode == Keys.L)
                this.tsbLoad_Click(c, e);
            else if (e.Control && e.KeyCode == Keys.F)
                this.tstSearch.Focus();
            // The shortcuts below act on SelectedItems[0], so they are ignored when nothing is
            // selected; new, import, refresh and search-focus work without a selection.
            if (this.lvMain.SelectedItems.Count <= 0)
                return;
            if (e.Control && e.KeyCode == Keys.E)
                this.tsbEdit_Click(c, e);
            else if (e.Control && e.KeyCode == Keys.D)
                this.tsbDelete_Click(c, e);
            else if (e.Control && e.KeyCode == Keys.Y)
                this.tsbFA_Click(c, e);
        }

        /// <summary>
        /// Rebuilds the visible rows from _items. An item is added as soon as any one of its cells,
        /// after Unify, contains the unified search text. The break stops the loop there, so a unit
        /// whose name and description both match is added once, not twice.
        /// </summary>
        private void FilterList()
        {
            this.lvMain.Items.Clear();
            var searchStr = this.tstSearch.Text.Unify();
            if (string.IsNullOrEmpty(searchStr))
                this.lvMain.Items.AddRange(this._items.ToArray());
            else
            {
                foreach (var obj in _items)
                {
                    for (var index = 0; index < obj.SubItems.Count; ++index)
                    {
                        if (obj.SubItems[index].Text.Unify().Contains(searchStr))
                        {
                            this.lvMain.Items.Add(obj);
                            break;
                        }
                    }
                }
            }

            this.lblTotalCount.Text = this.lvMain.Items.Count.ToString();
            // Clearing the ListView drops the selection, so the selection-dependent buttons are
            // disabled to match.
            this.tsbDelete.Enabled = this.tsbEdit.Enabled = this.tsbFA.Enabled = false;
        }

        private void tsbToggleToolbar_Click(object c, EventArgs e)
        {
            if (this.tsMain.Visible)
            {
                this.tsMain.Visible = false;
                // The arrow image points down while the main toolbar is hidden and up while it is
                // shown.
                this.tsbToggleToolbar.Image = Resources.down_1_16;
            }
            else
            {
                this.tsMain.Visible = true;
                this.tsbToggleToolbar.Image = Resources.up_1_16;
            }
        }

        private void tsbSizeColumn_Click(object c, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(this.lvMain);
        }

        /// <summary>
        /// Flips one unit between active and inactive. The row colour and the database flag are
        /// toggled separately, so they stay in step only while the colour reflects the stored flag
        /// as LoadData set it.
        /// </summary>
        private void tsbFA_Click(object c, EventArgs e)
        {
            if (!this._ua.HasAccess(AccessRules.Edit, true))
                return;
            var unitId = (int) this.lvMain.SelectedItems[0].Tag;
            if (unitId == 1)
            {
                MessageBoxFa.Show("امکان ویرایش این اطلاعات وجود ندارد", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
            else
            {
                if (this.lvMain.SelectedItems[0].BackColor == Color.Silver)
                    this.lvMain.SelectedItems[0].BackColor = Color.White;
                else
                    this.lvMain.SelectedItems[0].BackColor = Color.Silver;

                Utils.OpenConnection();
                // NOT inverts the stored flag in the database without reading it first.
                Database.ExecuteNonQuery("UPDATE tblUnits SET UnitIsActive=NOT UnitIsActive WHERE UnitID=" + unitId.ToString());
                Database.Connection.Close();
                // Clearing the selection raises SelectedIndexChanged, which disables the edit,
                // delete and toggle buttons.
                this.lvMain.SelectedItems.Clear();
            }
        }

        private void tsbLoad_Click(object c, EventArgs e)
        {
            // Passes the Add and Edit rules combined in one flag value; a successful import
            // triggers a full reload.
            if (!this._ua.HasAccess(AccessRules.Add | AccessRules.Edit, true))
                return;
            var unitLoadForm = new UnitLoadForm();
            if (unitLoadForm.ShowDialog() == DialogResult.OK)
                this.LoadData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the toolbars, list and status bar, and wires every handler,
        /// including double-click to edit. KeyPreview lets the form's KeyDown handle shortcuts
        /// before the focused control. It also sets the form Name that the constructor uses to look
        /// up access rights.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(UnitListForm));
            this.statusStrip1 = new StatusStrip();
            this.lblTC = new ToolStripStatusLabel();
            this.lblTotalCount = new ToolStripStatusLabel();
            this.tsMain = new ToolStrip();
            this.tsbNew = new ToolStripButton();
            this.tsbEdit = new ToolStripButton();
            this.tsbDelete = new ToolStripButton();
            this.tsbFA = new ToolStripButton();
            this.tsbLoad = new ToolStripButton();
            this.lvMain = new ListView();
            this.chName = new ColumnHeader();
            this.chDescription = new ColumnHeader();
            this.chDecimalCount = new ColumnHeader();
            this.tsMain2 = new ToolStrip();
            this.tslSearchCaption = new ToolStripLabel();
            this.tstSearch = new ToolStripTextBox();
            this.tsbRefresh = new ToolStripButton();
            this.tsbToggleToolbar = new ToolStripButton();
            this.tsbSizeColumn = new ToolStripButton();
            this.statusStrip1.SuspendLayout();
            this.tsMain.SuspendLayout();
            this.tsMain2.SuspendLayout();
            this.SuspendLayout();
            this.statusStrip1.Font = new Font("B Nazanin", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.statusStrip1.Items.AddRange(new ToolStripItem[2]
            {
                (ToolStripItem) this.lblTC,
                (ToolStripItem) this.lblTotalCount
            });
            this.statusStrip1.Location = new Point(0, 357);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(434, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "تعداد رکورد : ";
            this.lblTC.Name = "lblTC";
            this.lblTC.Size = new Size(77, 17);
            this.lblTC.Text = "تعداد رکورد : ";
            this.lblTotalCount.Name = "lblTotalCount";
            this.lblTotalCount.Size = new Size(0, 17);
            this.tsMain.Font = new Font("B Nazanin", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.tsMain.ImageScalingSize = new Size(48, 48);
            this.tsMain.Items.AddRange(new ToolStripItem[5]
            {
                (ToolStripItem) this.tsbNew,
                (ToolStripItem) this.tsbEdit,
                (ToolStripItem) this.tsbDelete,
                (ToolStripItem) this.tsbFA,
                (ToolStripItem) this.tsbLoad
            });
            this.tsMain.Location = new Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new Size(434, 69);
            this.tsMain.TabIndex = 1;
            this.tsMain.Text = "toolStrip1";
            this.tsbNew.Image = Resources.FolderAdd_48;
            this.tsbNew.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbNew.ImageTransparentColor = Color.Magenta;
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Size = new Size(52, 66);
            this.tsbNew.Text = "جدید";
            this.tsbNew.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tsbNew.ToolTipText = "جدید (Ctrl+N)";
            this.tsbNew.Click += new EventHandler(this.tsbNew_Click);
            this.tsbEdit.Enabled = false;
            this.tsbEdit.Image = Resources.FolderEdit_48;
            this.tsbEdit.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbEdit.ImageTransparentColor = Color.Magenta;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Size = new Size(52, 66);
            this.tsbEdit.Text = "ویرایش";
            this.tsbEdit.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tsbEdit.ToolTipText = "ویرایش (Ctrl+E)";
            this.tsbEdit.Click += new EventHandler(this.tsbEdit_Click);
            this.tsbDelete.Enabled = false;
            this.tsbDelete.Image = Resources.FolderDelete_48;
            this.tsbDelete.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbDelete.ImageTransparentColor = Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new Size(52, 66);
            this.tsbDelete.Text = "حذف";
            this.tsbDelete.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tsbDelete.ToolTipText = "حذف (Ctrl+D)";
            this.tsbDelete.Click += new EventHandler(this.tsbDelete_Click);
            this.tsbFA.Enabled = false;
            this.tsbFA.Image = Resources.FolderCancel_48;
            this.tsbFA.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbFA.ImageTransparentColor = Color.Magenta;
            this.tsbFA.Name = "tsbFA";
            this.tsbFA.Size = new Size(82, 66);
            this.tsbFA.Text = "فعال / غیرفعال";
            this.tsbFA.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tsbFA.ToolTipText = "فعال / غیرفعال (Ctrl+Y)";
            this.tsbFA.Click += new EventHandler(this.tsbFA_Click);
            this.tsbLoad.Image = Resources.FolderDown_48;
            this.tsbLoad.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbLoad.ImageTransparentColor = Color.Magenta;
            this.tsbLoad.Name = "tsbLoad";
            this.tsbLoad.Size = new Size(91, 66);
            this.tsbLoad.Text = "فرآیند بارگزاری";
            this.tsbLoad.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tsbLoad.ToolTipText = "ورود اطلاعات به فرمت EXCEL (Ctrl+L)";
            this.tsbLoad.Click += new EventHandler(this.tsbLoad_Click);
            this.lvMain.Columns.AddRange(new ColumnHeader[3]
            {
                this.chName,
                this.chDescription,
                this.chDecimalCount
            });
            this.lvMain.Dock = DockStyle.Fill;
            this.lvMain.FullRowSelect = true;
            this.lvMain.GridLines = true;
            this.lvMain.HideSelection = false;
            this.lvMain.Location = new Point(0, 94);
            this.lvMain.MultiSelect = false;
            this.lvMain.Name = "lvMain";
            this.lvMain.RightToLeftLayout = true;
            this.lvMain.Size = new Size(434, 263);
            this.lvMain.TabIndex = 2;
            this.lvMain.UseCompatibleStateImageBehavior = false;
            this.lvMain.View = View.Details;
            this.lvMain.ColumnClick += new ColumnClickEventHandler(this.lvMain_ColumnClick);
            this.lvMain.SelectedIndexChanged += new EventHandler(this.lvMain_SelectedIndexChanged);
            this.lvMain.DoubleClick += new EventHandler(this.tsbEdit_Click);
            this.chName.Text = "عنوان واحد شمارش";
            this.chDescription.Text = "شرح";
            this.chDescription.Width = 150;
            this.chDecimalCount.Text = "اعشار واحد شمارش";
            this.chDecimalCount.Width = 110;
            this.tsMain2.Font = new Font("B Nazanin", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.tsMain2.Items.AddRange(new ToolStripItem[5]
            {
                (ToolStripItem) this.tslSearchCaption,
                (ToolStripItem) this.tstSearch,
                (ToolStripItem) this.tsbRefresh,
                (ToolStripItem) this.tsbToggleToolbar,
                (ToolStripItem) this.tsbSizeColumn
            });
            this.tsMain2.Location = new Point(0, 69);
            this.tsMain2.Name = "tsMain2";
            this.tsMain2.Size = new Size(434, 25);
            this.tsMain2.TabIndex = 4;
            this.tsMain2.Text = "toolStrip1";
            this.tslSearchCaption.Name = "tslSearchCaption";
            this.tslSearchCaption.Size = new Size(49, 22);
            this.tslSearchCaption.Text = "جستجو : ";
            this.tstSearch.AccessibleName = "Search";
            this.tstSearch.BorderStyle = BorderStyle.FixedSingle;
            this.tstSearch.Font = new Font("B Nazanin", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.tstSearch.Name = "tstSearch";
            this.tstSearch.Size = new Size(100, 25);
            this.tstSearch.TextChanged += new EventHandler(this.tstSearch_TextChanged);
            this.tsbRefresh.Image = Resources.Refresh_16;
            this.tsbRefresh.ImageTransparentColor = Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Size = new Size(91, 22);
            this.tsbRefresh.Text = "بارگزاری مجدد";
            this.tsbRefresh.ToolTipText = "بارگزاری مجدد (F5)";
            this.tsbRefresh.Click += new EventHandler(this.tsbRefresh_Click);
            this.tsbToggleToolbar.Alignment = ToolStripItemAlignment.Right;
            this.tsbToggleToolbar.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbToggleToolbar.Image = Resources.up_1_16;
            this.tsbToggleToolbar.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbToggleToolbar.ImageTransparentColor = Color.Magenta;
            this.tsbToggleToolbar.Name = "toolStripButton1";
            this.tsbToggleToolbar.Size = new Size(23, 22);
            this.tsbToggleToolbar.Click += new EventHandler(this.tsbToggleToolbar_Click);
            this.tsbSizeColumn.Alignment = ToolStripItemAlignment.Right;
            this.tsbSizeColumn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbSizeColumn.Image = Resources.Resize_16;
            this.tsbSizeColumn.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbSizeColumn.ImageTransparentColor = Color.Magenta;
            this.tsbSizeColumn.Name = "tsbSizeColumn";
            this.tsbSizeColumn.Size = new Size(23, 22);
            this.tsbSizeColumn.Text = "toolStripButton2";
            this.tsbSizeColumn.Click += new EventHandler(this.tsbSizeColumn_Click);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(434, 379);
            this.Controls.Add(this.lvMain);
            this.Controls.Add(this.tsMain2);
            this.Controls.Add(this.tsMain);
            this.Controls.Add(this.statusStrip1);
            this.Icon = (Icon) componentResourceManager.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.Name = "HMTwvOg98E";
            this.Text = "واحدهای شمارش";
            this.Load += new EventHandler(this.UnitListForm_Load);
            this.KeyDown += new KeyEventHandler(this.UnitListForm_KeyDown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.tsMain2.ResumeLayout(false);
            this.tsMain2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
