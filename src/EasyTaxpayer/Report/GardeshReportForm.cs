/*
 * Builds a movement report for people and shows it as HTML in the embedded browser, with print,
 * Excel and PDF output. On load it fills the filter combo boxes from the person and format-code
 * tables, restores the saved sort levels and hidden columns, and, when constructed with a nonzero
 * person id, selects that person and runs the report at once. ShowReport turns the filter controls
 * into SQL fragments, can sum a balance from before the start date, reads detail rows for the date
 * range in the order SortOrderFunc gives, and keeps only the checked columns of each row. The
 * Header and Data fields hold the last report and feed the Excel export, so a report must be shown
 * before exporting. Each database step opens the shared connection and closes it again when done.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Forms;
using ValdaLor.Controls;
using ValdaLor.GlobalNames;
using ValdaLor.Classes;

namespace EasyTaxpayer.Report
{
    public partial class GardeshReportForm : LocalForm
    {
        #region PrivateDefinition
        /// <summary>
        /// Item shown in the code, kind and identification combo boxes; ToString returns Name, so
        /// the list shows that text. Code holds a different value per source: the IsCompany column
        /// for format codes, the DetailDesc2 column for kinds, and the person Id for identification
        /// entries.
        /// </summary>
        private class FormatCode
        {
            public int Code;
            public string Name;
            public override string ToString()
            {
                return Name;
            }
        }
        /// <summary>
        /// Person entry for the person, row and economic-code combo boxes; ToString supplies the
        /// displayed text. Only the People list sets Code (from the IsCompany column) and
        /// FormatName (from the AccNumber column); the other loaders set just Id and Name.
        /// </summary>
        private struct Person2
        {
            public int Id;
            public string Name;
            public int Code;
            public string FormatName;
            public override string ToString()
            {
                return Name;
            }
        }
        /// <summary>
        /// One detail row as read by ShowReport; several field names differ from the columns they
        /// are filled from, so the reading loop is the reference for each mapping.
        /// </summary>
        private struct DetailItem
        {
            public DateTime Status;
            public DateTime Kniiu;
            public string Detail1;
            public string Detailnew;
            public string NationalCodeVisa;
            public DateTime Modat;
            public string Signature;
            public string AccNumber;
            public string BankCode;
            public string ArzDetail;
            public string PName;
            public string PNameFatherHav;
            public string PCodeNationalOrCodeMeli;
            public string PLName;
            public double Purchase;
            public string NValOptional;
            public string AccountRelation;
            public string PreviousSal;
            public string Mobile;
        }
        /// <summary>
        /// Visible cells of the last report, one array per row, each aligned with Header;
        /// ShowReport replaces it and ExportExcelFile reads it.
        /// </summary>
        private List<string[]> Data = new List<string[]>();
        /// <summary>
        /// Captions of the checked columns, in list order, for the last report.
        /// </summary>
        private List<string> Header = new List<string>();
        /// <summary>
        /// Person id passed to the constructor; a nonzero value makes Load preselect that person
        /// and run the report.
        /// </summary>
        private int PersonID;
        /// <summary>
        /// Every person read at load; IsSelectedPerson searches it to find the preselected person.
        /// </summary>
        private List<Person2> People = new List<Person2>();
        /// <summary>
        /// Backing fields for the sort directions; the button images change only when the
        /// properties below are assigned, which ComboSort does on load.
        /// </summary>
        private bool Asc1Detail1 = true;
        private bool Asc2Detail1 = true;
        #endregion
        #region PublicMembers
        /// <summary>
        /// Ascending flag for the first sort level. The setter keeps the button's arrow image and
        /// tooltip in step with the value, so code should assign the property rather than the
        /// field.
        /// </summary>
        protected bool Asc1Detail
        {
            get
            {
                return Asc1Detail1;
            }
            set
            {
                Asc1Detail1 = value;
                if (value) sort1DirectionButton.Image = Properties.Resources.up_1_16; else sort1DirectionButton.Image = Properties.Resources.down_1_16;
                toolTip1.SetToolTip(sort1DirectionButton, value ? "مرتب سازی صعودی" : "مرتب سازی نزولی");
            }
        }
        /// <summary>
        /// Ascending flag for the second sort level, kept in step with its button the same way.
        /// </summary>
        protected bool Asc2Detail
        {
            get
            {
                return Asc2Detail1;
            }
            set
            {
                Asc2Detail1 = value;
                if (value) sort2DirectionButton.Image = Properties.Resources.up_1_16; else sort2DirectionButton.Image = Properties.Resources.down_1_16;
                toolTip1.SetToolTip(sort2DirectionButton, value ? "مرتب سازی صعودی" : "مرتب سازی نزولی");
            }
        }
        #endregion
        #region Events

        /// <summary>
        /// An id of 0 means no preselected person. The font calls follow InitializeComponent
        /// because they need the controls to exist.
        /// </summary>
        public GardeshReportForm(int id)
        {
            InitializeComponent();
            this.PersonID = id;
            ControlTools.SetFormFont(this);
            this.showReportButton.Font = ControlTools.GetSoftwareFont();
            this.sortTableLayoutPanel.Font = ValdaLor.Code.Utils.DisplayData.SoftwareFont;
            // Runs before Load, so the column list it receives is what Load then checks and copies
            // into the sort lists.
            ValdaLor.Code.Utils.EditCheckedListCurrency(ref this.columnsCheckedListBox);
        }

        private void GardeshReportFormLoad(object sender, EventArgs e)
        {
            // Setting these indexes raises their change handlers: period index 0 leaves the dates
            // untouched, and search type index 0 shows only the economic-code combo box.
            this.periodComboBox.SelectedIndex = 0;
            this.searchTypeComboBox.SelectedIndex = 0;
            // A PaperSize of 1 selects A5 and 2 selects A4; any other value leaves nothing
            // selected, and ShowReport then keeps the sum row because the index is not 1.
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1) this.paperSizeComboBox.SelectedIndex = 1;
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2) this.paperSizeComboBox.SelectedIndex = 0;


            // Default range runs from the same day one month back up to today.
            this.fromDate.Value = DateTime.Today.AddMonths(-1);
            this.toDate.Value = DateTime.Today;
            // A DateLanguage of 1 switches both pickers away from the Persian date display.
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
            {
                this.fromDate.UsePersianFormat = false;
                this.toDate.UsePersianFormat = false;
            }

            // Checks every column and copies all of them except index 0, the row-number column,
            // into both sort lists, so sort-list index n stands for column n + 1.
            for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
            {
                columnsCheckedListBox.SetItemChecked(i, true);
                if (i != 0)
                {
                    sort1ComboBox.Items.Add(columnsCheckedListBox.Items[i]);
                    sort2ComboBox.Items.Add(columnsCheckedListBox.Items[i]);
                }
            }
            #region پر کردن کومبو باکس های شخص

            // With PersonSeparation set to 2, only people whose IsCompany flag is false are
            // listed.
            string q = "";
            if (ValdaLor.Code.Utils.DisplayData.PersonSeparation == 2)
                q = " where " + ColumnNames.ColumnIsCompany + "=false";
            // Each combo box gets a placeholder at index 0; ShowReport and the handlers treat
            // index 0 as "no filter" by testing SelectedIndex > 0.
            this.personComboBox.Items.Add("---همه اشخاص---");
            this.codeComboBox.Items.Add("---همه کد رصدی---");
            this.economicCodeComboBox.Items.Add("همه کد اقتصادی");
            this.identificationComboBox.Items.Add("همه شماره شناسایی");
            // One connection serves the three readers below; each reader is closed before the next
            // command runs, and the connection is closed only after the last one.
            ValdaLor.Code.Utils.OpenConnection();
            // Only the Id and Name columns are read from this result; the other selected columns
            // go unused here.
            OleDbCommand cmd = new OleDbCommand("select " + ColumnNames.ColumnID + "," + ColumnNames.ColumnName + "," + ColumnNames.ColumnFamily + " + ' ' + "+ ColumnNames.ColumnNationalCode
            + ",CAST(" + ColumnNames.ColumnIsCompany + " as Int) as " + ColumnNames.ColumnIsCompany + " from Person" + q + " Order By " + ColumnNames.ColumnName, Globals.DataAccess.DatabaseConnection);
            OleDbDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                Person2 p = new Person2();
                p.Id = (int)dr[ColumnNames.ColumnID];
                p.Name = dr[ColumnNames.ColumnName].ToString();
                this.personComboBox.Items.Add(p);
            }
            dr.Close();

            // Reads every person into People and the economic-code list. Only people with a
            // nonblank AccNumber go into the identification list, carrying the person Id in Code
            // so ShowReport can filter on it.
            cmd = new OleDbCommand("select " + ColumnNames.ColumnID + "," + ColumnNames.ColumnName + "," + ColumnNames.ColumnIsCompany + "," + ColumnNames.ColumnAccNumber + " from " + TableNames.TablePerson + " Order By " + ColumnNames.ColumnName, Globals.DataAccess.DatabaseConnection);
            dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                Person2 p = new Person2();
                p.Id = int.Parse(dr[ColumnNames.ColumnID].ToString());
                p.Name = dr[ColumnNames.ColumnName].ToString();
                p.Code = Convert.ToInt32(dr[ColumnNames.ColumnIsCompany]);
                p.FormatName = dr[ColumnNames.ColumnAccNumber].ToString();
                this.People.Add(p);
                this.economicCodeComboBox.Items.Add(p);
                if (p.FormatName != "")
                {
                    FormatCode p3 = new FormatCode();
                    p3.Name = p.FormatName;
                    p3.Code = p.Id;
                    this.identificationComboBox.Items.Add(p3);
                }
            }
            dr.Close();


            // Format codes are listed by their IsCompany value, and that value becomes Code.
            // ShowReport filters on it, and the code-change handler looks up kinds with it.
            cmd = new OleDbCommand("Select " + ColumnNames.ColumnIsCompany + "," + ColumnNames.ColumnFormatName + " from " + TableNames.TableFormatCode + " order by " + ColumnNames.ColumnIsCompany, Globals.DataAccess.DatabaseConnection);
            dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                FormatCode p = new FormatCode();
                p.Name = dr[ColumnNames.ColumnFormatName].ToString();
                p.Code = (int)dr[ColumnNames.ColumnIsCompany];
                this.codeComboBox.Items.Add(p);
            }
            dr.Close();

            #endregion

            // مرتب سازی بازیابی
            ValdaLor.Classes.CustomSort cs = ValdaLor.Classes.CustomSort.Get(this.Text);
            // Saved sort and hidden-column settings are keyed by the form caption; SaveSettings
            // writes under the same key, so renaming the caption loses the saved settings.
            List<ValdaLor.Classes.CustomShow> cv = ValdaLor.Classes.CustomShow.GetList(this.Text);

            #region بستن اتصال و ست کردن پیش فرض هایی
            // The connection is closed before the indexes are set because setting personComboBox
            // raises its handler, which opens the connection and runs its own query; codeComboBox
            // at index 0 only clears the kind list.
            Globals.DataAccess.DatabaseConnection.Close();
            this.personComboBox.SelectedIndex = 0;
            this.codeComboBox.SelectedIndex = 0;
            this.economicCodeComboBox.SelectedIndex = 0;
            this.identificationComboBox.SelectedIndex = 0;
            #endregion
            // Runs after the sort lists are filled, because it looks saved names up among their
            // items.
            ComboSort(cs, cv);


            // Selects the matching person in the economic-code list and disables the code, kind
            // and search-type controls, which keeps search type at index 0 so the report filters
            // on this person; then it shows the report.
            if (PersonID != 0)
            {
                this.economicCodeComboBox.SelectedItem = this.People.Find(this.IsSelectedPerson);
                this.codeComboBox.Enabled = this.kindComboBox.Enabled = this.economicCodeComboBox.Enabled = this.searchTypeComboBox.Enabled = false;
                this.codeLabel.Enabled = this.kindLabel.Enabled = false;
                this.ShowReportClick(sender, e);
            }
        }

        /// <summary>
        /// Starts from sort indexes 1 and 2, both ascending. A saved level name is looked up by
        /// text, and a name that is no longer listed keeps the default index. When UseCustomShow is
        /// set, each saved column name found in the list is unchecked. Directions are assigned
        /// through the properties so the buttons update.
        /// </summary>
        private void ComboSort(ValdaLor.Classes.CustomSort cs, List<ValdaLor.Classes.CustomShow> cv)
        {
            int si1 = 1;
            int si2 = 2;
            bool i1Asc = true;
            bool i2Asc = true;
            if (cs != null)
            {
                int i = this.sort1ComboBox.Items.IndexOf(cs.Level1Name);
                if (i >= 0) si1 = i;
                i1Asc = cs.Level1Asc;
                i = this.sort2ComboBox.Items.IndexOf(cs.Level2Name);
                if (i >= 0) si2 = i;
                i2Asc = cs.Level2Asc;
                if (cs.UseCustomShow)
                    foreach (CustomShow cShow in cv)
                    {
                        i = this.columnsCheckedListBox.Items.IndexOf(cShow.ColumnNameFa);
                        if (i >= 0)
                            this.columnsCheckedListBox.SetItemChecked(i, false);
                    }

            }
            this.sort1ComboBox.SelectedIndex = si1;
            this.Asc1Detail = i1Asc;
            this.sort2ComboBox.SelectedIndex = si2;
            this.Asc2Detail = i2Asc;
        }

        /// <summary>
        /// Builds the ORDER BY clause from the two sort lists, mapping captions to columns with
        /// MapString; a caption that maps to "" is left out. For example, a first level of تاریخ
        /// مبادله descending and a second level of مبلغ ascending give " Order By status DESC
        /// ,Purchase". When both map to "", it returns "" and the query is unsorted.
        /// </summary>
        private string SortOrderFunc()
        {
            string sort1 = this.sort1ComboBox.Text;
            string sort2 = this.sort2ComboBox.Text;
            // When "INDESC" occurs after the first character, the text is cut before the character
            // that precedes it, so "X INDESC" (tmp 2) becomes "X"; text that starts with "INDESC"
            // is left unchanged.
            int tmp = sort1.IndexOf("INDESC");
            if (tmp > 0)
                sort1 = sort1.Substring(0, tmp - 1);
            tmp = sort2.IndexOf("INDESC");
            if (tmp > 0)
                sort2 = sort2.Substring(0, tmp - 1);

            string s1 = MapString(sort1);
            string s2 = MapString(sort2);
            if (s1 == "" && s2 == "") return "";
            string str = " Order By ";
            if ((s1 != ""))
            {
                str += s1; if (!(this.Asc1Detail)) str += " DESC ";
            }
            if ((s1 != "") && (s2 != "")) str += ",";
            if ((s2 != ""))
            {
                str += s2; if (!(this.Asc2Detail)) str += " DESC ";
            }
            return str;
        }

        /// <summary>
        /// Print, preview and page setup act on whatever document the browser currently holds.
        /// </summary>
        private void PrintButtonClick(object sender, EventArgs e)
        {
            this.webBrowser.ShowPrintDialog();
        }
        private void PrintPreviewButtonClick(object sender, EventArgs e)
        {
            this.webBrowser.ShowPrintPreviewDialog();
        }

        private void PageSetupButtonClick(object sender, EventArgs e)
        {
            this.webBrowser.ShowPageSetupDialog();
        }

        private void ShowReportClick(object sender, EventArgs e)
        {
            ShowReport();
        }
        /// <summary>
        /// Turns the filter controls into SQL fragments (q, q1, q2, q5) and title pieces,
        /// optionally computes a balance from before the start date, reads the detail rows, builds
        /// one cell array per row and keeps only the checked columns, then renders the HTML. The
        /// running balance psm carries from the previous balance through every row.
        /// </summary>
        private void ShowReport()
        {
            List<DetailItem> details = new List<DetailItem>();
            int checkedCount = this.columnsCheckedListBox.CheckedItems.Count;
            // With no column checked it returns early, leaving Header, Data and the browser
            // showing the previous report.
            if (checkedCount == 0)
            {
                MessageBoxFa.Show("فیلدی را به عنوان ستون انتخاب کنید", "دقت", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // Either date can be null; each null date is simply left out of the title and the
            // previous-balance cutoff.
            DateTime? d1 = fromDate.Value;
            DateTime? d2 = toDate.Value;
            // Replaced before any query so the export never mixes rows from two runs.
            this.Header = new List<string>();
            this.Data = new List<string[]>();
            string q = "";
            string dual = "";
            // The cast sits in a try block, so an item that is not a Person2 leaves q and dual
            // empty and the report runs without a person filter.
            if (this.personComboBox.SelectedIndex > 0)
                try
                {
                    Person2 p = (Person2)this.personComboBox.SelectedItem;
                    q = " And " + ColumnNames.ColumnId_Person + "= " + p.Id.ToString();
                    dual = "  : " + p.Name;
                }
                catch { }
            string q1 = "";
            string q1t = "";
            // The row filter also constrains Id_Person, because each row-list entry carries a
            // person's Id.
            if (rowComboBox.SelectedIndex > 0)
                try
                {
                    Person2 p = (Person2)this.rowComboBox.SelectedItem;
                    q1 = "And " + ColumnNames.ColumnId_Person + "= " + p.Id.ToString();
                    q1t = "شماره ردیف : " + p.Name;
                }
                catch { }
            string q2 = "";
            string q2t = "";
            string q3 = "";
            // When a kind is chosen, its Code drives the IsCompany condition and the code combo
            // only adds the title text; with no kind chosen, the code's own Code is used.
            if (codeComboBox.SelectedIndex > 0)
            {
                if (this.kindComboBox.SelectedIndex > 0)
                {
                    try
                    {
                        FormatCode ft = (FormatCode)this.kindComboBox.SelectedItem;
                        q2 = " And " + ColumnNames.ColumnIsCompany + "=" + ft.Code.ToString();
                        q3 = " : " + ft.Name;
                    }
                    catch { }
                    try
                    {
                        FormatCode code = (FormatCode)this.codeComboBox.SelectedItem;
                        q2t = "کد رصدی : " + code.Name;
                    }
                    catch { }
                }
                else
                {
                    try
                    {
                        FormatCode pi = (FormatCode)this.codeComboBox.SelectedItem;
                        q2 = " And " + ColumnNames.ColumnIsCompany + "= " + pi.Code.ToString();
                        q2t = "کد رصدی : " + pi.Name;
                    }
                    catch { }
                }
            }
            int personId = 0;
            string q5 = "";
            string q5t = "";
            // Search type 0 filters on the economic-code person, 1 on the identification entry
            // whose Code is a person Id, and 2 on the typed account number. Only the first two set
            // personId, so the account-number search never computes a previous balance.
            if (this.searchTypeComboBox.SelectedIndex == 0)
            {
                if (this.economicCodeComboBox.SelectedIndex > 0)
                    try
                    {
                        Person2 person = (Person2)this.economicCodeComboBox.SelectedItem;
                        q5 = " And " + ColumnNames.ColumnId_Person + "=" + person.Id.ToString();
                        q5t = ": " + person.Name;
                        personId = person.Id;
                    }
                    catch { }
            }
            else if (this.searchTypeComboBox.SelectedIndex == 1)
            {
                if (this.identificationComboBox.SelectedIndex > 0)
                    try
                    {
                        FormatCode p = (FormatCode)this.identificationComboBox.SelectedItem;
                        q5 = " And " + ColumnNames.ColumnId_Person + "=" + p.Code.ToString();
                        q5t = ": " + p.Name;
                        personId = p.Code;
                    }
                    catch { }
            }
            else if (!string.IsNullOrEmpty(this.accountNumberTextBox.Text))
            {
                q5t = ": " + this.accountNumberTextBox.Text.Trim();
                // Single quotes are doubled for the SQL literal; for example, 12'3 becomes
                // '12''3'.
                q5 = " And " + ColumnNames.ColumnAccNumber + "='" + this.accountNumberTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            string title = "گزارش گردش" + dual + q1t + q2t + q3 + q5t;
            if (d1 != null)
                title += "  از تاریخ : " + Utilities.PersianConvert.ConvertDateDigits(Utilities.PersianConvert.ToPersianDateString(d1.Value));
            if (d2 != null)
                title += " تا تاریخ  " + Utilities.PersianConvert.ConvertDateDigits(Utilities.PersianConvert.ToPersianDateString(d2.Value));
            // crr holds the label and amount for the previous-balance row; it becomes null below
            // when no such row should be printed.
            string cr = "";
            if (d1 != null)
                cr = "  , قبل از تاریخ:  " + Utilities.PersianConvert.ConvertDateDigits(Utilities.PersianConvert.ToPersianDateString(d1.Value));
            string[] crr = new string[] { cr, "" };
            bool showSum = true;
            // Index 1 (A5) turns the sum row off; any other selection, including none, keeps it.
            if (paperSizeComboBox.SelectedIndex == 1) showSum = false;
            // Captions are taken in list order, which is the same order the column-compaction loop
            // below uses, so header and cells line up.
            foreach (object o in this.columnsCheckedListBox.CheckedItems)
            {
                this.Header.Add(o.ToString());
            }
            #region Previous balance
            string q6 = "";
            double psm = 0;
            ValdaLor.Code.Utils.OpenConnection();
            // The previous balance is summed only for a single person chosen through the search
            // field, with no person, row or code filter, and only when the checkbox is ticked.
            // Rows need an ItemType below 1, and when a start date is set, a date strictly before
            // it.
            if (personId != 0 && q == "" && q1 == "" && q2 == "" && this.previousBalanceCheckBox.Checked)
            {
                double cr1 = 0;
                q6 = "Select Sum(" + ColumnNames.ColumnBalance + ") as D2 From " + TableNames.TablePersonBalance +
                " WHERE " + ColumnNames.ColumnId_Person + "=" + personId.ToString();
                if (d1 != null)
                {
                    q6 += " And ((" + ColumnNames.ColumnPersonStatus + "=" + personId.ToString() +
                    " And " + ColumnNames.ColumnId_Person + "<>" + personId.ToString() +
                    ") Or (" + ColumnNames.ColumnId_Person + "=" + personId.ToString() +
                    " And " + ColumnNames.ColumnPersonStatus + "<>" + personId.ToString() +
                    ")) And " + ColumnNames.ColumnDate + "<?";
                }

                q6 += " And " + ColumnNames.ColumnItemType + "<1";
                OleDbCommand cmd = new OleDbCommand(q6, Globals.DataAccess.DatabaseConnection);
                if (d1 != null)
                    cmd.Parameters.AddWithValue(ColumnNames.ColumnDate, d1.Value.Date);

                OleDbDataReader rt1 = cmd.ExecuteReader();
                // A null sum, for example when no rows match, leaves cr1 at 0.
                if (rt1.HasRows)
                {
                    rt1.Read();
                    if (rt1[ColumnNames.ColumnD2] != DBNull.Value)
                        cr1 = double.Parse(rt1[ColumnNames.ColumnD2].ToString());
                }
                rt1.Close();



                // The amount appears only when the last column (the balance column) is checked
                // along with at least one other; otherwise crr is null and no previous-balance row
                // is printed.
                if (this.columnsCheckedListBox.GetItemChecked(this.columnsCheckedListBox.Items.Count - 1) && checkedCount > 1)
                    crr[1] = ValdaLor.Code.Utils.ToNumberString(cr1, false);
                else crr = null;
                // Seeds the running balance, so with a previous balance of 500 and rows of 100 and
                // -30 the balance cells read 600 and 570; outside this branch psm starts at 0.
                psm += cr1;
            }
            else
                crr = null;
            #endregion
            #region Fill Datail     
            // Selects the detail rows for the fixed Grup value plus the filter fragments. The two
            // ? placeholders bound the date range inclusively at both ends, and GetDateCmd
            // receives d1 and d2 together with the command text. The ORDER BY clause is appended
            // last.
            q6 = "Select " + GetSelectColumns() + " From " + TableNames.TableDetailByPeron +
                " Where " + ColumnNames.ColumnGrup + "='i9iN5OuE3W'"
                 + q + q1 + q2 + q5
                 + " And " + ColumnNames.ColumnDate + ">=? And " + ColumnNames.ColumnDate + "<=?";
            string cmdText = q6 + SortOrderFunc();
            OleDbCommand cmd1 = ValdaLor.Code.Utils.GetDateCmd(cmdText, ColumnNames.ColumnDate, d1, d2);
            OleDbDataReader dr1 = cmd1.ExecuteReader();
            while (dr1.Read())
            {
                DetailItem d = new DetailItem();
                d.Detail1 = dr1[ColumnNames.ColumnArzName].ToString();
                d.Detailnew = dr1[ColumnNames.ColumnDetailDesc].ToString();
                d.NationalCodeVisa = dr1[ColumnNames.ColumnDetailDesc2].ToString();
                d.ArzDetail = dr1[ColumnNames.ColumnArzDetail].ToString();
                d.PLName = dr1[ColumnNames.ColumnPLName].ToString();
                d.AccNumber = StringTools.AddHiddenChar(dr1[ColumnNames.ColumnAccNumber].ToString());
                d.BankCode = StringTools.AddHiddenChar(dr1[ColumnNames.ColumnBankCode].ToString());
                d.PName = dr1[ColumnNames.ColumnPName].ToString();
                d.PCodeNationalOrCodeMeli = dr1[ColumnNames.ColumnPCodeNationalOrCodeMeli].ToString();
                d.Purchase = double.Parse(dr1[ColumnNames.ColumnValuation].ToString());
                d.Status = DateTime.Parse(dr1[ColumnNames.ColumnDate].ToString());
                d.Kniiu = DateTime.Parse(dr1[ColumnNames.ColumnModat].ToString());
                d.Modat = DateTime.Parse(dr1[ColumnNames.ColumnModat].ToString());
                d.Signature = dr1[ColumnNames.ColumnSCodeEghtesadi].ToString();
                d.PNameFatherHav = dr1[ColumnNames.ColumnPNameFatherHav].ToString();
                d.AccountRelation = dr1[ColumnNames.ColumnRelationStatus].ToString();
                d.PreviousSal = dr1[ColumnNames.ColumnPreviousSal].ToString();
                d.NValOptional = dr1[ColumnNames.ColumnNValOptional].ToString();
                d.Mobile = dr1[ColumnNames.ColumnMobile].ToString();

                details.Add(d);
            }
            dr1.Close();
            #endregion

            // Closed before the rows are formatted, since everything needed is already in details.
            Globals.DataAccess.DatabaseConnection.Close();
            bool t = true; // all rows belong to one person
            bool t0 = true; // first row
            string prevPName = "";
            #region Fill List
            // The balance cell shows the running total while every row so far has the same PName.
            // Once a different name appears, t stays false and that row and all later rows show
            // مخلوط. For names A, A, B, rows 1 and 2 show totals and row 3 does not.
            for (int i = 0; i < details.Count; i++)
            {
                if (t0)
                {
                    prevPName = details[i].PName;
                    t0 = false;
                }
                if (prevPName != details[i].PName)
                    t = false;

                int j = 0;
                // Values are written in the order of the designer's column list, one per column,
                // so adding, removing or reordering list items requires the same change in this
                // sequence.
                string[] s1 = new string[this.columnsCheckedListBox.Items.Count];
                s1[j++] = (i + 1).ToString();
                s1[j++] = Utilities.PersianConvert.ToPersianDateString(details[i].Status);
                s1[j++] = details[i].PreviousSal;
                s1[j++] = details[i].Signature;
                s1[j++] = details[i].PNameFatherHav;
                s1[j++] = details[i].PCodeNationalOrCodeMeli;
                s1[j++] = details[i].Mobile;
                s1[j++] = details[i].AccountRelation;
                s1[j++] = Utilities.PersianConvert.ToPersianDateString(details[i].Modat);
                s1[j++] = Utilities.PersianConvert.ToPersianDateString(details[i].Kniiu);
                s1[j++] = details[i].Detail1;
                s1[j++] = details[i].Detailnew;
                s1[j++] = details[i].NationalCodeVisa;
                s1[j++] = details[i].ArzDetail;
                s1[j++] = details[i].PLName;
                s1[j++] = details[i].AccNumber;
                s1[j++] = details[i].BankCode;
                s1[j++] = details[i].NValOptional;
                s1[j++] = details[i].PName;
                s1[j++] = ValdaLor.Code.Utils.ToNumberString(details[i].Purchase, false);
                // psm keeps accumulating even after the rows become mixed, so the closing total
                // below is used only when t is still true.
                psm += details[i].Purchase;
                if (t)
                    s1[j++] = ValdaLor.Code.Utils.ToNumberString(psm, false);
                else s1[j++] = "مخلوط";
                // Copies only the checked columns into s2; with just columns 0 and 19 checked, s2
                // holds the row number and the amount.
                int k = 0;
                string[] s2 = new string[this.Header.Count];
                for (int j1 = 0; j1 < this.columnsCheckedListBox.Items.Count; j1++)
                {
                    if (columnsCheckedListBox.GetItemChecked(j1))
                    {
                        s2[k] = s1[j1];
                        k++;
                    }
                }
                this.Data.Add(s2);
            }
            #endregion
            // Closing total row, kept under the same conditions as the previous-balance row and
            // only when every row belongs to one PName.
            string[] copyR = new string[] { "عنوان", "" };

            if (t)
            {
                if (this.columnsCheckedListBox.GetItemChecked(this.columnsCheckedListBox.Items.Count - 1) && checkedCount > 1)
                    copyR[1] = ValdaLor.Code.Utils.ToNumberString(psm, false);
                else copyR = null;
            }
            else
                copyR = null;

            // crr and copyR may be null, which tells BuildReport to leave those rows out.
            this.webBrowser.Refresh();
            // چاپ
            this.webBrowser.DocumentText = Printing.ReportHtml.BuildReport(title, this.Header, this.Data, copyR, showSum, crr);
        }

        /// <summary>
        /// Exports from Header and Data, not from the HTML, so it requires both a shown document
        /// and at least one header.
        /// </summary>
        private void ExportExcelFile(object sender, EventArgs e)
        {
            if (this.webBrowser.DocumentText == "" || this.Header.Count == 0)
            {
                MessageBoxFa.Show("برای خروجی اکسل ابتدا داده ها را نمایش دهید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                ValdaLor.Code.Utils.ExportExcel(this.saveFileDialog.FileName, Header, Data);
            }
        }

        /// <summary>
        /// PDF output works from the browser's current document, so only DocumentText is checked.
        /// </summary>
        private void barReport1_ItemClick(object sender, EventArgs e)
        {
            if (this.webBrowser.DocumentText == "")
            {
                MessageBoxFa.Show("برای خروجی پی دی اف ابتدا داده ها را نمایش دهید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            ValdaLor.Code.Utils.ExportPdf(this.webBrowser);
        }
        /// <summary>
        /// Index 0, the "choose" entry, leaves the date pickers alone; any other index has SetDates
        /// fill both dates for that period.
        /// </summary>
        private void PeriodComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.periodComboBox.SelectedIndex > 0)
            {
                DateTime? d1 = DateTime.Today;
                DateTime? d2 = DateTime.Today;
                ValdaLor.Code.Utils.SetDates(this.periodComboBox.SelectedIndex, ref d1, ref d2);
                this.fromDate.Value = d1;
                this.toDate.Value = d2;
            }
        }
        /// <summary>
        /// Every column that ShowReport reads by name must be in this list, because reading a
        /// column the result lacks throws; Bid, Cid, BanchId and D1 are selected but not read.
        /// </summary>
        private string GetSelectColumns()
        {
            return ColumnNames.ColumnBid + "," + ColumnNames.ColumnCid + "," + ColumnNames.ColumnAccNumber + "," + ColumnNames.ColumnBankCode
                 + "," + ColumnNames.ColumnPName + ",CAST(" + ColumnNames.ColumnPNameFatherHav + " as Int) as " + ColumnNames.ColumnPNameFatherHav + "," + ColumnNames.ColumnPCodeNationalOrCodeMeli +
                     "," + ColumnNames.ColumnArzName + "," + ColumnNames.ColumnDetailDesc + "," + ColumnNames.ColumnDetailDesc2 + "," + ColumnNames.ColumnArzDetail + "," + ColumnNames.ColumnPLName +
                     "," + ColumnNames.ColumnDate + "," + ColumnNames.ColumnModat + "," + ColumnNames.ColumnSCodeEghtesadi + "," + ColumnNames.ColumnRelationStatus
                 + "," + ColumnNames.ColumnPreviousSal + "," + ColumnNames.ColumnBanchId + "," + ColumnNames.ColumnNValOptional + "," + ColumnNames.ColumnMobile
                        + ",Format(" + ColumnNames.ColumnValuation + ",'#,#') as D1," + ColumnNames.ColumnValuation;
        }
        /// <summary>
        /// Collapses or restores the column and sort panel and flips the arrow image to match.
        /// </summary>
        private void TogglePanelButtonClick(object sender, EventArgs e)
        {
            if (this.splitContainer.Panel1Collapsed)
            {
                this.splitContainer.Panel1Collapsed = false;
                this.splitContainer.Panel1.Show();
                togglePanelButton.Image = Properties.Resources.Right_1_16;
            }
            else
            {
                this.splitContainer.Panel1Collapsed = true;
                this.splitContainer.Panel1.Hide();
                this.togglePanelButton.Image = Properties.Resources.Left_1_16;
            }
        }

        /// <summary>
        /// Rebuilds the kind list on every change with a placeholder at index 0; when no real code
        /// is selected, only the placeholder remains. Kinds are looked up by the selected code's
        /// Code, and their own Code comes from the DetailDesc2 column. The handler opens and closes
        /// the connection itself.
        /// </summary>
        private void codeComboBox_SelectedIndexChange(object sender, EventArgs e)
        {
            this.kindComboBox.Items.Clear();
            this.kindComboBox.Items.Add("همه شماره شناسایی");
            this.kindComboBox.SelectedIndex = 0;
            if (this.codeComboBox.SelectedIndex <= 0)
                return;
            FormatCode f = (FormatCode)this.codeComboBox.SelectedItem;
            ValdaLor.Code.Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand("Select " + ColumnNames.ColumnFormatName + "," + ColumnNames.ColumnDetailDesc2
                                    + " from " + TableNames.TableFormatCodeKind + " where " + ColumnNames.ColumnId_FormatCode + "=" + f.Code.ToString(), Globals.DataAccess.DatabaseConnection);
            OleDbDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                FormatCode ft = new FormatCode();
                ft.Name = dr[ColumnNames.ColumnFormatName].ToString();
                ft.Code = (int)dr[ColumnNames.ColumnDetailDesc2];
                this.kindComboBox.Items.Add(ft);
            }
            dr.Close();
            Globals.DataAccess.DatabaseConnection.Close();
        }

        /// <summary>
        /// Shows exactly one of the three search inputs; ShowReport reads whichever one matches the
        /// index, whatever its visibility.
        /// </summary>
        private void searchTypeComboBox_SelectedIndexChange(object sender, EventArgs e)
        {
            if (this.searchTypeComboBox.SelectedIndex == 0)
            {
                this.economicCodeComboBox.Visible = true;
                this.identificationComboBox.Visible = this.accountNumberTextBox.Visible = false;
            }
            else if (this.searchTypeComboBox.SelectedIndex == 1)
            {
                this.identificationComboBox.Visible = true;
                this.economicCodeComboBox.Visible = this.accountNumberTextBox.Visible = false;
            }
            else
            {
                this.accountNumberTextBox.Visible = true;
                this.economicCodeComboBox.Visible = this.identificationComboBox.Visible = false;
            }
        }

        /// <summary>
        /// Reloads the row list for the chosen person. Each row's Id is the person's stored Id.
        /// </summary>
        private void personComboBox_SelectedIndexChange(object sender, EventArgs e)
        {
            string q = "";
            // Uses the same person-separation rule as the person list built at load.
            if (ValdaLor.Code.Utils.DisplayData.PersonSeparation == 2)
                q = " where " + ColumnNames.ColumnIsCompany + "=false";
            string q31 = "";
            // With the placeholder selected, q31 stays empty and every person's row is listed.
            if (this.personComboBox.SelectedIndex > 0)
            {
                try
                {
                    Person2 p = (Person2)this.personComboBox.SelectedItem;
                    q31 = (q == "" ? " where " : " And ") + ColumnNames.ColumnId_Person + "=" + p.Id.ToString();
                }
                catch { }
            }
            rowComboBox.Items.Clear();
            rowComboBox.Items.Add("همه شماره ردیف");
            ValdaLor.Code.Utils.OpenConnection();
            // q adds its own " where ", and q31 starts with " And " or " where " to follow it, so
            // q has to come first.
            OleDbCommand cmd = new OleDbCommand("select " + ColumnNames.ColumnID + ",ROW_NUMBER() OVER (ORDER BY " + ColumnNames.ColumnName + ") AS " + ColumnNames.ColumnRowsNumber + "," + ColumnNames.ColumnName + "," + ColumnNames.ColumnFamily + " + ' ' + "+ ColumnNames.ColumnNationalCode +
                " + ' ' + '(' + " + ColumnNames.ColumnMobile + " + ')' AS " + ColumnNames.ColumnName + "," + ColumnNames.ColumnMobile + " from " + TableNames.TablePerson + q + q31 + " Order By " + ColumnNames.ColumnName, Globals.DataAccess.DatabaseConnection);
            OleDbDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                Person2 p = new Person2();
                p.Id = (int)dr[ColumnNames.ColumnID];
                p.Name = dr[ColumnNames.ColumnName].ToString();
                // A ShowMobile value of 2 appends a nonblank mobile number to the displayed name.
                if (ValdaLor.Code.Utils.DisplayData.ShowMobile == 2 && dr[ColumnNames.ColumnMobile].ToString() != "")
                    p.Name += " - " + dr[ColumnNames.ColumnMobile].ToString();
                rowComboBox.Items.Add(p);
            }
            dr.Close();
            Globals.DataAccess.DatabaseConnection.Close();
            // Resets the row filter to its placeholder after every person change.
            this.rowComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form before the focused control. Ctrl+R,
        /// X and T reuse the button handlers, while Ctrl+P and Q call the browser directly.
        /// </summary>
        private void ReportChargeFormKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                this.ShowReportClick(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                this.webBrowser.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                this.webBrowser.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                this.ExportExcelFile(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                this.barReport1_ItemClick(sender, e);
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.columnsCheckedListBox.Items.Count; i++)
                this.columnsCheckedListBox.SetItemChecked(i, true);
        }
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.columnsCheckedListBox.Items.Count; i++)
                this.columnsCheckedListBox.SetItemChecked(i, false);
        }

        /// <summary>
        /// Checks every column, then unchecks each saved hidden column, without consulting the
        /// UseCustomShow flag that ComboSort checks.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            List<ValdaLor.Classes.CustomShow> cv = ValdaLor.Classes.CustomShow.GetList(this.Text);
            for (int i = 0; i < this.columnsCheckedListBox.Items.Count; i++)
                this.columnsCheckedListBox.SetItemChecked(i, true);
            foreach (CustomShow cShow in cv)
            {
                int i = this.columnsCheckedListBox.Items.IndexOf(cShow.ColumnNameFa);
                if (i >= 0)
                    this.columnsCheckedListBox.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Hides or shows both filter strips together; the arrow image reflects the new state.
        /// </summary>
        private void ToggleFiltersButtonClick(object sender, EventArgs e)
        {
            if (this.filterToolStrip.Visible)
            {
                this.filterToolStrip.Visible = this.codeToolStrip.Visible = false;
                this.toggleFiltersButton.Image = Properties.Resources.down_1_16;
            }
            else
            {
                this.filterToolStrip.Visible = this.codeToolStrip.Visible = true;
                this.toggleFiltersButton.Image = Properties.Resources.up_1_16;
            }
        }



        /// <summary>
        /// Flipping through the property updates the button image and tooltip; the new order
        /// applies the next time the report runs.
        /// </summary>
        private void Sort1DirectionButtonClick(object sender, EventArgs e)
        {
            this.Asc1Detail = !this.Asc1Detail;
        }

        private void Sort2DirectionButtonClick(object sender, EventArgs e)
        {
            this.Asc2Detail = !this.Asc2Detail;
        }

        private void SaveSettingsButtonClick(object sender, EventArgs e)
        {
            SaveSettings(this.Text);
        }
        /// <summary>
        /// Inserts or updates the sort record for key c, reusing an existing record's ID. Level
        /// names are stored as displayed text because ComboSort matches them by text. UseCustomShow
        /// is set so the next load reapplies the hidden columns, which are stored as the unchecked
        /// column captions.
        /// </summary>
        private void SaveSettings(string c)
        {
            ValdaLor.Classes.CustomSort cs = ValdaLor.Classes.CustomSort.Get(c);
            ValdaLor.Classes.CustomSort mycs = new ValdaLor.Classes.CustomSort(0, c);
            mycs.Level1Name = this.sort1ComboBox.Text;
            mycs.Level1Asc = this.Asc1Detail;
            mycs.Level2Name = this.sort2ComboBox.Text;
            mycs.Level2Asc = this.Asc2Detail;
            mycs.UseCustomShow = true;
            if (cs == null)
                mycs.ID = ValdaLor.Classes.CustomSort.Insert(mycs);
            else
            {
                mycs.ID = cs.ID;
                ValdaLor.Classes.CustomSort.Update(mycs);
            }

            List<CustomShow> cv = new List<CustomShow>();
            for (int i = 0; i < this.columnsCheckedListBox.Items.Count; i++)
            {
                if (!columnsCheckedListBox.GetItemChecked(i))
                {
                    CustomShow cShow = new CustomShow();
                    cShow.FormName = c;
                    // The cast holds because every column item is a string from the designer list.
                    cShow.ColumnNameFa = (string)this.columnsCheckedListBox.Items[i];
                    cv.Add(cShow);
                }
            }
            CustomShow.InsertGroup(c, cv);

            ValdaLor.Controls.MessageBoxFa.Show("مرتب سازی در فایل پیکربندی نرم افزار ذخیره شد", "پیغام", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Maps a column caption to its SQL column name. Captions with no case, such as کد بانک or
        /// مانده, and the cases that assign "" all return "", and SortOrderFunc then drops that
        /// sort level.
        /// </summary>
        private string MapString(string s)
        {
            string column = "";
            switch (s)
            {
                case "تاریخ مبادله":
                    column = "status";
                    break;
                case "تاریخ موعد":
                    column = "modat";
                    break;
                case "تاریخ اعتبار":
                    column = "kniiu";
                    break;
                case "شماره مدرک":
                    column = "Detail1";
                    break;
                case "نام ارز":
                    column = "Arz_name";
                    break;
                case "جزئیات":
                    column = "detailNew";
                    break;
                case "امضای واگذارکننده":
                    column = "SCodeEghtesadi";
                    break;
                case "جزئیات تکمیلی":
                    column = "DetailDesc2";
                    break;
                case "جزئیات ارز":
                    column = "Arz_detail";
                    break;
                case "شماره حواله":
                    column = "nValOptional";
                    break;
                case "شماره حساب":
                    column = "AccNumber";
                    break;
                case "نام بردار":
                    column = "PLname";
                    break;
                case "بهای خرید":
                    column = "Valuation";
                    break;
                case "مبلغ":
                    column = "Purchase";
                    break;
                case "خریدار":
                    column = "pname";
                    break;
                case "ارسال کننده":
                    column = "pname_FatherHav";
                    break;
                case "شماره پرسنلی/اقتصادی":
                    column = "pCodeNationalOrCodeMeli";
                    break;
                case "کد شعبه":
                    column = "banchId";
                    break;
                case "کد کشور":
                    column = "";
                    break;
                case "کد نوع اعتبار":
                    column = "";
                    break;
                case "نام نوع مدرک":
                    column = "";
                    break;
                case "امضای واگذارکننده سند":
                    column = "SCodeEghtesadi";
                    break;
                case "شماره موبایل":
                    column = ColumnNames.ColumnMobile;
                    break;
                case "نسبت به صاحب حساب":
                    column = ColumnNames.ColumnRelationStatus;
                    break;
                case "مانده قبلی":
                    column = ColumnNames.ColumnPreviousSal;
                    break;
                default:
                    break;
            }
            return column;
        }

        /// <summary>
        /// Predicate for People.Find; it matches on Id alone, so the first person with that Id is
        /// chosen.
        /// </summary>
        private bool IsSelectedPerson(Person2 p)
        {
            return p.Id == PersonID;
        }

        #endregion
    }
}
