/*
 * Builds a form that reports on every factor of one document type. It fills its filter lists from
 * the database and sets sort order and visible columns for a summary view and a detail view. The
 * constructor sets the window title, a matching detail title and the column captions from the
 * document type. The Load handler then checks every column, copies captions into the sort lists,
 * reads lookup rows over one open connection, and applies saved sort and column settings keyed by
 * the two titles. GetOrderBy and GetDetailOrderBy turn the sort selections and the Asc flags into
 * an ORDER BY list of bracketed captions. The show button picks the summary or detail view by
 * report kind.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.OleDb;
using ValdaLor.Classes;
using ValdaLor.Code;

namespace EasyTaxpayer.Report
{
    public partial class AllFactorReportForm : ValdaLor.Forms.LocalForm
    {
        private List<string> columnNames;
        private List<string[]> reportRows;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripButton printButton;
        private System.Windows.Forms.ToolStripButton printPreviewButton;
        private System.Windows.Forms.ToolStripButton pageSetupButton;
        private System.Windows.Forms.ToolStrip mainToolStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton saveButton;
        private System.Windows.Forms.ToolStripComboBox paperSizeComboBox;
        private System.Windows.Forms.ToolStripButton exportButton;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.CheckedListBox columnsCheckedListBox;
        private System.Windows.Forms.WebBrowser reportBrowser;
        private System.Windows.Forms.ToolStrip filterToolStrip;
        private System.Windows.Forms.ToolStripLabel filterLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox filterComboBox;
        private System.Windows.Forms.ToolStripLabel reportKindLabel;
        private System.Windows.Forms.ToolStripComboBox reportKindComboBox;
        private System.Windows.Forms.ToolStripButton showReportButton;
        private System.Windows.Forms.ToolStripLabel customerGroupLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox customerGroupComboBox;
        private System.Windows.Forms.ToolStrip secondFilterToolStrip;
        private System.Windows.Forms.ToolStripButton filterButton;
        private System.Windows.Forms.ToolStripLabel customerKindLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox customerKindComboBox;
        private System.Windows.Forms.ToolStripLabel classLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox classComboBox;
        private System.Windows.Forms.ToolStripLabel fromDateLabel;
        private ValdaLor.ToolStripEasyDateTime fromDatePicker;
        private System.Windows.Forms.ToolStripLabel toDateLabel;
        private ValdaLor.ToolStripEasyDateTime toDatePicker;
        private System.Windows.Forms.ToolStripLabel conditionLabel;
        private System.Windows.Forms.ToolStripComboBox conditionComboBox1;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox conditionValueComboBox1;
        private System.Windows.Forms.ToolStripComboBox conditionComboBox2;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox conditionValueComboBox2;
        private System.Windows.Forms.ToolStripTextBox searchTextBox;
        private System.Windows.Forms.ToolStripButton searchButton;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripButton actionButton1;
        private System.Windows.Forms.ToolStripButton actionButton2;
        private System.Windows.Forms.ToolStripButton actionButton3;
        private System.Windows.Forms.Button refreshButton;
        private System.Windows.Forms.ToolStripButton actionButton4;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.GroupBox sortGroupBox;
        private System.Windows.Forms.TableLayoutPanel sortTableLayoutPanel;
        private System.Windows.Forms.Button sort2DirectionButton;
        private System.Windows.Forms.ComboBox sort1ComboBox;
        private System.Windows.Forms.ComboBox sort2ComboBox;
        private System.Windows.Forms.Button sort1DirectionButton;
        private System.Windows.Forms.Label sort1Label;
        private System.Windows.Forms.Label sort2Label;
        private System.Windows.Forms.CheckedListBox detailColumnsCheckedListBox;
        private System.Windows.Forms.GroupBox detailSortGroupBox;
        private System.Windows.Forms.TableLayoutPanel detailSortTableLayoutPanel;
        private System.Windows.Forms.Button detailSort2DirectionButton;
        private System.Windows.Forms.ComboBox detailSort1ComboBox;
        private System.Windows.Forms.ComboBox detailSort2ComboBox;
        private System.Windows.Forms.Button detailSort1DirectionButton;
        private System.Windows.Forms.Label detailSort1Label;
        private System.Windows.Forms.Label detailSort2Label;
        private System.Windows.Forms.ToolStripLabel accountLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox accountComboBox;

        /// <summary>
        /// Direction of the first summary sort level, read by GetOrderBy, where false appends DESC;
        /// the setter also swaps the direction button's image, up when ascending and down when
        /// descending, so the button always shows the stored state.
        /// </summary>
        protected bool Asc1
        {
            get { return asc1; }
            set
            {
                asc1 = value;
                sort1DirectionButton.Image = value ? EasyTaxpayer.Properties.Resources.up_1_16 : EasyTaxpayer.Properties.Resources.down_1_16;
                toolTip.SetToolTip(sort1DirectionButton, "");
            }
        }
        /// <summary>
        /// Direction of the second summary sort level; same pairing of flag and button image as
        /// Asc1, and read by GetOrderBy for the second field.
        /// </summary>
        protected bool Asc2
        {
            get { return asc2; }
            set
            {
                asc2 = value;
                sort2DirectionButton.Image = value ? EasyTaxpayer.Properties.Resources.up_1_16 : EasyTaxpayer.Properties.Resources.down_1_16;
                toolTip.SetToolTip(sort2DirectionButton, "");
            }
        }
        /// <summary>
        /// Direction of the first detail sort level, read only by GetDetailOrderBy; it keeps the
        /// detail button image in step with the flag.
        /// </summary>
        protected bool Asc1Detail
        {
            get { return asc1Detail; }
            set
            {
                asc1Detail = value;
                detailSort1DirectionButton.Image = value ? EasyTaxpayer.Properties.Resources.up_1_16 : EasyTaxpayer.Properties.Resources.down_1_16;
                toolTip.SetToolTip(detailSort1DirectionButton, "");
            }
        }
        /// <summary>
        /// Direction of the second detail sort level, read only by GetDetailOrderBy.
        /// </summary>
        protected bool Asc2Detail
        {
            get { return asc2Detail; }
            set
            {
                asc2Detail = value;
                detailSort2DirectionButton.Image = value ? EasyTaxpayer.Properties.Resources.up_1_16 : EasyTaxpayer.Properties.Resources.down_1_16;
                toolTip.SetToolTip(detailSort2DirectionButton, "");
            }
        }
        /// <summary>
        /// Filled in the Load handler from the ERP_Classes rows of kind 0, in code order, with
        /// code, name, parent key and image path for each.
        /// </summary>
        private List<CodeItem> customerClasses = new List<CodeItem>();
        /// <summary>
        /// Every customer read in the Load handler, in the same order as the entries added to the
        /// account filter list after its leading "all" entry.
        /// </summary>
        private List<CodeItem> customers = new List<CodeItem>();
        /// <summary>
        /// Starts as Factor but is always replaced by the constructor argument before it is used.
        /// </summary>
        private DocTypes docType = DocTypes.Factor;
        private bool asc1 = true;
        private bool asc2 = true;
        private bool asc1Detail = true;
        private bool asc2Detail = true;
        /// <summary>
        /// Key for the saved sort and column settings of the detail view, as this.Text is for the
        /// summary view; the constructor sets both per document type, so each type keeps its own
        /// saved settings.
        /// </summary>
        private string detailTitle = "";
        public AllFactorReportForm(DocTypes fm)
        {
            InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);
            refreshButton.Font = ValdaLor.Classes.ControlTools.GetSoftwareFont();
            sortTableLayoutPanel.Font = ValdaLor.Code.Utils.DisplayData.SoftwareFont;
            detailSortTableLayoutPanel.Font = ValdaLor.Code.Utils.DisplayData.SoftwareFont;
            ValdaLor.Code.Utils.EditCheckedListCurrency(ref columnsCheckedListBox);
            ValdaLor.Code.Utils.EditCheckedListCurrency(ref detailColumnsCheckedListBox);
            // The document type fixes the window title, the detail title and, for some types, one
            // word in each column caption. Saved column names are matched against these final
            // captions, so a saved setting only applies when it uses the same wording.
            docType = fm;
            switch (docType)
            {
                case DocTypes.BuyFactor:
                    this.Text = "گزارش کلیه فاکتور های خرید";
                    detailTitle = "جزئیات کلیه فاکتور های خرید";
                    // For the purchase-side types, each column caption has one word swapped for
                    // its counterpart, so the same caption list serves both sides.
                    for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
                    {
                        columnsCheckedListBox.Items[i] = columnsCheckedListBox.Items[i].ToString().Replace("فروش", "خرید");
                    }
                    break;
                case DocTypes.SellFactor:
                    this.Text = "گزارش کلیه فاکتور های فروش";
                    detailTitle = "جزئیات کلیه فاکتور های فروش";
                    break;
                case DocTypes.ReturnFactor:
                    this.Text = "گزارش کلیه فاکتور های برگشت از فروش";
                    detailTitle = "جزئیات کلیه فاکتور های برگشت از فروش";
                    break;
                case DocTypes.BackFactor:
                    this.Text = "گزارش کلیه فاکتور های برگشت از خرید";
                    detailTitle = "جزئیات کلیه فاکتور های برگشت از خرید";
                    for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
                    {
                        columnsCheckedListBox.Items[i] = columnsCheckedListBox.Items[i].ToString().Replace("فروش", "خرید");
                    }
                    break;
                case DocTypes.PreSellFactor:
                    this.Text = "گزارش کلیه پیش فاکتور های فروش";
                    detailTitle = "جزئیات کلیه پیش فاکتور های فروش";
                    break;
                case DocTypes.Factor:
                    this.Text = "گزارش کلیه فاکتور ها";
                    detailTitle = "جزئیات کلیه فاکتور ها";
                    // The general factor report swaps the same word for a neutral one, so no
                    // caption names only one side.
                    for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
                    {
                        columnsCheckedListBox.Items[i] = columnsCheckedListBox.Items[i].ToString().Replace("فروش", "فاکتور");
                    }
                    break;
            }
            // In three software kinds, and for pre-sell factors, the last two column captions are
            // dropped. This happens before the Load handler copies captions into the sort lists,
            // so those columns can't be sorted on either.
            if (ValdaLor.Code.Utils.DisplayData.SoftwareKind == ValdaLor.Classes.Constants.Softwares.Factor
                || ValdaLor.Code.Utils.DisplayData.SoftwareKind == ValdaLor.Classes.Constants.Softwares.Asset
                || ValdaLor.Code.Utils.DisplayData.SoftwareKind == ValdaLor.Classes.Constants.Softwares.Taxpayer
                || docType == DocTypes.PreSellFactor)
            {
                columnsCheckedListBox.Items.RemoveAt(columnsCheckedListBox.Items.Count - 1);
                columnsCheckedListBox.Items.RemoveAt(columnsCheckedListBox.Items.Count - 1);
            }
            // One word in every remaining caption is replaced by the configured tax wording. This
            // runs last, after the per-type swaps and the removals.
            for (int li = 0; li < columnsCheckedListBox.Items.Count; li++)
            {
                columnsCheckedListBox.Items[li] = columnsCheckedListBox.Items[li].ToString().Replace("مالیات", ValdaLor.Code.Utils.DisplayData.TaxText);
            }
        }
        private void AllFactorReportForm_Load(object c, EventArgs e)
        {
            // Both condition lists start at their first entry.
            conditionComboBox1.SelectedIndex = 0;
            conditionComboBox2.SelectedIndex = 0;
            // A paper size setting of 1 selects the second paper entry and 2 selects the first;
            // any other value leaves the selection as it is.
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1)
            {
                paperSizeComboBox.SelectedIndex = 1;
            }
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2)
            {
                paperSizeComboBox.SelectedIndex = 0;
            }
            // The default period is the last month up to today. Example: on the 15th of a month
            // the range runs from the 15th of the previous month to today.
            fromDatePicker.Value = DateTime.Today.AddMonths(-1);
            toDatePicker.Value = DateTime.Today;
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
            {
                fromDatePicker.UsePersianFormat = false;
                toDatePicker.UsePersianFormat = false;
            }
            reportKindComboBox.SelectedIndex = 0;
            // Every column starts checked. Item 0 is not offered for sorting, so sort list index i
            // names checked list item i+1. Example: sort index 1 is column 2.
            for (int z = 0; z < columnsCheckedListBox.Items.Count; z++)
            {
                columnsCheckedListBox.SetItemChecked(z, true);
                if (z != 0)
                {
                    sort1ComboBox.Items.Add(columnsCheckedListBox.Items[z]);
                    sort2ComboBox.Items.Add(columnsCheckedListBox.Items[z]);
                }
            }
            // The detail columns get the same treatment: all checked and all but the first copied
            // into both detail sort lists, with the same offset of one.
            for (int z = 0; z < detailColumnsCheckedListBox.Items.Count; z++)
            {
                detailColumnsCheckedListBox.SetItemChecked(z, true);
                if (z != 0)
                {
                    detailSort1ComboBox.Items.Add(detailColumnsCheckedListBox.Items[z]);
                    detailSort2ComboBox.Items.Add(detailColumnsCheckedListBox.Items[z]);
                }
            }

            // With person separation set to 2, the type query keeps only active customer types and
            // leaves out two type ids. Otherwise the filter is empty and every type is read.
            string CustomerTypesFilter = "";
            if (ValdaLor.Code.Utils.DisplayData.PersonSeparation == 2)
            {
                CustomerTypesFilter = " WHERE isActive = (-1) AND CustomerTypeID <> '21' AND CustomerTypeID <> '22' ";
            }
            CodeItem tmpType;
            ClassItem tmpClass;

            // Each filter list starts with a plain string meaning "all", at index 0. The CodeItem
            // and ClassItem entries follow it, and the three lists are set back to that index
            // after loading.
            customerGroupComboBox.Items.Add("گزارش برای همه گروه مشتریان دریافت شود");
            customerKindComboBox.Items.Add("گزارش برای همه نوع های مشتری دریافت شود");
            accountComboBox.Items.Add("گزارش برای همه طرف حساب ها در نظر گرفته شود");

            // One connection stays open for all four queries and the saved settings lookups, and
            // is closed only after they finish. Each reader is closed before the next command runs
            // on the same connection.
            ValdaLor.Code.Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand("SELECT CustomerTypeID, Title FROM CustomerTypes" + CustomerTypesFilter + " ORDER BY Title;", ValdaLor.Code.Utils.ConnectionHandler);
            OleDbDataReader ReadRow = cmd.ExecuteReader();
            while (ReadRow.Read())
            {
                tmpType = new CodeItem
                {
                    Code = (int)ReadRow["CustomerTypeID"],
                    Title = ReadRow["Title"].ToString()
                };
                customerGroupComboBox.Items.Add(tmpType);
            }
            ReadRow.Close();

            cmd = new OleDbCommand("SELECT Code,Name,FKey,ImagePath FROM ERP_Classes WHERE Kind = 0 ORDER BY Code;", ValdaLor.Code.Utils.ConnectionHandler);
            ReadRow = cmd.ExecuteReader();
            // Code and FKey are read through ToString and int.Parse, so a value that isn't a whole
            // number throws here and stops the load.
            while (ReadRow.Read())
            {
                tmpType = new CodeItem
                {
                    Code = int.Parse(ReadRow["Code"].ToString()),
                    Title = ReadRow["Name"].ToString(),
                    ParentKey = int.Parse(ReadRow["FKey"].ToString()),
                    ImagePath = ReadRow["ImagePath"].ToString()
                };
                customerClasses.Add(tmpType);
            }
            ReadRow.Close();

            cmd = new OleDbCommand("SELECT * FROM ERP_Classes WHERE Kind = 1 ORDER BY Code;", ValdaLor.Code.Utils.ConnectionHandler);
            ReadRow = cmd.ExecuteReader();
            // Classes of kind 1 fill the customer kind filter as ClassItem entries holding name
            // and code.
            while (ReadRow.Read())
            {
                tmpClass = new ClassItem();
                tmpClass.Name = ReadRow["Name"].ToString();
                tmpClass.Code = (int)ReadRow["Code"];
                customerKindComboBox.Items.Add(tmpClass);
            }
            ReadRow.Close();

            cmd = new OleDbCommand("SELECT CustomerCode,NameL,NameF FROM Customers ORDER BY NameL,NameF;", ValdaLor.Code.Utils.ConnectionHandler);
            ReadRow = cmd.ExecuteReader();
            // Each customer's title is NameL, plus a space and NameF only when NameF is not empty.
            // Example: NameL "A" with NameF "" gives "A", and NameF "B" gives "A B".
            while (ReadRow.Read())
            {
                tmpType = new CodeItem
                {
                    Code = (int)ReadRow["CustomerCode"],
                    Title = ReadRow["NameL"].ToString() + (ReadRow["NameF"].ToString() == "" ? "" : " " + ReadRow["NameF"].ToString())
                };
                customers.Add(tmpType);
                accountComboBox.Items.Add(tmpType);
            }
            ReadRow.Close();
            // Saved settings are looked up by window title, so the summary and detail views each
            // get their own stored sort and hidden columns.
            CustomSort tmpCustomSort = CustomSort.Get(this.Text);
            List<CustomShow> tmpCSList = CustomShow.GetList(this.Text);

            CustomSort tmpCustomSortDetail = CustomSort.Get(detailTitle);
            List<CustomShow> tmpCSListDetail = CustomShow.GetList(detailTitle);

            ValdaLor.Code.Utils.ConnectionHandler.Close();
            customerGroupComboBox.SelectedIndex = 0;
            customerKindComboBox.SelectedIndex = 0;
            accountComboBox.SelectedIndex = 0;
            // The saved settings are applied after the sort lists are filled in the loops above,
            // since the settings are matched by caption and then selected by index.
            ApplyCustomSort(tmpCustomSort, tmpCSList);
            ApplyDetailCustomSort(tmpCustomSortDetail, tmpCSListDetail);
        }
        /// <summary>
        /// Sets both summary sort levels and hides saved columns. Without saved settings, sort
        /// level one is index 1 and level two is index 2, both ascending, which with the offset of
        /// one are columns 2 and 3. A saved caption that isn't in the list keeps the default index
        /// but still applies its saved direction.
        /// </summary>
        private void ApplyCustomSort(CustomSort cs, List<CustomShow> csl)
        {
            int s1 = 1;
            int s2 = 2;
            bool Asc = true;
            bool Asc2 = true;
            if (cs != null)
            {
                int index = sort1ComboBox.Items.IndexOf(cs.Level1Name);
                if (index >= 0) { s1 = index; }
                Asc = cs.Level1Asc;
                index = sort2ComboBox.Items.IndexOf(cs.Level2Name);
                if (index >= 0) { s2 = index; }
                Asc2 = cs.Level2Asc;
                // Hidden columns apply only when the saved settings ask for them. Each saved name
                // found among the captions is unchecked, and names that no longer match are
                // skipped.
                if (cs.UseCustomShow)
                {
                    foreach (CustomShow item in csl)
                    {
                        index = columnsCheckedListBox.Items.IndexOf(item.ColumnNameFa);
                        if (index >= 0)
                            columnsCheckedListBox.SetItemChecked(index, false);
                    }
                }
            }
            sort1ComboBox.SelectedIndex = s1;
            this.Asc1 = Asc;
            sort2ComboBox.SelectedIndex = s2;
            this.Asc2 = Asc2;
        }
        /// <summary>
        /// Same steps as ApplyCustomSort, but with the detail sort lists, detail columns and detail
        /// direction flags. Keep the two methods in step when changing either.
        /// </summary>
        private void ApplyDetailCustomSort(CustomSort cs, List<CustomShow> csl)
        {
            int s1 = 1;
            int s2 = 2;
            bool Asc = true;
            bool Asc2 = true;
            if (cs != null)
            {
                int index = detailSort1ComboBox.Items.IndexOf(cs.Level1Name);
                if (index >= 0) { s1 = index; }
                Asc = cs.Level1Asc;
                index = detailSort2ComboBox.Items.IndexOf(cs.Level2Name);
                if (index >= 0) { s2 = index; }
                Asc2 = cs.Level2Asc;
                if (cs.UseCustomShow)
                {
                    foreach (CustomShow item in csl)
                    {
                        index = detailColumnsCheckedListBox.Items.IndexOf(item.ColumnNameFa);
                        if (index >= 0)
                            detailColumnsCheckedListBox.SetItemChecked(index, false);
                    }
                }
            }
            detailSort1ComboBox.SelectedIndex = s1;
            this.Asc1Detail = Asc;
            detailSort2ComboBox.SelectedIndex = s2;
            this.Asc2Detail = Asc2;
        }
        /// <summary>
        /// Builds the summary ORDER BY list from the two selected sort captions. Text from " ("
        /// onward is cut off, each caption is bracketed, and DESC is added where a direction flag
        /// is false. Example: "Date (x)" with Asc1 false and "Total" with Asc2 true gives "[Date]
        /// DESC, [Total]".
        /// </summary>
        private string GetOrderBy()
        {
            string ScText1 = sort1ComboBox.Text;
            string ScText2 = sort2ComboBox.Text;
            // The test is f > 0, so a caption that begins with " (" is kept whole.
            int f = ScText1.IndexOf(" (");
            if (f > 0)
            {
                ScText1 = ScText1.Substring(0, f);
            }
            f = ScText2.IndexOf(" (");
            if (f > 0)
            {
                ScText2 = ScText2.Substring(0, f);
            }
            string fld1 = GetSortField(ScText1);
            string fld2 = GetSortField(ScText2);
            // If neither level names a column the result is empty, and a lone level gets no
            // separating comma.
            if (fld1 == "" && fld2 == "")
            { return ""; }
            string var = "";
            if (fld1 != "")
            {
                var = var + fld1;
                if (!Asc1)
                {
                    var = var + " DESC";
                }
            }
            if (fld1 != "" && fld2 != "")
            {
                var = var + ", ";
            }
            if (fld2 != "")
            {
                var = var + fld2;
                if (!Asc2)
                {
                    var = var + " DESC";
                }
            }
            return var;
        }
        /// <summary>
        /// The column of a sort caption: the report columns carry their captions as names. An empty
        /// caption gives no column, and GetOrderBy then leaves that level out.
        /// </summary>
        private string GetSortField(string caption) => caption == "" ? "" : "[" + caption + "]";
        /// <summary>
        /// Detail captions follow the same bracketing rule as summary ones.
        /// </summary>
        private string GetDetailSortField(string caption) => GetSortField(caption);
        /// <summary>
        /// The select lists of the summary and detail queries: every column of the joined tables.
        /// </summary>
        private string GetSelectFields() => "*";
        /// <summary>
        /// The detail query also selects every column.
        /// </summary>
        private string GetDetailSelectFields() => "*";
        /// <summary>
        /// Same steps as GetOrderBy, but reads the detail sort lists and Asc1Detail and Asc2Detail.
        /// Example: detail captions "Item" ascending and "Qty" descending give "[Item], [Qty]
        /// DESC".
        /// </summary>
        private string GetDetailOrderBy()
        {
            string ScText1 = detailSort1ComboBox.Text;
            string ScText2 = detailSort2ComboBox.Text;
            int f = ScText1.IndexOf(" (");
            if (f > 0)
            {
                ScText1 = ScText1.Substring(0, f);
            }
            f = ScText2.IndexOf(" (");
            if (f > 0)
            {
                ScText2 = ScText2.Substring(0, f);
            }
            string fld1 = GetDetailSortField(ScText1);
            string fld2 = GetDetailSortField(ScText2);
            if (fld1 == "" && fld2 == "")
            { return ""; }
            string var = "";
            if (fld1 != "")
            {
                var = var + fld1;
                if (!Asc1Detail)
                {
                    var = var + " DESC";
                }
            }
            if (fld1 != "" && fld2 != "")
            {
                var = var + ", ";
            }
            if (fld2 != "")
            {
                var = var + fld2;
                if (!Asc2Detail)
                {
                    var = var + " DESC";
                }
            }
            return var;
        }
        /// <summary>
        /// The print, preview and page setup buttons all act on whatever the embedded browser is
        /// showing, so they only print a report after one has been shown.
        /// </summary>
        private void printButton_Click(object c, EventArgs e)
        {
            reportBrowser.ShowPrintDialog();
        }
        private void printPreviewButton_Click(object c, EventArgs e)
        {
            reportBrowser.ShowPrintPreviewDialog();
        }
        private void pageSetupButton_Click(object c, EventArgs e)
        {
            reportBrowser.ShowPageSetupDialog();
        }
        /// <summary>
        /// Report kind index 0 shows the summary of factors, and any other selected index shows the
        /// detail report.
        /// </summary>
        private void showReportButton_Click(object c, EventArgs e)
        {
            if (reportKindComboBox.SelectedIndex == 0)
            {
                ShowFactorsReport();
            }
            else
            {
                ShowDetailsReport();
            }
        }
    }
}
