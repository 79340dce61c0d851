/*
 * Builds a summary of totals for a date range, optionally narrowed to one accountant and one
 * taxpayer, and shows it in an embedded browser for printing and export. On load the form sets its
 * paper-size, date and accountant filters, and each accountant choice reloads the taxpayer list.
 * CreateReport reads one summed amount per document kind over the shared OLE DB connection, using
 * Program.Software to decide which kinds to query and show. It then numbers them as title/amount
 * rows and renders them as HTML. The Excel export writes the headers and rows that CreateReport
 * leaves behind, while print, preview and PDF act on the browser's current page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Windows.Forms;

using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

using EasyTaxpayer.Properties;

using Button = System.Windows.Forms.Button;
using CheckBox = System.Windows.Forms.CheckBox;
using ComboBox = System.Windows.Forms.ComboBox;
using Constants = ValdaLor.Classes.Constants;
using Settings = EasyTaxpayer.Properties.Settings;
using ToolTip = System.Windows.Forms.ToolTip;
using ToolStripItemImageScaling = System.Windows.Forms.ToolStripItemImageScaling;
using ToolStripItemDisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle;
using ToolStripSeparator = System.Windows.Forms.ToolStripSeparator;

namespace EasyTaxpayer.Report {
    /// <summary>
    /// The form has a main tool strip, a filter tool strip and a browser. The report data stays in
    /// headers and rows from one CreateReport call until it is exported.
    /// </summary>
    public class FullReportForm : LocalForm {
        /// <summary>
        /// Column captions of the last built report. CreateReport replaces the list on every run.
        /// </summary>
        private List<string> headers;

        /// <summary>
        /// One three-cell array per report line: row number, title and formatted amount.
        /// CreateReport fills it together with headers, and the Excel export reads it.
        /// </summary>
        private List<string[]> rows;

        private IContainer components;

        private ToolStripButton btnPageSetup;

        private ToolStripButton btnPreview;

        private ToolStripButton btnPrint;

        /// <summary>
        /// Shows the generated HTML. Print, preview, page setup and PDF export all work from the
        /// document it currently holds.
        /// </summary>
        private WebBrowser browser;

        private ToolStrip toolStripMain;

        private ToolStripSeparator separator;

        private ToolStripButton btnCreate;

        /// <summary>
        /// Index 1 makes CreateReport build a landscape page. Index 0, or no selection at all,
        /// keeps portrait.
        /// </summary>
        private ToolStripComboBox cmbPaperSize;

        private ToolStripButton btnExcel;

        private SaveFileDialog saveFileDialog;

        private ToolStrip toolStripFilters;

        private ToolStripLabel lblTaxpayer;

        private ToolStripLabel lblFromDate;

        private ToolStripLabel lblToDate;

        /// <summary>
        /// Index 0 is the all-taxpayers text entry. Later entries are ListItem values added by
        /// cmbAccountants_SelectedIndexChanged.
        /// </summary>
        private EasyCompletionToolStripComboBox cmbTaxpayers;

        private ToolStripButton btnPdf;

        private ToolStripLabel lblDateRange;

        private ToolStripComboBox cmbDateRange;

        private ValdaLor.ToolStripEasyDateTime dtFrom;

        private ValdaLor.ToolStripEasyDateTime dtTo;

        private ToolStripLabel lblAccountant;

        /// <summary>
        /// Index 0 is the all-accountants text entry. Later entries are ListItem values read from
        /// the accountant query in FullReportForm_Load.
        /// </summary>
        private EasyCompletionToolStripComboBox cmbAccountants;

        private ToolStripButton btnToggleFilters;

        /// <summary>
        /// Collects every taxpayer ListItem loaded into cmbTaxpayers, across all accountant
        /// selections.
        /// </summary>
        private List<ListItem> taxpayers = new List<ListItem>();

        /// <summary>
        /// constructor
        /// </summary>
        public FullReportForm() {
            // Runs after InitializeComponent, so the controls it creates already exist when
            // SetFormFont is applied to the form.
            InitializeComponent();
            ControlTools.SetFormFont(this);
        }

        #region Events

        private void FullReportForm_Load(object sender, EventArgs e) {
            // cmbDateRange_SelectedIndexChanged ignores index 0, so this selection does not
            // overwrite the default dates set below.
            cmbDateRange.SelectedIndex = 0;
            // ------------------------------
            if (Utils.DisplayData.PaperSize == 0x1) {
                // PaperSize 1 selects the second combo entry and 2 selects the first. Any other
                // value leaves the combo unselected, which CreateReport treats as portrait.
                cmbPaperSize.SelectedIndex = 0x1;
            } else if (Utils.DisplayData.PaperSize == 0x2) {
                cmbPaperSize.SelectedIndex = 0x0;
            }
            // The default range runs from the same day of the previous month through today.
            // AddMonths clamps the day to the earlier month's last day when that month is shorter.
            dtFrom.Value = DateTime.Today.AddMonths(-1);
            dtTo.Value = DateTime.Today;
            // DateLanguage 1 switches both pickers off the Persian format that InitializeComponent
            // turns on.
            if (Utils.DisplayData.DateLanguage == 0x1) {
                dtFrom.UsePersianFormat = false;
                dtTo.UsePersianFormat = false;
            }
            // ------------------------------
            cmbAccountants.Items.Add(Constants.txtAll);
            // The all entry added just above holds index 0. The reader loop then appends one
            // ListItem per accountant row, taking the id and name columns named in Constants.
            Utils.OpenConnection();
            OleDbCommand command = new OleDbCommand(Settings.Default.SelectAccountants, Utils.Connection);
            OleDbDataReader reader = command.ExecuteReader();
            while (reader.Read()) {
                ListItem accountant = new ListItem();
                // The unboxing cast requires the id column to arrive as a 32-bit integer; any
                // other numeric type throws InvalidCastException.
                accountant.Id = (int) reader[Constants.txtAccountantId];
                accountant.Name = reader[Constants.txtAccountantName].ToString();
                cmbAccountants.Items.Add(accountant);
            }
            // The reader is closed before the shared connection. The connection must be closed
            // here because the selection below reopens it in the taxpayer loader.
            reader.Close();
            Utils.Connection.Close();
            // Fires cmbAccountants_SelectedIndexChanged. Since index 0 adds no filter, that first
            // fill of cmbTaxpayers lists every taxpayer.
            cmbAccountants.SelectedIndex = 0x0;
        }

        private void btnPrint_Click(object sender, EventArgs e) {
            // چاپ گزارش جامع تفصیلی
            browser.ShowPrintDialog();
        }

        private void btnPreview_Click(object sender, EventArgs e) {
            // پیش نمایش گزارش جامع تفصیلی
            browser.ShowPrintPreviewDialog();
        }

        private void btnPageSetup_Click(object sender, EventArgs e) {
            //تنظیمات چاپ
            browser.ShowPageSetupDialog();
        }

        private void btnCreate_Click(object sender, EventArgs e) {
            // ایجاد گزارش جامع تفصیلی
            CreateReport();
        }

        /// <summary>
        /// Rebuilds the report from the current filter values. It first turns the filters into
        /// query fragments and a title, then runs one summing query per document kind that the
        /// current Program.Software uses. Finally it numbers the rows and passes them to
        /// Printing.ReportHtml.BuildReport. Headers and rows are recreated on each call, so the
        /// Excel export always matches the last built page.
        /// </summary>
        private void CreateReport() {
            headers = new List<string>();
            rows = new List<string[]>();
            //-------------------------------
            DateTime? fromDate = dtFrom.Value;
            // Both bounds are nullable. A missing bound adds nothing to the title and is passed on
            // to Utils.GetDateCmd as it is.
            DateTime? toDate = dtTo.Value;
            //-------------------------------
            string accountantFilter = "";
            string accountantTitle = "";
            //-------------------------------
            if (cmbAccountants.SelectedIndex > 0x0) {
                // Index 0 is the all-accountants text, so only a real ListItem selection produces
                // a filter and a title part. If the cast throws, the empty catch leaves both
                // strings empty.
                try {
                    ListItem accountant = (ListItem) cmbAccountants.SelectedItem;
                    // This fragment is inserted between each query's leading text and its closing
                    // Where constant, so it sits in the same position in every filtered query
                    // below.
                    accountantFilter = Constants.obTaxpayer + accountant.Id.ToString() + Constants.txtAccountantFilterEnd;
                    accountantTitle = Constants.txtAccountant + accountant.Name;
                } catch {
                }
            }
            //-------------------------------
            string taxpayerFilter = "";
            string taxpayerTitle = "";
            //-------------------------------
            if (cmbTaxpayers.SelectedIndex > 0x0) {
                // Same rule for the taxpayer: only an index above 0 adds a filter fragment and a
                // customer part to the title.
                try {
                    ListItem taxpayer = (ListItem) cmbTaxpayers.SelectedItem;
                    taxpayerFilter = Constants.txtOwner + taxpayer.Id.ToString() + Constants.obBonus;
                    taxpayerTitle = Constants.txtCustomer + taxpayer.Name;
                } catch {
                }
            }
            //-------------------------------
            string title = Constants.txtRealPerson + accountantTitle + taxpayerTitle;
            //-------------------------------
            if (fromDate.HasValue) {
                // Each bound that is present is added to the title as a Persian date string with
                // its digits converted.
                title = title + Constants.txtEqualS + Utilities.PersianConvert.ConvertDateDigits(Utilities.PersianConvert.ToPersianDateString(fromDate.Value));
            }
            if (toDate.HasValue) {
                title = title + Constants.txtEqualE + Utilities.PersianConvert.ConvertDateDigits(Utilities.PersianConvert.ToPersianDateString(toDate.Value));
            }
            //-------------------------------
            bool portrait = true;
            // Paper index 1 means landscape. Index 0 or no selection leaves portrait set to true.
            if (cmbPaperSize.SelectedIndex == 0x1) {
                portrait = false;
            }
            //-------------------------------
            double invoices, proformas, backToBuyer, backToSeller, documents, receipts, forwards, checks, bank, cash, sumA, sumB, sumC, sumD, sumE, shippingTickets, reciveBills, sumF, reciveChecks;
            // Every total starts at 0. That 0 is shown for any kind whose query is skipped or
            // whose SUM comes back empty.
            invoices = proformas = backToBuyer = backToSeller = documents = receipts = forwards = checks = bank = cash = sumA = sumB = sumC = sumD = sumE = shippingTickets = reciveBills = sumF = reciveChecks = 0.0;
            //-------------------------------
            Utils.OpenConnection();
            //-------------------------------
            if (Program.Software == Constants.Softwares.Factor || Program.Software == Constants.Softwares.Asset ||
                Program.Software == Constants.Softwares.Taxpayer || Program.Software == Constants.Softwares.Accounting ||
                Program.Software == Constants.Softwares.AccountingPlus || Program.Software == Constants.Softwares.AS) {
                // Every block below follows one pattern. Utils.GetDateCmd receives the query text
                // with both filters and a closing Where fragment, a date column name, and the two
                // dates. The Sum column of the single result row is then parsed when it is not
                // empty. A SUM over no matching rows yields DBNull, whose ToString is empty, so
                // the total stays 0.
                OleDbDataReader reader = Utils.GetDateCmd(Constants.txtInvoices + accountantFilter + taxpayerFilter + Constants.txtSumWhere, Constants.txtInvoicesDate, fromDate, toDate).ExecuteReader();
                // Read is called once and its result is not checked; each query is an aggregate
                // expected to give exactly one row.
                reader.Read();
                if (reader[Constants.txtSum].ToString() != "") {
                    invoices = double.Parse(reader[Constants.txtSum].ToString());
                }
                reader.Close();
                // ----
                reader = Utils.GetDateCmd(Constants.txtProforma + accountantFilter + taxpayerFilter + Constants.txtProformaWhere, Constants.txtProformaDate, fromDate, toDate).ExecuteReader();
                reader.Read();
                if (reader[Constants.txtSum].ToString() != "") {
                    proformas = double.Parse(reader[Constants.txtSum].ToString());
                }
                reader.Close();
                // ----
                reader = Utils.GetDateCmd(Constants.txtBackToBuyer + accountantFilter + taxpayerFilter + Constants.txtBackToBuyerWhere, Constants.txtBackToBuyerDate, fromDate, toDate).ExecuteReader();
                reader.Read();
                if (reader[Constants.txtSum].ToString() != "") {
                    backToBuyer = double.Parse(reader[Constants.txtSum].ToString());
                }
                reader.Close();
                // ----
                reader = Utils.GetDateCmd(Constants.txtGoBackToTheSeller + accountantFilter + taxpayerFilter + Constants.txtGoBackToTheSellerWhere, Constants.txtGoBackToTheSellerDate, fromDate, toDate).ExecuteReader();
                reader.Read();
                if (reader[Constants.txtSum].ToString() != "") {
                    backToSeller = double.Parse(reader[Constants.txtSum].ToString());
                }
                reader.Close();
            }
            //-------------------------------
            if (Program.Software == Constants.Softwares.Finance || Program.Software == Constants.Softwares.Loan ||
                Program.Software == Constants.Softwares.Accounting || Program.Software == Constants.Softwares.AccountingPlus ||
                Program.Software == Constants.Softwares.AS) {
                // This group also runs for Accounting, AccountingPlus and AS, so those settings
                // get both this group and the invoice group above.
                OleDbDataReader reader = Utils.GetDateCmd(Constants.txtDocument + accountantFilter + taxpayerFilter + Constants.txtDocumentWhere, Constants.txtDocumentDate, fromDate, toDate).ExecuteReader();
                reader.Read();
                if (reader[Constants.txtSum].ToString() != "") {
                    documents = double.Parse(reader[Constants.txtSum].ToString());
                }
                reader.Close();
                // ----
                reader = Utils.GetDateCmd(Constants.txtReceipt + accountantFilter + taxpayerFilter + Constants.txtSumWhere, Constants.txtReceiptDate, fromDate, toDate).ExecuteReader();
                reader.Read();
                if (reader[Constants.txtSum].ToString() != "") {
                    receipts = double.Parse(reader[Constants.txtSum].ToString());
                }
                reader.Close();
                // ----
                reader = Utils.GetDateCmd(Constants.txtForward + accountantFilter + taxpayerFilter + Constants.txtForwardWhere, Constants.txtForwardDate, fromDate, toDate).ExecuteReader();
                reader.Read();
                if (reader[Constants.txtSum].ToString() != "") {
                    forwards = double.Parse(reader[Constants.txtSum].ToString());
                }
                reader.Close();
                // ----
                reader = Utils.GetDateCmd(Constants.txtCheck + accountantFilter + taxpayerFilter + Constants.txtCheckWhere, Constants.txtCheckDate, fromDate, toDate).ExecuteReader();
                reader.Read();
                if (reader[Constants.txtSum].ToString() != "") {
                    checks = double.Parse(reader[Constants.txtSum].ToString());
                }
                reader.Close();
                // ----
                reader = Utils.GetDateCmd(Constants.txtSumA + accountantFilter + taxpayerFilter + Constants.txtSumAWhere, Constants.txtSumADate, fromDate, toDate).ExecuteReader();
                reader.Read();
                if (reader[Constants.txtSum].ToString() != "") {
                    sumA = double.Parse(reader[Constants.txtSum].ToString());
                }
                reader.Close();
                // ----
                reader = Utils.GetDateCmd(Constants.txtSumB + accountantFilter + taxpayerFilter + Constants.txtSumBWhere, Constants.txtSumBDate, fromDate, toDate).ExecuteReader();
                reader.Read();
                if (reader[Constants.txtSum].ToString() != "") {
                    sumB = double.Parse(reader[Constants.txtSum].ToString());
                }
                reader.Close();
                // Bank and cash are queried only when neither an accountant nor a taxpayer filter
                // is set. Their query text takes no filter fragment, and their report rows are
                // skipped below under the same test.
                if (taxpayerFilter == "" && accountantFilter == "") {
                    reader = Utils.GetDateCmd(Constants.txtBank, Constants.txtBankDate, fromDate, toDate).ExecuteReader();
                    reader.Read();
                    if (reader[Constants.txtSum].ToString() != "") {
                        bank = double.Parse(reader[Constants.txtSum].ToString());
                    }
                    reader.Close();
                    // ----
                    reader = Utils.GetDateCmd(Constants.txtCash, Constants.txtCashDate, fromDate, toDate).ExecuteReader();
                    reader.Read();
                    if (reader[Constants.txtSum].ToString() != "") {
                        cash = double.Parse(reader[Constants.txtSum].ToString());
                    }
                    reader.Close();
                }
            }
            //-------------------------------
            if (Program.Software == Constants.Softwares.Loan || Program.Software == Constants.Softwares.AS) {
                // Runs only for Loan and AS, reading sumC, sumD and sumE with the same single-row
                // pattern.
                OleDbDataReader reader = Utils.GetDateCmd(Constants.txtSumC + accountantFilter + taxpayerFilter + Constants.txtSumCWhere, Constants.txtSumCDate, fromDate, toDate).ExecuteReader();
                reader.Read();
                if (reader[Constants.txtSum].ToString() != "") {
                    sumC = double.Parse(reader[Constants.txtSum].ToString());
                }
                reader.Close();
                // ----
                reader = Utils.GetDateCmd(Constants.txtSumD + accountantFilter + taxpayerFilter + Constants.txtSumDWhere, Constants.txtSumDDate, fromDate, toDate).ExecuteReader();
                reader.Read();
                if (reader[Constants.txtSum].ToString() != "") {
                    sumD = double.Parse(reader[Constants.txtSum].ToString());
                }
                reader.Close();
                // ----
                reader = Utils.GetDateCmd(Constants.txtSumE + accountantFilter + taxpayerFilter + Constants.txtSumEWhere, Constants.txtSumEDate, fromDate, toDate).ExecuteReader();
                reader.Read();
                if (reader[Constants.txtSum].ToString() != "") {
                    sumE = double.Parse(reader[Constants.txtSum].ToString());
                }
                reader.Close();
            }
            //-------------------------------
            if (Program.Software == Constants.Softwares.AS) {
                // Runs only for AS.
                OleDbDataReader reader = Utils.GetDateCmd(Constants.txtShippingTickets + accountantFilter + taxpayerFilter + Constants.txtShippingTicketsWhere, Constants.txtShippingTicketsDate, fromDate, toDate).ExecuteReader();
                reader.Read();
                if (reader[Constants.txtSum].ToString() != "") {
                    shippingTickets = double.Parse(reader[Constants.txtSum].ToString());
                }
                reader.Close();
                // ----
                reader = Utils.GetDateCmd(Constants.txtReciveBill + accountantFilter + taxpayerFilter + Constants.txtReciveBillWhere, Constants.txtReciveBillDate, fromDate, toDate).ExecuteReader();
                reader.Read();
                if (reader[Constants.txtSum].ToString() != "") {
                    reciveBills = double.Parse(reader[Constants.txtSum].ToString());
                }
                reader.Close();
            }
            //-------------------------------
            if (Program.Software == Constants.Softwares.Accounting || Program.Software == Constants.Softwares.AccountingPlus ||
                Program.Software == Constants.Softwares.AS) {
                // Both queries here pass Constants.txtEqualTransfer as the date column argument
                // instead of a per-kind date constant.
                OleDbDataReader reader = Utils.GetDateCmd(Constants.txtSumF + accountantFilter + taxpayerFilter + Constants.txtSumFWhere, Constants.txtEqualTransfer, fromDate, toDate).ExecuteReader();
                reader.Read();
                if (reader[Constants.txtSum].ToString() != "") {
                    sumF = double.Parse(reader[Constants.txtSum].ToString());
                }
                reader.Close();
                // ----
                reader = Utils.GetDateCmd(Constants.txtReciveChecks + accountantFilter + taxpayerFilter + Constants.txtReciveChecksWhere, Constants.txtEqualTransfer, fromDate, toDate).ExecuteReader();
                reader.Read();
                if (reader[Constants.txtSum].ToString() != "") {
                    reciveChecks = double.Parse(reader[Constants.txtSum].ToString());
                }
                reader.Close();
            }
            //-------------------------------
            Utils.Connection.Close();
            //-------------------------------
            headers.Add(Constants.txtColumnRow);
            // All three columns are always present, whichever groups were queried.
            headers.Add(Constants.txtColumnTitle);
            // The amount caption puts the current currency label between its two text parts.
            headers.Add(Constants.txtColumnAmount + CurrencyLabel.Currency + Constants.txtColumnAmountEnd);
            //-------------------------------
            int id = 0x1;
            // Row numbers continue across all groups, so they stay consecutive whichever groups
            // apply. For Accounting with no filters the rows are: invoices through proformas 1 to
            // 4, forward 5, check 6, sumA 7, sumB 8, cash 9, bank 10, receipt 11, document 12,
            // sumF 13, reciveChecks 14. With either filter set, cash and bank drop out, so receipt
            // becomes 9 and reciveChecks 12.
            if (Program.Software == Constants.Softwares.Factor || Program.Software == Constants.Softwares.Asset ||
                Program.Software == Constants.Softwares.Taxpayer || Program.Software == Constants.Softwares.Accounting ||
                Program.Software == Constants.Softwares.AccountingPlus || Program.Software == Constants.Softwares.AS) {
                // Display order differs from query order: proformas, queried second, is shown last
                // in this group.
                string[] row = new string[0x3];
                row[0x0] = (id++).ToString();
                row[0x1] = Constants.txtTitleInvoices;
                row[0x2] = Utils.ToNumberString(invoices, true);
                rows.Add(row);
                // ----
                row = new string[0x3];
                row[0x0] = (id++).ToString();
                row[0x1] = Constants.txtTitleBackToBuyer;
                row[0x2] = Utils.ToNumberString(backToBuyer, true);
                rows.Add(row);
                // ----
                row = new string[0x3];
                row[0x0] = (id++).ToString();
                row[0x1] = Constants.txtTitleGoBackToTheSeller;
                row[0x2] = Utils.ToNumberString(backToSeller, true);
                rows.Add(row);
                // ----
                row = new string[0x3];
                row[0x0] = (id++).ToString();
                row[0x1] = Constants.txtTitleProforma;
                row[0x2] = Utils.ToNumberString(proformas, true);
                rows.Add(row);
            }
            //-------------------------------
            if (Program.Software == Constants.Softwares.Finance || Program.Software == Constants.Softwares.Loan ||
                Program.Software == Constants.Softwares.Accounting || Program.Software == Constants.Softwares.AccountingPlus ||
                Program.Software == Constants.Softwares.AS) {
                string[] row = new string[0x3];
                row[0x0] = (id++).ToString();
                row[0x1] = Constants.txtTitleForward;
                row[0x2] = Utils.ToNumberString(forwards, true);
                rows.Add(row);
                // ----
                row = new string[0x3];
                row[0x0] = (id++).ToString();
                row[0x1] = Constants.txtTitleCheck;
                row[0x2] = Utils.ToNumberString(checks, true);
                rows.Add(row);
                // ----
                row = new string[0x3];
                row[0x0] = (id++).ToString();
                row[0x1] = Constants.txtTitleSumA;
                row[0x2] = Utils.ToNumberString(sumA, true);
                rows.Add(row);
                // ----
                row = new string[0x3];
                row[0x0] = (id++).ToString();
                row[0x1] = Constants.txtTitleSumB;
                row[0x2] = Utils.ToNumberString(sumB, true);
                rows.Add(row);
                // Uses the same test as the bank and cash queries, so these rows appear only when
                // those totals were actually read. Cash is listed before bank even though bank is
                // queried first.
                if (taxpayerFilter == "" && accountantFilter == "") {
                    row = new string[0x3];
                    row[0x0] = (id++).ToString();
                    row[0x1] = Constants.txtTitleCash;
                    row[0x2] = Utils.ToNumberString(cash, true);
                    rows.Add(row);
                    // ----
                    row = new string[0x3];
                    row[0x0] = (id++).ToString();
                    row[0x1] = Constants.txtTitleBank;
                    row[0x2] = Utils.ToNumberString(bank, true);
                    rows.Add(row);
                }
                row = new string[0x3];
                row[0x0] = (id++).ToString();
                row[0x1] = Constants.txtTitleReceipt;
                row[0x2] = Utils.ToNumberString(receipts, true);
                rows.Add(row);
                // ----
                row = new string[0x3];
                row[0x0] = (id++).ToString();
                row[0x1] = Constants.txtTitleDocument;
                row[0x2] = Utils.ToNumberString(documents, true);
                rows.Add(row);
            }
            //-------------------------------
            if (Program.Software == Constants.Softwares.Loan || Program.Software == Constants.Softwares.AS) {
                // Loan and AS add sumC and sumD here. sumE follows in its own block under the same
                // test.
                string[] row = new string[0x3];
                row[0x0] = (id++).ToString();
                row[0x1] = Constants.txtTitleSumC;
                row[0x2] = Utils.ToNumberString(sumC, true);
                rows.Add(row);
                // ----
                row = new string[0x3];
                row[0x0] = (id++).ToString();
                row[0x1] = Constants.txtTitleSumD;
                row[0x2] = Utils.ToNumberString(sumD, true);
                rows.Add(row);
            }
            //-------------------------------
            if (Program.Software == Constants.Softwares.Loan || Program.Software == Constants.Softwares.AS) {
                // Shares the Loan/AS test of the previous block, so sumE is always numbered
                // directly after sumD.
                string[] row = new string[0x3];
                row[0x0] = (id++).ToString();
                row[0x1] = Constants.txtTitleSumE;
                row[0x2] = Utils.ToNumberString(sumE, true);
                rows.Add(row);
            }
            //-------------------------------
            if (Program.Software == Constants.Softwares.AS) {
                // Only AS adds shipping tickets and received bills, after every group shown so
                // far.
                string[] row = new string[0x3];
                row[0x0] = (id++).ToString();
                row[0x1] = Constants.txtTitleShippingTickets;
                row[0x2] = Utils.ToNumberString(shippingTickets, true);
                rows.Add(row);
                // ----
                row = new string[0x3];
                row[0x0] = (id++).ToString();
                row[0x1] = Constants.txtTitleReciveBill;
                row[0x2] = Utils.ToNumberString(reciveBills, true);
                rows.Add(row);
            }
            //-------------------------------
            if (Program.Software == Constants.Softwares.Accounting || Program.Software == Constants.Softwares.AccountingPlus ||
                Program.Software == Constants.Softwares.AS) {
                string[] row = new string[0x3];
                row[0x0] = (id++).ToString();
                row[0x1] = Constants.txtTitleSumF;
                row[0x2] = Utils.ToNumberString(sumF, true);
                rows.Add(row);
                // ----
                row = new string[0x3];
                row[0x0] = (id++).ToString();
                row[0x1] = Constants.txtTitleReciveChecks;
                row[0x2] = Utils.ToNumberString(reciveChecks, true);
                rows.Add(row);
            }
            //-------------------------------
            browser.Refresh();
            // Setting DocumentText makes the WebBrowser load the HTML asynchronously, so the page
            // may still be rendering when this method returns.
            browser.DocumentText = Printing.ReportHtml.BuildReport(
                title,
                headers,
                rows,
                null,
                portrait,
                null
            );
        }

        private void btnExcel_Click(object sender, EventArgs e) {
            // خروجی excel
            if (browser.DocumentText == "" || headers.Count == 0x0) {
                // An empty browser or no headers means no report has been built yet. The message
                // is shown and no file dialog opens.
                MessageBoxFa.Show(Constants.txtNoReport, Constants.errorT, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            if (saveFileDialog.ShowDialog() == DialogResult.OK) {
                // Writes the headers and rows left by the last CreateReport, not the current
                // filter values. If the filters changed without a rebuild, the earlier report is
                // exported. Cancelling the dialog writes nothing.
                Utils.ExportExcel(saveFileDialog.FileName, headers, rows);
            }
        }

        /// <summary>
        /// PDF export works from the browser itself, so it checks only that the browser has
        /// content, not the headers list.
        /// </summary>
        private void btnPdf_Click(object sender, EventArgs e) {
            // خروجی pdf
            if (browser.DocumentText == "") {
                MessageBoxFa.Show(Constants.txtNoReportPdf, Constants.txtErrorPdf, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            Utils.ExportPdf(browser);
        }

        private void cmbDateRange_SelectedIndexChanged(object sender, EventArgs e) {
            // بازه تاریخ
            if (cmbDateRange.SelectedIndex > 0x0) {
                // Index 0 leaves the pickers unchanged. Any other index is passed to
                // Utils.SetDates with both dates starting at today, and whatever it writes back
                // through the ref arguments becomes the new range.
                DateTime? date = DateTime.Today;
                DateTime? date2 = DateTime.Today;
                Utils.SetDates(cmbDateRange.SelectedIndex, ref date, ref date2);
                dtFrom.Value = date;
                dtTo.Value = date2;
            }
        }

        /// <summary>
        /// Reloads cmbTaxpayers for the chosen accountant. The all entry at index 0 gives an empty
        /// filter, so every taxpayer is listed. A ListItem gives a where fragment holding its id,
        /// built from different constants than the accountant filter in CreateReport.
        /// </summary>
        private void cmbAccountants_SelectedIndexChanged(object sender, EventArgs e) {
            // مودیان مالیاتی
            string accountantFilter = "";
            if (cmbAccountants.SelectedIndex > 0x0) {
                try {
                    ListItem accountant = (ListItem) cmbAccountants.SelectedItem;
                    accountantFilter = Constants.txtWhereTaxpayer + accountant.Id.ToString() + Constants.txtWhereTaxpayerEnd;
                }
                catch {
                }
            }
            // ----
            cmbTaxpayers.Items.Clear();
            // Re-adding the all entry after clearing keeps index 0 as the no-taxpayer choice that
            // CreateReport relies on.
            cmbTaxpayers.Items.Add(Constants.txtAllTaxpayers);
            Utils.OpenConnection();
            OleDbCommand command = new OleDbCommand(Settings.Default.SelectTaxpayers + accountantFilter + Settings.Default.SelectTaxpayersEnd, Utils.Connection);
            OleDbDataReader reader = command.ExecuteReader();
            while (reader.Read()) {
                ListItem taxpayer = new ListItem();
                taxpayer.Id = (int) reader[Constants.txtTaxpayerId];
                taxpayer.Name = reader[Constants.txtTaxpayerName].ToString();
                // ----
                if (Utils.DisplayData.ShowMobile == 0x2 && reader[Constants.txtMobile].ToString() != "") {
                    // With ShowMobile 2, a non-empty mobile number is appended after a separator.
                    // ListItem.ToString returns Name, so the combo shows the joined text, and the
                    // report title uses it too.
                    taxpayer.Name = taxpayer.Name + Constants.txtMobileSeparator + reader[Constants.txtMobile].ToString();
                }
                // ----
                taxpayers.Add(taxpayer);
                cmbTaxpayers.Items.Add(taxpayer);
            }
            reader.Close();
            Utils.Connection.Close();
            // Resets the taxpayer choice to all after every accountant change, so a taxpayer
            // loaded for a different accountant never stays selected.
            cmbTaxpayers.SelectedIndex = 0x0;
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so the form receives these shortcuts before
        /// the focused control. Ctrl+X and Ctrl+T go through the click handlers and so keep their
        /// same no-report checks.
        /// </summary>
        private void FullReportForm_KeyDown(object sender, KeyEventArgs e) {
            // میانبر ها
            if (e.Control && e.KeyCode == Keys.R) {
                CreateReport();
            } else if (e.Control && e.KeyCode == Keys.P) {
                browser.ShowPrintDialog();
            } else if (e.Control && e.KeyCode == Keys.Q) {
                browser.ShowPrintPreviewDialog();
            } else if (e.Control && e.KeyCode == Keys.X) {
                btnExcel_Click(sender, e);
            } else if (e.Control && e.KeyCode == Keys.T) {
                btnPdf_Click(sender, e);
            }
        }

        /// <summary>
        /// Shows or hides the filter strip and swaps the arrow icon to match; the up icon set at
        /// start matches a visible strip. Because the browser is docked to fill, hiding the strip
        /// gives its height to the report.
        /// </summary>
        private void btnToggleFilters_Click(object sender, EventArgs e) {
            if (toolStripFilters.Visible) {
                toolStripFilters.Visible = false;
                btnToggleFilters.Image = Resources.down_1_16;
            } else {
                toolStripFilters.Visible = true;
                btnToggleFilters.Image = Resources.up_1_16;
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, configures and wires every control, with layout suspended until the end. The
        /// browser is added before the two tool strips, so the strips take the top edge first and
        /// the browser fills the rest. Only cmbAccountants and cmbDateRange get selection handlers,
        /// so cmbTaxpayers is read only when CreateReport runs.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FullReportForm));
            btnPageSetup = new ToolStripButton();
            btnPreview = new ToolStripButton();
            btnPrint = new ToolStripButton();
            browser = new WebBrowser();
            toolStripMain = new ToolStrip();
            separator = new ToolStripSeparator();
            cmbPaperSize = new ToolStripComboBox();
            btnCreate = new ToolStripButton();
            btnExcel = new ToolStripButton();
            btnPdf = new ToolStripButton();
            saveFileDialog = new SaveFileDialog();
            toolStripFilters = new ToolStrip();
            lblAccountant = new ToolStripLabel();
            cmbAccountants = new EasyCompletionToolStripComboBox();
            lblTaxpayer = new ToolStripLabel();
            cmbTaxpayers = new EasyCompletionToolStripComboBox();
            lblFromDate = new ToolStripLabel();
            dtFrom = new ValdaLor.ToolStripEasyDateTime();
            lblToDate = new ToolStripLabel();
            dtTo = new ValdaLor.ToolStripEasyDateTime();
            lblDateRange = new ToolStripLabel();
            cmbDateRange = new ToolStripComboBox();
            btnToggleFilters = new ToolStripButton();
            toolStripMain.SuspendLayout();
            toolStripFilters.SuspendLayout();
            SuspendLayout();
            // 
            // btnPageSetup
            // 
            btnPageSetup.Image = Resources.PrintSetup_16;
            btnPageSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnPageSetup.Name = Settings.Default.PageSetupButtonName;
            btnPageSetup.Size = new System.Drawing.Size(101, 22);
            btnPageSetup.Text = Constants._Setup;
            btnPageSetup.Click += new EventHandler(btnPageSetup_Click);
            // 
            // btnPreview
            // 
            btnPreview.Image = Resources.PrintPreview_16;
            btnPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnPreview.Name = Settings.Default.PreviewButtonName;
            btnPreview.Size = new System.Drawing.Size(87, 22);
            btnPreview.Text = Constants.txtPreview;
            btnPreview.ToolTipText = Constants.txtPreviewTip;
            btnPreview.Click += new EventHandler(btnPreview_Click);
            // 
            // btnPrint
            // 
            btnPrint.Image = Resources.Print_16;
            btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnPrint.Name = Settings.Default.PrintButtonName;
            btnPrint.Size = new System.Drawing.Size(49, 22);
            btnPrint.Text = Constants.txtPrint;
            btnPrint.ToolTipText = Constants.txtPrintTip;
            btnPrint.Click += new EventHandler(btnPrint_Click);
            // 
            // browser
            // 
            browser.Dock = DockStyle.Fill;
            browser.Location = new System.Drawing.Point(0x0, 50);
            browser.MinimumSize = new System.Drawing.Size(0x14, 0x14);
            browser.Name = Settings.Default.BrowserName;
            browser.Size = new System.Drawing.Size(1094, 346);
            browser.TabIndex = 0x8;
            // 
            // toolStripMain
            // 
            toolStripMain.Font = new System.Drawing.Font(Settings.Default.FontName, 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0x0);
            toolStripMain.Items.AddRange(new ToolStripItem[] { btnPrint, btnPreview, btnPageSetup, separator, cmbPaperSize, btnCreate, btnExcel, btnPdf, btnToggleFilters });
            toolStripMain.Location = new System.Drawing.Point(0x0, 0x0);
            toolStripMain.Name = Settings.Default.ToolStripMainName;
            toolStripMain.Size = new System.Drawing.Size(1094, 0x19);
            toolStripMain.TabIndex = 0x7;
            toolStripMain.Text = Settings.Default.ToolStripMainText;
            // 
            // separator
            // 
            separator.Name = Settings.Default.SeparatorName;
            separator.Size = new System.Drawing.Size(0x6, 0x19);
            // 
            // cmbPaperSize
            // 
            cmbPaperSize.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbPaperSize.FlatStyle = FlatStyle.Standard;
            cmbPaperSize.Font = new System.Drawing.Font(Settings.Default.FontName, 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0x0);
            cmbPaperSize.Items.AddRange(new object[] { Constants.txtPaperSize1, Constants.txtPaperSize2 });
            cmbPaperSize.Name = Settings.Default.PaperSizeComboName;
            cmbPaperSize.Size = new System.Drawing.Size(0x4B, 0x19);
            // 
            // btnCreate
            // 
            btnCreate.Image = Resources.Report_16;
            btnCreate.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnCreate.Name = Settings.Default.CreateButtonName;
            btnCreate.Size = new System.Drawing.Size(60, 22);
            btnCreate.Text = Constants.txtCreateReport;
            btnCreate.ToolTipText = Constants.txtCreateReportTip;
            btnCreate.Click += new EventHandler(btnCreate_Click);
            // 
            // btnExcel
            // 
            btnExcel.Image = Resources.Excel_16;
            btnExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExcel.Name = Settings.Default.ExcelButtonName;
            btnExcel.Size = new System.Drawing.Size(102, 22);
            btnExcel.Text = Constants.txtExcel;
            btnExcel.ToolTipText = Constants.txtExcelTip;
            btnExcel.Click += new EventHandler(btnExcel_Click);
            // 
            // btnPdf
            // 
            btnPdf.Image = Resources.Pdf_16;
            btnPdf.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnPdf.Name = Settings.Default.PdfButtonName;
            btnPdf.Size = new System.Drawing.Size(92, 22);
            btnPdf.Text = Constants._Pdf;
            btnPdf.ToolTipText = Constants.txtPdfTip;
            btnPdf.Click += new EventHandler(btnPdf_Click);
            // 
            // saveFileDialog
            // 
            saveFileDialog.FileName = Settings.Default.ExcelFileName;
            saveFileDialog.Filter = Settings.Default.ExcelFilter;
            // 
            // toolStripFilters
            // 
            toolStripFilters.Font = new System.Drawing.Font(Settings.Default.FontName, 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0x0);
            toolStripFilters.Items.AddRange(new ToolStripItem[] { lblAccountant, cmbAccountants, lblTaxpayer, cmbTaxpayers, lblFromDate, dtFrom, lblToDate, dtTo, lblDateRange, cmbDateRange });
            toolStripFilters.Location = new System.Drawing.Point(0x0, 25);
            toolStripFilters.Name = Settings.Default.ToolStripFiltersName;
            toolStripFilters.Size = new System.Drawing.Size(1094, 25);
            toolStripFilters.TabIndex = 0x9;
            toolStripFilters.Text = Settings.Default.ToolStripFiltersText;
            // 
            // lblAccountant
            // 
            lblAccountant.Name = Settings.Default.AccountantLabelName;
            lblAccountant.Size = new System.Drawing.Size(78, 22);
            lblAccountant.Text = Constants.txtAccountantLabel;
            // 
            // cmbAccountants
            // 
            cmbAccountants.DropDownHeight = 300;
            cmbAccountants.DropDownWidth = 150;
            cmbAccountants.FlatStyle = FlatStyle.Standard;
            cmbAccountants.Font = new System.Drawing.Font(Settings.Default.FontName, 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0x0);
            cmbAccountants.HighlightMatches = false;
            cmbAccountants.IntegralHeight = false;
            cmbAccountants.MatchingMethod = StringMatchingMethod.UseRegexs;
            cmbAccountants.Name = Settings.Default.AccountantComboName;
            cmbAccountants.Size = new System.Drawing.Size(0x79, 25);
            cmbAccountants.SelectedIndexChanged += new EventHandler(cmbAccountants_SelectedIndexChanged);
            // 
            // lblTaxpayer
            // 
            lblTaxpayer.Name = Settings.Default.TaxpayerLabelName;
            lblTaxpayer.Size = new System.Drawing.Size(0x2D, 0x16);
            lblTaxpayer.Text = Constants.txtOwnerW;
            // 
            // cmbTaxpayers
            // 
            cmbTaxpayers.DropDownHeight = 300;
            cmbTaxpayers.DropDownWidth = 250;
            cmbTaxpayers.FlatStyle = FlatStyle.Standard;
            cmbTaxpayers.Font = new System.Drawing.Font(Settings.Default.FontName, 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0x0);
            cmbTaxpayers.HighlightMatches = false;
            cmbTaxpayers.IntegralHeight = false;
            cmbTaxpayers.MatchingMethod = StringMatchingMethod.UseRegexs;
            cmbTaxpayers.Name = Settings.Default.TaxpayerComboName;
            cmbTaxpayers.Size = new System.Drawing.Size(0xC8, 25);
            // 
            // lblFromDate
            // 
            lblFromDate.Name = Settings.Default.FromLabelName;
            lblFromDate.Size = new System.Drawing.Size(0x2C, 0x16);
            lblFromDate.Text = Constants.txtFromLabel;
            // 
            // dtFrom
            // 
            dtFrom.BackColor = System.Drawing.SystemColors.Window;
            dtFrom.CalendarRightToLeft = RightToLeft.Yes;
            dtFrom.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dtFrom.Font = new System.Drawing.Font(Settings.Default.FontName, 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0x0);
            dtFrom.ForeColor = System.Drawing.SystemColors.WindowText;
            dtFrom.Name = Settings.Default.FromDateName;
            dtFrom.RightToLeft = RightToLeft.No;
            dtFrom.Size = new System.Drawing.Size(0x64, 22);
            dtFrom.UsePersianFormat = true;
            // 
            // lblToDate
            // 
            lblToDate.Name = Settings.Default.ToLabelName;
            lblToDate.Size = new System.Drawing.Size(0x2C, 0x16);
            lblToDate.Text = Constants.txtToLabel;
            // 
            // dtTo
            // 
            dtTo.BackColor = System.Drawing.SystemColors.Window;
            dtTo.CalendarRightToLeft = RightToLeft.Yes;
            dtTo.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dtTo.Font = new System.Drawing.Font(Settings.Default.FontName, 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0x0);
            dtTo.ForeColor = System.Drawing.SystemColors.WindowText;
            dtTo.Name = Settings.Default.ToDateName;
            dtTo.RightToLeft = RightToLeft.No;
            dtTo.Size = new System.Drawing.Size(0x64, 22);
            dtTo.UsePersianFormat = true;
            // 
            // lblDateRange
            // 
            lblDateRange.Name = Settings.Default.DateRangeLabelName;
            lblDateRange.Size = new System.Drawing.Size(0x3D, 0x16);
            lblDateRange.Text = Constants.txtBonusDays;
            // 
            // cmbDateRange
            // 
            cmbDateRange.AutoSize = false;
            cmbDateRange.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbDateRange.FlatStyle = FlatStyle.Standard;
            cmbDateRange.Font = new System.Drawing.Font(Settings.Default.FontName, 9f);
            cmbDateRange.Items.AddRange(new object[] { Constants.txtDateRange0, Constants.txtDateRange1, Constants.txtDateRange2, Constants.txtDateRange3, Constants.txtDateRange4, Constants.txtDateRange5, Constants.txtDateRange6, Constants.txtDateRange7 });
            cmbDateRange.Name = Settings.Default.DateRangeComboName;
            cmbDateRange.Size = new System.Drawing.Size(80, 22);
            cmbDateRange.SelectedIndexChanged += new EventHandler(cmbDateRange_SelectedIndexChanged);
            // 
            // btnToggleFilters
            // 
            btnToggleFilters.Alignment = ToolStripItemAlignment.Right;
            btnToggleFilters.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnToggleFilters.Image = Resources.up_1_16;
            btnToggleFilters.ImageScaling = ToolStripItemImageScaling.None;
            btnToggleFilters.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnToggleFilters.Name = Settings.Default.ToggleButtonName;
            btnToggleFilters.Size = new System.Drawing.Size(0x17, 22);
            btnToggleFilters.Click += new EventHandler(btnToggleFilters_Click);
            // 
            // FullReportForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1094, 396);
            Controls.Add(browser);
            Controls.Add(toolStripFilters);
            Controls.Add(toolStripMain);
            Icon = (System.Drawing.Icon) resources.GetObject(Settings.Default.FormIconKey);
            KeyPreview = true;
            Name = Settings.Default.FormName;
            Text = Constants.txtFullReportTitle;
            Load += new EventHandler(FullReportForm_Load);
            KeyDown += new KeyEventHandler(FullReportForm_KeyDown);
            toolStripMain.ResumeLayout(false);
            toolStripMain.PerformLayout();
            toolStripFilters.ResumeLayout(false);
            toolStripFilters.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }

        #region Structs

        /// <summary>
        /// Combo entry that pairs a database id with display text. Because it is a struct, unboxing
        /// SelectedItem works only for these entries and not for the text entry at index 0, which
        /// is why callers test the index first.
        /// </summary>
        private struct ListItem {

            public int Id;

            public string Name;

            /// <summary>
            /// The combos call this to display each entry, so changing it changes both the list
            /// text and the names used in report titles.
            /// </summary>
            public override string ToString() {
                return Name;
            }
        }

        #endregion

    }
}
