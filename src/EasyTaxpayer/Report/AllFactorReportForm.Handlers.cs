/*
 * Event handlers for an invoice report form that switches between a summary report (report type
 * index 0) and detail reports, and keeps the filter, column and sort controls in step with that
 * choice. The selected report type decides which column list and sort controls each select-all,
 * load and save handler works on. Filter combo boxes are filled from the customerClasses
 * collection and, for persons, from the Person table over the shared OleDb connection. Column
 * visibility and two-level sort choices are saved under the form's Text for the summary report and
 * under detailTitle for detail reports, and the load handler reads the same keys back.
 */
#region using directives

using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using static ValdaLor.Code.Utils;
using SD = System.Drawing;

#endregion using directives

namespace EasyTaxpayer.Report
{
    public partial class AllFactorReportForm : LocalForm
    {
        /// <summary>
        /// Type index 0 is the summary report. It shows its own column list and disables the detail
        /// filters. Any other index shows the detail column list and rebuilds the invoice and
        /// goods-group lists from customerClasses.
        /// </summary>
        private void cboReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (reportKindComboBox.SelectedIndex == 0)
            {
                sortGroupBox.Visible = columnsCheckedListBox.Visible = true;
                detailSortGroupBox.Visible = detailColumnsCheckedListBox.Visible = false;
                // The condition filters are only disabled here, and their items and selections are
                // left as they were.
                conditionComboBox1.Enabled = conditionValueComboBox1.Enabled = conditionValueComboBox2.Enabled = searchTextBox.Enabled = false;
                customerKindLabel.Enabled = customerKindComboBox.Enabled = false;
                classLabel.Enabled = classComboBox.Enabled = false;
            }
            else
            {
                sortGroupBox.Visible = columnsCheckedListBox.Visible = false;
                detailSortGroupBox.Visible = detailColumnsCheckedListBox.Visible = true;
                conditionComboBox1.Enabled = conditionValueComboBox1.Enabled = conditionValueComboBox2.Enabled = searchTextBox.Enabled = true;
                customerKindLabel.Enabled = customerKindComboBox.Enabled = true;
                classLabel.Enabled = classComboBox.Enabled = true;
                // Both value lists are cleared before refilling, so switching between detail types
                // does not pile up entries. Each type branch below adds a fixed first entry, and
                // the selection reset at the end of this method depends on it.
                conditionValueComboBox1.Items.Clear();
                conditionValueComboBox2.Items.Clear();
                if (reportKindComboBox.SelectedIndex == 1)
                {
                    conditionValueComboBox1.Items.Add("تمام فاکتورها");
                    conditionValueComboBox2.Items.Add(CustomGoodsType.AllGoods);
                    foreach (CodeItem item in customerClasses)
                    {
                        conditionValueComboBox1.Items.Add(item);
                        // A goods-group entry is added only when the item has a non-empty
                        // ImagePath. The invoice list can therefore hold more entries than the
                        // group list.
                        if (item.ImagePath != "")
                        {
                            // The group entry takes its display name from ImagePath but keeps the
                            // same Code as the invoice entry, so an item is matched by the same
                            // code in both lists.
                            ClassItem group = new ClassItem();
                            group.Name = item.ImagePath;
                            group.Code = item.Code;
                            conditionValueComboBox2.Items.Add(group);
                        }
                    }
                }
                else if (reportKindComboBox.SelectedIndex == 2)
                {
                    conditionValueComboBox1.Items.Add("تمام فاکتورها");
                    conditionValueComboBox2.Items.Add(CustomGoodsType.AllGoods);
                    // Type 2 lists only items whose ParentKey is above zero, and type 3 only
                    // those where it equals zero. Type 1 lists them all. An item with a negative
                    // value therefore appears only under type 1.
                    foreach (CodeItem item in customerClasses)
                    {
                        if (item.ParentKey > 0)
                        {
                            conditionValueComboBox1.Items.Add(item);
                            if (item.ImagePath != "")
                            {
                                ClassItem group = new ClassItem();
                                group.Name = item.ImagePath;
                                group.Code = item.Code;
                                conditionValueComboBox2.Items.Add(group);
                            }
                        }
                    }
                }
                else if (reportKindComboBox.SelectedIndex == 3)
                {
                    // Type 3 turns the customer kind and class filters back off right after the
                    // shared branch above turned them on. The later assignment wins, so this must
                    // stay after the enabling lines.
                    customerKindLabel.Enabled = customerKindComboBox.Enabled = false;
                    classLabel.Enabled = classComboBox.Enabled = false;
                    conditionValueComboBox1.Items.Add("تمام فاکتورها");
                    conditionValueComboBox2.Items.Add(CustomGoodsType.AllGoods);
                    foreach (CodeItem item in customerClasses)
                    {
                        if (item.ParentKey == 0)
                        {
                            conditionValueComboBox1.Items.Add(item);
                            if (item.ImagePath != "")
                            {
                                ClassItem group = new ClassItem();
                                group.Name = item.ImagePath;
                                group.Code = item.Code;
                                conditionValueComboBox2.Items.Add(group);
                            }
                        }
                    }
                }
                // Both lists are reset to their fixed first entry, so a newly chosen type never
                // keeps a selection from the previous type's list.
                conditionValueComboBox1.SelectedIndex = 0;
                conditionValueComboBox2.SelectedIndex = 0;
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // An empty DocumentText means no report has been built in the browser yet, so an error
            // box is shown instead of exporting.
            if (reportBrowser.DocumentText == "")
            {
                MessageBoxFa.Show("ابتدا گزارش خود را تهیه کنید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            }
            else
            {
                ExportPdf(reportBrowser);
            }
        }

        private void cboDateRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 leaves both pickers untouched, so the user can keep a range typed in by
            // hand.
            if (conditionComboBox2.SelectedIndex > 0)
            {
                // Both dates start at today. SetDates receives them by ref along with the range
                // index, and whatever values it leaves are copied into the pickers.
                DateTime? startDate = DateTime.Today;

                DateTime? endDate = DateTime.Today;

                SetDates(conditionComboBox2.SelectedIndex, ref startDate, ref endDate);

                fromDatePicker.Value = startDate;

                toDatePicker.Value = endDate;
            }
        }

        private string GetDocTypeNameFa()
        {
            string s = "";
            // A docType not listed in the switch falls through and returns the empty string set
            // above.
            switch (docType)
            {
                case DocTypes.BuyFactor:
                    s = ErpMessages._6d99gMuSLAV;
                    break;
                case DocTypes.SellFactor:
                    s = ErpMessages._6d99gs9UYc8;
                    break;
                case DocTypes.ReturnFactor:
                    s = ErpMessages._6d99gnZrRAi;
                    break;
                case DocTypes.BackFactor:
                    s = ErpMessages._6d99g7T77Jg;
                    break;
                case DocTypes.PreSellFactor:
                    s = ErpMessages._6d99gjdOTHm;
                    break;
                case DocTypes.Factor:
                    s = ErpMessages._6d99g1hkNPV;
                    break;
            }
            return s;
        }

        private string GetDocTypeNameFa2()
        {
            string s = "";
            // Same mapping pattern as GetDocTypeNameFa, drawing on a second set of messages. Any
            // unlisted docType returns an empty string.
            switch (docType)
            {
                case DocTypes.BuyFactor:
                    s = ErpMessages._6d99g0zICm4;
                    break;
                case DocTypes.SellFactor:
                    s = ErpMessages._6d99gtXjqhf;
                    break;
                case DocTypes.ReturnFactor:
                    s = ErpMessages._6d99gdcO4tZ;
                    break;
                case DocTypes.BackFactor:
                    s = ErpMessages._6d99gm2kxoY;
                    break;
                case DocTypes.PreSellFactor:
                    s = ErpMessages._6d99gPiz7UD;
                    break;
                case DocTypes.Factor:
                    s = ErpMessages._6d99gLG8Ii5;
                    break;
            }
            return s;
        }

        private string GetGoodsTypeNameFa()
        {
            string s = "";
            // Maps docType to a message for the goods label. An unlisted docType returns an empty
            // string.
            switch (docType)
            {
                case DocTypes.BuyFactor:
                    s = ErpMessages._6d99gyH2HcR;
                    break;
                case DocTypes.SellFactor:
                    s = ErpMessages._6d99gY0iw45;
                    break;
                case DocTypes.ReturnFactor:
                    s = ErpMessages._6d99gmMKzYO;
                    break;
                case DocTypes.BackFactor:
                    s = ErpMessages._6d99gVvAKC7;
                    break;
                case DocTypes.PreSellFactor:
                    s = ErpMessages._6d99gC7MIw0;
                    break;
                case DocTypes.Factor:
                    s = ErpMessages._6d99gVOrw2X;
                    break;
            }
            return s;
        }

        private string GetGoodsTypeNameFa2()
        {
            string s = "";
            switch (docType)
            {
                case DocTypes.BuyFactor:
                    s = "";
                    break;
                case DocTypes.SellFactor:
                    s = "";
                    break;
                case DocTypes.ReturnFactor:
                    s = "";
                    break;
                case DocTypes.BackFactor:
                    s = "";
                    break;
                case DocTypes.PreSellFactor:
                    s = "";
                    break;
                case DocTypes.Factor:
                    s = "";
                    break;
            }
            return s;
        }

        private void btnCollapse_Click(object sender, EventArgs e)
        {
            // Both Panel1Collapsed and the panel's own visibility are switched together, and the
            // button icon is swapped to match the new state.
            if (splitContainer.Panel1Collapsed)
            {
                splitContainer.Panel1Collapsed = false;
                splitContainer.Panel1.Show();
                actionButton1.Image = (Image)EasyTaxpayer.Properties.Resources.Right_1_16;
            }
            else
            {
                splitContainer.Panel1Collapsed = true;
                splitContainer.Panel1.Hide();
                actionButton1.Image = (Image)EasyTaxpayer.Properties.Resources.Left_1_16;
            }
        }

        private void btnShowTool_Click(object sender, EventArgs e)
        {
            // The first strip's visibility alone decides the direction, and both strips are then
            // set to the same value. If they ever get out of step, the next click brings them back
            // together.
            if (filterToolStrip.Visible)
            {
                filterToolStrip.Visible = secondFilterToolStrip.Visible = false;
                actionButton2.Image = (Image)EasyTaxpayer.Properties.Resources.down_1_16;
            }
            else
            {
                filterToolStrip.Visible = secondFilterToolStrip.Visible = true;
                actionButton2.Image = (Image)EasyTaxpayer.Properties.Resources.up_1_16;
            }
        }

        private void cboDepartment_SelectedIndexChanged(object sender, EventArgs e)
        {
            string Where1 = "";
            // When buy and sell persons are kept separate, only persons flagged as selling persons
            // are listed.
            if (DisplayData.PersonSeparation == PersonSeparation.SeparateBuyAndSellPerson)
            {
                Where1 = " AND IsSaleingPerson=1 ";
            }

            string Where3 = "";
            // The department filter is added only when an entry above index 0 is selected.
            if (customerGroupComboBox.SelectedIndex > 0)
            {
                // If the selected item is not a CodeItem, the cast throws, the empty catch
                // swallows it, and the query runs with no department filter, listing persons from
                // every department.
                try
                {
                    CodeItem department = (CodeItem)customerGroupComboBox.SelectedItem;

                    Where3 = " And Department= " + department.Code.ToString();
                }
                catch
                {
                }
            }

            // The person list is rebuilt from scratch. Its fixed first entry is added before the
            // query results, so index 0 always exists for the selection set at the end.
            accountComboBox.Items.Clear();
            accountComboBox.Items.Add("تمام اشخاص");
            OpenConnection();
            // The "0=0" condition is always true, so each optional clause can start with AND
            // whether or not the other is present. Results come back in PersonCode order.
            OleDbCommand command = new OleDbCommand("select PersonCode,PersonName,Address from Person where 0=0 " + Where3 + Where1 + " order by PersonCode", DataAccess.Connection);
            OleDbDataReader dr = command.ExecuteReader();
            while (dr.Read())
            {
                CodeItem institution = new CodeItem();
                // PersonCode is unboxed straight to int, so the column must hold a 32-bit integer
                // or an InvalidCastException is thrown.
                institution.Code = (int)dr["PersonCode"];
                institution.Title = dr["PersonName"].ToString();
                // With the matching mobile display setting and a non-empty address, the title
                // becomes "Name-Address". Otherwise it is just the name.
                if (DisplayData.ShowMobile == DisplayData.PersonDesrteMobile && dr["Address"].ToString() != "")
                {
                    institution.Title += "-" + dr["Address"].ToString();
                }
                accountComboBox.Items.Add(institution);
            }
            // The reader is closed before the shared connection, and the connection is closed here
            // so the next handler's OpenConnection starts from a closed state.
            dr.Close();
            DataAccess.Connection.Close();
            accountComboBox.SelectedIndex = 0;
        }

        private void cboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The class list is reset before the kind is checked, so choosing index 0 leaves only
            // the fixed first entry selected.
            classComboBox.Items.Clear();
            classComboBox.Items.Add("تمام اشخاص");
            classComboBox.SelectedIndex = 0;
            if (customerKindComboBox.SelectedIndex > 0)
            {
                ClassItem t = (ClassItem)customerKindComboBox.SelectedItem;

                OpenConnection();
                OleDbCommand command = new OleDbCommand("" + t.Code.ToString(), DataAccess.Connection);
                OleDbDataReader dr = command.ExecuteReader();
                while (dr.Read())
                {
                    ClassItem goods = new ClassItem();
                    goods.Name = dr["PersonName"].ToString();
                    // As in the department handler, PersonCode must unbox to int for the cast to
                    // succeed.
                    goods.Code = (int)dr["PersonCode"];
                    classComboBox.Items.Add(goods);
                }
                dr.Close();
                DataAccess.Connection.Close();
            }
        }

