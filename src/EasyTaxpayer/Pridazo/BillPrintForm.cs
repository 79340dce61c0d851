/*
 * Shows one invoice as an HTML page in an embedded browser so it can be printed, previewed or
 * exported to PDF. The constructor stores the document id, document type and print mode (1 sale, 2
 * purchase, 3 consumed goods). It then picks the paper entry in the combo box, and that selection
 * change starts the page build. Each build method reads one row from the LSP table and fills the
 * parallel keys and values lists. It passes them, with a flag for the paper size, to a
 * BillPrintHtml page builder, and the result is set as the browser's DocumentText.
 */
#pragma warning disable
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Classes;
using System.Data.OleDb;
using ValdaLor.Forms;
using ValdaLor.Controls;

namespace EasyTaxpayer.Pridazo
{
    public class BillPrintForm : LocalForm
    {
        /// <summary>
        /// Parallel to values: each entry pairs with the value at the same index, and the builders
        /// add "false" for almost every entry. Both lists are recreated on every build.
        /// </summary>
        List<String> keys;
        List<String> values;
        Int32 docId;
        /// <summary>
        /// Selects which build method runs on a paper change: 1 sale, 2 purchase, 3 consumed goods.
        /// Any other value builds nothing.
        /// </summary>
        Int32 printMode;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The constructor always overwrites this default. DocType() turns it into the ParentRef
        /// filter for sale invoices.
        /// </summary>
        DocTypes ft = DocTypes.Factor;

        #region تابع سازنده

        /// <summary>
        /// m is the print mode. It picks the window title here and is stored in printMode for the
        /// build dispatch.
        /// </summary>
        public BillPrintForm(Int32 id, DocTypes ft,Int32 m)
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);

            this.Text = "پرینت فاکتور فروش";
            
