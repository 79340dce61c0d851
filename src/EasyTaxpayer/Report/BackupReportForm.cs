/*
 * Shows backup records as a report in an embedded WebBrowser, which the user can print or export
 * to Excel or PDF. On load the form fills the column, sort and backup lists, reads the backup keys
 * newest first, and applies any saved sort and hidden-column preferences stored under the form's
 * Text. BuildReport joins BackupDetails to BackupKeys, filters by the chosen backup and date
 * range, and orders by the two sort levels. It turns each record into strings for the checked
 * columns and passes the title, headers and rows to Printing.ReportHtml.BuildReport. Headers and
 * rows stay in fields so the Excel export reuses the last built report.
 */
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using EasyTaxpayer.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Windows.Forms;
namespace EasyTaxpayer.Report;
public class BackupReportForm : LocalForm
{
    /// <summary>
    /// One entry of the backup combo box; ToString returns ForDate, so the list shows the backup's
    /// date while RowKey goes into the SQL filter.
    /// </summary>
    private struct BackupItem
    {
        public int RowKey;
        public string ForDate;
        public override string ToString()
        {
            return ForDate;
        }
    }
    /// <summary>
    /// Headers and cell text of the last built report, kept for ExcelButton_Click; both are
    /// replaced on every BuildReport call.
    /// </summary>
    private List<string> columnTitles;
    private List<string[]> rows;
    private IContainer components;
    private ToolStripButton printSetupButton;
    private ToolStripButton printPreviewButton;
    private ToolStripButton printButton;
    private ToolStrip toolbar;
    private ToolStripSeparator toolbarSeparator;
    private ToolStripButton reportButton;
    private ToolStripComboBox paperSizeComboBox;
    private SplitContainer splitContainer;
    private CheckedListBox columnShowList;
    private WebBrowser webBrowser;
    private ToolStripButton excelButton;
    private SaveFileDialog saveExcelDialog;
    private ToolStrip filterToolStrip;
    private ToolStripLabel searchLabel;
    private ToolStripLabel dateFromLabel;
    private ToolStripLabel dateToLabel;
    private EasyCompletionToolStripComboBox backupComboBox;
    private ToolStripButton pdfButton;
    private ToolStripLabel quickFilterLabel;
    private ToolStripComboBox quickFilterComboBox;
    private ValdaLor.ToolStripEasyDateTime dateFrom;
    private ValdaLor.ToolStripEasyDateTime dateTo;
    private ToolStripButton showHideSearchPanelButton;
    private ToolStripButton showHideToolStripButton;
    private StatusStrip statusStrip;
    private ToolStripButton selectAllButton;
    private ToolStripButton deselectAllButton;
    private ToolStripButton selectDefaultButton;
    private Button refreshButton;
    private ToolStripButton savePreferencesButton;
    private GroupBox sortGroupBox;
    private TableLayoutPanel sortTableLayout;
    private Button sortDirectionButton2;
    private ComboBox sortColumn1ComboBox;
    private ComboBox sortColumn2ComboBox;
    private Button sortDirectionButton1;
    private Label sortColumnLabel;
    private Label sortOrderLabel;
    private ToolTip toolTip;
    /// <summary>
    /// The setter keeps the direction button's arrow image and tooltip in step with the flag, so it
    /// must only run after InitializeComponent has created the button and toolTip. GetOrderClause
    /// and SavePreferences_Click read the flag.
    /// </summary>
    protected bool Asc1
    {
        get
        {
            return asc1;
        }
        set
        {
            asc1 = value;
            sortDirectionButton1.Image = (value ? Resources.up_1_16 : Resources.down_1_16);
            toolTip.SetToolTip(sortDirectionButton1, value ? "حداقل" : "حداکثر");
        }
    }
    protected bool Asc2
    {
        get
        {
            return asc2;
        }
        set
        {
            asc2 = value;
            sortDirectionButton2.Image = (value ? Resources.up_1_16 : Resources.down_1_16);
            toolTip.SetToolTip(sortDirectionButton2, value ? "حداقل" : "حداکثر");
        }
    }
    /// <summary>
    /// Filled in load order, matching the combo items from index 1 onward, since index 0 is the
    /// fixed all entry.
    /// </summary>
    private List<BackupItem> backups = new List<BackupItem>();
    /// <summary>
    /// Start as ascending, but ApplySortSettings overwrites both through the properties during
    /// Load.
    /// </summary>
    private bool asc1 = true;
    private bool asc2 = true;
    public BackupReportForm()
    {
        InitializeComponent();
        ControlTools.SetFormFont(this);
        Utils.EditCheckedListCurrency(ref columnShowList);
        refreshButton.Font = ControlTools.GetSoftwareFont();
        sortTableLayout.Font = Utils.DisplayData.SoftwareFont;
    }
    private void BackupReportForm_Load(object sender, EventArgs e)
    {
        // Index 0 makes QuickFilter_SelectedIndexChanged leave the dates alone, so the default
        // range set below stands.
        quickFilterComboBox.SelectedIndex = 0;
        // paperSizeComboBox holds A5 then A4, so a PaperSize of 1 selects A4 and 2 selects A5; any
        // other value leaves no selection.
        if (Utils.DisplayData.PaperSize == 1)
        {
            paperSizeComboBox.SelectedIndex = 1;
        }
        else if (Utils.DisplayData.PaperSize == 2)
        {
            paperSizeComboBox.SelectedIndex = 0;
        }
        // Default range is the last month up to today, e.g. opening on the 15th covers from the
        // 15th of the previous month.
        dateFrom.Value = DateTime.Today.AddMonths(-1);
        dateTo.Value = DateTime.Today;
        if (Utils.DisplayData.DateLanguage == 1)
        {
            dateFrom.UsePersianFormat = false;
            dateTo.UsePersianFormat = false;
        }
        // Every column starts checked; saved hidden columns are unchecked later in
        // ApplySortSettings.
        for (int i = 0; i < columnShowList.Items.Count; i++)
        {
            columnShowList.SetItemChecked(i, true);
            // Index 0 is the row counter, not a database column, so it is kept out of both sort
            // lists and never reaches ORDER BY.
            if (i != 0)
            {
                sortColumn1ComboBox.Items.Add(columnShowList.Items[i]);
                sortColumn2ComboBox.Items.Add(columnShowList.Items[i]);
            }
        }
        // This fixed first entry means no backup filter; BuildReport only filters when
        // SelectedIndex is above 0.
        backupComboBox.Items.Add("همه");
        Utils.OpenConnection();
        OleDbCommand oleDbCommand = new OleDbCommand("SELECT BackupRowKey, ForDate FROM [BackupKeys] ORDER BY ForDate DESC", Database.Connection);
        OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
        while (oleDbDataReader.Read())
        {
            BackupItem item = default(BackupItem);
            item.RowKey = (int)oleDbDataReader["BackupRowKey"];
            item.ForDate = oleDbDataReader["ForDate"].ToString();
            backups.Add(item);
            backupComboBox.Items.Add(item);
        }
        oleDbDataReader.Close();
        // Saved preferences are looked up by the form's title, and are loaded before
        // Database.Connection is closed.
        CustomSort customSort = CustomSort.Get(base.Text);
        List<CustomShow> customShows = CustomShow.GetList(base.Text);
        Database.Connection.Close();
        // Selecting the all entry only after the loop keeps the default report unfiltered even
        // when backups exist.
        backupComboBox.SelectedIndex = 0;
        ApplySortSettings(customSort, customShows);
    }
    /// <summary>
    /// Falls back to sort-list indexes 1 and 2, i.e. "Archive Date (PDate)" then "Archive Time",
    /// both ascending, when nothing is saved or a saved name is no longer in the lists. Hidden
    /// columns are only applied when the saved record has UseCustomShow set.
    /// </summary>
    private void ApplySortSettings(CustomSort c, List<CustomShow> e)
    {
        int num = 1;
        int num2 = 2;
        bool flag = true;
        bool flag2 = true;
        if (c != null)
        {
            int num3 = sortColumn1ComboBox.Items.IndexOf(c.Level1Name);
            if (num3 >= 0)
            {
                num = num3;
            }
            flag = c.Level1Asc;
            num3 = sortColumn2ComboBox.Items.IndexOf(c.Level2Name);
            if (num3 >= 0)
            {
                num2 = num3;
            }
            flag2 = c.Level2Asc;
            if (c.UseCustomShow)
            {
                foreach (CustomShow item in e)
                {
                    num3 = columnShowList.Items.IndexOf(item.ColumnNameFa);
                    if (num3 >= 0)
                    {
                        columnShowList.SetItemChecked(num3, value: false);
                    }
                }
            }
        }
        sortColumn1ComboBox.SelectedIndex = num;
        Asc1 = flag;
        sortColumn2ComboBox.SelectedIndex = num2;
        Asc2 = flag2;
    }
    /// <summary>
    /// Builds the ORDER BY from the two sort levels; e.g. Asc1 true, Asc2 false with the defaults
    /// gives " ORDER BY ArchiveDateTime ,ArchiveTime Desc".
    /// </summary>
    private string GetOrderClause()
    {
        string text = " ORDER BY ";
        text += GetColumnName(sortColumn1ComboBox.Text);
        if (!Asc1)
        {
            text += " Desc";
        }
        text += " ,";
        text += GetColumnName(sortColumn2ComboBox.Text);
        if (!Asc2)
        {
            text += " Desc";
        }
        return text;
    }
    private void PrintButton_Click(object sender, EventArgs e)
    {
        webBrowser.ShowPrintDialog();
    }
    private void PrintPreviewButton_Click(object sender, EventArgs e)
    {
        webBrowser.ShowPrintPreviewDialog();
    }
    private void PrintSetupButton_Click(object sender, EventArgs e)
    {
        webBrowser.ShowPageSetupDialog();
    }
    private void ReportButton_Click(object sender, EventArgs e)
    {
        BuildReport();
    }
    private void BuildReport()
    {
        // With no checked column there would be no headers or cells, so the report is refused
        // before any query runs.
        if (columnShowList.CheckedItems.Count == 0)
        {
            MessageBoxFa.Show("یک آیتم را انتخاب کنید", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            return;
        }
        DateTime? from = dateFrom.Value;
        DateTime? to = dateTo.Value;
        columnTitles = new List<string>();
        rows = new List<string[]>();
        // True unless A4 (index 1) is selected, including when no paper size is selected at all.
        bool flag = paperSizeComboBox.SelectedIndex != 1;
        string text = "";
        // RowKey is an int taken from a BackupItem, so only a number is put into the SQL text; if
        // the cast fails the filter stays empty and all backups are reported.
        if (backupComboBox.SelectedIndex > 0)
        {
            try
            {
                BackupItem backupItem = (BackupItem)backupComboBox.SelectedItem;
                text = " AND BackupRowKey = " + backupItem.RowKey + " ";
            }
            catch
            {
            }
        }
        // The title gets a from and a to part only for pickers that hold a value, each shown as a
        // Persian date with converted digits.
        string text2 = "گزارش پشتیبان";
        if (dateFrom.Value.HasValue)
        {
            text2 = text2 + " از تاریخ " + Utilities.PersianConvert.ConvertDateDigits(Utilities.PersianConvert.ToPersianDateString(dateFrom.Value.Value));
        }
        if (dateTo.Value.HasValue)
        {
            text2 = text2 + " تا تاریخ " + Utilities.PersianConvert.ConvertDateDigits(Utilities.PersianConvert.ToPersianDateString(dateTo.Value.Value));
        }
        // Header order follows the checked order of the list box, and each row below is filled in
        // the same order so cells line up with headers.
        foreach (object checkedItem in columnShowList.CheckedItems)
        {
            columnTitles.Add(checkedItem.ToString());
        }
        Utils.OpenConnection();
        // The backup filter and ORDER BY are appended to the join, and the date range is handed to
        // Utils.GetDateCmd with the BackupKeys table name.
        OleDbDataReader oleDbDataReader = Utils.GetDateCmd("SELECT *, BackupKeys.ForDate FROM BackupDetails INNER JOIN BackupKeys ON (BackupDetails.BackupRowKey = BackupKeys.BackupRowKey)" + text + GetOrderClause(), "BackupKeys", from, to).ExecuteReader();
        int num = 0;
        while (oleDbDataReader.Read())
        {
            // Counts rows read so the "radif" column shows 1, 2, 3 in result order, after sorting.
            num++;
            int num2 = 0;
            string[] array = new string[columnShowList.CheckedItems.Count];
            foreach (object checkedItem2 in columnShowList.CheckedItems)
            {
                if (checkedItem2.ToString() == "radif")
                {
                    array[num2++] = num.ToString();
                }
                else if (checkedItem2.ToString() == "Archive Date (PDate)")
                {
                    // The date cell is parsed and reformatted through PersianConvert.ToDisplayDate.
                    // An unparsable value throws here.
                    array[num2++] = Utilities.PersianConvert.ToDisplayDate(DateTime.Parse(oleDbDataReader["Archive Date (PDate)"].ToString()));
                }
                else
                {
                    // Other columns are read by the SQL name from GetColumnName, so a list box
                    // title missing from that switch yields an empty name.
                    array[num2++] = oleDbDataReader[GetColumnName(checkedItem2.ToString())].ToString();
                }
            }
            string[] array2 = new string[columnTitles.Count];
            Array.Copy(array, array2, columnShowList.CheckedItems.Count);
            rows.Add(array2);
        }
        oleDbDataReader.Close();
        Database.Connection.Close();
        // The generated HTML replaces the browser document; the print, preview, setup and PDF
        // actions all work on that document.
        webBrowser.Refresh();
        webBrowser.DocumentText = Printing.ReportHtml.BuildReport(text2, columnTitles, rows, null, flag, null);
    }
    private void ExcelButton_Click(object sender, EventArgs e)
    {
        // The Excel file is written from the stored headers and rows, not from the HTML, so it
        // holds exactly the last built report.
        if (webBrowser.DocumentText == "" || columnTitles.Count == 0)
        {
            MessageBoxFa.Show("جدولی جهت نمایش وجود ندارد", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
        }
        else if (saveExcelDialog.ShowDialog() == DialogResult.OK)
        {
            Utils.ExportExcel(saveExcelDialog.FileName, columnTitles, rows);
        }
    }
    private void PdfButton_Click(object sender, EventArgs e)
    {
        if (webBrowser.DocumentText == "")
        {
            MessageBoxFa.Show("جدولی جهت نمایش وجود ندارد", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
        }
        else
        {
            Utils.ExportPdf(webBrowser);
        }
    }
    /// <summary>
    /// Index 0 keeps whatever dates are set; other indexes are passed to Utils.SetDates, so their
    /// meaning depends on the order of the combo items.
    /// </summary>
    private void QuickFilter_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (quickFilterComboBox.SelectedIndex > 0)
        {
            DateTime? from = DateTime.Today;
            DateTime? to = DateTime.Today;
            Utils.SetDates(quickFilterComboBox.SelectedIndex, ref from, ref to);
            dateFrom.Value = from;
            dateTo.Value = to;
        }
    }
    /// <summary>
    /// Collapsing the left panel gives the report the full width; the arrow image shows which way
    /// the next click moves the panel.
    /// </summary>
    private void ShowHideSearchPanel_Click(object sender, EventArgs e)
    {
        if (splitContainer.Panel1Collapsed)
        {
            splitContainer.Panel1Collapsed = false;
            splitContainer.Panel1.Show();
            showHideSearchPanelButton.Image = Resources.Right_1_16;
            return;
        }
        splitContainer.Panel1Collapsed = true;
        splitContainer.Panel1.Hide();
        showHideSearchPanelButton.Image = Resources.Left_1_16;
    }
    /// <summary>
    /// KeyPreview is set in InitializeComponent, so these Ctrl shortcuts reach the form even when a
    /// child control has focus.
    /// </summary>
    private void BackupReportForm_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Control && e.KeyCode == Keys.R)
        {
            BuildReport();
        }
        else if (e.Control && e.KeyCode == Keys.P)
        {
            webBrowser.ShowPrintDialog();
        }
        else if (e.Control && e.KeyCode == Keys.Q)
        {
            webBrowser.ShowPrintPreviewDialog();
        }
        else if (e.Control && e.KeyCode == Keys.X)
        {
            ExcelButton_Click(sender, e);
        }
        else if (e.Control && e.KeyCode == Keys.T)
        {
            PdfButton_Click(sender, e);
        }
    }
    private void ShowHideToolStrip_Click(object sender, EventArgs e)
    {
        if (filterToolStrip.Visible)
        {
            filterToolStrip.Visible = false;
            showHideToolStripButton.Image = Resources.down_1_16;
            return;
        }
        filterToolStrip.Visible = true;
        showHideToolStripButton.Image = Resources.up_1_16;
    }
    private void SelectAll_Click(object sender, EventArgs e)
    {
        for (int i = 0; i < columnShowList.Items.Count; i++)
        {
            columnShowList.SetItemChecked(i, value: true);
        }
    }
    private void DeselectAll_Click(object sender, EventArgs e)
    {
        for (int i = 0; i < columnShowList.Items.Count; i++)
        {
            columnShowList.SetItemChecked(i, value: false);
        }
    }
    /// <summary>
    /// Restores the saved view: all columns are checked, then those stored as hidden for this
    /// form's title are unchecked, whatever UseCustomShow holds.
    /// </summary>
    private void SelectDefault_Click(object sender, EventArgs e)
    {
        List<CustomShow> list = CustomShow.GetList(base.Text);
        for (int i = 0; i < columnShowList.Items.Count; i++)
        {
            columnShowList.SetItemChecked(i, value: true);
        }
        foreach (CustomShow item in list)
        {
            int num = columnShowList.Items.IndexOf(item.ColumnNameFa);
            if (num >= 0)
            {
                columnShowList.SetItemChecked(num, value: false);
            }
        }
    }
    private void SortDirectionButton1_Click(object sender, EventArgs e)
    {
        Asc1 = !Asc1;
    }
    private void SortDirectionButton2_Click(object sender, EventArgs e)
    {
        Asc2 = !Asc2;
    }
    /// <summary>
    /// Inserts or updates one sort record per form title, reusing the existing ID so no second
    /// record is made. The hidden-column list stores every unchecked column, and InsertGroup gets
    /// the whole list for this title. UseCustomShow is always saved as true, so the next Load
    /// applies these hidden columns.
    /// </summary>
    private void SavePreferences_Click(object sender, EventArgs e)
    {
        CustomSort customSort = CustomSort.Get(base.Text);
        CustomSort customSort2 = new CustomSort(0, base.Text)
        {
            Level1Name = sortColumn1ComboBox.Text,
            Level1Asc = Asc1,
            Level2Name = sortColumn2ComboBox.Text,
            Level2Asc = Asc2,
            UseCustomShow = true
        };
        if (customSort == null)
        {
            customSort2.ID = CustomSort.Insert(customSort2);
        }
        else
        {
            customSort2.ID = customSort.ID;
            CustomSort.Update(customSort2);
        }
        List<CustomShow> list = new List<CustomShow>();
        for (int i = 0; i < columnShowList.Items.Count; i++)
        {
            if (!columnShowList.GetItemChecked(i))
            {
                CustomShow item = new CustomShow
                {
                    FormName = base.Text,
                    ColumnNameFa = (string)columnShowList.Items[i]
                };
                list.Add(item);
            }
        }
        CustomShow.InsertGroup(base.Text, list);
        MessageBoxFa.Show("اطلاعات با موفقیت ذخیره شد", "ذخیره", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
    }
    /// <summary>
    /// Maps list box titles to database column names; a title not listed here gives an empty
    /// string.
    /// </summary>
    private string GetColumnName(string c)
    {
        switch (c)
        {
            case "radif":
                return "radif";
            case "Archive #":
                return "ArchiveNum";
            case "Archive Date (PDate)":
                return "ArchiveDateTime";
            case "Archive Time":
                return "ArchiveTime";
            case "Archive To Server":
                return "ArchiveToServer";
            default:
                return "";
        }
    }
    /// <summary>
    /// Disposes the designer components container, which owns the toolTip, before the base form
    /// cleans up.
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
    /// The item texts set here are matched exactly elsewhere: column titles by GetColumnName and
    /// BuildReport, paper sizes by their index in Load and BuildReport, and quick filter entries by
    /// their index in Utils.SetDates. Reordering or renaming an item changes that behavior.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(BackupReportForm));
        printSetupButton = new System.Windows.Forms.ToolStripButton();
        printPreviewButton = new System.Windows.Forms.ToolStripButton();
        printButton = new System.Windows.Forms.ToolStripButton();
        toolbar = new System.Windows.Forms.ToolStrip();
        toolbarSeparator = new System.Windows.Forms.ToolStripSeparator();
        paperSizeComboBox = new System.Windows.Forms.ToolStripComboBox();
        reportButton = new System.Windows.Forms.ToolStripButton();
        excelButton = new System.Windows.Forms.ToolStripButton();
        pdfButton = new System.Windows.Forms.ToolStripButton();
        showHideToolStripButton = new System.Windows.Forms.ToolStripButton();
        splitContainer = new System.Windows.Forms.SplitContainer();
        columnShowList = new System.Windows.Forms.CheckedListBox();
        sortGroupBox = new System.Windows.Forms.GroupBox();
        sortTableLayout = new System.Windows.Forms.TableLayoutPanel();
        sortDirectionButton2 = new System.Windows.Forms.Button();
        sortColumn1ComboBox = new System.Windows.Forms.ComboBox();
        sortColumn2ComboBox = new System.Windows.Forms.ComboBox();
        sortDirectionButton1 = new System.Windows.Forms.Button();
        sortColumnLabel = new System.Windows.Forms.Label();
        sortOrderLabel = new System.Windows.Forms.Label();
        refreshButton = new System.Windows.Forms.Button();
        statusStrip = new System.Windows.Forms.StatusStrip();
        selectAllButton = new System.Windows.Forms.ToolStripButton();
        deselectAllButton = new System.Windows.Forms.ToolStripButton();
        selectDefaultButton = new System.Windows.Forms.ToolStripButton();
        savePreferencesButton = new System.Windows.Forms.ToolStripButton();
        webBrowser = new System.Windows.Forms.WebBrowser();
        saveExcelDialog = new System.Windows.Forms.SaveFileDialog();
        filterToolStrip = new System.Windows.Forms.ToolStrip();
        showHideSearchPanelButton = new System.Windows.Forms.ToolStripButton();
        searchLabel = new System.Windows.Forms.ToolStripLabel();
        backupComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
        dateFromLabel = new System.Windows.Forms.ToolStripLabel();
        dateFrom = new ValdaLor.ToolStripEasyDateTime();
        dateToLabel = new System.Windows.Forms.ToolStripLabel();
        dateTo = new ValdaLor.ToolStripEasyDateTime();
        quickFilterLabel = new System.Windows.Forms.ToolStripLabel();
        quickFilterComboBox = new System.Windows.Forms.ToolStripComboBox();
        toolTip = new System.Windows.Forms.ToolTip(components);
        toolbar.SuspendLayout();
        splitContainer.Panel1.SuspendLayout();
        splitContainer.Panel2.SuspendLayout();
        splitContainer.SuspendLayout();
        sortGroupBox.SuspendLayout();
        sortTableLayout.SuspendLayout();
        statusStrip.SuspendLayout();
        filterToolStrip.SuspendLayout();
        base.SuspendLayout();
        printSetupButton.Image = EasyTaxpayer.Properties.Resources.PrintSetup_16;
        printSetupButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        printSetupButton.Name = "PrintSetup";
        printSetupButton.Size = new System.Drawing.Size(101, 22);
        printSetupButton.Text = "تنظیمات صفحه";
        printSetupButton.Click += new System.EventHandler(PrintSetupButton_Click);
        printPreviewButton.Image = EasyTaxpayer.Properties.Resources.PrintPreview_16;
        printPreviewButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        printPreviewButton.Name = "PrintPreview";
        printPreviewButton.Size = new System.Drawing.Size(87, 22);
        printPreviewButton.Text = "پیش نمایش";
        printPreviewButton.ToolTipText = "حداقل";
        printPreviewButton.Click += new System.EventHandler(PrintPreviewButton_Click);
        printButton.Image = EasyTaxpayer.Properties.Resources.Print_16;
        printButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        printButton.Name = "Print";
        printButton.Size = new System.Drawing.Size(49, 22);
        printButton.Text = "چاپ";
        printButton.ToolTipText = "حداکثر";
        printButton.Click += new System.EventHandler(PrintButton_Click);
        toolbar.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        toolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[9] { printButton, printPreviewButton, printSetupButton, toolbarSeparator, paperSizeComboBox, reportButton, excelButton, pdfButton, showHideToolStripButton });
        toolbar.Location = new System.Drawing.Point(0, 0);
        toolbar.Name = "Toolbar";
        toolbar.Size = new System.Drawing.Size(1184, 25);
        toolbar.TabIndex = 7;
        toolbar.Text = "تولبار";
        toolbarSeparator.Name = "Toolbar_seperator1";
        toolbarSeparator.Size = new System.Drawing.Size(6, 25);
        paperSizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        paperSizeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
        paperSizeComboBox.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        paperSizeComboBox.Items.AddRange(new object[2] { "A5", "A4" });
        paperSizeComboBox.Name = "PaperSize";
        paperSizeComboBox.Size = new System.Drawing.Size(75, 25);
        reportButton.Image = EasyTaxpayer.Properties.Resources.Report_16;
        reportButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        reportButton.Name = "New";
        reportButton.Size = new System.Drawing.Size(60, 22);
        reportButton.Text = "گزارش";
        reportButton.ToolTipText = "گزارش";
        reportButton.Click += new System.EventHandler(ReportButton_Click);
        excelButton.Image = EasyTaxpayer.Properties.Resources.Excel_16;
        excelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        excelButton.Name = "Excel";
        excelButton.Size = new System.Drawing.Size(102, 22);
        excelButton.Text = "خروجی اکسل";
        excelButton.ToolTipText = "خروجی اکسل";
        excelButton.Click += new System.EventHandler(ExcelButton_Click);
        pdfButton.Image = EasyTaxpayer.Properties.Resources.Pdf_16;
        pdfButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        pdfButton.Name = "Print_Pdf";
        pdfButton.Size = new System.Drawing.Size(92, 22);
        pdfButton.Text = "خروجی PDF";
        pdfButton.ToolTipText = "خروجی PDF";
        pdfButton.Click += new System.EventHandler(PdfButton_Click);
        showHideToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        showHideToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        showHideToolStripButton.Image = EasyTaxpayer.Properties.Resources.up_1_16;
        showHideToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        showHideToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        showHideToolStripButton.Name = "ShowHideToolStrip";
        showHideToolStripButton.Size = new System.Drawing.Size(23, 22);
        showHideToolStripButton.Click += new System.EventHandler(ShowHideToolStrip_Click);
        splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
        splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
        splitContainer.Location = new System.Drawing.Point(0, 50);
        splitContainer.Name = "splitContainer";
        splitContainer.Panel1.Controls.Add(columnShowList);
        splitContainer.Panel1.Controls.Add(sortGroupBox);
        splitContainer.Panel1.Controls.Add(refreshButton);
        splitContainer.Panel1.Controls.Add(statusStrip);
        splitContainer.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        splitContainer.Panel2.Controls.Add(webBrowser);
        splitContainer.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        splitContainer.Size = new System.Drawing.Size(1184, 361);
        splitContainer.SplitterDistance = 200;
        splitContainer.TabIndex = 10;
        columnShowList.Dock = System.Windows.Forms.DockStyle.Fill;
        columnShowList.FormattingEnabled = true;
        columnShowList.Items.AddRange(new object[5] { "radif", "Archive #", "Archive Date (PDate)", "Archive Time", "Archive To Server" });
        columnShowList.Location = new System.Drawing.Point(0, 171);
        columnShowList.Name = "ColumnShow";
        columnShowList.Size = new System.Drawing.Size(200, 168);
        columnShowList.TabIndex = 10;
        sortGroupBox.AutoSize = true;
        sortGroupBox.Controls.Add(sortTableLayout);
        sortGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
        sortGroupBox.Location = new System.Drawing.Point(0, 60);
        sortGroupBox.Name = "groupBox1";
        sortGroupBox.Size = new System.Drawing.Size(200, 111);
        sortGroupBox.TabIndex = 32;
        sortGroupBox.TabStop = false;
        sortGroupBox.Text = "مرتب سازی";
        sortTableLayout.AutoSize = true;
        sortTableLayout.ColumnCount = 2;
        sortTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
        sortTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50f));
        sortTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20f));
        sortTableLayout.Controls.Add(sortDirectionButton2, 1, 2);
        sortTableLayout.Controls.Add(sortColumn1ComboBox, 0, 1);
        sortTableLayout.Controls.Add(sortColumn2ComboBox, 0, 2);
        sortTableLayout.Controls.Add(sortDirectionButton1, 1, 1);
        sortTableLayout.Controls.Add(sortColumnLabel, 0, 0);
        sortTableLayout.Controls.Add(sortOrderLabel, 1, 0);
        sortTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        sortTableLayout.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
        sortTableLayout.Location = new System.Drawing.Point(3, 17);
        sortTableLayout.Margin = new System.Windows.Forms.Padding(1);
        sortTableLayout.Name = "tableLayoutPanel1";
        sortTableLayout.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
        sortTableLayout.RowCount = 3;
        sortTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25f));
        sortTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30f));
        sortTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30f));
        sortTableLayout.Size = new System.Drawing.Size(194, 91);
        sortTableLayout.TabIndex = 23;
        sortDirectionButton2.Dock = System.Windows.Forms.DockStyle.Fill;
        sortDirectionButton2.Image = EasyTaxpayer.Properties.Resources.up_1_16;
        sortDirectionButton2.Location = new System.Drawing.Point(1, 59);
        sortDirectionButton2.Margin = new System.Windows.Forms.Padding(1);
        sortDirectionButton2.Name = "EccendingButton1";
        sortDirectionButton2.Size = new System.Drawing.Size(48, 28);
        sortDirectionButton2.TabIndex = 32;
        sortDirectionButton2.UseVisualStyleBackColor = true;
        sortDirectionButton2.Click += new System.EventHandler(SortDirectionButton2_Click);
        sortColumn1ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
        sortColumn1ComboBox.DropDownHeight = 300;
        sortColumn1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        sortColumn1ComboBox.DropDownWidth = 142;
        sortColumn1ComboBox.FormattingEnabled = true;
        sortColumn1ComboBox.IntegralHeight = false;
        sortColumn1ComboBox.Location = new System.Drawing.Point(51, 29);
        sortColumn1ComboBox.Margin = new System.Windows.Forms.Padding(1);
        sortColumn1ComboBox.Name = "SortColumn1";
        sortColumn1ComboBox.Size = new System.Drawing.Size(142, 22);
        sortColumn1ComboBox.TabIndex = 30;
        sortColumn2ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
        sortColumn2ComboBox.DropDownHeight = 300;
        sortColumn2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        sortColumn2ComboBox.FormattingEnabled = true;
        sortColumn2ComboBox.IntegralHeight = false;
        sortColumn2ComboBox.Location = new System.Drawing.Point(51, 59);
        sortColumn2ComboBox.Margin = new System.Windows.Forms.Padding(1);
        sortColumn2ComboBox.Name = "SortColumn2";
        sortColumn2ComboBox.Size = new System.Drawing.Size(142, 22);
        sortColumn2ComboBox.TabIndex = 29;
        sortDirectionButton1.Dock = System.Windows.Forms.DockStyle.Fill;
        sortDirectionButton1.Image = EasyTaxpayer.Properties.Resources.up_1_16;
        sortDirectionButton1.Location = new System.Drawing.Point(1, 29);
        sortDirectionButton1.Margin = new System.Windows.Forms.Padding(1);
        sortDirectionButton1.Name = "EccendingButton";
        sortDirectionButton1.Size = new System.Drawing.Size(48, 28);
        sortDirectionButton1.TabIndex = 31;
        sortDirectionButton1.UseVisualStyleBackColor = true;
        sortDirectionButton1.Click += new System.EventHandler(SortDirectionButton1_Click);
        sortColumnLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        sortColumnLabel.Location = new System.Drawing.Point(53, 3);
        sortColumnLabel.Name = "label1";
        sortColumnLabel.Size = new System.Drawing.Size(138, 25);
        sortColumnLabel.TabIndex = 34;
        sortColumnLabel.Text = "براساس ستون";
        sortColumnLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        sortOrderLabel.AutoSize = true;
        sortOrderLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        sortOrderLabel.Location = new System.Drawing.Point(1, 4);
        sortOrderLabel.Margin = new System.Windows.Forms.Padding(1);
        sortOrderLabel.Name = "label2";
        sortOrderLabel.Size = new System.Drawing.Size(48, 23);
        sortOrderLabel.TabIndex = 35;
        sortOrderLabel.Text = "ترتیب";
        sortOrderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        refreshButton.Dock = System.Windows.Forms.DockStyle.Top;
        refreshButton.Image = EasyTaxpayer.Properties.Resources.Report_48;
        refreshButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        refreshButton.Location = new System.Drawing.Point(0, 0);
        refreshButton.Name = "RefreshButton";
        refreshButton.Size = new System.Drawing.Size(200, 60);
        refreshButton.TabIndex = 21;
        refreshButton.Text = "بروزآوری";
        refreshButton.UseVisualStyleBackColor = true;
        refreshButton.Click += new System.EventHandler(ReportButton_Click);
        statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[4] { selectAllButton, deselectAllButton, selectDefaultButton, savePreferencesButton });
        statusStrip.Location = new System.Drawing.Point(0, 339);
        statusStrip.Name = "statusStrip1";
        statusStrip.ShowItemToolTips = true;
        statusStrip.Size = new System.Drawing.Size(200, 22);
        statusStrip.TabIndex = 15;
        statusStrip.Text = "استاتوس";
        selectAllButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        selectAllButton.Image = EasyTaxpayer.Properties.Resources.SelectAll_16;
        selectAllButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        selectAllButton.Name = "AllSelect";
        selectAllButton.Size = new System.Drawing.Size(23, 20);
        selectAllButton.ToolTipText = "همه";
        selectAllButton.Click += new System.EventHandler(SelectAll_Click);
        deselectAllButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        deselectAllButton.Image = EasyTaxpayer.Properties.Resources.DeselectAll_16;
        deselectAllButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        deselectAllButton.Name = "AllDeselect";
        deselectAllButton.Size = new System.Drawing.Size(23, 20);
        deselectAllButton.ToolTipText = "هیچ";
        deselectAllButton.Click += new System.EventHandler(DeselectAll_Click);
        selectDefaultButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        selectDefaultButton.Image = EasyTaxpayer.Properties.Resources.SelectDefault_16;
        selectDefaultButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        selectDefaultButton.Name = "DefaultSelect";
        selectDefaultButton.Size = new System.Drawing.Size(23, 20);
        selectDefaultButton.ToolTipText = "پیش فرض";
        selectDefaultButton.Click += new System.EventHandler(SelectDefault_Click);
        savePreferencesButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        savePreferencesButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        savePreferencesButton.Image = EasyTaxpayer.Properties.Resources.Save_16;
        savePreferencesButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        savePreferencesButton.Name = "SavePreferences";
        savePreferencesButton.Size = new System.Drawing.Size(23, 20);
        savePreferencesButton.ToolTipText = "ذخیره ترتیب دسترسی";
        savePreferencesButton.Click += new System.EventHandler(SavePreferences_Click);
        webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
        webBrowser.Location = new System.Drawing.Point(0, 0);
        webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
        webBrowser.Name = "Web";
        webBrowser.Size = new System.Drawing.Size(980, 361);
        webBrowser.TabIndex = 9;
        saveExcelDialog.FileName = "titleExcel";
        saveExcelDialog.Filter = "Excel Files|*.xlsx";
        filterToolStrip.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        filterToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[9] { showHideSearchPanelButton, searchLabel, backupComboBox, dateFromLabel, dateFrom, dateToLabel, dateTo, quickFilterLabel, quickFilterComboBox });
        filterToolStrip.Location = new System.Drawing.Point(0, 25);
        filterToolStrip.Name = "toolStrip1";
        filterToolStrip.Size = new System.Drawing.Size(1184, 25);
        filterToolStrip.TabIndex = 11;
        filterToolStrip.Text = "فیلترهای جستجو";
        showHideSearchPanelButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        showHideSearchPanelButton.Image = EasyTaxpayer.Properties.Resources.Right_1_16;
        showHideSearchPanelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        showHideSearchPanelButton.Name = "ShowHideSearchPanel";
        showHideSearchPanelButton.Size = new System.Drawing.Size(23, 22);
        showHideSearchPanelButton.Click += new System.EventHandler(ShowHideSearchPanel_Click);
        searchLabel.Name = "toolStripLabel4";
        searchLabel.Size = new System.Drawing.Size(51, 22);
        searchLabel.Text = "جستجو:‌";
        backupComboBox.AccessibleName = "PersianFormat";
        backupComboBox.DropDownWidth = 121;
        backupComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
        backupComboBox.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        backupComboBox.HighlightMatches = false;
        backupComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
        backupComboBox.Name = "Search_0";
        backupComboBox.Size = new System.Drawing.Size(121, 25);
        dateFromLabel.Name = "toolStripLabel1";
        dateFromLabel.Size = new System.Drawing.Size(44, 22);
        dateFromLabel.Text = "از تاریخ:";
        dateFrom.AccessibleName = "PersianFormat";
        dateFrom.BackColor = System.Drawing.SystemColors.Window;
        dateFrom.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
        dateFrom.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
        dateFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        dateFrom.ForeColor = System.Drawing.SystemColors.WindowText;
        dateFrom.Name = "DateFrom_0";
        dateFrom.RightToLeft = System.Windows.Forms.RightToLeft.No;
        dateFrom.Size = new System.Drawing.Size(100, 22);
        dateFrom.UsePersianFormat = true;
        dateToLabel.Name = "toolStripLabel2";
        dateToLabel.Size = new System.Drawing.Size(44, 22);
        dateToLabel.Text = "تا تاریخ:";
        dateTo.AccessibleName = "PersianFormat";
        dateTo.BackColor = System.Drawing.SystemColors.Window;
        dateTo.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
        dateTo.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
        dateTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        dateTo.ForeColor = System.Drawing.SystemColors.WindowText;
        dateTo.Name = "DateTo_0";
        dateTo.RightToLeft = System.Windows.Forms.RightToLeft.No;
        dateTo.Size = new System.Drawing.Size(100, 22);
        dateTo.UsePersianFormat = true;
        quickFilterLabel.Name = "toolStripLabel3";
        quickFilterLabel.Size = new System.Drawing.Size(61, 22);
        quickFilterLabel.Text = "فیلتر سریع:";
        quickFilterComboBox.AccessibleName = "DateLanguage,True";
        quickFilterComboBox.AutoSize = false;
        quickFilterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        quickFilterComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
        quickFilterComboBox.Font = new System.Drawing.Font("Tahoma", 9f);
        quickFilterComboBox.Items.AddRange(new object[8] { "موارد ذخیره شده", "همه", "سال جاری", "سال گذشته", "3 ماه گذشته", "2 ماه گذشته", "1 ماه گذشته", "امروز" });
        quickFilterComboBox.Name = "Quick";
        quickFilterComboBox.Size = new System.Drawing.Size(80, 22);
        quickFilterComboBox.SelectedIndexChanged += new System.EventHandler(QuickFilter_SelectedIndexChanged);
        AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(1184, 411);
        base.Controls.Add(splitContainer);
        base.Controls.Add(filterToolStrip);
        base.Controls.Add(toolbar);
        base.Icon = ((System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon"));
        base.KeyPreview = true;
        base.Name = "BackupReportForm";
        Text = "گزارشات پشتیبانگیری";
        base.Load += new System.EventHandler(BackupReportForm_Load);
        base.KeyDown += new System.Windows.Forms.KeyEventHandler(BackupReportForm_KeyDown);
        toolbar.ResumeLayout(false);
        toolbar.PerformLayout();
        splitContainer.Panel1.ResumeLayout(false);
        splitContainer.Panel1.PerformLayout();
        splitContainer.Panel2.ResumeLayout(false);
        splitContainer.ResumeLayout(false);
        sortGroupBox.ResumeLayout(false);
        sortGroupBox.PerformLayout();
        sortTableLayout.ResumeLayout(false);
        sortTableLayout.PerformLayout();
        statusStrip.ResumeLayout(false);
        statusStrip.PerformLayout();
        filterToolStrip.ResumeLayout(false);
        filterToolStrip.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