        private void cboPerson_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only one of the three filter inputs is visible at a time: index 0 shows the invoice
            // list, index 1 shows the goods-group list, and any other index shows the free-text
            // search box.
            if (conditionComboBox1.SelectedIndex == 0)
            {
                conditionValueComboBox1.Visible = true;
                conditionValueComboBox2.Visible = searchTextBox.Visible = false;
            }
            else if (conditionComboBox1.SelectedIndex == 1)
            {
                conditionValueComboBox2.Visible = true;
                conditionValueComboBox1.Visible = searchTextBox.Visible = false;
            }
            else
            {
                searchTextBox.Visible = true;
                conditionValueComboBox1.Visible = conditionValueComboBox2.Visible = false;
            }
        }

        /// <summary>
        /// Keyboard shortcuts: Ctrl+R shows the report, Ctrl+P prints, Ctrl+Q opens the print
        /// preview, Ctrl+X exports to Excel and Ctrl+T exports to PDF.
        /// </summary>
        private void cboFactor_KeyDown(object sender, KeyEventArgs e)
        {
            // Every shortcut needs Control held down. The matching click handlers are called
            // directly with this handler's sender and key arguments.
            if (e.Control && e.KeyCode == Keys.R)
            {
                showReportButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                reportBrowser.ShowPrintDialog();
            }

            else if (e.Control && e.KeyCode == Keys.Q)
            {
                reportBrowser.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                btnExcel_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                btnExport_Click(sender, e);
            }
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            // The select-all and clear-all handlers act only on the column list that matches the
            // current report type. The other list keeps its checks.
            if (reportKindComboBox.SelectedIndex == 0)
            {
                for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
                {
                    columnsCheckedListBox.SetItemChecked(i, true);
                }
            }
            else
            {
                for (int i = 0; i < detailColumnsCheckedListBox.Items.Count; i++)
                {
                    detailColumnsCheckedListBox.SetItemChecked(i, true);
                }
            }
        }

