/*
 * Loads product groups into a tree on the left and product rows into a list view on the right, and
 * runs the add, edit, copy, delete, price, report and import actions on them. LoadData rebuilds
 * the tree and selects its root, which makes GroupTreeView_AfterSelect fill GroupId, SubGroupId,
 * GroupName and Represent and call LoadPr; FullSql, GetOrderBy and Convert turn those fields and
 * the visible column headers into one query and its row text. LoadPr keeps every loaded row in
 * ListItems, and SerachPr rebuilds the visible list from that copy. Program.Software chooses
 * columns, buttons and query texts throughout, and each database step opens the shared
 * Constance.DB connection with OpenConnection and closes it before returning.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Forms;
using ValdaLor.Controls;
using System.Data.OleDb;
using EasyTaxpayer.Report;
using EasyTaxpayer.Tools;
using EasyTaxpayer.Factor;
using System.Drawing;

namespace EasyTaxpayer.Products
{
    /// <summary>
    /// The product list window. Most SQL and captions come from Repository.Messages, so the indexes
    /// used here must match that table.
    /// </summary>
    public class ProductListForm : LocalForm
    {
        /// <summary>
        /// Permission object for this form, looked up by the form's Name. Add, edit and delete
        /// handlers check it before doing anything.
        /// </summary>
        private UserAccess UserAccess;

        /// <summary>
        /// Every row from the last full LoadPr, including rows the search hides. The same
        /// ListViewItem objects are shown in ProductListView, so edits and deletes must update both
        /// collections.
        /// </summary>
        private List<ListViewItem> ListItems = new List<ListViewItem>();
        /// <summary>
        /// Tag of the selected level-2 tree node, or 0 when the root or a level-1 node is selected.
        /// FullSql and SqlLP filter by it only when it is not 0.
        /// </summary>
        private int GroupId = 0;
        /// <summary>
        /// Tag of the level-1 node that is selected or is the parent of the selection. 0 means the
        /// root is selected and no group filter is applied.
        /// </summary>
        private int SubGroupId = 0;
        /// <summary>
        /// Column header texts taken in the constructor, after the per-software removals and before
        /// user-hidden columns are dropped. They are passed to ShowSettingsForm as the full choice
        /// list.
        /// </summary>
        private List<string> cols = new List<string>();
        /// <summary>
        /// Text of the selected level-2 node. It is passed with GroupName to ProductAddForm so a
        /// new product can start in the current group.
        /// </summary>
        private string Represent = "";
        private string GroupName = "";

        private System.ComponentModel.IContainer components = null;
        private SplitContainer panelTree;
        private TreeView GroupTreeView;
        private ListView ProductListView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader13;
        private ColumnHeader columnHeader14;
        private ColumnHeader columnHeader15;
        private ColumnHeader columnHeader16;
        private ColumnHeader columnHeader17;
        private ToolStrip ToolbarToolStrip;
        private ToolStripButton newButton;
        private ToolStripButton editButton;
        private ToolStripButton deleteButton;
        private ToolStripButton uiHideButt;
        private ToolStripButton copyButton;
        private ToolStripButton uiPriceListButt;
        private ToolStripButton uiDeletePriceButt;
        private ToolStripButton uiConversionButt;
        private ToolStripButton uiExcelButt;
        private ToolStripButton ToPriceButton;
        private ToolStripButton showReportButton;
        private ToolStripButton uiReportsButt;
        private ToolStripButton uiHidePriceButt;
        private StatusStrip ProductStatusStrip;
        private ToolStripStatusLabel productCountTitleToolStripStatusLabel;
        private ToolStripStatusLabel productCountToolStripStatusLabel;
        private ToolStrip SearchToolStrip;
        private ToolStripButton uiViewButt;
        private ToolStripLabel SearchTitleLabel;
        private ToolStripTextBox SearchBox;
        private ToolStripButton FilterButton;
        private ToolStripLabel searchLabel;
        private ToolStripLabel FilterLabel;
        private ToolStripComboBox FilterComboBox;
        private ToolStripLabel represenLabel;
        private ToolStripComboBox represenComboBox;
        private ToolStripButton searchClearButton;
        private ToolStripButton uiExpandTooolbarButt;
        private ToolStripButton uiAutoSizeColmunButt;
        private ToolStripButton uiSettingsButt;
        private ToolStripButton uiImageButt;
        private ToolStrip TreeToolStrip;
        private ToolStripTextBox SearchTextBox;
        private ToolStripButton searchButton;
        private ToolStripButton uiReloadButt;
        private StatusStrip TreeStatusStrip;
        private ToolStripButton hideAllTreeButton;
        private ToolStripButton showAllTreeButton;

        /// <summary>
        /// Sets up columns and buttons for the running software and the user's rights.
        /// InitializeComponent must run first, because it sets this.Name, which the UserAccess
        /// lookup reads, and it creates the columns that are then removed by index.
        /// </summary>
        public ProductListForm()
        {
            InitializeComponent();
            this.UserAccess = UserAccess.GetFromTag(this.Name);
            ControlTools.SetFormFont(this);
            // A size setting of 1 switches the main toolbar to the images ControlTools chooses in
            // place of the 48-pixel designer ones.
            if (ValdaLor.Code.Utils.DisplayData.ToolbarImageSize == 1)
            {
                ControlTools.SetToolStripImage(ToolbarToolStrip);
            }
            ValdaLor.Code.Utils.EditListViewCurrency(ref ProductListView);
            // Indexes shift after each RemoveAt. Of the 17 designer columns 0-16, four
            // RemoveAt(10) calls drop 10-13, which moves 14, 15 and 16 to 10, 11 and 12. The two
            // RemoveAt(11) calls then drop 15 and 16, leaving 0-9 and 14.
            if (Program.Software == Constants.Softwares.Inventory)
            {
                ProductListView.Columns.RemoveAt(10);
                ProductListView.Columns.RemoveAt(10);
                ProductListView.Columns.RemoveAt(10);
                ProductListView.Columns.RemoveAt(10);
                ProductListView.Columns.RemoveAt(11);
                ProductListView.Columns.RemoveAt(11);
                uiPriceListButt.Visible = uiPriceListButt.Enabled = false;
                showReportButton.Visible = showReportButton.Enabled = false;
                uiReportsButt.Visible = uiReportsButt.Enabled = false;
            }
            else if (Program.Software == Constants.Softwares.Order)
            {
                // The rename comes before the removals, so it hits designer column 5. Working
                // through the shifts, the five calls drop designer columns 6, 10, 12, 15 and 16,
                // leaving twelve columns.
                ProductListView.Columns[5].Text = Repository.Messages[290];
                ProductListView.Columns.RemoveAt(6);
                ProductListView.Columns.RemoveAt(9);
                ProductListView.Columns.RemoveAt(10);
                ProductListView.Columns.RemoveAt(12);
                ProductListView.Columns.RemoveAt(12);
                uiDeletePriceButt.Visible = uiDeletePriceButt.Enabled = false;
                uiConversionButt.Visible = uiConversionButt.Enabled = false;
                ToPriceButton.Visible = ToPriceButton.Enabled = false;
                uiImageButt.Visible = uiImageButt.Enabled = false;
                showReportButton.Visible = showReportButton.Enabled = false;
                uiReportsButt.Visible = uiReportsButt.Enabled = false;
                uiHidePriceButt.Visible = uiHidePriceButt.Enabled = false;
                FilterLabel.Visible = FilterComboBox.Visible = false;
            }
            else if (Program.Software == Constants.Softwares.Factor)
            {
                uiDeletePriceButt.Visible = uiDeletePriceButt.Enabled = false;
                uiConversionButt.Visible = uiConversionButt.Enabled = false;
                ToPriceButton.Visible = ToPriceButton.Enabled = false;
            }
            else if (Program.Software == Constants.Softwares.Taxpayer)
            {
                uiDeletePriceButt.Visible = uiDeletePriceButt.Enabled = false;
                uiConversionButt.Visible = uiConversionButt.Enabled = false;
                ToPriceButton.Visible = ToPriceButton.Enabled = false;
                uiReportsButt.Visible = uiReportsButt.Enabled = false;
            }
            // Saved here so the settings dialog lists every column this software can show, even
            // those the user has hidden.
            for (int index = 0; index < ProductListView.Columns.Count; index++)
            {
                cols.Add(ProductListView.Columns[index].Text);
            }
            // Each check looks up another screen's access tag and hides the linked button if the
            // user cannot view it. Later selection handling only sets Enabled, so a button hidden
            // here stays hidden.
            if (UserAccess.GetFromTag(Repository.Messages[149]).HasAccess(AccessRules.View, false) == false)
            {
                showReportButton.Enabled = showReportButton.Visible = false;
            }
            if (UserAccess.GetFromTag(Repository.Messages[345]).HasAccess(AccessRules.View, false) == false)
            {
                showReportButton.Enabled = showReportButton.Visible = false;
            }
            if (UserAccess.GetFromTag(Repository.Messages[212]).HasAccess(AccessRules.View, false) == false)
            {
                uiReportsButt.Enabled = uiReportsButt.Visible = false;
            }
            if (UserAccess.GetFromTag(Repository.Messages[266]).HasAccess(AccessRules.View, false) == false)
            {
                uiHidePriceButt.Enabled = uiHidePriceButt.Visible = false;
            }
        }
        /// <summary>
        /// The filter and display combos start at their first entry, which FullSql and LoadPr treat
        /// as "no filter". No SelectedIndexChanged handlers are wired, so this does not load
        /// anything by itself.
        /// </summary>
        private void ProductListForm_Load(object sender, EventArgs e)
        {
            FilterComboBox.SelectedIndex = 0;
            represenComboBox.SelectedIndex = 0;
            // The connection is only needed for CustomShow.GetList and is closed before LoadData
            // opens it again.
            ValdaLor.Code.Utils.OpenConnection();
            List<CustomShow> csl = CustomShow.GetList(this.Text);
            Constance.DB.Close();
            // Columns the user saved as hidden are matched by header text and removed. The loop
            // runs backwards so a removal does not shift columns that are still to be checked.
            for (int i = ProductListView.Columns.Count - 1; i >= 0; i--)
            {
                if (csl.FindIndex(cs => cs.ColumnNameFa == ProductListView.Columns[i].Text) >= 0)
                {
                    ProductListView.Columns.RemoveAt(i);
                }
            }
            // Builds the tree. Selecting its root runs AfterSelect, which loads the product rows.
            LoadData();
        }
        /// <summary>
        /// Builds the ORDER BY clause from the two-level sort saved for this form's title, or
        /// returns "" when neither level maps to a field. For example, level 1 maps to A ascending
        /// and level 2 to B descending, giving " Order By A,B Desc".
        /// </summary>
        private string GetOrderBy()
        {
            CustomSort cst = CustomSort.Get(this.Text);
            string myLevel1 = cst.Level1Name;
            string myLevel2 = cst.Level2Name;
            // Saved level names may carry a " (...)" suffix, which is cut before mapping; "Price
            // (X)" becomes "Price". The test is x > 0, so a name that starts with " (" is left
            // whole.
            int x = myLevel1.IndexOf(" (");
            if (x > 0)
            {
                myLevel1 = myLevel1.Substring(0, x);
            }
            x = myLevel2.IndexOf(" (");
            if (x > 0)
            {
                myLevel2 = myLevel2.Substring(0, x);
            }
            // ConvertColumn returns "" for any name it does not know, and that level is then left
            // out of the clause.
            string L1 = ConvertColumn(myLevel1);
            string L2 = ConvertColumn(myLevel2);
            if (L1 == "" & L2 == "")
            {
                return "";
            }
            string sql = " Order By ";
            if (L1 != "")
            {
                sql += L1;
                if (cst.Level1Asc == false)
                {
                    sql += " Desc";
                }
            }
            if (L1 != "" & L2 != "")
            {
                sql += ",";
            }
            if (L2 != "")
            {
                sql += L2;
                if (cst.Level2Asc == false)
                {
                    sql += " Desc";
                }
            }
            return sql;
        }
        /// <summary>
        /// Rebuilds the group tree with a level-1 node per group row and a level-2 node per
        /// subgroup row. With isSearch set, only subgroups whose name contains the tree search text
        /// are added. Group nodes are always added, even when none of their subgroups match.
        /// </summary>
        private void LoadData(bool isSearch = false)
        {
            if (isSearch == false)
            {
                // A plain reload drops any tree search text, so a later search starts fresh.
                SearchTextBox.Text = "";
            }
            // Only the root's children are cleared. The root node itself comes from
            // InitializeComponent and stays for the life of the form.
            GroupTreeView.Nodes[0].Nodes.Clear();
            ValdaLor.Code.Utils.OpenConnection();
            // The group query text depends on the software, with Order using its own message.
            string fld = Repository.Messages[123];
            if (Program.Software == Constants.Softwares.Order)
            {
                fld = Repository.Messages[261];
            }
            OleDbCommand m = new OleDbCommand(fld, Constance.DB);
            OleDbDataReader dr = m.ExecuteReader();
            while (dr.Read())
            {
                TreeNode node = new TreeNode(dr[1].ToString());
                // The id is unboxed with an (int) cast, so the first column must come back as a
                // 32-bit integer or this throws. AfterSelect casts the Tag back the same way.
                node.Tag = (int)dr[0];
                GroupTreeView.Nodes[0].Nodes.Add(node);
                // The group id is appended to the message text to form the subgroup query for this
                // node.
                string ssql = Repository.Messages[142] + node.Tag.ToString();
                if (Program.Software == Constants.Softwares.Order)
                {
                    ssql = Repository.Messages[259] + node.Tag.ToString();
                }
                OleDbCommand command = new OleDbCommand(ssql, Constance.DB);
                // A second reader is opened on the same connection while the group reader is still
                // open. It is closed before the next group row is read.
                OleDbDataReader dr2 = command.ExecuteReader();
                while (dr2.Read())
                {
                    string subName = dr2[1].ToString();
                    if (isSearch == true)
                    {
                        // Contains is case-sensitive and ordinal, and the search text is trimmed.
                        // An empty search never reaches here, because searchButton_Click returns
                        // first.
                        if (subName.Contains(SearchTextBox.Text.Trim()) == true)
                        {
                            TreeNode subNode = new TreeNode(subName);
                            subNode.Tag = (int)dr2[0];
                            node.Nodes.Add(subNode);
                        }
                    }
                    else
                    {
                        TreeNode subNode = new TreeNode(subName);
                        subNode.Tag = (int)dr2[0];
                        node.Nodes.Add(subNode);
                    }
                }
                dr2.Close();
            }
            dr.Close();
            Constance.DB.Close();
            GroupTreeView.Nodes[0].Expand();
            // If this changes the selection, AfterSelect runs and reloads the whole product list.
            // The filter fields are cleared below as well, so they match the root even if no event
            // fires.
            GroupTreeView.SelectedNode = GroupTreeView.Nodes[0];
            SubGroupId = 0;
            GroupName = "";
            GroupId = 0;
            Represent = "";
        }
        /// <summary>
        /// Reloads every row for the current tree selection into both ListItems and the view. It
        /// applies the price filter, re-applies any list search text, and resets the button state.
        /// The view is hidden during the fill so it does not repaint for each added row.
        /// </summary>
        private void LoadPr()
        {
            ProductListView.Visible = false;
            ProductListView.Items.Clear();
            ListItems.Clear();
            ValdaLor.Code.Utils.OpenConnection();
            OleDbCommand com = new OleDbCommand(FullSql(), Constance.DB);
            OleDbDataReader dr = com.ExecuteReader();
            string[] items;
            double prc;
            while (dr.Read())
            {
                // Order rows skip the price parse and the price filter. For other software the
                // price field must parse as a double, or the load stops with an exception.
                if (Program.Software != Constants.Softwares.Order)
                {
                    prc = double.Parse(dr[Repository.Messages[113]].ToString());
                    // check returns true for rows that the selected filter excludes. Index 0 skips
                    // the test, so every row is kept.
                    if (FilterComboBox.SelectedIndex > 0)
                    {
                        if (check(prc) == true)
                        {
                            continue;
                        }
                    }
                }
                // One cell per current column, in header order, so the cells line up with whatever
                // columns the settings left visible.
                items = new string[ProductListView.Columns.Count];
                int index = 0;
                for (int i = 0; i < ProductListView.Columns.Count; i++)
                {
                    string columnName = ProductListView.Columns[i].Text;
                    // For headers that contain this marker, the part before '(' is trimmed and
                    // used as the column name.
                    if (columnName.Contains(Repository.Messages[147]))
                    {
                        int x = columnName.IndexOf('(');
                        columnName = columnName.Substring(0, x).Trim();
                    }
                    // Maps the header text to the reader field name. The branches below compare
                    // against the trimmed header, except the last numeric test, which reads the
                    // full header text.
                    string columnName2 = Convert(columnName);
                    // This column reads a fixed field and does not use the Convert result.
                    if (columnName == Repository.Messages[116])
                        items[index++] = dr[Repository.Messages[124]].ToString();
                    else if (columnName == Repository.Messages[261])
                        items[index++] = dr[columnName2].ToString().Replace(Environment.NewLine, Repository.Messages[1]);
                    else if (columnName == Repository.Messages[137] || columnName == Repository.Messages[119] || columnName == Repository.Messages[110] || columnName == Repository.Messages[109])
                        items[index++] = ValdaLor.Code.Utils.ToNumberStringList(double.Parse(dr[columnName2].ToString()), false);
                    else if (ProductListView.Columns[i].Text.Contains(Repository.Messages[125]))
                        items[index++] = ValdaLor.Code.Utils.ToNumberStringList(double.Parse(dr[columnName2].ToString()), true);
                    else
                        items[index++] = dr[columnName2].ToString();
                }
                var item = new ListViewItem(items);
                // The Tag holds the product id, which the edit, delete, copy, report and price
                // handlers read back from the selected row.
                item.Tag = int.Parse(dr[Repository.Messages[111]].ToString());
                // Rows whose flag field reads false are drawn silver. uiHidePriceButt_Click flips
                // the same color in place.
                if (bool.Parse(dr[Repository.Messages[134]].ToString()) == false)
                {
                    item.BackColor = Color.Silver;
                }
                ListItems.Add(item);
                // The same object goes into both collections, so SerachPr can put it back into the
                // view later.
                ProductListView.Items.Add(item);
            }
            dr.Close();
            Constance.DB.Close();
            productCountToolStripStatusLabel.Text = ProductListView.Items.Count.ToString();
            // Clearing the view removes any selection, so the row-dependent buttons are disabled
            // to match.
            editButton.Enabled = deleteButton.Enabled = uiHidePriceButt.Enabled = uiReportsButt.Enabled = showReportButton.Enabled = copyButton.Enabled = uiHideButt.Enabled = false;
            ProductListView.Visible = true;
            // When the list is longer than SearchCount (and SearchCount is above 0), live search
            // in SearchTextBox_TextChanged stops. The filter button and its label are shown so the
            // user can run the search on demand.
            if (ValdaLor.Code.Utils.DisplayData.SearchCount > 0 && ListItems.Count > ValdaLor.Code.Utils.DisplayData.SearchCount)
            {
                FilterButton.Visible = searchLabel.Visible = true;
            }
            else
            {
                FilterButton.Visible = searchLabel.Visible = false;
            }
            // A search typed before the reload is applied again to the new rows.
            if (string.IsNullOrEmpty(SearchBox.Text) == false)
            {
                SerachPr();
            }
            // The AutoSizeList setting 2 keeps the current column widths.
            if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(ProductListView);
            }
        }
        /// <summary>
        /// Builds the full list query: a software-specific head, a where fragment for the tree
        /// selection, an optional fragment from the display combo, and the ORDER BY clause.
        /// </summary>
        private string FullSql()
        {
            string main1 = "";
            // Display combo index 0 adds no condition, and indexes 1 and 2 add their own message
            // fragments.
            if (represenComboBox.SelectedIndex == 1)
            {
                main1 = Repository.Messages[126];
            }
            else if (represenComboBox.SelectedIndex == 2)
            {
                main1 = Repository.Messages[127];
            }
            string sql = "";
            if (Program.Software == Constants.Softwares.Order)
            {
                // Selecting a level-1 node with tag 7 gives SubGroupId 7 and GroupId 0, so the
                // second branch appends "7". A level-2 node filters by its own GroupId, and the
                // root uses the unfiltered fragment.
                if (SubGroupId == 0)
                {
                    sql = Repository.Messages[128];
                }
                else if (GroupId == 0)
                {
                    sql = Repository.Messages[129] + SubGroupId.ToString();
                }
                else
                {
                    sql = Repository.Messages[130] + GroupId.ToString();
                }
            }
            else
            {
                if (SubGroupId == 0)
                {
                    sql = Repository.Messages[131];
                }
                else if (GroupId == 0)
                {
                    sql = Repository.Messages[132] + SubGroupId.ToString();
                }
                else
                {
                    sql = Repository.Messages[133] + GroupId.ToString();
                }
            }
            // GetOrderBy goes last because it starts with " Order By". Any fragment after it would
            // break the clause.
            string ssql = Repository.Messages[135] + sql + main1 + GetOrderBy();
            if (Program.Software == Constants.Softwares.Inventory)
            {
                ssql = Repository.Messages[268] + sql + main1 + GetOrderBy();
            }
            else if (Program.Software == Constants.Softwares.AccountingPlus || Program.Software == Constants.Softwares.AS)
            {
                ssql = Repository.Messages[304] + sql + main1 + GetOrderBy();
            }
            else if (Program.Software == Constants.Softwares.Order)
            {
                // For Order, a substring inside the where fragment is replaced with another
                // message before the fragment is joined in.
                ssql = Repository.Messages[258] + sql.Replace(Repository.Messages[260], Repository.Messages[261]) + main1 + GetOrderBy();
            }
            return ssql;
        }
        /// <summary>
        /// Loads one product row after a dialog saves it. id 0 means a new or copied record, whose
        /// row is appended. Any other id replaces the selected row at the same position in both the
        /// view and ListItems. The price filter and the list search are not applied to this row.
        /// </summary>
        private void LoadPr(int id)
        {
            bool isEdit = true;
            ValdaLor.Code.Utils.OpenConnection();
            OleDbCommand com;
            // The id comes from a scalar query. If it throws, the error is swallowed and id stays
            // 0, so the row query below runs with id 0.
            if (id == 0)
            {
                isEdit = false;
                com = new OleDbCommand(Repository.Messages[300], Constance.DB);
                try
                {
                    id = (int)com.ExecuteScalar();
                }
                catch
                {
                }
            }
            // SqlLP uses the same where fragment as FullSql, plus a condition on this id.
            com = new OleDbCommand(SqlLP(id), Constance.DB);
            OleDbDataReader dr = com.ExecuteReader();
            string[] items;
            while (dr.Read())
            {
                items = new string[ProductListView.Columns.Count];
                int index = 0;
                // Cells are built the same way as in LoadPr, so the replacement row lines up with
                // the current columns.
                for (int i = 0; i < ProductListView.Columns.Count; i++)
                {
                    string columnName = ProductListView.Columns[i].Text;
                    if (columnName.Contains(Repository.Messages[147]))
                    {
                        int x = columnName.IndexOf('(');
                        columnName = columnName.Substring(0, x).Trim();
                    }
                    string columnName2 = Convert(columnName);
                    if (columnName == Repository.Messages[116])
                        items[index++] = dr[Repository.Messages[124]].ToString();
                    else if (columnName == Repository.Messages[261])
                        items[index++] = dr[columnName2].ToString().Replace(Environment.NewLine, Repository.Messages[1]);
                    else if (columnName == Repository.Messages[137] || columnName == Repository.Messages[119] || columnName == Repository.Messages[110] || columnName == Repository.Messages[109])
                        items[index++] = ValdaLor.Code.Utils.ToNumberStringList(double.Parse(dr[columnName2].ToString()), false);
                    else if (ProductListView.Columns[i].Text.Contains(Repository.Messages[125]))
                        items[index++] = ValdaLor.Code.Utils.ToNumberStringList(double.Parse(dr[columnName2].ToString()), true);
                    else
                        items[index++] = dr[columnName2].ToString();
                }
                var item = new ListViewItem(items);
                item.Tag = int.Parse(dr[Repository.Messages[111]].ToString());
                if (bool.Parse(dr[Repository.Messages[134]].ToString()) == false)
                {
                    item.BackColor = Color.Silver;
                }
                if (isEdit == true)
                {
                    // Needs a selected row. editButton_Click is the only caller that passes a
                    // non-zero id, and it reads the same selection.
                    ListViewItem selectedItem = ProductListView.SelectedItems[0];
                    int viewIndex = selectedItem.Index;
                    // The view position and the ListItems position can differ while a search is
                    // active, so each collection is updated at its own index.
                    int listIndex = ListItems.IndexOf(selectedItem);
                    if (listIndex >= 0)
                    {
                        ListItems[listIndex] = item;
                    }
                    ProductListView.Items[viewIndex] = item;
                    ProductListView.Items[viewIndex].Selected = true;
                }
                else
                {
                    ListItems.Add(item);
                    ProductListView.Items.Add(item);
                }
            }
            dr.Close();
            Constance.DB.Close();
            productCountToolStripStatusLabel.Text = ProductListView.Items.Count.ToString();
            editButton.Enabled = deleteButton.Enabled = uiHidePriceButt.Enabled = uiReportsButt.Enabled = showReportButton.Enabled = copyButton.Enabled = uiHideButt.Enabled = false;
            if (ValdaLor.Code.Utils.DisplayData.SearchCount > 0 && ListItems.Count > ValdaLor.Code.Utils.DisplayData.SearchCount)
            {
                FilterButton.Visible = searchLabel.Visible = true;
            }
            else
            {
                FilterButton.Visible = searchLabel.Visible = false;
            }
            if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(ProductListView);
            }
        }
        /// <summary>
        /// Builds a query for one product. It takes the tree-selection fragment and ORDER BY from
        /// the same rules as FullSql, but no display-combo condition. The three group-filter
        /// branches must be kept in step with FullSql.
        /// </summary>
        private string SqlLP(int id)
        {
            string sql = "";
            if (Program.Software == Constants.Softwares.Order)
            {
                if (SubGroupId == 0)
                {
                    sql = Repository.Messages[128];
                }
                else if (GroupId == 0)
                {
                    sql = Repository.Messages[129] + SubGroupId.ToString();
                }
                else
                {
                    sql = Repository.Messages[130] + GroupId.ToString();
                }
            }
            else
            {
                if (SubGroupId == 0)
                {
                    sql = Repository.Messages[131];
                }
                else if (GroupId == 0)
                {
                    sql = Repository.Messages[132] + SubGroupId.ToString();
                }
                else
                {
                    sql = Repository.Messages[133] + GroupId.ToString();
                }
            }
            string ssql = Repository.Messages[150] + sql + Repository.Messages[152] + id.ToString() + GetOrderBy();
            if (Program.Software == Constants.Softwares.Inventory)
            {
                ssql = Repository.Messages[269] + sql + Repository.Messages[153] + id.ToString() + GetOrderBy();
            }
            else if (Program.Software == Constants.Softwares.AccountingPlus || Program.Software == Constants.Softwares.AS)
            {
                ssql = Repository.Messages[137] + sql + Repository.Messages[152] + id.ToString() + GetOrderBy();
            }
            else if (Program.Software == Constants.Softwares.Order)
            {
                ssql = Repository.Messages[292] + sql.Replace(Repository.Messages[129], Repository.Messages[269]) + Repository.Messages[152] + id.ToString() + GetOrderBy();
            }
            return ssql;
        }
        /// <summary>
        /// Turns the clicked node's depth into filter state and reloads the list. The root clears
        /// the filter, level 1 filters by its own tag, and level 2 takes the group from its parent.
        /// For example, a level-2 node tagged 12 under a level-1 node tagged 3 gives SubGroupId 3
        /// and GroupId 12.
        /// </summary>
        private void GroupTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {

            if (e.Node.Level == 0)
            {
                SubGroupId = 0;
                GroupName = "";
                GroupId = 0;
                Represent = "";
                LoadPr();
            }
            else if (e.Node.Level == 1)
            {
                SubGroupId = (int)GroupTreeView.SelectedNode.Tag;
                GroupName = GroupTreeView.SelectedNode.Text;
                GroupId = 0;
                Represent = "";
                LoadPr();
            }
            else if (e.Node.Level == 2)
            {
                SubGroupId = (int)GroupTreeView.SelectedNode.Parent.Tag;
                GroupName = GroupTreeView.SelectedNode.Parent.Text;
                GroupId = (int)GroupTreeView.SelectedNode.Tag;
                Represent = GroupTreeView.SelectedNode.Text;
                LoadPr();
            }
        }
        /// <summary>
        /// The row-dependent buttons follow the selection. MultiSelect is false, so the handlers
        /// read SelectedItems[0] as the one selected row.
        /// </summary>
        private void ProductListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ProductListView.SelectedItems.Count > 0)
            {
                editButton.Enabled = deleteButton.Enabled = uiHidePriceButt.Enabled = uiReportsButt.Enabled = showReportButton.Enabled = copyButton.Enabled = uiHideButt.Enabled = true;
            }
            else
            {
                editButton.Enabled = deleteButton.Enabled = uiHidePriceButt.Enabled = uiReportsButt.Enabled = showReportButton.Enabled = copyButton.Enabled = uiHideButt.Enabled = false;
            }
        }
        /// <summary>
        /// Deletes the selected product after the permission check, the shared-record check and a
        /// Yes/No confirmation. Inventory, AccountingPlus and AS also run a second delete command
        /// with the same id.
        /// </summary>
        private void deleteButton_Click(object sender, EventArgs e)
        {
            if (UserAccess.HasAccess(AccessRules.Delete, true) == false)
            {
                return;
            }
            int id = (int)ProductListView.SelectedItems[0].Tag;
            if (DeleteChecks.CanDeleteSharedRecord(id) == false)
            {
                return;
            }
            if (MessageBoxFa.Show(Repository.Messages[290], Repository.Messages[229], MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                ValdaLor.Code.Utils.OpenConnection();
                Constance.ExecuteCommand(Repository.Messages[145] + id.ToString());
                if (Program.Software == Constants.Softwares.Inventory ||
                    Program.Software == Constants.Softwares.AccountingPlus ||
                    Program.Software == Constants.Softwares.AS)
                {
                    Constance.ExecuteCommand(Repository.Messages[122] + id.ToString());
                }
                Constance.DB.Close();
                // The row is removed from ListItems while it is still selected, then from the
                // view, so both collections stay in step.
                ListItems.Remove(ProductListView.SelectedItems[0]);
                ProductListView.SelectedItems[0].Remove();
                productCountToolStripStatusLabel.Text = ProductListView.Items.Count.ToString();
            }
        }
        /// <summary>
        /// Opens the add dialog with id 0 and the current group context. On OK, LoadPr(0) appends
        /// the new row without reloading the rest.
        /// </summary>
        private void newButton_Click(object sender, EventArgs e)
        {
            if (UserAccess.HasAccess(AccessRules.Add, true) == false)
            {
                return;
            }
            ProductAddForm frm = new ProductAddForm(0, GroupId, Represent, GroupName, false, Repository.Messages[301]);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                LoadPr(0);
            }
        }
        /// <summary>
        /// Also runs on a double-click in the list. The row is refreshed in place only when the
        /// dialog returns OK.
        /// </summary>
        private void editButton_Click(object sender, EventArgs e)
        {
            if (UserAccess.HasAccess(AccessRules.Edit, true) == false)
            {
                return;
            }
            int id = (int)ProductListView.SelectedItems[0].Tag;
            ProductAddForm frm = new ProductAddForm(id, GroupId, Represent, GroupName, false, Repository.Messages[302]);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                LoadPr(id);
            }
        }
        /// <summary>
        /// Clearing the box starts a full reload. LoadPr then sees an empty box and does not
        /// re-apply the search.
        /// </summary>
        private void searchClearButton_Click(object sender, EventArgs e)
        {
            SearchBox.Text = "";
            LoadPr();
        }
        /// <summary>
        /// Wired to SearchBox, the list search box, not the tree's SearchTextBox. It filters on
        /// each keystroke only while the list is within the SearchCount limit; above it,
        /// FilterButton runs the search.
        /// </summary>
        private void SearchTextBox_TextChanged(object sender, EventArgs e)
        {
            if (ValdaLor.Code.Utils.DisplayData.SearchCount > 0 && ListItems.Count > ValdaLor.Code.Utils.DisplayData.SearchCount)
            {
                return;
            }
            SerachPr();
        }
        /// <summary>
        /// One comparer is created on the first header click and then given each new column. Sort
        /// applies it to the rows in the view.
        /// </summary>
        private void ProductListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (ProductListView.ListViewItemSorter == null)
            {
                ProductListView.ListViewItemSorter = new ValdaLor.Code.ListViewItemComparer(e.Column);
            }
            else
            {
                ((ListViewItemComparer)ProductListView.ListViewItemSorter).UpdateComparer(e.Column);
            }
            ProductListView.Sort();
        }
        private void uiReloadButt_Click(object sender, EventArgs e)
        {
            LoadData();
        }
        /// <summary>
        /// The price dialog may change many products, so an OK reloads the whole list.
        /// </summary>
        private void ToPriceButton_Click(object sender, EventArgs e)
        {
            if (UserAccess.HasAccess(AccessRules.Edit, true) == false)
            {
                return;
            }
            ProductPriceForm frm = new ProductPriceForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                LoadPr();
            }
        }
        /// <summary>
        /// Needs both Add and Edit rights. LoadData runs after the wizard closes, whatever its
        /// result, and rebuilds the tree and list.
        /// </summary>
        private void uiConversionButt_Click(object sender, EventArgs e)
        {
            if (UserAccess.HasAccess(AccessRules.Add | AccessRules.Edit, true) == false)
            {
                return;
            }
            ProductExcelImport.ShowImportWizard();
            LoadData();
        }
        /// <summary>
        /// KeyPreview is set, so the form sees these keys before the focused control. The shortcuts
        /// call the handlers directly, so the software tests here and the permission tests inside
        /// each handler decide whether they act.
        /// </summary>
        private void ProductListForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                SearchBox.Text = "";
                LoadPr();
            }
            else if (e.Control && e.KeyCode == Keys.N)
            {
                newButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.I)
            {
                if (Program.Software != Constants.Softwares.Inventory)
                {
                    ToPriceButton_Click(sender, e);
                }
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                uiConversionButt_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.S)
            {
                uiImageButt_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.B)
            {
                uiNewBarcodesButt_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                uiPrintButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.F)
            {
                SearchBox.Focus();
            }
            // These shortcuts need a selected row, because every handler they call reads
            // SelectedItems[0].
            if (ProductListView.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                {
                    editButton_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.D)
                {
                    deleteButton_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.Y)
                {
                    uiHidePriceButt_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.C)
                {
                    copyButton_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.J)
                {
                    if (Program.Software != Constants.Softwares.Inventory)
                    {
                        editPriceMenu_Click(sender, e);
                    }
                }
                else if (e.Control && e.KeyCode == Keys.V)
                {
                    if (Program.Software != Constants.Softwares.Inventory &&
                        Program.Software != Constants.Softwares.Taxpayer)
                    {
                        uiNewPriceButt_Click(sender, e);
                    }
                }
                else if (e.Control && e.KeyCode == Keys.R)
                {
                    if (Program.Software == Constants.Softwares.Factor ||
                        Program.Software == Constants.Softwares.Accounting ||
                        Program.Software == Constants.Softwares.Asset ||
                        Program.Software == Constants.Softwares.Taxpayer)
                    {
                        showReportButton_Click(sender, e);
                    }
                }
            }
        }
        private void uiPrintButton_Click(object sender, EventArgs e)
        {
        }
        private void uiImageButt_Click(object sender, EventArgs e)
        {
            if (UserAccess.HasAccess(AccessRules.Edit, true) == false)
            {
                return;
            }
        }
        private void uiNewBarcodesButt_Click(object sender, EventArgs e)
        {
            if (UserAccess.HasAccess(AccessRules.Edit, true) == false)
            {
                return;
            }
        }
        /// <summary>
        /// Runs from uiHideButt and Ctrl+Y. It flips the selected row between silver and white,
        /// runs the command for its id, and does not re-read the row. Clearing the selection then
        /// raises SelectedIndexChanged, which disables the row buttons.
        /// </summary>
        private void uiHidePriceButt_Click(object sender, EventArgs e)
        {
            if (UserAccess.HasAccess(AccessRules.Edit, true) == false)
            {
                return;
            }
            int id = (int)ProductListView.SelectedItems[0].Tag;
            if (ProductListView.SelectedItems[0].BackColor == Color.Silver)
            {
                ProductListView.SelectedItems[0].BackColor = Color.White;
            }
            else
            {
                ProductListView.SelectedItems[0].BackColor = Color.Silver;
            }
            ValdaLor.Code.Utils.OpenConnection();
            Constance.ExecuteCommand(Repository.Messages[121] + id.ToString());
            Constance.DB.Close();
            ProductListView.SelectedItems.Clear();
        }
        /// <summary>
        /// Collapses or restores the tree panel and swaps the arrow icon to match the new state.
        /// </summary>
        private void uiViewButt_Click(object sender, EventArgs e)
        {
            if (panelTree.Panel1Collapsed == true)
            {
                panelTree.Panel1Collapsed = false;
                panelTree.Panel1.Show();
                uiViewButt.Image = EasyTaxpayer.Properties.Resources.Right_1_16;
            }
            else
            {
                panelTree.Panel1Collapsed = true;
                panelTree.Panel1.Hide();
                uiViewButt.Image = EasyTaxpayer.Properties.Resources.Left_1_16;
            }
        }
        /// <summary>
        /// The list is hidden while filtering so it does not repaint for each re-added row.
        /// </summary>
        private void FilterButton_Click(object sender, EventArgs e)
        {
            ProductListView.Visible = false;
            SerachPr();
            ProductListView.Visible = true;
        }
        /// <summary>
        /// Rebuilds the visible rows from ListItems. A row is kept when any of its cells contains
        /// the search text. An empty search restores every row, and the row count and button state
        /// are updated either way.
        /// </summary>
        private void SerachPr()
        {
            // A ListViewItem can belong to only one ListView at a time, so the view must be
            // emptied before the items are added back.
            ProductListView.Items.Clear();
            // The query and each cell both go through ToLatinDigits, so the digits are compared in
            // one form.
            string txt = Utilities.PersianConvert.ToLatinDigits(SearchBox.Text);
            if (string.IsNullOrEmpty(txt))
            {
                ProductListView.Items.AddRange(ListItems.ToArray());
            }
            else
            {
                foreach (ListViewItem li in ListItems)
                {
                    for (int index = 0; index < li.SubItems.Count; index++)
                    {
                        if (Utilities.PersianConvert.ToLatinDigits(li.SubItems[index].Text).Contains(txt))
                        {
                            ProductListView.Items.Add(li);
                            // Stops at the first matching cell so a row is added only once.
                            break;
                        }
                    }
                }
            }
            productCountToolStripStatusLabel.Text = ProductListView.Items.Count.ToString();
            editButton.Enabled = deleteButton.Enabled = uiHidePriceButt.Enabled = uiReportsButt.Enabled = showReportButton.Enabled = copyButton.Enabled = uiHideButt.Enabled = false;
        }
        /// <summary>
        /// Shows or hides the main toolbar and swaps the arrow icon to match.
        /// </summary>
        private void productAttachToolStripButton_Click(object sender, EventArgs e)
        {
            if (ToolbarToolStrip.Visible == true)
            {
                ToolbarToolStrip.Visible = false;
                uiExpandTooolbarButt.Image = EasyTaxpayer.Properties.Resources.down_1_16;
            }
            else
            {
                ToolbarToolStrip.Visible = true;
                uiExpandTooolbarButt.Image = EasyTaxpayer.Properties.Resources.up_1_16;
            }
        }
        private void uiAutoSizeColmunButt_Click(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(ProductListView);
        }
        /// <summary>
        /// Returns true when the price x should be excluded under the selected filter. a is x after
        /// ToNumberStringList formatting, with commas removed and parsed back to a double, and it
        /// is negated when x is negative. Filter 1 excludes a &gt;= 0, 2 excludes a &gt; 0, 3
        /// excludes a != 0, 4 excludes a &lt; 0 and 5 excludes a &lt;= 0. For example, with filter
        /// 2 and a price of 150, a is above 0, so the row is skipped.
        /// </summary>
        private bool check(double x)
        {
            double a = double.Parse(ValdaLor.Code.Utils.ToNumberStringList(x, false).Replace(",", ""));
            if (x < 0)
                a *= -1;
            if (FilterComboBox.SelectedIndex == 1)
            {
                if (a >= 0)
                    return true;
            }
            else if (FilterComboBox.SelectedIndex == 2)
            {
                if (a > 0)
                    return true;
            }
            else if (FilterComboBox.SelectedIndex == 3)
            {
                if (a != 0)
                    return true;
            }
            else if (FilterComboBox.SelectedIndex == 4)
            {
                if (a < 0)
                    return true;
            }
            else if (FilterComboBox.SelectedIndex == 5)
            {
                if (a <= 0)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// When the settings dialog returns OK, the columns are rebuilt in full, the columns now
        /// saved as hidden are removed, and the rows are loaded again for the new layout. A
        /// progress window stays open during the reload.
        /// </summary>
        private void uiSettingsButt_Click(object sender, EventArgs e)
        {
            ShowSettingsForm settingsForm = new ShowSettingsForm(this.Text, cols);
            if (settingsForm.ShowDialog() == DialogResult.OK)
            {
                AutoProgressForm progressForm = new AutoProgressForm();
                progressForm.Show();
                ProductListView.Visible = false;
                ResetColumns();
                List<CustomShow> csl = CustomShow.GetList(this.Text);
                // Same backward removal as in the Load handler, matched on header text.
                for (int i = ProductListView.Columns.Count - 1; i >= 0; i--)
                {
                    if (csl.FindIndex(cs => cs.ColumnNameFa == ProductListView.Columns[i].Text) >= 0)
                    {
                        ProductListView.Columns.RemoveAt(i);
                    }
                }
                LoadPr();
                progressForm.Close();
            }
        }
        /// <summary>
        /// Rebuilds the column headers in designer order, leaving out the columns this software
        /// does not use. The header texts must stay names that Convert can map, because LoadPr
        /// reads each cell by the field Convert returns for its header.
        /// </summary>
        private void ResetColumns()
        {
            for (int i = ProductListView.Columns.Count - 1; i >= 0; i--)
            {
                ProductListView.Columns.RemoveAt(i);
            }
            ProductListView.Columns.Add(Repository.Messages[305], 50);
            ProductListView.Columns.Add(Repository.Messages[306]);
            ProductListView.Columns.Add(Repository.Messages[307]);
            ProductListView.Columns.Add(Repository.Messages[308], 130);
            ProductListView.Columns.Add(Repository.Messages[309]);
            if (Program.Software == Constants.Softwares.Order)
            {
                ProductListView.Columns.Add(Repository.Messages[290], 80);
            }
            else
            {
                ProductListView.Columns.Add(Repository.Messages[310], 80);
            }
            if (Program.Software != Constants.Softwares.Order)
            {
                ProductListView.Columns.Add(Repository.Messages[311], 80);
            }
            ProductListView.Columns.Add(Repository.Messages[312], 70);
            ProductListView.Columns.Add(Repository.Messages[313], 70);
            ProductListView.Columns.Add(Repository.Messages[314], 70);
            if (Program.Software != Constants.Softwares.Inventory)
            {
                if (Program.Software != Constants.Softwares.Order)
                {
                    // The price headers put CurrencyLabel.Currency between two message parts.
                    ProductListView.Columns.Add(Repository.Messages[315] + CurrencyLabel.Currency + Repository.Messages[316], 105);
                }
                ProductListView.Columns.Add(Repository.Messages[317] + CurrencyLabel.Currency + Repository.Messages[316], 105);
                if (Program.Software != Constants.Softwares.Order)
                {
                    ProductListView.Columns.Add(Repository.Messages[318] + CurrencyLabel.Currency + Repository.Messages[316], 105);
                }
                ProductListView.Columns.Add(Repository.Messages[319] + CurrencyLabel.Currency + Repository.Messages[316], 105);
            }
            ProductListView.Columns.Add(Repository.Messages[320], 120);
            if (Program.Software != Constants.Softwares.Inventory && Program.Software != Constants.Softwares.Order)
            {
                ProductListView.Columns.Add(Repository.Messages[321], 90);
                ProductListView.Columns.Add(Repository.Messages[322], 80);
            }
        }
        /// <summary>
        /// Maps a header name to the field used in GetOrderBy's ORDER BY clause. Some names give a
        /// different field for each software, and an unknown name gives "", which GetOrderBy leaves
        /// out.
        /// </summary>
        private string ConvertColumn(string name)
        {
            string ret = "";
            switch (name)
            {
                case "شماره":
                    if (Program.Software == Constants.Softwares.Order)
                    {
                        ret = "کد";
                    }
                    else if (Program.Software == Constants.Softwares.Inventory || Program.Software == Constants.Softwares.AccountingPlus || Program.Software == Constants.Softwares.AS)
                    {
                        ret = "شماره";
                    }
                    else
                    {
                        ret = "کد کالا";
                    }
                    break;
                case "شماره شناسایی":
                    if (Program.Software == Constants.Softwares.Order)
                    {
                        ret = "نماد_";
                    }
                    else
                    {
                        ret = "نماد";
                    }
                    break;
                case "نام":
                    ret = "نام";
                    break;
                case "بارکد":
                    ret = "بارکد";
                    break;
                case "واحد":
                    if (Program.Software == Constants.Softwares.Order)
                    {
                        ret = "واحد_";
                    }
                    else
                    {
                        ret = "واحد";
                    }
                    break;
                case "واحد فرعی":
                    ret = "واحد_فرعی";
                    break;
                case "نرخ تبدیل واحد فرعی به اصلی":
                    ret = "نرخ_تبدیل";
                    break;
                case "توضیحات":
                    ret = "توضیحات";
                    break;
                case "گروه":
                    ret = "گروه";
                    break;
                case "زیر گروه":
                    ret = "زیر_گروه";
                    break;
                case "وزن":
                    ret = "وزن";
                    break;
                case "نرخ خرید":
                    ret = "نرخ_خرید";
                    break;
                case "نرخ فروش عمده":
                    ret = "فروش_عمده";
                    break;
                case "نرخ فروش خرد":
                    ret = "فروش_خرده";
                    break;
                case "نرخ برگشت از فروش":
                    ret = "برگشت_فروش";
                    break;
                case "موجودی حسابداری":
                    ret = "موجودی_حسابداری";
                    break;
                case "موجودی عملی":
                    ret = "موجودی_عملی";
                    break;
                case "محاسبه موجودی":
                    ret = "اصلاح_موجودی";
                    break;
                case "نوع کالا":
                    ret = "نوع_کالا";
                    break;
                case "وضعیت مالیاتی":
                    ret = "حکم";
                    break;
                case "مالیات ارزش افزوده":
                    ret = "ارزش_افزوده";
                    break;
                case "عوارض":
                    ret = "عوارض";
                    break;
                default:
                    break;
            }
            return ret;
        }
        /// <summary>
        /// Maps a header name to the reader field LoadPr reads for that cell. It follows the same
        /// table as ConvertColumn, but the per-software results for some names differ from
        /// ConvertColumn's, so both must be kept in step with the queries.
        /// </summary>
        private string Convert(string name)
        {
            string ret = "";
            switch (name)
            {
                case "شماره":
                    ret = "کد";
                    if (Program.Software == Constants.Softwares.Order)
                    {
                        ret = "کد_";
                    }
                    else if (Program.Software == Constants.Softwares.Inventory || Program.Software == Constants.Softwares.AccountingPlus || Program.Software == Constants.Softwares.AS)
                    {
                        ret = "شماره";
                    }
                    break;
                case "شماره شناسایی":
                    ret = "نماد";
                    if (Program.Software == Constants.Softwares.Order)
                    {
                        ret = "نماد_";
                    }
                    break;
                case "نام":
                    ret = "نام";
                    break;
                case "بارکد":
                    ret = "بارکد";
                    break;
                case "واحد":
                    ret = "واحد";
                    if (Program.Software == Constants.Softwares.Order)
                    {
                        ret = "واحد_";
                    }
                    break;
                case "واحد فرعی":
                    ret = "واحد_فرعی";
                    break;
                case "نرخ تبدیل واحد فرعی به اصلی":
                    ret = "نرخ_تبدیل";
                    break;
                case "توضیحات":
                    ret = "توضیحات";
                    break;
                case "گروه":
                    ret = "گروه";
                    break;
                case "زیر گروه":
                    ret = "زیر_گروه";
                    break;
                case "وزن":
                    ret = "وزن";
                    break;
                case "نرخ خرید":
                    ret = "نرخ_خرید";
                    break;
                case "نرخ فروش عمده":
                    ret = "فروش_عمده";
                    break;
                case "نرخ فروش خرد":
                    ret = "فروش_خرده";
                    break;
                case "نرخ برگشت از فروش":
                    ret = "برگشت_فروش";
                    break;
                case "موجودی حسابداری":
                    ret = "موجودی_حسابداری";
                    break;
                case "موجودی عملی":
                    ret = "موجودی_عملی";
                    break;
                case "محاسبه موجودی":
                    ret = "اصلاح_موجودی";
                    break;
                case "نوع کالا":
                    ret = "نوع_کالا";
                    break;
                case "وضعیت مالیاتی":
                    ret = "حکم";
                    break;
                case "مالیات ارزش افزوده":
                    ret = "ارزش_افزوده";
                    break;
                case "عوارض":
                    ret = "عوارض";
                    break;
                default:
                    break;
            }
            return ret;
        }
        /// <summary>
        /// A blank tree search does nothing. Otherwise LoadData(true) keeps the text and shows only
        /// the subgroups whose names contain it.
        /// </summary>
        private void searchButton_Click(object sender, EventArgs e)
        {
            if (SearchTextBox.Text.Trim() == "")
            {
                return;
            }
            LoadData(true);
        }
        /// <summary>
        /// Runs from uiHidePriceButt and Ctrl+R. It opens the report for the selected product id as
        /// a modeless child of the parent MDI form.
        /// </summary>
        private void showReportButton_Click(object sender, EventArgs e)
        {
            int key = (int)ProductListView.SelectedItems[0].Tag;
            GardeshReportForm frm = new GardeshReportForm(key);
            frm.MdiParent = this.ParentForm;
            frm.Show();
        }
        /// <summary>
        /// Opens the add dialog preloaded from the selected product. On OK, LoadPr(0) appends the
        /// saved copy as a new row.
        /// </summary>
        private void copyButton_Click(object sender, EventArgs e)
        {
            if (UserAccess.HasAccess(AccessRules.Add, true) == false)
            {
                return;
            }
            ProductAddForm frm = new ProductAddForm((int)ProductListView.SelectedItems[0].Tag, GroupId, Represent, GroupName, false, Repository.Messages[303]);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                LoadPr(0);
            }
        }
        /// <summary>
        /// Runs from showReportButton and Ctrl+J. It shows the price window for the selected
        /// product modally and does not reload the list afterwards.
        /// </summary>
        private void editPriceMenu_Click(object sender, EventArgs e)
        {
            EasyTaxpayer.Factor.ShowPriceForm frm = new EasyTaxpayer.Factor.ShowPriceForm((int)ProductListView.SelectedItems[0].Tag);
            frm.ShowDialog();
        }
        private void uiNewPriceButt_Click(object sender, EventArgs e)
        {
        }
        private void uiNewGroupButt_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Collapses only the group level. The root stays expanded, so all group names remain
        /// visible.
        /// </summary>
        private void hideAllTree_Click(object sender, EventArgs e)
        {
            foreach (TreeNode node in GroupTreeView.Nodes[0].Nodes)
            {
                node.Collapse();
            }
        }
        private void showAllTree_Click(object sender, EventArgs e)
        {
            GroupTreeView.Nodes[0].ExpandAll();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the controls and sets every caption from Repository.Messages. The Click wiring
        /// here decides which handler each button runs, and several buttons run handlers with other
        /// names; for example, uiHideButt runs uiHidePriceButt_Click and uiExcelButt runs
        /// uiConversionButt_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode(Repository.Messages[324]);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductListForm));
            this.panelTree = new System.Windows.Forms.SplitContainer();
            this.GroupTreeView = new System.Windows.Forms.TreeView();
            this.TreeToolStrip = new System.Windows.Forms.ToolStrip();
            this.SearchTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.searchButton = new System.Windows.Forms.ToolStripButton();
            this.uiReloadButt = new System.Windows.Forms.ToolStripButton();
            this.TreeStatusStrip = new System.Windows.Forms.StatusStrip();
            this.hideAllTreeButton = new System.Windows.Forms.ToolStripButton();
            this.showAllTreeButton = new System.Windows.Forms.ToolStripButton();
            this.ProductListView = new System.Windows.Forms.ListView();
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
            this.SearchToolStrip = new System.Windows.Forms.ToolStrip();
            this.uiViewButt = new System.Windows.Forms.ToolStripButton();
            this.SearchTitleLabel = new System.Windows.Forms.ToolStripLabel();
            this.SearchBox = new System.Windows.Forms.ToolStripTextBox();
            this.FilterButton = new System.Windows.Forms.ToolStripButton();
            this.searchLabel = new System.Windows.Forms.ToolStripLabel();
            this.FilterLabel = new System.Windows.Forms.ToolStripLabel();
            this.FilterComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.represenLabel = new System.Windows.Forms.ToolStripLabel();
            this.represenComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.searchClearButton = new System.Windows.Forms.ToolStripButton();
            this.uiExpandTooolbarButt = new System.Windows.Forms.ToolStripButton();
            this.uiAutoSizeColmunButt = new System.Windows.Forms.ToolStripButton();
            this.uiSettingsButt = new System.Windows.Forms.ToolStripButton();
            this.uiImageButt = new System.Windows.Forms.ToolStripButton();
            this.ToolbarToolStrip = new System.Windows.Forms.ToolStrip();
            this.newButton = new System.Windows.Forms.ToolStripButton();
            this.editButton = new System.Windows.Forms.ToolStripButton();
            this.deleteButton = new System.Windows.Forms.ToolStripButton();
            this.uiHideButt = new System.Windows.Forms.ToolStripButton();
            this.copyButton = new System.Windows.Forms.ToolStripButton();
            this.uiPriceListButt = new System.Windows.Forms.ToolStripButton();
            this.uiDeletePriceButt = new System.Windows.Forms.ToolStripButton();
            this.uiConversionButt = new System.Windows.Forms.ToolStripButton();
            this.uiExcelButt = new System.Windows.Forms.ToolStripButton();
            this.ToPriceButton = new System.Windows.Forms.ToolStripButton();
            this.showReportButton = new System.Windows.Forms.ToolStripButton();
            this.uiReportsButt = new System.Windows.Forms.ToolStripButton();
            this.uiHidePriceButt = new System.Windows.Forms.ToolStripButton();
            this.ProductStatusStrip = new System.Windows.Forms.StatusStrip();
            this.productCountTitleToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.productCountToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.panelTree.Panel1.SuspendLayout();
            this.panelTree.Panel2.SuspendLayout();
            this.panelTree.SuspendLayout();
            this.TreeToolStrip.SuspendLayout();
            this.TreeStatusStrip.SuspendLayout();
            this.SearchToolStrip.SuspendLayout();
            this.ToolbarToolStrip.SuspendLayout();
            this.ProductStatusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTree
            // 
            this.panelTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTree.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.panelTree.Location = new System.Drawing.Point(0, 0);
            this.panelTree.Name = "panelTree";
            this.panelTree.Panel1.Controls.Add(this.GroupTreeView);
            this.panelTree.Panel1.Controls.Add(this.TreeToolStrip);
            this.panelTree.Panel1.Controls.Add(this.TreeStatusStrip);
            this.panelTree.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panelTree.Panel2.Controls.Add(this.ProductListView);
            this.panelTree.Panel2.Controls.Add(this.SearchToolStrip);
            this.panelTree.Panel2.Controls.Add(this.ToolbarToolStrip);
            this.panelTree.Panel2.Controls.Add(this.ProductStatusStrip);
            this.panelTree.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panelTree.Size = new System.Drawing.Size(1246, 446);
            this.panelTree.SplitterDistance = 230;
            this.panelTree.TabIndex = 0;
            // 
            // GroupTreeView
            // 
            this.GroupTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupTreeView.HideSelection = false;
            this.GroupTreeView.Location = new System.Drawing.Point(0, 25);
            this.GroupTreeView.Name = "GroupTreeView";
            treeNode1.Name = Repository.Messages[323];
            treeNode1.Text = Repository.Messages[324];
            this.GroupTreeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.GroupTreeView.RightToLeftLayout = true;
            this.GroupTreeView.Size = new System.Drawing.Size(230, 399);
            this.GroupTreeView.TabIndex = 0;
            this.GroupTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.GroupTreeView_AfterSelect);
            // 
            // TreeToolStrip
            // 
            this.TreeToolStrip.Font = new System.Drawing.Font(Repository.Messages[326], 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TreeToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SearchTextBox,
            this.searchButton,
            this.uiReloadButt});
            this.TreeToolStrip.Location = new System.Drawing.Point(0, 0);
            this.TreeToolStrip.Name = "TreeToolStrip";
            this.TreeToolStrip.Size = new System.Drawing.Size(230, 25);
            this.TreeToolStrip.TabIndex = 35;
            this.TreeToolStrip.Text = Repository.Messages[327];
            // 
            // SearchTextBox
            // 
            this.SearchTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SearchTextBox.Font = new System.Drawing.Font(Repository.Messages[325], 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SearchTextBox.Name = "SearchTextBox";
            this.SearchTextBox.Size = new System.Drawing.Size(150, 25);
            // 
            // searchButton
            // 
            this.searchButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.searchButton.Image = EasyTaxpayer.Properties.Resources.Search_16;
            this.searchButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(23, 22);
            this.searchButton.Text = Repository.Messages[328];
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            // 
            // uiReloadButt
            // 
            this.uiReloadButt.Image = EasyTaxpayer.Properties.Resources.Refresh_16;
            this.uiReloadButt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uiReloadButt.Name = "uiReloadButt";
            this.uiReloadButt.Size = new System.Drawing.Size(23, 22);
            this.uiReloadButt.ToolTipText = Repository.Messages[329];
            this.uiReloadButt.Click += new System.EventHandler(this.uiReloadButt_Click);
            // 
            // TreeStatusStrip
            // 
            this.TreeStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hideAllTreeButton,
            this.showAllTreeButton});
            this.TreeStatusStrip.Location = new System.Drawing.Point(0, 424);
            this.TreeStatusStrip.Name = "TreeStatusStrip";
            this.TreeStatusStrip.ShowItemToolTips = true;
            this.TreeStatusStrip.Size = new System.Drawing.Size(230, 22);
            this.TreeStatusStrip.TabIndex = 34;
            this.TreeStatusStrip.Text = Repository.Messages[330];
            // 
            // hideAllTreeButton
            // 
            this.hideAllTreeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.hideAllTreeButton.Image = EasyTaxpayer.Properties.Resources.up_2_16;
            this.hideAllTreeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.hideAllTreeButton.Name = "hideAllTreeButton";
            this.hideAllTreeButton.Size = new System.Drawing.Size(23, 20);
            this.hideAllTreeButton.ToolTipText = Repository.Messages[331];
            this.hideAllTreeButton.Click += new System.EventHandler(this.hideAllTree_Click);
            // 
            // showAllTreeButton
            // 
            this.showAllTreeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.showAllTreeButton.Image = EasyTaxpayer.Properties.Resources.down_2_16;
            this.showAllTreeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.showAllTreeButton.Name = "showAllTreeButton";
            this.showAllTreeButton.Size = new System.Drawing.Size(23, 20);
            this.showAllTreeButton.ToolTipText = Repository.Messages[332];
            this.showAllTreeButton.Click += new System.EventHandler(this.showAllTree_Click);
            // 
            // ProductListView
            // 
            this.ProductListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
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
            this.columnHeader17});
            this.ProductListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProductListView.FullRowSelect = true;
            this.ProductListView.GridLines = true;
            this.ProductListView.HideSelection = false;
            this.ProductListView.Location = new System.Drawing.Point(0, 94);
            this.ProductListView.MultiSelect = false;
            this.ProductListView.Name = "ProductListView";
            this.ProductListView.RightToLeftLayout = true;
            this.ProductListView.Size = new System.Drawing.Size(1012, 330);
            this.ProductListView.TabIndex = 5;
            this.ProductListView.UseCompatibleStateImageBehavior = false;
            this.ProductListView.View = System.Windows.Forms.View.Details;
            this.ProductListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ProductListView_ColumnClick);
            this.ProductListView.SelectedIndexChanged += new System.EventHandler(this.ProductListView_SelectedIndexChanged);
            this.ProductListView.DoubleClick += new System.EventHandler(this.editButton_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = Repository.Messages[333];
            this.columnHeader1.Width = 50;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = Repository.Messages[334];
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = Repository.Messages[335];
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = Repository.Messages[336];
            this.columnHeader4.Width = 130;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = Repository.Messages[337];
            this.columnHeader5.Width = 70;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = Repository.Messages[338];
            this.columnHeader6.Width = 80;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = Repository.Messages[339];
            this.columnHeader7.Width = 80;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = Repository.Messages[340];
            this.columnHeader8.Width = 70;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = Repository.Messages[341];
            this.columnHeader9.Width = 70;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = Repository.Messages[342];
            this.columnHeader10.Width = 70;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = Repository.Messages[343];
            this.columnHeader11.Width = 100;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = Repository.Messages[344];
            this.columnHeader12.Width = 100;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = Repository.Messages[346];
            this.columnHeader13.Width = 100;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = Repository.Messages[347];
            this.columnHeader14.Width = 105;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = Repository.Messages[348];
            this.columnHeader15.Width = 120;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = Repository.Messages[349];
            this.columnHeader16.Width = 90;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = Repository.Messages[403];
            this.columnHeader17.Width = 80;
            // 
            // SearchToolStrip
            // 
            this.SearchToolStrip.Font = new System.Drawing.Font(Repository.Messages[325], 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SearchToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uiViewButt,
            this.SearchTitleLabel,
            this.SearchBox,
            this.FilterButton,
            this.searchLabel,
            this.FilterLabel,
            this.FilterComboBox,
            this.represenLabel,
            this.represenComboBox,
            this.searchClearButton,
            this.uiExpandTooolbarButt,
            this.uiAutoSizeColmunButt,
            this.uiSettingsButt,
            this.uiImageButt});
            this.SearchToolStrip.Location = new System.Drawing.Point(0, 69);
            this.SearchToolStrip.Name = "SearchToolStrip";
            this.SearchToolStrip.Size = new System.Drawing.Size(1012, 25);
            this.SearchToolStrip.TabIndex = 7;
            this.SearchToolStrip.Text = Repository.Messages[350];
            // 
            // uiViewButt
            // 
            this.uiViewButt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.uiViewButt.Image = EasyTaxpayer.Properties.Resources.Right_1_16;
            this.uiViewButt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uiViewButt.Name = "uiViewButt";
            this.uiViewButt.Size = new System.Drawing.Size(23, 22);
            this.uiViewButt.Click += new System.EventHandler(this.uiViewButt_Click);
            // 
            // SearchTitleLabel
            // 
            this.SearchTitleLabel.Name = "SearchTitleLabel";
            this.SearchTitleLabel.Size = new System.Drawing.Size(49, 22);
            this.SearchTitleLabel.Text = Repository.Messages[351];
            // 
            // SearchBox
            // 
            this.SearchBox.AccessibleName = Repository.Messages[352];
            this.SearchBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SearchBox.Font = new System.Drawing.Font(Repository.Messages[325], 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SearchBox.Name = "SearchBox";
            this.SearchBox.Size = new System.Drawing.Size(175, 25);
            this.SearchBox.TextChanged += new System.EventHandler(this.SearchTextBox_TextChanged);
            // 
            // FilterButton
            // 
            this.FilterButton.Image = EasyTaxpayer.Properties.Resources.Search_16;
            this.FilterButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FilterButton.Name = "FilterButton";
            this.FilterButton.Size = new System.Drawing.Size(65, 22);
            this.FilterButton.Text = Repository.Messages[353];
            this.FilterButton.Visible = false;
            this.FilterButton.Click += new System.EventHandler(this.FilterButton_Click);
            // 
            // searchLabel
            // 
            this.searchLabel.Name = "searchLabel";
            this.searchLabel.Size = new System.Drawing.Size(20, 22);
            this.searchLabel.Text = Repository.Messages[354];
            this.searchLabel.Visible = false;
            // 
            // FilterLabel
            // 
            this.FilterLabel.Name = "FilterLabel";
            this.FilterLabel.Size = new System.Drawing.Size(72, 22);
            this.FilterLabel.Text = Repository.Messages[355];
            // 
            // FilterComboBox
            // 
            this.FilterComboBox.AccessibleName = Repository.Messages[356];
            this.FilterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FilterComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.FilterComboBox.Font = new System.Drawing.Font(Repository.Messages[325], 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FilterComboBox.Items.AddRange(new object[] {
            Repository.Messages[357],
            Repository.Messages[358],
            Repository.Messages[359],
            Repository.Messages[360],
            Repository.Messages[361],
            Repository.Messages[362]});
            this.FilterComboBox.Name = "FilterComboBox";
            this.FilterComboBox.Size = new System.Drawing.Size(120, 25);
            // 
            // represenLabel
            // 
            this.represenLabel.Name = "represenLabel";
            this.represenLabel.Size = new System.Drawing.Size(46, 22);
            this.represenLabel.Text = Repository.Messages[363];
            // 
            // represenComboBox
            // 
            this.represenComboBox.AccessibleName = Repository.Messages[364];
            this.represenComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.represenComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.represenComboBox.Font = new System.Drawing.Font(Repository.Messages[325], 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.represenComboBox.Items.AddRange(new object[] {
            Repository.Messages[365],
            Repository.Messages[366],
            Repository.Messages[367]});
            this.represenComboBox.Name = "represenComboBox";
            this.represenComboBox.Size = new System.Drawing.Size(75, 25);
            // 
            // searchClearButton
            // 
            this.searchClearButton.Image = EasyTaxpayer.Properties.Resources.Refresh_16;
            this.searchClearButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.searchClearButton.Name = "searchClearButton";
            this.searchClearButton.Size = new System.Drawing.Size(91, 22);
            this.searchClearButton.Text = Repository.Messages[368];
            this.searchClearButton.ToolTipText = Repository.Messages[369];
            this.searchClearButton.Click += new System.EventHandler(this.searchClearButton_Click);
            // 
            // uiExpandTooolbarButt
            // 
            this.uiExpandTooolbarButt.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.uiExpandTooolbarButt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.uiExpandTooolbarButt.Image = EasyTaxpayer.Properties.Resources.up_1_16;
            this.uiExpandTooolbarButt.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.uiExpandTooolbarButt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uiExpandTooolbarButt.Name = "uiExpandTooolbarButt";
            this.uiExpandTooolbarButt.Size = new System.Drawing.Size(23, 22);
            this.uiExpandTooolbarButt.Click += new System.EventHandler(this.productAttachToolStripButton_Click);
            // 
            // uiAutoSizeColmunButt
            // 
            this.uiAutoSizeColmunButt.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.uiAutoSizeColmunButt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.uiAutoSizeColmunButt.Image = EasyTaxpayer.Properties.Resources.Resize_16;
            this.uiAutoSizeColmunButt.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.uiAutoSizeColmunButt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uiAutoSizeColmunButt.Name = "uiAutoSizeColmunButt";
            this.uiAutoSizeColmunButt.Size = new System.Drawing.Size(23, 22);
            this.uiAutoSizeColmunButt.Text = Repository.Messages[370];
            this.uiAutoSizeColmunButt.Click += new System.EventHandler(this.uiAutoSizeColmunButt_Click);
            // 
            // uiSettingsButt
            // 
            this.uiSettingsButt.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.uiSettingsButt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.uiSettingsButt.Image = EasyTaxpayer.Properties.Resources.Settings_16;
            this.uiSettingsButt.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.uiSettingsButt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uiSettingsButt.Name = "uiSettingsButt";
            this.uiSettingsButt.Size = new System.Drawing.Size(23, 22);
            this.uiSettingsButt.Text = Repository.Messages[371];
            this.uiSettingsButt.Click += new System.EventHandler(this.uiSettingsButt_Click);
            // 
            // uiImageButt
            // 
            this.uiImageButt.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.uiImageButt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.uiImageButt.Image = EasyTaxpayer.Properties.Resources.info_16;
            this.uiImageButt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uiImageButt.Name = "uiImageButt";
            this.uiImageButt.Size = new System.Drawing.Size(23, 22);
            this.uiImageButt.Text = Repository.Messages[372];
            this.uiImageButt.Click += new System.EventHandler(this.uiNewGroupButt_Click);
            // 
            // ToolbarToolStrip
            // 
            this.ToolbarToolStrip.Font = new System.Drawing.Font(Repository.Messages[325], 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToolbarToolStrip.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.ToolbarToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newButton,
            this.editButton,
            this.deleteButton,
            this.uiHideButt,
            this.copyButton,
            this.uiPriceListButt,
            this.uiDeletePriceButt,
            this.uiConversionButt,
            this.uiExcelButt,
            this.ToPriceButton,
            this.showReportButton,
            this.uiReportsButt,
            this.uiHidePriceButt});
            this.ToolbarToolStrip.Location = new System.Drawing.Point(0, 0);
            this.ToolbarToolStrip.Name = "ToolbarToolStrip";
            this.ToolbarToolStrip.Size = new System.Drawing.Size(1012, 69);
            this.ToolbarToolStrip.TabIndex = 4;
            this.ToolbarToolStrip.Text = Repository.Messages[373];
            // 
            // newButton
            // 
            this.newButton.Image = EasyTaxpayer.Properties.Resources.FolderAdd_48;
            this.newButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newButton.Name = "newButton";
            this.newButton.Size = new System.Drawing.Size(52, 66);
            this.newButton.Text = Repository.Messages[374];
            this.newButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.newButton.ToolTipText = Repository.Messages[375];
            this.newButton.Click += new System.EventHandler(this.newButton_Click);
            // 
            // editButton
            // 
            this.editButton.Enabled = false;
            this.editButton.Image = EasyTaxpayer.Properties.Resources.FolderEdit_48;
            this.editButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.editButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(52, 66);
            this.editButton.Text = Repository.Messages[376];
            this.editButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.editButton.ToolTipText = Repository.Messages[377];
            this.editButton.Click += new System.EventHandler(this.editButton_Click);
            // 
            // deleteButton
            // 
            this.deleteButton.Enabled = false;
            this.deleteButton.Image = EasyTaxpayer.Properties.Resources.FolderDelete_48;
            this.deleteButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.deleteButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(52, 66);
            this.deleteButton.Text = Repository.Messages[378];
            this.deleteButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.deleteButton.ToolTipText = Repository.Messages[379];
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // uiHideButt
            // 
            this.uiHideButt.Enabled = false;
            this.uiHideButt.Image = EasyTaxpayer.Properties.Resources.FolderCancel_48;
            this.uiHideButt.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.uiHideButt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uiHideButt.Name = "uiHideButt";
            this.uiHideButt.Size = new System.Drawing.Size(82, 66);
            this.uiHideButt.Text = Repository.Messages[380];
            this.uiHideButt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.uiHideButt.ToolTipText = Repository.Messages[381];
            this.uiHideButt.Click += new System.EventHandler(this.uiHidePriceButt_Click);
            // 
            // copyButton
            // 
            this.copyButton.Enabled = false;
            this.copyButton.Image = EasyTaxpayer.Properties.Resources.FolderCopy_48;
            this.copyButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.copyButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.copyButton.Name = "copyButton";
            this.copyButton.Size = new System.Drawing.Size(62, 66);
            this.copyButton.Text = Repository.Messages[382];
            this.copyButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.copyButton.ToolTipText = Repository.Messages[383];
            this.copyButton.Click += new System.EventHandler(this.copyButton_Click);
            // 
            // uiPriceListButt
            // 
            this.uiPriceListButt.Image = EasyTaxpayer.Properties.Resources.FolderEdit_48;
            this.uiPriceListButt.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.uiPriceListButt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uiPriceListButt.Name = "uiPriceListButt";
            this.uiPriceListButt.Size = new System.Drawing.Size(64, 66);
            this.uiPriceListButt.Text = Repository.Messages[384];
            this.uiPriceListButt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.uiPriceListButt.ToolTipText = Repository.Messages[385];
            this.uiPriceListButt.Click += new System.EventHandler(this.ToPriceButton_Click);
            // 
            // uiDeletePriceButt
            // 
            this.uiDeletePriceButt.Image = EasyTaxpayer.Properties.Resources.FolderEdit_48;
            this.uiDeletePriceButt.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.uiDeletePriceButt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uiDeletePriceButt.Name = "uiDeletePriceButt";
            this.uiDeletePriceButt.Size = new System.Drawing.Size(69, 66);
            this.uiDeletePriceButt.Text = Repository.Messages[386];
            this.uiDeletePriceButt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.uiDeletePriceButt.ToolTipText = Repository.Messages[387];
            this.uiDeletePriceButt.Click += new System.EventHandler(this.uiImageButt_Click);
            // 
            // uiConversionButt
            // 
            this.uiConversionButt.Image = EasyTaxpayer.Properties.Resources.FolderEdit_48;
            this.uiConversionButt.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.uiConversionButt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uiConversionButt.Name = "uiConversionButt";
            this.uiConversionButt.Size = new System.Drawing.Size(61, 66);
            this.uiConversionButt.Text = Repository.Messages[388];
            this.uiConversionButt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.uiConversionButt.ToolTipText = Repository.Messages[389];
            this.uiConversionButt.Click += new System.EventHandler(this.uiNewBarcodesButt_Click);
            // 
            // uiExcelButt
            // 
            this.uiExcelButt.Image = EasyTaxpayer.Properties.Resources.FolderExcel_48;
            this.uiExcelButt.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.uiExcelButt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uiExcelButt.Name = "uiExcelButt";
            this.uiExcelButt.Size = new System.Drawing.Size(77, 66);
            this.uiExcelButt.Text = Repository.Messages[390];
            this.uiExcelButt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.uiExcelButt.ToolTipText = Repository.Messages[391];
            this.uiExcelButt.Click += new System.EventHandler(this.uiConversionButt_Click);
            // 
            // ToPriceButton
            // 
            this.ToPriceButton.Image = EasyTaxpayer.Properties.Resources.FolderPrint_48;
            this.ToPriceButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToPriceButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToPriceButton.Name = "ToPriceButton";
            this.ToPriceButton.Size = new System.Drawing.Size(54, 66);
            this.ToPriceButton.Text = Repository.Messages[392];
            this.ToPriceButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToPriceButton.ToolTipText = Repository.Messages[393];
            this.ToPriceButton.Click += new System.EventHandler(this.uiPrintButton_Click);
            // 
            // showReportButton
            // 
            this.showReportButton.Enabled = false;
            this.showReportButton.Image = EasyTaxpayer.Properties.Resources.FolderInfo_48;
            this.showReportButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.showReportButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.showReportButton.Name = "showReportButton";
            this.showReportButton.Size = new System.Drawing.Size(91, 66);
            this.showReportButton.Text = Repository.Messages[394];
            this.showReportButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.showReportButton.ToolTipText = Repository.Messages[395];
            this.showReportButton.Click += new System.EventHandler(this.editPriceMenu_Click);
            // 
            // uiReportsButt
            // 
            this.uiReportsButt.Enabled = false;
            this.uiReportsButt.Image = EasyTaxpayer.Properties.Resources.FolderReport_48;
            this.uiReportsButt.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.uiReportsButt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uiReportsButt.Name = "uiReportsButt";
            this.uiReportsButt.Size = new System.Drawing.Size(66, 66);
            this.uiReportsButt.Text = Repository.Messages[396];
            this.uiReportsButt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.uiReportsButt.ToolTipText = Repository.Messages[397];
            this.uiReportsButt.Click += new System.EventHandler(this.uiNewPriceButt_Click);
            // 
            // uiHidePriceButt
            // 
            this.uiHidePriceButt.Enabled = false;
            this.uiHidePriceButt.Image = EasyTaxpayer.Properties.Resources.FolderReport_48;
            this.uiHidePriceButt.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.uiHidePriceButt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uiHidePriceButt.Name = "uiHidePriceButt";
            this.uiHidePriceButt.Size = new System.Drawing.Size(64, 66);
            this.uiHidePriceButt.Text = Repository.Messages[398];
            this.uiHidePriceButt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.uiHidePriceButt.ToolTipText = Repository.Messages[399];
            this.uiHidePriceButt.Click += new System.EventHandler(this.showReportButton_Click);
            // 
            // ProductStatusStrip
            // 
            this.ProductStatusStrip.Font = new System.Drawing.Font(Repository.Messages[325], 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProductStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.productCountTitleToolStripStatusLabel,
            this.productCountToolStripStatusLabel});
            this.ProductStatusStrip.Location = new System.Drawing.Point(0, 424);
            this.ProductStatusStrip.Name = "ProductStatusStrip";
            this.ProductStatusStrip.Size = new System.Drawing.Size(1012, 22);
            this.ProductStatusStrip.TabIndex = 3;
            this.ProductStatusStrip.Text = Repository.Messages[400];
            // 
            // productCountTitleToolStripStatusLabel
            // 
            this.productCountTitleToolStripStatusLabel.Name = "productCountTitleToolStripStatusLabel";
            this.productCountTitleToolStripStatusLabel.Size = new System.Drawing.Size(77, 17);
            this.productCountTitleToolStripStatusLabel.Text = Repository.Messages[401];
            // 
            // productCountToolStripStatusLabel
            // 
            this.productCountToolStripStatusLabel.Name = "productCountToolStripStatusLabel";
            this.productCountToolStripStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // ProductListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1246, 446);
            this.Controls.Add(this.panelTree);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "ProductListForm";
            this.Text = Repository.Messages[402];
            this.Load += new System.EventHandler(this.ProductListForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProductListForm_KeyDown);
            this.panelTree.Panel1.ResumeLayout(false);
            this.panelTree.Panel1.PerformLayout();
            this.panelTree.Panel2.ResumeLayout(false);
            this.panelTree.Panel2.PerformLayout();
            this.panelTree.ResumeLayout(false);
            this.TreeToolStrip.ResumeLayout(false);
            this.TreeToolStrip.PerformLayout();
            this.TreeStatusStrip.ResumeLayout(false);
            this.TreeStatusStrip.PerformLayout();
            this.SearchToolStrip.ResumeLayout(false);
            this.SearchToolStrip.PerformLayout();
            this.ToolbarToolStrip.ResumeLayout(false);
            this.ToolbarToolStrip.PerformLayout();
            this.ProductStatusStrip.ResumeLayout(false);
            this.ProductStatusStrip.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
