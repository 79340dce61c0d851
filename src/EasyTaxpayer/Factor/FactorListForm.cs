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
        private UserAccess UserAccess;
        private double VatPercent = 0d;
        private System.ComponentModel.IContainer components;
        private ColumnHeader columnHeader1;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel statusLabel1;
        private ToolStripStatusLabel statusLabel2;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ToolStripTextBox searchTextBox;
        private ToolStrip searchToolStrip;
        private ToolStripLabel searchLabel;
        private ToolStripButton searchButton;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ToolStrip mainToolStrip;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ListView factorListView;
        private ToolStripButton toolStripButton4;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ToolStripLabel toolStripLabel1;
        private ToolStripLabel toolStripLabel2;
        private ToolStripLabel toolStripLabel3;
        private ToolStripComboBox filterComboBox2;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        private ToolStripButton toolStripButton5;
        private ValdaLor.ToolStripEasyDateTime fromDatePicker;
        private ValdaLor.ToolStripEasyDateTime toDatePicker;
        private ToolStripButton toolsButton;
        private ColumnHeader columnHeader11;
        private ToolStripButton importButton;
        private ToolStripButton toolStripButton6;
        private ToolStripStatusLabel statusLabel3;
        private ToolStripStatusLabel statusLabel4;
        private ToolStripButton toolStripButton7;
        private ToolStripButton toolStripButton8;
        private ToolStripButton accountingButton;
        private ToolStripButton preSellButton;
        private ToolStripButton toolStripButton9;
        private ToolStripLabel toolStripLabel4;
        private ToolStripButton sellButton;
        private ToolStripButton toolStripButton10;
        private ToolStripButton toolStripButton11;
        private ToolStripButton exportButton;
        private ToolStripButton packingButton;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader13;
        private ColumnHeader columnHeader14;
        private ImageList imageList;
        private ColumnHeader columnHeader15;
        private ToolStripButton toolStripButton12;
        private ToolStripComboBox filterComboBox1;
        private ToolStripButton toolStripButton13;
        private List<ListViewItem> MyListViewItem = new List<ListViewItem>();
        private List<string> InitColumns = new List<string>();
        public DocTypes FormType = DocTypes.Factor;
        private string RemoteAccessName = Constants.Rights.Factor;
        private List<SMSMessage> MessageList = new List<SMSMessage>();

        public FactorListForm(DocTypes fm)
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            // With 32-pixel toolbars, the images are swapped here. The per-type branches below
            // then pick the matching 16-pixel import or export image under the same condition.
            if (ValdaLor.Code.Utils.DisplayData.ToolbarImageSize == ValdaLor.Code.Utils.DisplayData.ImageSizes.x32)
            {
                ControlTools.SetToolStripImage(mainToolStrip);
            }
            FormType = fm;
            switch (FormType)
            {
                case DocTypes.BuyFactor:
                    Text = "فهرست فاکتورهای خرید";
                    sellButton.Enabled = exportButton.Enabled = sellButton.Visible = preSellButton.Enabled = preSellButton.Visible = packingButton.Enabled = packingButton.Visible = false;
                    RemoteAccessName = Constants.Rights.BuyFactor;
                    // Columns 3 and 13 are numbered by the designer layout. Load may later remove
                    // column 13, so these renames must happen before that.
                    factorListView.Columns[3].Text = "فروشنده";
                    factorListView.Columns[13].Text = "خریدار";
                    Icon = EasyTaxpayer.Properties.Resources.down_48;
                    importButton.Image = EasyTaxpayer.Properties.Resources.FolderDown_48;
                    if (DisplayData.ToolbarImageSize == DisplayData.ImageSizes.x32)
                    {
                        importButton.Image = EasyTaxpayer.Properties.Resources.Down_16;
                    }
                    // Export is shown only to users who can view issued documents. Import is shown
                    // only to users who can add them.
                    if (!UserAccess.GetFromTag(Constants.Rights.IssuedWay).HasAccess(AccessRules.View, false))
                    {
                        exportButton.Visible = exportButton.Enabled = false;
                    }
                    if (!UserAccess.GetFromTag(Constants.Rights.IssuedWay).HasAccess(AccessRules.Add, false))
                    {
                        importButton.Visible = importButton.Enabled = false;
                    }
                    break;
                case DocTypes.SellFactor:
                    Text = "فهرست فاکتورهای فروش";
                    preSellButton.Enabled = preSellButton.Visible = false;
                    RemoteAccessName = Constants.Rights.SellFactor;
                    Icon = EasyTaxpayer.Properties.Resources.up_48;
                    exportButton.Image = EasyTaxpayer.Properties.Resources.FolderDown_48;
                    if (DisplayData.ToolbarImageSize == DisplayData.ImageSizes.x32)
                    {
                        exportButton.Image = EasyTaxpayer.Properties.Resources.Down_16;
                    }
                    if (!UserAccess.GetFromTag(Constants.Rights.IssuedWay).HasAccess(AccessRules.View, false))
                    {
                        exportButton.Visible = exportButton.Enabled = false;
                    }
                    if (!UserAccess.GetFromTag(Constants.Rights.IssuedWay).HasAccess(AccessRules.Add, false))
                    {
                        importButton.Visible = importButton.Enabled = false;
                    }
                    break;
                case DocTypes.ReturnFactor:
                    Text = "فهرست پس فاکتورهای خرید";
                    sellButton.Enabled = exportButton.Enabled = sellButton.Visible = preSellButton.Enabled = preSellButton.Visible = packingButton.Enabled = packingButton.Visible = false;
                    RemoteAccessName = Constants.Rights.ReturnFactor;
                    factorListView.Columns[3].Text = "فروشنده";
                    Icon = EasyTaxpayer.Properties.Resources.up_48;
                    exportButton.Image = EasyTaxpayer.Properties.Resources.FolderDown_48;
                    if (DisplayData.ToolbarImageSize == DisplayData.ImageSizes.x32)
                    {
                        exportButton.Image = EasyTaxpayer.Properties.Resources.Down_16;
                    }
                    if (!UserAccess.GetFromTag(Constants.Rights.IssuedWay).HasAccess(AccessRules.View, false))
                    {
                        exportButton.Visible = exportButton.Enabled = false;
                    }
                    if (!UserAccess.GetFromTag(Constants.Rights.IssuedWay).HasAccess(AccessRules.Add, false))
                    {
                        importButton.Visible = importButton.Enabled = false;
                    }
                    break;
                case DocTypes.BackFactor:
                    Text = "فهرست پس فاکتورهای فروش";
                    sellButton.Enabled = exportButton.Enabled = sellButton.Visible = preSellButton.Enabled = preSellButton.Visible = packingButton.Enabled = packingButton.Visible = false;
                    RemoteAccessName = Constants.Rights.BackFactor;
                    factorListView.Columns[13].Text = "خریدار";
                    Icon = EasyTaxpayer.Properties.Resources.down_48;
                    importButton.Image = EasyTaxpayer.Properties.Resources.FolderDown_48;
                    if (DisplayData.ToolbarImageSize == DisplayData.ImageSizes.x32)
                    {
                        importButton.Image = EasyTaxpayer.Properties.Resources.Down_16;
                    }
                    if (!UserAccess.GetFromTag(Constants.Rights.IssuedWay).HasAccess(AccessRules.View, false))
                    {
                        exportButton.Visible = exportButton.Enabled = false;
                    }
                    if (!UserAccess.GetFromTag(Constants.Rights.IssuedWay).HasAccess(AccessRules.Add, false))
                    {
                        importButton.Visible = importButton.Enabled = false;
                    }
                    break;

                case DocTypes.PreSellFactor:
                    Text = "فروش اسناد خارج از مدرن";
                    // Pre-sell lists have no import, export, sell, accounting or packing actions,
                    // whatever rights the user holds.
                    importButton.Visible = importButton.Enabled = sellButton.Enabled = exportButton.Enabled = sellButton.Visible = exportButton.Visible = accountingButton.Enabled = accountingButton.Visible = packingButton.Enabled = packingButton.Visible = exportButton.Enabled = exportButton.Visible = false;
                    RemoteAccessName = Constants.Rights.PreSellFactor;
                    Icon = EasyTaxpayer.Properties.Resources.Up_Orange_48;
                    break;
                default:
                    break;
            }

            // The rights tag is built from RemoteAccessName, which each case of the switch above
            // sets. That makes the switch a precondition for this line.
            UserAccess = UserAccess.GetFromTag(RemoteAccessName + Constants.Accesses.AccessSuffix);
            // Pre-sell documents read their rights from the bare tag without the access suffix,
            // replacing the value just read.
            if (FormType == DocTypes.PreSellFactor)
            {
                UserAccess = UserAccess.GetFromTag(Constants.Rights.PreSellFactor);
            }
            if (!UserAccess.GetFromTag(Constants.Rights.Tools).HasAccess(AccessRules.View, false))
            {
                toolsButton.Visible = toolsButton.Enabled = false;
            }
            if (!UserAccess.GetFromTag(Constants.Rights.Packing).HasAccess(AccessRules.View, false))
            {
                packingButton.Visible = packingButton.Enabled = false;
            }
        }

        private void FactorListForm_Load(object c, EventArgs e)
        {
            imageList.Images.Add(Constants.Rights.Star, EasyTaxpayer.Properties.Resources.star);
            // Both filters start at their first entry. This assumes each combo box has at least
            // one item from the designer.
            filterComboBox1.SelectedIndex = 0;
            filterComboBox2.SelectedIndex = 0;
            // The default range is the last seven days up to today. For example, opening on the
            // 10th shows the 3rd through the 10th.
            fromDatePicker.Value = DateTime.Today.AddDays(-7);
            toDatePicker.Value = DateTime.Today;
            // The pickers default to Persian dates and switch to Gregorian only when the display
            // setting asks for it.
            if (DisplayData.DateLanguage == DisplayData.DateLanguages.Gregorian)
            {
                fromDatePicker.UsePersianFormat = false;
                toDatePicker.UsePersianFormat = false;
            }
            ValdaLor.Code.Utils.EditListViewCurrency(ref factorListView);
            // Column 14 and import are kept only in the two accounting editions, and never for
            // pre-sell lists.
            if (FormType == DocTypes.PreSellFactor || (Vars.AppProductType != Constants.Softwares.AccountingPlus && Vars.AppProductType != Constants.Softwares.AS))
            {
                // Column 14 is removed before column 13 so that index 13 still points to the same
                // column. Reversing these two blocks would remove the wrong column whenever both
                // conditions hold.
                factorListView.Columns.RemoveAt(14);
                importButton.Visible = importButton.Enabled = false;
            }
            // The buyer or seller column 13, accounting and export are removed for pre-sell lists
            // and for the three editions named here.
            if (FormType == DocTypes.PreSellFactor || Vars.AppProductType == Constants.Softwares.Factor || Vars.AppProductType == Constants.Softwares.Asset || Vars.AppProductType == Constants.Softwares.Taxpayer)
            {
                factorListView.Columns.RemoveAt(13);
                accountingButton.Visible = accountingButton.Enabled = false;
                exportButton.Visible = exportButton.Enabled = false;
            }
            if (Vars.AppProductType == Constants.Softwares.Taxpayer)
            {
                packingButton.Enabled = packingButton.Visible = false;
            }
            // This runs after the edition-based removals, so InitColumns holds only the headers
            // left for this edition and invoice type, with the tax word already replaced. Headers
            // with empty text are skipped.
            for (int i = 0; i < factorListView.Columns.Count; i++)
            {
                if (factorListView.Columns[i].Text != "")
                {
                    factorListView.Columns[i].Text = factorListView.Columns[i].Text.Replace("مالیات", DisplayData.TaxText);
                    InitColumns.Add(factorListView.Columns[i].Text);
                }
            }
            ValdaLor.Code.Utils.OpenConnection();
            // Saved layouts are keyed by the window title, so each invoice type keeps its own
            // layout. The title must already be set by the constructor's switch before this runs.
            List<CustomShow> CSL = CustomShow.GetList(Text);
            ValdaLor.Code.Utils.CloseConnection();

            // Walks backwards so that removing a column does not shift the indices still to be
            // visited. It stops at 1, so column 0 is never removed, even when a saved layout
            // matches its display index.
            for (int i = factorListView.Columns.Count - 1; i >= 1; i--)
            {
                // A column is dropped when any saved layout entry has the same display index. The
                // match is by position, not by header text.
                if (CSL.FindIndex(a => a.DisplayIndex == factorListView.Columns[i].DisplayIndex) >= 0)
                {
                    factorListView.Columns.Remove(factorListView.Columns[i]);
                }
            }

            // The first search runs only after the columns are final, so rows are filled against
            // the trimmed column set.
            BeginSearch();
        }

        /// <summary>
        /// Builds an ORDER BY clause from the two saved sort levels for this window title. It
        /// returns an empty string when neither level maps to a column, so callers can append the
        /// result unconditionally.
        /// </summary>
        private string MakeSortCommand()
        {
            CustomSort CS = CustomSort.Get(Text);
            string Level1 = CS.Level1Name;
            string Level2 = CS.Level2Name;
            // A sort name may carry a parenthesised suffix starting with this marker. The cut
            // keeps everything before the character in front of the marker. For example, if the
            // marker is found at index 7, Substring(0, 6) keeps the first six characters, which
            // drops the separating space. A marker at index 0 leaves the name unchanged.
            int p = Level1.IndexOf("(قابل");
            if (p > 0) { Level1 = Level1.Substring(0, p - 1); }
            p = Level2.IndexOf("(قابل");
            if (p > 0) { Level2 = Level2.Substring(0, p - 1); }
            string C1 = GetSortColumnName(Level1);
            string C2 = GetSortColumnName(Level2);
            if (C1 == "" && C2 == "") { return ""; }

            // The clause starts with a space so it can be appended straight to a query. With both
            // levels set and level 1 descending, the result is " order by C1 DESC, C2".
            string R = " order by ";
            if (C1 != "")
            {
                R += C1;
                if (CS.Level1Asc == false) { R += " DESC"; }
            }
            // The comma is added only when both levels are present, so a lone level 2 produces "
            // order by C2" with no leading comma.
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