        private void btnDisSelectAll_Click(object sender, EventArgs e)
        {
            if (reportKindComboBox.SelectedIndex == 0)
            {
                for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
                {
                    columnsCheckedListBox.SetItemChecked(i, false);
                }
            }
            else
            {
                for (int i = 0; i < detailColumnsCheckedListBox.Items.Count; i++)
                {
                    detailColumnsCheckedListBox.SetItemChecked(i, false);
                }
            }
        }

        private void btnSaveShow_Click(object sender, EventArgs e)
        {
            // Saved settings are applied by first checking every column and then unchecking each
            // column stored as hidden. Summary reports read the list keyed by the form's Text, and
            // detail reports read it under detailTitle, the same keys the save methods write.
            if (reportKindComboBox.SelectedIndex == 0)
            {
                List<CustomShow> list = CustomShow.GetList(this.Text);

                for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
                {
                    columnsCheckedListBox.SetItemChecked(i, true);
                }
                foreach (CustomShow show in list)
                {
                    // Stored columns are matched by their display text. A stored name that is not
                    // in the list gives -1 and is skipped.
                    int index = columnsCheckedListBox.Items.IndexOf(show.ColumnNameFa);

                    if (index >= 0)
                    {
                        columnsCheckedListBox.SetItemChecked(index, false);
                    }
                }
            }
            else
            {
                List<CustomShow> list = CustomShow.GetList(detailTitle);

                for (int i = 0; i < detailColumnsCheckedListBox.Items.Count; i++)
                {
                    detailColumnsCheckedListBox.SetItemChecked(i, true);
                }
                foreach (CustomShow show in list)
                {
                    int index = detailColumnsCheckedListBox.Items.IndexOf(show.ColumnNameFa);

                    if (index >= 0)
                    {
                        detailColumnsCheckedListBox.SetItemChecked(index, false);
                    }
                }
            }
        }

