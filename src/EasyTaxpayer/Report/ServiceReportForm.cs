/*
 * A Windows Forms report window that lists invoice rows from Invoice_Basic, optionally filtered by
 * one counterparty and by the TdtChange flag, and sorted on up to two user-chosen columns. On load
 * it fills the counterparty combo from Reg_Licence and restores the saved sort and hidden columns.
 * The report button builds one SQL query, fills a fixed-position cell array per row and keeps only
 * the checked columns in _columns/_rows. It then renders those as HTML in the embedded browser,
 * which printing and PDF use directly. The Excel export reuses _columns/_rows from the last
 * report, and the save button writes the current sort and unchecked columns back as the form's
 * defaults.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using EasyTaxpayer.Properties;
using System.Data.OleDb;
using static ValdaLor.Classes.Constants;
using static ValdaLor.Code.Utils;

namespace EasyTaxpayer.Report
{
    /// <summary>
    /// گزارش خدمات
    /// </summary>
    public class ServiceReportForm : LocalForm
    {
        #region Members
        /// <summary>
        /// One string array per report row, holding only the checked columns in list order. It is
        /// rebuilt by each report run and read by the Excel export.
        /// </summary>
        private List<string[]> _rows;
        /// <summary>
        /// Header texts of the checked columns from the last report run. Its count equals the
        /// length of every array in _rows.
        /// </summary>
        private List<string> _columns;

        /// <summary>
        /// گزارش خدمات
        /// </summary>
        public ServiceReportForm()
        {
            InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);
            pgeTitle.Font = ValdaLor.Classes.ControlTools.GetSoftwareFont();
            tblMain.Font = ValdaLor.Code.Utils.DisplayData.SoftwareFont;
            ValdaLor.Code.Utils.EditCheckedListCurrency(ref mlsVars);
            if (DisplayData.Software == Softwares.Order)
            {
                // Removing index 7 twice drops the entries originally at 7 and 8, because the
                // second shifts down after the first removal. That leaves 12 items, which matches
                // the Order branch of the report loop, where Service_Id and Period are skipped.
                mlsVars.Items.RemoveAt(7);
                mlsVars.Items.RemoveAt(7);
            }
            else
            {
                // Outside Order mode, each item containing the tax label gets DisplayData.TaxText
                // appended, so the label shows the configured tax text.
                for (int i = 0; i < mlsVars.Items.Count; i++)
                {
                    mlsVars.Items[i] = mlsVars.Items[i].ToString().Replace("مالیات/عوا.", "مالیات/عوا. " + ValdaLor.Code.Utils.DisplayData.TaxText);
                }
            }            
        }
        

        /// <summary>
        /// دریافت حالت مرتب سازی اول
        /// </summary>
        protected bool Asc1
        {
            get
            {
                return _asc1;
            }
            // Both set1 and the toggle button go through this setter, so the arrow image and the
            // tooltip always follow the sort direction.
            set
            {
                _asc1 = value;
                btnAsc1.Image = value ? Resources.up_1_16 : Resources.down_1_16;
                tltMain.SetToolTip(btnAsc1, value ? TextBoxText.Asc : TextBoxText.Desc);
            }
        }


        /// <summary>
        /// دریافت و تنظیم حالت مرتب سازی دوم
        /// </summary>
        protected bool Asc2
        {
            get
            {
                return _asc2;
            }
            // Same as Asc1, for the second sort level.
            set
            {
                _asc2 = value;
                btnAsc2.Image = value ? Resources.up_1_16 : Resources.down_1_16;
                tltMain.SetToolTip(btnAsc2, value ? TextBoxText.Asc : TextBoxText.Desc);
            }
        }

        /// <summary>
        /// Both default to ascending, which matches the up arrow the designer puts on both buttons.
        /// </summary>
        private bool _asc1 = true;
        private bool _asc2 = true;
        #endregion

        #region Methoeds
        #region Events
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Index 0 means no TdtChange filter; btnReport adds a condition only for indexes 1 and
            // 2.
            cmbTdtChange.SelectedIndex = 0;
            // The paper-size setting picks the cmbWidth entry: 1 selects the second entry and 2
            // the first. Any other value leaves the combo unselected, which btnReport treats like
            // index 0.
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1)
            {
                cmbWidth.SelectedIndex = 1;
            }
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2)
            {
                cmbWidth.SelectedIndex = 0;
            }
            for (int i = 0; i < mlsVars.Items.Count; i++)
            {
                mlsVars.SetItemChecked(i, true);
                // The row-number column (index 0) is kept out of both sort combos. Combo entry k
                // is therefore mlsVars item k+1.
                if (i != 0)
                {
                    cmbOrderCol1.Items.Add(mlsVars.Items[i]);
                    cmbOrderCol2.Items.Add(mlsVars.Items[i]);
                }
            }
            // Entry 0 is the no-counterparty placeholder. Every later entry is a ReceiverInfo,
            // which btnReport relies on when SelectedIndex > 0.
            cmbRec.Items.Add("بدون انتخاب طرف حساب");
            ValdaLor.Code.Utils.OpenConnection();

            string sql = "Select Licence_Id,Fname,Lname,Firm From Reg_Licence";
            if (DisplayData.Software == Softwares.Order)
            {
                sql = "Select Licence_Id,Fname,Lname,Firm,Nat_ID From Reg_Licence";
            }
            OleDbCommand cmd = new OleDbCommand(sql, DbManager.Con);
            var r = cmd.ExecuteReader();
            while (r.Read())
            {
                ReceiverInfo rec = new ReceiverInfo();
                rec.Name = r["Fname"].ToString();
                // The direct cast requires Licence_Id to come back as an int.
                rec.Licence = (int)r["Licence_Id"];
                cmbRec.Items.Add(rec);
            }
            r.Close();
            var sort = ValdaLor.Classes.CustomSort.Get(this.Text);
            var show = ValdaLor.Classes.CustomShow.GetList(this.Text);
            DbManager.Con.Close();
            cmbRec.SelectedIndex = 0;
            // Runs after the combos are filled and the connection closed, because set1 looks saved
            // names up in the combo items.
            set1(sort, show);
        }

        /// <summary>
        /// Applies a saved CustomSort, or defaults when sort is null. By default it uses combo
        /// entries 1 and 2 (list items 2 and 3), both ascending. A saved level name missing from
        /// the combo keeps that level's default position, while the saved direction is still
        /// applied. Saved hidden columns are unchecked only when UseCustomShow is set.
        /// </summary>
        private void set1(CustomSort sort, List<CustomShow> show)
        {
            int pos1 = 1;
            int pos2 = 2;
            bool asc1 = true;
            bool asc2 = true;
            if (sort != null)
            {
                int index = cmbOrderCol1.Items.IndexOf(sort.Level1Name);
                if (index >= 0)
                {
                    pos1 = index;
                }
                asc1 = sort.Level1Asc;
                index = cmbOrderCol2.Items.IndexOf(sort.Level2Name);
                if (index >= 0)
                {
                    pos2 = index;
                }
                asc2 = sort.Level2Asc;
                if (sort.UseCustomShow)
                {
                    foreach (CustomShow s in show)
                    {
                        index = this.mlsVars.Items.IndexOf(s.ColumnNameFa);
                        if (index >= 0)
                        {
                            mlsVars.SetItemChecked(index, false);
                        }
                    }
                }

            }
            cmbOrderCol1.SelectedIndex = pos1;
            Asc1 = asc1;
            cmbOrderCol2.SelectedIndex = pos2;
            Asc2 = asc2;
        }

        /// <summary>
        /// Builds the ORDER BY suffix appended to the report query. Text from "(" onward, plus the
        /// one character before it, is cut off the combo text before mapping. For example, "Amount
        /// (Rial)" has "(" at index 7, so Substring(0, 6) gives "Amount". Names that checkCol
        /// cannot map produce "" and are left out. So c1 = "OprDate" with Asc1 false and c2 = ""
        /// yields " Order By OprDate Desc", and two unmapped names yield no clause at all.
        /// </summary>
        private string getOrderText()
        {
            string col1 = cmbOrderCol1.Text;
            string col2 = cmbOrderCol2.Text;
            int pos = col1.IndexOf("(");
            if (pos > 0)
            {
                col1 = col1.Substring(0, pos - 1);
            }
            pos = col2.IndexOf("(");
            if (pos > 0)
            {
                col2 = col2.Substring(0, pos - 1);
            }
            string c1 = checkCol(col1);
            string c2 = checkCol(col2);
            if (c1 == "" && c2 == "")
            {
                return "";
            }
            string res = " Order By ";
            if (c1 != "")
            {
                res += c1;
                if (!Asc1)
                {
                    res += " Desc";
                }
            }
            if (c1 != "" && c2 != "")
            {
                res += ", ";
            }
            if (c2 != "")
            {
                res += c2;
                if (!Asc2)
                {
                    res += " Desc";
                }
            }
            return res;
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            wbrBrw.ShowPrintDialog();
        }



        private void btnPrintPreview_Click(object sender, EventArgs e)
        {
            wbrBrw.ShowPrintPreviewDialog();
        }

        private void btnPrintSetup_Click(object sender, EventArgs e)
        {
            wbrBrw.ShowPageSetupDialog();
        }


        /// <summary>
        /// Builds and shows the report, in four steps: read the filters, query Invoice_Basic, fill
        /// cells by fixed position, then keep only the checked columns.
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            if (mlsVars.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show("هیچ متغیری برای نمایش انتخاب نشده است", "انتخاب خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            _columns = new List<string>();
            _rows = new List<string[]>();

            int licence = 0;
            // If the selected item is not a ReceiverInfo, the cast throws and is swallowed.
            // licence then stays 0, and the filter below still uses it.
            if (cmbRec.SelectedIndex > 0)
            {
                try
                {
                    licence = ((ReceiverInfo)cmbRec.SelectedItem).Licence;
                }
                catch { }
            }


            string[] logo = new string[] { "\\logo.txt", "\\infobottom.txt" };
            bool intNumbers = true;
            // intNumbers is passed to BuildReport and is false only when the second cmbWidth entry
            // is chosen.
            if (cmbWidth.SelectedIndex == 1)
            {
                intNumbers = false;
            }
            string filter = "";
            string title = "لیست خدمات";
            if (cmbRec.SelectedIndex > 0)
            {
                filter = " And CustomerLicence=" + licence.ToString();
                title = "لیست خدمات برای " + cmbRec.Text;
            }
            string chk = "";
            // Index 1 keeps only rows with TdtChange set. Index 2 keeps rows where it is false or
            // null, so rows with no value count as unchanged.
            if (cmbTdtChange.SelectedIndex == 1)
            {
                chk = " And TdtChange=True";
            }
            else if (cmbTdtChange.SelectedIndex == 2)
            {
                chk = " And (TdtChange=False Or TdtChange Is Null)";
            }
            // Header order is the list order of the checked items, the same order used to fill
            // values below, so headers and cells line up.
            foreach (object o in mlsVars.CheckedItems)
            {
                _columns.Add(o.ToString());
            }

            ValdaLor.Code.Utils.OpenConnection();

            // "Where 1=1" lets the counterparty and TdtChange clauses always start with " And",
            // whichever of them are present.
            string query = "Select Invoice_Id, OprDate, CustomerName,Comp,CustomerURL,Amount,Period,TaxAndDuty,CustomerLicence,Service_Id,Delivered,EcoCode From Invoice_Basic Where 1=1" + filter + chk + getOrderText();
            if (DisplayData.Software == Softwares.Order)
            {
                query = "Select Invoice_Id, OprDate, CustomerName,Comp,CustomerURL,Amount,Period,TaxAndDuty,CustomerLicence,Service_Id,Delivered,Nat_ID,EcoCode From Invoice_Basic Where 1=1" + filter + chk + getOrderText();
            }
            OleDbCommand cmd = new OleDbCommand(query, DbManager.Con);
            var r = cmd.ExecuteReader();
            int row = 0;
            while (r.Read())
            {
                row++;
                int c = 0;
                // vals is indexed by mlsVars item position, so the assignments below must follow
                // the item order exactly. The Order branch fills 12 cells and the other branch 14,
                // matching the item counts left by the constructor.
                string[] vals = new string[mlsVars.Items.Count];
                vals[c++] = row.ToString();
                vals[c++] = Utilities.PersianConvert.ToPersianDateString(DateTime.Parse(r["OprDate"].ToString()));
                vals[c++] = r["CustomerName"].ToString();
                vals[c++] = r["Comp"].ToString();
                vals[c++] = r["CustomerURL"].ToString();
                if (DisplayData.Software == Softwares.Order)
                {
                    vals[c++] = StringTools.AddHiddenChar(r["Nat_ID"].ToString());
                    vals[c++] = StringTools.AddHiddenChar(r["EcoCode"].ToString());
                }
                else
                {
                    vals[c++] = StringTools.AddHiddenChar(r["CustomerLicence"].ToString());
                    vals[c++] = StringTools.AddHiddenChar(r["EcoCode"].ToString());
                    vals[c++] = r["Service_Id"].ToString();
                    vals[c++] = r["Period"].ToString();
                }
                // The value is parsed from its text form, so it must read as "True" or "False".
                if (bool.Parse(r["Delivered"].ToString()))
                {
                    vals[c++] = "حواله شده";
                }
                else
                {
                    vals[c++] = "حواله نشده";
                }
                // Amount fills two cells: raw, and formatted by ToNumberString for the next list
                // item. TaxAndDuty is formatted the same way.
                vals[c++] = r["Amount"].ToString();
                vals[c++] = Utils.ToNumberString(double.Parse(r["Amount"].ToString()), true);
                vals[c++] = Utils.ToNumberString(double.Parse(r["TaxAndDuty"].ToString()), true);
                vals[c++] = r["Invoice_Id"].ToString();
                int sel = 0;
                string[] values = new string[_columns.Count];
                // Keeps only the checked cells, in order. For example, with items 0, 2 and 10
                // checked, values is {row number, customer name, raw amount}.
                for (int i = 0; i < mlsVars.Items.Count; i++)
                {
                    if (mlsVars.GetItemChecked(i))
                    {
                        values[sel] = vals[i];
                        sel++;
                    }
                }
                _rows.Add(values);
            }
            logo = null;
            r.Close();
            DbManager.Con.Close();
            wbrBrw.Refresh();
            // The title names the selected counterparty when one is chosen.
            wbrBrw.DocumentText = Printing.ReportHtml.BuildReport(title, _columns, _rows, logo, intNumbers, null);
        }

        /// <summary>
        /// Exports _columns/_rows from the last report run, not the current check state. Column
        /// changes made since then need a new report first.
        /// </summary>
        private void BtnExcel_Click(object sender, EventArgs e)
        {
            if (wbrBrw.DocumentText == "" || _columns.Count == 0)
            {
                MessageBoxFa.Show("داده ای جهت خروجی اکسل وجود ندارد", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(saveFileDialog1.FileName, _columns, _rows);
            }
        }

        /// <summary>
        /// Hands the browser control itself to ExportPdf, so the PDF reflects the last rendered
        /// HTML.
        /// </summary>
        private void btnPdf_Click(object sender, EventArgs e)
        {
            if (wbrBrw.DocumentText == "")
            {
                MessageBoxFa.Show("داده ای جهت گزارش pdf وجود ندارد", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            Utils.ExportPdf(wbrBrw);
        }


        /// <summary>
        /// Collapsing and hiding Panel1 gives the whole window to the report browser. The arrow
        /// image shows which way the next click moves the panel.
        /// </summary>
        private void chkShowHide_Click(object sender, EventArgs e)
        {
            if (splitMain.Panel1Collapsed)
            {
                splitMain.Panel1Collapsed = false;
                splitMain.Panel1.Show();
                chkShowHide.Image = Properties.Resources.Right_1_16;
            }
            else
            {
                splitMain.Panel1Collapsed = true;
                splitMain.Panel1.Hide();
                chkShowHide.Image = Properties.Resources.Left_1_16;
            }
        }


        /// <summary>
        /// KeyPreview is set on the form, so these Ctrl shortcuts reach this handler even while a
        /// child control has focus.
        /// </summary>
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                btnReport_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                wbrBrw.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                wbrBrw.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                BtnExcel_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                btnPdf_Click(sender, e);
            }
        }

        private void CmdAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < mlsVars.Items.Count; i++)
            {
                mlsVars.SetItemChecked(i, true);
            }
        }

        private void CmdNone_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < mlsVars.Items.Count; i++)
            {
                mlsVars.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Checks every column, then unchecks the saved hidden list. This matches set1's
        /// custom-show step, except that UseCustomShow is not consulted here.
        /// </summary>
        private void cmdDefault_Click(object sender, EventArgs e)
        {
            var show = ValdaLor.Classes.CustomShow.GetList(this.Text);
            for (int i = 0; i < mlsVars.Items.Count; i++)
            {
                mlsVars.SetItemChecked(i, true);
            }
            foreach (CustomShow s in show)
            {
                int index = this.mlsVars.Items.IndexOf(s.ColumnNameFa);
                if (index >= 0)
                {
                    mlsVars.SetItemChecked(index, false);
                }
            }
        }

        /// <summary>
        /// Shows or hides the counterparty/TdtChange toolbar and flips the arrow image to match.
        /// </summary>
        private void btnMoreLess_Click(object sender, EventArgs e)
        {
            if (toolStrip2.Visible)
            {
                toolStrip2.Visible = false;
                btnMoreLess.Image = Properties.Resources.down_1_16;
            }
            else
            {
                toolStrip2.Visible = true;
                btnMoreLess.Image = Properties.Resources.up_1_16;
            }
        }

        private void btnAsc1_Click(object sender, EventArgs e)
        {
            Asc1 = !Asc1;
        }

        private void btnAsc2_Click(object sender, EventArgs e)
        {
            Asc2 = !Asc2;
        }

        /// <summary>
        /// Writes the form's default sort and column visibility under the form's Text. Sort names
        /// are stored as the full combo text, because set1 looks them up with IndexOf. An existing
        /// record keeps its ID and is updated; otherwise Insert returns the new ID. UseCustomShow
        /// is always saved as true.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            CustomSort sort = CustomSort.Get(this.Text);
            CustomSort s = new CustomSort(0, this.Text)
            {
                Level1Name = cmbOrderCol1.Text,
                Level1Asc = Asc1,
                Level2Name = cmbOrderCol2.Text,
                Level2Asc = Asc2,
                UseCustomShow = true
            };
            if (sort == null)
            {
                s.ID = CustomSort.Insert(s);
            }
            else
            {
                s.ID = sort.ID;
                CustomSort.Update(s);
            }
            List<CustomShow> show = new List<CustomShow>();
            // Only unchecked columns are stored, as the set to hide on the next load or default
            // click.
            for(int i=0;i<mlsVars.Items.Count;i++)
            {
                if (!mlsVars.GetItemChecked(i))
                {
                    CustomShow cs = new CustomShow()
                    {
                        FormName = this.Text,
                        ColumnNameFa = (string)mlsVars.Items[i]
                    };
                    show.Add(cs);
                }
            }
            CustomShow.InsertGroup(this.Text, show);
            MessageBoxFa.Show("خصوصیات گزید با موفقیت ذخیره شدند.", "ذخویه خصوصیات", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Counterparty entry for cmbRec. ToString returns Name, so the combo displays the first
        /// name while keeping the licence id for filtering.
        /// </summary>
        private class ReceiverInfo
        {
            public int Licence;
            public string Name;
            public override string ToString()
            {
                return Name;
            }
        }

        #endregion

        #region Functions
        /// <summary>
        /// Maps a column header to the Invoice_Basic column used for sorting. Both amount headers
        /// sort on Amount. The licence header maps to Nat_ID in Order mode and to CustomerLicence
        /// otherwise. The row-number header and any unmatched text return "", which getOrderText
        /// leaves out.
        /// </summary>
        private string checkCol(string colName)
        {
            string value = "";
            switch (colName)
            {
                case MainText.RadifCol:
                    break;
                case MainText.DateCol:
                    value = "OprDate";
                    break;
                case MainText.URLCol:
                    value = "CustomerURL";
                    break;
                case MainText.LicenceCol:
                    if (DisplayData.Software == Softwares.Order)
                    {
                        value = "Nat_ID";
                        break;
                    }
                    value = "CustomerLicence";
                    break;
                case MainText.NameCol:
                    value = "CustomerName";
                    break;
                case MainText.NameComPanyCol:
                    value = "Comp";
                    break;
                case MainText.ServiceCol:
                    value = "Service_Id";
                    break;
                case MainText.PeriodCol:
                    value = "Period";
                    break;
                case MainText.VariziCol:
                    value = "Delivered";
                    break;
                case MainText.AmountsCol:
                    value = "Amount";
                    break;
                case MainText.AmountsCol1:
                    value = "Amount";
                    break;
                case MainText.TaxCol:
                    value = "TaxAndDuty";
                    break;
                case MainText.NoteCol:
                    value = "Invoice_Id";
                    break;
                case MainText.EcoCol:
                    value = "EcoCode";
                    break;
            }
            return value;
        }
        #endregion

        #region Designed
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the tooltip, so it is disposed together with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this fixes the mlsVars item order that the report's cell positions and
        /// the constructor's index-7 removals depend on. It also wires pgeTitle's click to the
        /// report handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServiceReportForm));
            this.btnPrintSetup = new System.Windows.Forms.ToolStripButton();
            this.btnPrintPreview = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmbWidth = new System.Windows.Forms.ToolStripComboBox();
            this.btnReport = new System.Windows.Forms.ToolStripButton();
            this.btnExcel = new System.Windows.Forms.ToolStripButton();
            this.btnPdf = new System.Windows.Forms.ToolStripButton();
            this.btnMoreLess = new System.Windows.Forms.ToolStripButton();
            this.splitMain = new System.Windows.Forms.SplitContainer();
            this.mlsVars = new System.Windows.Forms.CheckedListBox();
            this.grpFilter = new System.Windows.Forms.GroupBox();
            this.tblMain = new System.Windows.Forms.TableLayoutPanel();
            this.btnAsc2 = new System.Windows.Forms.Button();
            this.cmbOrderCol1 = new System.Windows.Forms.ComboBox();
            this.cmbOrderCol2 = new System.Windows.Forms.ComboBox();
            this.btnAsc1 = new System.Windows.Forms.Button();
            this.lblAsc0 = new System.Windows.Forms.Label();
            this.lblAsc = new System.Windows.Forms.Label();
            this.pgeTitle = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.wbrBrw = new System.Windows.Forms.WebBrowser();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.chkShowHide = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.cmbRec = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.cmbTdtChange = new System.Windows.Forms.ToolStripComboBox();
            this.tltMain = new System.Windows.Forms.ToolTip(this.components);
            this.toolStrip1.SuspendLayout();
            this.splitMain.Panel1.SuspendLayout();
            this.splitMain.Panel2.SuspendLayout();
            this.splitMain.SuspendLayout();
            this.grpFilter.SuspendLayout();
            this.tblMain.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPrintSetup
            // 
            this.btnPrintSetup.Image = global::EasyTaxpayer.Properties.Resources.PrintSetup_16;
            this.btnPrintSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrintSetup.Name = "btnPrintSetup";
            this.btnPrintSetup.Size = new System.Drawing.Size(101, 22);
            this.btnPrintSetup.Text = "تنظیمات چاپ";
            this.btnPrintSetup.Click += new System.EventHandler(this.btnPrintSetup_Click);
            // 
            // btnPrintPreview
            // 
            this.btnPrintPreview.Image = global::EasyTaxpayer.Properties.Resources.PrintPreview_16;
            this.btnPrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrintPreview.Name = "btnPrintPreview";
            this.btnPrintPreview.Size = new System.Drawing.Size(87, 22);
            this.btnPrintPreview.Text = "پیش نما";
            this.btnPrintPreview.ToolTipText = "پیش نمایش چاپ";
            this.btnPrintPreview.Click += new System.EventHandler(this.btnPrintPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::EasyTaxpayer.Properties.Resources.Print_16;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(49, 22);
            this.btnPrint.Text = "چاپ ";
            this.btnPrint.ToolTipText = "چاپ";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("IRANSansX", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint,
            this.btnPrintPreview,
            this.btnPrintSetup,
            this.toolStripSeparator1,
            this.cmbWidth,
            this.btnReport,
            this.btnExcel,
            this.btnPdf,
            this.btnMoreLess});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(899, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // cmbWidth
            // 
            this.cmbWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWidth.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbWidth.Font = new System.Drawing.Font("IRANSansX", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbWidth.Items.AddRange(new object[] {
            "A5",
            "A4"});
            this.cmbWidth.Name = "cmbWidth";
            this.cmbWidth.Size = new System.Drawing.Size(75, 25);
            // 
            // btnReport
            // 
            this.btnReport.Image = global::EasyTaxpayer.Properties.Resources.Report_16;
            this.btnReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(60, 22);
            this.btnReport.Text = "گزارش";
            this.btnReport.ToolTipText = "تنظیم گزارش";
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.Image = global::EasyTaxpayer.Properties.Resources.Excel_16;
            this.btnExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(102, 22);
            this.btnExcel.Text = "اکسل";
            this.btnExcel.ToolTipText = "خروجی اکسل";
            this.btnExcel.Click += new System.EventHandler(this.BtnExcel_Click);
            // 
            // btnPdf
            // 
            this.btnPdf.Image = global::EasyTaxpayer.Properties.Resources.Pdf_16;
            this.btnPdf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPdf.Name = "btnPdf";
            this.btnPdf.Size = new System.Drawing.Size(92, 22);
            this.btnPdf.Text = "pdf";
            this.btnPdf.ToolTipText = "خروجی pdf";
            this.btnPdf.Click += new System.EventHandler(this.btnPdf_Click);
            // 
            // btnMoreLess
            // 
            this.btnMoreLess.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnMoreLess.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnMoreLess.Image = global::EasyTaxpayer.Properties.Resources.up_1_16;
            this.btnMoreLess.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnMoreLess.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnMoreLess.Name = "btnMoreLess";
            this.btnMoreLess.Size = new System.Drawing.Size(23, 22);
            this.btnMoreLess.Click += new System.EventHandler(this.btnMoreLess_Click);
            // 
            // splitMain
            // 
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitMain.Location = new System.Drawing.Point(0, 50);
            this.splitMain.Name = "splitMain";
            // 
            // splitMain.Panel1
            // 
            this.splitMain.Panel1.Controls.Add(this.mlsVars);
            this.splitMain.Panel1.Controls.Add(this.grpFilter);
            this.splitMain.Panel1.Controls.Add(this.pgeTitle);
            this.splitMain.Panel1.Controls.Add(this.statusStrip1);
            this.splitMain.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitMain.Panel2
            // 
            this.splitMain.Panel2.Controls.Add(this.wbrBrw);
            this.splitMain.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitMain.Size = new System.Drawing.Size(899, 321);
            this.splitMain.SplitterDistance = 200;
            this.splitMain.TabIndex = 9;
            // 
            // mlsVars
            // 
            this.mlsVars.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mlsVars.FormattingEnabled = true;
            this.mlsVars.Items.AddRange(new object[] {
            "رديف",
            "تاريخ",
            "نام و نام خانوادگي",
            MainText.NameComPanyCol,
            MainText.URLCol,
            "اشتراک",
            "کد اقتصادی",
            "سرويس",
            "دوره",
            "وريزي",
            "مبلغ",
            "مبلغ با قالب",
            "مالیات/عوا. ریال",
            "توضيح"});
            this.mlsVars.Location = new System.Drawing.Point(0, 171);
            this.mlsVars.Name = "mlsVars";
            this.mlsVars.Size = new System.Drawing.Size(200, 128);
            this.mlsVars.TabIndex = 10;
            // 
            // grpFilter
            // 
            this.grpFilter.AutoSize = true;
            this.grpFilter.Controls.Add(this.tblMain);
            this.grpFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpFilter.Location = new System.Drawing.Point(0, 60);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new System.Drawing.Size(200, 111);
            this.grpFilter.TabIndex = 33;
            this.grpFilter.TabStop = false;
            this.grpFilter.Text = "خصوصيات گزارش";
            // 
            // tblMain
            // 
            this.tblMain.AutoSize = true;
            this.tblMain.ColumnCount = 2;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblMain.Controls.Add(this.btnAsc2, 1, 2);
            this.tblMain.Controls.Add(this.cmbOrderCol1, 0, 1);
            this.tblMain.Controls.Add(this.cmbOrderCol2, 0, 2);
            this.tblMain.Controls.Add(this.btnAsc1, 1, 1);
            this.tblMain.Controls.Add(this.lblAsc0, 0, 0);
            this.tblMain.Controls.Add(this.lblAsc, 1, 0);
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMain.Font = new System.Drawing.Font("IRANSansX", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tblMain.Location = new System.Drawing.Point(3, 17);
            this.tblMain.Margin = new System.Windows.Forms.Padding(1);
            this.tblMain.Name = "tblMain";
            this.tblMain.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tblMain.RowCount = 3;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblMain.Size = new System.Drawing.Size(194, 91);
            this.tblMain.TabIndex = 23;
            // 
            // btnAsc2
            // 
            this.btnAsc2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAsc2.Image = global::EasyTaxpayer.Properties.Resources.up_1_16;
            this.btnAsc2.Location = new System.Drawing.Point(1, 59);
            this.btnAsc2.Margin = new System.Windows.Forms.Padding(1);
            this.btnAsc2.Name = "btnAsc2";
            this.btnAsc2.Size = new System.Drawing.Size(48, 28);
            this.btnAsc2.TabIndex = 32;
            this.btnAsc2.UseVisualStyleBackColor = true;
            this.btnAsc2.Click += new System.EventHandler(this.btnAsc2_Click);
            // 
            // cmbOrderCol1
            // 
            this.cmbOrderCol1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbOrderCol1.DropDownHeight = 300;
            this.cmbOrderCol1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrderCol1.DropDownWidth = 142;
            this.cmbOrderCol1.FormattingEnabled = true;
            this.cmbOrderCol1.IntegralHeight = false;
            this.cmbOrderCol1.Location = new System.Drawing.Point(51, 29);
            this.cmbOrderCol1.Margin = new System.Windows.Forms.Padding(1);
            this.cmbOrderCol1.Name = "cmbOrderCol1";
            this.cmbOrderCol1.Size = new System.Drawing.Size(142, 22);
            this.cmbOrderCol1.TabIndex = 30;
            // 
            // cmbOrderCol2
            // 
            this.cmbOrderCol2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbOrderCol2.DropDownHeight = 300;
            this.cmbOrderCol2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrderCol2.FormattingEnabled = true;
            this.cmbOrderCol2.IntegralHeight = false;
            this.cmbOrderCol2.Location = new System.Drawing.Point(51, 59);
            this.cmbOrderCol2.Margin = new System.Windows.Forms.Padding(1);
            this.cmbOrderCol2.Name = "cmbOrderCol2";
            this.cmbOrderCol2.Size = new System.Drawing.Size(142, 22);
            this.cmbOrderCol2.TabIndex = 29;
            // 
            // btnAsc1
            // 
            this.btnAsc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAsc1.Image = global::EasyTaxpayer.Properties.Resources.up_1_16;
            this.btnAsc1.Location = new System.Drawing.Point(1, 29);
            this.btnAsc1.Margin = new System.Windows.Forms.Padding(1);
            this.btnAsc1.Name = "btnAsc1";
            this.btnAsc1.Size = new System.Drawing.Size(48, 28);
            this.btnAsc1.TabIndex = 31;
            this.btnAsc1.UseVisualStyleBackColor = true;
            this.btnAsc1.Click += new System.EventHandler(this.btnAsc1_Click);
            // 
            // lblAsc0
            // 
            this.lblAsc0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAsc0.Location = new System.Drawing.Point(53, 3);
            this.lblAsc0.Name = "lblAsc0";
            this.lblAsc0.Size = new System.Drawing.Size(138, 25);
            this.lblAsc0.TabIndex = 34;
            this.lblAsc0.Text = "مرتب سازی بر اساس...";
            this.lblAsc0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAsc
            // 
            this.lblAsc.AutoSize = true;
            this.lblAsc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAsc.Location = new System.Drawing.Point(1, 4);
            this.lblAsc.Margin = new System.Windows.Forms.Padding(1);
            this.lblAsc.Name = "lblAsc";
            this.lblAsc.Size = new System.Drawing.Size(48, 23);
            this.lblAsc.TabIndex = 35;
            this.lblAsc.Text = "صعودی";
            this.lblAsc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pgeTitle
            // 
            this.pgeTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgeTitle.Image = global::EasyTaxpayer.Properties.Resources.Report_48;
            this.pgeTitle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pgeTitle.Location = new System.Drawing.Point(0, 0);
            this.pgeTitle.Name = "pgeTitle";
            this.pgeTitle.Size = new System.Drawing.Size(200, 60);
            this.pgeTitle.TabIndex = 25;
            this.pgeTitle.Text = "مرتب سازی و نمایش فیلد های خدمات";
            this.pgeTitle.UseVisualStyleBackColor = true;
            this.pgeTitle.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.btnSave});
            this.statusStrip1.Location = new System.Drawing.Point(0, 299);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(200, 22);
            this.statusStrip1.TabIndex = 20;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::EasyTaxpayer.Properties.Resources.SelectAll_16;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton1.ToolTipText = "انتخاب همه ستون ها";
            this.toolStripButton1.Click += new System.EventHandler(this.CmdAll_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = global::EasyTaxpayer.Properties.Resources.DeselectAll_16;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton2.ToolTipText = "عدم انتخاب همه ستون ها";
            this.toolStripButton2.Click += new System.EventHandler(this.CmdNone_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = global::EasyTaxpayer.Properties.Resources.SelectDefault_16;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton3.ToolTipText = "انتخاب ستون های پیش فرض تعیین شده توسط کاربر برای نمایش";
            this.toolStripButton3.Click += new System.EventHandler(this.cmdDefault_Click);
            // 
            // btnSave
            // 
            this.btnSave.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSave.Image = global::EasyTaxpayer.Properties.Resources.Save_16;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(23, 20);
            this.btnSave.ToolTipText = "ذخیره نحوه انتخاب ستون ها به عنوان پیش فرض";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // wbrBrw
            // 
            this.wbrBrw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbrBrw.Location = new System.Drawing.Point(0, 0);
            this.wbrBrw.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbrBrw.Name = "wbrBrw";
            this.wbrBrw.Size = new System.Drawing.Size(695, 321);
            this.wbrBrw.TabIndex = 9;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileName = "saveFileDialog1";
            this.saveFileDialog1.Filter = "فایل های اکسل|*.xls";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("IRANSansX", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.chkShowHide,
            this.toolStripLabel1,
            this.cmbRec,
            this.toolStripLabel2,
            this.cmbTdtChange});
            this.toolStrip2.Location = new System.Drawing.Point(0, 25);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(899, 25);
            this.toolStrip2.TabIndex = 10;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // chkShowHide
            // 
            this.chkShowHide.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.chkShowHide.Image = global::EasyTaxpayer.Properties.Resources.Right_1_16;
            this.chkShowHide.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.chkShowHide.Name = "chkShowHide";
            this.chkShowHide.Size = new System.Drawing.Size(23, 22);
            this.chkShowHide.Click += new System.EventHandler(this.chkShowHide_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(64, 22);
            this.toolStripLabel1.Text = "طرف حساب:";
            // 
            // cmbRec
            // 
            this.cmbRec.DropDownHeight = 300;
            this.cmbRec.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbRec.Font = new System.Drawing.Font("IRANSansX", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbRec.HighlightMatches = false;
            this.cmbRec.IntegralHeight = false;
            this.cmbRec.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmbRec.Name = "cmbRec";
            this.cmbRec.Size = new System.Drawing.Size(350, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(46, 22);
            this.toolStripLabel2.Text = "تغییرات:";
            // 
            // cmbTdtChange
            // 
            this.cmbTdtChange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTdtChange.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbTdtChange.Font = new System.Drawing.Font("IRANSansX", 8.25F);
            this.cmbTdtChange.Items.AddRange(new object[] {
            "همه",
            "تغییر یافته",
            "تغییر نیافته"});
            this.cmbTdtChange.Name = "cmbTdtChange";
            this.cmbTdtChange.Size = new System.Drawing.Size(75, 25);
            // 
            // ServiceReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(899, 371);
            this.Controls.Add(this.splitMain);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "ServiceReportForm";
            this.Text = "گزارش";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitMain.Panel1.ResumeLayout(false);
            this.splitMain.Panel1.PerformLayout();
            this.splitMain.Panel2.ResumeLayout(false);
            this.splitMain.ResumeLayout(false);
            this.grpFilter.ResumeLayout(false);
            this.grpFilter.PerformLayout();
            this.tblMain.ResumeLayout(false);
            this.tblMain.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStripButton btnPrintSetup;
        private System.Windows.Forms.ToolStripButton btnPrintPreview;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Entry index 1 turns off intNumbers in the report; PaperSize selects the starting entry
        /// on load.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox cmbWidth;
        private System.Windows.Forms.SplitContainer splitMain;
        /// <summary>
        /// Item positions here are the indexes into the per-row vals array in btnReport.
        /// </summary>
        private System.Windows.Forms.CheckedListBox mlsVars;
        /// <summary>
        /// Holds the rendered report HTML; print, preview, page setup and PDF export all act on it.
        /// </summary>
        private System.Windows.Forms.WebBrowser wbrBrw;
        private System.Windows.Forms.ToolStripButton btnReport;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        /// <summary>
        /// Entry 0 is the no-filter placeholder; later entries are ReceiverInfo objects loaded from
        /// Reg_Licence.
        /// </summary>
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cmbRec;
        private System.Windows.Forms.ToolStripButton btnPdf;
        private System.Windows.Forms.ToolStripButton chkShowHide;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton btnExcel;
        private System.Windows.Forms.ToolStripButton btnMoreLess;
        private System.Windows.Forms.Button pgeTitle;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolTip tltMain;
        private System.Windows.Forms.GroupBox grpFilter;
        private System.Windows.Forms.TableLayoutPanel tblMain;
        private System.Windows.Forms.Button btnAsc2;
        private System.Windows.Forms.ComboBox cmbOrderCol1;
        private System.Windows.Forms.ComboBox cmbOrderCol2;
        private System.Windows.Forms.Button btnAsc1;
        private System.Windows.Forms.Label lblAsc0;
        private System.Windows.Forms.Label lblAsc;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        /// <summary>
        /// Entry 0 means all rows, 1 only changed rows, and 2 unchanged or unset rows.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox cmbTdtChange;
        #endregion

        #endregion
    }
}
