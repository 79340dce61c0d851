/*
 * Builds a date-ranged report table in an embedded browser from a database query, letting the user
 * choose which columns appear and two sort levels. On load, the column checklist fills both sort
 * combos (all entries but the first), and saved sort and hidden-column settings keyed by the
 * form's Text are applied before the first render. Rendering reads rows through an OleDb reader
 * and formats each checked column by its display name, using FieldName to find the source column.
 * The headers and rows go to the HTML report builder and stay in fields for the Excel export.
 * Toolbar buttons and Ctrl shortcuts print, preview, export, toggle panels and save the current
 * choices.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace EasyTaxpayer.Report
{
    public class ReminderReportForm : LocalForm
    {
        /// <summary>
        /// First sort level's direction; the setter also swaps the arrow image and tooltip on
        /// btnOrder1, so assign through this property rather than the field to keep the button in
        /// step.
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
                btnOrder1.Image = (value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16);
                tooltip.SetToolTip(btnOrder1, (value ? "صعودی" : "نزولی"));
            }
        }

        /// <summary>
        /// Second sort level's direction, mirrored on btnOrder2 the same way as Asc1.
        /// </summary>
        protected bool Asc2
        {
            get
            {
                return asc2;
            }
            set
            {
                asc2 = value;
                btnOrder2.Image = (value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16);
                tooltip.SetToolTip(btnOrder2, (value ? "صعودی" : "نزولی"));
            }
        }

        private bool asc1 = true;

        private bool asc2 = true;

        /// <summary>
        /// Headers of the last rendered report, one per checked column in checklist order;
        /// btnExportSheet_Click reuses them, so they must match dataList column for column.
        /// </summary>
        List<string> listHeaderText;

        /// <summary>
        /// Rows of the last rendered report, each array as long as listHeaderText.
        /// </summary>
        List<string[]> dataList;

        private IContainer components;
        private ToolStripButton btnPageSetup;
        private ToolStripButton btnPrintPreview;
        private ToolStripButton btnPrintReport;
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripComboBox cmbPaperSize;
        private ToolStripButton btnRefresh;
        private SplitContainer spMain;
        private CheckedListBox chlField;
        private WebBrowser wbReport;
        private ToolStripButton btnExportSheet;
        private SaveFileDialog saveFD;
        private ToolStripButton btnExportPdf;
        private ToolStrip toolStrip2;
        private ToolStripButton btnShowPanel1;
        private ToolStripLabel lblFirstDate;
        private ValdaLor.ToolStripEasyDateTime dtpFirstDate;
        private ToolStripLabel lblLastDate;
        private ValdaLor.ToolStripEasyDateTime dtpLastDate;
        private ToolStripLabel lblDates;
        private ToolStripComboBox cmbDates;
        private ToolStripButton btnShowHideRC;
        private StatusStrip statusStrip1;
        private ToolStripButton btnSelectAllField;
        private ToolStripButton btnDeSelectAllField;
        private ToolStripButton btnSelectDefaultField;
        private Button bt1;
        private GroupBox groupBox1;
        private TableLayoutPanel gridPanel;
        private Button btnOrder2;
        private ComboBox cmbLevel1;
        private ComboBox cmbLevel2;
        private Button btnOrder1;
        private Label lblLevel;
        private Label lblOrder;
        private ToolStripButton btnSave;
        private ToolTip tooltip;

        /// <summary>
        /// Fonts are applied after InitializeComponent because the designer code sets its own fonts
        /// on the toolstrips and gridPanel.
        /// </summary>
        public ReminderReportForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            Utils.EditCheckedListCurrency(ref chlField);
            bt1.Font = ControlTools.GetSoftwareFont();
            gridPanel.Font = Utils.DisplayData.SoftwareFont;
        }

        /// <summary>
        /// cmbDates is reset to index 0 first; its handler ignores index 0, so the explicit
        /// today-to-seven-days range set afterwards is what the first report uses.
        /// </summary>
        void Form_Report_Load(object sender, EventArgs e)
        {
            cmbDates.SelectedIndex = 0;
            // Paper index 1 means A4 and 0 means A5; any other size leaves the combo at -1, which
            // btnShow_Click treats as landscape.
            if (Utils.DisplayData.PaperSize == PaperSize.A4)
            {
                cmbPaperSize.SelectedIndex = 1;
            }
            else if (Utils.DisplayData.PaperSize == PaperSize.A5)
            {
                cmbPaperSize.SelectedIndex = 0;
            }
            dtpFirstDate.Value = DateTime.Today;
            dtpLastDate.Value = DateTime.Today.AddDays(7);
            if (Utils.DisplayData.DateLanguage == DateLanguage.Gregorian)
            {
                dtpFirstDate.UsePersianFormat = false;
                dtpLastDate.UsePersianFormat = false;
            }
            // Every column starts checked; index 0 (the row-number entry) is left out of the sort
            // combos, so combo index k matches checklist index k + 1.
            for (int i = 0; i < chlField.Items.Count; i++)
            {
                chlField.SetItemChecked(i, true);
                if (i == 0)
                {
                    continue;
                }
                cmbLevel1.Items.Add(chlField.Items[i]);
                cmbLevel2.Items.Add(chlField.Items[i]);
            }
            // Settings must be applied before the first btnShow_Click, since the query reads the
            // sort combos and the row loop reads the checked items.
            CustomSort sort = CustomSort.Get(Text);
            List<CustomShow> csList = CustomShow.GetList(Text);
            LoadSettings(sort, csList);
            btnShow_Click(null, null);
        }

        /// <summary>
        /// Falls back to combo indexes 1 and 2 (the second and third sortable columns) ascending
        /// when there is no saved sort or a saved name is no longer in the list. Saved hidden
        /// columns are unchecked only when the sort record enables them.
        /// </summary>
        void LoadSettings(CustomSort Sort, List<CustomShow> CSList)
        {
            // These locals shadow the fields; the final assignments go through Asc1/Asc2 so the
            // order buttons update.
            int cmb_1 = 1;
            int cmb_2 = 2;
            bool asc1 = true;
            bool asc2 = true;
            if (Sort != null)
            {
                int index = cmbLevel1.Items.IndexOf(Sort.Level1Name);
                if (index >= 0)
                {
                    cmb_1 = index;
                }
                asc1 = Sort.Level1Asc;
                index = cmbLevel2.Items.IndexOf(Sort.Level2Name);
                if (index >= 0)
                {
                    cmb_2 = index;
                }
                asc2 = Sort.Level2Asc;
                if (Sort.UseCustomShow)
                {
                    foreach (CustomShow customShow in CSList)
                    {
                        index = chlField.Items.IndexOf(customShow.ColumnNameFa);
                        if (index >= 0)
                        {
                            chlField.SetItemChecked(index, false);
                        }
                    }
                }
            }
            cmbLevel1.SelectedIndex = cmb_1;
            Asc1 = asc1;
            cmbLevel2.SelectedIndex = cmb_2;
            Asc2 = asc2;
        }

        /// <summary>
        /// Appends the two sort columns, each followed by "]" and an optional " DESC", joined by ",
        /// [". With level 1 "تاریخ" ascending and level 2 "شماره تلفن" descending, the tail reads
        /// "تاریخ], [تلفن] DESC".
        /// </summary>
        string CmdText()
        {
            string text = "select * from ع";
            text += FieldName(cmbLevel1.Text);
            text += "]";
            if (!Asc1)
            {
                text += " DESC";
            }
            text += ", [";
            text += FieldName(cmbLevel2.Text);
            text += "]";
            if (!Asc2)
            {
                text += " DESC";
            }
            return text;
        }

        /// <summary>
        /// Stops with a message when no column is checked, so header and row arrays are never
        /// empty.
        /// </summary>
        void btnShow_Click(object sender, EventArgs e)
        {
            if (chlField.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show("هیچ فیلدی برای نمایش در جدول انتخاب نکرده اید", "پیام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            DateTime? value = dtpFirstDate.Value;
            DateTime? value2 = dtpLastDate.Value;
            listHeaderText = new List<string>();
            dataList = new List<string[]>();
            // Only index 1 (A4) gives portrait; A5 or no selection gives landscape.
            bool orientationLandscape = cmbPaperSize.SelectedIndex != 1;
            // Subtitle passed to the report builder, with each bound date appended only when that
            // picker has a value.
            string text = ".";
            if (value.HasValue)
            {
                text = text + "از تاریخ:" + Utilities.PersianConvert.ConvertDateDigits(Utilities.PersianConvert.ToPersianDateString(value.Value));
            }
            if (value2.HasValue)
            {
                text = text + "تا تاریخ:" + Utilities.PersianConvert.ConvertDateDigits(Utilities.PersianConvert.ToPersianDateString(value2.Value));
            }
            foreach (object checkedItem in chlField.CheckedItems)
            {
                listHeaderText.Add(checkedItem.ToString());
            }
            // The connection stays open only while the reader runs; both are closed after the last
            // row.
            Utils.OpenConnection();
            // Utils.GetDateCmd receives the query head, the keyword to join its date condition
            // with, and both nullable dates; the command it returns is executed directly.
            OleDbDataReader oleDbDataReader = Utils.GetDateCmd("SELECT * FROM ( SELECT * " + CmdText(), " WHERE ", value, value2).ExecuteReader();
            int rowNumber = 0;
            while (oleDbDataReader.Read())
            {
                // Counts rows in read order, so the row-number column reflects the sort chosen in
                // the combos.
                rowNumber++;
                int num = 0;
                // Cells are filled in checklist order, which is the same order the headers were
                // added in above.
                string[] array = new string[chlField.CheckedItems.Count];
                foreach (object checkedItem2 in chlField.CheckedItems)
                {
                    // Special names are formatted here, and FieldName maps every other name to its
                    // column. The row number is computed and the date columns are parsed and
                    // re-rendered. The price gets a currency suffix, and the file flag is parsed
                    // as a bool into one of two labels.
                    if (checkedItem2.ToString() == "شماره ردیف")
                    {
                        array[num++] = rowNumber.ToString();
                    }
                    else if (checkedItem2.ToString() == "تاریخ نمایشی")
                    {
                        array[num++] = Utilities.PersianConvert.ToDisplayDate(DateTime.Parse(oleDbDataReader["تاریخ نمایشی"].ToString()));
                    }
                    else if (checkedItem2.ToString() == "تاریخ")
                    {
                        array[num++] = Utilities.PersianConvert.ToPersianDateString(DateTime.Parse(oleDbDataReader["تاریخ"].ToString()));
                    }
                    else if (checkedItem2.ToString() == "زمان تاریخ")
                    {
                        array[num++] = Utilities.PersianConvert.ToTimeString(DateTime.Parse(oleDbDataReader["زمان تاریخ"].ToString()));
                    }
                    else if (checkedItem2.ToString() == "قیمت واحد")
                    {
                        array[num++] = oleDbDataReader[FieldName(checkedItem2.ToString())].ToString() + " ریال";
                    }
                    else if (checkedItem2.ToString() == "فایل دارد")
                    {
                        if (bool.Parse(oleDbDataReader[FieldName(checkedItem2.ToString())].ToString()))
                        {
                            array[num++] = "دارد";
                        }
                        else
                        {
                            array[num++] = "دارد نیست";
                        }
                    }
                    else
                    {
                        array[num++] = oleDbDataReader[FieldName(checkedItem2.ToString())].ToString();
                    }
                }
                // row has listHeaderText.Count entries, which equals the checked count, so the
                // copy fills it exactly.
                string[] row = new string[listHeaderText.Count];
                for (int i = 0; i < chlField.CheckedItems.Count; i++)
                {
                    row[i] = array[i];
                }
                dataList.Add(row);
            }
            oleDbDataReader.Close();
            Database.Connection.Close();
            // Replacing DocumentText re-renders the browser; the print, preview and PDF actions
            // all work on this document.
            wbReport.DocumentText = Printing.ReportHtml.BuildReport(text, listHeaderText, dataList, null, orientationLandscape, null);
        }

        void btnPrintReport_Click(object sender, EventArgs e)
        {
            wbReport.ShowPrintDialog();
        }

        void btnPrintPreview_Click(object sender, EventArgs e)
        {
            wbReport.ShowPrintPreviewDialog();
        }

        void btnPageSetup_Click(object sender, EventArgs e)
        {
            wbReport.ShowPageSetupDialog();
        }

        void btnRefresh_Click(object sender, EventArgs e)
        {
            btnShow_Click(null, null);
        }

        void btnExportSheet_Click(object sender, EventArgs e)
        {
            // Export needs both a rendered document and at least one header.
            if (!(wbReport.DocumentText == "") && listHeaderText.Count != 0)
            {
                if (saveFD.ShowDialog() == DialogResult.OK)
                {
                    // Uses the kept headers and rows, not the HTML, so the file matches the last
                    // render even if the checklist changed since.
                    Utils.ExportExcel(saveFD.FileName, listHeaderText, dataList);
                }
                return;
            }
            MessageBoxFa.Show("هیچ گزارشی برای ذخیره فایل نمایش داده نشده است", "پیام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
        }

        void btnExportPdf_Click(object sender, EventArgs e)
        {
            if (wbReport.DocumentText == "")
            {
                MessageBoxFa.Show("هیچ گزارشی برای صدور به پی دی اف نمایش داده نشده است", "پیام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            }
            else
            {
                Utils.ExportPdf(wbReport);
            }
        }

        /// <summary>
        /// Collapsing the left panel also hides it, and the arrow image flips to show which way it
        /// will move next.
        /// </summary>
        void btnShowPanel1_Click(object sender, EventArgs e)
        {
            if (spMain.Panel1Collapsed)
            {
                spMain.Panel1Collapsed = false;
                spMain.Panel1.Show();
                btnShowPanel1.Image = Properties.Resources.Right_1_16;
            }
            else
            {
                spMain.Panel1Collapsed = true;
                spMain.Panel1.Hide();
                btnShowPanel1.Image = Properties.Resources.Left_1_16;
            }
        }

        /// <summary>
        /// Index 0 leaves the pickers as they are; any other index asks Utils.SetDates to overwrite
        /// both dates, which start at today.
        /// </summary>
        void cmbDates_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbDates.SelectedIndex > 0)
            {
                DateTime? value = DateTime.Today;
                DateTime? value2 = DateTime.Today;
                Utils.SetDates(cmbDates.SelectedIndex, ref value, ref value2);
                dtpFirstDate.Value = value;
                dtpLastDate.Value = value2;
            }
        }

        /// <summary>
        /// KeyPreview is on, so these Ctrl shortcuts reach the form before the focused control; R
        /// renders, P prints, Q previews, X exports the sheet and T exports the PDF.
        /// </summary>
        void Form_Report_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                btnShow_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                wbReport.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                wbReport.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                btnExportSheet_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                btnExportPdf_Click(sender, e);
            }
        }

        /// <summary>
        /// Shows or hides the date toolbar, with the arrow showing the next action.
        /// </summary>
        void btnShowHideRC_Click(object sender, EventArgs e)
        {
            if (toolStrip2.Visible)
            {
                toolStrip2.Visible = false;
                btnShowHideRC.Image = Properties.Resources.down_1_16;
            }
            else
            {
                toolStrip2.Visible = true;
                btnShowHideRC.Image = Properties.Resources.up_1_16;
            }
        }

        void btnSelectAllField_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chlField.Items.Count; i++)
            {
                chlField.SetItemChecked(i, true);
            }
        }

        void btnDeSelectAllField_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chlField.Items.Count; i++)
            {
                chlField.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Checks all columns, then unchecks those saved as hidden for this form, without checking
        /// the saved sort's flag as LoadSettings does.
        /// </summary>
        void btnSelectDefaultField_Click(object sender, EventArgs e)
        {
            List<CustomShow> list = CustomShow.GetList(Text);
            for (int i = 0; i < chlField.Items.Count; i++)
            {
                chlField.SetItemChecked(i, true);
            }
            foreach (CustomShow customShow in list)
            {
                int index = chlField.Items.IndexOf(customShow.ColumnNameFa);
                if (index >= 0)
                {
                    chlField.SetItemChecked(index, false);
                }
            }
        }

        void btnOrder1_Click(object sender, EventArgs e)
        {
            Asc1 = !Asc1;
        }

        void btnOrder2_Click(object sender, EventArgs e)
        {
            Asc2 = !Asc2;
        }

        /// <summary>
        /// Loads any existing record first so its ID can be reused; a new record gets the ID
        /// returned by Insert. UseCustomShow is set true, so LoadSettings will apply the saved
        /// hidden columns next time.
        /// </summary>
        void btnSave_Click(object sender, EventArgs e)
        {
            CustomSort obj = CustomSort.Get(Text);
            CustomSort customSort = new CustomSort(0, Text)
            {
                Level1Name = cmbLevel1.Text, 
                Level1Asc = Asc1, 
                Level2Name = cmbLevel2.Text, 
                Level2Asc = Asc2, 
                UseCustomShow = true
            };
            if (obj == null)
            {
                customSort.ID = CustomSort.Insert(customSort);
            }
            else
            {
                customSort.ID = obj.ID;
                CustomSort.Update(customSort);
            }
            // Stores the unchecked columns, not the checked ones, so columns added to the
            // checklist later show by default.
            List<CustomShow> list = new List<CustomShow>();
            for (int i = 0; i < chlField.Items.Count; i++)
            {
                if (!chlField.GetItemChecked(i))
                {
                    CustomShow item = new CustomShow
                    {
                        FormName = Text, 
                        ColumnNameFa = (string)chlField.Items[i]
                    };
                    list.Add(item);
                }
            }
            CustomShow.InsertGroup(Text, list);
            MessageBoxFa.Show("تنظیمات با موفقیت ذخیره گردید", "پیام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Translates a checklist display name into the column read from the reader and used in the
        /// sort clause. Most names map to themselves; "شماره تلفن" becomes "تلفن", "قیمت واحد"
        /// becomes "مبلغ فعالیت" and "فایل دارد" becomes "کدفایل". Unlisted names, such as the
        /// row-number entry, return an empty string.
        /// </summary>
        string FieldName(string ff)
        {
            string result = "";
            switch (ff)
            {
                case "توضیحات 1":
                    result = "توضیحات 1";
                    break;
                case "تاریخ نمایشی":
                    result = "تاریخ نمایشی";
                    break;
                case "تاریخ":
                    result = "تاریخ";
                    break;
                case "زمان تاریخ":
                    result = "زمان تاریخ";
                    break;
                case "شماره تلفن":
                    result = "تلفن";
                    break;
                case "قیمت واحد":
                    result = "مبلغ فعالیت";
                    break;
                case "فایل دارد":
                    result = "کدفایل";
                    break;
            }
            return result;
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
        /// Builds the layout: two toolstrips on top, a split container with the column checklist,
        /// sort grid, render button and field-selection strip on the left, and the browser on the
        /// right. It also wires the click, load and key handlers; the large bt1 button shares
        /// btnRefresh_Click.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ReminderReportForm));
            btnPageSetup = new ToolStripButton();
            btnPrintPreview = new ToolStripButton();
            btnPrintReport = new ToolStripButton();
            toolStrip1 = new ToolStrip();
            toolStripSeparator1 = new ToolStripSeparator();
            cmbPaperSize = new ToolStripComboBox();
            btnRefresh = new ToolStripButton();
            btnExportSheet = new ToolStripButton();
            btnExportPdf = new ToolStripButton();
            btnShowHideRC = new ToolStripButton();
            spMain = new SplitContainer();
            chlField = new CheckedListBox();
            groupBox1 = new GroupBox();
            gridPanel = new TableLayoutPanel();
            btnOrder2 = new Button();
            cmbLevel1 = new ComboBox();
            cmbLevel2 = new ComboBox();
            btnOrder1 = new Button();
            lblLevel = new Label();
            lblOrder = new Label();
            bt1 = new Button();
            statusStrip1 = new StatusStrip();
            btnSelectAllField = new ToolStripButton();
            btnDeSelectAllField = new ToolStripButton();
            btnSelectDefaultField = new ToolStripButton();
            btnSave = new ToolStripButton();
            wbReport = new WebBrowser();
            saveFD = new SaveFileDialog();
            toolStrip2 = new ToolStrip();
            btnShowPanel1 = new ToolStripButton();
            lblFirstDate = new ToolStripLabel();
            dtpFirstDate = new ValdaLor.ToolStripEasyDateTime();
            lblLastDate = new ToolStripLabel();
            dtpLastDate = new ValdaLor.ToolStripEasyDateTime();
            lblDates = new ToolStripLabel();
            cmbDates = new ToolStripComboBox();
            tooltip = new ToolTip(components);
            toolStrip1.SuspendLayout();
            spMain.Panel1.SuspendLayout();
            spMain.Panel2.SuspendLayout();
            spMain.SuspendLayout();
            groupBox1.SuspendLayout();
            gridPanel.SuspendLayout();
            statusStrip1.SuspendLayout();
            toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPageSetup
            // 
            btnPageSetup.Image = Properties.Resources.PrintSetup_16;
            btnPageSetup.ImageTransparentColor = Color.Magenta;
            btnPageSetup.Name = "btnPageSetup";
            btnPageSetup.Size = new Size(101, 22);
            btnPageSetup.Text = "";
            btnPageSetup.Click += new EventHandler(btnPageSetup_Click);
            // 
            // btnPrintPreview
            // 
            btnPrintPreview.Image = Properties.Resources.PrintPreview_16;
            btnPrintPreview.ImageTransparentColor = Color.Magenta;
            btnPrintPreview.Name = "btnPrintPreview";
            btnPrintPreview.Size = new Size(87, 22);
            btnPrintPreview.Text = "";
            btnPrintPreview.ToolTipText = "";
            btnPrintPreview.Click += new EventHandler(btnPrintPreview_Click);
            // 
            // btnPrintReport
            // 
            btnPrintReport.Image = Properties.Resources.Print_16;
            btnPrintReport.ImageTransparentColor = Color.Magenta;
            btnPrintReport.Name = "btnPrintReport";
            btnPrintReport.Size = new Size(49, 22);
            btnPrintReport.Text = "";
            btnPrintReport.ToolTipText = "";
            btnPrintReport.Click += new EventHandler(btnPrintReport_Click);
            // 
            // toolStrip1
            // 
            toolStrip1.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            toolStrip1.Items.AddRange(new ToolStripItem[] { btnPrintReport, btnPrintPreview, btnPageSetup, toolStripSeparator1, cmbPaperSize, btnRefresh, btnExportSheet, btnExportPdf, btnShowHideRC });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(1184, 25);
            toolStrip1.TabIndex = 7;
            toolStrip1.Text = "";
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 25);
            // 
            // cmbPaperSize
            // 
            cmbPaperSize.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbPaperSize.FlatStyle = FlatStyle.Standard;
            cmbPaperSize.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmbPaperSize.Items.AddRange(new object[] { "", "" });
            cmbPaperSize.Name = "cmbPaperSize";
            cmbPaperSize.Size = new Size(75, 25);
            // 
            // btnRefresh
            // 
            btnRefresh.Image = Properties.Resources.Report_16;
            btnRefresh.ImageTransparentColor = Color.Magenta;
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new Size(60, 22);
            btnRefresh.Text = "";
            btnRefresh.ToolTipText = "";
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            // 
            // btnExportSheet
            // 
            btnExportSheet.Image = Properties.Resources.Excel_16;
            btnExportSheet.ImageTransparentColor = Color.Magenta;
            btnExportSheet.Name = "btnExportSheet";
            btnExportSheet.Size = new Size(102, 22);
            btnExportSheet.Text = "";
            btnExportSheet.ToolTipText = "";
            btnExportSheet.Click += new EventHandler(btnExportSheet_Click);
            // 
            // btnExportPdf
            // 
            btnExportPdf.Image = Properties.Resources.Pdf_16;
            btnExportPdf.ImageTransparentColor = Color.Magenta;
            btnExportPdf.Name = "btnExportPdf";
            btnExportPdf.Size = new Size(92, 22);
            btnExportPdf.Text = "";
            btnExportPdf.ToolTipText = "";
            btnExportPdf.Click += new EventHandler(btnExportPdf_Click);
            // 
            // btnShowHideRC
            // 
            btnShowHideRC.Alignment = ToolStripItemAlignment.Right;
            btnShowHideRC.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnShowHideRC.Image = Properties.Resources.up_1_16;
            btnShowHideRC.ImageScaling = ToolStripItemImageScaling.None;
            btnShowHideRC.ImageTransparentColor = Color.Magenta;
            btnShowHideRC.Name = "btnShowHideRC";
            btnShowHideRC.Size = new Size(23, 22);
            btnShowHideRC.Click += new EventHandler(btnShowHideRC_Click);
            // 
            // spMain
            // 
            spMain.Dock = DockStyle.Fill;
            spMain.FixedPanel = FixedPanel.Panel1;
            spMain.Location = new Point(0, 50);
            spMain.Name = "spMain";
            spMain.Panel1.Controls.Add(chlField);
            spMain.Panel1.Controls.Add(groupBox1);
            spMain.Panel1.Controls.Add(bt1);
            spMain.Panel1.Controls.Add(statusStrip1);
            spMain.Panel1.RightToLeft = RightToLeft.Yes;
            spMain.Panel2.Controls.Add(wbReport);
            spMain.Panel2.RightToLeft = RightToLeft.Yes;
            spMain.Size = new Size(1184, 361);
            spMain.SplitterDistance = 200;
            spMain.TabIndex = 8;
            // 
            // chlField
            // 
            chlField.Dock = DockStyle.Fill;
            chlField.FormattingEnabled = true;
            chlField.Items.AddRange(new object[] { "شماره ردیف", "تاریخ نمایشی", "توضیحات 1", "تاریخ", "زمان تاریخ", "شماره تلفن", "قیمت واحد", "فایل دارد" });
            chlField.Location = new Point(0, 171);
            chlField.Name = "chlField";
            chlField.Size = new Size(200, 168);
            chlField.TabIndex = 10;
            // 
            // groupBox1
            // 
            groupBox1.AutoSize = true;
            groupBox1.Controls.Add(gridPanel);
            groupBox1.Dock = DockStyle.Top;
            groupBox1.Location = new Point(0, 60);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(200, 111);
            groupBox1.TabIndex = 32;
            groupBox1.TabStop = false;
            groupBox1.Text = "";
            // 
            // gridPanel
            // 
            gridPanel.AutoSize = true;
            gridPanel.ColumnCount = 2;
            gridPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            gridPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50f));
            gridPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            gridPanel.Controls.Add(btnOrder2, 1, 2);
            gridPanel.Controls.Add(cmbLevel1, 0, 1);
            gridPanel.Controls.Add(cmbLevel2, 0, 2);
            gridPanel.Controls.Add(btnOrder1, 1, 1);
            gridPanel.Controls.Add(lblLevel, 0, 0);
            gridPanel.Controls.Add(lblOrder, 1, 0);
            gridPanel.Dock = DockStyle.Fill;
            gridPanel.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
            gridPanel.Location = new Point(3, 17);
            gridPanel.Margin = new Padding(1);
            gridPanel.Name = "gridPanel";
            gridPanel.Padding = new Padding(0, 3, 0, 3);
            gridPanel.RowCount = 3;
            gridPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            gridPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            gridPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            gridPanel.Size = new Size(194, 91);
            gridPanel.TabIndex = 23;
            // 
            // btnOrder2
            // 
            btnOrder2.Dock = DockStyle.Fill;
            btnOrder2.Image = Properties.Resources.up_1_16;
            btnOrder2.Location = new Point(1, 59);
            btnOrder2.Margin = new Padding(1);
            btnOrder2.Name = "btnOrder2";
            btnOrder2.Size = new Size(48, 28);
            btnOrder2.TabIndex = 32;
            btnOrder2.UseVisualStyleBackColor = true;
            btnOrder2.Click += new EventHandler(btnOrder2_Click);
            // 
            // cmbLevel1
            // 
            cmbLevel1.Dock = DockStyle.Fill;
            cmbLevel1.DropDownHeight = 300;
            cmbLevel1.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbLevel1.DropDownWidth = 142;
            cmbLevel1.FormattingEnabled = true;
            cmbLevel1.IntegralHeight = false;
            cmbLevel1.Location = new Point(51, 29);
            cmbLevel1.Margin = new Padding(1);
            cmbLevel1.Name = "cmbLevel1";
            cmbLevel1.Size = new Size(142, 22);
            cmbLevel1.TabIndex = 30;
            // 
            // cmbLevel2
            // 
            cmbLevel2.Dock = DockStyle.Fill;
            cmbLevel2.DropDownHeight = 300;
            cmbLevel2.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbLevel2.FormattingEnabled = true;
            cmbLevel2.IntegralHeight = false;
            cmbLevel2.Location = new Point(51, 59);
            cmbLevel2.Margin = new Padding(1);
            cmbLevel2.Name = "cmbLevel2";
            cmbLevel2.Size = new Size(142, 22);
            cmbLevel2.TabIndex = 29;
            // 
            // btnOrder1
            // 
            btnOrder1.Dock = DockStyle.Fill;
            btnOrder1.Image = Properties.Resources.up_1_16;
            btnOrder1.Location = new Point(1, 29);
            btnOrder1.Margin = new Padding(1);
            btnOrder1.Name = "btnOrder1";
            btnOrder1.Size = new Size(48, 28);
            btnOrder1.TabIndex = 31;
            btnOrder1.UseVisualStyleBackColor = true;
            btnOrder1.Click += new EventHandler(btnOrder1_Click);
            // 
            // lblLevel
            // 
            lblLevel.Dock = DockStyle.Fill;
            lblLevel.Location = new Point(53, 3);
            lblLevel.Name = "lblLevel";
            lblLevel.Size = new Size(138, 25);
            lblLevel.TabIndex = 34;
            lblLevel.Text = "";
            lblLevel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblOrder
            // 
            lblOrder.AutoSize = true;
            lblOrder.Dock = DockStyle.Fill;
            lblOrder.Location = new Point(1, 4);
            lblOrder.Margin = new Padding(1);
            lblOrder.Name = "lblOrder";
            lblOrder.Size = new Size(48, 23);
            lblOrder.TabIndex = 35;
            lblOrder.Text = "";
            lblOrder.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // bt1
            // 
            bt1.Dock = DockStyle.Top;
            bt1.Image = Properties.Resources.Report_48;
            bt1.ImageAlign = ContentAlignment.MiddleLeft;
            bt1.Location = new Point(0, 0);
            bt1.Name = "bt1";
            bt1.Size = new Size(200, 60);
            bt1.TabIndex = 23;
            bt1.Text = "";
            bt1.UseVisualStyleBackColor = true;
            bt1.Click += new EventHandler(btnRefresh_Click);
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new ToolStripItem[] { btnSelectAllField, btnDeSelectAllField, btnSelectDefaultField, btnSave });
            statusStrip1.Location = new Point(0, 339);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.ShowItemToolTips = true;
            statusStrip1.Size = new Size(200, 22);
            statusStrip1.TabIndex = 19;
            statusStrip1.Text = "";
            // 
            // btnSelectAllField
            // 
            btnSelectAllField.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnSelectAllField.Image = Properties.Resources.SelectAll_16;
            btnSelectAllField.ImageTransparentColor = Color.Magenta;
            btnSelectAllField.Name = "btnSelectAllField";
            btnSelectAllField.Size = new Size(23, 20);
            btnSelectAllField.ToolTipText = "";
            btnSelectAllField.Click += new EventHandler(btnSelectAllField_Click);
            // 
            // btnDeSelectAllField
            // 
            btnDeSelectAllField.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnDeSelectAllField.Image = Properties.Resources.DeselectAll_16;
            btnDeSelectAllField.ImageTransparentColor = Color.Magenta;
            btnDeSelectAllField.Name = "btnDeSelectAllField";
            btnDeSelectAllField.Size = new Size(23, 20);
            btnDeSelectAllField.ToolTipText = "";
            btnDeSelectAllField.Click += new EventHandler(btnDeSelectAllField_Click);
            // 
            // btnSelectDefaultField
            // 
            btnSelectDefaultField.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnSelectDefaultField.Image = Properties.Resources.SelectDefault_16;
            btnSelectDefaultField.ImageTransparentColor = Color.Magenta;
            btnSelectDefaultField.Name = "btnSelectDefaultField";
            btnSelectDefaultField.Size = new Size(23, 20);
            btnSelectDefaultField.ToolTipText = "";
            btnSelectDefaultField.Click += new EventHandler(btnSelectDefaultField_Click);
            // 
            // btnSave
            // 
            btnSave.Alignment = ToolStripItemAlignment.Right;
            btnSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnSave.Image = Properties.Resources.Save_16;
            btnSave.ImageTransparentColor = Color.Magenta;
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(23, 20);
            btnSave.ToolTipText = "";
            btnSave.Click += new EventHandler(btnSave_Click);
            // 
            // wbReport
            // 
            wbReport.Dock = DockStyle.Fill;
            wbReport.Location = new Point(0, 0);
            wbReport.MinimumSize = new Size(20, 20);
            wbReport.Name = "wbReport";
            wbReport.Size = new Size(980, 361);
            wbReport.TabIndex = 9;
            // 
            // saveFD
            // 
            saveFD.FileName = "";
            saveFD.Filter = "";
            // 
            // toolStrip2
            // 
            toolStrip2.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            toolStrip2.Items.AddRange(new ToolStripItem[] { btnShowPanel1, lblFirstDate, dtpFirstDate, lblLastDate, dtpLastDate, lblDates, cmbDates });
            toolStrip2.Location = new Point(0, 25);
            toolStrip2.Name = "toolStrip2";
            toolStrip2.Size = new Size(1184, 25);
            toolStrip2.TabIndex = 12;
            toolStrip2.Text = "";
            // 
            // btnShowPanel1
            // 
            btnShowPanel1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnShowPanel1.Image = Properties.Resources.Right_1_16;
            btnShowPanel1.ImageTransparentColor = Color.Magenta;
            btnShowPanel1.Name = "btnShowPanel1";
            btnShowPanel1.Size = new Size(23, 22);
            btnShowPanel1.Click += new EventHandler(btnShowPanel1_Click);
            // 
            // lblFirstDate
            // 
            lblFirstDate.Name = "lblFirstDate";
            lblFirstDate.Size = new Size(44, 22);
            lblFirstDate.Text = "";
            // 
            // dtpFirstDate
            // 
            dtpFirstDate.AccessibleName = "";
            dtpFirstDate.BackColor = SystemColors.Window;
            dtpFirstDate.CalendarRightToLeft = RightToLeft.Yes;
            dtpFirstDate.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            dtpFirstDate.Font = new Font("", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dtpFirstDate.ForeColor = SystemColors.WindowText;
            dtpFirstDate.Name = "dtpFirstDate";
            dtpFirstDate.RightToLeft = RightToLeft.No;
            dtpFirstDate.Size = new Size(100, 22);
            dtpFirstDate.UsePersianFormat = true;
            // 
            // lblLastDate
            // 
            lblLastDate.Name = "lblLastDate";
            lblLastDate.Size = new Size(44, 22);
            lblLastDate.Text = "";
            // 
            // dtpLastDate
            // 
            dtpLastDate.AccessibleName = "";
            dtpLastDate.BackColor = SystemColors.Window;
            dtpLastDate.CalendarRightToLeft = RightToLeft.Yes;
            dtpLastDate.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            dtpLastDate.Font = new Font("", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dtpLastDate.ForeColor = SystemColors.WindowText;
            dtpLastDate.Name = "dtpLastDate";
            dtpLastDate.RightToLeft = RightToLeft.No;
            dtpLastDate.Size = new Size(100, 22);
            dtpLastDate.UsePersianFormat = true;
            // 
            // lblDates
            // 
            lblDates.Name = "lblDates";
            lblDates.Size = new Size(61, 22);
            lblDates.Text = "";
            // 
            // cmbDates
            // 
            cmbDates.AccessibleName = "";
            cmbDates.AutoSize = false;
            cmbDates.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbDates.FlatStyle = FlatStyle.Standard;
            cmbDates.Font = new Font("", 9f);
            cmbDates.Items.AddRange(new object[] { "", "", "", "", "", "", "", "" });
            cmbDates.Name = "cmbDates";
            cmbDates.Size = new Size(80, 22);
            cmbDates.SelectedIndexChanged += new EventHandler(cmbDates_SelectedIndexChanged);
            // 
            // ReminderReportForm
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1184, 411);
            this.Controls.Add(spMain);
            this.Controls.Add(toolStrip2);
            this.Controls.Add(toolStrip1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            this.Name = "ReminderReportForm";
            this.Text = "";
            Load += new EventHandler(Form_Report_Load);
            this.KeyDown += new KeyEventHandler(Form_Report_KeyDown);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            spMain.Panel1.ResumeLayout(false);
            spMain.Panel1.PerformLayout();
            spMain.Panel2.ResumeLayout(false);
            spMain.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            gridPanel.ResumeLayout(false);
            gridPanel.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
