/*
 * Lists invoices of one document kind in a ListView and shapes the form to that kind and to the
 * user's rights. The constructor takes the kind and sets the title, icon, column headers and
 * button visibility for it, then resolves the access record whose checks hide more buttons. On
 * load the form sets default filters, rewrites and records the column headers, and drops columns
 * by software edition and by the saved layout before it calls LoadList. MakeSortCommand turns the
 * saved sort settings into an order-by clause. The saved layout and the saved sort are both looked
 * up by the form's Text, so the title set in the constructor decides which ones apply.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using static ValdaLor.Code.Utils;

namespace EasyTaxpayer.Factor
{
    public partial class FactorListForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Rights record for the current document kind, assigned near the end of the constructor
        /// from RemoteAccessName, or from the pre-sell tag for that kind.
        /// </summary>
        private UserAccess UserAccess;
        private double VatPercent = 0d;
        private System.ComponentModel.IContainer components;
        private ColumnHeader fldStatus;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel lblCount;
        private ToolStripStatusLabel lblSelectedItem;
        private ColumnHeader fldID;
        private ColumnHeader fldDate;
        private ToolStripTextBox fldSearchText;
        private ToolStrip toolStrip2;
        private ToolStripLabel lblSearch;
        private ToolStripButton pbxSearch;
        private ColumnHeader fldCode;
        private ColumnHeader fldNumber;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbRefresh;
        private ToolStripButton tsbUp;
        private ToolStripButton tbsResize;
        private ListView lvResults;
        private ToolStripButton tspSetting;
        private ColumnHeader fldPersons;
        private ColumnHeader fldTotal;
        private ColumnHeader fldTotalCost;
        private ToolStripLabel toolStripLabel1;
        private ToolStripLabel lblTitleMon;
        private ToolStripLabel toolStripLabel5;
        private ToolStripComboBox fldStatus2;
        private ColumnHeader fldTotalTax;
        private ColumnHeader fldTotalAssessment;
        private ToolStripButton picStart;
        private ValdaLor.ToolStripEasyDateTime fldDateFrom;
        private ValdaLor.ToolStripEasyDateTime fldToDate;
        private ToolStripButton btnListSync;
        private ColumnHeader fldTotalFranchise;
        private ToolStripButton btnImportExcel;
        private ToolStripButton tspNew;
        private ToolStripStatusLabel lblTotal;
        private ToolStripStatusLabel lblTimeElapsed;
        private ToolStripButton tspEdit;
        private ToolStripButton btnDelete;
        private ToolStripButton btnReceivables;
        private ToolStripButton btnSearchAlarm;
        private ToolStripButton ReportPreviewButton;
        private ToolStripLabel lblTitleStatus;
        private ToolStripButton menusearchalarm;
        private ToolStripButton DirectPrintButton;
        private ToolStripButton btnLFirstReport;
        private ToolStripButton btnSetCommonBeygani;
        private ToolStripButton toolStripButton1;
        private ColumnHeader fldInsert;
        private ColumnHeader fldUpdate;
        private ColumnHeader fldClearance;
        private ImageList imageList1;
        private ColumnHeader fldReason;
        private ToolStripButton btnCopy;
        private ToolStripComboBox cmbMonth;
        private ToolStripButton btnSms;
        private List<ListViewItem> MyListViewItem = new List<ListViewItem>();
        /// <summary>
        /// Header texts of every non-empty column, captured in Load after the tax word is
        /// substituted and before saved-layout removals, so it also lists columns the layout hides.
        /// </summary>
        private List<string> InitColumns = new List<string>();
        /// <summary>
        /// Defaults to Factor but is always replaced by the constructor argument; DocType returns
        /// its enum name.
        /// </summary>
        public DocTypes FormType = DocTypes.Factor;
        /// <summary>
        /// Rights tag for the list, kept as Rights.Factor when the constructor's switch falls to
        /// default; the constructor appends AccessSuffix to it to find UserAccess.
        /// </summary>
        private string RemoteAccessName = Constants.Rights.Factor;
        private List<SMSMessage> MessageList = new List<SMSMessage>();
        private double ListTotal = 0d;
        private string StockDocumentKind = "";
        private string DocType => FormType.ToString();

        /// <summary>
        /// Configures the form for the given document kind; kinds without a case keep the
        /// designer's title, icon and columns.
        /// </summary>
        public FactorListForm(DocTypes fm)
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            // Larger toolbar images are swapped in only when the display setting asks for 32-pixel
            // icons.
            if (ValdaLor.Code.Utils.DisplayData.ToolbarImageSize == ValdaLor.Code.Utils.DisplayData.ImageSizes.x32)
            {
                ControlTools.SetToolStripImage(toolStrip1);
            }
            FormType = fm;
            // Each case sets the title, icon, header text and buttons for its kind. The title is
            // also the key under which Load and MakeSortCommand find the saved layout and sort, so
            // changing a title here detaches previously saved settings.
            switch (FormType)
            {
                case DocTypes.BuyFactor:
                    Text = "فهرست فاکتورهای خرید";
                    menusearchalarm.Enabled = btnSetCommonBeygani.Enabled = menusearchalarm.Visible = btnSearchAlarm.Enabled = btnSearchAlarm.Visible = toolStripButton1.Enabled = toolStripButton1.Visible = false;
                    RemoteAccessName = Constants.Rights.BuyFactor;
                    // Column indexes follow the designer order; index 13 is the same column that
                    // Load may later remove for some editions.
                    lvResults.Columns[3].Text = "فروشنده";
                    lvResults.Columns[13].Text = "خریدار";
                    Icon = EasyTaxpayer.Properties.Resources.down_48;
                    btnImportExcel.Image = EasyTaxpayer.Properties.Resources.FolderDown_48;
                    if (DisplayData.ToolbarImageSize == DisplayData.ImageSizes.x32)
                    {
                        btnImportExcel.Image = EasyTaxpayer.Properties.Resources.Down_16;
                    }
                    // The IssuedWay view right governs the common button and its add right governs
                    // Excel import; the same two checks repeat in the next three cases.
                    if (!UserAccess.GetFromTag(Constants.Rights.IssuedWay).HasAccess(AccessRules.View, false))
                    {
                        btnSetCommonBeygani.Visible = btnSetCommonBeygani.Enabled = false;
                    }
                    if (!UserAccess.GetFromTag(Constants.Rights.IssuedWay).HasAccess(AccessRules.Add, false))
                    {
                        btnImportExcel.Visible = btnImportExcel.Enabled = false;
                    }
                    break;
                case DocTypes.SellFactor:
                    Text = "فهرست فاکتورهای فروش";
                    btnSearchAlarm.Enabled = btnSearchAlarm.Visible = false;
                    RemoteAccessName = Constants.Rights.SellFactor;
                    Icon = EasyTaxpayer.Properties.Resources.up_48;
                    btnSetCommonBeygani.Image = EasyTaxpayer.Properties.Resources.FolderDown_48;
                    if (DisplayData.ToolbarImageSize == DisplayData.ImageSizes.x32)
                    {
                        btnSetCommonBeygani.Image = EasyTaxpayer.Properties.Resources.Down_16;
                    }
                    if (!UserAccess.GetFromTag(Constants.Rights.IssuedWay).HasAccess(AccessRules.View, false))
                    {
                        btnSetCommonBeygani.Visible = btnSetCommonBeygani.Enabled = false;
                    }
                    if (!UserAccess.GetFromTag(Constants.Rights.IssuedWay).HasAccess(AccessRules.Add, false))
                    {
                        btnImportExcel.Visible = btnImportExcel.Enabled = false;
                    }
                    break;
                case DocTypes.ReturnFactor:
                    Text = "فهرست پس فاکتورهای خرید";
                    menusearchalarm.Enabled = btnSetCommonBeygani.Enabled = menusearchalarm.Visible = btnSearchAlarm.Enabled = btnSearchAlarm.Visible = toolStripButton1.Enabled = toolStripButton1.Visible = false;
                    RemoteAccessName = Constants.Rights.ReturnFactor;
                    lvResults.Columns[3].Text = "فروشنده";
                    Icon = EasyTaxpayer.Properties.Resources.up_48;
                    btnSetCommonBeygani.Image = EasyTaxpayer.Properties.Resources.FolderDown_48;
                    if (DisplayData.ToolbarImageSize == DisplayData.ImageSizes.x32)
                    {
                        btnSetCommonBeygani.Image = EasyTaxpayer.Properties.Resources.Down_16;
                    }
                    if (!UserAccess.GetFromTag(Constants.Rights.IssuedWay).HasAccess(AccessRules.View, false))
                    {
                        btnSetCommonBeygani.Visible = btnSetCommonBeygani.Enabled = false;
                    }
                    if (!UserAccess.GetFromTag(Constants.Rights.IssuedWay).HasAccess(AccessRules.Add, false))
                    {
                        btnImportExcel.Visible = btnImportExcel.Enabled = false;
                    }
                    break;
                case DocTypes.BackFactor:
                    Text = "فهرست پس فاکتورهای فروش";
                    menusearchalarm.Enabled = btnSetCommonBeygani.Enabled = menusearchalarm.Visible = btnSearchAlarm.Enabled = btnSearchAlarm.Visible = toolStripButton1.Enabled = toolStripButton1.Visible = false;
                    RemoteAccessName = Constants.Rights.BackFactor;
                    lvResults.Columns[13].Text = "خریدار";
                    Icon = EasyTaxpayer.Properties.Resources.down_48;
                    btnImportExcel.Image = EasyTaxpayer.Properties.Resources.FolderDown_48;
                    if (DisplayData.ToolbarImageSize == DisplayData.ImageSizes.x32)
                    {
                        btnImportExcel.Image = EasyTaxpayer.Properties.Resources.Down_16;
                    }
                    if (!UserAccess.GetFromTag(Constants.Rights.IssuedWay).HasAccess(AccessRules.View, false))
                    {
                        btnSetCommonBeygani.Visible = btnSetCommonBeygani.Enabled = false;
                    }
                    if (!UserAccess.GetFromTag(Constants.Rights.IssuedWay).HasAccess(AccessRules.Add, false))
                    {
                        btnImportExcel.Visible = btnImportExcel.Enabled = false;
                    }
                    break;

                case DocTypes.PreSellFactor:
                    Text = "فروش اسناد خارج از مدرن";
                    // Pre-sell hides import, alarm, common, receivables and packing buttons in one
                    // chained assignment, because false flows through every target.
                    btnImportExcel.Visible = btnImportExcel.Enabled = menusearchalarm.Enabled = btnSetCommonBeygani.Enabled = menusearchalarm.Visible = btnSetCommonBeygani.Visible = btnReceivables.Enabled = btnReceivables.Visible = toolStripButton1.Enabled = toolStripButton1.Visible = btnSetCommonBeygani.Enabled = btnSetCommonBeygani.Visible = false;
                    RemoteAccessName = Constants.Rights.PreSellFactor;
                    Icon = EasyTaxpayer.Properties.Resources.Up_Orange_48;
                    break;
                default:
                    break;
            }

            // The rights tag is the kind's tag plus the access suffix; pre-sell then replaces it
            // with its bare tag.
            UserAccess = UserAccess.GetFromTag(RemoteAccessName + Constants.Accesses.AccessSuffix);
            if (FormType == DocTypes.PreSellFactor)
            {
                UserAccess = UserAccess.GetFromTag(Constants.Rights.PreSellFactor);
            }
            // Tools view right controls the sync button; Packing view right controls
            // toolStripButton1, which some kinds have already hidden.
            if (!UserAccess.GetFromTag(Constants.Rights.Tools).HasAccess(AccessRules.View, false))
            {
                btnListSync.Visible = btnListSync.Enabled = false;
            }
            if (!UserAccess.GetFromTag(Constants.Rights.Packing).HasAccess(AccessRules.View, false))
            {
                toolStripButton1.Visible = toolStripButton1.Enabled = false;
            }
        }

        /// <summary>
        /// Sets default filters, settles which columns are shown, then fills the list; column
        /// removal must finish before LoadList so rows match the final column set.
        /// </summary>
        private void FactorListForm_Load(object c, EventArgs e)
        {
            // Registers the star image under the Rights.Star key in imageList1.
            imageList1.Images.Add(Constants.Rights.Star, EasyTaxpayer.Properties.Resources.star);
            // Both combo boxes start at their first entry so the filters hold a defined value when
            // LoadList runs.
            cmbMonth.SelectedIndex = 0;
            fldStatus2.SelectedIndex = 0;
            // Default range runs from seven days before today up to today.
            fldDateFrom.Value = DateTime.Today.AddDays(-7);
            fldToDate.Value = DateTime.Today;
            // Under the Gregorian setting both date pickers drop their Persian display format.
            if (DisplayData.DateLanguage == DisplayData.DateLanguages.Gregorian)
            {
                fldDateFrom.UsePersianFormat = false;
                fldToDate.UsePersianFormat = false;
            }
            ValdaLor.Code.Utils.EditListViewCurrency(ref lvResults);
            if (FormType == DocTypes.PreSellFactor || (Program.Software != Constants.Softwares.AccountingPlus && Program.Software != Constants.Softwares.AS))
            {
                // Index 14 is removed before index 13 in the next block, so 13 still names the
                // original column; in the reverse order, removing 13 would shift 14 down and the
                // wrong column would go.
                lvResults.Columns.RemoveAt(14);
                btnImportExcel.Visible = btnImportExcel.Enabled = false;
            }
            // Pre-sell and the listed editions lose column 13 along with the receivables and
            // common buttons tied to it.
            if (FormType == DocTypes.PreSellFactor || Program.Software == Constants.Softwares.Factor || Program.Software == Constants.Softwares.Asset || Program.Software == Constants.Softwares.Taxpayer)
            {
                lvResults.Columns.RemoveAt(13);
                btnReceivables.Visible = btnReceivables.Enabled = false;
                btnSetCommonBeygani.Visible = btnSetCommonBeygani.Enabled = false;
            }
            if (Program.Software == Constants.Softwares.Taxpayer)
            {
                toolStripButton1.Enabled = toolStripButton1.Visible = false;
            }
            // Empty headers are skipped, so InitColumns can be shorter than the column count.
            for (int i = 0; i < lvResults.Columns.Count; i++)
            {
                if (lvResults.Columns[i].Text != "")
                {
                    // The tax word is replaced before the layout match, so saved names compare
                    // against the text the user actually sees.
                    lvResults.Columns[i].Text = lvResults.Columns[i].Text.Replace("مالیات", DisplayData.TaxText);
                    InitColumns.Add(lvResults.Columns[i].Text);
                }
            }
            // The connection is opened only for the layout read and closed right after it.
            ValdaLor.Code.Utils.OpenConnection();
            List<CustomShow> CSL = CustomShow.GetList(Text);
            ValdaLor.Code.Utils.CloseConnection();

            // Runs from the last column down so a removal never shifts a column not yet visited;
            // it stops at index 1, so the first column always stays. With columns A, B and C and a
            // saved entry for C, C goes first and A and B keep their indexes.
            for (int i = lvResults.Columns.Count - 1; i >= 1; i--)
            {
                // A column is dropped when any saved layout entry names its header text.
                if (CSL.FindIndex(a => a.ColumnNameFa == lvResults.Columns[i].Text) >= 0)
                {
                    lvResults.Columns.Remove(lvResults.Columns[i]);
                }
            }

            // Filled only after all column removals above.
            LoadList();
        }

        /// <summary>
        /// Builds the ORDER BY part of a query from the sort saved under the form title, or returns
        /// an empty string when neither level maps to a column.
        /// </summary>
        private string MakeSortCommand()
        {
            CustomSort CS = CustomSort.Get(Text);
            string Level1 = CS.Level1Name;
            string Level2 = CS.Level2Name;
            // A level name containing the marker is cut to the text before it, also dropping the
            // preceding character: for a name with the marker at index 5, Substring(0, 4) keeps
            // the first four characters. A marker at index 0 leaves the name untouched, because p
            // must be above 0.
            int p = Level1.IndexOf("(قابل");
            if (p > 0) { Level1 = Level1.Substring(0, p - 1); }
            p = Level2.IndexOf("(قابل");
            if (p > 0) { Level2 = Level2.Substring(0, p - 1); }
            string C1 = GetSortColumnName(Level1);
            string C2 = GetSortColumnName(Level2);
            // An empty string means no sorting, so the caller can append the result without
            // checking.
            if (C1 == "" && C2 == "") { return ""; }

            // For C1 "x" descending and C2 "y" ascending the result is " order by x DESC, y"; with
            // C1 empty and C2 "y" descending it is " order by y DESC", with no comma.
            string R = " order by ";
            if (C1 != "")
            {
                R += C1;
                if (CS.Level1Asc == false) { R += " DESC"; }
            }
            if (C1 != "" && C2 != "") { R += ", "; }
            if (C2 != "")
            {
                R += C2;
                if (CS.Level2Asc == false) { R += " DESC"; }
            }
            return R;
        }
    }
}
