/*
 * Builds a filterable, sortable report of invoice line items and shows it as HTML in an embedded
 * browser, with print, PDF and Excel output. Loading fills the filter lists from the database and
 * applies any saved sort and hidden-column settings. btnMakeReport_Click then turns the filters
 * into WHERE conditions and CreateSortyBy into an ORDER BY. It reads each row into an array that
 * follows the checked-list caption order and keeps only the checked positions. paperPrintTitle and
 * paperPrintRows carry that result to the Excel export, so they always reflect the last report
 * built. Many branches switch on Constants.UsageOfSoftware, which picks a different caption list,
 * table set and query for the Order edition.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor.Code;
using System.Data.OleDb;
using ValdaLor.Classes;
using ValdaLor.Controls;
using EasyTaxpayer.Tools;
using EasyTaxpayer.Properties;

namespace EasyTaxpayer.Report
{
    public partial class ProductReportForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Captions of the checked columns from the last report build, in checked-list order. It is
        /// null until btnMakeReport_Click first runs, and the Excel export reuses it.
        /// </summary>
        List<string> paperPrintTitle;
        /// <summary>
        /// One array per kept database row, each holding only the checked column values, so every
        /// array lines up with paperPrintTitle.
        /// </summary>
        List<string[]> paperPrintRows;

        /// <summary>
        /// Backing values for the two sort directions, where true means ascending. Change them
        /// through Asc1 and Asc2 so the buttons stay in step.
        /// </summary>
        private bool asc1 = true;
        private bool asc2 = true;

        /// <summary>
        /// Sort direction for the first sort column. The setter also swaps btnUp1's image and
        /// tooltip, so assigning the property rather than asc1 keeps the button showing the
        /// direction CreateSortyBy will use.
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
                btnUp1.Image = value ? Resources.up_1_16 : Resources.down_1_16;
                toolTip1.SetToolTip(btnUp1, value ? "صعودی" : "نزولی");
            }
        }

        /// <summary>
        /// Same as Asc1, for the second sort column and btnUp2.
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
                btnUp2.Image = value ? Resources.up_1_16 : Resources.down_1_16;
                toolTip1.SetToolTip(btnUp2, value ? "صعودی" : "نزولی");
            }
        }

        /// <summary>
        /// Applies the software fonts and then adjusts the column captions for the edition in use.
        /// The captions must be final before ProductReport_Load copies them into the sort lists,
        /// because sorting and saved settings match columns by caption text.
        /// </summary>
        public ProductReportForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            btnMakeReport.Font = ControlTools.GetSoftwareFont();
            tableLayoutPanel1.Font = Utils.DisplayData.SoftwareFont;
            Utils.EditCheckedListCurrency(ref checkedListBox1);
            // The Order edition replaces the whole caption list with fifteen captions and hides
            // the balance filter. The row builder in btnMakeReport_Click fills a fifteen-slot
            // array in exactly this order.
            if (Constants.UsageOfSoftware == Constants.Softwares.Order)
            {
                lblCurrency.Visible = false;
                cmbBy3.Visible = false;
                checkedListBox1.Items.Clear();
                checkedListBox1.Items.AddRange(new object[] {
                    "ردیف",
                    "تاریخ",
                    "شماره",
                    "شماره فاکتور",
                    "کد مشتری",
                    "نام مشتری",
                    "کد کالا",
                    "نام کالا",
                    "کاربر",
                    "بها",
                    "نوع بها",
                    "قیمت واحد",
                    "مبلغ کل",
                    "اعتبارنامه",
                    "قابل گزارشگیری"});
            }
            else
            {
                // Other editions keep the designer list and insert Utils.DisplayData.TaxText after
                // every occurrence of the word قیمت. Because Replace affects every occurrence, the
                // unit-price caption becomes that word, a space, the tax text, and then the rest
                // of the caption.
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    checkedListBox1.Items[i] = checkedListBox1.Items[i].ToString().Replace("قیمت", "قیمت" + " " + Utils.DisplayData.TaxText);
                }
            }
        }

        /// <summary>
        /// Disposes the designer's components container, which owns toolTip1, before the base form
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Events

        /// <summary>
        /// Prepares the filters once per load. It checks every column, mirrors the captions into
        /// both sort lists, fills the group, product and invoice lists from the database, and then
        /// applies any saved sort and hidden columns for this form's title.
        /// </summary>
        private void ProductReport_Load(object sender, EventArgs e)
        {
            // Index 0 shows the group list and hides the other two filter inputs through
            // cmqFasl2_SelectedIndexChanged.
            cmbBy2.SelectedIndex = 0;
            // The paper size setting picks the initial format, where cmqFormat lists A4 at index 0
            // and A5 at index 1. With any other size no format is selected, which
            // btnMakeReport_Click treats the same as A4.
            if (Utils.DisplayData.PaperSize == PaperSize.A5)
            {
                cmqFormat.SelectedIndex = 1;
            }
            else if (Utils.DisplayData.PaperSize == PaperSize.A4)
            {
                cmqFormat.SelectedIndex = 0;
            }
            // Every column starts checked, and SetSortValues may uncheck saved hidden ones
            // afterwards.
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                checkedListBox1.SetItemChecked(i, true);
                // Caption 0 is the row counter built from p, not a query column, so it is left out
                // of the sort lists. Sort index n therefore matches checked-list index n + 1.
                if (i != 0)
                {
                    cmqSort1Name.Items.Add(checkedListBox1.Items[i]);
                    cmqSort2Name.Items.Add(checkedListBox1.Items[i]);
                }
            }
            cmbBy3.SelectedIndex = 0;
            cmbBy.SelectedIndex = 0;
            // ID 0 marks the no-filter entry. btnMakeReport_Click adds a product or invoice
            // condition only when the selected ID is non-zero.
            CurrencyItem cur = new CurrencyItem();
            cur.Name = "همه";
            cur.ID = 0;
            cmqCodeSearch.Items.Add(cur);
            Utils.OpenConnection();
            string sqlStr = "SELECT [شناسه],[عنوان] FROM [گروه کالا] ORDER BY [عنوان]";
            // The Order edition reads its list from a different table. Both queries return the ID
            // in column 0 and the title in column 1, and the ID is cast straight to int.
            if (Constants.UsageOfSoftware == Constants.Softwares.Order)
            {
                sqlStr = "SELECT [شناسه],[عنوان] FROM [کتگوری محصول] ORDER BY [عنوان]";
            }
            OleDbCommand com = new OleDbCommand(sqlStr, DBConnecting.myConnection);
            OleDbDataReader dr = com.ExecuteReader();
            while (dr.Read())
            {
                cur = new CurrencyItem();
                cur.Name = dr[1].ToString();
                cur.ID = (int)dr[0];
                cmqCodeSearch.Items.Add(cur);
            }
            dr.Close();
            // These first entries are plain strings, not CurrencyItem. btnMakeReport_Click only
            // reads an ID when SelectedIndex is above 0, so these entries are never cast.
            cmbCurrencySearch.Items.Add("<همه>");
            cmbCurrencySearchBarcode.Items.Add("<همه>");
            sqlStr = "SELECT کالا.[شناسه],کالا.[عنوان] FROM کالا ORDER BY کالا.[عنوان]";
            if (Constants.UsageOfSoftware == Constants.Softwares.Order)
            {
                sqlStr = "SELECT [شناسه],[عنوان] FROM [محصول] ORDER BY [عنوان]";
            }
            OleDbCommand comcd = new OleDbCommand(sqlStr, DBConnecting.myConnection);
            dr = comcd.ExecuteReader();
            while (dr.Read())
            {
                cur = new CurrencyItem();
                cur.Name = dr[1].ToString();
                cur.ID = (int)dr[0];
                cmbCurrencySearch.Items.Add(cur);
                if (dr.FieldCount > 2 && dr[2].ToString() != "")
                {
                    cur = new CurrencyItem();
                    cur.Name = dr[2].ToString();
                    cur.ID = (int)dr[0];
                    cmbCurrencySearchBarcode.Items.Add(cur);
                }
            }
            dr.Close();
            // Saved settings are keyed by the form's Text, the same key btnSaveSort_Click writes
            // under. They are read before the connection is closed.
            var customSort = CustomSort.Get(this.Text);
            var customShows = CustomShow.GetList(this.Text);
            DBConnecting.myConnection.Close();
            // Index 0 of each list is its no-filter entry.
            cmqCodeSearch.SelectedIndex = 0;
            cmbCurrencySearch.SelectedIndex = 0;
            cmbCurrencySearchBarcode.SelectedIndex = 0;
            cmqCodeSearch_SelectedIndexChanged(sender, e);
            // Runs last so the sort lists are already filled and the saved captions can be found
            // by IndexOf.
            SetSortValues(customSort, customShows);
        }

        /// <summary>
        /// Selects the sort columns and directions and unchecks saved hidden columns. Without a
        /// saved sort, or when a saved caption is no longer listed, it falls back to the second and
        /// third sort entries in ascending order. The locals Asc1 and Asc2 shadow the properties
        /// until the final assignments push them through the setters.
        /// </summary>
        private void SetSortValues(CustomSort customSort, List<CustomShow> customShows)
        {
            int cmqSort1NameIndex = 1;
            int cmqSort2NameIndex = 2;
            bool Asc1 = true;
            bool Asc2 = true;
            if (customSort != null)
            {
                int index = cmqSort1Name.Items.IndexOf(customSort.Level1Name);
                if (index >= 0)
                {
                    cmqSort1NameIndex = index;
                }
                Asc1 = customSort.Level1Asc;
                index = cmqSort2Name.Items.IndexOf(customSort.Level2Name);
                if (index >= 0)
                {
                    cmqSort2NameIndex = index;
                }
                Asc2 = customSort.Level2Asc;

                // Saved CustomShow entries name the columns that were unchecked at save time, so
                // each caption found is unchecked here. Captions that no longer exist are skipped.
                if (customSort.UseCustomShow)
                {
                    foreach (var item in customShows)
                    {
                        index = checkedListBox1.Items.IndexOf(item.ColumnNameFa);
                        if (index >= 0)
                        {
                            checkedListBox1.SetItemChecked(index, false);
                        }
                    }
                }
            }

            cmqSort1Name.SelectedIndex = cmqSort1NameIndex;
            this.Asc1 = Asc1;
            cmqSort2Name.SelectedIndex = cmqSort2NameIndex;
            this.Asc2 = Asc2;
        }

        /// <summary>
        /// The column of a sort caption: the report's columns carry their captions as names. An empty
        /// caption gives no column. GetSortyBy2 serves the Order edition the same way.
        /// </summary>
        private string GetSortyBy(string caption) => caption == "" ? "" : "[" + caption + "]";
        private string GetSortyBy2(string caption) => GetSortyBy(caption);

        /// <summary>
        /// Builds the ORDER BY clause from the two sort lists, or returns an empty string when
        /// neither has a selection. For example, تاریخ ascending and then شماره descending gives "
        /// ORDER BY [تاریخ],[شماره] DESC". With only the second level set, it gives " ORDER BY
        /// [شماره] DESC".
        /// </summary>
        private string CreateSortyBy()
        {
            string Level1Name = cmqSort1Name.Text;
            string Level2Name = cmqSort2Name.Text;
            // Only a comma after the first character trims the caption. The kept prefix has
            // commaPos - 1 characters, so a comma at index 6 keeps characters 0 through 4.
            int commaPos = Level1Name.IndexOf(',');
            if (commaPos > 0)
            {
                Level1Name = Level1Name.Substring(0, commaPos - 1);
            }
            commaPos = Level2Name.IndexOf(',');
            if (commaPos > 0)
            {
                Level2Name = Level2Name.Substring(0, commaPos - 1);
            }
            string Level1 = GetSortyBy(Level1Name);
            string Level2 = GetSortyBy(Level2Name);
            if (Constants.UsageOfSoftware == Constants.Softwares.Order)
            {
                Level1 = GetSortyBy2(Level1Name);
                Level2 = GetSortyBy2(Level2Name);
            }
            // When both lists are empty there is no ORDER BY at all, and row order is left to the
            // database.
            if (Level1 == "" && Level2 == "")
            {
                return "";
            }

            string sort = " ORDER BY ";
            if (Level1 != "")
            {
                sort += Level1;
                if (!Asc1)
                {
                    sort += " DESC";
                }
            }

            // The comma goes in only when both levels exist, so a lone second level still yields
            // valid SQL.
            if (Level1 != "" && Level2 != "")
            {
                sort += ",";
            }

            if (Level2 != "")
            {
                sort += Level2;
                if (!Asc2)
                {
                    sort += " DESC";
                }
            }

            return sort;
        }

        /// <summary>
        /// The print buttons and Ctrl+P or Ctrl+Q act on whatever document htmlShow currently
        /// holds.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            htmlShow.ShowPrintDialog();
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            htmlShow.ShowPrintPreviewDialog();
        }

        private void btnSetup_Click(object sender, EventArgs e)
        {
            htmlShow.ShowPageSetupDialog();
        }

        /// <summary>
        /// Builds the report in one pass. It checks that a column is selected, turns the filter
        /// controls into WHERE conditions and a title, and runs the edition's query with
        /// CreateSortyBy appended. Each row is converted into the caption-ordered array and reduced
        /// to its checked positions. The titles, rows and an optional totals row then go to
        /// ReportHtml.BuildReport for htmlShow.
        /// </summary>
        private void btnMakeReport_Click(object sender, EventArgs e)
        {
            // With no checked column every row array would be empty, so the build stops with a
            // message.
            if (checkedListBox1.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show("هیچ مقداری جهت نمایش گزارش مشخص نشده است.", "پیام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // The lists are new on every run, so the Excel export always matches the last report
            // shown.
            paperPrintTitle = new List<string>();
            paperPrintRows = new List<string[]>();
            CurrencyItem cur = (CurrencyItem)cmqCodeSearch.SelectedItem;
            CurrencyItem cur2 = (CurrencyItem)cmqBarcodeSearch.SelectedItem;
            bool useDefaultConvert = true;
            // Format index 1 (A5) sets useDefaultConvert to false for BuildReport. Index 0, or no
            // selection, keeps it true.
            if (cmqFormat.SelectedIndex == 1)
            {
                useDefaultConvert = false;
            }
            string Alert1 = "";
            string Alert2 = "";
            string Alert3 = "";
            // The product list entry takes effect only when it is not the all entry. If an invoice
            // is also chosen in cmqBarcodeSearch, the report narrows by invoice number instead of
            // by product. Alert2 or Alert3 carries the matching title suffix.
            if (cur.ID != 0)
            {
                if (Constants.UsageOfSoftware == Constants.Softwares.Order)
                {
                    if (cur2.ID == 0)
                    {
                        Alert1 = " AND ID = " + cur.ID.ToString();
                        Alert2 = " فقط مربوط به کالای - " + cur.Name;
                    }
                    else
                    {
                        Alert1 = " AND BarCode = " + cur2.ID.ToString();
                        Alert3 = " فقط مربوط به بارکد - " + cur2.Name;
                    }
                }
                else
                {
                    if (cur2.ID == 0)
                    {
                        Alert1 = " AND کالا.شناسه = " + cur.ID.ToString();
                        Alert2 = " فقط مربوط به کالای - " + cur.Name;
                    }
                    else
                    {
                        Alert1 = " AND فاکتور.شماره = " + cur2.ID.ToString();
                        Alert3 = " فقط مربوط به بارکد - " + cur2.Name;
                    }
                }
            }
            int CurrenceyNum = 0;
            string by2 = "";
            string searchName = null;
            // cmbBy2 picks which second filter is read: 0 is the product list, 1 is the barcode
            // list, and any other index is the name text box. cmqFasl2_SelectedIndexChanged shows
            // the matching input.
            if (cmbBy2.SelectedIndex == 0)
            {
                if (cmbCurrencySearch.SelectedIndex > 0)
                {
                    by2 = " فقط مربوط به گروه - " + cmbCurrencySearch.Text;
                    // If reading the selected entry's ID throws, -1 is stored, and that value
                    // still produces a group condition below.
                    try
                    {
                        CurrenceyNum = ((CurrencyItem)cmbCurrencySearch.SelectedItem).ID;
                    }
                    catch
                    {
                        CurrenceyNum = -1;
                    }
                }
            }
            else if (cmbBy2.SelectedIndex == 1)
            {
                if (cmbCurrencySearchBarcode.SelectedIndex > 0)
                {
                    by2 = " فقط مربوط به گروه - " + cmbCurrencySearchBarcode.Text;
                    try
                    {
                        CurrenceyNum = ((CurrencyItem)cmbCurrencySearchBarcode.SelectedItem).ID;
                    }
                    catch
                    {
                        CurrenceyNum = -1;
                    }
                }
            }
            else
            {
                // The name filter is the only value sent as a parameter. Alert1 gains a ?
                // placeholder, and searchName holds the trimmed text wrapped in % for a contains
                // match, so pen becomes %pen%. Text made only of spaces passes the check and
                // becomes %%.
                if (!string.IsNullOrEmpty(txtSearchName.Text))
                {
                    by2 = " فقط مربوط به نام - " + txtSearchName.Text.Trim();
                    Alert1 += " AND کالا.[عنوان] LIKE ?";
                    searchName = "%" + txtSearchName.Text.Trim() + "%";
                }
            }
            // A group choice replaces Alert1 instead of appending to it, so it drops any product
            // or invoice condition set above. Name mode never sets CurrenceyNum and is not
            // affected.
            if (CurrenceyNum != 0)
            {
                if (Constants.UsageOfSoftware == Constants.Softwares.Order)
                {
                    Alert1 = " AND CID = " + CurrenceyNum.ToString();
                }
                else
                {
                    Alert1 = " AND کالا.[گروه کالا] = " + CurrenceyNum.ToString();
                }
            }
            // cmbBy index 1 keeps rows with DateType 1, index 2 keeps the rest, and index 0 adds
            // no condition.
            string fasl = "";
            if (cmbBy.SelectedIndex == 1)
            {
                fasl = " AND DateType = 1";
            }
            else if (cmbBy.SelectedIndex == 2)
            {
                fasl = " AND DateType <> 1";
            }
            // Titles follow CheckedItems order, which is the list order, so they line up with the
            // values copied into cv below.
            foreach (var item in checkedListBox1.CheckedItems)
            {
                this.paperPrintTitle.Add(item.ToString());
            }
            // A group or name filter description replaces the product and invoice suffixes in the
            // title.
            string Title = "گزارش کالا" + Alert2 + Alert3;
            if (by2 != "")
            {
                Title = "گزارش کالا" + by2;
            }

            // The totals row has a label in slot 0, then the totals of the last three columns,
            // filled only for checked ones.
            string[] header = new string[] { "جمع", "", "", "" };
            Utils.OpenConnection();
            // The filter strings are concatenated into the SQL in this order, with the ORDER BY
            // last. This edition always excludes invoice types 1 and 9.
            string SQLStr0 = "SELECT InvoiceCommodityUnion.* FROM InvoiceCommodityUnion\r\nWHERE InvoiceType <> 1 AND InvoiceType <> 9" + Alert1 + fasl + CreateSortyBy();
            if (Constants.UsageOfSoftware == Constants.Softwares.Order)
            {
                SQLStr0 = "SELECT InvoiceCU.* FROM InvoiceCU\r\nLEFT JOIN Invoice ON Invoice.ID = InvoiceCU.IID\r\nLEFT JOIN Person ON Person.ID = Invoice.PID\r\nWHERE IType = 2" + Alert1 + fasl + CreateSortyBy();
            }
            OleDbCommand cmd = new OleDbCommand(SQLStr0, DBConnecting.myConnection);
            // OleDb binds parameters by position, so the single ? in Alert1 receives this value
            // whatever name it is given.
            if (searchName != null)
            {
                cmd.Parameters.AddWithValue("@SearchName", searchName);
            }
            OleDbDataReader dr = cmd.ExecuteReader();
            double TEnd = 0;
            double TEndman = 0;
            double TEndpersonTax = 0;
            bool SameEnd = true;
            bool FirstEnd = true;
            string firstEndText = "";
            int p = 0;
            while (dr.Read())
            {
                double a = 0;
                // Only non-Order editions read the total column, apply the balance filter and add
                // to the three sums. In the Order edition the sums stay 0 and the totals row is
                // dropped later.
                if (Constants.UsageOfSoftware != Constants.Softwares.Order)
                {
                    a = double.Parse(dr["جمع کل"].ToString());
                    // When IsIntegerDouble returns true, the row is dropped before it is counted
                    // or summed, so p and the totals cover kept rows only.
                    if (cmbBy3.SelectedIndex > 0 && IsIntegerDouble(a))
                    {
                        continue;
                    }
                    TEnd += double.Parse(dr["جمع کل"].ToString());
                    TEndman += double.Parse(dr["بها"].ToString());
                    TEndpersonTax += double.Parse(dr["مالیات"].ToString());
                }
                // SameEnd stays true only while every kept row has the same اعتبارنامه value as
                // the first row. It controls whether the first total is shown below.
                if (FirstEnd)
                {
                    firstEndText = dr["اعتبارنامه"].ToString();
                    FirstEnd = false;
                }
                if (firstEndText != dr["اعتبارنامه"].ToString())
                {
                    SameEnd = false;
                }
                p++;
                int r = 0;

                // ca has one slot per caption and is filled strictly in caption order. Adding,
                // removing or reordering a caption needs the same change here. The Order branch
                // fills 15 slots and the other branch 22, matching the caption lists set in the
                // constructor and designer.
                string[] ca = new string[checkedListBox1.Items.Count];
                ca[r++] = p.ToString();
                ca[r++] = Utilities.PersianConvert.ToPersianDateString(DateTime.Parse(dr["تاریخ"].ToString()));
                ca[r++] = dr["شماره"].ToString();
                if (Constants.UsageOfSoftware == Constants.Softwares.Order)
                {
                    ca[r++] = dr["InvoiceID"].ToString();
                    ca[r++] = dr["PersonID"].ToString();
                    ca[r++] = dr["THN"].ToString();
                    ca[r++] = dr["CID"].ToString();
                    ca[r++] = StringTools.AddHiddenChar(dr["CommodityName"].ToString());
                    ca[r++] = StringTools.AddHiddenChar(dr["کاربر"].ToString());
                    ca[r++] = dr["بها"].ToString();
                    // A true value shows ✗ and a false value shows ✓, the same marks offered by
                    // cmbBy.
                    if (bool.Parse(dr["نوع بها"].ToString()))
                    {
                        ca[r++] = "✗";
                    }
                    else
                    {
                        ca[r++] = "✓";
                    }
                    ca[r++] = Utils.ToNumberString(double.Parse(dr["قیمت واحد"].ToString()), true);
                    ca[r++] = Utils.ToNumberString(double.Parse(dr["مبلغ کل"].ToString()), true);
                    ca[r++] = dr["اعتبارنامه"].ToString();
                    ca[r++] = Utils.ToNumberString(double.Parse(dr["قابل گزارشگیری"].ToString()), false);
                }
                else
                {
                    ca[r++] = dr["کد طرف حساب"].ToString();
                    ca[r++] = dr["طرف حساب"].ToString();
                    ca[r++] = dr["کد"].ToString();
                    ca[r++] = dr["کالا"].ToString();
                    ca[r++] = StringTools.AddHiddenChar(dr["شرح"].ToString());
                    ca[r++] = StringTools.AddHiddenChar(dr["کاربر"].ToString());
                    ca[r++] = dr["عنوان"].ToString();
                    ca[r++] = dr["نوع"].ToString();
                    ca[r++] = dr["واحد"].ToString();
                    if (bool.Parse(dr["نوع بها"].ToString()))
                    {
                        ca[r++] = "✗";
                    }
                    else
                    {
                        ca[r++] = "✓";
                    }
                    ca[r++] = Utils.ToNumberString(double.Parse(dr["تعداد"].ToString()), true);
                    ca[r++] = Utils.ToNumberString(double.Parse(dr["قیمت واحد"].ToString()), true);
                    ca[r++] = Utils.ToNumberString(double.Parse(dr["مالیات واحد"].ToString()), true);
                    ca[r++] = Utils.ToNumberString(double.Parse(dr["مبلغ کل"].ToString()), true);
                    ca[r++] = dr["اعتبارنامه"].ToString();
                    ca[r++] = Utils.ToNumberString(double.Parse(dr["واریز نقدی"].ToString()), false);
                    ca[r++] = Utils.ToNumberString(double.Parse(dr["جمع کل"].ToString()), false);
                    ca[r++] = Utils.ToNumberString(double.Parse(dr["بها"].ToString()), true);
                    ca[r++] = Utils.ToNumberString(double.Parse(dr["مالیات"].ToString()), true);
                }
                // Copies only the checked positions, so cv has exactly paperPrintTitle.Count
                // entries. With columns 0, 2 and 5 checked, cv holds ca[0], ca[2] and ca[5].
                int s = 0;
                string[] cv = new string[this.paperPrintTitle.Count];
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    if (checkedListBox1.GetItemChecked(i))
                    {
                        cv[s] = ca[i];
                        s++;
                    }
                }
                paperPrintRows.Add(cv);
            }
            bool isOneCurency = true;
            // The last three captions are the columns whose values were summed. The first total is
            // shown only when all rows shared one اعتبارنامه value. If none of the three columns
            // is shown, isOneCurency stays true and no totals row is sent. With only the last
            // column checked, the header becomes the label, two blanks and the tax total.
            if (checkedListBox1.GetItemChecked(checkedListBox1.Items.Count - 3) & SameEnd)
            {
                header[1] = Utils.ToNumberString(TEnd, false);
                isOneCurency = false;
            }
            if (checkedListBox1.GetItemChecked(checkedListBox1.Items.Count - 2))
            {
                header[2] = Utils.ToNumberString(TEndman, true);
                isOneCurency = false;
            }
            if (checkedListBox1.GetItemChecked(checkedListBox1.Items.Count - 1))
            {
                header[3] = Utils.ToNumberString(TEndpersonTax, true);
                isOneCurency = false;
            }
            if (isOneCurency)
            {
                header = null;
            }
            // The Order edition never sums, so it never gets a totals row.
            if (Constants.UsageOfSoftware == Constants.Softwares.Order)
            {
                header = null;
            }
            // The reader and connection are closed only after every row is read, because the loop
            // reads through them.
            dr.Close();
            DBConnecting.myConnection.Close();
            htmlShow.Refresh();
            htmlShow.DocumentText = Printing.ReportHtml.BuildReport(Title, paperPrintTitle, paperPrintRows, header, useDefaultConvert, null);
        }

        /// <summary>
        /// Refills the invoice list with the invoices whose lines reference the selected entry's
        /// ID, headed by an all entry with ID 0. Each invoice entry shows column 1 and keeps column
        /// 0 as its ID, which btnMakeReport_Click uses for the invoice-number filter. It reads
        /// cmqCodeSearch.SelectedItem, so a selection must exist when it runs.
        /// </summary>
        private void cmqCodeSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            CurrencyItem cur = (CurrencyItem)cmqCodeSearch.SelectedItem;
            cmqBarcodeSearch.Items.Clear();
            CurrencyItem cur2 = new CurrencyItem();
            cur2.Name = "<همه>";
            cur2.ID = 0;
            cmqBarcodeSearch.Items.Add(cur2);
            Utils.OpenConnection();
            string sqlStr = "SELECT فاکتور.[شماره], فاکتور.[تاریخ] FROM فاکتور INNER JOIN [شرح فاکتور] ON فاکتور.[شماره] = [شرح فاکتور].[شماره فاکتور] WHERE نوع = 1 AND کالا = " + cur.ID.ToString();
            if (Constants.UsageOfSoftware == Constants.Softwares.Order)
            {
                sqlStr = "SELECT [شماره], [تاریخ] FROM [فاکتور] WHERE IType = 2 AND ID IN (SELECT [IID] FROM [فاکتور منبع] WHERE [PID] = " + cur.ID.ToString() + ")";
            }
            OleDbCommand com = new OleDbCommand(sqlStr, DBConnecting.myConnection);
            OleDbDataReader dr = com.ExecuteReader();
            while (dr.Read())
            {
                cur2 = new CurrencyItem();
                cur2.Name = dr[1].ToString();
                cur2.ID = (int)dr[0];
                cmqBarcodeSearch.Items.Add(cur2);
            }
            dr.Close();
            DBConnecting.myConnection.Close();
            // Resetting to the all entry means a product change never carries over an invoice
            // filter from the previous product.
            cmqBarcodeSearch.SelectedIndex = 0;
        }

        /// <summary>
        /// The report must exist before PDF export, and an empty DocumentText means nothing has
        /// been built.
        /// </summary>
        private void btnPdf_Click(object sender, EventArgs e)
        {
            if (htmlShow.DocumentText == "")
            {
                MessageBoxFa.Show("ابتدا گزارش را تهیه نمایید", "عدم وجود گزارش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            Utils.ExportPdf(htmlShow);
        }

        private void ExportExcel_Click(object sender, EventArgs e)
        {
            // paperPrintTitle stays null until a report is built, and it is only read once
            // DocumentText is non-empty. The Excel file gets the same titles and checked-only rows
            // as the report on screen.
            if (htmlShow.DocumentText == "" || paperPrintTitle.Count == 0)
            {
                MessageBoxFa.Show("ابتدا گزارش را تهیه نمایید", "عدم وجود گزارش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            if (saveExcelDialog.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(saveExcelDialog.FileName, paperPrintTitle, paperPrintRows);
            }
        }

        /// <summary>
        /// Shows exactly one of the three second-filter inputs, matching the cmbBy2 index that
        /// btnMakeReport_Click reads.
        /// </summary>
        private void cmqFasl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbBy2.SelectedIndex == 0)
            {
                cmbCurrencySearch.Visible = true;
                cmbCurrencySearchBarcode.Visible = txtSearchName.Visible = false;
            }
            else if (cmbBy2.SelectedIndex == 1)
            {
                cmbCurrencySearchBarcode.Visible = true;
                cmbCurrencySearch.Visible = txtSearchName.Visible = false;
            }
            else
            {
                txtSearchName.Visible = true;
                cmbCurrencySearch.Visible = cmbCurrencySearchBarcode.Visible = false;
            }
        }

        /// <summary>
        /// Collapses or restores the column and sort panel, and the arrow image flips with it.
        /// </summary>
        private void btnShowLeftMenu_Click(object sender, EventArgs e)
        {
            if (splitContainer1.Panel1Collapsed)
            {
                splitContainer1.Panel1Collapsed = false;
                splitContainer1.Panel1.Show();
                btnShowLeftMenu.Image = Resources.Right_1_16;
            }
            else
            {
                splitContainer1.Panel1Collapsed = true;
                splitContainer1.Panel1.Hide();
                btnShowLeftMenu.Image = Resources.Left_1_16;
            }
        }

        /// <summary>
        /// Decides whether the balance filter drops a row, where true means drop. The value goes
        /// through Utils.ToNumberStringList, has its commas removed, is parsed back, and is negated
        /// when the original was negative. Index 1 keeps only negatives, 2 keeps negatives and
        /// zero, 3 keeps only zero, 4 keeps zero and positives, and 5 keeps only positives. With
        /// index 2, a parsed 0 is kept and 15 is dropped. Index 0 never drops anything.
        /// </summary>
        private bool IsIntegerDouble(double value)
        {
            double intValueDouble = double.Parse(Utils.ToNumberStringList(value, false).Replace(",", ""));
            if (value < 0)
            {
                intValueDouble *= -1;
            }
            if (cmbBy3.SelectedIndex == 1)
            {
                if (intValueDouble >= 0)
                {
                    return true;
                }
            }
            else if (cmbBy3.SelectedIndex == 2)
            {
                if (intValueDouble > 0)
                {
                    return true;
                }
            }
            else if (cmbBy3.SelectedIndex == 3)
            {
                if (intValueDouble != 0)
                {
                    return true;
                }
            }
            else if (cmbBy3.SelectedIndex == 4)
            {
                if (intValueDouble < 0)
                {
                    return true;
                }
            }
            else if (cmbBy3.SelectedIndex == 5)
            {
                if (intValueDouble <= 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form before the focused control. Ctrl+R,
        /// P, Q, X and T map to report, print, preview, Excel and PDF.
        /// </summary>
        private void ProductReport_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                btnMakeReport_Click(sender, e);
                return;
            }

            if (e.Control && e.KeyCode == Keys.P)
            {
                htmlShow.ShowPrintDialog();
                return;
            }

            if (e.Control && e.KeyCode == Keys.Q)
            {
                htmlShow.ShowPrintPreviewDialog();
                return;
            }

            if (e.Control && e.KeyCode == Keys.X)
            {
                ExportExcel_Click(sender, e);
                return;
            }

            if (e.Control && e.KeyCode == Keys.T)
            {
                btnPdf_Click(sender, e);
                return;
            }
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                checkedListBox1.SetItemChecked(i, true);
            }
        }

        private void btnDeselectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                checkedListBox1.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Restores the saved column choice by checking every column and then unchecking the
        /// captions stored by btnSaveSort_Click. This happens regardless of the saved sort's
        /// UseCustomShow flag.
        /// </summary>
        private void btnSelectDefault_Click(object sender, EventArgs e)
        {
            List<CustomShow> shows = CustomShow.GetList(Text);
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                checkedListBox1.SetItemChecked(i, true);
            }
            foreach (var item in shows)
            {
                int index = checkedListBox1.Items.IndexOf(item.ColumnNameFa);
                if (index >= 0)
                {
                    checkedListBox1.SetItemChecked(index, false);
                }
            }
        }

        /// <summary>
        /// Both filter strips hide and show together, keyed on moreLinearPanel's visibility.
        /// </summary>
        private void btnShowMoreLess_Click(object sender, EventArgs e)
        {
            if (moreLinearPanel.Visible)
            {
                moreLinearPanel.Visible = lessLinearPanel.Visible = false;
                btnShowMoreLess.Image = Resources.down_1_16;
            }
            else
            {
                moreLinearPanel.Visible = lessLinearPanel.Visible = true;
                btnShowMoreLess.Image = Resources.up_1_16;
            }
        }

        /// <summary>
        /// Goes through the property so the button image and tooltip follow the new direction.
        /// </summary>
        private void btnUp1_Click(object sender, EventArgs e)
        {
            Asc1 = !Asc1;
        }

        private void btnUp2_Click(object sender, EventArgs e)
        {
            Asc2 = !Asc2;
        }

        /// <summary>
        /// Saves the current sort and column choice under this form's Text. An existing record
        /// keeps its ID and is updated; otherwise a new record is inserted and its returned ID
        /// stored. UseCustomShow is always set, so the next load applies the saved hidden columns.
        /// </summary>
        private void btnSaveSort_Click(object sender, EventArgs e)
        {
            var sort = CustomSort.Get(this.Text);
            // 0 is a placeholder ID, replaced below in both branches.
            CustomSort newSort = new CustomSort(0, this.Text);
            newSort.Level1Name = cmqSort1Name.Text;
            newSort.Level1Asc = Asc1;
            newSort.Level2Name = cmqSort2Name.Text;
            newSort.Level2Asc = Asc2;
            newSort.UseCustomShow = true;
            if (sort == null)
            {
                newSort.ID = CustomSort.Insert(newSort);
            }
            else
            {
                newSort.ID = sort.ID;
                CustomSort.Update(newSort);
            }

            // Only unchecked captions are stored, which is the form SetSortValues and
            // btnSelectDefault expect.
            List<CustomShow> items = new List<CustomShow>();
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                if (!checkedListBox1.GetItemChecked(i))
                {
                    CustomShow show = new CustomShow();
                    show.FormName = this.Text;
                    show.ColumnNameFa = (string)checkedListBox1.Items[i];
                    items.Add(show);
                }
            }
            CustomShow.InsertGroup(this.Text, items);
            MessageBoxFa.Show("مرتب سازی مورد نظر با موفقیت ذخیره گردید", "پیام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripButton btnSetup;
        private System.Windows.Forms.ToolStripButton btnPreview;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnReport;
        private System.Windows.Forms.ToolStripComboBox cmqFormat;
        private System.Windows.Forms.SplitContainer splitContainer1;
        /// <summary>
        /// Caption list whose item order defines the report's column order and the ca fill order.
        /// </summary>
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        /// <summary>
        /// Holds the built HTML report, which the print, PDF and Excel handlers check or act on.
        /// </summary>
        private System.Windows.Forms.WebBrowser htmlShow;
        private System.Windows.Forms.ToolStripButton btnExcel;
        private System.Windows.Forms.SaveFileDialog saveExcelDialog;
        private System.Windows.Forms.ToolStrip moreLinearPanel;
        private System.Windows.Forms.ToolStripLabel lblCode;
        private System.Windows.Forms.ToolStripComboBox cmqCodeSearch;
        private System.Windows.Forms.ToolStripLabel lblInvoice;
        /// <summary>
        /// Invoice list rebuilt by cmqCodeSearch_SelectedIndexChanged, whose entry IDs are invoice
        /// numbers.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox cmqBarcodeSearch;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cmbCurrencySearch;
        private System.Windows.Forms.ToolStripButton btnPdf;
        private System.Windows.Forms.ToolStripComboBox cmbBy2;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cmbCurrencySearchBarcode;
        private System.Windows.Forms.ToolStrip lessLinearPanel;
        private System.Windows.Forms.ToolStripButton btnShowLeftMenu;
        private System.Windows.Forms.ToolStripLabel lblCurrency;
        private System.Windows.Forms.ToolStripComboBox cmbBy3;
        private System.Windows.Forms.ToolStripLabel lblBy;
        private System.Windows.Forms.ToolStripComboBox cmbBy;
        private System.Windows.Forms.ToolStripTextBox txtSearchName;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripButton btnSelectAll;
        private System.Windows.Forms.ToolStripButton btnDeselectAll;
        private System.Windows.Forms.ToolStripButton btnSelectDefault;
        private System.Windows.Forms.Button btnMakeReport;
        private System.Windows.Forms.ToolStripButton btnShowMoreLess;
        private System.Windows.Forms.ToolStripButton btnSaveSort;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btnUp2;
        private System.Windows.Forms.ComboBox cmqSort1Name;
        private System.Windows.Forms.ComboBox cmqSort2Name;
        private System.Windows.Forms.Button btnUp1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolTip toolTip1;

        /// <summary>
        /// Several item orders set here are relied on by index in code. The checked-list captions
        /// match the ca fill order, and the cmbBy2, cmbBy, cmbBy3 and cmqFormat items match the
        /// index tests in btnMakeReport_Click, IsIntegerDouble and ProductReport_Load. btnReport
        /// shares btnMakeReport's click handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductReportForm));
            this.saveExcelDialog = new System.Windows.Forms.SaveFileDialog();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnUp2 = new System.Windows.Forms.Button();
            this.cmqSort1Name = new System.Windows.Forms.ComboBox();
            this.cmqSort2Name = new System.Windows.Forms.ComboBox();
            this.btnUp1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnMakeReport = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.btnSelectAll = new System.Windows.Forms.ToolStripButton();
            this.btnDeselectAll = new System.Windows.Forms.ToolStripButton();
            this.btnSelectDefault = new System.Windows.Forms.ToolStripButton();
            this.btnSaveSort = new System.Windows.Forms.ToolStripButton();
            this.htmlShow = new System.Windows.Forms.WebBrowser();
            this.moreLinearPanel = new System.Windows.Forms.ToolStrip();
            this.lblCode = new System.Windows.Forms.ToolStripLabel();
            this.cmqCodeSearch = new System.Windows.Forms.ToolStripComboBox();
            this.lblInvoice = new System.Windows.Forms.ToolStripLabel();
            this.cmqBarcodeSearch = new System.Windows.Forms.ToolStripComboBox();
            this.cmbBy2 = new System.Windows.Forms.ToolStripComboBox();
            this.cmbCurrencySearch = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.cmbCurrencySearchBarcode = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.txtSearchName = new System.Windows.Forms.ToolStripTextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnPreview = new System.Windows.Forms.ToolStripButton();
            this.btnSetup = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmqFormat = new System.Windows.Forms.ToolStripComboBox();
            this.btnReport = new System.Windows.Forms.ToolStripButton();
            this.btnExcel = new System.Windows.Forms.ToolStripButton();
            this.btnPdf = new System.Windows.Forms.ToolStripButton();
            this.btnShowMoreLess = new System.Windows.Forms.ToolStripButton();
            this.lessLinearPanel = new System.Windows.Forms.ToolStrip();
            this.btnShowLeftMenu = new System.Windows.Forms.ToolStripButton();
            this.lblCurrency = new System.Windows.Forms.ToolStripLabel();
            this.cmbBy3 = new System.Windows.Forms.ToolStripComboBox();
            this.lblBy = new System.Windows.Forms.ToolStripLabel();
            this.cmbBy = new System.Windows.Forms.ToolStripComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.moreLinearPanel.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.lessLinearPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveExcelDialog
            // 
            this.saveExcelDialog.FileName = "گزارش کالا";
            this.saveExcelDialog.Filter = "Excel Workbook|*.xlsx";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 75);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.checkedListBox1);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.btnMakeReport);
            this.splitContainer1.Panel1.Controls.Add(this.statusStrip1);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.htmlShow);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(1184, 322);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 9;
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Items.AddRange(new object[] {
            "ردیف",
            "تاریخ",
            "شماره",
            "کد طرف حساب",
            "طرف حساب",
            "کد کالا",
            "نام کالا",
            "شرح",
            "کاربر",
            "عنوان",
            "نوع",
            "واحد",
            "نوع بها",
            "تعداد",
            "قیمت واحد",
            "مالیات واحد",
            "مبلغ کل",
            "اعتبارنامه",
            "واریز نقدی",
            "جمع کل",
            "بها",
            "مالیات"});
            this.checkedListBox1.Location = new System.Drawing.Point(0, 171);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(200, 129);
            this.checkedListBox1.TabIndex = 10;
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 111);
            this.groupBox1.TabIndex = 34;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "مرتب سازی";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.btnUp2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmqSort1Name, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmqSort2Name, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnUp1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(194, 91);
            this.tableLayoutPanel1.TabIndex = 23;
            // 
            // btnUp2
            // 
            this.btnUp2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUp2.Image = Resources.up_1_16;
            this.btnUp2.Location = new System.Drawing.Point(1, 59);
            this.btnUp2.Margin = new System.Windows.Forms.Padding(1);
            this.btnUp2.Name = "btnUp2";
            this.btnUp2.Size = new System.Drawing.Size(48, 28);
            this.btnUp2.TabIndex = 32;
            this.btnUp2.UseVisualStyleBackColor = true;
            this.btnUp2.Click += new System.EventHandler(this.btnUp2_Click);
            // 
            // cmqSort1Name
            // 
            this.cmqSort1Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmqSort1Name.DropDownHeight = 300;
            this.cmqSort1Name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmqSort1Name.DropDownWidth = 142;
            this.cmqSort1Name.FormattingEnabled = true;
            this.cmqSort1Name.IntegralHeight = false;
            this.cmqSort1Name.Location = new System.Drawing.Point(51, 29);
            this.cmqSort1Name.Margin = new System.Windows.Forms.Padding(1);
            this.cmqSort1Name.Name = "cmqSort1Name";
            this.cmqSort1Name.Size = new System.Drawing.Size(142, 22);
            this.cmqSort1Name.TabIndex = 30;
            // 
            // cmqSort2Name
            // 
            this.cmqSort2Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmqSort2Name.DropDownHeight = 300;
            this.cmqSort2Name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmqSort2Name.FormattingEnabled = true;
            this.cmqSort2Name.IntegralHeight = false;
            this.cmqSort2Name.Location = new System.Drawing.Point(51, 59);
            this.cmqSort2Name.Margin = new System.Windows.Forms.Padding(1);
            this.cmqSort2Name.Name = "cmqSort2Name";
            this.cmqSort2Name.Size = new System.Drawing.Size(142, 22);
            this.cmqSort2Name.TabIndex = 29;
            // 
            // btnUp1
            // 
            this.btnUp1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUp1.Image = Resources.up_1_16;
            this.btnUp1.Location = new System.Drawing.Point(1, 29);
            this.btnUp1.Margin = new System.Windows.Forms.Padding(1);
            this.btnUp1.Name = "btnUp1";
            this.btnUp1.Size = new System.Drawing.Size(48, 28);
            this.btnUp1.TabIndex = 31;
            this.btnUp1.UseVisualStyleBackColor = true;
            this.btnUp1.Click += new System.EventHandler(this.btnUp1_Click);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(53, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(138, 25);
            this.label1.TabIndex = 34;
            this.label1.Text = "ستون";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(1, 4);
            this.label2.Margin = new System.Windows.Forms.Padding(1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 23);
            this.label2.TabIndex = 35;
            this.label2.Text = "ترتیب";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnMakeReport
            // 
            this.btnMakeReport.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnMakeReport.Image = Resources.Report_48;
            this.btnMakeReport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMakeReport.Location = new System.Drawing.Point(0, 0);
            this.btnMakeReport.Name = "btnMakeReport";
            this.btnMakeReport.Size = new System.Drawing.Size(200, 60);
            this.btnMakeReport.TabIndex = 25;
            this.btnMakeReport.Text = "تهیه گزارش";
            this.btnMakeReport.UseVisualStyleBackColor = true;
            this.btnMakeReport.Click += new System.EventHandler(this.btnMakeReport_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSelectAll,
            this.btnDeselectAll,
            this.btnSelectDefault,
            this.btnSaveSort});
            this.statusStrip1.Location = new System.Drawing.Point(0, 300);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.ShowItemToolTips = true;
            this.statusStrip1.Size = new System.Drawing.Size(200, 22);
            this.statusStrip1.TabIndex = 20;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSelectAll.Image = Resources.SelectAll_16;
            this.btnSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(23, 20);
            this.btnSelectAll.ToolTipText = "انتخاب همه";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnDeselectAll
            // 
            this.btnDeselectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDeselectAll.Image = Resources.DeselectAll_16;
            this.btnDeselectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeselectAll.Name = "btnDeselectAll";
            this.btnDeselectAll.Size = new System.Drawing.Size(23, 20);
            this.btnDeselectAll.ToolTipText = "حذف انتخاب همه";
            this.btnDeselectAll.Click += new System.EventHandler(this.btnDeselectAll_Click);
            // 
            // btnSelectDefault
            // 
            this.btnSelectDefault.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSelectDefault.Image = Resources.SelectDefault_16;
            this.btnSelectDefault.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectDefault.Name = "btnSelectDefault";
            this.btnSelectDefault.Size = new System.Drawing.Size(23, 20);
            this.btnSelectDefault.ToolTipText = "انتخاب پیش فرض";
            this.btnSelectDefault.Click += new System.EventHandler(this.btnSelectDefault_Click);
            // 
            // btnSaveSort
            // 
            this.btnSaveSort.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnSaveSort.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSaveSort.Image = Resources.Save_16;
            this.btnSaveSort.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveSort.Name = "btnSaveSort";
            this.btnSaveSort.Size = new System.Drawing.Size(23, 20);
            this.btnSaveSort.ToolTipText = "ذخیره مرتب سازی و ستون های نمایشی";
            this.btnSaveSort.Click += new System.EventHandler(this.btnSaveSort_Click);
            // 
            // htmlShow
            // 
            this.htmlShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htmlShow.Location = new System.Drawing.Point(0, 0);
            this.htmlShow.MinimumSize = new System.Drawing.Size(20, 20);
            this.htmlShow.Name = "htmlShow";
            this.htmlShow.Size = new System.Drawing.Size(980, 322);
            this.htmlShow.TabIndex = 9;
            // 
            // moreLinearPanel
            // 
            this.moreLinearPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.moreLinearPanel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblCode,
            this.cmqCodeSearch,
            this.lblInvoice,
            this.cmqBarcodeSearch,
            this.cmbBy2,
            this.cmbCurrencySearch,
            this.cmbCurrencySearchBarcode,
            this.txtSearchName});
            this.moreLinearPanel.Location = new System.Drawing.Point(0, 25);
            this.moreLinearPanel.Name = "moreLinearPanel";
            this.moreLinearPanel.Size = new System.Drawing.Size(1184, 25);
            this.moreLinearPanel.TabIndex = 10;
            this.moreLinearPanel.Text = "toolStrip2";
            // 
            // lblCode
            // 
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(33, 22);
            this.lblCode.Text = "کالا";
            // 
            // cmqCodeSearch
            // 
            this.cmqCodeSearch.DropDownHeight = 300;
            this.cmqCodeSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmqCodeSearch.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmqCodeSearch.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmqCodeSearch.IntegralHeight = false;
            this.cmqCodeSearch.Name = "cmqCodeSearch";
            this.cmqCodeSearch.Size = new System.Drawing.Size(120, 25);
            this.cmqCodeSearch.SelectedIndexChanged += new System.EventHandler(this.cmqCodeSearch_SelectedIndexChanged);
            // 
            // lblInvoice
            // 
            this.lblInvoice.Name = "lblInvoice";
            this.lblInvoice.Size = new System.Drawing.Size(45, 22);
            this.lblInvoice.Text = "فاکتور";
            // 
            // cmqBarcodeSearch
            // 
            this.cmqBarcodeSearch.DropDownHeight = 300;
            this.cmqBarcodeSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmqBarcodeSearch.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmqBarcodeSearch.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmqBarcodeSearch.IntegralHeight = false;
            this.cmqBarcodeSearch.Name = "cmqBarcodeSearch";
            this.cmqBarcodeSearch.Size = new System.Drawing.Size(120, 25);
            // 
            // cmbBy2
            // 
            this.cmbBy2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBy2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbBy2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbBy2.Items.AddRange(new object[] {
            "گروه",
            "کد گروه",
            "نام"});
            this.cmbBy2.Name = "cmbBy2";
            this.cmbBy2.Size = new System.Drawing.Size(100, 25);
            this.cmbBy2.SelectedIndexChanged += new System.EventHandler(this.cmqFasl2_SelectedIndexChanged);
            // 
            // cmbCurrencySearch
            // 
            this.cmbCurrencySearch.DropDownHeight = 300;
            this.cmbCurrencySearch.DropDownWidth = 350;
            this.cmbCurrencySearch.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbCurrencySearch.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCurrencySearch.HighlightMatches = false;
            this.cmbCurrencySearch.IntegralHeight = false;
            this.cmbCurrencySearch.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmbCurrencySearch.Name = "cmbCurrencySearch";
            this.cmbCurrencySearch.Size = new System.Drawing.Size(225, 25);
            // 
            // cmbCurrencySearchBarcode
            // 
            this.cmbCurrencySearchBarcode.DropDownHeight = 300;
            this.cmbCurrencySearchBarcode.DropDownWidth = 350;
            this.cmbCurrencySearchBarcode.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbCurrencySearchBarcode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCurrencySearchBarcode.HighlightMatches = false;
            this.cmbCurrencySearchBarcode.IntegralHeight = false;
            this.cmbCurrencySearchBarcode.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmbCurrencySearchBarcode.Name = "cmbCurrencySearchBarcode";
            this.cmbCurrencySearchBarcode.Size = new System.Drawing.Size(225, 25);
            this.cmbCurrencySearchBarcode.Visible = false;
            // 
            // txtSearchName
            // 
            this.txtSearchName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearchName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchName.Name = "txtSearchName";
            this.txtSearchName.Size = new System.Drawing.Size(225, 25);
            this.txtSearchName.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint,
            this.btnPreview,
            this.btnSetup,
            this.toolStripSeparator1,
            this.cmqFormat,
            this.btnReport,
            this.btnExcel,
            this.btnPdf,
            this.btnShowMoreLess});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1184, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnPrint
            // 
            this.btnPrint.Image = Resources.Print_16;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(49, 22);
            this.btnPrint.Text = "چاپ";
            this.btnPrint.ToolTipText = "چاپ (Ctrl+P)";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Image = Resources.PrintPreview_16;
            this.btnPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(87, 22);
            this.btnPreview.Text = "پیش نمایش";
            this.btnPreview.ToolTipText = "پیش نمایش (Ctrl+Q)";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnSetup
            // 
            this.btnSetup.Image = Resources.PrintSetup_16;
            this.btnSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.Size = new System.Drawing.Size(101, 22);
            this.btnSetup.Text = "تنظیمات چاپ";
            this.btnSetup.Click += new System.EventHandler(this.btnSetup_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // cmqFormat
            // 
            this.cmqFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmqFormat.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmqFormat.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmqFormat.Items.AddRange(new object[] {
            "A4",
            "A5"});
            this.cmqFormat.Name = "cmqFormat";
            this.cmqFormat.Size = new System.Drawing.Size(75, 25);
            // 
            // btnReport
            // 
            this.btnReport.Image = Resources.Report_16;
            this.btnReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(60, 22);
            this.btnReport.Text = "گزارش";
            this.btnReport.ToolTipText = "تهیه گزارش (Ctrl+R)";
            this.btnReport.Click += new System.EventHandler(this.btnMakeReport_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.Image = Resources.Excel_16;
            this.btnExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(102, 22);
            this.btnExcel.Text = "خروجی اکسل";
            this.btnExcel.ToolTipText = "خروجی اکسل (Ctrl+X)";
            this.btnExcel.Click += new System.EventHandler(this.ExportExcel_Click);
            // 
            // btnPdf
            // 
            this.btnPdf.Image = Resources.Pdf_16;
            this.btnPdf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPdf.Name = "btnPdf";
            this.btnPdf.Size = new System.Drawing.Size(92, 22);
            this.btnPdf.Text = "خروجی PDF";
            this.btnPdf.ToolTipText = "خروجی PDF (Ctrl+T)";
            this.btnPdf.Click += new System.EventHandler(this.btnPdf_Click);
            // 
            // btnShowMoreLess
            // 
            this.btnShowMoreLess.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnShowMoreLess.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnShowMoreLess.Image = Resources.up_1_16;
            this.btnShowMoreLess.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnShowMoreLess.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShowMoreLess.Name = "btnShowMoreLess";
            this.btnShowMoreLess.Size = new System.Drawing.Size(23, 22);
            this.btnShowMoreLess.Click += new System.EventHandler(this.btnShowMoreLess_Click);
            // 
            // lessLinearPanel
            // 
            this.lessLinearPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lessLinearPanel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnShowLeftMenu,
            this.lblCurrency,
            this.cmbBy3,
            this.lblBy,
            this.cmbBy});
            this.lessLinearPanel.Location = new System.Drawing.Point(0, 50);
            this.lessLinearPanel.Name = "lessLinearPanel";
            this.lessLinearPanel.Size = new System.Drawing.Size(1184, 25);
            this.lessLinearPanel.TabIndex = 12;
            this.lessLinearPanel.Text = "toolStrip3";
            // 
            // btnShowLeftMenu
            // 
            this.btnShowLeftMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnShowLeftMenu.Image = Resources.Right_1_16;
            this.btnShowLeftMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShowLeftMenu.Name = "btnShowLeftMenu";
            this.btnShowLeftMenu.Size = new System.Drawing.Size(23, 22);
            this.btnShowLeftMenu.Click += new System.EventHandler(this.btnShowLeftMenu_Click);
            // 
            // lblCurrency
            // 
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(51, 22);
            this.lblCurrency.Text = "مانده";
            // 
            // cmbBy3
            // 
            this.cmbBy3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBy3.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbBy3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbBy3.Items.AddRange(new object[] {
            "همه",
            "منفی",
            "منفی و صفر",
            "صفر",
            "مثبت و صفر",
            "مثبت"});
            this.cmbBy3.Name = "cmbBy3";
            this.cmbBy3.Size = new System.Drawing.Size(120, 25);
            // 
            // lblBy
            // 
            this.lblBy.Name = "lblBy";
            this.lblBy.Size = new System.Drawing.Size(46, 22);
            this.lblBy.Text = "نوع";
            // 
            // cmbBy
            // 
            this.cmbBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBy.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbBy.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmbBy.Items.AddRange(new object[] {
            "همه",
            "✗",
            "غیر ✗"});
            this.cmbBy.Name = "cmbBy";
            this.cmbBy.Size = new System.Drawing.Size(75, 25);
            // 
            // ProductReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 397);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.lessLinearPanel);
            this.Controls.Add(this.moreLinearPanel);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "ProductReportForm";
            this.Text = "گزارش کالا";
            this.Load += new System.EventHandler(this.ProductReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProductReport_KeyDown);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.moreLinearPanel.ResumeLayout(false);
            this.moreLinearPanel.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.lessLinearPanel.ResumeLayout(false);
            this.lessLinearPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// List entry that pairs a database ID with a display name. ToString returns Name, which is
        /// the text the combo boxes show, and ID 0 marks the all entries.
        /// </summary>
        private class CurrencyItem
        {
            public int ID;
            public string Name;

            public override string ToString()
            {
                return Name;
            }
        }
    }
}
