/*
 * Lists sale or return invoices in a date range from an OleDb database in a ListView, and drives
 * sending them through BillProgressForm, checking their status and viewing their errors.
 * RebuildList fills both the view and the ListLastItems cache and totals the amount field, while
 * TextSearch filters the cache back into the view without querying again. Handlers read cells by
 * column index and take the database id from the row's Tag, so the header order in
 * InitializeComponent and the value order in RebuildList must stay in step. docType and
 * docTableName are set from cbBillType at each rebuild and pick the table that the other handlers
 * read and write.
 */
namespace EasyTaxpayer.Pridazo
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Drawing;
    using System.ComponentModel;
    using ValdaLor.Classes;
    using ValdaLor.Code;
    using ValdaLor.Controls;
    using ValdaLor.Forms;
    using System.Data.OleDb;
    using System.Linq;

    /// <summary>
    /// Database access uses the shared Utils.myConnection: each handler opens it with
    /// Utils.OpenConnection before its queries and closes it once they are done.
    /// </summary>
    public class BillListForm : LocalForm
    {
        /// <summary>
        /// Every row loaded by the last RebuildList, kept so TextSearch can filter and restore the
        /// view without a new query; the same ListViewItem objects are put back into lvList.
        /// </summary>
        private List<ListViewItem> ListLastItems = new List<ListViewItem>();
        private UserAccess userAccess;
        /// <summary>
        /// Sum of the amount field over all rows of the last RebuildList; TextSearch shows it
        /// unchanged when the search text is empty.
        /// </summary>
        private double amnout;
        /// <summary>
        /// Chosen in RebuildList from cbBillType: SellFactor for index 0, BackFactor for index 1.
        /// GetFactorTableName returns an empty name for any other type, such as this initial
        /// Factor.
        /// </summary>
        private DocTypes docType = DocTypes.Factor;
        /// <summary>
        /// Table name put into the SQL of CheckInput and btnTagFactor_Click and stored as docType
        /// in SaaserHistory rows; set alongside docType in RebuildList.
        /// </summary>
        private string docTableName = "";

        private IContainer components = null;
        private ListView lvList;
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
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel lblStatus2;
        private ToolStripStatusLabel toolStripStatusLabel3;
        private ToolStripStatusLabel lblTotal;
        private ToolStrip toolStrip2;
        private ToolStripLabel lblSearch;
        private ToolStripTextBox tbSearch;
        private ToolStripButton btnTypeTextSearch;
        private ToolStripLabel lblTypeAlert;
        private ToolStripLabel lblFromDate;
        private ValdaLor.ToolStripEasyDateTime fromDate;
        private ToolStripLabel lblToDate;
        private ValdaLor.ToolStripEasyDateTime toDate;
        private ToolStripLabel lblPeriod;
        private ToolStripComboBox cbSearch;
        private ToolStripLabel lblBillType;
        private ToolStripComboBox cbBillType;
        private ToolStripButton btnResetSearch;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStrip toolStrip1;
        private ToolStripButton btnEdit;
        private ToolStripButton btnUpdate;
        private ToolStripButton btnPrint;
        private ToolStripButton btnTagFactor;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnSend;
        private ToolStripButton btnResend;
        private ToolStripButton btnErrorList;

        /// <summary>
        /// InitializeComponent must run first because it sets Name, which UserAccess.GetFromTag
        /// uses to load this form's permissions. When ToolbarImageSize is 1, SetToolStripImage is
        /// applied to the action toolbar.
        /// </summary>
        public BillListForm()
        {
            InitializeComponent();
            userAccess = UserAccess.GetFromTag(this.Name);
            ValdaLor.Classes.ControlTools.SetFormFont(this);
            if (Utils.DisplayData.ToolbarImageSize == 1)
                ValdaLor.Classes.ControlTools.SetToolStripImage(toolStrip1);
        }

        /// <summary>
        /// Setting cbSearch to index 0 fires its handler, which leaves the dates alone for that
        /// index, so the seven-day default below stands. cbBillType needs an index before
        /// RebuildList, whose switch picks the document type from it. DateLanguage 1 turns the
        /// Persian format off on both pickers.
        /// </summary>
        private void BillListForm_Load(object sender, EventArgs e)
        {
            cbSearch.SelectedIndex = 0;
            fromDate.Value = DateTime.Today.AddDays(-7);
            toDate.Value = DateTime.Today;
            if (Utils.DisplayData.DateLanguage == 1)
            {
                fromDate.UsePersianFormat = false;
                toDate.UsePersianFormat = false;
            }
            cbBillType.SelectedIndex = 0;
            Utils.EditListViewCurrency(ref lvList);
            // Column 6 holds vat; its header text has that phrase swapped for the configured
            // TaxText.
            lvList.Columns[6].Text = lvList.Columns[6].Text.Replace("ارزش افزوده", Utils.DisplayData.TaxText);
            RebuildList();
        }

        /// <summary>
        /// Reloads the whole list for the chosen type and date range, resets the cache and total,
        /// disables the action buttons because no row is selected any more, and reapplies any
        /// search text. lvList stays hidden while rows are added.
        /// </summary>
        private void RebuildList()
        {
            // Any other index leaves docType and docTableName as they were.
            switch (cbBillType.SelectedIndex)
            {
                case 0:
                    docType = DocTypes.SellFactor;
                    docTableName = "SellDocs";
                    break;
                case 1:
                    docType = DocTypes.BackFactor;
                    docTableName = "BackFactor";
                    break;
            }
            lvList.Visible = false;
            string selectDate = "", selectDate2 = "";
            DateTime? fd = fromDate.Value, td = toDate.Value;
            lvList.Items.Clear();
            ListLastItems.Clear();
            amnout = 0;
            Utils.OpenConnection();
            // The two ? placeholders take fd and td in order, and both bounds are inclusive. The
            // dates change only through the pickers or cbSearch and take effect here.
            OleDbDataReader dr = Utils.GetDateCmd("select * from " + GetFactorTableName() + " where (((factorDate)>=?) AND ((factorDate)<=?))", "", fd, td).ExecuteReader();
            while (dr.Read())
            {
                selectDate = "";
                selectDate2 = "";
                // With ShowPercent 2, vat gets its share of amount + vat − pay, and pay gets its
                // share of that base minus vat. Example: amount 1000, vat 90, pay 50 gives a base
                // of 1040, vat 9000/1040 ≈ 8.65% and pay 5000/950 ≈ 5.26%. A zero value gets no
                // suffix.
                if (Utils.DisplayData.ShowPercent == 2)
                {
                    double tax = double.Parse(dr["vat"].ToString());
                    double pay = double.Parse(dr["pay"].ToString());
                    var sale = double.Parse(dr["amount"].ToString()) + tax - pay;
                    var a = 0.0;
                    if (tax != 0)
                    {
                        a = tax * 100 / sale;
                        selectDate = " (" + Utils.ToNumberString(a, false) + "%)";
                    }
                    var b = 0.0;
                    if (pay != 0)
                    {
                        b = pay * 100 / (sale - tax);
                        selectDate2 = " (" + Utils.ToNumberString(b, false) + "%)";
                    }
                }

                // The order of the values must match the column headers. Later code reads cells by
                // position: 8 amount, 9 state, 10 error, 11 payment, 12 additions.
                int i = 0;
                // Sized from the column count so the array lines up with the 15 headers. Values
                // are stored as display text, which later handlers parse back with double.Parse.
                string[] items = new string[lvList.Columns.Count];
                items[i++] = dr["id"].ToString();
                items[i++] = dr["factorNo"].ToString();
                items[i++] = dr["customerCode"].ToString();
                items[i++] = dr["customerTitle"].ToString();
                items[i++] = Utilities.PersianConvert.ToDisplayDate(DateTime.Parse(dr["factorDate"].ToString()));
                items[i++] = Utils.ToNumberStringList(double.Parse(dr["discount"].ToString()), true);
                items[i++] = Utils.ToNumberStringList(double.Parse(dr["vat"].ToString()), true) + selectDate;
                items[i++] = Utils.ToNumberStringList(double.Parse(dr["pay"].ToString()), true) + selectDate2;
                items[i++] = Utils.ToNumberStringList(double.Parse(dr["amount"].ToString()), true);
                items[i++] = GetStatusString(dr["factorStatus"].ToString());
                items[i++] = GetErrorString(dr["errorStatus"].ToString());
                items[i++] = Utils.ToNumberStringList(double.Parse(dr["sumPayment"].ToString()), true);
                items[i++] = Utils.ToNumberStringList(double.Parse(dr["sumExtiAddDisc"].ToString()), true);
                items[i++] = TaxTools.FormatReference(dr["reference"].ToString());
                items[i++] = TaxTools.FormatDescription(dr["description"].ToString());
                var item = new ListViewItem(items);
                // The unboxing cast throws InvalidCastException unless id comes back as a 32-bit
                // integer. Handlers read the database id from Tag, not from cell 0.
                item.Tag = (int)dr["id"];
                // An empty rowColor keeps the default background; other codes go through
                // GetRowColor.
                if (dr["rowColor"].ToString() != "")
                    item.BackColor = GetRowColor(dr["rowColor"].ToString());
                ListLastItems.Add(item);
                lvList.Items.Add(item);
                // The total is taken from the raw field, not from the formatted cell text.
                amnout += double.Parse(dr["amount"].ToString());
            }
            dr.Close();
            Utils.myConnection.Close();
            lblTotal.Text = "جمع کل فاکتورها: " + Utils.ToNumberStringList(amnout, true) + " " + CurrencyLabel.Currency;
            lblStatus2.Text = lvList.Items.Count.ToString();
            // Nothing is selected after the rebuild, so every action stays disabled until
            // lvList_SelectedIndexChanged runs again.
            btnEdit.Enabled = btnUpdate.Enabled = btnPrint.Enabled = btnTagFactor.Enabled = false;
            btnSend.Enabled = btnResend.Enabled = btnErrorList.Enabled = false;
            lvList.Visible = true;
            // When SearchCount is positive and the list has more rows than that,
            // tbSearch_TextChanged stops filtering on each keystroke. The search button and alert
            // label appear so that filtering runs only on a click.
            if (Utils.DisplayData.SearchCount > 0 && ListLastItems.Count > Utils.DisplayData.SearchCount)
            {
                btnTypeTextSearch.Visible = lblTypeAlert.Visible = true;
            }
            else
                btnTypeTextSearch.Visible = lblTypeAlert.Visible = false;
            // Reapplies the pending search text so the view stays filtered after a reload.
            if (!string.IsNullOrEmpty(tbSearch.Text))
                TextSearch();
            // AutoSizeList 2 keeps the current column widths.
            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(lvList);
        }

        /// <summary>
        /// Table read by RebuildList for the current docType; any type other than SellFactor or
        /// BackFactor yields an empty name.
        /// </summary>
        private string GetFactorTableName()
        {
            if (docType == DocTypes.SellFactor)
            {
                return "SELlDocs";
            }
            if (docType == DocTypes.BackFactor)
            {
                return "BackFactor";
            }
            return "";
        }

        /// <summary>
        /// Maps the factorStatus code to the text shown in column 9. lvList_SelectedIndexChanged
        /// and btnSend_Click compare against this text, so both sides must use identical strings.
        /// Unknown codes show as empty.
        /// </summary>
        private string GetStatusString(string s)
        {
            if (s == "SENT")
            {
                return "ارسال شده";
            }
            else if (s == "EMPTY")
            {
                return "ارسال نشده";
            }
            else if (s == "SEND_FAILED")
            {
                return "خطا در ارسال";
            }
            else if (s == "ERROR")
            {
                return "خطای سیستمی";
            }
            else return "";
        }

        /// <summary>
        /// Maps errorStatus to the text in column 10; any code other than SENT or FAILED gets the
        /// last text. The text for SENT is the same string GetStatusString returns for ERROR, and
        /// CheckInput tests column 10 against it.
        /// </summary>
        private string GetErrorString(string s)
        {
            if (s == "SENT")
            {
                return "خطای سیستمی";
            }
            else if (s == "FAILED")
            {
                return "خطای اعتبارسنجی";
            }
            else return "بدون خطا";
        }

        /// <summary>
        /// ROSE maps to Pink, BLUE and AQUA both give LightBlue, and empty or unknown codes give
        /// White.
        /// </summary>
        private Color GetRowColor(string s)
        {
            if (s == "")
                return Color.White;
            else if (s == "ORANGE")
                return Color.Orange;
            else if (s == "YELLOW")
                return Color.Yellow;
            else if (s == "GREEN")
                return Color.LightGreen;
            else if (s == "ROSE")
                return Color.Pink;
            else if (s == "BLUE")
                return Color.LightBlue;
            else if (s == "AQUA")
                return Color.LightBlue;
            else
                return Color.White;
        }

        /// <summary>
        /// Every action is disabled first, then any selection enables the four document actions and
        /// the status text in column 9 enables the send actions, using only the first selected row.
        /// EMPTY enables Send; SEND_FAILED enables Send and the error list; ERROR and SENT enable
        /// the status inquiry; an empty status enables none of these three.
        /// </summary>
        private void lvList_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnEdit.Enabled = btnUpdate.Enabled = btnPrint.Enabled = btnTagFactor.Enabled = false;
            btnSend.Enabled = btnResend.Enabled = btnErrorList.Enabled = false;
            if (lvList.SelectedItems.Count <= 0)
                return;
            btnEdit.Enabled = btnUpdate.Enabled = btnPrint.Enabled = btnTagFactor.Enabled = true;

            string status = lvList.SelectedItems[0].SubItems[9].Text;
            switch (status)
            {
                case "ارسال نشده":
                    btnSend.Enabled = true;
                    break;
                case "خطای سیستمی":
                    btnResend.Enabled = true;
                    break;
                case "خطا در ارسال":
                    btnSend.Enabled = true;
                    btnErrorList.Enabled = true;
                    break;
                case "ارسال شده":
                    btnResend.Enabled = true;
                    break;
            }
        }

        private void lvList_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // The first click creates one comparer, and later clicks pass the new column to that
            // same instance through UpdateComparer.
            if (lvList.ListViewItemSorter == null)
                lvList.ListViewItemSorter = new ListViewItemComparer(e.Column);
            else
                ((ListViewItemComparer)(lvList.ListViewItemSorter)).UpdateComparer(e.Column);
            lvList.Sort();
        }

        private void tbSearch_TextChanged(object sender, EventArgs e)
        {
            // Above the SearchCount limit, typing does not filter; btnTypeTextSearch_Click runs
            // the search instead.
            if (Utils.DisplayData.SearchCount > 0 && ListLastItems.Count > Utils.DisplayData.SearchCount)
                return;
            TextSearch();
        }

        private void btnResetSearch_Click(object sender, EventArgs e)
        {
            // Clearing the text can run TextSearch through tbSearch_TextChanged; RebuildList then
            // reloads with the current date range and type.
            tbSearch.Text = "";
            RebuildList();
        }

        /// <summary>
        /// Gate for btnEdit_Click and btnSend_Click, checked against the first selected row: edit
        /// access, the three tax settings, the amount balance and, for the matching error text, a
        /// lookup in ErrorList. Each failed check shows its own message and returns false.
        /// </summary>
        private bool CheckInput()
        {
            if (!userAccess.HasAccess(AccessRules.Edit, true))
                return false;
            if (ValdaLor.Code.Utils.DisplayData.NationalCodeText == "")
            {
                MessageBoxFa.Show("فعال سازی سامانه مودیان در تنظیمات الزامی است", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }
            if (ValdaLor.Code.Utils.DisplayData.YektaTax == "")
            {
                MessageBoxFa.Show("اتصال به یکتا در تنظیمات الزامی است", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }
            if (ValdaLor.Code.Utils.DisplayData.PrivateKey == "")
            {
                MessageBoxFa.Show("کلید خصوصی در تنظیمات الزامی است", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }

            // Column 8 (amount) must equal column 11 plus column 12. Example: 1000 against 600 and
            // 400 passes; 1000 against 600 and 300 stops with a message. This local amnout hides
            // the field of the same name.
            double amnout = double.Parse(lvList.SelectedItems[0].SubItems[8].Text);
            double discount = double.Parse(lvList.SelectedItems[0].SubItems[11].Text);
            double sumKala = double.Parse(lvList.SelectedItems[0].SubItems[12].Text);
            if (amnout != discount + sumKala)
            {
                MessageBoxFa.Show("کاربر گرامی پس اصلاح از دکمه ارسال ده سند استفاده نمائید", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }

            int factorId = (int)(lvList.SelectedItems[0].Tag);
            // Only the text GetErrorString gives for SENT triggers this lookup.
            if (lvList.SelectedItems[0].SubItems[10].Text == "خطای سیستمی")
            {
                Utils.OpenConnection();
                // Counts ErrorList rows of errType 0 for this bill and table; only an empty result
                // string stops the check.
                string s = Utils.ExecuteScalar("select If(count(ErrorList.id)>0,true,false) as ee from ErrorList inner join " + docTableName + " on ErrorList.billId=" + docTableName + ".id where billType='" + docTableName + "' and errType=0 and billId=" + factorId.ToString()).ToString();
                Utils.myConnection.Close();
                if (s == "")
                {
                    MessageBoxFa.Show("برای این سند اطلاعات جزئیات خطا موجود نمی باشد", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Follows BackFactor.factorId to the linked SellDocs row and returns its billNo. A missing
        /// link (empty or 0) or an empty billNo shows a message and returns an empty string, which
        /// callers treat as a signal to stop.
        /// </summary>
        private string CheckBillError(int factorId)
        {
            string s = "";
            Utils.OpenConnection();
            string id = Utils.ExecuteScalar("select factorId from BackFactor where id=" + factorId.ToString()).ToString();
            Utils.myConnection.Close();
            if (id == "" || id == "0")
            {
                MessageBoxFa.Show("فاکتور اصلی حذف شده است", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return "";
            }
            Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand("select billNo from SellDocs where id=?", Utils.myConnection);
            cmd.Parameters.AddWithValue("@id", id);
            OleDbDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                s = dr["billNo"].ToString();
            }
            Utils.myConnection.Close();
            if (s == "")
            {
                MessageBoxFa.Show("جزئیات سند مربوط به این فاکتور حذف شده است", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return "";
            }
            return s;
        }

        /// <summary>
        /// Return invoices need the linked sale's billNo, while a sale passes an empty string. The
        /// detail form opens modeless as an MDI child of this form's parent, and the list reloads
        /// when this form is activated again.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (!CheckInput())
                return;

            int factorId = (int)(lvList.SelectedItems[0].Tag);
            string factorBillNo = "";
            if (docType == DocTypes.BackFactor)
            {
                factorBillNo = CheckBillError(factorId);
                if (factorBillNo == "")
                    return;
            }
            BillDetailListForm f = new BillDetailListForm(docType, factorId, factorBillNo);
            f.MdiParent = ParentForm;
            f.Show();

        }

        /// <summary>
        /// Also wired to lvList.DoubleClick. The list reloads only when the edit dialog returns OK.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (!userAccess.HasAccess(AccessRules.Edit, true))
                return;
            var form = new BillEditForm((int)(lvList.SelectedItems[0].Tag), docType);
            if (form.ShowDialog() == DialogResult.OK)
            {
                RebuildList();
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            var form = new BillPrintForm((int)(lvList.SelectedItems[0].Tag), docType, 1);
            form.ShowDialog();
        }

        /// <summary>
        /// Index 0 is the free range and leaves the pickers alone; any other index lets
        /// Utils.SetDates fill both dates. Nothing is reloaded here, so the new range applies on
        /// the next RebuildList.
        /// </summary>
        private void cbSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbSearch.SelectedIndex > 0)
            {
                DateTime? tdate = DateTime.Today, ndate = DateTime.Today;
                Utils.SetDates(cbSearch.SelectedIndex, ref tdate, ref ndate);
                fromDate.Value = tdate;
                toDate.Value = ndate;
            }
        }

        /// <summary>
        /// Wired to the form's KeyDown with KeyPreview on, so F5 clears the search text from any
        /// control on the form.
        /// </summary>
        private void tbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                tbSearch.Text = "";
            }
        }

        /// <summary>
        /// Used when the list is larger than SearchCount; lvList is hidden while the items are
        /// added again.
        /// </summary>
        private void btnTypeTextSearch_Click(object sender, EventArgs e)
        {
            lvList.Visible = false;
            TextSearch();
            lvList.Visible = true;
        }

        /// <summary>
        /// Filters ListLastItems into lvList by normalized text and totals column 8 of the rows it
        /// shows. lvList is cleared first because a ListViewItem can sit in only one ListView at a
        /// time and the cached objects are reused. Empty text restores every row and the stored
        /// total.
        /// </summary>
        private void TextSearch()
        {
            double total = 0;
            double itemAmount = 0;
            lvList.Items.Clear();
            string st = Utilities.PersianConvert.NormalizeText(tbSearch.Text);
            if (string.IsNullOrEmpty(st))
            {
                lvList.Items.AddRange(ListLastItems.ToArray());
                total = amnout;
            }
            else
            {
                // An item is added only once, on its first matching cell, and then the loop
                // breaks. Example: the search 12 matches factorNo 120 and adds that row's amount
                // once. A non-numeric amount cell still shows the row but adds nothing to the
                // total.
                foreach (ListViewItem item in ListLastItems)
                    for (int i = 0; i < item.SubItems.Count; i++)
                    {
                        if (Utilities.PersianConvert.NormalizeText(item.SubItems[i].Text).Contains(st))
                        {
                            lvList.Items.Add(item);
                            if (!double.TryParse(item.SubItems[8].Text, out itemAmount))
                                break;
                            total += itemAmount;
                            break;
                        }
                    }
            }
            lblTotal.Text = "جمع کل فاکتورها: " + Utils.ToNumberStringList(total, true) + " " + CurrencyLabel.Currency;
            lblStatus2.Text = lvList.Items.Count.ToString();
            // Only these three are disabled; the other buttons keep their state.
            btnTagFactor.Enabled = btnUpdate.Enabled = btnPrint.Enabled = false;
        }

        /// <summary>
        /// Shows or hides the action toolbar and swaps the arrow icon to match.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if(toolStrip1.Visible)
            {
                toolStrip1.Visible = false;
                toolStripButton1.Image = EasyTaxpayer.Properties.Resources.down_1_16;
            }
            else
            {
                toolStrip1.Visible = true;
                toolStripButton1.Image = EasyTaxpayer.Properties.Resources.up_1_16;
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(lvList);
        }

        /// <summary>
        /// Writes the invoice pattern, type and payment split for every selected row, then reloads.
        /// BillPattern 0 to 3 maps to 1, 4, 5 and 6, and other values keep 1. Example: BillPattern
        /// 2 and BillType 0 write taxBillNo 5 and taxBillType 1.
        /// </summary>
        private void btnTagFactor_Click(object sender, EventArgs e)
        {
            if (!userAccess.HasAccess(AccessRules.Edit, true))
                return;

            int nColumn = 1;
            switch (Utils.DisplayData.BillPattern)
            {
                case 0:
                    nColumn = 1;
                    break;
                case 1:
                    nColumn = 4;
                    break;
                case 2:
                    nColumn = 5;
                    break;
                case 3:
                    nColumn = 6;
                    break;
            }

            // Takes the first column whose header contains this text, and its cells supply each
            // row's tax value.
            int nColumn2 = -1;
            for (int i = 0; i < lvList.Columns.Count; i++)
            {
                if (lvList.Columns[i].Text.Contains("ارزش افزوده"))
                {
                    nColumn2 = i;
                    break;
                }
            }
            Utils.OpenConnection();
            for (int i = 0; i < lvList.SelectedItems.Count; i++)
            {
                int id = (int)(lvList.SelectedItems[i].Tag);
                double taxValue = double.Parse(lvList.SelectedItems[i].SubItems[nColumn2].Text);
                string billPayment = "sumPayment";
                string billPayValue = "sumExtiAddDisc";
                // Without BillPayEnable the SET clauses assign sumPayment and sumExtiAddDisc to
                // themselves, so both stay unchanged. With it, BillPay 0 puts the tax value in
                // sumPayment and zero in sumExtiAddDisc, and any other value reverses that.
                if (Utils.DisplayData.BillPayEnable)
                {
                    if (Utils.DisplayData.BillPay == 0)
                    {
                        billPayment = taxValue.ToString();
                        billPayValue = "0";
                    }
                    else
                    {
                        billPayment = "0";
                        billPayValue = taxValue.ToString();
                    }
                }
                // OleDb binds ? placeholders by position, not by name, so the parameters below
                // must be added in the order type, pattern, user, id. The @pattern value fills
                // taxBillNo.
                OleDbCommand cmd = new OleDbCommand("update " + docTableName + " set sumPayment=" + billPayment + ", sumExtiAddDisc=" + billPayValue + ", " +
                docTableName + ".taxBillType=?, " + docTableName + ".taxBillNo=?, userId=?, taxBillTime=now() where id=?", Utils.myConnection);
                cmd.Parameters.AddWithValue("@type", Utils.DisplayData.BillType + 1);
                cmd.Parameters.AddWithValue("@pattern", nColumn);
                cmd.Parameters.AddWithValue("@userId", ValdaLor.Classes.User.CurrentUser.ID);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.ExecuteNonQuery();
            }
            Utils.myConnection.Close();
            RebuildList();
        }

        /// <summary>
        /// Also wired to the form's Activated event, so the list reloads from the database each
        /// time the form is activated.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RebuildList();
        }

        /// <summary>
        /// Adds a SaaserHistory row for this bill and returns its saaserNo. A positive typeCode is
        /// looked up in TaxCodes and its code is stored as billSuffix; otherwise billSuffix stays
        /// empty. btnSend_Click passes code 1 for sales and 4 for returns.
        /// </summary>
        private int getSaaserId(int billId, int code, int typeCode)
        {
            string res = "";
            Utils.OpenConnection();
            if (typeCode > 0)
            {
                OleDbCommand cmd0 = new OleDbCommand("SELECT * FROM TaxCodes where id=?", Utils.myConnection);
                cmd0.Parameters.AddWithValue("@id", typeCode);
                OleDbDataReader dr = cmd0.ExecuteReader();
                if (dr.Read())
                {
                    res = dr["code"].ToString();
                }
                dr.Close();
            }

            var cmd = new OleDbCommand("SELECT if(max(saaserNo)>0,max(saaserNo)+1,1) as id FROM SaaserHistory", Utils.myConnection);
            int saaserNo = 1;
            try
            {
                // If the query or the unboxing cast throws, the catch leaves saaserNo at 1.
                saaserNo = (int)cmd.ExecuteScalar() + 1;
            }
            catch { }

            cmd = new OleDbCommand("insert into SaaserHistory(saaserNo,docType,billId,code,billSuffix,userId) values(" +
            "?,?,?,?,?,now())", Utils.myConnection);
            cmd.Parameters.AddWithValue("@saaserNo", saaserNo);
            cmd.Parameters.AddWithValue("@docType", docTableName);
            cmd.Parameters.AddWithValue("@billId", billId);
            cmd.Parameters.AddWithValue("@code", code);
            cmd.Parameters.AddWithValue("@billSuffix", res);
            cmd.ExecuteNonQuery();
            Utils.myConnection.Close();
            return saaserNo;
        }

        /// <summary>
        /// Scans SaaserHistory for this bill and table where packetSender is null and code is below
        /// zero. It returns -1 when no row matches, and 0 with a message when more than one is not
        /// ERROR. Otherwise it returns the saaserNo of the last row read; without ORDER BY, the
        /// provider decides which row that is.
        /// </summary>
        private int getWrantyId(int billId)
        {
            int res = 0;
            int saaser = -1;
            Utils.OpenConnection();

            OleDbCommand cmd = new OleDbCommand("select * from SaaserHistory where billId=? and packetSender is null and docType=? and code<0", Utils.myConnection);
            cmd.Parameters.AddWithValue("@billId", billId);
            cmd.Parameters.AddWithValue("@docType", docTableName);
            OleDbDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                saaser = (int)dr["saaserNo"];
                if (dr["packetReceiver"].ToString() != "ERROR")
                    res++;
            }
            dr.Close();
            Utils.myConnection.Close();
            if (res > 1)
            {
                MessageBoxFa.Show("اسناد با وضعیت در انتظار تایید در این فاکتور وجود دارند، لطفا ابتدا یکی از موارد را تایید یا خطا کنید", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return 0;
            }
            return saaser;
        }

        /// <summary>
        /// A -1 from getWrantyId means no open entry, so a new SaaserHistory row is made: code 1
        /// for a sale, or code 4 for a return with the linked billNo parsed as the TaxCodes id.
        /// int.Parse throws on a non-numeric billNo. The list reloads whatever the dialog returns.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            if (!CheckInput())
                return;
            int factorId = (int)(lvList.SelectedItems[0].Tag);
            int saaserNo = getWrantyId(factorId);
            if (saaserNo == -1)
            {
                if (docType == DocTypes.SellFactor)
                {
                    saaserNo = getSaaserId(factorId, 1, 0);
                }
                else
                {
                    string factorBillNo = CheckBillError(factorId);
                    if (factorBillNo == "")
                        return;
                    saaserNo = getSaaserId(factorId, 4, int.Parse(factorBillNo));
                }
            }
            // Only for the text GetStatusString gives EMPTY: the SaaserHistory row whose id equals
            // saaserNo is marked ERROR and its color is cleared before sending.
            if (lvList.SelectedItems[0].SubItems[9].Text == "ارسال نشده")
            {
                Utils.OpenConnection();
                ValdaLor.Code.Utils.ExecuteSql("update SaaserHistory set factorStatus='ERROR',rowColor='' where id=" + saaserNo.ToString());
                Utils.myConnection.Close();
            }

            var form = new BillProgressForm("SEND", saaserNo);
            var dr = form.ShowDialog();
            // The second test implies the first, so the message shows only on DialogResult.No.
            if (dr != DialogResult.OK && dr == DialogResult.No)
                MessageBoxFa.Show("ارسال صورتحساب با خطا مواجه شد", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            RebuildList();
        }

        /// <summary>
        /// Wired to btnResend. Asks BillProgressForm to verify again the entry found by
        /// getWrantyId; unlike btnSend_Click, no CheckInput runs.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            int factorId = (int)(lvList.SelectedItems[0].Tag);
            int saaserNo = getWrantyId(factorId);

            var form = new BillProgressForm("RESEND_VERIFY", saaserNo);
            var dr = form.ShowDialog();
            if (dr != DialogResult.OK && dr == DialogResult.No)
                MessageBoxFa.Show("استعلام صورتحساب با خطا مواجه شد", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            RebuildList();
        }

        /// <summary>
        /// Opens the error list only for a positive saaserNo, so no open entry (-1) or several
        /// pending ones (0) lead nowhere further.
        /// </summary>
        private void btnErrorList_Click(object sender, EventArgs e)
        {
            int factorId = (int)(lvList.SelectedItems[0].Tag);
            int saaserNo = getWrantyId(factorId);
            if (saaserNo > 0)
            {
                var form = new BillErrorForm(saaserNo, 1);
                form.ShowDialog();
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
        /// The 15 column headers fix the cell indices used throughout. lvList.DoubleClick is wired
        /// to btnUpdate_Click, btnResend to toolStripButton3_Click, Activated to btnRefresh_Click
        /// and the form's KeyDown to tbSearch_KeyDown. cbBillType has no handler, so a change of
        /// type shows on the next reload.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BillListForm));
            this.lvList = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.columnHeader5 = new ColumnHeader();
            this.columnHeader6 = new ColumnHeader();
            this.columnHeader7 = new ColumnHeader();
            this.columnHeader8 = new ColumnHeader();
            this.columnHeader9 = new ColumnHeader();
            this.columnHeader10 = new ColumnHeader();
            this.columnHeader11 = new ColumnHeader();
            this.columnHeader12 = new ColumnHeader();
            this.columnHeader13 = new ColumnHeader();
            this.columnHeader14 = new ColumnHeader();
            this.columnHeader15 = new ColumnHeader();
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.lblStatus2 = new ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new ToolStripStatusLabel();
            this.lblTotal = new ToolStripStatusLabel();
            this.toolStrip2 = new ToolStrip();
            this.lblSearch = new ToolStripLabel();
            this.tbSearch = new ToolStripTextBox();
            this.btnTypeTextSearch = new ToolStripButton();
            this.lblTypeAlert = new ToolStripLabel();
            this.lblFromDate = new ToolStripLabel();
            this.fromDate = new ValdaLor.ToolStripEasyDateTime();
            this.lblToDate = new ToolStripLabel();
            this.toDate = new ValdaLor.ToolStripEasyDateTime();
            this.lblPeriod = new ToolStripLabel();
            this.cbSearch = new ToolStripComboBox();
            this.lblBillType = new ToolStripLabel();
            this.cbBillType = new ToolStripComboBox();
            this.btnResetSearch = new ToolStripButton();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStrip1 = new ToolStrip();
            this.btnEdit = new ToolStripButton();
            this.btnUpdate = new ToolStripButton();
            this.btnPrint = new ToolStripButton();
            this.btnTagFactor = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btnSend = new ToolStripButton();
            this.btnResend = new ToolStripButton();
            this.btnErrorList = new ToolStripButton();
            this.statusStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvList
            // 
            this.lvList.Columns.AddRange(new ColumnHeader[] {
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
            this.columnHeader15});
            this.lvList.Dock = DockStyle.Fill;
            this.lvList.FullRowSelect = true;
            this.lvList.GridLines = true;
            this.lvList.HideSelection = false;
            this.lvList.Location = new Point(0, 94);
            this.lvList.Name = "lvList";
            this.lvList.RightToLeftLayout = true;
            this.lvList.Size = new Size(1097, 267);
            this.lvList.TabIndex = 7;
            this.lvList.UseCompatibleStateImageBehavior = false;
            this.lvList.View = View.Details;
            this.lvList.ColumnClick += new ColumnClickEventHandler(this.lvList_ColumnClick);
            this.lvList.SelectedIndexChanged += new EventHandler(this.lvList_SelectedIndexChanged);
            this.lvList.DoubleClick += new EventHandler(this.btnUpdate_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "کد";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "شماره فاکتور";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "کد مشتری";
            this.columnHeader3.Width = 80;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "نام مشتری";
            this.columnHeader4.Width = 80;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "تاریخ";
            this.columnHeader5.Width = 80;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "تخفیف";
            this.columnHeader6.Width = 98;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "ارزش افزوده";
            this.columnHeader7.Width = 94;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "پرداختی";
            this.columnHeader8.Width = 105;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "مبلغ کل";
            this.columnHeader9.Width = 120;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "وضعیت";
            this.columnHeader10.Width = 100;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "خطا";
            this.columnHeader11.Width = 90;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "مبلغ پرداخت";
            this.columnHeader12.Width = 70;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "مبلغ اضافات";
            this.columnHeader13.Width = 70;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "شماره مرجع";
            this.columnHeader14.Width = 110;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "وضعیت ارسال";
            this.columnHeader15.Width = 80;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.lblStatus2,
            this.toolStripStatusLabel3,
            this.lblTotal});
            this.statusStrip1.Location = new Point(0, 361);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(1097, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new Size(77, 17);
            this.toolStripStatusLabel1.Text = "تعداد فاکتورها:";
            // 
            // lblStatus2
            // 
            this.lblStatus2.Name = "lblStatus2";
            this.lblStatus2.Size = new Size(0, 17);
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new Size(12, 17);
            this.toolStripStatusLabel3.Text = "|";
            // 
            // lblTotal
            // 
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new Size(52, 17);
            this.lblTotal.Text = "جمع کل:";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new ToolStripItem[] {
            this.lblSearch,
            this.tbSearch,
            this.btnTypeTextSearch,
            this.lblTypeAlert,
            this.lblFromDate,
            this.fromDate,
            this.lblToDate,
            this.toDate,
            this.lblPeriod,
            this.cbSearch,
            this.lblBillType,
            this.cbBillType,
            this.btnResetSearch,
            this.toolStripButton1,
            this.toolStripButton2});
            this.toolStrip2.Location = new Point(0, 69);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new Size(1097, 25);
            this.toolStrip2.TabIndex = 8;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // lblSearch
            // 
            this.lblSearch.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new Size(49, 22);
            this.lblSearch.Text = "جستجو:";
            // 
            // tbSearch
            // 
            this.tbSearch.BorderStyle = BorderStyle.FixedSingle;
            this.tbSearch.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new Size(100, 25);
            this.tbSearch.TextChanged += new EventHandler(this.tbSearch_TextChanged);
            // 
            // btnTypeTextSearch
            // 
            this.btnTypeTextSearch.Image = EasyTaxpayer.Properties.Resources.Search_16;
            this.btnTypeTextSearch.ImageTransparentColor = Color.Magenta;
            this.btnTypeTextSearch.Name = "btnTypeTextSearch";
            this.btnTypeTextSearch.Size = new Size(65, 22);
            this.btnTypeTextSearch.Text = "جستجو";
            this.btnTypeTextSearch.Visible = false;
            this.btnTypeTextSearch.Click += new EventHandler(this.btnTypeTextSearch_Click);
            // 
            // lblTypeAlert
            // 
            this.lblTypeAlert.Name = "lblTypeAlert";
            this.lblTypeAlert.Size = new Size(20, 22);
            this.lblTypeAlert.Text = "(!)";
            this.lblTypeAlert.Visible = false;
            // 
            // lblFromDate
            // 
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new Size(44, 22);
            this.lblFromDate.Text = "از تاریخ:";
            // 
            // fromDate
            // 
            ((ToolStripItem)this.fromDate).BackColor = SystemColors.Window;
            this.fromDate.CalendarRightToLeft = RightToLeft.Yes;
            this.fromDate.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            ((ToolStripItem)this.fromDate).Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            ((ToolStripItem)this.fromDate).ForeColor = SystemColors.WindowText;
            ((ToolStripItem)this.fromDate).Name = "fromDate";
            ((ToolStripItem)this.fromDate).RightToLeft = RightToLeft.No;
            ((ToolStripItem)this.fromDate).Size = new Size(100, 22);
            this.fromDate.UsePersianFormat = true;
            // 
            // lblToDate
            // 
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new Size(44, 22);
            this.lblToDate.Text = "تا تاریخ:";
            // 
            // toDate
            // 
            ((ToolStripItem)this.toDate).BackColor = SystemColors.Window;
            this.toDate.CalendarRightToLeft = RightToLeft.Yes;
            this.toDate.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            ((ToolStripItem)this.toDate).Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            ((ToolStripItem)this.toDate).ForeColor = SystemColors.WindowText;
            ((ToolStripItem)this.toDate).Name = "toDate";
            ((ToolStripItem)this.toDate).RightToLeft = RightToLeft.No;
            ((ToolStripItem)this.toDate).Size = new Size(100, 22);
            this.toDate.UsePersianFormat = true;
            // 
            // lblPeriod
            // 
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new Size(61, 22);
            this.lblPeriod.Text = "بازه زمانی:";
            // 
            // cbSearch
            // 
            this.cbSearch.AutoSize = false;
            this.cbSearch.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSearch.FlatStyle = FlatStyle.Standard;
            this.cbSearch.Font = new Font("Tahoma", 9F);
            this.cbSearch.Items.AddRange(new object[] {
            "دلخواه",
            "امروز",
            "دیروز",
            "هفته جاری",
            "هفته گذشته",
            "ماه جاری",
            "ماه گذشته",
            "سال جاری"});
            this.cbSearch.Name = "cbSearch";
            this.cbSearch.Size = new Size(80, 22);
            this.cbSearch.SelectedIndexChanged += new EventHandler(this.cbSearch_SelectedIndexChanged);
            // 
            // lblBillType
            // 
            this.lblBillType.Name = "lblBillType";
            this.lblBillType.Size = new Size(58, 22);
            this.lblBillType.Text = "نوع سند:";
            // 
            // cbBillType
            // 
            this.cbBillType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbBillType.DropDownWidth = 100;
            this.cbBillType.FlatStyle = FlatStyle.Standard;
            this.cbBillType.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbBillType.Items.AddRange(new object[] {
            "فاکتور فروش",
            "فاکتور برگشتی"});
            this.cbBillType.Name = "cbBillType";
            this.cbBillType.Size = new Size(100, 25);
            // 
            // btnResetSearch
            // 
            this.btnResetSearch.Image = EasyTaxpayer.Properties.Resources.Refresh_16;
            this.btnResetSearch.ImageTransparentColor = Color.Magenta;
            this.btnResetSearch.Name = "btnResetSearch";
            this.btnResetSearch.Size = new Size(91, 22);
            this.btnResetSearch.Text = "بازخوانی";
            this.btnResetSearch.ToolTipText = "بازخوانی لیست";
            this.btnResetSearch.Click += new EventHandler(this.btnResetSearch_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Alignment = ToolStripItemAlignment.Right;
            this.toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = EasyTaxpayer.Properties.Resources.up_1_16;
            this.toolStripButton1.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(23, 22);
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Alignment = ToolStripItemAlignment.Right;
            this.toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = EasyTaxpayer.Properties.Resources.Resize_16;
            this.toolStripButton2.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(23, 22);
            this.toolStripButton2.Text = "تنظیم عرض ستون ها";
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.ImageScalingSize = new Size(48, 48);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.btnEdit,
            this.btnUpdate,
            this.btnPrint,
            this.btnTagFactor,
            this.toolStripSeparator1,
            this.btnSend,
            this.btnResend,
            this.btnErrorList});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(1097, 69);
            this.toolStrip1.TabIndex = 6;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.Image = EasyTaxpayer.Properties.Resources.FolderGreen_48;
            this.btnEdit.ImageScaling = ToolStripItemImageScaling.None;
            this.btnEdit.ImageTransparentColor = Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(73, 66);
            this.btnEdit.Text = "جزئیات سند";
            this.btnEdit.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnEdit.ToolTipText = "جزئیات سند";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Enabled = false;
            this.btnUpdate.Image = EasyTaxpayer.Properties.Resources.FolderEdit_48;
            this.btnUpdate.ImageScaling = ToolStripItemImageScaling.None;
            this.btnUpdate.ImageTransparentColor = Color.Magenta;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new Size(52, 66);
            this.btnUpdate.Text = "ویرایش";
            this.btnUpdate.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnUpdate.ToolTipText = "ویرایش";
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Enabled = false;
            this.btnPrint.Image = EasyTaxpayer.Properties.Resources.FolderPrint_48;
            this.btnPrint.ImageScaling = ToolStripItemImageScaling.None;
            this.btnPrint.ImageTransparentColor = Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(52, 66);
            this.btnPrint.Text = "چاپ";
            this.btnPrint.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnPrint.ToolTipText = "چاپ";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // btnTagFactor
            // 
            this.btnTagFactor.Enabled = false;
            this.btnTagFactor.Image = EasyTaxpayer.Properties.Resources.FolderEdit_48;
            this.btnTagFactor.ImageScaling = ToolStripItemImageScaling.None;
            this.btnTagFactor.ImageTransparentColor = Color.Magenta;
            this.btnTagFactor.Name = "btnTagFactor";
            this.btnTagFactor.Size = new Size(139, 66);
            this.btnTagFactor.Text = "تعیین الگوی صورتحساب";
            this.btnTagFactor.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnTagFactor.ToolTipText = "تعیین الگوی صورتحساب";
            this.btnTagFactor.Click += new EventHandler(this.btnTagFactor_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new Padding(5, 0, 5, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 69);
            // 
            // btnSend
            // 
            this.btnSend.Enabled = false;
            this.btnSend.Image = EasyTaxpayer.Properties.Resources.FolderGreen_48;
            this.btnSend.ImageScaling = ToolStripItemImageScaling.None;
            this.btnSend.ImageTransparentColor = Color.Magenta;
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new Size(96, 66);
            this.btnSend.Text = "ارسال صورتحساب";
            this.btnSend.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnSend.ToolTipText = "ارسال صورتحساب";
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            // 
            // btnResend
            // 
            this.btnResend.Enabled = false;
            this.btnResend.Image = EasyTaxpayer.Properties.Resources.FolderPurple_48;
            this.btnResend.ImageScaling = ToolStripItemImageScaling.None;
            this.btnResend.ImageTransparentColor = Color.Magenta;
            this.btnResend.Name = "btnResend";
            this.btnResend.Size = new Size(91, 66);
            this.btnResend.Text = "استعلام وضعیت";
            this.btnResend.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnResend.ToolTipText = "استعلام وضعیت";
            this.btnResend.Click += new EventHandler(this.toolStripButton3_Click);
            // 
            // btnErrorList
            // 
            this.btnErrorList.Enabled = false;
            this.btnErrorList.Image = EasyTaxpayer.Properties.Resources.FolderInfo_48;
            this.btnErrorList.ImageScaling = ToolStripItemImageScaling.None;
            this.btnErrorList.ImageTransparentColor = Color.Magenta;
            this.btnErrorList.Name = "btnErrorList";
            this.btnErrorList.Size = new Size(80, 66);
            this.btnErrorList.Text = "لیست خطاها";
            this.btnErrorList.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnErrorList.ToolTipText = "لیست خطاها";
            this.btnErrorList.Click += new EventHandler(this.btnErrorList_Click);
            // 
            // BillListForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1097, 383);
            this.Controls.Add(this.lvList);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "BillListForm";
            this.Text = "لیست صورتحساب ها";
            this.Activated += new EventHandler(this.btnRefresh_Click);
            this.Load += new EventHandler(this.BillListForm_Load);
            this.KeyDown += new KeyEventHandler(this.tbSearch_KeyDown);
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