        private void btnAscendent1_Click(object sender, EventArgs e)
        {
            // Each ascending flag only flips here. Its value takes effect when the sort is saved,
            // where it is stored next to the matching sort level.
            Asc1 = !Asc1;
        }

        private void btnAscendent2_Click(object sender, EventArgs e)
        {
            Asc2 = !Asc2;
        }

        private void btnAscendent1Detail_Click(object sender, EventArgs e)
        {
            Asc1Detail = !Asc1Detail;
        }

        private void btnAscendent2Detail_Click(object sender, EventArgs e)
        {
            Asc2Detail = !Asc2Detail;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The save target follows the report type: the summary sort and columns go under the
            // form's Text, and detail ones go under detailTitle.
            if (reportKindComboBox.SelectedIndex == 0)
            {
                SaveSort1();
            }
            else
            {
                SaveSort2(detailTitle);
            }
        }

        private void SaveSort1()
        {
            // Upsert keyed by the form's Text: if Get returns null, a new record is inserted and
            // takes the returned ID. Otherwise the existing record's ID is reused and the record
            // is updated.
            CustomSort sort = CustomSort.Get(this.Text);

            // The ID given to the constructor is always replaced below, either by the inserted ID
            // or by the existing record's ID. Sort levels are stored by the combo boxes' display
            // text.
            CustomSort up = new CustomSort(0, this.Text)
            {
                Level1Name = sort1ComboBox.Text,

                Level1Asc = Asc1,

                Level2Name = sort2ComboBox.Text,

                Level2Asc = Asc2,

                UseCustomShow = true,
            };

            if (sort == null)
            {
                up.ID = CustomSort.Insert(up);
            }
            else
            {
                up.ID = sort.ID;

                CustomSort.Update(up);
            }

            List<CustomShow> list = new List<CustomShow>();

            // Only unchecked columns are collected, so what gets stored is the hidden set. The
            // load handler applies it the same way, by unchecking those columns.
            for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
            {
                if (!columnsCheckedListBox.GetItemChecked(i))
                {
                    // Column items are cast to string, so every entry in the list must be a string
                    // or the cast throws.
                    CustomShow show = new CustomShow()
                    {
                        FormName = this.Text,

                        ColumnNameFa = (string)columnsCheckedListBox.Items[i],
                    };
                    list.Add(show);
                }
            }

            // InsertGroup is called even when nothing is unchecked, in which case it gets an empty
            // list for this form name.
            CustomShow.InsertGroup(this.Text, list);

            MessageBoxFa.Show(ErpMessages._6d99gDamJGy, ErpMessages._6d99gd9rkvN, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        private void SaveSort2(string formName)
        {
            // Works like SaveSort1 but reads the detail sort combo boxes, the detail ascending
            // flags and the detail column list, and uses the caller's form name as the key.
            // btnSave_Click passes detailTitle, which matches the key the load handler reads for
            // detail reports.
            CustomSort sort = CustomSort.Get(formName);

            CustomSort up = new CustomSort(0, formName)
            {
                Level1Name = detailSort1ComboBox.Text,

                Level1Asc = Asc1Detail,

                Level2Name = detailSort2ComboBox.Text,

                Level2Asc = Asc2Detail,

                UseCustomShow = true,
            };

            if (sort == null)
            {
                up.ID = CustomSort.Insert(up);
            }
            else
            {
                up.ID = sort.ID;

                CustomSort.Update(up);
            }

            List<CustomShow> list = new List<CustomShow>();

            for (int i = 0; i < detailColumnsCheckedListBox.Items.Count; i++)
            {
                if (!detailColumnsCheckedListBox.GetItemChecked(i))
                {
                    CustomShow show = new CustomShow()
                    {
                        FormName = formName,

                        ColumnNameFa = (string)detailColumnsCheckedListBox.Items[i],
                    };
                    list.Add(show);
                }
            }

            CustomShow.InsertGroup(formName, list);

            MessageBoxFa.Show(ErpMessages._6d99gDamJGy, ErpMessages._6d99gd9rkvN, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }
    }
}
