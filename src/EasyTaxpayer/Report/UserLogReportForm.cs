/*
 * Builds a report of log records read over OLE DB, filtered by user and date range, sorted on two
 * chosen columns and shown as HTML in an embedded browser, from which it can be printed or
 * exported to Excel or PDF. On load the form fills the user list and restores any saved sort
 * levels and hidden columns. ShowLogs calls GetLogList, which builds its ORDER BY through
 * DateTimeString and FieldCloumn and turns each row into a Log with ReadLog. ShowLogs then keeps
 * only the checked columns and stores the result in tableHeader and tables, which the Excel export
 * reads back. The five items of lsbColumns are shared state: their order must match the lineItem
 * slots in ShowLogs, and their text must match the cases in FieldCloumn.
 */
using System.Data.OleDb;
using System.Collections.Generic;
using System;
using System.ComponentModel;
using ValdaLor.Classes;
using ValdaLor.Controls;
using System.Windows.Forms;
using ValdaLor.Code;
using EasyTaxpayer.Properties;
using System.Drawing;

namespace EasyTaxpayer.Report
{
    public class UserLogReportForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Header texts of the checked columns from the last ShowLogs run; null until ShowLogs has
        /// run once.
        /// </summary>
        List<string> tableHeader;
        /// <summary>
        /// One row per log from the last ShowLogs run, each holding exactly tableHeader.Count
        /// cells.
        /// </summary>
        List<string[]> tables;

        private IContainer components;
        private ToolStripButton tsbPageSetup;
        private ToolStripButton tsbPrintPreview;
        private ToolStripButton tsbPrint;
        private ToolStrip tsMain;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbShow;
        private ToolStripComboBox cbxPageSize;
        private SplitContainer topPanel;
        private ToolStripButton tsbExportExceel;
        private SaveFileDialog SaveExcelDialog;
        private ToolStrip tsCriteria;
        private ToolStripLabel lblUser;
        private ToolStripLabel lblFromDate;
        private ToolStripLabel lblToDate;
        private EasyCompletionToolStripComboBox cbxUser;
        private ToolStripButton tsbPDF;
        private ToolStripLabel lblCalender;
        private ToolStripComboBox cbxCalender;
        private ValdaLor.ToolStripEasyDateTime FromDate;
        private ValdaLor.ToolStripEasyDateTime Todate;
        private ToolStripButton tsbShowHideCriteria;
        private ToolStripButton tsbShowHideOption;
        private CheckedListBox lsbColumns;
        private StatusStrip statusStrip;
        private ToolStripButton tsbCheckAll;
        private ToolStripButton tsbUncheckAll;
        private ToolStripButton tsbDefCheck;
        private Button btnShow;
        private WebBrowser wbrPreView;
        private ToolStripButton tsbSaveSort;
        private GroupBox grpSort;
        private TableLayoutPanel splitTableLayoutPanel;
        private Button Level2Asc;
        private ComboBox cbxField1;
        private ComboBox cbxField2;
        private Button Level1Asc;
        private Label lblField;
        private Label lblOrder;
        private ToolTip toolTip;

        /// <summary>
        /// Every user loaded in UserLogReport_Load, in reader order; the same objects are also
        /// added to cbxUser.
        /// </summary>
        List<UserItem> UserList = new List<UserItem>();

        /// <summary>
        /// The setter also swaps the button image (up when ascending, down when descending) and its
        /// tooltip, so assigning the property keeps the button in step with the flag that
        /// DateTimeString reads.
        /// </summary>
        protected bool Asc1 { get { return asc1; } set { asc1 = value; Level1Asc.Image = value ? Resources.up_1_16 : Resources.down_1_16; toolTip.SetToolTip(Level1Asc, value ? "رديف صعودي" : "رديف نزولي"); } }
        protected bool Asc2 { get { return asc2; } set { asc2 = value; Level2Asc.Image = value ? Resources.up_1_16 : Resources.down_1_16; toolTip.SetToolTip(Level2Asc, value ? "رديف صعودي" : "رديف نزولي"); } }

        /// <summary>
        /// Backing fields; both start ascending until SetRecordValue or a button click changes
        /// them.
        /// </summary>
        bool asc1 = true, asc2 = true;

        /// <summary>
        /// Column names ReadLog passes to the Log constructor.
        /// </summary>
        private string nameColumn = "Name";
        private string idColumn = "ID";

        public UserLogReportForm()
        {
            InitializeComponent();

            ControlTools.SetFormFont(this);
            Utils.EditCheckedListCurrency(ref lsbColumns);

            btnShow.Font = ControlTools.GetSoftwareFont();
            splitTableLayoutPanel.Font = Utils.DisplayData.SoftwareFont;
        }

