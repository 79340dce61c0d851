/*
 * Lists the rows tied to one factor id whose status matches statusKey, and offers actions on the
 * selected row. LoadDataToListView is the central refresh: it queries the shared connection,
 * rebuilds both the visible list and the allItems cache, and counts rows not in the MovFa[17]
 * state into pendingCount. Nearly every action ends by reloading, either directly or through
 * ClearFactor, which inserts a new row and then reloads. Selection enables buttons from each row's
 * status and type text. More than one pending row locks most actions and starts a one-shot timer
 * notice, whose closing is kept from triggering another reload by skipActivatedReload.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Forms;
using ValdaLor.Code;
using ValdaLor.Classes;
using EasyTaxpayer.Properties;
using ValdaLor.Controls;
using System.Data.OleDb;

namespace EasyTaxpayer.Pridazo
{
    public partial class BillDetailListForm : LocalForm
    {
        int factorId;
        /// <summary>
        /// Count of loaded rows whose raw status differs from MovFa[17], recomputed on each reload.
        /// Above one it locks buttons and starts the timer; above zero it blocks ErrorsItem and
        /// DeleteItem.
        /// </summary>
        int pendingCount;
        /// <summary>
        /// Set by the timer tick just before its modal notice, and cleared by the next Activated
        /// event.
        /// </summary>
        bool skipActivatedReload;

        private System.ComponentModel.IContainer components;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel StatusField1;
        private ToolStripStatusLabel StatusField2;
        private ToolStripTextBox FastSearch;
        private ToolStrip toolStrip2;
        private ToolStripLabel SearchLabel;
        private ToolStripButton RefreshItem;
        private ToolStrip toolStrip1;
        private ListView GridView;
        private ToolStripButton ItemFind;
        private ToolStripLabel SeparatorLabel;
        private ToolStripButton HideGroup;
        private ToolStripButton ItemResizeList;
        private ToolStripButton EditItem;
        private ToolStripButton ErrorsItem;
        private ToolStripButton PrintList;
        private ToolStripButton ItemRepare;
        private ToolStripButton DeleteItem;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader2;
        private ToolStripButton RemoveItem;
        private ColumnHeader columnHeader1;
        private ImageList ImageList2;
        private ToolStripButton ShowError;
        private Timer tmrRepare;

        /// <summary>
        /// Full result of the last load. SearchIt filters from this cache, so searching never
        /// queries the database again.
        /// </summary>
        private readonly List<ListViewItem> allItems = new List<ListViewItem>();

        /// <summary>
        /// Only SellFactor and BackFactor assign statusKey and typeTitle in the constructor; any
        /// other type leaves both empty.
        /// </summary>
        DocTypes dt = DocTypes.Factor;
        string statusKey="", typeTitle = "", refDoc = "";

        public BillDetailListForm(DocTypes fm, int fid, string tp)
        {
            InitializeComponent();
            dt = fm;
            factorId = fid;
            // Kept as text and parsed only in the load handler, and only when dt is not
            // SellFactor.
            refDoc = tp;
            switch (dt)
            {
                case DocTypes.SellFactor:
                    statusKey = MovFa[12];
                    typeTitle = MovFa[18];
                    break;
                case DocTypes.BackFactor:
                    statusKey = MovFa[13];
                    typeTitle = MovFa[19];
                    break;
            }
            ControlTools.SetFormFont(this);
            // A toolbar image size setting of 1 makes the large action strip use the helper's
            // image sizing.
            if (Utils.DisplayData.ToolbarImageSize == 1)
            {
                ControlTools.SetToolStripImage(toolStrip1);
            }
        }

        private void BillDetailListForm_Load(object sender, EventArgs e)
        {
            // Registers the image under key MovFa[0] in ImageList2, which the list view uses as
            // its small image list.
            ImageList2.Images.Add(MovFa[0], Resources.star);
            LoadDataToListView();
            // An empty result seeds a row through ClearFactor, which reloads by itself. SellFactor
            // uses flag 1 with no source document; other types use flag 4 with refDoc parsed as an
            // int, and int.Parse throws if refDoc is not an integer.
            if (GridView.Items.Count == 0)
            {
                if (dt == DocTypes.SellFactor)
                {
                    ClearFactor(1, 0);
                }
                else
                {
                    ClearFactor(4, int.Parse(refDoc));
                }
            }
        }

        private void BillDetailListForm_Activated(object sender, EventArgs e)
        {
            // This reloads every time the form regains focus, including after each modal dialog
            // opened from it closes, except the pending warning box.
            if (skipActivatedReload)
            {
                // Resetting the flag here means only one activation is skipped.
                skipActivatedReload = false;
                return;
            }
            LoadDataToListView();
        }
        
        private void LoadDataToListView()
        {
            // Hidden while rebuilding so the list is not repainted once per added row.
            GridView.Visible = false;
            GridView.Items.Clear();
            allItems.Clear();
            pendingCount = 0;
            Utils.OpenConnection();
            // statusKey is placed into the query text itself, not bound as a parameter.
            OleDbCommand cmd = new OleDbCommand(MovFa[1] + factorId.ToString()+MovFa[2]+statusKey+MovFa[3], Utils.ActiveConnection); 
            OleDbDataReader r = cmd.ExecuteReader();
            while (r.Read())
            {
                // Builds ten subitems for the ten columns: a blank first cell, then the fields.
                // The date field goes through DateTime.Parse, which throws on text it cannot
                // parse. Later code reads subitem 4 (the DocFa.it1 value) and subitem 9 (the
                // DocFa.s1 status).
                var item= new ListViewItem(new string[] { "", r[MovFa[4]].ToString(), r[MovFa[5]].ToString(), typeTitle, DocFa.it1(r[MovFa[6]].ToString()), Utilities.PersianConvert.ToPersianDateString(DateTime.Parse(r[MovFa[7]].ToString())), r[MovFa[8]].ToString(), r[MovFa[9]].ToString(), r[MovFa[10]].ToString(), DocFa.s1(r[MovFa[11]].ToString()) });
                // Every row action reads the record id back from Tag; the unboxing cast throws
                // unless the field holds an Int32.
                item.Tag = (int)r[MovFa[4]];
                // Coloring and pending counting both use the raw status, not the converted text in
                // subitem 9. So a LightGreen row (status MovFa[17]) is exactly a row not counted
                // as pending.
                if( r[MovFa[11]].ToString()!="")
                {
                    item.BackColor = GetRowColor(r[MovFa[11]].ToString());
                }
                if (r[MovFa[11]].ToString() != MovFa[17])
                {
                    pendingCount++;
                }
                allItems.Add(item);
                GridView.Items.Add(item);
            }
            r.Close();
            Utils.ActiveConnection.Close();
            StatusField2.Text = GridView.Items.Count.ToString();
            // The rebuild drops any selection, so every action stays disabled until a row is
            // picked again.
            RemoveItem.Enabled = EditItem.Enabled = DeleteItem.Enabled = ErrorsItem.Enabled = PrintList.Enabled = ItemRepare.Enabled = ShowError.Enabled = false;
            GridView.Visible = true;
            // An AutoSizeList setting of 2 skips column auto-sizing; any other value resizes.
            if (Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(GridView);
            }
            // For example, a reload that finds three pending rows starts the timer, and the notice
            // appears about 1000 ms later.
            if (pendingCount > 1)
            {
                tmrRepare.Start();
            }
        }

        /// <summary>
        /// Callers use flag 1 and 4 on an empty first load, 2 from ErrorsItem and 3 from
        /// DeleteItem. When doc is positive, pt takes the MovFa[8] field of the first row returned
        /// for that document; otherwise pt stays empty.
        /// </summary>
        private void ClearFactor(int flag, int doc)
        {
            string pt = "";
            Utils.OpenConnection();
            if(doc>0)
            {
                OleDbCommand cmddoc = new OleDbCommand(MovFa[20]+ doc.ToString(), Utils.ActiveConnection);
                OleDbDataReader rd = cmddoc.ExecuteReader();
                if (rd.Read())
                {
                    pt = rd[MovFa[8]].ToString();
                }
                rd.Close();
            }
            OleDbCommand cmdid = new OleDbCommand(MovFa[21], Utils.ActiveConnection);
            // The next id is the scalar result plus one: a result of 41 gives 42. If the scalar is
            // null, DBNull or not an int, the cast throws, the catch swallows it and did stays 1.
            int did = 1;
            try
            {
                did = (int)cmdid.ExecuteScalar()+1;
            }
            catch
            {

            }
            OleDbCommand cmd = new OleDbCommand(MovFa[22], Utils.ActiveConnection);
            // OleDb binds parameters by position, not by name, so these five additions must stay
            // in the order of the placeholders in MovFa[22].
            cmd.Parameters.AddWithValue("@a1", did);
            cmd.Parameters.AddWithValue("@a2", statusKey);
            cmd.Parameters.AddWithValue("@a3", factorId);
            cmd.Parameters.AddWithValue("@a4", flag);
            cmd.Parameters.AddWithValue("@a5", pt);
            cmd.ExecuteNonQuery();
            Utils.ActiveConnection.Close();
            // The connection is closed first because LoadDataToListView opens it again itself.
            LoadDataToListView();
        }

        /// <summary>
        /// Maps the raw status text to a row color. Empty or unmatched text gives White, and
        /// MovFa[26] and MovFa[27] share LightBlue.
        /// </summary>
        private Color GetRowColor(string c)
        {
            if (c == "")
            {
                return Color.White;
            }
            if (c == MovFa[23])
            {
                return Color.Orange;
            }
            if (c == MovFa[24])
            {
                return Color.Yellow;
            }
            if (c == MovFa[16])
            {
                return Color.Pink;
            }
            if (c == MovFa[17])
            {
                return Color.LightGreen;
            }
            if (c == MovFa[26])
            {
                return Color.LightBlue;
            }
            if( c == MovFa[27])
            {
                return Color.LightBlue;
            }
            return Color.White;
        }

        private void GridView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every button is reset on each change so no state carries over from the previous row.
            RemoveItem.Enabled = EditItem.Enabled = DeleteItem.Enabled = ErrorsItem.Enabled = PrintList.Enabled = ItemRepare.Enabled = ShowError.Enabled = false;
            if (GridView.SelectedItems.Count <= 0)
            {
                return;
            }
            // Any selected row can be printed and removed. The status in subitem 9 then enables
            // further actions.
            PrintList.Enabled = true;
            RemoveItem.Enabled = true;
            string s = GridView.SelectedItems[0].SubItems[9].Text;
            if (s == MovFa[28])
            {
                EditItem.Enabled = true;
                RemoveItem.Enabled = true;
            }
            else if (s == MovFa[29] || s == MovFa[30])
            {
                ItemRepare.Enabled = true;
            }
            else if (s == MovFa[31])
            {
                EditItem.Enabled = true;
                ItemRepare.Enabled = true;
                RemoveItem.Enabled = true;
                ShowError.Enabled = true;
            }
            else if (s == MovFa[32] || s == MovFa[25])
            {
                ItemRepare.Enabled = true;
            }
            else if (s == MovFa[14])
            {
                ErrorsItem.Enabled = true;
                DeleteItem.Enabled = true;
            }
            // The type text in subitem 4 overrides the status: MovFa[15] turns off ErrorsItem and
            // DeleteItem, and MovFa[37] only ErrorsItem.
            string z = GridView.SelectedItems[0].SubItems[4].Text;
            if (z == MovFa[15])
            {
                ErrorsItem.Enabled = false;
                DeleteItem.Enabled = false;
            }
            else if (z == MovFa[37])
            {
                ErrorsItem.Enabled = false;
            }
            // With more than one pending row, only PrintList, RemoveItem and ItemRepare can stay
            // enabled.
            if(pendingCount>1)
            {
                EditItem.Enabled = ErrorsItem.Enabled = DeleteItem.Enabled = ShowError.Enabled = false;
            }
        }

        private void GridView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
           
        }

        private void FastSearch_TextChanged(object sender, EventArgs e)
        {
            // Live filtering runs only when SearchCount is 0 or the cache is no larger than it.
            // For example, with SearchCount 500 and 800 rows, typing does nothing and ItemFind
            // must be used.
            if (Utils.DisplayData.SearchCount > 0 && allItems.Count > Utils.DisplayData.SearchCount)
            {
                return;
            }
            SearchIt();
        }

        private void RefreshItem_Click(object sender, EventArgs e)
        {
            // Clearing the box can run SearchIt through TextChanged on the old cache before the
            // reload replaces it.
            FastSearch.Text = "";
            LoadDataToListView();
        }

        private void EditItem_Click(object sender, EventArgs e)
        {
            int i = (int)GridView.SelectedItems[0].Tag;
            // For rows in status MovFa[31], PrintTimeFactor is nulled before the progress dialog
            // opens. The id comes from Tag, so it is always an integer.
            if (GridView.SelectedItems[0].SubItems[9].Text == MovFa[31])
            {
                Utils.OpenConnection();
                Utils.SqlQuery($@"update Factors set PrintTimeFactor=null where Code={i.ToString()}");
                Utils.ActiveConnection.Close();
            }
            BillProgressForm bpf = new BillProgressForm(MovFa[33], i);
            DialogResult result = bpf.ShowDialog();
            // Only DialogResult.No shows a message, but the list reloads whatever the dialog
            // returns.
            if (result != DialogResult.OK)
            {
                if(result== DialogResult.No)
                {
                    MessageBoxFa.Show(MovFa[34], MovFa[35], MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                }
            }
            LoadDataToListView();
        }

        private void ErrorsItem_Click(object sender, EventArgs e)
        {
            #region validate
            // This guard blocks on any pending row, which is stricter than the more-than-one rule
            // that disables the button.
            if (pendingCount > 0)
            {
                MessageBoxFa.Show(MovFa[36], MovFa[35], MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            #endregion
            int i = (int)GridView.SelectedItems[0].Tag;
            if (GridView.SelectedItems[0].SubItems[4].Text == MovFa[15])
            {
                MessageBoxFa.Show(MovFa[38], MovFa[35], MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // Passing the row id as doc makes ClearFactor copy that row's MovFa[8] field into the
            // new row.
            ClearFactor(2, i);
        }

        private void DeleteItem_Click(object sender, EventArgs e)
        {
            #region validate
            if (pendingCount > 0)
            {
                MessageBoxFa.Show(MovFa[40], MovFa[35], MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            #endregion
            int i =(int)GridView.SelectedItems[0].Tag;
            if(GridView.SelectedItems[0].SubItems[4].Text==MovFa[15])
            {
                MessageBoxFa.Show(MovFa[41], MovFa[35], MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // Same path as ErrorsItem, but the new row is inserted with flag 3.
            ClearFactor(3, i);
        }

        private void PrintList_Click(object sender, EventArgs e)
        {
            // Opens the print dialog for the selected record, passing the document type and mode
            // 2.
            BillPrintForm bpf = new BillPrintForm((int)GridView.SelectedItems[0].Tag, dt, 2);
            bpf.ShowDialog();
        }

        /// <summary>
        /// Wired to the form's KeyDown with KeyPreview on, so F5 anywhere on the form clears the
        /// search text; it does not reload from the database.
        /// </summary>
        private void FastSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                FastSearch.Text = "";
            }
        }

        private void ItemFind_Click(object sender, EventArgs e)
        {
            GridView.Visible = false;
            SearchIt();
            GridView.Visible = true;
        }

        /// <summary>
        /// Re-adds the same ListViewItem objects held in allItems. The query and each cell go
        /// through ToLatinDigits, and Contains is an ordinal, case-sensitive match. The break adds
        /// a row at most once, even if several cells match.
        /// </summary>
        private void SearchIt()
        {
            GridView.Items.Clear();
            string key = Utilities.PersianConvert.ToLatinDigits(FastSearch.Text);
            if (string.IsNullOrEmpty(key))
            {
                GridView.Items.AddRange(allItems.ToArray());
            }
            else
            {
                foreach (ListViewItem item in allItems)
                {
                    for (int i = 0; i < item.SubItems.Count; i++)
                    {
                        if (Utilities.PersianConvert.ToLatinDigits(item.SubItems[i].Text).Contains(key))
                        {
                            GridView.Items.Add(item);
                            break;
                        }
                    }
                }
            }
            StatusField2.Text = GridView.Items.Count.ToString();
            // Only ErrorsItem and PrintList are disabled here; other buttons keep their state even
            // though the rebuild cleared the selection.
            ErrorsItem.Enabled = PrintList.Enabled = false;
        }

        private void HideGroup_Click(object sender, EventArgs e)
        {
            // Shows or hides the large action strip and swaps the arrow icon to match.
            if (toolStrip1.Visible)
            {
                toolStrip1.Visible = false;
                HideGroup.Image = Resources.down_1_16;
            }
            else
            {
                toolStrip1.Visible = true;
                HideGroup.Image = Resources.up_1_16;
            }
        }

        private void ItemResizeList_Click(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(GridView);
        }

        /// <summary>
        /// Same flow as EditItem_Click but in mode MovFa[46], and without resetting the print time.
        /// </summary>
        private void ItemRepare_Click(object sender, EventArgs e)
        {
            int i = (int)GridView.SelectedItems[0].Tag;
            BillProgressForm bpf = new BillProgressForm(MovFa[46], i);
            DialogResult result = bpf.ShowDialog();
            if (result != DialogResult.OK)
            {
                if (result == DialogResult.No)
                {
                    MessageBoxFa.Show(MovFa[34], MovFa[35], MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                }
            }
            LoadDataToListView();
        }

        /// <summary>
        /// This is RemoveItem's click handler. It runs MovFa[51] with the row id only after a Yes
        /// answer, and reloads only in that case.
        /// </summary>
        private void FDelete_Click(object sender, EventArgs e)
        {
            int i = (int)GridView.SelectedItems[0].Tag;
            if (MessageBoxFa.Show(MovFa[49], MovFa[50], MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                Utils.OpenConnection();
                OleDbCommand cmdu = new OleDbCommand(MovFa[51]+ i.ToString(), Utils.ActiveConnection);
                cmdu.ExecuteNonQuery();
                Utils.ActiveConnection.Close();
                LoadDataToListView();
            }
        }

        private void ShowError_Click(object sender, EventArgs e)
        {
            // Opens the error viewer for the selected record id in mode 1.
            BillErrorForm bpf = new BillErrorForm((int)GridView.SelectedItems[0].Tag, 1);
            bpf.ShowDialog();
        }

        private void tmrRepare_Tick(object sender, EventArgs e)
        {
            // Stopping first makes each start give exactly one tick. pendingCount is checked again
            // because a reload may have changed it.
            tmrRepare.Stop();
            if (pendingCount > 1)
            {
                // Without this flag, closing the notice would reactivate the form, reload it, find
                // the pending rows again and restart the timer, repeating the notice every second.
                skipActivatedReload = true;
                MessageBoxFa.Show(MovFa[52], MovFa[35], MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. RemoveItem's click is bound to FDelete_Click, the form's KeyDown is
        /// bound to FastSearch_KeyDown, the search box, its label and ItemFind start hidden, and
        /// the timer interval is 1000 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BillDetailListForm));
            this.GridView = new System.Windows.Forms.ListView();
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
            this.ImageList2 = new System.Windows.Forms.ImageList(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.StatusField1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusField2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.SearchLabel = new System.Windows.Forms.ToolStripLabel();
            this.FastSearch = new System.Windows.Forms.ToolStripTextBox();
            this.ItemFind = new System.Windows.Forms.ToolStripButton();
            this.SeparatorLabel = new System.Windows.Forms.ToolStripLabel();
            this.RefreshItem = new System.Windows.Forms.ToolStripButton();
            this.HideGroup = new System.Windows.Forms.ToolStripButton();
            this.ItemResizeList = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.EditItem = new System.Windows.Forms.ToolStripButton();
            this.ItemRepare = new System.Windows.Forms.ToolStripButton();
            this.ShowError = new System.Windows.Forms.ToolStripButton();
            this.ErrorsItem = new System.Windows.Forms.ToolStripButton();
            this.DeleteItem = new System.Windows.Forms.ToolStripButton();
            this.RemoveItem = new System.Windows.Forms.ToolStripButton();
            this.PrintList = new System.Windows.Forms.ToolStripButton();
            this.tmrRepare = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // GridView
            // 
            this.GridView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10});
            this.GridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridView.FullRowSelect = true;
            this.GridView.GridLines = true;
            this.GridView.HideSelection = false;
            this.GridView.Location = new System.Drawing.Point(0, 94);
            this.GridView.Name = MovFa[53];
            this.GridView.RightToLeftLayout = true;
            this.GridView.Size = new System.Drawing.Size(1082, 267);
            this.GridView.SmallImageList = this.ImageList2;
            this.GridView.TabIndex = 7;
            this.GridView.UseCompatibleStateImageBehavior = false;
            this.GridView.View = System.Windows.Forms.View.Details;
            this.GridView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.GridView_ColumnClick);
            this.GridView.SelectedIndexChanged += new System.EventHandler(this.GridView_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 24;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = MovFa[54];
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = MovFa[55];
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = MovFa[56];
            this.columnHeader4.Width = 80;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = MovFa[57];
            this.columnHeader5.Width = 100;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = MovFa[58];
            this.columnHeader6.Width = 100;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = MovFa[59];
            this.columnHeader7.Width = 150;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = MovFa[60];
            this.columnHeader8.Width = 150;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = MovFa[61];
            this.columnHeader9.Width = 150;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = MovFa[62];
            this.columnHeader10.Width = 100;
            // 
            // ImageList2
            // 
            this.ImageList2.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ImageList2.ImageSize = new System.Drawing.Size(16, 16);
            this.ImageList2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font(MovFa[63], 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusField1,
            this.StatusField2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 361);
            this.statusStrip1.Name = MovFa[64];
            this.statusStrip1.Size = new System.Drawing.Size(1082, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = MovFa[64];
            // 
            // StatusField1
            // 
            this.StatusField1.Name = MovFa[66];
            this.StatusField1.Size = new System.Drawing.Size(77, 17);
            this.StatusField1.Text = MovFa[67];
            // 
            // StatusField2
            // 
            this.StatusField2.Name = MovFa[68];
            this.StatusField2.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font(MovFa[63], 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SearchLabel,
            this.FastSearch,
            this.ItemFind,
            this.SeparatorLabel,
            this.RefreshItem,
            this.HideGroup,
            this.ItemResizeList});
            this.toolStrip2.Location = new System.Drawing.Point(0, 69);
            this.toolStrip2.Name = MovFa[69];
            this.toolStrip2.Size = new System.Drawing.Size(1082, 25);
            this.toolStrip2.TabIndex = 8;
            this.toolStrip2.Text = MovFa[69];
            // 
            // SearchLabel
            // 
            this.SearchLabel.Font = new System.Drawing.Font(MovFa[70], 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SearchLabel.Name = MovFa[71];
            this.SearchLabel.Size = new System.Drawing.Size(49, 22);
            this.SearchLabel.Text = MovFa[72];
            this.SearchLabel.Visible = false;
            // 
            // FastSearch
            // 
            this.FastSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FastSearch.Font = new System.Drawing.Font(MovFa[70], 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FastSearch.Name = MovFa[73];
            this.FastSearch.Size = new System.Drawing.Size(100, 25);
            this.FastSearch.Visible = false;
            this.FastSearch.TextChanged += new System.EventHandler(this.FastSearch_TextChanged);
            // 
            // ItemFind
            // 
            this.ItemFind.Image = global::EasyTaxpayer.Properties.Resources.Search_16;
            this.ItemFind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ItemFind.Name = MovFa[74];
            this.ItemFind.Size = new System.Drawing.Size(65, 22);
            this.ItemFind.Text = MovFa[75];
            this.ItemFind.Visible = false;
            this.ItemFind.Click += new System.EventHandler(this.ItemFind_Click);
            // 
            // SeparatorLabel
            // 
            this.SeparatorLabel.Name = MovFa[76];
            this.SeparatorLabel.Size = new System.Drawing.Size(20, 22);
            this.SeparatorLabel.Text = MovFa[77];
            this.SeparatorLabel.Visible = false;
            // 
            // RefreshItem
            // 
            this.RefreshItem.Image = global::EasyTaxpayer.Properties.Resources.Refresh_16;
            this.RefreshItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RefreshItem.Name = MovFa[78];
            this.RefreshItem.Size = new System.Drawing.Size(91, 22);
            this.RefreshItem.Text = MovFa[79];
            this.RefreshItem.ToolTipText = MovFa[80];
            this.RefreshItem.Click += new System.EventHandler(this.RefreshItem_Click);
            // 
            // HideGroup
            // 
            this.HideGroup.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.HideGroup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HideGroup.Image = global::EasyTaxpayer.Properties.Resources.up_1_16;
            this.HideGroup.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.HideGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HideGroup.Name = MovFa[81];
            this.HideGroup.Size = new System.Drawing.Size(23, 22);
            this.HideGroup.Click += new System.EventHandler(this.HideGroup_Click);
            // 
            // ItemResizeList
            // 
            this.ItemResizeList.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ItemResizeList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ItemResizeList.Image = global::EasyTaxpayer.Properties.Resources.Resize_16;
            this.ItemResizeList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ItemResizeList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ItemResizeList.Name = MovFa[82];
            this.ItemResizeList.Size = new System.Drawing.Size(23, 22);
            this.ItemResizeList.Text = MovFa[83];
            this.ItemResizeList.Click += new System.EventHandler(this.ItemResizeList_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font(MovFa[70], 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EditItem,
            this.ItemRepare,
            this.ShowError,
            this.ErrorsItem,
            this.DeleteItem,
            this.RemoveItem,
            this.PrintList});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = MovFa[84];
            this.toolStrip1.Size = new System.Drawing.Size(1082, 69);
            this.toolStrip1.TabIndex = 6;
            this.toolStrip1.Text = MovFa[84];
            // 
            // EditItem
            // 
            this.EditItem.Enabled = false;
            this.EditItem.Image = global::EasyTaxpayer.Properties.Resources.FolderGreen_48;
            this.EditItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.EditItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EditItem.Name = MovFa[86];
            this.EditItem.Size = new System.Drawing.Size(96, 66);
            this.EditItem.Text = MovFa[87];
            this.EditItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.EditItem.ToolTipText = MovFa[88];
            this.EditItem.Click += new System.EventHandler(this.EditItem_Click);
            // 
            // ItemRepare
            // 
            this.ItemRepare.Enabled = false;
            this.ItemRepare.Image = global::EasyTaxpayer.Properties.Resources.FolderPurple_48;
            this.ItemRepare.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ItemRepare.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ItemRepare.Name = MovFa[89];
            this.ItemRepare.Size = new System.Drawing.Size(91, 66);
            this.ItemRepare.Text = MovFa[90];
            this.ItemRepare.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ItemRepare.ToolTipText = MovFa[91];
            this.ItemRepare.Click += new System.EventHandler(this.ItemRepare_Click);
            // 
            // ShowError
            // 
            this.ShowError.Enabled = false;
            this.ShowError.Image = global::EasyTaxpayer.Properties.Resources.FolderInfo_48;
            this.ShowError.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ShowError.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ShowError.Name = MovFa[92];
            this.ShowError.Size = new System.Drawing.Size(80, 66);
            this.ShowError.Text = MovFa[93];
            this.ShowError.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ShowError.ToolTipText = MovFa[94];
            this.ShowError.Click += new System.EventHandler(this.ShowError_Click);
            // 
            // ErrorsItem
            // 
            this.ErrorsItem.Enabled = false;
            this.ErrorsItem.Image = global::EasyTaxpayer.Properties.Resources.FolderEdit_48;
            this.ErrorsItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ErrorsItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ErrorsItem.Name = MovFa[95];
            this.ErrorsItem.Size = new System.Drawing.Size(52, 66);
            this.ErrorsItem.Text = MovFa[96];
            this.ErrorsItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ErrorsItem.ToolTipText = MovFa[97];
            this.ErrorsItem.Click += new System.EventHandler(this.ErrorsItem_Click);
            // 
            // DeleteItem
            // 
            this.DeleteItem.Enabled = false;
            this.DeleteItem.Image = global::EasyTaxpayer.Properties.Resources.FolderCancel_48;
            this.DeleteItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DeleteItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeleteItem.Name = MovFa[98];
            this.DeleteItem.Size = new System.Drawing.Size(52, 66);
            this.DeleteItem.Text = MovFa[99];
            this.DeleteItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.DeleteItem.ToolTipText = MovFa[100];
            this.DeleteItem.Click += new System.EventHandler(this.DeleteItem_Click);
            // 
            // RemoveItem
            // 
            this.RemoveItem.Enabled = false;
            this.RemoveItem.Image = global::EasyTaxpayer.Properties.Resources.FolderDelete_48;
            this.RemoveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.RemoveItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RemoveItem.Name = MovFa[101];
            this.RemoveItem.Size = new System.Drawing.Size(52, 66);
            this.RemoveItem.Text = MovFa[102];
            this.RemoveItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.RemoveItem.ToolTipText = MovFa[103];
            this.RemoveItem.Click += new System.EventHandler(this.FDelete_Click);
            // 
            // PrintList
            // 
            this.PrintList.Enabled = false;
            this.PrintList.Image = global::EasyTaxpayer.Properties.Resources.FolderPrint_48;
            this.PrintList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PrintList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PrintList.Name = MovFa[104];
            this.PrintList.Size = new System.Drawing.Size(52, 66);
            this.PrintList.Text = MovFa[105];
            this.PrintList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.PrintList.ToolTipText = MovFa[106];
            this.PrintList.Click += new System.EventHandler(this.PrintList_Click);
            // 
            // tmrRepare
            // 
            this.tmrRepare.Interval = 1000;
            this.tmrRepare.Tick += new System.EventHandler(this.tmrRepare_Tick);
            // 
            // BillDetailListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1082, 383);
            this.Controls.Add(this.GridView);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(MovFa[107])));
            this.KeyPreview = true;
            this.Name = MovFa[108];
            this.Text = MovFa[109];
            this.Activated += new System.EventHandler(this.BillDetailListForm_Activated);
            this.Load += new System.EventHandler(this.BillDetailListForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FastSearch_KeyDown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
