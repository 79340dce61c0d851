/*
 * Shows rows of the Person table as an HTML report in an embedded browser, with printing, Excel
 * and PDF export. On load the form fills the column list, the two sort-key lists and the person
 * filter. It then applies the sort and column settings saved under this.Text and runs Execute
 * once. Execute builds one SQL query from the person filter, the kind filter and the two sort
 * levels from GetPartialSql. It formats each checked column of every row and keeps the result in
 * Header and Data, which the Excel export reuses. Each database read opens the shared
 * DataConnection.CN through Utils.OpenConnection and closes it when done.
 */
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.GlobalNames;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace EasyTaxpayer.Report
{
    #region تعریف کلاس
    public class PersonReportForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Holds the checked column names from the last Execute that got past its empty-selection
        /// check, in list order. Data rows line up with it, and excelButton_Click exports the two
        /// together.
        /// </summary>
        private List<string> Header;
        /// <summary>
        /// One string array per result row, each the same length and column order as Header;
        /// rebuilt from scratch on every Execute.
        /// </summary>
        private List<string[]> Data;
        private IContainer components;
        private WebBrowser reportBrowser;
        private ToolStrip mainToolStrip;
        private ToolStripButton printButton;
        private ToolStripButton printPreviewButton;
        private ToolStripButton pageSetupButton;
        private CheckedListBox columnsListBox;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton refreshButton;
        private ToolStripButton excelButton;
        private ToolStripComboBox paperSizeComboBox;
        private SplitContainer splitContainer;
        private SaveFileDialog saveFileDialog;
        private ToolStripButton pdfButton;
        private ToolStrip filterToolStrip;
        private ToolStripLabel personLabel;
        /// <summary>
        /// Item 0 is the "all" placeholder added in Load; every later item is a PersonInfo, which
        /// Execute casts back to read its Code.
        /// </summary>
        private ValdaLor.Controls.EasyCompletionToolStripComboBox personComboBox;
        private ToolStripLabel kindLabel;
        private ToolStripComboBox kindComboBox;
        private ToolStripButton togglePanelButton;
        private ToolStripButton toggleToolStripButton;
        private StatusStrip columnsStatusStrip;
        private ToolStripButton selectAllButton;
        private ToolStripButton deselectAllButton;
        private ToolStripButton selectDefaultButton;
        private Button createReportButton;
        private ToolStripButton saveSettingsButton;
        private GroupBox sortGroupBox;
        private TableLayoutPanel sortTableLayoutPanel;
        private Button sort2DirectionButton;
        private ComboBox sort1ComboBox;
        private ComboBox sort2ComboBox;
        private Button sort1DirectionButton;
        private Label sortFieldLabel;
        private Label sortDirectionLabel;
        private ToolTip toolTip;
        /// <summary>
        /// Use the property rather than the field, so the first sort button's icon and tooltip
        /// always match the direction GetPartialSql will emit.
        /// </summary>
        protected bool Asc1
        {
            get { return asc1; }
            set
            {
                asc1 = value;
                sort1DirectionButton.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;
                toolTip.SetToolTip(sort1DirectionButton, value ? "Ascending" : "Descending");
            }
        }
        /// <summary>
        /// Same as Asc1, but for the second sort level and its button.
        /// </summary>
        protected bool Asc2
        {
            get { return asc2; }
            set
            {
                asc2 = value;
                sort2DirectionButton.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;
                toolTip.SetToolTip(sort2DirectionButton, value ? "Ascending" : "Descending");
            }
        }
        /// <summary>
        /// Filled in Load with one entry per Person row, in Code order, alongside the person combo
        /// box items.
        /// </summary>
        private List<PersonInfo> Person = new List<PersonInfo>();
        /// <summary>
        /// Both start ascending, matching the up icon the sort buttons get in InitializeComponent.
        /// </summary>
        private bool asc1 = true;
        private bool asc2 = true;

        public PersonReportForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);

            // For these two enterprise kinds, every column from index 31 onward is removed,
            // leaving the first 31. This runs before Load, so the sort lists built in Load only
            // offer the columns that remain.
            if (Enterprise.Kind == "SpecialKind1" || Enterprise.Kind == "SpecialKind2")
            {
                for (int i = columnsListBox.Items.Count - 1; i >= 31; i--)
                    columnsListBox.Items.RemoveAt(i);
            }
            createReportButton.Font = ControlTools.GetSoftwareFont();
            sortTableLayoutPanel.Font = Utils.DisplayData.SoftwareFont;
        }
        #endregion

        #region رویداد Load فرم
        /// <summary>
        /// Initial setup: fills the controls, loads the saved settings, then builds the first
        /// report. Execute must come last because it reads all of these controls.
        /// </summary>
        private void PersonReportForm_Load(object c, EventArgs e)
        {
            // A PaperSize setting of 1 selects entry 1 and 2 selects entry 0; any other value
            // leaves no selection. Execute treats anything other than index 1 as paperMode true.
            if (Utils.DisplayData.PaperSize == 1)
                paperSizeComboBox.SelectedIndex = 1;
            else if (Utils.DisplayData.PaperSize == 2)
                paperSizeComboBox.SelectedIndex = 0;

            // Every column starts checked. Column 0 is not offered as a sort key, so sort-list
            // index i matches column-list index i+1.
            for (int i = 0; i < columnsListBox.Items.Count; i++)
            {
                columnsListBox.SetItemChecked(i, true);
                if (i != 0)
                {
                    sort1ComboBox.Items.Add(columnsListBox.Items[i]);
                    sort2ComboBox.Items.Add(columnsListBox.Items[i]);
                }
            }
            // Execute treats selected index 0 as "no person filter".
            personComboBox.Items.Add("(همه)");

            Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM Person ORDER BY Code", DataConnection.CN);
            OleDbDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                // The cast to int means a Code value that is not an int throws here, and the
                // reader and connection stay open.
                PersonInfo pins = new PersonInfo()
                {
                    Code = (int)dr["Code"],
                    Title = dr["Title"].ToString(),
                };
                Person.Add(pins);
                personComboBox.Items.Add(pins);
            }
            dr.Close();

            // Both settings lookups are keyed by the form's caption and run before the shared
            // connection is closed.
            CustomSort cmSort = CustomSort.Get(this.Text);
            List<CustomShow> cmShows = CustomShow.GetList(this.Text);
            DataConnection.CN.Close();

            // Both filters need a selection before Execute runs; index 0 means no kind filter and
            // all persons.
            kindComboBox.SelectedIndex = 0;
            personComboBox.SelectedIndex = 0;
            BindSettings(cmSort, cmShows);
            Execute();
        }
        #endregion

        #region اتصال تنظیمات مرتب سازی به کنترل های فرم
        /// <summary>
        /// Starts from sort entries 1 and 2 in ascending order. A saved level name that is not
        /// found in its list keeps that default entry, but the saved direction is still applied.
        /// When UseCustomShow is set, each saved column name is unchecked; Load checked everything
        /// first, so the result is all columns except the saved ones.
        /// </summary>
        private void BindSettings(CustomSort settings, List<CustomShow> cmShows)
        {
            int sortLevel1 = 1;
            int sortLevel2 = 2;
            bool asc1 = true;
            bool asc2 = true;

            if (settings != null)
            {
                int indx = sort1ComboBox.Items.IndexOf(settings.Level1Name);
                if (indx >= 0)
                    sortLevel1 = indx;

                asc1 = settings.Level1Asc;

                indx = sort2ComboBox.Items.IndexOf(settings.Level2Name);
                if (indx >= 0)
                    sortLevel2 = indx;

                asc2 = settings.Level2Asc;

                if (settings.UseCustomShow)
                {
                    foreach (CustomShow show in cmShows)
                    {
                        indx = columnsListBox.Items.IndexOf(show.ColumnNameFa);
                        if (indx >= 0)
                            columnsListBox.SetItemChecked(indx, false);
                    }
                }
            }

            // Index 2 needs at least three sort entries. Setting Asc1/Asc2 through the properties
            // also refreshes the direction icons.
            sort1ComboBox.SelectedIndex = sortLevel1;
            Asc1 = asc1;
            sort2ComboBox.SelectedIndex = sortLevel2;
            Asc2 = asc2;
        }
        #endregion

        #region ساخت قسمت عمومی عبارت sql دستور
        /// <summary>
        /// Returns only the ORDER BY clause, mapping each displayed sort name to its database
        /// column. Example: sort 1 maps to A with Asc1 false and sort 2 maps to B with Asc2 true,
        /// giving " ORDER BY A DESC,B".
        /// </summary>
        private string GetPartialSql()
        {
            string sortStr = " ORDER BY ";
            sortStr += ColumnNames.FaColumnToDb(sort1ComboBox.Text);
            if(!Asc1)
                sortStr += " DESC";
            sortStr += ",";
            sortStr += ColumnNames.FaColumnToDb(sort2ComboBox.Text);
            if(!Asc2)
                sortStr += " DESC";
            return sortStr;
        }
        #endregion

        #region ساخت فهرست هدر و ستون های سطر های گزارش
        /// <summary>
        /// Rebuilds Header and Data from the current filters, sort and checked columns, then
        /// renders them into reportBrowser.
        /// </summary>
        private void Execute()
        {
            // With no column checked it shows a message and returns, leaving the previous Header,
            // Data and displayed report untouched.
            if(columnsListBox.CheckedItems.Count == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show("هیچ ستونی برای نمایش انتخاب نشده است","خطا",
                        ValdaLor.Controls.MessageBoxFaButtons.OK,ValdaLor.Controls.MessageBoxFaIcon.Information);

                return;
            }
            Header = new List<string>();
            Data = new List<string[]>();
            bool paperMode = true;

            if (paperSizeComboBox.SelectedIndex == 1)
                paperMode = false;
            
            string sql1 = "";

            // A failed cast is swallowed, leaving sql1 empty, so the report falls back to all
            // persons instead of failing.
            if (personComboBox.SelectedIndex > 0)
            {
                try
                {
                    PersonInfo pins = (PersonInfo)personComboBox.SelectedItem;
                    sql1 = " AND Code=" + pins.Code.ToString();
                }
                catch { }
            }

            string sql2 = "";
            // Kind 1 and kind 2 each append a bare column name as the condition; kind 0 adds
            // nothing.
            if(kindComboBox.SelectedIndex == 1)
            {
                sql2 = " AND Last";
            }
            else if(kindComboBox.SelectedIndex == 2)
            {
                sql2 = " AND Legal";
            }

            Utils.OpenConnection();
            // "WHERE 1=1" lets each optional filter begin with AND, whichever of them are present.
            // Code is an int, so sql1 only ever adds digits.
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM Person WHERE 1=1" + sql1 + sql2 + GetPartialSql(), DataConnection.CN);
            OleDbDataReader dr = cmd.ExecuteReader();

            foreach (object o in columnsListBox.CheckedItems)
                Header.Add(o.ToString());

            // For the three date columns below, a value on or before this date prints as an empty
            // cell instead of a converted date.
            DateTime beforeDate = new DateTime(1900, 1, 2);
            int Count = 0;

            while (dr.Read())
            {
                // 1-based counter for the row-number column, so numbering follows the ORDER BY
                // order, not the Code order.
                Count++;
                int b = 0;
                // b advances once per checked column, so each cell lands at the same index as its
                // name in Header.
                string[] str = new string[columnsListBox.CheckedItems.Count];
                foreach (object chi in columnsListBox.CheckedItems)
                {
                    if (chi.ToString() == "ردیف")
                        str[b++] = Count.ToString();
                    else if (chi.ToString() == "تاریخ درج")
                        str[b++] = Utilities.PersianConvert.ToPersianDateString(DateTime.Parse(dr[ColumnNames.FaColumnToDb(chi.ToString())].ToString()));
                    else if (chi.ToString() == "شماره شناسنامه")
                        str[b++] = StringTools.GetShenasnamehSerial(dr[ColumnNames.FaColumnToDb(chi.ToString())].ToString(),
                                dr["LetterShenasname"].ToString(), dr["FatherName"].ToString());
                    else if (chi.ToString() == "تاریخ تولد")
                    {
                        // Direct cast, so a null in this column throws instead of printing blank.
                        DateTime tr = (DateTime)dr[ColumnNames.FaColumnToDb(chi.ToString())];
                        if (tr > beforeDate)
                            str[b++] = Utilities.PersianConvert.ToPersianDateString(tr);
                        else
                            str[b++] = "";
                    }
                    else if (chi.ToString() == "تاریخ فوت")
                    {
                        DateTime tr = (DateTime)dr[ColumnNames.FaColumnToDb(chi.ToString())];
                        if (tr > beforeDate)
                            str[b++] = Utilities.PersianConvert.ToPersianDateString(tr);
                        else
                            str[b++] = "";
                    }
                    else if (chi.ToString() == "تاریخ ازدواج")
                    {
                        DateTime tr = (DateTime)dr[ColumnNames.FaColumnToDb(chi.ToString())];
                        if (tr > beforeDate)
                            str[b++] = Utilities.PersianConvert.ToPersianDateString(tr);
                        else
                            str[b++] = "";
                    }
                    else if (chi.ToString() == "حقوقی")
                    {
                        // Stored true/false text becomes a yes or no word; text that bool.Parse
                        // cannot read throws.
                        if(bool.Parse(dr[ColumnNames.FaColumnToDb(chi.ToString())].ToString()))
                            str[b++] = "بله";
                        else
                            str[b++] = "خیر";
                    }
                    else
                        str[b++] = dr[ColumnNames.FaColumnToDb(chi.ToString())].ToString();
                }

                // Header.Count equals the checked-column count, so this loop is an
                // element-by-element copy of str.
                string[] rows = new string[Header.Count];

                int k = 0;
                for (int j = 0; j < columnsListBox.CheckedItems.Count; j++)
                {
                    rows[k] = str[j];
                    k++;
                }
                Data.Add(rows);
            }

            dr.Close();
            DataConnection.CN.Close();

            // Assigning DocumentText replaces whatever report was shown before.
            reportBrowser.DocumentText = Printing.ReportHtml.BuildReport("مشخصات افراد ثبت شده در پرونده", Header, Data, null, paperMode, null);
        }
        #endregion

        #region  رویداد کلیک دکمه چاپ=====   
        private void printButton_Click(object c,EventArgs e)
        {
            reportBrowser.ShowPrintDialog();
        }
        #endregion

        #region  رویداد کلیک دکمه پیش نمایش چاپ=====   
        private void printPreviewButton_Click(object c,EventArgs e)
        {
            reportBrowser.ShowPrintPreviewDialog();
        }
        #endregion

        #region  رویداد کلیک دکمه تنظیمات چاپ=====   
        private void pageSetupButton_Click(object c,EventArgs e)
        {
            reportBrowser.ShowPageSetupDialog();
        }
        #endregion

        #region  رویداد کلیک دکمه به روز رسانی=====   
        private void refreshButton_Click(object c,EventArgs e)
        {
            Execute();
        }
        #endregion

        #region  رویداد کلیک دکمه خروجی اکسل=====   
        /// <summary>
        /// Exports Header and Data from the last completed Execute, not the current control state.
        /// Column or filter changes made since then need a refresh first.
        /// </summary>
        private void excelButton_Click(object c,EventArgs e)
        {
            if (reportBrowser.DocumentText == "" || Header.Count == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show("دستور اجرا نمی شود","خطا",
                    ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                return;
            }

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
                Utils.ExportExcel(saveFileDialog.FileName, Header, Data);
        }
        #endregion

        #region  رویداد کلیک دکمه خروجی ادوب=====   
        /// <summary>
        /// Exports the browser's current content, so it only needs a report to have been rendered.
        /// </summary>
        private void pdfButton_Click(object c,EventArgs e)
        {
            if (reportBrowser.DocumentText == "")
            {
                ValdaLor.Controls.MessageBoxFa.Show("ابتدا گزارش باید ایجاد شود","خطا",
                    ValdaLor.Controls.MessageBoxFaButtons.OK,ValdaLor.Controls.MessageBoxFaIcon.Error);
                return;
            }

            Utils.ExportPdf(reportBrowser);
        }
        #endregion

        #region  رویداد کلیک دکمه نمایش پانل کنترل ها=====   
        /// <summary>
        /// Flips the column panel; the arrow image shows which way the next click will move it.
        /// </summary>
        private void togglePanelButton_Click(object c,EventArgs e)
        {
            if (splitContainer.Panel1Collapsed)
            {
                splitContainer.Panel1Collapsed = false;
                splitContainer.Panel1.Show();
                togglePanelButton.Image = Properties.Resources.Right_1_16;
            }
            else
            {
                splitContainer.Panel1Collapsed = true;
                splitContainer.Panel1.Hide();
                togglePanelButton.Image = Properties.Resources.Left_1_16;
            }
        }
        #endregion

        #region تعریف کلید میانبر ها
        /// <summary>
        /// KeyPreview is set in InitializeComponent, so these fire even when a child control has
        /// focus. Ctrl+X and Ctrl+T go through the button handlers, so their empty-report checks
        /// still apply.
        /// </summary>
        private void PersonReportForm_KeyDown(object c,KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
                Execute();
            if (e.Control && e.KeyCode == Keys.P)
                reportBrowser.ShowPrintDialog();
            if (e.Control && e.KeyCode == Keys.Q)
                reportBrowser.ShowPrintPreviewDialog();
            if (e.Control && e.KeyCode == Keys.X)
                excelButton_Click(c, e);
            if (e.Control && e.KeyCode == Keys.T)
                pdfButton_Click(c, e);
        }
        #endregion

        #region  رویداد کلیک دکمه نمایش نوارابزار گزارش=====   
        /// <summary>
        /// Hides or shows the filter bar; the arrow image reflects the current state.
        /// </summary>
        private void toggleToolStripButton_Click(object c,EventArgs e)
        {
            if (filterToolStrip.Visible)
            {
                filterToolStrip.Visible = false;
                toggleToolStripButton.Image = Properties.Resources.down_1_16;
            }
            else
            {
                filterToolStrip.Visible = true;
                toggleToolStripButton.Image = Properties.Resources.up_1_16;
            }
        }
        #endregion

        #region  رویداد کلیک دکمه همه=====   
        private void selectAllButton_Click(object c,EventArgs e)
        {
            for (int i = 0; i < columnsListBox.Items.Count; i++)
                columnsListBox.SetItemChecked(i, true);
        }
        #endregion

        #region  رویداد کلیک دکمه هیچ=====   
        private void deselectAllButton_Click(object c,EventArgs e)
        {
            for (int i = 0; i < columnsListBox.Items.Count; i++)
                columnsListBox.SetItemChecked(i, false);
        }
        #endregion

        #region  رویداد کلیک دکمه پیش فرض=====   
        /// <summary>
        /// Re-reads the saved hidden-column list, checks everything, then unchecks the saved names.
        /// This gives the same result Load produces, but without checking UseCustomShow.
        /// </summary>
        private void selectDefaultButton_Click(object c,EventArgs e)
        {
            List<CustomShow> ls = CustomShow.GetList(this.Text);
            for (int i = 0; i < columnsListBox.Items.Count; i++)
                columnsListBox.SetItemChecked(i, true);
            foreach (CustomShow csshow in ls)
            {
                int indx = columnsListBox.Items.IndexOf(csshow.ColumnNameFa);
                if (indx >= 0)
                    columnsListBox.SetItemChecked(indx, false);
            }
        }
        #endregion

        #region  رویداد کلیک دکمه صعودی اول=====   
        /// <summary>
        /// Toggling through Asc1 also updates the icon; the new direction takes effect on the next
        /// Execute.
        /// </summary>
        private void sort1DirectionButton_Click(object c,EventArgs e)
        {
            Asc1 = !Asc1;
        }
        #endregion

        #region  رویداد کلیک دکمه صعودی دوم=====   
        private void sort2DirectionButton_Click(object c,EventArgs e)
        {
            Asc2 = !Asc2;
        }
        #endregion

        #region رویداد کلیک دکمه ذخیره گزینه های مرتب سازی و نمایش
        /// <summary>
        /// Saves the sort settings under the form caption, updating the existing record's ID when
        /// there is one and inserting otherwise. UseCustomShow is always saved as true, so the next
        /// Load hides the columns stored here. Only unchecked columns are stored, through
        /// InsertGroup for this form.
        /// </summary>
        private void saveSettingsButton_Click(object c,EventArgs e)
        {
            CustomSort cm = CustomSort.Get(this.Text);
            CustomSort cmSort = new CustomSort(0, this.Text)
                                {
                                    Level1Name = sort1ComboBox.Text,
                                    Level1Asc = Asc1,
                                    Level2Name = sort2ComboBox.Text,
                                    Level2Asc = Asc2,
                                    UseCustomShow = true
                                };
            if (cm == null)
                cmSort.ID = CustomSort.Insert(cmSort);
            else
            {
                cmSort.ID = cm.ID;
                CustomSort.Update(cmSort);
            }
            List<CustomShow> ns = new List<CustomShow>();
            for (int i = 0; i < columnsListBox.Items.Count; i++)
            {
                if (!columnsListBox.GetItemChecked(i))
                {
                    CustomShow css = new CustomShow()
                    {
                        FormName = this.Text,
                        ColumnNameFa = (string)columnsListBox.Items[i]
                    };
                    ns.Add(css);
                }
            }
            CustomShow.InsertGroup(this.Text, ns);
            ValdaLor.Controls.MessageBoxFa.Show("تنظیمات با موفقیت ذخیره گردید.", "تنظیمات",
                ValdaLor.Controls.MessageBoxFaButtons.OK,ValdaLor.Controls.MessageBoxFaIcon.Information);
        }
        #endregion

        #region طراحی فرم
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and wires every control. The big report button and the toolbar refresh button
        /// share refreshButton_Click. Load and KeyDown are attached here too, and KeyPreview is
        /// enabled so the shortcuts work.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PersonReportForm));
            saveFileDialog = new SaveFileDialog();
            splitContainer = new SplitContainer();
            columnsListBox = new CheckedListBox();
            sortGroupBox = new GroupBox();
            sortTableLayoutPanel = new TableLayoutPanel();
            sort2DirectionButton = new Button();
            sort1ComboBox = new ComboBox();
            sort2ComboBox = new ComboBox();
            sort1DirectionButton = new Button();
            sortFieldLabel = new Label();
            sortDirectionLabel = new Label();
            createReportButton = new Button();
            columnsStatusStrip = new StatusStrip();
            selectAllButton = new ToolStripButton();
            deselectAllButton = new ToolStripButton();
            selectDefaultButton = new ToolStripButton();
            saveSettingsButton = new ToolStripButton();
            reportBrowser = new WebBrowser();
            filterToolStrip = new ToolStrip();
            togglePanelButton = new ToolStripButton();
            personLabel = new ToolStripLabel();
            personComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            kindLabel = new ToolStripLabel();
            kindComboBox = new ToolStripComboBox();
            mainToolStrip = new ToolStrip();
            printButton = new ToolStripButton();
            printPreviewButton = new ToolStripButton();
            pageSetupButton = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            paperSizeComboBox = new ToolStripComboBox();
            refreshButton = new ToolStripButton();
            excelButton = new ToolStripButton();
            pdfButton = new ToolStripButton();
            toggleToolStripButton = new ToolStripButton();
            toolTip = new ToolTip(components);
            splitContainer.Panel1.SuspendLayout();
            splitContainer.Panel2.SuspendLayout();
            splitContainer.SuspendLayout();
            sortGroupBox.SuspendLayout();
            sortTableLayoutPanel.SuspendLayout();
            columnsStatusStrip.SuspendLayout();
            filterToolStrip.SuspendLayout();
            mainToolStrip.SuspendLayout();
            this.SuspendLayout();

            saveFileDialog.FileName = "";
            saveFileDialog.Filter = "";

            splitContainer.Dock = DockStyle.Fill;
            splitContainer.FixedPanel = FixedPanel.Panel1;
            splitContainer.Location = new Point(0, 50);
            splitContainer.Name = "splitContainer";
            splitContainer.Panel1.Controls.Add(columnsListBox);
            splitContainer.Panel1.Controls.Add(sortGroupBox);
            splitContainer.Panel1.Controls.Add(createReportButton);
            splitContainer.Panel1.Controls.Add(columnsStatusStrip);
            splitContainer.Panel1.RightToLeft = RightToLeft.Yes;
            splitContainer.Panel2.Controls.Add(reportBrowser);
            splitContainer.Panel2.RightToLeft = RightToLeft.Yes;
            splitContainer.Size = new Size(1184, 361);
            splitContainer.SplitterDistance = 200;
            splitContainer.TabIndex = 4;

            columnsListBox.Dock = DockStyle.Fill;
            columnsListBox.FormattingEnabled = true;
            columnsListBox.Items.AddRange(new object[] {
                "", "", "", "", "", "", "", "", "", "", "",
                "", "", "", "", "", "", "", "", "", "", "",
                "", "", "", "", "", "", "", "", "", "", "",
                "", "", "", "", "", "", "", "", "", "", "",
                "", "", "", "", "", "", "", "", "", "", ""});
            columnsListBox.Location = new Point(0, 171);
            columnsListBox.Name = "columnsListBox";
            columnsListBox.Size = new Size(200, 168);
            columnsListBox.TabIndex = 3;

            sortGroupBox.AutoSize = true;
            sortGroupBox.Controls.Add(sortTableLayoutPanel);
            sortGroupBox.Dock = DockStyle.Top;
            sortGroupBox.Location = new Point(0, 60);
            sortGroupBox.Name = "sortGroupBox";
            sortGroupBox.Size = new Size(200, 111);
            sortGroupBox.TabIndex = 30;
            sortGroupBox.TabStop = false;
            sortGroupBox.Text = "";

            sortTableLayoutPanel.AutoSize = true;
            sortTableLayoutPanel.ColumnCount = 2;
            sortTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            sortTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50f));
            sortTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            sortTableLayoutPanel.Controls.Add(sort2DirectionButton, 1, 2);
            sortTableLayoutPanel.Controls.Add(sort1ComboBox, 0, 1);
            sortTableLayoutPanel.Controls.Add(sort2ComboBox, 0, 2);
            sortTableLayoutPanel.Controls.Add(sort1DirectionButton, 1, 1);
            sortTableLayoutPanel.Controls.Add(sortFieldLabel, 0, 0);
            sortTableLayoutPanel.Controls.Add(sortDirectionLabel, 1, 0);
            sortTableLayoutPanel.Dock = DockStyle.Fill;
            sortTableLayoutPanel.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
            sortTableLayoutPanel.Location = new Point(3, 17);
            sortTableLayoutPanel.Margin = new Padding(1);
            sortTableLayoutPanel.Name = "sortTableLayoutPanel";
            sortTableLayoutPanel.Padding = new Padding(0, 3, 0, 3);
            sortTableLayoutPanel.RowCount = 3;
            sortTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            sortTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            sortTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            sortTableLayoutPanel.Size = new Size(194, 91);
            sortTableLayoutPanel.TabIndex = 23;

            sort2DirectionButton.Dock = DockStyle.Fill;
            sort2DirectionButton.Image = Properties.Resources.up_1_16;
            sort2DirectionButton.Location = new Point(1, 59);
            sort2DirectionButton.Margin = new Padding(1);
            sort2DirectionButton.Name = "sort2DirectionButton";
            sort2DirectionButton.Size = new Size(48, 28);
            sort2DirectionButton.TabIndex = 32;
            sort2DirectionButton.UseVisualStyleBackColor = true;
            sort2DirectionButton.Click += new EventHandler(sort2DirectionButton_Click);

            sort1ComboBox.Dock = DockStyle.Fill;
            sort1ComboBox.DropDownHeight = 300;
            sort1ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            sort1ComboBox.DropDownWidth = 142;
            sort1ComboBox.FormattingEnabled = true;
            sort1ComboBox.IntegralHeight = false;
            sort1ComboBox.Location = new Point(51, 29);
            sort1ComboBox.Margin = new Padding(1);
            sort1ComboBox.Name = "sort1ComboBox";
            sort1ComboBox.Size = new Size(142, 22);
            sort1ComboBox.TabIndex = 30;

            sort2ComboBox.Dock = DockStyle.Fill;
            sort2ComboBox.DropDownHeight = 300;
            sort2ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            sort2ComboBox.FormattingEnabled = true;
            sort2ComboBox.IntegralHeight = false;
            sort2ComboBox.Location = new Point(51, 59);
            sort2ComboBox.Margin = new Padding(1);
            sort2ComboBox.Name = "sort2ComboBox";
            sort2ComboBox.Size = new Size(142, 22);
            sort2ComboBox.TabIndex = 29;

            sort1DirectionButton.Dock = DockStyle.Fill;
            sort1DirectionButton.Image = Properties.Resources.up_1_16;
            sort1DirectionButton.Location = new Point(1, 29);
            sort1DirectionButton.Margin = new Padding(1);
            sort1DirectionButton.Name = "sort1DirectionButton";
            sort1DirectionButton.Size = new Size(48, 28);
            sort1DirectionButton.TabIndex = 31;
            sort1DirectionButton.UseVisualStyleBackColor = true;
            sort1DirectionButton.Click += new EventHandler(sort1DirectionButton_Click);

            sortFieldLabel.Dock = DockStyle.Fill;
            sortFieldLabel.Location = new Point(53, 3);
            sortFieldLabel.Name = "sortFieldLabel";
            sortFieldLabel.Size = new Size(138, 25);
            sortFieldLabel.TabIndex = 34;
            sortFieldLabel.Text = "";
            sortFieldLabel.TextAlign = ContentAlignment.MiddleCenter;

            sortDirectionLabel.AutoSize = true;
            sortDirectionLabel.Dock = DockStyle.Fill;
            sortDirectionLabel.Location = new Point(1, 4);
            sortDirectionLabel.Margin = new Padding(1);
            sortDirectionLabel.Name = "sortDirectionLabel";
            sortDirectionLabel.Size = new Size(48, 23);
            sortDirectionLabel.TabIndex = 35;
            sortDirectionLabel.Text = "";
            sortDirectionLabel.TextAlign = ContentAlignment.MiddleCenter;

            createReportButton.Dock = DockStyle.Top;
            createReportButton.Image = Properties.Resources.Report_48;
            createReportButton.ImageAlign = ContentAlignment.MiddleLeft;
            createReportButton.Location = new Point(0, 0);
            createReportButton.Name = "createReportButton";
            createReportButton.Size = new Size(200, 60);
            createReportButton.TabIndex = 23;
            createReportButton.Text = "";
            createReportButton.UseVisualStyleBackColor = true;
            createReportButton.Click += new EventHandler(refreshButton_Click);

            columnsStatusStrip.Items.AddRange(new ToolStripItem[] { selectAllButton, deselectAllButton, selectDefaultButton, saveSettingsButton });
            columnsStatusStrip.Location = new Point(0, 339);
            columnsStatusStrip.Name = "columnsStatusStrip";
            columnsStatusStrip.ShowItemToolTips = true;
            columnsStatusStrip.Size = new Size(200, 22);
            columnsStatusStrip.TabIndex = 19;
            columnsStatusStrip.Text = "";

            selectAllButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            selectAllButton.Image = Properties.Resources.SelectAll_16;
            selectAllButton.ImageTransparentColor = Color.Magenta;
            selectAllButton.Name = "selectAllButton";
            selectAllButton.Size = new Size(23, 20);
            selectAllButton.ToolTipText = "";
            selectAllButton.Click += new EventHandler(selectAllButton_Click);

            deselectAllButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            deselectAllButton.Image = Properties.Resources.DeselectAll_16;
            deselectAllButton.ImageTransparentColor = Color.Magenta;
            deselectAllButton.Name = "deselectAllButton";
            deselectAllButton.Size = new Size(23, 20);
            deselectAllButton.ToolTipText = "";
            deselectAllButton.Click += new EventHandler(deselectAllButton_Click);

            selectDefaultButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            selectDefaultButton.Image = Properties.Resources.SelectDefault_16;
            selectDefaultButton.ImageTransparentColor = Color.Magenta;
            selectDefaultButton.Name = "selectDefaultButton";
            selectDefaultButton.Size = new Size(23, 20);
            selectDefaultButton.ToolTipText = "";
            selectDefaultButton.Click += new EventHandler(selectDefaultButton_Click);

            saveSettingsButton.Alignment = ToolStripItemAlignment.Right;
            saveSettingsButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            saveSettingsButton.Image = Properties.Resources.Save_16;
            saveSettingsButton.ImageTransparentColor = Color.Magenta;
            saveSettingsButton.Name = "saveSettingsButton";
            saveSettingsButton.Size = new Size(23, 20);
            saveSettingsButton.ToolTipText = "";
            saveSettingsButton.Click += new EventHandler(saveSettingsButton_Click);

            reportBrowser.Dock = DockStyle.Fill;
            reportBrowser.Location = new Point(0, 0);
            reportBrowser.MinimumSize = new Size(20, 20);
            reportBrowser.Name = "reportBrowser";
            reportBrowser.Size = new Size(980, 361);
            reportBrowser.TabIndex = 0;

            filterToolStrip.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            filterToolStrip.Items.AddRange(new ToolStripItem[] { togglePanelButton, personLabel, personComboBox, kindLabel, kindComboBox });
            filterToolStrip.Location = new Point(0, 25);
            filterToolStrip.Name = "filterToolStrip";
            filterToolStrip.Size = new Size(1184, 25);
            filterToolStrip.TabIndex = 5;
            filterToolStrip.Text = "";

            togglePanelButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            togglePanelButton.Image = Properties.Resources.Right_1_16;
            togglePanelButton.ImageTransparentColor = Color.Magenta;
            togglePanelButton.Name = "togglePanelButton";
            togglePanelButton.Size = new Size(23, 22);
            togglePanelButton.Click += new EventHandler(togglePanelButton_Click);

            personLabel.Name = "personLabel";
            personLabel.Size = new Size(71, 22);
            personLabel.Text = "";

            personComboBox.DropDownHeight = 300;
            personComboBox.FlatStyle = FlatStyle.Standard;
            personComboBox.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            personComboBox.HighlightMatches = false;
            personComboBox.IntegralHeight = false;
            personComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            personComboBox.Name = "personComboBox";
            personComboBox.Size = new Size(150, 25);

            kindLabel.Name = "kindLabel";
            kindLabel.Size = new Size(46, 22);
            kindLabel.Text = "";

            kindComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            kindComboBox.FlatStyle = FlatStyle.Standard;
            kindComboBox.Font = new Font("", 8.25f);
            kindComboBox.Items.AddRange(new object[] { "", "", "" });
            kindComboBox.Name = "kindComboBox";
            kindComboBox.Size = new Size(75, 25);

            mainToolStrip.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            mainToolStrip.Items.AddRange(new ToolStripItem[] { printButton, printPreviewButton, pageSetupButton, toolStripSeparator1, paperSizeComboBox, refreshButton, excelButton, pdfButton, toggleToolStripButton });
            mainToolStrip.Location = new Point(0, 0);
            mainToolStrip.Name = "mainToolStrip";
            mainToolStrip.Size = new Size(1184, 25);
            mainToolStrip.TabIndex = 2;
            mainToolStrip.Text = "";

            printButton.Image = Properties.Resources.Print_16;
            printButton.ImageTransparentColor = Color.Magenta;
            printButton.Name = "printButton";
            printButton.Size = new Size(49, 22);
            printButton.Text = "";
            printButton.ToolTipText = "";
            printButton.Click += new EventHandler(printButton_Click);

            printPreviewButton.Image = Properties.Resources.PrintPreview_16;
            printPreviewButton.ImageTransparentColor = Color.Magenta;
            printPreviewButton.Name = "printPreviewButton";
            printPreviewButton.Size = new Size(87, 22);
            printPreviewButton.Text = "";
            printPreviewButton.ToolTipText = "";
            printPreviewButton.Click += new EventHandler(printPreviewButton_Click);

            pageSetupButton.Image = Properties.Resources.PrintSetup_16;
            pageSetupButton.ImageTransparentColor = Color.Magenta;
            pageSetupButton.Name = "pageSetupButton";
            pageSetupButton.Size = new Size(101, 22);
            pageSetupButton.Text = "";
            pageSetupButton.Click += new EventHandler(pageSetupButton_Click);

            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 25);

            paperSizeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            paperSizeComboBox.FlatStyle = FlatStyle.Standard;
            paperSizeComboBox.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            paperSizeComboBox.Items.AddRange(new object[] { "", "" });
            paperSizeComboBox.Name = "paperSizeComboBox";
            paperSizeComboBox.Size = new Size(100, 25);

            refreshButton.Image = Properties.Resources.Report_16;
            refreshButton.ImageTransparentColor = Color.Magenta;
            refreshButton.Name = "refreshButton";
            refreshButton.Size = new Size(60, 22);
            refreshButton.Text = "";
            refreshButton.ToolTipText = "";
            refreshButton.Click += new EventHandler(refreshButton_Click);

            excelButton.Image = Properties.Resources.Excel_16;
            excelButton.ImageTransparentColor = Color.Magenta;
            excelButton.Name = "excelButton";
            excelButton.Size = new Size(102, 22);
            excelButton.Text = "";
            excelButton.ToolTipText = "";
            excelButton.Click += new EventHandler(excelButton_Click);

            pdfButton.Image = Properties.Resources.Pdf_16;
            pdfButton.ImageTransparentColor = Color.Magenta;
            pdfButton.Name = "pdfButton";
            pdfButton.Size = new Size(92, 22);
            pdfButton.Text = "";
            pdfButton.ToolTipText = "";
            pdfButton.Click += new EventHandler(pdfButton_Click);

            toggleToolStripButton.Alignment = ToolStripItemAlignment.Right;
            toggleToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toggleToolStripButton.Image = Properties.Resources.up_1_16;
            toggleToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
            toggleToolStripButton.ImageTransparentColor = Color.Magenta;
            toggleToolStripButton.Name = "toggleToolStripButton";
            toggleToolStripButton.Size = new Size(23, 22);
            toggleToolStripButton.Click += new EventHandler(toggleToolStripButton_Click);

            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1184, 411);
            this.Controls.Add(splitContainer);
            this.Controls.Add(filterToolStrip);
            this.Controls.Add(mainToolStrip);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.Name = "PersonReportForm";
            this.Text = "";
            this.Load += new EventHandler(PersonReportForm_Load);
            this.KeyDown += new KeyEventHandler(PersonReportForm_KeyDown);
            splitContainer.Panel1.ResumeLayout(false);
            splitContainer.Panel1.PerformLayout();
            splitContainer.Panel2.ResumeLayout(false);
            splitContainer.ResumeLayout(false);
            sortGroupBox.ResumeLayout(false);
            sortGroupBox.PerformLayout();
            sortTableLayoutPanel.ResumeLayout(false);
            sortTableLayoutPanel.PerformLayout();
            columnsStatusStrip.ResumeLayout(false);
            columnsStatusStrip.PerformLayout();
            filterToolStrip.ResumeLayout(false);
            filterToolStrip.PerformLayout();
            mainToolStrip.ResumeLayout(false);
            mainToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Pairs a person's Code, used by the Execute filter, with the Title that ToString returns,
        /// which the combo box displays.
        /// </summary>
        private struct PersonInfo
        {
            public int Code;
            public string Title;

            public override string ToString()
            {
                return Title;
            }
        }
    }
}