        /// <summary>
        /// Sets default criteria, fills the sort combos and the user list, then applies saved sort
        /// and column settings. The connection stays open until the saved settings have been read,
        /// and is closed before SetRecordValue touches the controls.
        /// </summary>
        private void UserLogReport_Load(object c, EventArgs e)
        {
            cbxCalender.SelectedIndex = 0;
            // PaperSize 1 selects the second page-size entry and 2 selects the first; any other
            // value leaves the combo unselected.
            if (Utils.DisplayData.PaperSize == 1)
                cbxPageSize.SelectedIndex = 1;
            else if (Utils.DisplayData.PaperSize == 2)
                cbxPageSize.SelectedIndex = 0;

            FromDate.Value = DateTime.Today;
            Todate.Value = DateTime.Today;

            if (Utils.DisplayData.DateLanguage == 1)
            {
                FromDate.UsePersianFormat = false;
                Todate.UsePersianFormat = false;
            }

            // Checks every column. Item 0 is left out of both sort combos, so combo index k is
            // lsbColumns item k+1.
            for (int i = 0; i < lsbColumns.Items.Count; i++)
            {
                lsbColumns.SetItemChecked(i, true);
                if (i != 0)
                {
                    cbxField1.Items.Add(lsbColumns.Items[i]);
                    cbxField2.Items.Add(lsbColumns.Items[i]);
                }
            }

            // Index 0 of cbxUser is this plain string, not a UserItem; ShowLogs relies on this to
            // treat index 0 as no user filter.
            cbxUser.Items.Add("همه");

            Utils.OpenConnection();
            OleDbCommand comm = new OleDbCommand(
                "SELECT ID,UserName,FullName "
                + "FROM Users "
                , DataBase.Connection);
            OleDbDataReader reader = comm.ExecuteReader();
            while (reader.Read())
            {
                // FullName and UserName are joined with a space and trimmed. For example, an empty
                // FullName with UserName "admin" gives " admin", which trims to "admin".
                UserItem User = new UserItem()
                {
                    ID = (int)reader["ID"],
                    FullName = (((reader["FullName"]?.ToString() + " " + reader["UserName"]?.ToString())).Trim())
                };

                UserList.Add(User);
                cbxUser.Items.Add(User);
            }
            reader.Close();

            CustomSort Cs = CustomSort.Get(this.Text);
            List<CustomShow> Csh = CustomShow.GetList(this.Text);

            DataBase.Connection.Close();

            cbxUser.SelectedIndex = 0;

            SetRecordValue(Cs, Csh);
        }

        /// <summary>
        /// With no saved sort, levels default to combo indexes 1 and 2, both ascending. A saved
        /// level name that is no longer in its combo keeps that default. When UseCustomShow is set,
        /// each saved CustomShow entry names a column to uncheck.
        /// </summary>
        private void SetRecordValue(CustomSort Cs, List<CustomShow> Csh)
        {
            int f1 = 1;
            int f2 = 2;
            bool ac1 = true;
            bool ac2 = true;

            if (Cs != null)
            {
                int i;
                i = cbxField1.Items.IndexOf(Cs.Level1Name);
                if (i >= 0)
                    f1 = i;
                ac1 = Cs.Level1Asc;
                i = cbxField2.Items.IndexOf(Cs.Level2Name);
                if (i >= 0)
                    f2 = i;
                ac2 = Cs.Level2Asc;
                if (Cs.UseCustomShow)
                {
                    foreach (CustomShow o in Csh)
                    {
                        i = lsbColumns.Items.IndexOf(o.ColumnNameFa);
                        if (i >= 0)
                            lsbColumns.SetItemChecked(i, false);
                    }
                }
            }

            cbxField1.SelectedIndex = f1;
            Asc1 = ac1;
            cbxField2.SelectedIndex = f2;
            Asc2 = ac2;
        }

        /// <summary>
        /// Builds the ORDER BY clause from the two sort combos, adding DESC to each level whose
        /// flag is false. For example, with level 1 on the DateAndTime entry descending and level 2
        /// ascending, the result is "ORDER BY DateAndTime DESC  , " followed by the level-2 column.
        /// </summary>
        string DateTimeString()
        {
            string Order = "ORDER BY ";
            Order += FieldCloumn(cbxField1.Text);
            if (!Asc1)
                Order += " DESC ";
            Order += " , ";
            Order += FieldCloumn(cbxField2.Text);
            if (!Asc2)
                Order += " DESC ";

            return Order;
        }

        private void btnPrintSetup_Click(object c, EventArgs e)
        {
            wbrPreView.ShowPrintDialog();
        }

        private void btnPrintPreview_Click(object c, EventArgs e)
        {
            wbrPreView.ShowPrintPreviewDialog();
        }

        private void tblPageSetup_Click(object c, EventArgs e)
        {
            wbrPreView.ShowPageSetupDialog();
        }

        private void btnShow_Click(object c, EventArgs e)
        {
            ShowLogs();
        }