            if (m == 2)
            {
                this.Text = "پرینت فاکتور خرید";
            }
            else if (m == 3)
            {
                this.Text = "پرینت فاکت کالا مصرفی";
            }

            
            // The fields must be set before SelectedIndex is assigned below, because that
            // assignment raises SelectedIndexChanged and the build reads docId, ft and printMode.
            docId = id;
            this.ft = ft;
            printMode = m;

            
            // Setting the index changes it from its initial unselected state, which fires
            // printCoCmb_SelectedIndexChanged and renders the page at once. If PaperSize is
            // neither 1 nor 2, nothing is selected and the browser stays empty until the user
            // picks a paper.
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1)
            {
                
                printCoCmb.SelectedIndex = 1;
            }
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2)
            {
                
                printCoCmb.SelectedIndex = 0;

            }
        }

        #endregion

        #region تنظیمات فرم

        private void BillPrintForm_Load(Object c, EventArgs e)
        {
            #pragma warning disable
            // The key handler is attached to the browser because the browser control takes the
            // keystrokes while it has focus.
            printView.PreviewKeyDown += new PreviewKeyDownEventHandler(this.printView_PreviewKeyDown);
            #pragma warning restore
        }

        /// <summary>
        /// Shortcuts while the preview has focus. Only the Control modifier and the key are
        /// checked, so Shift is not required.
        /// </summary>
        private void printView_PreviewKeyDown(Object c, PreviewKeyDownEventArgs e)  
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                printView.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                printView.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                // Ctrl+T goes through the PDF button handler, so it gets the same empty-document
                // check.
                exportToPDF_btn_Click(c, e);
            }
        }
        
        #endregion

        private void printCoCmb_SelectedIndexChanged(Object c, EventArgs e)
        {

            if (printMode == 1)
            {
                sellReport();
            }
            else if (printMode == 2)
            {
                costSellReport();
            }
            else if (printMode == 3)
            {
                costUsedReport();
            }
        }

        #region چهاپ فاکتور فروش
        /// <summary>
        /// چهاپ فاکتور فروش
        /// </summary>
        private void sellReport()
        {

            keys = new List<string>();
            values = new List<string>();

            bool defualtData = true;

            // Index 1 is the full A4 entry and clears the flag. Index 0, the half A4 page, keeps
            // it true.
            if (printCoCmb.SelectedIndex == 1)
            {
                defualtData = false;
            }

            ValdaLor.Code.Utils.OpenConnection();

            // ParentRef comes from DocType(), so the sale page can show either sale or returned
            // invoices, depending on ft.
            OleDbCommand command = new OleDbCommand("select * from LSP where ParentRef = " + DocType() + " AND TrnRef = " + docId.ToString(), DataAccess.Connection);

            OleDbDataReader reader = command.ExecuteReader();

            // Only the first matching row is used. If there is no row, both lists stay empty and
            // the page is still built from them.
            if (reader.Read())
            {

                // The two sums are parsed once and reused for the balance status and the last two
                // amounts. A non-numeric or null column makes Double.Parse throw before the page
                // is built.
                Double sum1 = Double.Parse(reader["CurSum1"].ToString());

                Double sum2 = Double.Parse(reader["CurSum2"].ToString());

                //------------------------------------ مشخصات فروشنده
                keys.Add("false");

                values.Add(reader["LSContractor1Name"].ToString());
                //--------------------------------------- مشخصات خریدار
                keys.Add("false");
                values.Add(reader["LSContractor2Name"].ToString());

                keys.Add("false");
                values.Add(EasyTaxpayer.Utilities.PersianConvert.ToPersianDateString(DateTime.Parse(reader["LSFirstDocDate"].ToString())));
                keys.Add("false");
                values.Add(reader["LSFactorRef"].ToString());
                keys.Add("false");
                // The description text is mapped to "True" for a known payment type and to an
                // empty string otherwise.
                values.Add(GetPaymentTypeFlag(reader["LSDescription"].ToString()));
                keys.Add("false");
                // LSpaymentType must parse as an integer, and only 1 to 3 produce text.
                values.Add(GetNumberText(Int32.Parse(reader["LSpaymentType"].ToString())));

                keys.Add("false");
                values.Add(BillPrintHtml.PrintedNationalId(reader["LSContractor1National"].ToString()));

                keys.Add("false");
                values.Add(BillPrintHtml.PrintedBuyerNationalId(reader["LSContractor2National"].ToString()));

                keys.Add("false");
                // Amounts here go through ToNumberStringList, while the purchase and consumed
                // pages add the raw column text.
                values.Add(ValdaLor.Code.Utils.ToNumberStringList(Double.Parse(reader["CurSum1"].ToString()), true));

                keys.Add("false");
                values.Add(ValdaLor.Code.Utils.ToNumberStringList(Double.Parse(reader["CurSum4"].ToString()), true));

                keys.Add("false");
                values.Add(ValdaLor.Code.Utils.ToNumberStringList(Double.Parse(reader["LSTotalVat"].ToString()), true));

                keys.Add("false");
                values.Add(ValdaLor.Code.Utils.ToNumberStringList(Double.Parse(reader["CurSum2"].ToString()), true));

                // This blank key/value pair takes one position in the lists. Removing it would
                // move every later entry down by one index.
                keys.Add("");
                values.Add("");
                //-- تنها برای پرینت فاکتور فروش
                keys.Add("false");
                values.Add(GetBalanceStatus(sum1, sum2));

                keys.Add("false");
                values.Add(ValdaLor.Code.Utils.ToNumberStringList(sum1, true));

                keys.Add("false");
                values.Add(ValdaLor.Code.Utils.ToNumberStringList(sum2, true));
            }

            reader.Close();
            DataAccess.Connection.Close();
            
            printView.DocumentText = BillPrintHtml.SaleBillPage("FactorPrint.aspx", keys, values, defualtData);
        }

        #endregion

        #region چاپ فاکتور خرید
        /// <summary>
        /// چاپ فاکتور خرید
        /// </summary>
        private void costSellReport()
        {
            keys = new List<string>();
            values = new List<string>();

            bool defualtData = true;

            if (printCoCmb.SelectedIndex == 1)
            {
                defualtData = false;
            }

            ValdaLor.Code.Utils.OpenConnection();

            // The ParentRef filter is fixed at 2, so ft does not affect this page.
            OleDbCommand command = new OleDbCommand("select * from LSP where ParentRef = 2 AND TrnRef = " + docId.ToString(), DataAccess.Connection);

            OleDbDataReader reader = command.ExecuteReader();

            if (reader.Read())
            {

                //------------------------------------ مشخصات فروشنده
                keys.Add("false");
                values.Add(reader["LSContractor1Name"].ToString());
                //--------------------------------------- مشخصات خریدار
                keys.Add("false");
                // The buyer slot is filled from LSDoctorNo, and the third entry is the delivery
                // code from the description.
                values.Add(reader["LSDoctorNo"].ToString());
                keys.Add("false");
                values.Add(GetDeliveryTypeCode(reader["LSDescription"].ToString()));
                keys.Add("false");
                values.Add(BillPrintHtml.PrintedNationalId(reader["LSContractor1National"].ToString()));
                keys.Add("false");
                values.Add(EasyTaxpayer.Utilities.PersianConvert.ToPersianDateString(DateTime.Parse(reader["LSFirstDocDate"].ToString())));
                keys.Add("false");
                values.Add(BillPrintHtml.PrintedBuyerNationalId(reader["LSContractor2National"].ToString()));
                keys.Add("false");
                values.Add(reader["LSFactorRef"].ToString());
                keys.Add("false");
                values.Add(reader["CurSum2"].ToString());
                keys.Add("false");
                values.Add(reader["CurSum3"].ToString());
                keys.Add("false");
                values.Add(reader["CurSum4"].ToString());
            }

            reader.Close();
            DataAccess.Connection.Close();
            
            printView.DocumentText = BillPrintHtml.CostPage("CostPrint.aspx", keys, values, defualtData);

        }

        #endregion

        #region چاپ فاکتور مصرفی
        /// <summary>
        /// چاپ فاکتور مصرفی 
        /// </summary>
        private void costUsedReport()
        {
            keys = new List<string>();
            values = new List<string>();

            bool defualtData = true;

            if (printCoCmb.SelectedIndex == 1)
            {
                defualtData = false;
            }

            ValdaLor.Code.Utils.OpenConnection();

            // ParentRef is fixed at 3 for consumed-goods documents.
            OleDbCommand command = new OleDbCommand("select * from LSP where ParentRef = 3 AND TrnRef = " + docId.ToString(), DataAccess.Connection);

            OleDbDataReader reader = command.ExecuteReader();

            if (reader.Read())
            {
                //------------------------------------ مشخصات فروشنده
                keys.Add("false");
                values.Add(reader["LSContractor1Name"].ToString());

                //--------------------------------------- مشخصات خریدار
                keys.Add("false");
                // This slot holds a fixed label text instead of a column value.
                values.Add("شماره فاکتور مصرفی:");

                keys.Add("false");
                values.Add(EasyTaxpayer.Utilities.PersianConvert.ToPersianDateString(DateTime.Parse(reader["LSFirstDocDate"].ToString())));
                keys.Add("false");
                values.Add(BillPrintHtml.PrintedBuyerNationalId(reader["LSContractor2National"].ToString()));
                keys.Add("false");
                values.Add(reader["LSFactorRef"].ToString());
                keys.Add("false");
                values.Add(reader["CurSum2"].ToString());
                keys.Add("false");
                values.Add(reader["CurSum3"].ToString());
                keys.Add("false");
                values.Add(reader["CurSum4"].ToString());
            }

            reader.Close();
            DataAccess.Connection.Close();
            
            printView.DocumentText = BillPrintHtml.UsedCostPage("CostUsedPrint.aspx", keys, values, defualtData);

        }
        #endregion

        #region توابع کمکی

        /// <summary>
        /// Returns "True" for each of four exact labels (cash, cheque, card to card, bank). Any
        /// other text, including spacing or case variants, returns an empty string.
        /// </summary>
        private String GetPaymentTypeFlag(String c)
        {
            if (c == "نقد")
            {
                return "True";
            }
            else if (c == "چک")
            {
                return "True";
            }
            else if (c == "کارت به کارت")
            {
                return "True";
            }
            else if (c == "بانکی")
            {
                return "True";
            }
            else
            {
                return "";
            }

        }

        /// <summary>
        /// c is the first sum and e the second. Both positive gives "مانده", only e positive gives
        /// "بدهکار", and only c positive gives "بستانکار". For example, c = 500 and e = 0 returns
        /// "بستانکار". Zero or negative in both gives an empty string.
        /// </summary>
        private String GetBalanceStatus(Double c, Double e)
        {
            if ((c > 0) && (e > 0))//مانده
            {
                return "مانده";
            } //مانده
            else if (e > 0)
            {
                return "بدهکار";
            } //بدهکار
            else if (c > 0)
            {
                return "بستانکار";
            }//بستانکار
            else
            { 
                return "";
            }
        }

        /// <summary>
        /// Maps 1, 2 and 3 to Persian word text, and any other number to an empty string.
        /// </summary>
        private String GetNumberText(Int32 c)
        {
            if (c == 1)
            {
                return "یک";
            }
            else if (c == 2)
            {
                return "دو";
            }
            else if (c == 3)
            {
                return "سو";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// In-person ("حضوری") maps to "0" and post ("پست") maps to "1". Any other description
        /// gives an empty string.
        /// </summary>
        private String GetDeliveryTypeCode(String c)
        {
            if (c == "حضوری")
            {
                return "0";
            }
            else if (c == "پست")
            {
                return "1";
            }
            else
            {
                return "";
            }
        }

        private void printToolStripButton_Click(Object c, EventArgs e)
        {
            printView.ShowPrintDialog();
        }

        private void printPreviewToolStripButton_Click(Object c, EventArgs e)
        {
            printView.ShowPrintPreviewDialog();
        }

        private void printSetupToolStripButton_Click(Object c, EventArgs e)
        {
            printView.ShowPageSetupDialog();
        }

        /// <summary>
        /// Shared by the toolbar button and Ctrl+T. When no page has been built yet, it shows an
        /// error message and exports nothing.
        /// </summary>
        private void exportToPDF_btn_Click(Object c, EventArgs e)
        {
            if (printView.DocumentText == "")
            {
                MessageBoxFa.Show("متن فاکتور خالی است", "خطا", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                return;
            }

            ValdaLor.Code.Utils.ExportPdf(printView);
        }

        #endregion

        #region تغییر متن با توجه به فاکتور مورد نظر
        /// <summary>
        /// Gives the ParentRef value for the sale query: SellFactor is "1" and BackFactor is "-2".
        /// Every other type, including the Factor default, gives an empty string.
        /// </summary>
        private String DocType()
        {
            String result = "";
            switch (ft)
            {
                case DocTypes.SellFactor:
                    result = "1";
                    break;
                case DocTypes.BackFactor:
                    result = "-2";
                    break;
            }

            return result;
        }

        #endregion

        #region بستن فرم

        /// <summary>
        /// Disposes the designer component container along with the form when disposing is true.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region InitializeComponent
        
        /// <summary>
        /// The combo's item order matters: index 0 is the new half A4 page and index 1 is full A4.
        /// The constructor and all three build methods test these indices.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BillPrintForm));
            this.printView = new System.Windows.Forms.WebBrowser();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.printToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.printPreviewToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.printSetupToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.printCoCmb = new System.Windows.Forms.ToolStripComboBox();
            this.exportToPDF_btn = new System.Windows.Forms.ToolStripButton();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // printView
            // 
            this.printView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printView.Location = new System.Drawing.Point(0, 25);
            this.printView.MinimumSize = new System.Drawing.Size(20, 20);
            this.printView.Name = "printView";
            this.printView.Size = new System.Drawing.Size(784, 336);
            this.printView.TabIndex = 4;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "فایل پی دی اف|*.pdf";
            // 
            // toolStrip
            // 
            this.toolStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printToolStripButton,
            this.printPreviewToolStripButton,
            this.printSetupToolStripButton,
            this.toolStripSeparator1,
            this.printCoCmb,
            this.exportToPDF_btn});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(784, 25);
            this.toolStrip.TabIndex = 5;
            this.toolStrip.Text = "toolStrip1";
            // 
            // printToolStripButton
            // 
            this.printToolStripButton.Image = global::EasyTaxpayer.Properties.Resources.Print_16;
            this.printToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printToolStripButton.Name = "printToolStripButton";
            this.printToolStripButton.Size = new System.Drawing.Size(49, 22);
            this.printToolStripButton.Text = "چاپ";
            this.printToolStripButton.ToolTipText = "SHIFT+CTRL+P";
            this.printToolStripButton.Click += new System.EventHandler(this.printToolStripButton_Click);
            // 
            // printPreviewToolStripButton
            // 
            this.printPreviewToolStripButton.Image = global::EasyTaxpayer.Properties.Resources.PrintPreview_16;
            this.printPreviewToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printPreviewToolStripButton.Name = "printPreviewToolStripButton";
            this.printPreviewToolStripButton.Size = new System.Drawing.Size(87, 22);
            this.printPreviewToolStripButton.Text = "پیش نمایش";
            this.printPreviewToolStripButton.ToolTipText = "SHIFT+CTRL+Q";
            this.printPreviewToolStripButton.Click += new System.EventHandler(this.printPreviewToolStripButton_Click);
            // 
            // printSetupToolStripButton
            // 
            this.printSetupToolStripButton.Image = global::EasyTaxpayer.Properties.Resources.PrintSetup_16;
            this.printSetupToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printSetupToolStripButton.Name = "printSetupToolStripButton";
            this.printSetupToolStripButton.Size = new System.Drawing.Size(101, 22);
            this.printSetupToolStripButton.Text = "تنظیمات چاپ";
            this.printSetupToolStripButton.Click += new System.EventHandler(this.printSetupToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // printCoCmb
            // 
            this.printCoCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.printCoCmb.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.printCoCmb.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.printCoCmb.Items.AddRange(new object[] {
            "کاغذ A4 نیمه (جدید)",
            "کاغذ A4"});
            this.printCoCmb.Name = "printCoCmb";
            this.printCoCmb.Size = new System.Drawing.Size(90, 25);
            this.printCoCmb.SelectedIndexChanged += new System.EventHandler(this.printCoCmb_SelectedIndexChanged);
            // 
            // exportToPDF_btn
            // 
            this.exportToPDF_btn.Image = global::EasyTaxpayer.Properties.Resources.Pdf_16;
            this.exportToPDF_btn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.exportToPDF_btn.Name = "exportToPDF_btn";
            this.exportToPDF_btn.Size = new System.Drawing.Size(92, 22);
            this.exportToPDF_btn.Text = "خروجی پی دی اف";
            this.exportToPDF_btn.ToolTipText = "SHIFT+CTRL+T";
            this.exportToPDF_btn.Click += new System.EventHandler(this.exportToPDF_btn_Click);
            // 
            // BillPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 361);
            this.Controls.Add(this.printView);
            this.Controls.Add(this.toolStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BillPrintForm";
            this.Text = "Form2";
            this.Load += new System.EventHandler(this.BillPrintForm_Load);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The browser hosts the generated invoice HTML and provides the print, preview, page setup
        /// and PDF export actions.
        /// </summary>
        private WebBrowser printView;
        private SaveFileDialog saveFileDialog;
        private ToolStrip toolStrip;
        private ToolStripButton printToolStripButton;
        private ToolStripButton printPreviewToolStripButton;
        private ToolStripButton printSetupToolStripButton;
        private ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Its selection change is the only trigger that rebuilds the invoice page.
        /// </summary>
        private ToolStripComboBox printCoCmb;
        private ToolStripButton exportToPDF_btn;
        #endregion
    }
}
