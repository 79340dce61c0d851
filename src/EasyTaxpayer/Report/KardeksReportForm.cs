/*
 * A Windows Forms report screen that reads sale lines, transfer residuals and petty-cash factors
 * from an OLE DB database and shows the columns the user ticks as an HTML table in a WebBrowser,
 * which can then be printed or exported to Excel or PDF. On Load it fills the person and sale-type
 * combos and restores the saved sort levels and hidden columns. DefaultReportmd builds one SQL
 * string from the filter controls plus GetSorts, reads it row by row, and refills the shared
 * Columns and Rows lists that ExportExcel later reads. Each query opens the shared connection
 * through the Utils helpers and closes it again when done.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Collections.Generic;
using ValdaLor.Forms;
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Controls;

namespace EasyTaxpayer.Report
{
    /// <summary>
    /// Report form built on LocalForm. The order of the chlColumns items set in InitializeComponent
    /// is a contract: DefaultReportmd fills each row in that same order, and it reads the totals
    /// flags from the last three positions.
    /// </summary>
    public class KardeksReportForm : LocalForm
    {
        /// <summary>
        /// Combo item that pairs a display text with a database ID. An ID of 0 marks the leading
        /// "all" entry in each combo that holds these items.
        /// </summary>
        private class ComboAccounts
        {
            /// <summary>
            /// Text shown in the combo, taken from the Nazong or Name column of the query.
            /// </summary>
            public string Nazong;
            /// <summary>
            /// Database ID. DefaultReportmd treats 0 as "no filter".
            /// </summary>
            public int Value;

            /// <summary>
            /// Returning the text here is what makes the combo show the name rather than the type
            /// name.
            /// </summary>
            public override string ToString()
            {
                return Nazong;
            }
        }

        /// <summary>
        /// Header texts of the last report, in the order the columns are ticked. It stays null
        /// until the first report is built.
        /// </summary>
        private List<string> Columns = null;
        /// <summary>
        /// Cells of the last report, one array per shown row, each the same length as Columns.
        /// ExportExcel exports these lists, not the HTML.
        /// </summary>
        private List<string[]> Rows = null;

        /// <summary>
        /// Designer container; it owns the tooltip and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStripButton btnPageSetup;
        private System.Windows.Forms.ToolStripButton btnPrintPreview;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStrip toolStripMain;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnReport;
        private System.Windows.Forms.ToolStripComboBox cmbPaper;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.CheckedListBox chlColumns;
        private System.Windows.Forms.WebBrowser webBrowser;
        private System.Windows.Forms.ToolStripButton btnExcel;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ToolStrip toolStripFilter;
        private System.Windows.Forms.ToolStripLabel lblPerson;
        private System.Windows.Forms.ToolStripComboBox cmbPerson;
        private System.Windows.Forms.ToolStripLabel lblProductAccount;
        private System.Windows.Forms.ToolStripComboBox cmbProductAccount;
        private System.Windows.Forms.ToolStripButton btnPdf;
        private System.Windows.Forms.ToolStrip toolStripDate;
        private System.Windows.Forms.ToolStripLabel lblFromDate;
        private ValdaLor.ToolStripEasyDateTime dtFrom;
        private System.Windows.Forms.ToolStripLabel lblToDate;
        private ValdaLor.ToolStripEasyDateTime dtTo;
        private System.Windows.Forms.ToolStripLabel lblPeriod;
        private System.Windows.Forms.ToolStripComboBox cmbPeriod;
        private System.Windows.Forms.ToolStripComboBox cmbFilterKind;
        private EasyCompletionToolStripComboBox cmbSaleType;
        private EasyCompletionToolStripComboBox cmbBadWeightSaleType;
        private System.Windows.Forms.ToolStripButton btnCollapsePanel;
        private System.Windows.Forms.ToolStripLabel lblSumPrice;
        private System.Windows.Forms.ToolStripComboBox cmbSumPrice;
        private System.Windows.Forms.ToolStripLabel lblStatus;
        private System.Windows.Forms.ToolStripComboBox cmbStatus;
        private System.Windows.Forms.ToolStripTextBox txtAccountNo;
        private System.Windows.Forms.StatusStrip statusStripColumns;
        private System.Windows.Forms.ToolStripButton btnSelectAll;
        private System.Windows.Forms.ToolStripButton btnDeselectAll;
        private System.Windows.Forms.ToolStripButton btnSelectDefault;
        private System.Windows.Forms.Button btnCreateReport;
        private System.Windows.Forms.ToolStripButton btnCollapseFilters;
        private System.Windows.Forms.GroupBox grpSort;
        private System.Windows.Forms.TableLayoutPanel tableSort;
        private System.Windows.Forms.Button btnSort2;
        private System.Windows.Forms.ComboBox cmbSort1;
        private System.Windows.Forms.ComboBox cmbSort2;
        private System.Windows.Forms.Button btnSort1;
        private System.Windows.Forms.Label lblSortColumn;
        private System.Windows.Forms.Label lblSortDirection;
        private System.Windows.Forms.ToolStripButton btnSaveSettings;
        private System.Windows.Forms.ToolTip toolTip;

        /// <summary>
        /// Backing fields for the sort directions, where true means ascending. Set them through
        /// Asc1 and Asc2 so the buttons stay in step.
        /// </summary>
        private bool asc1 = true;
        private bool asc2 = true;

        /// <summary>
        /// First-level sort direction. The setter also swaps the button's arrow image and tooltip,
        /// so assigning the property is enough to keep the UI in sync.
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
                // An up arrow means ascending and a down arrow means descending.
                btnSort1.Image = value ? EasyTaxpayer.Properties.Resources.up_1_16 : EasyTaxpayer.Properties.Resources.down_1_16;
                toolTip.SetToolTip(btnSort1, value ? "صعودی" : "نزولی");
            }
        }

        /// <summary>
        /// Second-level sort direction, mirroring Asc1 for btnSort2.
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
                btnSort2.Image = value ? EasyTaxpayer.Properties.Resources.up_1_16 : EasyTaxpayer.Properties.Resources.down_1_16;
                toolTip.SetToolTip(btnSort2, value ? "صعودی" : "نزولی");
            }
        }

        /// <summary>
        /// Controls have to exist before the font and list edits below, so InitializeComponent runs
        /// first.
        /// </summary>
        public KardeksReportForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            btnCreateReport.Font = ControlTools.GetSoftwareFont();

            tableSort.Font = ValdaLor.Code.Utils.DisplayData.SoftwareFont;

            // Passed by ref, so the helper may edit the checked list it is given.
            ValdaLor.Code.Utils.EditCheckedListCurrency(ref chlColumns);
            // Any item text holding "()" gets it replaced with "(" plus the tax text. GetSorts
            // later cuts everything from " (" onward, so these longer names still map to SQL
            // columns.
            for (int item = 0; item < chlColumns.Items.Count; item++)
                chlColumns.Items[item] = chlColumns.Items[item].ToString().Replace("()", "(" + ValdaLor.Code.Utils.DisplayData.TaxText);
        }

        /// <summary>
        /// Load handler. Filters and defaults are set first, then the combos are filled from the
        /// database, and the saved settings are applied last because SetCustomSort looks names up
        /// in the filled combos.
        /// </summary>
        private void KardeksReportForm_Load(object sender, EventArgs e)
        {
            // Changing the index raises SelectedIndexChanged, which runs SaleTypesFilter and shows
            // only the sale-type combo.
            cmbFilterKind.SelectedIndex = 0;
            // Index 0 raises SetDateFilter, which does nothing for index 0, so the dates set below
            // are kept.
            cmbPeriod.SelectedIndex = 0;
            // A stored paper size of 1 selects the second entry (A5) and 2 selects the first (A4).
            // Any other value leaves no paper selected.
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1)
            {
                cmbPaper.SelectedIndex = 1;
            }
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2)
            {
                cmbPaper.SelectedIndex = 0;
            }

            // The default range is the last year, from today minus one year up to today.
            dtFrom.Value = DateTime.Today.AddYears(-1);
            dtTo.Value = DateTime.Today;
            // A DateLanguage of 1 switches both date pickers off the Persian calendar format.
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
            {
                dtFrom.UsePersianFormat = false;
                dtTo.UsePersianFormat = false;
            }

            // Every column starts ticked. The sort combos get every column except the first, so
            // sort-combo index i is column i+1 of chlColumns.
            for (int item = 0; item < chlColumns.Items.Count; item++)
            {
                chlColumns.SetItemChecked(item, true);
                if (item != 0)
                {
                    cmbSort1.Items.Add(chlColumns.Items[item]);
                    cmbSort2.Items.Add(chlColumns.Items[item]);
                }
            }

            cmbSumPrice.SelectedIndex = 0;
            cmbStatus.SelectedIndex = 0;

            // Leading "all persons" entry with Value 0. DefaultReportmd then adds no person
            // filter.
            ComboAccounts c = new ComboAccounts();
            c.Nazong = "همه شخص ها";
            c.Value = 0;
            cmbPerson.Items.Add(c);

            ValdaLor.Code.Utils.OpenConnection();
            OleDbCommand sc = new OleDbCommand("Select ID,Nazong from Taxpayers", ValdaLor.Code.Utils.GetConnection());
            OleDbDataReader s = sc.ExecuteReader();
            while (s.Read())
            {
                c = new ComboAccounts();
                c.Nazong = s["Nazong"].ToString();
                // The cast needs the ID column to be a 32-bit integer; any other type throws here.
                c.Value = (int) s["ID"];
                cmbPerson.Items.Add(c);
            }
            s.Close();

            // The first entry of both sale-type combos is a plain string, not a ComboAccounts.
            // DefaultReportmd only casts SelectedItem when the index is above 0.
            cmbSaleType.Items.Add("همه تراکنش ها");

            cmbBadWeightSaleType.Items.Add("همه تراکنش ها");

            OleDbCommand a = new OleDbCommand("Select ID,Name from SaleTypes", ValdaLor.Code.Utils.GetConnection());
            s = a.ExecuteReader();
            while (s.Read())
            {
                c = new ComboAccounts();
                c.Nazong = s["Name"].ToString();
                c.Value = (int) s["ID"];
                cmbSaleType.Items.Add(c);
                
                // Sale types with an empty name are left out of the bad-weight combo only, so the
                // two combos can hold different entries at the same index.
                if (s["Name"].ToString() != "")
                {
                    c = new ComboAccounts();
                    c.Nazong = s["Name"].ToString();
                    c.Value = (int) s["ID"];
                    cmbBadWeightSaleType.Items.Add(c);
                }
            }
            s.Close();

            // Saved settings are keyed by the form's title text. They are read here while the
            // connection is still open.
            ValdaLor.Classes.CustomSort customSort = CustomSort.Get(this.Text);
            List<ValdaLor.Classes.CustomShow> showList = CustomShow.GetList(this.Text);

            ValdaLor.Code.Utils.GetConnection().Close();

            // Selecting index 0 raises SelectedIndexChanged on cmbPerson, which runs
            // BuildProductAccounts. That method casts SelectedItem, so a person must be selected
            // before it is called.
            cmbPerson.SelectedIndex = 0;
            cmbSaleType.SelectedIndex = 0;
            cmbBadWeightSaleType.SelectedIndex = 0;

            BuildProductAccounts(sender, e);

            // Runs last, because it looks up saved names with IndexOf in the combos and checked
            // list filled above.
            SetCustomSort(customSort, showList);
        }

        /// <summary>
        /// Applies the saved sort levels, directions and hidden columns. With no saved settings it
        /// falls back to sort-combo entries 1 and 2, both ascending, and leaves every column
        /// ticked.
        /// </summary>
        private void SetCustomSort(ValdaLor.Classes.CustomSort customSort, List<ValdaLor.Classes.CustomShow> showList)
        {
            int level1 = 1;
            int level2 = 2;
            bool asc1 = true;
            bool asc2 = true;

            if (customSort != null)
            {
                // A saved name that is no longer in the combo gives -1, so the default level is
                // kept. The saved direction is applied either way.
                int ind = cmbSort1.Items.IndexOf(customSort.Level1Name);
                if (ind >= 0) level1 = ind;
                asc1 = customSort.Level1Asc;

                ind = cmbSort2.Items.IndexOf(customSort.Level2Name);
                if (ind >= 0) level2 = ind;
                asc2 = customSort.Level2Asc;

                // Columns listed in the saved group are unticked. Names not found in the list are
                // ignored.
                if (customSort.UseCustomShow)
                {
                    foreach (ValdaLor.Classes.CustomShow c in showList)
                    {
                        ind = chlColumns.Items.IndexOf(c.ColumnNameFa);
                        if (ind >= 0) chlColumns.SetItemChecked(ind, false);
                    }
                }
            }

            // Assigned through the properties so the direction buttons show the right arrow and
            // tooltip.
            cmbSort1.SelectedIndex = level1;
            Asc1 = asc1;
            cmbSort2.SelectedIndex = level2;
            Asc2 = asc2;
        }

        /// <summary>
        /// Builds the ORDER BY clause from the two sort combos. It takes each text up to " (", maps
        /// it with GetOrderByColumn, and skips any level that maps to an empty string. For example,
        /// level 1 "تاریخ" descending with level 2 "حساب" ascending gives " Order By TradeDate
        /// Desc, ProductAccountName". When neither level maps, the result is empty.
        /// </summary>
        private string GetSorts()
        {
            string _level1Name = cmbSort1.Text;
            string _level2Name = cmbSort2.Text;

            // The check is ind > 0, not >= 0, so a text that starts with " (" is not cut.
            int ind = _level1Name.IndexOf(" (");
            if (ind > 0) _level1Name = _level1Name.Substring(0, ind);

            ind = _level2Name.IndexOf(" (");
            if (ind > 0) _level2Name = _level2Name.Substring(0, ind);

            string s1 = GetOrderByColumn(_level1Name);
            string s2 = GetOrderByColumn(_level2Name);

            // No clause at all when neither level is recognised, so the query keeps the database's
            // own order.
            if (s1 == "" && s2 == "") return "";

            string result = " Order By ";
            if (s1 != "")
            {
                result += s1;
                if (Asc1 == false) result += " Desc";
            }

            // The comma is added only when both levels produced a column.
            if (s1 != "" && s2 != "") result += ", ";

            if (s2 != "")
            {
                result += s2;
                if (Asc2 == false) result += " Desc";
            }

            return result;
        }

        /// <summary>
        /// Printing, preview and page setup all act on the HTML already in the browser, so a report
        /// must be built first for them to show content.
        /// </summary>
        private void Print(object sender, EventArgs e)
        {
            webBrowser.ShowPrintDialog();
        }

        private void Preview(object sender, EventArgs e)
        {
            webBrowser.ShowPrintPreviewDialog();
        }

        private void Orientation(object sender, EventArgs e)
        {
            webBrowser.ShowPageSetupDialog();
        }

        /// <summary>
        /// Builds and shows the report. It reads every filter control, composes one SQL statement
        /// over a three-way UNION ALL, and copies each row's fields into a fixed 24-slot array in
        /// chlColumns order. Rows whose total fails the sign filter are dropped, the ticked slots
        /// are kept, the three running totals are added up, and the result is passed to
        /// ReportHtml.BuildReport.
        /// </summary>
        private void DefaultReportmd(object sender, EventArgs e)
        {
            // With no column ticked it stops before any query is run.
            if (chlColumns.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show("هیچ ستونی انتخاب نشده است.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            // Fresh lists on each run, so exports always reflect the latest report.
            Columns = new List<string>();
            Rows = new List<string[]>();

            ComboAccounts comboPerson = (ComboAccounts)cmbPerson.SelectedItem;
            ComboAccounts comboProductAccount = (ComboAccounts)cmbProductAccount.SelectedItem;
            DateTime? date1 = dtFrom.Value;
            DateTime? date2 = dtTo.Value;
            // Passed to BuildReport; it is false only when the second paper entry (A5) is
            // selected.
            bool desc = true;
            if (cmbPaper.SelectedIndex == 1) desc = false;

            string filter = "";
            string personTitle = "";
            string productAccountTitle = "";
            // The person filter applies only when a real person is chosen. With no product account
            // it filters on the person ID; with one it filters on that product account instead.
            if (comboPerson.Value != 0)
            {
                if (comboProductAccount.Value == 0)
                {
                    filter = " And C.ID=" + comboPerson.Value.ToString();
                    personTitle = " And (FactorNo=" + comboPerson.Nazong;
                }
                else
                {
                    filter = " And A.ProductAccount=" + comboProductAccount.Value.ToString();
                    productAccountTitle = " And Targets.ProductAccount=" + comboProductAccount.Nazong;
                }
            }

            // saleTypeId 0 means no sale-type filter. It becomes -1 when the selected item is not
            // a ComboAccounts and the cast throws.
            int saleTypeId = 0;
            string filterTitle = "";
            string accountNo = null;
            if (cmbFilterKind.SelectedIndex == 0)
            {
                if (cmbSaleType.SelectedIndex > 0)
                {
                    filterTitle = " And A.SaleTypeID=" + cmbSaleType.Text;
                    try
                    {
                        saleTypeId = ((ComboAccounts)cmbSaleType.SelectedItem).Value;
                    }
                    catch
                    {
                        saleTypeId = -1;
                    }
                }
            }
            else if (cmbFilterKind.SelectedIndex == 1)
            {
                if (cmbBadWeightSaleType.SelectedIndex > 0)
                {
                    filterTitle = " And BadWigh.SaleTypeID=" + cmbBadWeightSaleType.Text;
                    try
                    {
                        saleTypeId = ((ComboAccounts)cmbBadWeightSaleType.SelectedItem).Value;
                    }
                    catch
                    {
                        saleTypeId = -1;
                    }
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(txtAccountNo.Text))
                {
                    filterTitle = " And ResidualsCostAccount.AccountNo like '%" + txtAccountNo.Text.Trim();
                    accountNo = txtAccountNo.Text.Trim();
                    filter += " And ResidualsCostAccount.Number like @AccountNo";
                }
            }

            // Assigns rather than appends. A chosen sale type replaces any person, product-account
            // or account-number filter built above, and -1 keeps only rows whose SaleTypeID is -1.
            if (saleTypeId != 0)
            {
                filter = " And SaleTypeID=" + saleTypeId.ToString();
            }

            // Status index 1 keeps done rows, 2 keeps not-done rows, and 0 adds no condition.
            string status = "";
            if (cmbStatus.SelectedIndex == 1)
            {
                status = " And A.IsDone=True";
            }
            else if (cmbStatus.SelectedIndex == 2)
            {
                status = " And A.IsDone=False";
            }

            // A sale-type or account filter title replaces the person and product-account part of
            // the title. The dates are appended as Persian date strings.
            string title = "حسابکرد " + personTitle + productAccountTitle;
            if (filterTitle != "") title = "حساب نمایش " + filterTitle;
            if (date1 != null) title += " از تاریخ " + Utilities.PersianConvert.ConvertDateDigits(Utilities.PersianConvert.ToPersianDateString(date1.Value));
            if (date2 != null) title += " تا تاریخ " + Utilities.PersianConvert.ConvertDateDigits(Utilities.PersianConvert.ToPersianDateString(date2.Value));

            // Totals row: a label cell, then total price, bad-weight total and net total. The
            // numbers are filled after the read loop.
            string[] Sum = new string[] { "جمع کل", "", "", "" };

            ValdaLor.Code.Utils.OpenConnection();
            // Three branches share one column list: sale lines joined to their sub-lines and
            // optional bad-weight rows; residual transfers with SaleTypeID -1 and a negated value;
            // and petty-cash factors with SaleTypeID -2. The outer query joins each row to its
            // sale type, product-account taxpayer and respondent.
            string sql = @"Select SaleTypes.Name As SaleTypeName,Taxpayers.Nazong As ProductAccountName,E.* From SaleTypes,Taxpayers,
Taxpayers As Respondents,Taxpayers As ResidualsCostAccount,BadWigh,
(
 Select 'سند حسابداری' As TheType,Deliver,A.ID,TradeDate,CarNo,Peeling,A.Num,InvoiceNo,A.SaleType,
 B.ProductAccount,''+B.CommandatoryNo+'' As CommandatoryNo,BankName,AccountNo,AccountOwner,SaleType,PaymentType,SubPrice+AddPrice As SubPrice,SavePrice,
 DiscountPrice+ToughPrice As DiscountPrice,IIf(B.TaxPercent=0,0,Round(TaxPrice/B.Num,0)) As TaxPrice,PricePlus,
 IIf(B.TaxPercent=0,B.Num*PricePlus,B.Num*PricePlus+TaxPrice) As SumPrice,
 IIf(B.TaxPercent=0,0,TaxPrice) As SumTaxPrice,FactorNo,SmsFormat,A.SaleTypeID,A.ID As SaleID,A.IsTaxAccountant,InvoiceID,
 B.TaxPercent,B.TaxType,A.IsDone As SaleIsDone,'' As FromTime,'' As ToTime,BadWigh.SaleTypeID As BadWightSaleTypeID,BadWigh.IsTaxAccountant As BadWightIsTaxAccountant
  from Sale As A inner join Sale_Sub As B on A.ID=B.IDSale
  left join BadWigh on(B.ID=BadWigh.Sale_SubID)
Union All
Select 'سند حسابداری' As TheType,A.TransferKind As Deliver,A.ID,TransferDate As TradeDate,'' As CarNo,0 As Peeling,A.Num,NULL As InvoiceNo,'' As SaleType,
 Targets.ProductAccount,'' As CommandatoryNo,'',A.AccountNo,A.AccountOwner,'' As SaleType,1 As PaymentType,Residuals.ValuePrice As SubPrice,0 As SavePrice,
 0 As DiscountPrice,0 As TaxPrice,-Residuals.ValuePrice As PricePlus,
 -Residuals.ValuePrice As SumPrice,
 0 As SumTaxPrice,NULL As FactorNo,0 As SmsFormat,-1 As SaleTypeID,-1 As SaleID,False As IsTaxAccountant,NULL As InvoiceID,
 0 As TaxPercent,0 As TaxType,False As SaleIsDone,'' As FromTime,'' As ToTime,-1 As BadWightSaleTypeID,
 0 As BadWightIsTaxAccountant
  from(
   Select ID,SaleID,Residuals.ValuePrice,IIf(Residuals.Kind=1,NULL,EducationFrameID) As EducationFrameID from Residuals
   ) As Residuals Inner Join Transfer As A On(Residuals.SaleID=A.SaleID)
   Inner Join EducationFrame On(Residuals.EducationFrameID=EducationFrame.ID)
   Inner Join Deliver.Taxpayers As Targets On(EducationFrame.ProductAccount=Targets.ID)
Union All
Select 'سند حسابداری' As TheType,A.Kind As Deliver,-1 As ID,Factors.TradeDate,'' As CarNo,0 As Peeling,0 As Num,Factors.InvoiceNo,'' As SaleType,
 ResidualsCostAccount.ID As ProductAccount,'' As CommandatoryNo,'' As BankName,ResidualsCostAccount.AccountNo,ResidualsCostAccount.Nazong As AccountOwner,
 '' As SaleType,1 As PaymentType,A.Price As SubPrice,0 As SavePrice,
 0 As DiscountPrice,0 As TaxPrice,0 As PricePlus,
 A.Price As SumPrice,0 As SumTaxPrice,
 
 NULL As FactorNo,0 As SmsFormat,-2 As SaleTypeID,-2 As SaleID,False As IsTaxAccountant,-1 As InvoiceID,0 As TaxPercent,0 As TaxType,
 IIf(A.Kind=1,True,False) As SaleIsDone,
 '' As FromTime,'' As ToTime,-1 As BadWightSaleTypeID,0 As BadWightIsTaxAccountant
  from(
   SELECT ID,IIf(Kind=1,(Select TaxpayerID from PettyCashs Where PettyCashs.ID=PettyCashsFactors.ProductAccount),ProductAccount) As ProductAccount,PayedPrice As Price,
   PettyCashs.CreateDate As TradeDate,NULL As InvoiceNo,Kind,'' As AccountNo,NULL As Num,A.HesabdariCode
   FROM PettyCashs As A, PettyCashsFactors Where A.ID=PettyCashsFactors.PettyCashID
   ) As A,Deliver.Taxpayers As ResidualsCostAccount,Deliver.Taxpayers As Respondents,Factors
Where A.ProductAccount=ResidualsCostAccount.ID And A.ID=Factors.PettyCashsFactorsID
 And Respondents.ID=A.ID
) As E Where E.SaleTypeID=SaleTypes.ID And E.ProductAccount=Taxpayers.ID And E.FactorNo=Respondents.ID";
            // When there is no end date, rows are capped at the database's current date.
            if (date1 != null)
            {
                sql += " And E.TradeDate>=@Date1";
            }
            if (date2 != null)
            {
                sql += " And E.TradeDate<=@Date2";
            }
            else
            {
                sql += " And E.TradeDate<=Date()";
            }
            // The clauses are appended in a fixed order: account join, filter, status, then ORDER
            // BY. GetSorts has to stay last.
            sql = sql + @"
 And E.ProductAccount=ResidualsCostAccount.ID" + filter + status + GetSorts();

            // OleDbCommand binds parameters by position, not by name, so values are added in the
            // order their markers appear: Date1, Date2, then AccountNo.
            OleDbCommand sc = new OleDbCommand(sql, ValdaLor.Code.Utils.GetConnection());
            if (date1 != null)
                sc.Parameters.AddWithValue("@Date1", date1.Value.Date);
            if (date2 != null)
                sc.Parameters.AddWithValue("@Date2", date2.Value.Date);
            if (accountNo != null)
                sc.Parameters.AddWithValue("@AccountNo", "%" + accountNo + "%");
            OleDbDataReader s = sc.ExecuteReader();

            // Header texts follow the tick order, which matches the order used to project each row
            // below.
            foreach (object item in chlColumns.CheckedItems)
            {
                Columns.Add(item.ToString());
            }

            double sumPrices = 0, sumBadWeight = 0, sumNetPrice = 0;
            // Stays true only while every row has the same product-account name as the first row.
            // It decides whether the total-price sum is shown.
            bool sameAccount = true;
            bool firstRow = true;
            string firstAccount = "";
            int rowNumber = 0;
            while (s.Read())
            {
                if (firstRow)
                {
                    firstAccount = s["ProductAccountName"].ToString();
                    firstRow = false;
                }

                if (firstAccount != s["ProductAccountName"].ToString()) sameAccount = false;

                // Numeric fields go through ToString and double.Parse with the current culture. A
                // null field becomes an empty string, and the parse throws.
                double SubPrice = double.Parse(s["SubPrice"].ToString());
                double SavePrice = double.Parse(s["SavePrice"].ToString());
                double DiscountPrice = double.Parse(s["DiscountPrice"].ToString());
                double TaxPrice = double.Parse(s["TaxPrice"].ToString());
                double ExemptDiscountPrice = double.Parse(s["ExemptDiscountPrice"].ToString());
                double SumPrice = double.Parse(s["SumPrice"].ToString());

                // The total-price sign filter is applied here in code rather than in SQL. Skipped
                // rows add nothing to rowNumber or to the totals.
                if (cmbSumPrice.SelectedIndex > 0 && !IsValideSumPrice(SumPrice)) continue;

                rowNumber++;

                int col = 0;

                // One slot per list item. The order of the col++ assignments must match the order
                // of the chlColumns items exactly (24 entries).
                string[] row = new string[chlColumns.Items.Count];

                // The row number counts only rows that passed the total-price filter.
                row[col++] = rowNumber.ToString();
                row[col++] = s["ProductAccountName"].ToString();
                row[col++] = s["CommandatoryNo"].ToString();

                row[col++] = s["Num"].ToString();

                row[col++] = s["InvoiceNo"].ToString();
                row[col++] = s["SaleTypeName"].ToString();
                row[col++] = ValdaLor.Classes.StringTools.AddHiddenChar(s["CarNo"].ToString());
                row[col++] = ValdaLor.Classes.StringTools.AddHiddenChar(s["TradeDate"].ToString());
                row[col++] = s["Deliver"].ToString();
                row[col++] = s["Receiver"].ToString();

                // The flag's text is parsed as "True" or "False" and shown as a yes or no word.
                if (bool.Parse(s["IsTaxAccountant"].ToString()))
                {
                    row[col++] = "بلی";
                }
                else
                {
                    row[col++] = "خیر";
                }

                row[col++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(s["Peeling"].ToString()), true);
                row[col++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(s["PricePerKilo"].ToString()), true);
                row[col++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(s["SmallerPrice"].ToString()), true);
                row[col++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(s["SmallerPriceEx"].ToString()), true);
                row[col++] = s["FactorNo"].ToString();

                row[col++] = ValdaLor.Code.Utils.ToNumberString(SubPrice, false);
                row[col++] = ValdaLor.Code.Utils.ToNumberString(SavePrice, false);
                row[col++] = ValdaLor.Code.Utils.ToNumberString(DiscountPrice, false);
                row[col++] = ValdaLor.Code.Utils.ToNumberString(TaxPrice, false);
                row[col++] = ValdaLor.Code.Utils.ToNumberString(ExemptDiscountPrice, false);
                row[col++] = ValdaLor.Code.Utils.ToNumberString(SumPrice, false);

                row[col++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(s["BadWeightPrice"].ToString()), true);
                row[col++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(s["Price"].ToString()), true);

                // Totals are summed over every kept row, even when their columns are hidden.
                sumPrices += SumPrice;
                sumBadWeight += double.Parse(s["BadWeightPrice"].ToString());
                sumNetPrice += double.Parse(s["Price"].ToString());

                // Copies the ticked slots, in list order, into an array sized to Columns. Since
                // Columns was built from the same ticks, the lengths match.
                int index = 0;
                string[] shownRow = new string[Columns.Count];

                for (int i = 0; i < chlColumns.Items.Count; i++)
                {
                    if (chlColumns.GetItemChecked(i))
                    {
                        shownRow[index] = row[i];
                        index++;
                    }
                }
                Rows.Add(shownRow);
            }
            // Reader and connection are closed before the HTML is built.
            s.Close();
            ValdaLor.Code.Utils.GetConnection().Close();

            // The last three list positions are total price, bad weight and net price. The
            // total-price sum is shown only if that column is ticked and every row had the same
            // account.
            bool noSum = true;
            if (chlColumns.GetItemChecked(chlColumns.Items.Count - 3) & sameAccount)
            {
                Sum[1] = ValdaLor.Code.Utils.ToNumberString(sumPrices, false);
                noSum = false;
            }
            if (chlColumns.GetItemChecked(chlColumns.Items.Count - 2))
            {
                Sum[2] = ValdaLor.Code.Utils.ToNumberString(sumBadWeight, true);
                noSum = false;
            }
            if (chlColumns.GetItemChecked(chlColumns.Items.Count - 1))
            {
                Sum[3] = ValdaLor.Code.Utils.ToNumberString(sumNetPrice, true);
                noSum = false;
            }

            // A null Sum tells BuildReport to draw no totals row.
            if (noSum) Sum = null;

            webBrowser.Refresh();
            webBrowser.DocumentText = Printing.ReportHtml.BuildReport(title, Columns, Rows, Sum, desc, null);
        }

        /// <summary>
        /// Rebuilds the product-account combo for the selected person. It adds an "all" entry with
        /// Value 0, loads that person's PettyCashs rows, and selects the first entry. For the "all
        /// persons" entry it queries TaxpayerID=0.
        /// </summary>
        private void BuildProductAccounts(object sender, EventArgs e)
        {
            ComboAccounts pc = (ComboAccounts)cmbPerson.SelectedItem;

            cmbProductAccount.Items.Clear();
            ComboAccounts c = new ComboAccounts();
            c.Nazong = "همه حساب های کالا";
            c.Value = 0;
            cmbProductAccount.Items.Add(c);

            ValdaLor.Code.Utils.OpenConnection();

            // The person ID is an int, so concatenating it can only add digits to the SQL.
            OleDbCommand sc = new OleDbCommand("Select ID,Nazong from PettyCashs Where TaxpayerID=" + pc.Value.ToString(), ValdaLor.Code.Utils.GetConnection());
            OleDbDataReader s = sc.ExecuteReader();
            while (s.Read())
            {
                c = new ComboAccounts();
                c.Nazong = s["Nazong"].ToString();
                c.Value = (int)s["ID"];
                cmbProductAccount.Items.Add(c);
            }
            s.Close();
            ValdaLor.Code.Utils.GetConnection().Close();

            // Resets to "all" each time the person changes.
            cmbProductAccount.SelectedIndex = 0;
        }

        /// <summary>
        /// Exports the Columns and Rows lists of the last report to the file picked in the dialog.
        /// The || check reads DocumentText first, so Columns is not touched before a report exists.
        /// </summary>
        private void ExportExcel(object sender, EventArgs e)
        {
            if (webBrowser.DocumentText == "" || Columns.Count == 0)
            {
                MessageBoxFa.Show("ابتدا یک گزارش تهیه کنید.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ValdaLor.Code.Utils.ExportExcel(saveFileDialog.FileName, Columns, Rows);
            }
        }

        /// <summary>
        /// PDF export works from the browser's current document, not from the row lists.
        /// </summary>
        private void ExportPdf(object sender, EventArgs e)
        {
            if (webBrowser.DocumentText == "")
            {
                MessageBoxFa.Show("ابتدا یک گزارش تهیه کنید.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            ValdaLor.Code.Utils.ExportPdf(webBrowser);
        }

        /// <summary>
        /// Period index 0 is the custom range and leaves the dates alone. Any other index lets
        /// SetDates fill both ends through the refs.
        /// </summary>
        private void SetDateFilter(object sender, EventArgs e)
        {
            if (cmbPeriod.SelectedIndex > 0)
            {
                DateTime? d1 = DateTime.Today;
                DateTime? d2 = DateTime.Today;

                ValdaLor.Code.Utils.SetDates(cmbPeriod.SelectedIndex, ref d1, ref d2);

                dtFrom.Value = d1;
                dtTo.Value = d2;
            }
        }

        /// <summary>
        /// Shows exactly one filter input for the chosen kind. This matches the three branches
        /// DefaultReportmd uses to build the filter.
        /// </summary>
        private void SaleTypesFilter(object sender, EventArgs e)
        {
            if (cmbFilterKind.SelectedIndex == 0)
            {
                cmbSaleType.Visible = true;
                cmbBadWeightSaleType.Visible = txtAccountNo.Visible = false;
            }
            else if (cmbFilterKind.SelectedIndex == 1)
            {
                cmbBadWeightSaleType.Visible = true;
                cmbSaleType.Visible = txtAccountNo.Visible = false;
            }
            else
            {
                txtAccountNo.Visible = true;
                cmbSaleType.Visible = cmbBadWeightSaleType.Visible = false;
            }
        }

        /// <summary>
        /// Toggles the left panel with the column list and sort controls, and swaps the arrow to
        /// show which way the next click goes.
        /// </summary>
        private void CollapsePanel(object sender, EventArgs e)
        {
            if (splitContainer.Panel1Collapsed)
            {
                splitContainer.Panel1Collapsed = false;
                splitContainer.Panel1.Show();

                btnCollapsePanel.Image = EasyTaxpayer.Properties.Resources.Right_1_16;
            }
            else
            {
                splitContainer.Panel1Collapsed = true;
                splitContainer.Panel1.Hide();

                btnCollapsePanel.Image = EasyTaxpayer.Properties.Resources.Left_1_16;
            }
        }

        /// <summary>
        /// Tests a row total against the sign condition chosen in cmbSumPrice. The value is
        /// formatted with ToNumberStringList, the commas are stripped, and it is parsed back; for a
        /// negative input the parsed value's sign is flipped. With index 3 (equal to zero), a total
        /// of 0 gives d12 = 0 and returns true. An index not listed returns false.
        /// </summary>
        private bool IsValideSumPrice(double sumPrice)
        {
            double d12 = double.Parse(ValdaLor.Code.Utils.ToNumberStringList(sumPrice, false).Replace(",", ""));

            if (sumPrice < 0) 
                d12 = d12 * -1;

            if (cmbSumPrice.SelectedIndex == 1)
            {
                // کمتر از صفر
                if (d12 < 0)
                    return true;
            }
            else if (cmbSumPrice.SelectedIndex == 2)
            {
                // کمتر یا برابر صفر
                if (d12 <= 0)
                    return true;
            }
            else if (cmbSumPrice.SelectedIndex == 3)
            {
                // برابر صفر
                if (d12 == 0)
                    return true;
            }
            else if (cmbSumPrice.SelectedIndex == 4)
            {
                // بزرگتر یا برابر صفر
                if (d12 >= 0)
                    return true;
            }
            else if (cmbSumPrice.SelectedIndex == 5)
            {
                // بزرگتر از صفر
                if (d12 > 0)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Ticks every column, including any that saved settings would hide.
        /// </summary>
        private void SellectAll(object sender, EventArgs e)
        {
            for (int item = 0; item < chlColumns.Items.Count; item++)
                chlColumns.SetItemChecked(item, true);
        }

        private void DeSellectAll(object sender, EventArgs e)
        {
            for (int item = 0; item < chlColumns.Items.Count; item++)
                chlColumns.SetItemChecked(item, false);
        }

        /// <summary>
        /// Ticks every column, then unticks those in the saved hidden-column group. Unlike
        /// SetCustomSort, it does this whether or not UseCustomShow is set.
        /// </summary>
        private void DefaultCheck(object sender, EventArgs e)
        {
            List<ValdaLor.Classes.CustomShow> showList = CustomShow.GetList(this.Text);

            for (int item = 0; item < chlColumns.Items.Count; item++)
                chlColumns.SetItemChecked(item, true);

            foreach (ValdaLor.Classes.CustomShow c in showList)
            {
                int ind = chlColumns.Items.IndexOf(c.ColumnNameFa);
                if (ind >= 0) chlColumns.SetItemChecked(ind, false);
            }
        }

        /// <summary>
        /// Hides or shows both filter strips together; the arrow points the way the next click will
        /// move them.
        /// </summary>
        private void CollapseContractInfo(object sender, EventArgs e)
        {
            if (toolStripFilter.Visible)
            {
                toolStripFilter.Visible = toolStripDate.Visible = false;
                btnCollapseFilters.Image = EasyTaxpayer.Properties.Resources.down_1_16;
            }
            else
            {
                toolStripFilter.Visible = toolStripDate.Visible = true;
                btnCollapseFilters.Image = EasyTaxpayer.Properties.Resources.up_1_16;
            }
        }

        /// <summary>
        /// Flipping through the property also updates the arrow and tooltip.
        /// </summary>
        private void SortDirection1(object sender, EventArgs e)
        {
            Asc1 = !Asc1;
        }

        private void SortDirection2(object sender, EventArgs e)
        {
            Asc2 = !Asc2;
        }

        /// <summary>
        /// Saves the current sort levels, directions and unticked columns under the form's title
        /// text. It updates the existing record if there is one, otherwise inserts a new one. Combo
        /// texts are stored whole, including any " (" suffix, and GetSorts trims that suffix when
        /// it uses them.
        /// </summary>
        private void SaveCustomSort(object sender, EventArgs e)
        {
            ValdaLor.Classes.CustomSort old = CustomSort.Get(this.Text);
            ValdaLor.Classes.CustomSort customSort = new ValdaLor.Classes.CustomSort(0, this.Text)
            {
                Level1Name = cmbSort1.Text,
                Level1Asc = Asc1,
                Level2Name = cmbSort2.Text,
                Level2Asc = Asc2,
                UseCustomShow = true
            };

            if (old == null)
            {
                customSort.ID = ValdaLor.Classes.CustomSort.Insert(customSort);
            }
            else
            {
                customSort.ID = old.ID;
                ValdaLor.Classes.CustomSort.Update(customSort);
            }

            // Only unticked columns are stored. On load, every column starts ticked and these are
            // then unticked.
            List<ValdaLor.Classes.CustomShow> cuss = new List<CustomShow>();
            for (int item = 0; item < chlColumns.Items.Count; item++)
            {
                if (!chlColumns.GetItemChecked(item))
                {
                    ValdaLor.Classes.CustomShow c = new CustomShow()
                    {
                        FormName = this.Text,
                        ColumnNameFa = chlColumns.Items[item].ToString()
                    };
                    cuss.Add(c);
                }
            }

            // Stores the hidden-column list as one group for this form title.
            ValdaLor.Classes.CustomShow.InsertGroup(this.Text, cuss);

            MessageBoxFa.Show("تنظیمات ذخیره گردید.", "موفقیت", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Maps a column's display text, with any " (" suffix already cut, to a column name in the
        /// query result. Labels with no case give an empty string and are not sorted. "ردیف" maps
        /// to a literal 1, which orders by the first select column.
        /// </summary>
        private string GetOrderByColumn(string item)
        {
            string result = "";

            switch (item)
            {
                case "ردیف":
                    result = "1";
                    break;
                case "حساب":
                    result = "ProductAccountName";
                    break;
                case "شماره فرمان":
                    result = "CommandatoryNo";
                    break;
                case "تعداد":
                    result = "Num";
                    break;
                case "شماره فاکتور":
                    result = "InvoiceNo";
                    break;
                case "نوع فروش":
                    result = "SaleTypeName";
                    break;
                case "پلاک خودرو":
                    result = "CarNo";
                    break;
                case "تاریخ":
                    result = "TradeDate";
                    break;
                case "مسئول تحویل":
                    result = "Deliver";
                    break;
                case "تحویل گیرنده":
                    result = "Receiver";
                    break;
                case "حسابدار":
                    result = "IsTaxAccountant";
                    break;
                case "پوست":
                    result = "Peeling";
                    break;
                case "مبلغ فی":
                    result = "PricePerKilo";
                    break;
                case "مبلغ قبل کسر تخفیف":
                    result = "SmallerPrice";
                    break;
                case "مبلغ قانونی تخفیف":
                    result = "SmallerPriceEx";
                    break;
                case "مبلغ فاکتور":
                    result = "SubPrice";
                    break;
                case "پس انداز":
                    result = "SavePrice";
                    break;
                case "تخفیف فاکتور":
                    result = "DiscountPrice";
                    break;
                case "ارزش افزوده":
                    result = "TaxPrice";
                    break;
                case "تخفیف قانونی":
                    result = "ExemptDiscountPrice";
                    break;
                case "مبلغ کل فاکتور":
                    result = "SumPrice";
                    break;
                case "مبلغ کسر بد وزن":
                    result = "BadWeightPrice";
                    break;
                case "مبلغ خالص":
                    result = "Price";
                    break;
            }

            return result;
        }

        /// <summary>
        /// Disposes the designer container, and with it the tooltip, before the base form cleanup.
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
        /// Designer layout and event wiring. Both report buttons call DefaultReportmd; a person
        /// change rebuilds the product accounts, a filter-kind change toggles the filter inputs,
        /// and a period change sets the dates. The chlColumns item order set here drives row
        /// filling, the sort combo indices and the totals positions.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KardeksReportForm));
            this.btnPageSetup = new System.Windows.Forms.ToolStripButton();
            this.btnPrintPreview = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmbPaper = new System.Windows.Forms.ToolStripComboBox();
            this.btnReport = new System.Windows.Forms.ToolStripButton();
            this.btnExcel = new System.Windows.Forms.ToolStripButton();
            this.btnPdf = new System.Windows.Forms.ToolStripButton();
            this.btnCollapseFilters = new System.Windows.Forms.ToolStripButton();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.chlColumns = new System.Windows.Forms.CheckedListBox();
            this.grpSort = new System.Windows.Forms.GroupBox();
            this.tableSort = new System.Windows.Forms.TableLayoutPanel();
            this.btnSort2 = new System.Windows.Forms.Button();
            this.cmbSort1 = new System.Windows.Forms.ComboBox();
            this.cmbSort2 = new System.Windows.Forms.ComboBox();
            this.btnSort1 = new System.Windows.Forms.Button();
            this.lblSortColumn = new System.Windows.Forms.Label();
            this.lblSortDirection = new System.Windows.Forms.Label();
            this.btnCreateReport = new System.Windows.Forms.Button();
            this.statusStripColumns = new System.Windows.Forms.StatusStrip();
            this.btnSelectAll = new System.Windows.Forms.ToolStripButton();
            this.btnDeselectAll = new System.Windows.Forms.ToolStripButton();
            this.btnSelectDefault = new System.Windows.Forms.ToolStripButton();
            this.btnSaveSettings = new System.Windows.Forms.ToolStripButton();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.toolStripFilter = new System.Windows.Forms.ToolStrip();
            this.lblPerson = new System.Windows.Forms.ToolStripLabel();
            this.cmbPerson = new System.Windows.Forms.ToolStripComboBox();
            this.lblProductAccount = new System.Windows.Forms.ToolStripLabel();
            this.cmbProductAccount = new System.Windows.Forms.ToolStripComboBox();
            this.cmbFilterKind = new System.Windows.Forms.ToolStripComboBox();
            this.cmbSaleType = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.cmbBadWeightSaleType = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.txtAccountNo = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripDate = new System.Windows.Forms.ToolStrip();
            this.btnCollapsePanel = new System.Windows.Forms.ToolStripButton();
            this.lblSumPrice = new System.Windows.Forms.ToolStripLabel();
            this.cmbSumPrice = new System.Windows.Forms.ToolStripComboBox();
            this.lblStatus = new System.Windows.Forms.ToolStripLabel();
            this.cmbStatus = new System.Windows.Forms.ToolStripComboBox();
            this.lblFromDate = new System.Windows.Forms.ToolStripLabel();
            this.dtFrom = new ValdaLor.ToolStripEasyDateTime();
            this.lblToDate = new System.Windows.Forms.ToolStripLabel();
            this.dtTo = new ValdaLor.ToolStripEasyDateTime();
            this.lblPeriod = new System.Windows.Forms.ToolStripLabel();
            this.cmbPeriod = new System.Windows.Forms.ToolStripComboBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.toolStripMain.SuspendLayout();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.grpSort.SuspendLayout();
            this.tableSort.SuspendLayout();
            this.statusStripColumns.SuspendLayout();
            this.toolStripFilter.SuspendLayout();
            this.toolStripDate.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPageSetup
            // 
            this.btnPageSetup.Image = EasyTaxpayer.Properties.Resources.PrintSetup_16;
            this.btnPageSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPageSetup.Name = "btnPageSetup";
            this.btnPageSetup.Size = new System.Drawing.Size(101, 22);
            this.btnPageSetup.Text = "تنظیمات صفحه";
            this.btnPageSetup.Click += new System.EventHandler(this.Orientation);
            // 
            // btnPrintPreview
            // 
            this.btnPrintPreview.Image = EasyTaxpayer.Properties.Resources.PrintPreview_16;
            this.btnPrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrintPreview.Name = "btnPrintPreview";
            this.btnPrintPreview.Size = new System.Drawing.Size(87, 22);
            this.btnPrintPreview.Text = "پیش نمایش";
            this.btnPrintPreview.Click += new System.EventHandler(this.Preview);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = EasyTaxpayer.Properties.Resources.Print_16;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(49, 22);
            this.btnPrint.Text = "چاپ";
            this.btnPrint.Click += new System.EventHandler(this.Print);
            // 
            // toolStripMain
            // 
            this.toolStripMain.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint,
            this.btnPrintPreview,
            this.btnPageSetup,
            this.toolStripSeparator1,
            this.cmbPaper,
            this.btnReport,
            this.btnExcel,
            this.btnPdf,
            this.btnCollapseFilters});
            this.toolStripMain.Location = new System.Drawing.Point(0, 0);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Size = new System.Drawing.Size(1184, 25);
            this.toolStripMain.TabIndex = 7;
            this.toolStripMain.Text = "toolStripMain";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // cmbPaper
            // 
            this.cmbPaper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaper.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbPaper.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPaper.Items.AddRange(new object[] {
            "A4",
            "A5"});
            this.cmbPaper.Name = "cmbPaper";
            this.cmbPaper.Size = new System.Drawing.Size(75, 25);
            // 
            // btnReport
            // 
            this.btnReport.Image = EasyTaxpayer.Properties.Resources.Report_16;
            this.btnReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(60, 22);
            this.btnReport.Text = "گزارش";
            this.btnReport.Click += new System.EventHandler(this.DefaultReportmd);
            // 
            // btnExcel
            // 
            this.btnExcel.Image = EasyTaxpayer.Properties.Resources.Excel_16;
            this.btnExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(102, 22);
            this.btnExcel.Text = "خروجی اکسل";
            this.btnExcel.Click += new System.EventHandler(this.ExportExcel);
            // 
            // btnPdf
            // 
            this.btnPdf.Image = EasyTaxpayer.Properties.Resources.Pdf_16;
            this.btnPdf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPdf.Name = "btnPdf";
            this.btnPdf.Size = new System.Drawing.Size(92, 22);
            this.btnPdf.Text = "خروجی PDF";
            this.btnPdf.Click += new System.EventHandler(this.ExportPdf);
            // 
            // btnCollapseFilters
            // 
            this.btnCollapseFilters.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnCollapseFilters.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCollapseFilters.Image = EasyTaxpayer.Properties.Resources.up_1_16;
            this.btnCollapseFilters.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCollapseFilters.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCollapseFilters.Name = "btnCollapseFilters";
            this.btnCollapseFilters.Size = new System.Drawing.Size(23, 22);
            this.btnCollapseFilters.Click += new System.EventHandler(this.CollapseContractInfo);
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer.Location = new System.Drawing.Point(0, 75);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.chlColumns);
            this.splitContainer.Panel1.Controls.Add(this.grpSort);
            this.splitContainer.Panel1.Controls.Add(this.btnCreateReport);
            this.splitContainer.Panel1.Controls.Add(this.statusStripColumns);
            this.splitContainer.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.webBrowser);
            this.splitContainer.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer.Size = new System.Drawing.Size(1184, 336);
            this.splitContainer.SplitterDistance = 200;
            this.splitContainer.TabIndex = 9;
            // 
            // chlColumns
            // 
            this.chlColumns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chlColumns.FormattingEnabled = true;
            this.chlColumns.Items.AddRange(new object[] {
            "ردیف",
            "حساب",
            "شماره فرمان",
            "تعداد",
            "شماره فاکتور",
            "نوع فروش",
            "پلاک خودرو",
            "تاریخ",
            "مسئول تحویل",
            "تحویل گیرنده",
            "حسابدار",
            "پوست",
            "مبلغ فی",
            "مبلغ قبل کسر تخفیف",
            "مبلغ قانونی تخفیف",
            "شماره سند",
            "مبلغ فاکتور",
            "پس انداز",
            "تخفیف فاکتور",
            "ارزش افزوده",
            "تخفیف قانونی",
            "مبلغ کل فاکتور",
            "مبلغ کسر بد وزن",
            "مبلغ خالص"});
            this.chlColumns.Location = new System.Drawing.Point(0, 171);
            this.chlColumns.Name = "chlColumns";
            this.chlColumns.Size = new System.Drawing.Size(200, 143);
            this.chlColumns.TabIndex = 10;
            // 
            // grpSort
            // 
            this.grpSort.AutoSize = true;
            this.grpSort.Controls.Add(this.tableSort);
            this.grpSort.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpSort.Location = new System.Drawing.Point(0, 60);
            this.grpSort.Name = "grpSort";
            this.grpSort.Size = new System.Drawing.Size(200, 111);
            this.grpSort.TabIndex = 34;
            this.grpSort.TabStop = false;
            this.grpSort.Text = "مرتب سازی";
            // 
            // tableSort
            // 
            this.tableSort.AutoSize = true;
            this.tableSort.ColumnCount = 2;
            this.tableSort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableSort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableSort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableSort.Controls.Add(this.btnSort2, 1, 2);
            this.tableSort.Controls.Add(this.cmbSort1, 0, 1);
            this.tableSort.Controls.Add(this.cmbSort2, 0, 2);
            this.tableSort.Controls.Add(this.btnSort1, 1, 1);
            this.tableSort.Controls.Add(this.lblSortColumn, 0, 0);
            this.tableSort.Controls.Add(this.lblSortDirection, 1, 0);
            this.tableSort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableSort.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tableSort.Location = new System.Drawing.Point(3, 17);
            this.tableSort.Margin = new System.Windows.Forms.Padding(1);
            this.tableSort.Name = "tableSort";
            this.tableSort.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tableSort.RowCount = 3;
            this.tableSort.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableSort.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableSort.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableSort.Size = new System.Drawing.Size(194, 91);
            this.tableSort.TabIndex = 23;
            // 
            // btnSort2
            // 
            this.btnSort2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSort2.Image = EasyTaxpayer.Properties.Resources.up_1_16;
            this.btnSort2.Location = new System.Drawing.Point(1, 59);
            this.btnSort2.Margin = new System.Windows.Forms.Padding(1);
            this.btnSort2.Name = "btnSort2";
            this.btnSort2.Size = new System.Drawing.Size(48, 28);
            this.btnSort2.TabIndex = 32;
            this.btnSort2.UseVisualStyleBackColor = true;
            this.btnSort2.Click += new System.EventHandler(this.SortDirection2);
            // 
            // cmbSort1
            // 
            this.cmbSort1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbSort1.DropDownHeight = 300;
            this.cmbSort1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSort1.DropDownWidth = 142;
            this.cmbSort1.FormattingEnabled = true;
            this.cmbSort1.IntegralHeight = false;
            this.cmbSort1.Location = new System.Drawing.Point(51, 29);
            this.cmbSort1.Margin = new System.Windows.Forms.Padding(1);
            this.cmbSort1.Name = "cmbSort1";
            this.cmbSort1.Size = new System.Drawing.Size(142, 22);
            this.cmbSort1.TabIndex = 30;
            // 
            // cmbSort2
            // 
            this.cmbSort2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbSort2.DropDownHeight = 300;
            this.cmbSort2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSort2.FormattingEnabled = true;
            this.cmbSort2.IntegralHeight = false;
            this.cmbSort2.Location = new System.Drawing.Point(51, 59);
            this.cmbSort2.Margin = new System.Windows.Forms.Padding(1);
            this.cmbSort2.Name = "cmbSort2";
            this.cmbSort2.Size = new System.Drawing.Size(142, 22);
            this.cmbSort2.TabIndex = 29;
            // 
            // btnSort1
            // 
            this.btnSort1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSort1.Image = EasyTaxpayer.Properties.Resources.up_1_16;
            this.btnSort1.Location = new System.Drawing.Point(1, 29);
            this.btnSort1.Margin = new System.Windows.Forms.Padding(1);
            this.btnSort1.Name = "btnSort1";
            this.btnSort1.Size = new System.Drawing.Size(48, 28);
            this.btnSort1.TabIndex = 31;
            this.btnSort1.UseVisualStyleBackColor = true;
            this.btnSort1.Click += new System.EventHandler(this.SortDirection1);
            // 
            // lblSortColumn
            // 
            this.lblSortColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSortColumn.Location = new System.Drawing.Point(53, 3);
            this.lblSortColumn.Name = "lblSortColumn";
            this.lblSortColumn.Size = new System.Drawing.Size(138, 25);
            this.lblSortColumn.TabIndex = 34;
            this.lblSortColumn.Text = "ستون";
            this.lblSortColumn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSortDirection
            // 
            this.lblSortDirection.AutoSize = true;
            this.lblSortDirection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSortDirection.Location = new System.Drawing.Point(1, 4);
            this.lblSortDirection.Margin = new System.Windows.Forms.Padding(1);
            this.lblSortDirection.Name = "lblSortDirection";
            this.lblSortDirection.Size = new System.Drawing.Size(48, 23);
            this.lblSortDirection.TabIndex = 35;
            this.lblSortDirection.Text = "جهت";
            this.lblSortDirection.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCreateReport
            // 
            this.btnCreateReport.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnCreateReport.Image = EasyTaxpayer.Properties.Resources.Report_48;
            this.btnCreateReport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCreateReport.Location = new System.Drawing.Point(0, 0);
            this.btnCreateReport.Name = "btnCreateReport";
            this.btnCreateReport.Size = new System.Drawing.Size(200, 60);
            this.btnCreateReport.TabIndex = 25;
            this.btnCreateReport.Text = "تهیه گزارش";
            this.btnCreateReport.UseVisualStyleBackColor = true;
            this.btnCreateReport.Click += new System.EventHandler(this.DefaultReportmd);
            // 
            // statusStripColumns
            // 
            this.statusStripColumns.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSelectAll,
            this.btnDeselectAll,
            this.btnSelectDefault,
            this.btnSaveSettings});
            this.statusStripColumns.Location = new System.Drawing.Point(0, 314);
            this.statusStripColumns.Name = "statusStripColumns";
            this.statusStripColumns.ShowItemToolTips = true;
            this.statusStripColumns.Size = new System.Drawing.Size(200, 22);
            this.statusStripColumns.TabIndex = 20;
            this.statusStripColumns.Text = "statusStripColumns";
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSelectAll.Image = EasyTaxpayer.Properties.Resources.SelectAll_16;
            this.btnSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(23, 20);
            this.btnSelectAll.ToolTipText = "انتخاب همه";
            this.btnSelectAll.Click += new System.EventHandler(this.SellectAll);
            // 
            // btnDeselectAll
            // 
            this.btnDeselectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDeselectAll.Image = EasyTaxpayer.Properties.Resources.DeselectAll_16;
            this.btnDeselectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeselectAll.Name = "btnDeselectAll";
            this.btnDeselectAll.Size = new System.Drawing.Size(23, 20);
            this.btnDeselectAll.ToolTipText = "لغو انتخاب همه";
            this.btnDeselectAll.Click += new System.EventHandler(this.DeSellectAll);
            // 
            // btnSelectDefault
            // 
            this.btnSelectDefault.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSelectDefault.Image = EasyTaxpayer.Properties.Resources.SelectDefault_16;
            this.btnSelectDefault.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectDefault.Name = "btnSelectDefault";
            this.btnSelectDefault.Size = new System.Drawing.Size(23, 20);
            this.btnSelectDefault.ToolTipText = "انتخاب پیش فرض";
            this.btnSelectDefault.Click += new System.EventHandler(this.DefaultCheck);
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnSaveSettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSaveSettings.Image = EasyTaxpayer.Properties.Resources.Save_16;
            this.btnSaveSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveSettings.Name = "btnSaveSettings";
            this.btnSaveSettings.Size = new System.Drawing.Size(23, 20);
            this.btnSaveSettings.ToolTipText = "ذخیره تنظیمات";
            this.btnSaveSettings.Click += new System.EventHandler(this.SaveCustomSort);
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Location = new System.Drawing.Point(0, 0);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(980, 336);
            this.webBrowser.TabIndex = 9;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.FileName = "Report";
            this.saveFileDialog.Filter = "Excel Files (*.xlsx)|*.xlsx";
            // 
            // toolStripFilter
            // 
            this.toolStripFilter.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblPerson,
            this.cmbPerson,
            this.lblProductAccount,
            this.cmbProductAccount,
            this.cmbFilterKind,
            this.cmbSaleType,
            this.cmbBadWeightSaleType,
            this.txtAccountNo});
            this.toolStripFilter.Location = new System.Drawing.Point(0, 25);
            this.toolStripFilter.Name = "toolStripFilter";
            this.toolStripFilter.Size = new System.Drawing.Size(1184, 25);
            this.toolStripFilter.TabIndex = 10;
            this.toolStripFilter.Text = "toolStripFilter";
            // 
            // lblPerson
            // 
            this.lblPerson.Name = "lblPerson";
            this.lblPerson.Size = new System.Drawing.Size(33, 22);
            this.lblPerson.Text = "شخص";
            // 
            // cmbPerson
            // 
            this.cmbPerson.DropDownHeight = 300;
            this.cmbPerson.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPerson.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbPerson.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPerson.IntegralHeight = false;
            this.cmbPerson.Name = "cmbPerson";
            this.cmbPerson.Size = new System.Drawing.Size(100, 25);
            this.cmbPerson.SelectedIndexChanged += new System.EventHandler(this.BuildProductAccounts);
            // 
            // lblProductAccount
            // 
            this.lblProductAccount.Name = "lblProductAccount";
            this.lblProductAccount.Size = new System.Drawing.Size(45, 22);
            this.lblProductAccount.Text = "حساب کالا";
            // 
            // cmbProductAccount
            // 
            this.cmbProductAccount.DropDownHeight = 300;
            this.cmbProductAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProductAccount.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbProductAccount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbProductAccount.IntegralHeight = false;
            this.cmbProductAccount.Name = "cmbProductAccount";
            this.cmbProductAccount.Size = new System.Drawing.Size(100, 25);
            // 
            // cmbFilterKind
            // 
            this.cmbFilterKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFilterKind.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbFilterKind.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFilterKind.Items.AddRange(new object[] {
            "نوع فروش",
            "نوع فروش بد وزن",
            "شماره حساب"});
            this.cmbFilterKind.Name = "cmbFilterKind";
            this.cmbFilterKind.Size = new System.Drawing.Size(100, 25);
            this.cmbFilterKind.SelectedIndexChanged += new System.EventHandler(this.SaleTypesFilter);
            // 
            // cmbSaleType
            // 
            this.cmbSaleType.DropDownHeight = 300;
            this.cmbSaleType.DropDownWidth = 350;
            this.cmbSaleType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbSaleType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSaleType.HighlightMatches = false;
            this.cmbSaleType.IntegralHeight = false;
            this.cmbSaleType.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmbSaleType.Name = "cmbSaleType";
            this.cmbSaleType.Size = new System.Drawing.Size(225, 25);
            // 
            // cmbBadWeightSaleType
            // 
            this.cmbBadWeightSaleType.DropDownHeight = 300;
            this.cmbBadWeightSaleType.DropDownWidth = 350;
            this.cmbBadWeightSaleType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbBadWeightSaleType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbBadWeightSaleType.HighlightMatches = false;
            this.cmbBadWeightSaleType.IntegralHeight = false;
            this.cmbBadWeightSaleType.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmbBadWeightSaleType.Name = "cmbBadWeightSaleType";
            this.cmbBadWeightSaleType.Size = new System.Drawing.Size(225, 25);
            this.cmbBadWeightSaleType.Visible = false;
            // 
            // txtAccountNo
            // 
            this.txtAccountNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAccountNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAccountNo.Name = "txtAccountNo";
            this.txtAccountNo.Size = new System.Drawing.Size(225, 25);
            this.txtAccountNo.Visible = false;
            // 
            // toolStripDate
            // 
            this.toolStripDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripDate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCollapsePanel,
            this.lblSumPrice,
            this.cmbSumPrice,
            this.lblStatus,
            this.cmbStatus,
            this.lblFromDate,
            this.dtFrom,
            this.lblToDate,
            this.dtTo,
            this.lblPeriod,
            this.cmbPeriod});
            this.toolStripDate.Location = new System.Drawing.Point(0, 50);
            this.toolStripDate.Name = "toolStripDate";
            this.toolStripDate.Size = new System.Drawing.Size(1184, 25);
            this.toolStripDate.TabIndex = 13;
            this.toolStripDate.Text = "toolStripDate";
            // 
            // btnCollapsePanel
            // 
            this.btnCollapsePanel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCollapsePanel.Image = EasyTaxpayer.Properties.Resources.Right_1_16;
            this.btnCollapsePanel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCollapsePanel.Name = "btnCollapsePanel";
            this.btnCollapsePanel.Size = new System.Drawing.Size(23, 22);
            this.btnCollapsePanel.Click += new System.EventHandler(this.CollapsePanel);
            // 
            // lblSumPrice
            // 
            this.lblSumPrice.Name = "lblSumPrice";
            this.lblSumPrice.Size = new System.Drawing.Size(51, 22);
            this.lblSumPrice.Text = "مبلغ کل";
            // 
            // cmbSumPrice
            // 
            this.cmbSumPrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSumPrice.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbSumPrice.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSumPrice.Items.AddRange(new object[] {
            "همه",
            "کمتر از صفر",
            "کمتر یا برابر صفر",
            "برابر صفر",
            "بزرگتر یا برابر صفر",
            "بزرگتر از صفر"});
            this.cmbSumPrice.Name = "cmbSumPrice";
            this.cmbSumPrice.Size = new System.Drawing.Size(110, 25);
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(46, 22);
            this.lblStatus.Text = "وضعیت";
            // 
            // cmbStatus
            // 
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbStatus.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmbStatus.Items.AddRange(new object[] {
            "همه",
            "انجام شده",
            "انجام نشده"});
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(75, 25);
            // 
            // lblFromDate
            // 
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(44, 22);
            this.lblFromDate.Text = "از تاریخ";
            // 
            // dtFrom
            // 
            this.dtFrom.BackColor = System.Drawing.SystemColors.Window;
            this.dtFrom.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtFrom.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dtFrom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtFrom.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtFrom.Size = new System.Drawing.Size(100, 22);
            this.dtFrom.UsePersianFormat = true;
            // 
            // lblToDate
            // 
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(44, 22);
            this.lblToDate.Text = "تا تاریخ";
            // 
            // dtTo
            // 
            this.dtTo.BackColor = System.Drawing.SystemColors.Window;
            this.dtTo.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtTo.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dtTo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtTo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dtTo.Name = "dtTo";
            this.dtTo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtTo.Size = new System.Drawing.Size(100, 22);
            this.dtTo.UsePersianFormat = true;
            // 
            // lblPeriod
            // 
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(61, 22);
            this.lblPeriod.Text = "بازه زمانی";
            // 
            // cmbPeriod
            // 
            this.cmbPeriod.AutoSize = false;
            this.cmbPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPeriod.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbPeriod.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cmbPeriod.Items.AddRange(new object[] {
            "دلخواه",
            "امروز",
            "دیروز",
            "هفته جاری",
            "ماه جاری",
            "ماه قبل",
            "سال جاری",
            "سال قبل"});
            this.cmbPeriod.Name = "cmbPeriod";
            this.cmbPeriod.Size = new System.Drawing.Size(80, 22);
            this.cmbPeriod.SelectedIndexChanged += new System.EventHandler(this.SetDateFilter);
            // 
            // KardeksReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 411);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.toolStripDate);
            this.Controls.Add(this.toolStripFilter);
            this.Controls.Add(this.toolStripMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "KardeksReportForm";
            this.Text = "گزارش کاردکس";
            this.Load += new System.EventHandler(this.KardeksReportForm_Load);
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.grpSort.ResumeLayout(false);
            this.grpSort.PerformLayout();
            this.tableSort.ResumeLayout(false);
            this.tableSort.PerformLayout();
            this.statusStripColumns.ResumeLayout(false);
            this.statusStripColumns.PerformLayout();
            this.toolStripFilter.ResumeLayout(false);
            this.toolStripFilter.PerformLayout();
            this.toolStripDate.ResumeLayout(false);
            this.toolStripDate.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