        /// <summary>
        /// Checks that at least one column is selected, reads the criteria, fetches the logs,
        /// builds the title and rows, and writes the HTML into the browser. It replaces tableHeader
        /// and tables on every run.
        /// </summary>
        private void ShowLogs()
        {
            if (lsbColumns.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show("هیچ فیلدی انتخاب نشده است", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            var FromDateVal = FromDate.Value;
            var ToDateVal = Todate.Value;

            tableHeader = new List<string>();
            tables = new List<string[]>();

            // Index 1 of cbxPageSize turns the Persian layout off; any other index, including
            // none, keeps it on.
            bool PersianLanguage = (cbxPageSize.SelectedIndex != 1);

            int? UserID = null;
            // A failed cast to UserItem is swallowed, which leaves UserID null so the report
            // covers all users.
            if (cbxUser.SelectedIndex > 0)
                try
                {
                    UserID = ((UserItem)cbxUser.SelectedItem).ID;
                }
                catch
                {
                }

            string RecordTitle = "لیست سوابق عملیات";

            // The title gets a from-date and a to-date part only for dates that are set, each as a
            // Persian date string with its digits converted.
            if (FromDate.Value != null)
                RecordTitle += "  -  از تاریخ " + Utilities.PersianConvert.ConvertDateDigits(Utilities.PersianConvert.ToPersianDateString(FromDate.Value.Value));

            if (Todate.Value != null)
                RecordTitle += "  تا تاریخ " + Utilities.PersianConvert.ConvertDateDigits(Utilities.PersianConvert.ToPersianDateString(Todate.Value.Value));

            List<Log> list = GetLogList(FromDateVal, ToDateVal, UserID);

            foreach (var item in lsbColumns.CheckedItems)
            {
                tableHeader.Add(item.ToString());
            }

            int i = 0;
            foreach (var log in list)
            {
                i++;
                // The five slots follow lsbColumns item order: row number, date with time, log
                // name, user full name, description.
                string[] lineItem = new string[5];
                lineItem[0] = i.ToString();
                lineItem[1] = Utilities.PersianConvert.ToPersianDateString(log.DateAndTime) + " " + Utilities.PersianConvert.ToTimeString(log.DateAndTime);
                lineItem[2] = log.Name;
                lineItem[3] = log.UserFullName;
                lineItem[4] = log.Desc;

                // Copies only the checked slots, keeping their order. For example, with items 0, 2
                // and 4 checked, the row becomes [number, name, description], which matches
                // tableHeader.
                int j = 0;
                string[] newLineItem = new string[tableHeader.Count];
                for (int j1 = 0; j1 < lsbColumns.Items.Count; j1++)
                {
                    if (lsbColumns.GetItemChecked(j1))
                    {
                        newLineItem[j] = lineItem[j1];
                        j++;
                    }
                }

                tables.Add(newLineItem);
            }

            wbrPreView.Refresh();
            wbrPreView.DocumentText = Printing.ReportHtml.BuildReport(RecordTitle, tableHeader, tables, null, PersianLanguage, null);
        }

        /// <summary>
        /// The DocumentText test is evaluated first, so when it is empty the check never reaches
        /// tableHeader.Count, and tableHeader is still null before the first ShowLogs run.
        /// </summary>
        private void tsbExportExceel_Click(object c, EventArgs e)
        {
            if (wbrPreView.DocumentText == "" || tableHeader.Count == 0)
            {
                MessageBoxFa.Show("لیست خالی می باشد", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            if (SaveExcelDialog.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(SaveExcelDialog.FileName, tableHeader, tables);
            }
        }

        private void tsbPDF_Click(object sender, EventArgs e)
        {
            if (wbrPreView.DocumentText == "")
            {
                MessageBoxFa.Show("ﻦﺴﺧﻪ ﻱ ﺘﺤﺘ ﺩﺭ ﺐﺳﺩﺱﺱﺱ ﺖﻗﻣ ﻢﻴﻴﻴﻴﻴﻴﺑ ﮏﻠﻴﺳﺩﺱﺱ ﻦﻴﺴﻴﻴﻴﻴﻴﻴﻴﻗم ﻦﻴﻴﻴﻴﻴﻴﻴﻴﻗم ﻦﻴﻴﻴﻴﻴﻴﻴﻴﻴﻴﻴﻗم ﻦﻴﻴﻴﻴﻴﻴﻴﻴﻴﻴﻴﻴﻗم ﻦﻴﻴﻴﻴﻴﻴﻴﻴﻴﻴﻴﻴﻴﻴﻴﻗم ﻦﻴﻴﻴﻴﻴﻴﻴﻴﻴﻴﻴﻴﻴﻴﻴﻴﻴﻗ", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            Utils.ExportPdf(wbrPreView);
        }

        /// <summary>
        /// Index 0 leaves the date pickers as they are. Any other index starts both dates at today
        /// and lets Utils.SetDates adjust them by ref, for that preset.
        /// </summary>
        private void cbxCalender_SelectedIndexChanged(object c, EventArgs e)
        {
            if (cbxCalender.SelectedIndex > 0)
            {
                DateTime? dt1 = DateTime.Today;
                DateTime? dt2 = DateTime.Today;
                Utils.SetDates(cbxCalender.SelectedIndex, ref dt1, ref dt2);
                FromDate.Value = dt1;
                Todate.Value = dt2;
            }
        }

        /// <summary>
        /// Collapses or restores Panel1 of the split container, which holds the show button, the
        /// sort group, the column list and its strip, and flips the arrow icon to match.
        /// </summary>
        private void tsbShowHideCriteria_Click(object c, EventArgs e)
        {
            if (!topPanel.Panel1Collapsed)
            {
                topPanel.Panel1Collapsed = true;
                topPanel.Panel1.Hide();

                tsbShowHideCriteria.Image = Resources.Left_1_16;
            }
            else
            {
                topPanel.Panel1Collapsed = false;
                topPanel.Panel1.Show();

                tsbShowHideCriteria.Image = Resources.Right_1_16;
            }
        }
        /// <summary>
        /// The query selects the log columns plus the user's FullName through a left join. It adds
        /// a WHERE on UserID only when a user is chosen, and ends with the ORDER BY from
        /// DateTimeString. The text is passed to Utils.GetDateCmd together with the "DateAndTime"
        /// column name and both dates. The reader and the connection are closed before the list is
        /// returned.
        /// </summary>
        private List<Log> GetLogList(DateTime? fromDateVal, DateTime? toDateVal, int? userID)
        {
            List<Log> list = new List<Log>();

            Utils.OpenConnection();
            OleDbDataReader reader = Utils.GetDateCmd(
                LogQuery.SelectColumns()
                + ".FullName FROM Logs LEFT JOIN [User] ON Logs.UserID=[User].ID "
                + (userID == null ? "" : string.Format("WHERE Logs.UserID={0} ", userID))
                + " "
                + DateTimeString()

                , "DateAndTime"

                , fromDateVal, toDateVal).ExecuteReader();

            while (reader.Read())
            {
                list.Add(ReadLog(reader));
            }

            reader.Close();
            DataBase.Connection.Close();

            return list;
        }
        /// <summary>
        /// The casts expect non-null Type, DateAndTime and UserID values. UserFullName is built the
        /// same way as in UserLogReport_Load.
        /// </summary>
        private Log ReadLog(OleDbDataReader r)
        {
            return new Log((int)r[idColumn], r[nameColumn].ToString()) { Type = (int)r["Type"], DateAndTime = (DateTime)r["DateAndTime"], Desc = r["Desc"].ToString(), UserID = (int)r["UserID"], UserName = r["UserName"].ToString(), UserFullName = ((r["FullName"]?.ToString() + " " + r["UserName"]?.ToString())).Trim() };
        }

        /// <summary>
        /// KeyPreview is enabled in InitializeComponent, so these Ctrl shortcuts reach the form
        /// while a child control has focus: R shows the report, P prints, Q previews, X exports to
        /// Excel and T exports to PDF.
        /// </summary>
        private void UserLogReport_KeyDown(object c, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
                ShowLogs();
            else if (e.Control && e.KeyCode == Keys.P)
                wbrPreView.ShowPrintDialog();
            else if (e.Control && e.KeyCode == Keys.Q)
                wbrPreView.ShowPrintPreviewDialog();
            else if (e.Control && e.KeyCode == Keys.X)
                tsbExportExceel_Click(c, e);
            else if (e.Control && e.KeyCode == Keys.T)
                tsbPDF_Click(c, e);
        }

        /// <summary>
        /// Hides or shows the criteria strip and flips the arrow icon to match.
        /// </summary>
        private void tsbShowHideOption_Click(object c, EventArgs e)
        {
            if (tsCriteria.Visible)
            {
                tsCriteria.Visible = false;

                tsbShowHideOption.Image = Resources.down_1_16;
            }
            else
            {
                tsCriteria.Visible = true;
                tsbShowHideOption.Image = Resources.up_1_16;
            }
        }

        private void tsbCheckAll_Click(object c, EventArgs e)
        {
            for (int i = 0; i < lsbColumns.Items.Count; i++)
            {
                lsbColumns.SetItemChecked(i, true);
            }
        }

        private void tsbUncheckAll_Click(object c, EventArgs e)
        {
            for (int i = 0; i < lsbColumns.Items.Count; i++)
            {
                lsbColumns.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Resets the columns to the saved default: every column is checked first, then each column
        /// named in the saved CustomShow list for this form is unchecked.
        /// </summary>
        private void tsbDefCheck_Click(object c, EventArgs e)
        {
            List<CustomShow> Csh = CustomShow.GetList(this.Text);

            for (int i = 0; i < lsbColumns.Items.Count; i++)
            {
                lsbColumns.SetItemChecked(i, true);
            }

            foreach (CustomShow o in Csh)
            {
                int i = lsbColumns.Items.IndexOf(o.ColumnNameFa);
                if (i >= 0)
                    lsbColumns.SetItemChecked(i, false);
            }
        }

        private void Level1Asc_Click(object c, EventArgs e)
        {
            Asc1 = !Asc1;
        }

        private void Level2Asc_Click(object c, EventArgs e)
        {
            Asc2 = !Asc2;
        }

        /// <summary>
        /// Saves the current sort levels and hidden columns under the form's Text. An existing
        /// record keeps its ID and is updated; otherwise a new one is inserted and its ID stored.
        /// UseCustomShow is always saved as true. The list passed to InsertGroup holds only the
        /// unchecked columns, which is what SetRecordValue and tsbDefCheck read back as hidden.
        /// </summary>
        private void tsbSaveSort_Click(object c, EventArgs e)
        {
            CustomSort cs = CustomSort.Get(this.Text);
            CustomSort n = new CustomSort(0, this.Text)
            {
                Level1Name = cbxField1.Text,
                Level1Asc = Asc1,
                Level2Name = cbxField2.Text,
                Level2Asc = Asc2,
                UseCustomShow = true
            };

            if (cs == null)
                n.ID = CustomSort.Insert(n);
            else
            {
                n.ID = cs.ID;
                CustomSort.Update(n);
            }

            List<CustomShow> Csh = new List<CustomShow>();
            for (int i = 0; i < lsbColumns.Items.Count; i++)
            {
                if (!lsbColumns.GetItemChecked(i))
                {
                    CustomShow o = new CustomShow()
                    {
                        FormName = this.Text,
                        ColumnNameFa = (string)lsbColumns.Items[i]
                    };
                    Csh.Add(o);
                }
            }

            CustomShow.InsertGroup(this.Text, Csh);

            MessageBoxFa.Show("ﺞﺴﺘﺟﻮﻫﺎ ﺏﺎ ﻦﻣﻮﻔﻴﺗ ﺏﺭ ﺱﺍﺰﻳ ﺮﻳﺪﻳﺪ", "اطلاعات", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }
        /// <summary>
        /// Maps a column's display text to its database column name, which DateTimeString uses in
        /// ORDER BY. Desc is bracketed because DESC is an SQL keyword. Text with no matching case
        /// returns an empty string.
        /// </summary>
        private string FieldCloumn(string fieldName)
        {
            string FieldName = "";
            switch (fieldName)
            {
                case "تاریخ و ساعت":
                    FieldName = "DateAndTime";
                    break;
                case "ﻞﻘﻤﻠﻠﻥ":
                    FieldName = "Name";
                    break;
                case "ﻞﻘﻤﻠﻠﻥ (ﻂﺑﻖﻫ)":
                    FieldName = "UserName";
                    break;
                case "شلشخ":
                    FieldName = "[Desc]";
                    break;
            }
            return FieldName;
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
        /// Creates and lays out the toolbars, the split panel with the column list, sort group and
        /// browser, and the criteria strip. It wires the click, load and key events, turns on
        /// KeyPreview, and suspends layout while building and resumes it at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UserLogReportForm));
            this.tsbPageSetup = new ToolStripButton();
            this.tsbPrintPreview = new ToolStripButton();
            this.tsbPrint = new ToolStripButton();
            this.tsMain = new ToolStrip();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.cbxPageSize = new ToolStripComboBox();
            this.tsbShow = new ToolStripButton();
            this.tsbExportExceel = new ToolStripButton();
            this.tsbPDF = new ToolStripButton();
            this.tsbShowHideOption = new ToolStripButton();
            this.topPanel = new SplitContainer();
            this.lsbColumns = new CheckedListBox();
            this.grpSort = new GroupBox();
            this.splitTableLayoutPanel = new TableLayoutPanel();
            this.Level2Asc = new Button();
            this.cbxField1 = new ComboBox();
            this.cbxField2 = new ComboBox();
            this.Level1Asc = new Button();
            this.lblField = new Label();
            this.lblOrder = new Label();
            this.statusStrip = new StatusStrip();
            this.tsbCheckAll = new ToolStripButton();
            this.tsbUncheckAll = new ToolStripButton();
            this.tsbDefCheck = new ToolStripButton();
            this.tsbSaveSort = new ToolStripButton();
            this.btnShow = new Button();
            this.wbrPreView = new WebBrowser();
            this.SaveExcelDialog = new SaveFileDialog();
            this.tsCriteria = new ToolStrip();
            this.tsbShowHideCriteria = new ToolStripButton();
            this.lblUser = new ToolStripLabel();
            this.cbxUser = new EasyCompletionToolStripComboBox();
            this.lblFromDate = new ToolStripLabel();
            this.FromDate = new ValdaLor.ToolStripEasyDateTime();
            this.lblToDate = new ToolStripLabel();
            this.Todate = new ValdaLor.ToolStripEasyDateTime();
            this.lblCalender = new ToolStripLabel();
            this.cbxCalender = new ToolStripComboBox();
            this.toolTip = new ToolTip(this.components);
            this.tsMain.SuspendLayout();
            this.topPanel.Panel1.SuspendLayout();
            this.topPanel.Panel2.SuspendLayout();
            this.topPanel.SuspendLayout();
            this.grpSort.SuspendLayout();
            this.splitTableLayoutPanel.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.tsCriteria.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsbPageSetup
            // 
            this.tsbPageSetup.Image = Resources.PrintSetup_16;
            this.tsbPageSetup.ImageTransparentColor = Color.Magenta;
            this.tsbPageSetup.Name = "tsbPageSetup";
            this.tsbPageSetup.Size = new Size(101, 22);
            this.tsbPageSetup.Text = "";
            this.tsbPageSetup.Click += new EventHandler(this.tblPageSetup_Click);
            // 
            // tsbPrintPreview
            // 
            this.tsbPrintPreview.Image = Resources.PrintPreview_16;
            this.tsbPrintPreview.ImageTransparentColor = Color.Magenta;
            this.tsbPrintPreview.Name = "tsbPrintPreview";
            this.tsbPrintPreview.Size = new Size(87, 22);
            this.tsbPrintPreview.Text = "";
            this.tsbPrintPreview.ToolTipText = "";
            this.tsbPrintPreview.Click += new EventHandler(this.btnPrintPreview_Click);
            // 
            // tsbPrint
            // 
            this.tsbPrint.Image = Resources.Print_16;
            this.tsbPrint.ImageTransparentColor = Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new Size(49, 22);
            this.tsbPrint.Text = "";
            this.tsbPrint.ToolTipText = "";
            this.tsbPrint.Click += new EventHandler(this.btnPrintSetup_Click);
            // 
            // tsMain
            // 
            this.tsMain.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tsMain.Items.AddRange(new ToolStripItem[] {
            this.tsbPrint,
            this.tsbPrintPreview,
            this.tsbPageSetup,
            this.toolStripSeparator1,
            this.cbxPageSize,
            this.tsbShow,
            this.tsbExportExceel,
            this.tsbPDF,
            this.tsbShowHideOption});
            this.tsMain.Location = new Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new Size(1184, 25);
            this.tsMain.TabIndex = 7;
            this.tsMain.Text = "";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // cbxPageSize
            // 
            this.cbxPageSize.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxPageSize.FlatStyle = FlatStyle.Standard;
            this.cbxPageSize.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbxPageSize.Items.AddRange(new object[] {
            "",
            ""});
            this.cbxPageSize.Name = "cbxPageSize";
            this.cbxPageSize.Size = new Size(75, 25);
            // 
            // tsbShow
            // 
            this.tsbShow.Image = Resources.Report_16;
            this.tsbShow.ImageTransparentColor = Color.Magenta;
            this.tsbShow.Name = "tsbShow";
            this.tsbShow.Size = new Size(60, 22);
            this.tsbShow.Text = "";
            this.tsbShow.ToolTipText = "";
            this.tsbShow.Click += new EventHandler(this.btnShow_Click);
            // 
            // tsbExportExceel
            // 
            this.tsbExportExceel.Image = Resources.Excel_16;
            this.tsbExportExceel.ImageTransparentColor = Color.Magenta;
            this.tsbExportExceel.Name = "tsbExportExceel";
            this.tsbExportExceel.Size = new Size(102, 22);
            this.tsbExportExceel.Text = "";
            this.tsbExportExceel.ToolTipText = "";
            this.tsbExportExceel.Click += new EventHandler(this.tsbExportExceel_Click);
            // 
            // tsbPDF
            // 
            this.tsbPDF.Image = Resources.Pdf_16;
            this.tsbPDF.ImageTransparentColor = Color.Magenta;
            this.tsbPDF.Name = "tsbPDF";
            this.tsbPDF.Size = new Size(92, 22);
            this.tsbPDF.Text = "";
            this.tsbPDF.ToolTipText = "";
            this.tsbPDF.Click += new EventHandler(this.tsbPDF_Click);
            // 
            // tsbShowHideOption
            // 
            this.tsbShowHideOption.Alignment = ToolStripItemAlignment.Right;
            this.tsbShowHideOption.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbShowHideOption.Image = Resources.up_1_16;
            this.tsbShowHideOption.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbShowHideOption.ImageTransparentColor = Color.Magenta;
            this.tsbShowHideOption.Name = "tsbShowHideOption";
            this.tsbShowHideOption.Size = new Size(23, 22);
            this.tsbShowHideOption.Click += new EventHandler(this.tsbShowHideOption_Click);
            // 
            // topPanel
            // 
            this.topPanel.Dock = DockStyle.Fill;
            this.topPanel.FixedPanel = FixedPanel.Panel1;
            this.topPanel.Location = new Point(0, 50);
            this.topPanel.Name = "topPanel";
            // 
            // topPanel.Panel1
            // 
            this.topPanel.Panel1.Controls.Add(this.lsbColumns);
            this.topPanel.Panel1.Controls.Add(this.grpSort);
            this.topPanel.Panel1.Controls.Add(this.statusStrip);
            this.topPanel.Panel1.Controls.Add(this.btnShow);
            this.topPanel.Panel1.RightToLeft = RightToLeft.Yes;
            // 
            // topPanel.Panel2
            // 
            this.topPanel.Panel2.Controls.Add(this.wbrPreView);
            this.topPanel.Panel2.RightToLeft = RightToLeft.Yes;
            this.topPanel.Size = new Size(1184, 361);
            this.topPanel.SplitterDistance = 200;
            this.topPanel.TabIndex = 10;
            // 
            // lsbColumns
            // 
            this.lsbColumns.Dock = DockStyle.Fill;
            this.lsbColumns.FormattingEnabled = true;
            this.lsbColumns.Items.AddRange(new object[] {
            "",
            "تاریخ و ساعت",
            "ﻞﻘﻤﻠﻠﻥ",
            "ﻞﻘﻤﻠﻠﻥ (ﻂﺑﻖﻫ)",
            "شلشخ"});
            this.lsbColumns.Location = new Point(0, 171);
            this.lsbColumns.Margin = new Padding(0);
            this.lsbColumns.Name = "lsbColumns";
            this.lsbColumns.Size = new Size(200, 168);
            this.lsbColumns.TabIndex = 17;
            // 
            // grpSort
            // 
            this.grpSort.AutoSize = true;
            this.grpSort.Controls.Add(this.splitTableLayoutPanel);
            this.grpSort.Dock = DockStyle.Top;
            this.grpSort.Location = new Point(0, 60);
            this.grpSort.Name = "grpSort";
            this.grpSort.Size = new Size(200, 111);
            this.grpSort.TabIndex = 33;
            this.grpSort.TabStop = false;
            this.grpSort.Text = "";
            // 
            // splitTableLayoutPanel
            // 
            this.splitTableLayoutPanel.AutoSize = true;
            this.splitTableLayoutPanel.ColumnCount = 2;
            this.splitTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.splitTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.splitTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.splitTableLayoutPanel.Controls.Add(this.Level2Asc, 1, 2);
            this.splitTableLayoutPanel.Controls.Add(this.cbxField1, 0, 1);
            this.splitTableLayoutPanel.Controls.Add(this.cbxField2, 0, 2);
            this.splitTableLayoutPanel.Controls.Add(this.Level1Asc, 1, 1);
            this.splitTableLayoutPanel.Controls.Add(this.lblField, 0, 0);
            this.splitTableLayoutPanel.Controls.Add(this.lblOrder, 1, 0);
            this.splitTableLayoutPanel.Dock = DockStyle.Fill;
            this.splitTableLayoutPanel.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.splitTableLayoutPanel.Location = new Point(3, 17);
            this.splitTableLayoutPanel.Margin = new Padding(1);
            this.splitTableLayoutPanel.Name = "splitTableLayoutPanel";
            this.splitTableLayoutPanel.Padding = new Padding(0, 3, 0, 3);
            this.splitTableLayoutPanel.RowCount = 3;
            this.splitTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.splitTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.splitTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.splitTableLayoutPanel.Size = new Size(194, 91);
            this.splitTableLayoutPanel.TabIndex = 23;
            // 
            // Level2Asc
            // 
            this.Level2Asc.Dock = DockStyle.Fill;
            this.Level2Asc.Image = Resources.up_1_16;
            this.Level2Asc.Location = new Point(1, 59);
            this.Level2Asc.Margin = new Padding(1);
            this.Level2Asc.Name = "Level2Asc";
            this.Level2Asc.Size = new Size(48, 28);
            this.Level2Asc.TabIndex = 32;
            this.Level2Asc.UseVisualStyleBackColor = true;
            this.Level2Asc.Click += new EventHandler(this.Level2Asc_Click);
            // 
            // cbxField1
            // 
            this.cbxField1.Dock = DockStyle.Fill;
            this.cbxField1.DropDownHeight = 300;
            this.cbxField1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxField1.DropDownWidth = 142;
            this.cbxField1.FormattingEnabled = true;
            this.cbxField1.IntegralHeight = false;
            this.cbxField1.Location = new Point(51, 29);
            this.cbxField1.Margin = new Padding(1);
            this.cbxField1.Name = "cbxField1";
            this.cbxField1.Size = new Size(142, 22);
            this.cbxField1.TabIndex = 30;
            // 
            // cbxField2
            // 
            this.cbxField2.Dock = DockStyle.Fill;
            this.cbxField2.DropDownHeight = 300;
            this.cbxField2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxField2.FormattingEnabled = true;
            this.cbxField2.IntegralHeight = false;
            this.cbxField2.Location = new Point(51, 59);
            this.cbxField2.Margin = new Padding(1);
            this.cbxField2.Name = "cbxField2";
            this.cbxField2.Size = new Size(142, 22);
            this.cbxField2.TabIndex = 29;
            // 
            // Level1Asc
            // 
            this.Level1Asc.Dock = DockStyle.Fill;
            this.Level1Asc.Image = Resources.up_1_16;
            this.Level1Asc.Location = new Point(1, 29);
            this.Level1Asc.Margin = new Padding(1);
            this.Level1Asc.Name = "Level1Asc";
            this.Level1Asc.Size = new Size(48, 28);
            this.Level1Asc.TabIndex = 31;
            this.Level1Asc.UseVisualStyleBackColor = true;
            this.Level1Asc.Click += new EventHandler(this.Level1Asc_Click);
            // 
            // lblField
            // 
            this.lblField.Dock = DockStyle.Fill;
            this.lblField.Location = new Point(53, 3);
            this.lblField.Name = "lblField";
            this.lblField.Size = new Size(138, 25);
            this.lblField.TabIndex = 34;
            this.lblField.Text = "";
            this.lblField.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblOrder
            // 
            this.lblOrder.AutoSize = true;
            this.lblOrder.Dock = DockStyle.Fill;
            this.lblOrder.Location = new Point(1, 4);
            this.lblOrder.Margin = new Padding(1);
            this.lblOrder.Name = "lblOrder";
            this.lblOrder.Size = new Size(48, 23);
            this.lblOrder.TabIndex = 35;
            this.lblOrder.Text = "";
            this.lblOrder.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new ToolStripItem[] {
            this.tsbCheckAll,
            this.tsbUncheckAll,
            this.tsbDefCheck,
            this.tsbSaveSort});
            this.statusStrip.Location = new Point(0, 339);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.ShowItemToolTips = true;
            this.statusStrip.Size = new Size(200, 22);
            this.statusStrip.TabIndex = 18;
            this.statusStrip.Text = "";
            // 
            // tsbCheckAll
            // 
            this.tsbCheckAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbCheckAll.Image = Resources.SelectAll_16;
            this.tsbCheckAll.ImageTransparentColor = Color.Magenta;
            this.tsbCheckAll.Name = "tsbCheckAll";
            this.tsbCheckAll.Size = new Size(23, 20);
            this.tsbCheckAll.ToolTipText = "";
            this.tsbCheckAll.Click += new EventHandler(this.tsbCheckAll_Click);
            // 
            // tsbUncheckAll
            // 
            this.tsbUncheckAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbUncheckAll.Image = Resources.DeselectAll_16;
            this.tsbUncheckAll.ImageTransparentColor = Color.Magenta;
            this.tsbUncheckAll.Name = "tsbUncheckAll";
            this.tsbUncheckAll.Size = new Size(23, 20);
            this.tsbUncheckAll.ToolTipText = "";
            this.tsbUncheckAll.Click += new EventHandler(this.tsbUncheckAll_Click);
            // 
            // tsbDefCheck
            // 
            this.tsbDefCheck.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbDefCheck.Image = Resources.SelectDefault_16;
            this.tsbDefCheck.ImageTransparentColor = Color.Magenta;
            this.tsbDefCheck.Name = "tsbDefCheck";
            this.tsbDefCheck.Size = new Size(23, 20);
            this.tsbDefCheck.ToolTipText = "";
            this.tsbDefCheck.Click += new EventHandler(this.tsbDefCheck_Click);
            // 
            // tsbSaveSort
            // 
            this.tsbSaveSort.Alignment = ToolStripItemAlignment.Right;
            this.tsbSaveSort.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbSaveSort.Image = Resources.Save_16;
            this.tsbSaveSort.ImageTransparentColor = Color.Magenta;
            this.tsbSaveSort.Name = "tsbSaveSort";
            this.tsbSaveSort.Size = new Size(23, 20);
            this.tsbSaveSort.ToolTipText = "";
            this.tsbSaveSort.Click += new EventHandler(this.tsbSaveSort_Click);
            // 
            // btnShow
            // 
            this.btnShow.Dock = DockStyle.Top;
            this.btnShow.Image = Resources.Report_48;
            this.btnShow.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnShow.Location = new Point(0, 0);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new Size(200, 60);
            this.btnShow.TabIndex = 19;
            this.btnShow.Text = "";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new EventHandler(this.btnShow_Click);
            // 
            // wbrPreView
            // 
            this.wbrPreView.Dock = DockStyle.Fill;
            this.wbrPreView.Location = new Point(0, 0);
            this.wbrPreView.MinimumSize = new Size(20, 20);
            this.wbrPreView.Name = "wbrPreView";
            this.wbrPreView.Size = new Size(980, 361);
            this.wbrPreView.TabIndex = 9;
            // 
            // SaveExcelDialog
            // 
            this.SaveExcelDialog.FileName = "";
            this.SaveExcelDialog.Filter = "";
            // 
            // tsCriteria
            // 
            this.tsCriteria.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tsCriteria.Items.AddRange(new ToolStripItem[] {
            this.tsbShowHideCriteria,
            this.lblUser,
            this.cbxUser,
            this.lblFromDate,
            this.FromDate,
            this.lblToDate,
            this.Todate,
            this.lblCalender,
            this.cbxCalender});
            this.tsCriteria.Location = new Point(0, 25);
            this.tsCriteria.Name = "tsCriteria";
            this.tsCriteria.Size = new Size(1184, 25);
            this.tsCriteria.TabIndex = 11;
            this.tsCriteria.Text = "";
            // 
            // tsbShowHideCriteria
            // 
            this.tsbShowHideCriteria.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbShowHideCriteria.Image = Resources.Right_1_16;
            this.tsbShowHideCriteria.ImageTransparentColor = Color.Magenta;
            this.tsbShowHideCriteria.Name = "tsbShowHideCriteria";
            this.tsbShowHideCriteria.Size = new Size(23, 22);
            this.tsbShowHideCriteria.Click += new EventHandler(this.tsbShowHideCriteria_Click);
            // 
            // lblUser
            // 
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new Size(33, 22);
            this.lblUser.Text = "";
            // 
            // cbxUser
            // 
            this.cbxUser.AccessibleName = "";
            this.cbxUser.DropDownWidth = 121;
            this.cbxUser.FlatStyle = FlatStyle.Standard;
            this.cbxUser.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbxUser.HighlightMatches = false;
            this.cbxUser.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.cbxUser.Name = "cbxUser";
            this.cbxUser.Size = new Size(121, 25);
            // 
            // lblFromDate
            // 
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new Size(44, 22);
            this.lblFromDate.Text = "";
            // 
            // FromDate
            // 
            this.FromDate.AccessibleName = "";
            this.FromDate.BackColor = SystemColors.Window;
            this.FromDate.CalendarRightToLeft = RightToLeft.Yes;
            this.FromDate.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.FromDate.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FromDate.ForeColor = SystemColors.WindowText;
            this.FromDate.Name = "FromDate";
            this.FromDate.RightToLeft = RightToLeft.No;
            this.FromDate.Size = new Size(100, 22);
            this.FromDate.UsePersianFormat = true;
            // 
            // lblToDate
            // 
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new Size(44, 22);
            this.lblToDate.Text = "";
            // 
            // Todate
            // 
            this.Todate.AccessibleName = "";
            this.Todate.BackColor = SystemColors.Window;
            this.Todate.CalendarRightToLeft = RightToLeft.Yes;
            this.Todate.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.Todate.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Todate.ForeColor = SystemColors.WindowText;
            this.Todate.Name = "Todate";
            this.Todate.RightToLeft = RightToLeft.No;
            this.Todate.Size = new Size(100, 22);
            this.Todate.UsePersianFormat = true;
            // 
            // lblCalender
            // 
            this.lblCalender.Name = "lblCalender";
            this.lblCalender.Size = new Size(61, 22);
            this.lblCalender.Text = "";
            // 
            // cbxCalender
            // 
            this.cbxCalender.AccessibleName = "";
            this.cbxCalender.AutoSize = false;
            this.cbxCalender.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxCalender.FlatStyle = FlatStyle.Standard;
            this.cbxCalender.Font = new Font("", 9F);
            this.cbxCalender.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            ""});
            this.cbxCalender.Name = "cbxCalender";
            this.cbxCalender.Size = new Size(80, 22);
            this.cbxCalender.SelectedIndexChanged += new EventHandler(this.cbxCalender_SelectedIndexChanged);
            // 
            // UserLogReportForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1184, 411);
            this.Controls.Add(this.topPanel);
            this.Controls.Add(this.tsCriteria);
            this.Controls.Add(this.tsMain);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "UserLogReportForm";
            this.Text = "";
            this.Load += new EventHandler(this.UserLogReport_Load);
            this.KeyDown += new KeyEventHandler(this.UserLogReport_KeyDown);
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.topPanel.Panel1.ResumeLayout(false);
            this.topPanel.Panel1.PerformLayout();
            this.topPanel.Panel2.ResumeLayout(false);
            this.topPanel.ResumeLayout(false);
            this.grpSort.ResumeLayout(false);
            this.grpSort.PerformLayout();
            this.splitTableLayoutPanel.ResumeLayout(false);
            this.splitTableLayoutPanel.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.tsCriteria.ResumeLayout(false);
            this.tsCriteria.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Item type for cbxUser; ToString returns FullName, so the combo shows the joined full
        /// name and user name, while ShowLogs reads ID from the selected item.
        /// </summary>
        private struct UserItem
        {
            public int ID;
            public string FullName;

            public override string ToString()
            {
                return FullName;
            }
        }
    }
}
