/*
 * Builds an HTML invoice for one stored document, shows it in a WebBrowser, and lets the user
 * print it, preview it, open page setup or export it to PDF. The constructor stores the document
 * id, the print mode and the document type, picks table names and titles for that type, and then
 * sets the paper combo's index from display settings. Setting that index raises
 * SelectedIndexChanged, which calls PrintMethod and loads the returned HTML into the browser.
 * PrintMethod first calls MakeHeader to reset the column, label, value and row lists. It then
 * reads item rows and the invoice header over the shared DataAccess connection, fills the lists in
 * a fixed order and passes them to a FactorHtml renderer chosen by print mode and a display
 * setting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace EasyTaxpayer.Factor
{
    /// <summary>
    /// The form holds a toolbar above a WebBrowser. Fields set in the constructor are read again by
    /// PrintMethod on every re-render.
    /// </summary>
    public class FactorPrintForm : LocalForm
    {
        /// <summary>
        /// One item line of the invoice. Code, name parts, unit, quantity, unit price, discount and
        /// tax come from the database. Every other amount and both percent texts are derived in
        /// PrintMethod.
        /// </summary>
        private class InvoiceItem
        {
            public int Code;

            public string NamePartA;

            public string NamePartB;

            public string BaseName;

            public string NamePartC;

            public string NamePartD;

            public string FullName;

            public string Unit;

            public double Quantity;

            public double UnitPrice;

            public double Discount;

            public double DiscountPercent;

            public double UnitDiscount;

            public double NetUnitPrice;

            public double Tax;

            public double TaxPercent;

            public double Total;

            public double NetTotal;

            public double FinalTotal;

            public string DiscountPercentText;

            public string TaxPercentText;
        }

        /// <summary>
        /// Item-table headers. MakeHeader creates exactly 13 of them in every print mode, and
        /// PrintMethod writes row cells at fixed indexes 0 to 12, so the count and order must stay
        /// in step. PrintMethod may later replace entry 2.
        /// </summary>
        private List<string> columns;

        /// <summary>
        /// One string array per item, in reader order, each sized to columns.Count.
        /// </summary>
        private List<string[]> rows;

        /// <summary>
        /// Captions that pair with values by position. PrintMethod overwrites entries 2, 4 and 5 in
        /// mode 3 and may append balance captions at the end.
        /// </summary>
        private List<string> labels;

        /// <summary>
        /// Texts that pair with labels by position. The item loop does not touch them; they are
        /// added after the header row is read.
        /// </summary>
        private List<string> values;

        /// <summary>
        /// Id of the document to print. It is concatenated into every query this form runs.
        /// </summary>
        private int factorId;

        /// <summary>
        /// The type passed to the constructor. Mode 2 narrows the form, uses thermal person info
        /// and the thermal renderers. Mode 3 widens it and uses officialTitle with the Rasmi
        /// renderers.
        /// </summary>
        private int printMode;

        private DocTypes docType = DocTypes.Factor;

        /// <summary>
        /// Default table name, replaced per document type in the constructor. It also prefixes
        /// header column names read from the reader.
        /// </summary>
        private string tableName = StringTable.Get(-468178020 << 6 ^ 100826596);

        /// <summary>
        /// Page title for modes 1 and 2. It may be replaced in PrintMethod for sell and pre-sell
        /// invoices.
        /// </summary>
        private string title = "";

        /// <summary>
        /// Title used only by the mode 3 renderers.
        /// </summary>
        private string officialTitle = "";

        private string relatedTableName = "";

        private string detailTableName = "";

        private IContainer components;

        private ToolStrip tsMain;

        private ToolStripButton tsbPrint;

        private ToolStripButton tsbPrintPreview;

        private ToolStripButton tsbPrintSetup;

        private ToolStripSeparator tsSepA;

        private ToolStripComboBox tscPrintType;

        private ToolStripButton tsbPdf;

        private WebBrowser webBrowser1;

        /// <summary>
        /// InitializeComponent must run first, because the code below resizes the form and touches
        /// tscPrintType and tsbPdf. The width math multiplies before dividing, so an integer width
        /// of 750 becomes 360 in mode 2 and 900 in mode 3.
        /// </summary>
        public FactorPrintForm(int id, int type, DocTypes fm)
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            factorId = id;
            printMode = type;
            docType = fm;
            if (type == 2)
            {
                Size = new Size(Size.Width * 36 / 75, Size.Height);
                // The paper combo is hidden in mode 2, but its index is still set below, so the
                // thermal invoice is rendered anyway.
                tscPrintType.Visible = false;
                tsbPdf.Text = StringTable.Get(-(-519227530) ^ 519721598);
            }
            else if (type == 3)
            {
                Size = new Size(Size.Width * 90 / 75, Size.Height);
            }
            // PreSellFactor leaves the related and detail table names empty. Any type not listed,
            // including the default Factor, keeps the field initialisers, so title and
            // officialTitle stay "".
            switch (docType)
            {
                case DocTypes.BuyFactor:
                    Text = StringTable.Get(-1202682982 >> 1 ^ -601826509);
                    tableName = StringTable.Get(-1997341001 ^ -1997297159);
                    title = StringTable.Get(unchecked(747287780 + 1968798332) ^ -1578764512);
                    relatedTableName = StringTable.Get(589613812 ^ 589664474);
                    detailTableName = StringTable.Get(-579709162 >> 2 ^ -145168259);
                    officialTitle = StringTable.Get(-1018651077 ^ -1019214569);
                    break;
                case DocTypes.SellFactor:
                    Text = StringTable.Get(unchecked(747287780 + 1968798332) ^ -1578322926);
                    tableName = StringTable.Get(-1009884075 ^ -1009831023);
                    title = StringTable.Get(unchecked(1196461108 + 1591928269) ^ -1506589007);
                    relatedTableName = StringTable.Get(-1298923708 ^ 1034927164 ^ -1891821086);
                    detailTableName = StringTable.Get(-790525756 >> 1 ^ -395003446);
                    officialTitle = StringTable.Get(1950927088 ^ 1950940218);
                    break;
                case DocTypes.ReturnFactor:
                    Text = StringTable.Get(10044955 ^ 9559465);
                    tableName = StringTable.Get(unchecked(37272560 + 636417719) ^ 673639345);
                    title = StringTable.Get(-523651032 ^ -523738970);
                    relatedTableName = StringTable.Get(-468178020 << 6 ^ 101432730);
                    detailTableName = StringTable.Get(-1205666649 ^ -1205436145);
                    officialTitle = StringTable.Get(unchecked(-(321057113)) ^ -321546913);
                    break;
                case DocTypes.BackFactor:
                    Text = StringTable.Get(589613812 ^ 590108324);
                    tableName = StringTable.Get(unchecked(-487238272 - -305327631) ^ -181855701);
                    title = StringTable.Get(unchecked(1245531393 - -858906529) ^ 2104423448);
                    relatedTableName = StringTable.Get(1454333678 << 2 ^ 1522278806);
                    detailTableName = StringTable.Get(792467349 ^ 792226349);
                    officialTitle = StringTable.Get(2084580326 ^ 2085140338);
                    break;
                case DocTypes.PreSellFactor:
                    Text = StringTable.Get(-626495939 ^ -626986287);
                    tableName = StringTable.Get(unchecked(-(267870951)) ^ -267793699);
                    title = StringTable.Get(1903225014 ^ 1903313194);
                    officialTitle = StringTable.Get(1956822186 << 1 ^ -380771216);
                    break;
            }
            // Assigning SelectedIndex fires tscPrintType_SelectedIndexChanged, which is the first
            // render. If PaperSize is neither 1 nor 2, no index is set and the browser stays blank
            // until the user picks a paper type.
            if (Utils.DisplayData.PaperSize == 1)
            {
                tscPrintType.SelectedIndex = 1;
            }
            else if (Utils.DisplayData.PaperSize == 2)
            {
                tscPrintType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Key handling is attached to the browser so that shortcuts work while the browser has
        /// keyboard focus.
        /// </summary>
        private void FactorPrintForm_Load(object sender, EventArgs e)
        {
            webBrowser1.PreviewKeyDown += PrintWindow_PreviewKeyDown;
        }

        /// <summary>
        /// Esc closes the form, Ctrl+P opens the print dialog, Ctrl+Q opens print preview, and
        /// Ctrl+T runs the same PDF export as the toolbar button.
        /// </summary>
        private void PrintWindow_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                webBrowser1.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                webBrowser1.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                tsbPdf_Click(sender, e);
            }
        }

        private void tsbPrint_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPrintDialog();
        }

        private void tsbPrintPreview_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPrintPreviewDialog();
        }

        private void tsbPrintSetup_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPageSetupDialog();
        }

        /// <summary>
        /// Every change of paper type rebuilds the whole invoice and queries the database again.
        /// MakeHeader resets the lists first, so earlier rows and values don't pile up.
        /// </summary>
        private void tscPrintType_SelectedIndexChanged(object sender, EventArgs e)
        {
            webBrowser1.DocumentText = PrintMethod();
        }

        /// <summary>
        /// If no HTML has been loaded, for example because no paper type was chosen or PrintMethod
        /// returned "", an error box is shown instead of exporting.
        /// </summary>
        private void tsbPdf_Click(object sender, EventArgs e)
        {
            if (webBrowser1.DocumentText == "")
            {
                MessageBoxFa.Show(StringTable.Get(351005270 ^ 351250038), StringTable.Get(-1878725489 ^ -1878748837), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            }
            else
            {
                Utils.ExportPdf(webBrowser1);
            }
        }

        /// <summary>
        /// Returns the invoice HTML, or "" when no renderer matches the print mode and its display
        /// setting. The steps are order-dependent: MakeHeader, item rows, customer balance and
        /// taxpayer code, header row, values, balance pairs, then title changes.
        /// </summary>
        public string PrintMethod()
        {
            // Fill state built by NextFillState over the items. It is only advanced for sell and
            // pre-sell invoices and decides the title and the name-column header further down.
            int num = 0;
            // Paper index 1 clears this flag. The flag picks between the FactorA4 and FactorA5
            // settings in mode 1 and is passed to the renderers.
            bool crossOut = true;
            if (tscPrintType.SelectedIndex == 1)
            {
                crossOut = false;
            }
            // Must run before the item loop, because each row array is sized from columns.Count.
            MakeHeader();
            List<InvoiceItem> list = new List<InvoiceItem>();
            // The connection opened here is shared by every query in this method and is only
            // closed after the header reader is done.
            Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand(BuildItemsQuery(), DataAccess.Connection);
            OleDbDataReader oleDbDataReader = cmd.ExecuteReader();
            while (oleDbDataReader.Read())
            {
                InvoiceItem item = new InvoiceItem();
                // int.Parse throws if the code column is empty or not an integer.
                item.Code = int.Parse(oleDbDataReader[StringTable.Get(-790525756 >> 1 ^ -395119828)].ToString());
                // Return invoices take the base name from a different result column than all other
                // types.
                if (docType == DocTypes.ReturnFactor)
                {
                    item.BaseName = oleDbDataReader[StringTable.Get(unchecked(1219332125 - -2030293457) ^ -1045181760)].ToString();
                }
                else
                {
                    item.BaseName = oleDbDataReader[StringTable.Get(1342114320 << 4 ^ -886974)].ToString();
                }
                item.NamePartA = oleDbDataReader[StringTable.Get(-387193080 ^ -387370628)].ToString();
                item.NamePartB = oleDbDataReader[StringTable.Get(-790525756 >> 1 ^ -395177222)].ToString();
                item.NamePartC = oleDbDataReader[StringTable.Get(-2106906013 ^ -2107040483)].ToString().Trim();
                item.NamePartD = oleDbDataReader[StringTable.Get(~2117051303 ^ -2116908320)].ToString().Trim();
                // The five name parts are passed to BuildFullItemName in the order it
                // expects. Note that part B comes before part A.
                item.FullName = SalesData.SalesDataAccess.BuildFullItemName(item.BaseName, item.NamePartB, item.NamePartA, item.NamePartC, item.NamePartD);
                item.Unit = oleDbDataReader[StringTable.Get(unchecked(-1076981933 - 652191835) ^ -1729351638)].ToString();
                item.Quantity = Numeral.ToDouble(oleDbDataReader[StringTable.Get(624856607 << 3 ^ 704045978)].ToString());
                item.UnitPrice = Numeral.ToDouble(oleDbDataReader[StringTable.Get(-169632058 ^ -169800264)].ToString());
                item.Discount = Numeral.ToDouble(oleDbDataReader[StringTable.Get(1424633563 ^ 1424539001)].ToString());
                item.Tax = Numeral.ToDouble(oleDbDataReader[StringTable.Get(624856607 << 3 ^ 704045842)].ToString());
                // Example: quantity 4, unit price 2500, discount 1000 and tax 900 give Total
                // 10000, NetTotal 9000, FinalTotal 9900 and DiscountPercent 10.
                item.Total = item.Quantity * item.UnitPrice;
                item.NetTotal = item.Total - item.Discount;
                item.FinalTotal = item.Total - item.Discount + item.Tax;
                item.DiscountPercent = item.Discount * 100.0 / item.Total;
                // Tax percent is measured against the amount after discount: 900 * 100 / 9000 = 10
                // in the example above.
                item.TaxPercent = item.Tax * 100.0 / item.NetTotal;
                item.UnitDiscount = 0.0;
                item.NetUnitPrice = 0.0;
                // Per-unit values stay 0 when quantity is zero or negative. Otherwise, in the
                // example, UnitDiscount is 1000 / 4 = 250 and NetUnitPrice is 2500 - 250 = 2250.
                if (item.Quantity > 0.0)
                {
                    item.UnitDiscount = item.Discount / item.Quantity;
                    item.NetUnitPrice = item.UnitPrice - item.UnitDiscount;
                }
                item.DiscountPercentText = "";
                item.TaxPercentText = "";
                // Percent texts are only built when ShowPercent is 2 and the amount is positive.
                // They wrap the number in string-table prefix and suffix texts and are appended to
                // both the per-unit and the total discount cells.
                if (Utils.DisplayData.ShowPercent == 2)
                {
                    if (item.Discount > 0.0)
                    {
                        item.DiscountPercentText = StringTable.Get(unchecked(-(267870951)) ^ -267868061) + Utils.ToNumberString(item.DiscountPercent, false) + StringTable.Get(-1804336226 >> 4 ^ -112757317);
                    }
                    if (item.Tax > 0.0)
                    {
                        item.TaxPercentText = StringTable.Get(-2114272913 >> 1 ^ -1057139251) + Utils.ToNumberString(item.TaxPercent, false) + StringTable.Get(1345586113 ^ 1345599043);
                    }
                }
                list.Add(item);
                // Each sell or pre-sell row's column value moves the fill state on, so num ends up
                // showing whether that column was filled on all rows, on none, or on only some of
                // them.
                if (docType == DocTypes.SellFactor || docType == DocTypes.PreSellFactor)
                {
                    string cFactorAmount = oleDbDataReader[StringTable.Get(-1427746452 >> 1 ^ -713949502)].ToString();
                    num = NextFillState(num, cFactorAmount);
                }
            }
            // The item reader must be closed before the balance, taxpayer and header commands run
            // on the same connection.
            oleDbDataReader.Close();
            double num2 = 0.0;
            // The balance is only looked up for sell invoices outside the three listed main
            // programs. Otherwise num2 stays 0, and that later suppresses the balance lines.
            if (AppInfo.MainSoftware != Constants.Softwares.Factor && AppInfo.MainSoftware != Constants.Softwares.Asset && AppInfo.MainSoftware != Constants.Softwares.Taxpayer && docType == DocTypes.SellFactor)
            {
                num2 = GetCustomerBalance();
            }
            string text = "";
            // The taxpayer code is fetched for sell and back invoices only when TpUID is 2 and the
            // main program is not Factor or Asset; otherwise it stays "".
            if (AppInfo.MainSoftware != Constants.Softwares.Factor && AppInfo.MainSoftware != Constants.Softwares.Asset && (docType == DocTypes.SellFactor || docType == DocTypes.BackFactor) && Utils.DisplayData.TpUID == 2)
            {
                text = GetTaxpayerCode();
            }
            // Header query for this document id. The table name is spliced in four times, and only
            // the first row is used.
            OleDbCommand cmd2 = new OleDbCommand(StringTable.Get(-626495939 ^ -626345765) + tableName + StringTable.Get(-179160584 ^ -179245312) + tableName + StringTable.Get(-(412483290) ^ -412558968) + tableName + StringTable.Get(-739454445 ^ -739374339) + tableName + StringTable.Get(-1076981933 - 652191835 ^ -1729347664) + factorId, DataAccess.Connection);
            oleDbDataReader = cmd2.ExecuteReader();
            // The result of Read is not checked. Every column access below assumes a row was
            // found.
            oleDbDataReader.Read();
            // Person name text. When a second column is non-empty, its value and a string-table
            // separator are put in front of it.
            string text2 = oleDbDataReader[StringTable.Get(-1024794260 ^ -1024772248)].ToString();
            if (oleDbDataReader[StringTable.Get(-1298923708 ^ 1034927164 ^ -1891691160)].ToString() != "")
            {
                text2 = oleDbDataReader[StringTable.Get(1126625654 ^ 1126541158)].ToString() + StringTable.Get(2084580326 ^ 2084569992) + text2;
            }
            // Person info is formatted for A5 unless the print mode is 2.
            PrintTypes printType = PrintTypes.A5;
            if (printMode == 2)
            {
                printType = PrintTypes.Thermal;
            }
            // Person block for modes 1 and 2. Mode 3 adds the individual person fields to values
            // instead.
            string text3 = Printing.ReportHtml.GetPersonInfo(text2, oleDbDataReader[StringTable.Get(624856607 << 3 ^ 703991760)].ToString(), oleDbDataReader[StringTable.Get(-626495939 ^ -626411495)].ToString(), oleDbDataReader[StringTable.Get(821390274 ^ 821499052)].ToString(), printType);
            // Running sums over all items: quantity, total, discount, net total, tax and final
            // total, in that order.
            double num3 = 0.0;
            double num4 = 0.0;
            double num5 = 0.0;
            double num6 = 0.0;
            double num7 = 0.0;
            double num8 = 0.0;
            // flag records whether every item has the same unit as the first one. flag2 marks that
            // the first unit has not been captured yet.
            bool flag = true;
            bool flag2 = true;
            string text4 = "";
            for (int i = 0; i < list.Count; i++)
            {
                string[] array = new string[columns.Count];
                // Cell order is fixed and must match the 13 headers: row number, code, name,
                // quantity, unit, unit price, unit discount, net unit price, total, discount, net
                // total, tax and final total.
                array[0] = (i + 1).ToString();
                array[1] = list[i].Code.ToString();
                array[2] = list[i].FullName;
                array[3] = Utils.ToNumberString(list[i].Quantity, false);
                array[4] = list[i].Unit;
                array[5] = Utils.ToNumberString(list[i].UnitPrice, true);
                array[6] = Utils.ToNumberString(list[i].UnitDiscount, true) + list[i].DiscountPercentText;
                array[7] = Utils.ToNumberString(list[i].NetUnitPrice, true);
                array[8] = Utils.ToNumberString(list[i].Total, true);
                array[9] = Utils.ToNumberString(list[i].Discount, true) + list[i].DiscountPercentText;
                array[10] = Utils.ToNumberString(list[i].NetTotal, true);
                array[11] = Utils.ToNumberString(list[i].Tax, true) + list[i].TaxPercentText;
                array[12] = Utils.ToNumberString(list[i].FinalTotal, true);
                num3 += list[i].Quantity;
                num4 += list[i].Total;
                num5 += list[i].Discount;
                num6 += list[i].NetTotal;
                num7 += list[i].Tax;
                num8 += list[i].FinalTotal;
                if (flag2)
                {
                    text4 = list[i].Unit;
                    flag2 = false;
                }
                if (text4 != list[i].Unit)
                {
                    flag = false;
                }
                // Copies each column in order into a fresh array, so the stored row holds the same
                // cells as array.
                int num9 = 0;
                string[] array2 = new string[columns.Count];
                for (int j = 0; j < columns.Count; j++)
                {
                    array2[num9] = array[j];
                    num9++;
                }
                rows.Add(array2);
            }
            // Quantities in different units are not added together. For example, items in
            // kilograms and in pieces show a quantity sum of 0.
            if (!flag)
            {
                num3 = 0.0;
            }
            double num10 = Numeral.ToDouble(oleDbDataReader[tableName + StringTable.Get(-831125425 ^ -831216413)].ToString());
            double num11 = Numeral.ToDouble(oleDbDataReader[tableName + StringTable.Get(1913624744 >> 3 ^ 239282755)].ToString());
            double num12 = Numeral.ToDouble(oleDbDataReader[tableName + StringTable.Get(-1661614910 ^ -1661526622)].ToString());
            // Derived base for the percents below. For example, header amounts num12 = 9000, num10
            // = 1000 and num11 = 500 give num13 = 9500.
            double num13 = num12 + num10 - num11;
            string text5 = "";
            string text6 = "";
            if (Utils.DisplayData.ShowPercent == 2)
            {
                double num14 = 0.0;
                if (num10 != 0.0)
                {
                    // With the example numbers, 1000 * 100 / 9500 is about 10.53. The text is only
                    // built when num10 is non-zero.
                    num14 = num10 * 100.0 / num13;
                    text5 = StringTable.Get(87703860 ^ 87716942) + Utils.ToNumberString(num14, false) + StringTable.Get(-735261332 ^ -735250194);
                }
                double num15 = 0.0;
                if (num11 != 0.0)
                {
                    // This percent uses num13 - num10, which equals num12 - num11, as its base.
                    // With the example numbers that is 500 * 100 / 8500, about 5.88.
                    num15 = num11 * 100.0 / (num13 - num10);
                    text6 = StringTable.Get(1454333678 << 2 ^ 1522355906) + Utils.ToNumberString(num15, false) + StringTable.Get(unchecked(-(183600308)) ^ -183611698);
                }
            }
            // A header amount written out in words by PersianConvert. The currency label is
            // appended when it is added to values below.
            string text7 = Utilities.PersianConvert.AmountToWords(Numeral.ToDouble(oleDbDataReader[tableName + StringTable.Get(1971775148 ^ 1971601356)].ToString()));
            // Values are added in label order. The first two are a header column and the header
            // date converted to a Persian date string; DateTime.Parse throws on an empty or
            // malformed date.
            values.Add(oleDbDataReader[tableName + StringTable.Get(877042967 ^ 876874417)].ToString());
            values.Add(Utilities.PersianConvert.ToPersianDateString(DateTime.Parse(oleDbDataReader[tableName + StringTable.Get(~1677180004 ^ -1677011923)].ToString())));
            // Mode 3 adds seven person fields where the other modes add one person block, so
            // values reach 22 entries to match mode 3's 22 labels. Modes 1 and 2 reach 16.
            if (printMode == 3)
            {
                values.Add(text2);
                values.Add(oleDbDataReader[StringTable.Get(unchecked(37272560 + 636417719) ^ 673526491)].ToString());
                values.Add(oleDbDataReader[StringTable.Get(-607685029 ^ -1428575740 ^ 1897684223)].ToString());
                values.Add(oleDbDataReader[StringTable.Get(-213113162 ^ -212949378)].ToString());
                values.Add(oleDbDataReader[StringTable.Get(-579709162 >> 2 ^ -144774637)].ToString());
                values.Add(oleDbDataReader[StringTable.Get(589613812 ^ 589739484)].ToString());
                values.Add(oleDbDataReader[StringTable.Get(-102562382 ^ -102663460)].ToString());
                // In mode 3, labels 2, 4 and 5 are chosen by whether a header column equals a
                // string-table entry. The same column was already added as the last of the seven
                // values.
                if (oleDbDataReader[StringTable.Get(~-2013173701 ^ 2013063452)].ToString() == StringTable.Get(~-1011664942 ^ 1011809139))
                {
                    labels[2] = StringTable.Get(unchecked(-(31300725)) ^ -31401035);
                    labels[4] = StringTable.Get(-1434160203 ^ -1434006551);
                    labels[5] = StringTable.Get(-607685029 ^ -1428575740 ^ 1897686061);
                }
                else
                {
                    labels[2] = StringTable.Get(-652837429 >> 4 ^ -40640516);
                    labels[4] = StringTable.Get(~-1943681907 ^ 1943795442);
                    labels[5] = StringTable.Get(792467349 ^ 792582661);
                }
            }
            else
            {
                values.Add(text3);
            }
            values.Add(Utils.ToNumberString(num8, true));
            values.Add(Utils.ToNumberString(num10, true) + text5);
            values.Add(Utils.ToNumberString(num11, true) + text6);
            values.Add(Utils.ToNumberString(num12, true));
            values.Add(text7 + StringTable.Get(398983036 ^ 398972690) + CurrencyLabel.Currency);
            values.Add(oleDbDataReader[tableName + StringTable.Get(-102562382 ^ -102000444)].ToString());
            values.Add(Utils.ToNumberString(num3, false));
            values.Add(Utils.ToNumberString(num4, true));
            values.Add(Utils.ToNumberString(num5, true));
            // Item discounts plus the header amount num10, shown as one combined figure.
            values.Add(Utils.ToNumberString(num5 + num10, true));
            values.Add(Utils.ToNumberString(num6, true));
            values.Add(Utils.ToNumberString(num7, true));
            values.Add(text);
            // Unlike the lookup above, this check does not exclude Asset. There num2 is still 0,
            // so neither branch adds anything.
            if (AppInfo.MainSoftware != Constants.Softwares.Factor && AppInfo.MainSoftware != Constants.Softwares.Taxpayer && docType == DocTypes.SellFactor)
            {
                // The cast truncates toward zero, so a balance of -0.6 adds no lines. Each branch
                // adds a label and a value together so the two lists stay aligned.
                if ((long)num2 < 0L)
                {
                    if (Utils.DisplayData.FactorDebtor == 2)
                    {
                        labels.Add(StringTable.Get(unchecked(-837651287 - 802002767) ^ -1639650600) + CurrencyLabel.Currency + StringTable.Get(1342114320 << 4 ^ -1010000));
                        // A negative balance is shown as a positive amount under its own caption.
                        // For example, -120000 is printed as 120000.
                        values.Add(Utils.ToNumberString(num2 * -1.0, true));
                    }
                    if (Utils.DisplayData.FactorDebtorLetter == 2)
                    {
                        string text8 = Utilities.PersianConvert.AmountToWords(num2 * -1.0);
                        // Thermal mode gives the amount in words an empty caption. The other modes
                        // use a string-table caption.
                        if (printMode == 2)
                        {
                            labels.Add("");
                        }
                        else
                        {
                            labels.Add(StringTable.Get(-387193080 ^ -387198786));
                        }
                        values.Add(text8 + StringTable.Get(-1449818423 ^ -1449808217) + CurrencyLabel.Currency);
                    }
                }
                else if ((long)num2 > 0L)
                {
                    if (Utils.DisplayData.FactorDebtor == 2)
                    {
                        labels.Add(StringTable.Get(-1877128828 ^ -1877115296) + CurrencyLabel.Currency + StringTable.Get(-1016080126 << 4 ^ 922593168));
                        values.Add(Utils.ToNumberString(num2, true));
                    }
                    if (Utils.DisplayData.FactorDebtorLetter == 2)
                    {
                        string text9 = Utilities.PersianConvert.AmountToWords(num2);
                        if (printMode == 2)
                        {
                            labels.Add("");
                        }
                        else
                        {
                            labels.Add(StringTable.Get(799776955 ^ 799774893));
                        }
                        values.Add(text9 + StringTable.Get(1913624744 >> 3 ^ 239197051) + CurrencyLabel.Currency);
                    }
                }
            }
            string text10 = "";
            // text10 stays empty for pre-sell invoices. For other types it comes from
            // BuildFinanceTable when any one of the three finance or debtor settings is 2.
            if (docType != DocTypes.PreSellFactor && (Utils.DisplayData.FactorFinance == 2 || Utils.DisplayData.FactorFinanceDebtor == 2 || Utils.DisplayData.PreDebtor == 2))
            {
                text10 = BuildFinanceTable(crossOut, num12, num2);
            }
            // The header reader and then the shared connection are closed after their last use.
            oleDbDataReader.Close();
            DataAccess.Connection.Close();
            // For sell and pre-sell invoices outside mode 3, the title and the name-column header
            // follow the fill state. State 1 means every row had the value, state 2 means none
            // did, and state 0 (no rows) or 3 (mixed) keeps the defaults.
            if (printMode != 3 && (docType == DocTypes.SellFactor || docType == DocTypes.PreSellFactor))
            {
                title = StringTable.Get(-1427746452 >> 1 ^ -713981472);
                string text11 = StringTable.Get(925067954 ^ 924972524);
                string text12 = StringTable.Get(-525134180 << 5 ^ 375417110);
                if (num == 1)
                {
                    title = StringTable.Get(unchecked(-(412483290)) ^ -412469866);
                    text11 = StringTable.Get(1105475957 ^ 1105461565);
                    text12 = StringTable.Get(-1875180391 ^ -1875166011);
                }
                else if (num == 2)
                {
                    title = StringTable.Get(2068499489 ^ 2068342177);
                    text11 = StringTable.Get(689304853 ^ 689189437);
                    text12 = StringTable.Get(389814765 ^ 389930731);
                }
                // Column 2 holds the item name. Thermal mode gets its own header text.
                if (printMode == 2)
                {
                    columns[2] = text12;
                }
                else
                {
                    columns[2] = text11;
                }
                if (docType == DocTypes.PreSellFactor)
                {
                    // Pre-sell invoices get a string-table prefix in front of whichever title was
                    // chosen.
                    title = StringTable.Get(1345586113 ^ 1346149955) + title;
                }
            }
            // Mode 1 reads the FactorA4 setting when crossOut is set and the FactorA5 setting
            // otherwise. Values 5 to 7 pick the A renderer, and any other value picks
            // RollFactorModel.
            if (printMode == 1)
            {
                if (crossOut)
                {
                    if (Utils.DisplayData.FactorA4 == 5 || Utils.DisplayData.FactorA4 == 6 || Utils.DisplayData.FactorA4 == 7)
                    {
                        return FactorHtml.RollFactorModelA(title, columns, rows, crossOut, labels, values, text10);
                    }
                    return FactorHtml.RollFactorModel(title, columns, rows, crossOut, labels, values, text10);
                }
                if (Utils.DisplayData.FactorA5 == 5 || Utils.DisplayData.FactorA5 == 6 || Utils.DisplayData.FactorA5 == 7)
                {
                    return FactorHtml.RollFactorModelA(title, columns, rows, crossOut, labels, values, text10);
                }
                return FactorHtml.RollFactorModel(title, columns, rows, crossOut, labels, values, text10);
            }
            // Mode 2 uses FactorRoll: 2 to 4 pick the thermal renderer and 5 to 7 the thermal A
            // renderer. Any other value falls through to the empty result.
            if (printMode == 2)
            {
                if (Utils.DisplayData.FactorRoll == 2 || Utils.DisplayData.FactorRoll == 3 || Utils.DisplayData.FactorRoll == 4)
                {
                    return FactorHtml.RollFactorModelThermal(title, columns, rows, labels, values, text10);
                }
                if (Utils.DisplayData.FactorRoll == 5 || Utils.DisplayData.FactorRoll == 6 || Utils.DisplayData.FactorRoll == 7)
                {
                    return FactorHtml.RollFactorModelThermalA(title, columns, rows, labels, values, text10);
                }
            }
            else if (printMode == 3)
            {
                if (Utils.DisplayData.FactorRasmi == 2 || Utils.DisplayData.FactorRasmi == 3 || Utils.DisplayData.FactorRasmi == 4)
                {
                    return FactorHtml.RasmiFactor(officialTitle, columns, rows, crossOut, labels, values, text10);
                }
                if (Utils.DisplayData.FactorRasmi == 5 || Utils.DisplayData.FactorRasmi == 6 || Utils.DisplayData.FactorRasmi == 7)
                {
                    return FactorHtml.RasmiFactorA(officialTitle, columns, rows, crossOut, labels, values, text10);
                }
            }
            // Reached when no renderer matched. The browser then shows nothing and PDF export is
            // refused.
            return "";
        }

        /// <summary>
        /// Creates new lists on every call, so each render starts empty. Every mode adds 13
        /// columns, with the configured TaxText always at index 11.
        /// </summary>
        private void MakeHeader()
        {
            columns = new List<string>();
            labels = new List<string>();
            values = new List<string>();
            rows = new List<string[]>();
            if (printMode == 1)
            {
                columns.Add(StringTable.Get(unchecked(1196461108 + 1591928269) ^ -1506588055));
                columns.Add(StringTable.Get(1728507783 ^ 1728501747));
                columns.Add(StringTable.Get(922532578 ^ 922518186));
                columns.Add(StringTable.Get(unchecked(-1517629072 + 1587326279) ^ 69682737));
                columns.Add(StringTable.Get(-102562382 ^ -102548186));
                columns.Add(StringTable.Get(1831332090 ^ 1831325786));
                columns.Add(StringTable.Get(-1449818423 ^ -1449804161));
                columns.Add(StringTable.Get(-739454445 ^ -739448099));
                columns.Add(StringTable.Get(-739454445 ^ -739448071));
                columns.Add(StringTable.Get(1913624744 >> 3 ^ 239193065));
                columns.Add(StringTable.Get(-735261332 ^ -735251354));
                columns.Add(Utils.DisplayData.TaxText);
                columns.Add(StringTable.Get(~-1046317315 ^ 1046327340) + CurrencyLabel.Currency + StringTable.Get(134044086 ^ 134049286));
                labels.Add(StringTable.Get(-993527924 ^ -993538368));
                labels.Add(StringTable.Get(1454333678 << 2 ^ 1522352870));
                // Caption 2 differs between buy and return invoices and all other types. In mode 3
                // PrintMethod overwrites it anyway.
                if (docType == DocTypes.BuyFactor || docType == DocTypes.ReturnFactor)
                {
                    labels.Add(StringTable.Get(134044086 ^ 134045894));
                }
                else
                {
                    labels.Add(StringTable.Get(-1875180391 ^ -1875165921));
                }
                labels.Add(StringTable.Get(unchecked(-1335598123 - 806451011) ^ -2142055160));
                labels.Add(StringTable.Get(-1878725489 ^ -1878731477) + CurrencyLabel.Currency + StringTable.Get(-831125425 ^ -831111169));
                labels.Add(Utils.DisplayData.TaxText + StringTable.Get(-1306370068 ^ -1306367338) + CurrencyLabel.Currency + StringTable.Get(unchecked(-1335598123 - 806451011) ^ -2142053598));
                labels.Add(StringTable.Get(-1408466023 ^ -1408452049) + CurrencyLabel.Currency + StringTable.Get(124195886 ^ 124199838));
                labels.Add(StringTable.Get(unchecked(-1804261329 - -94669506) ^ -1709601989));
                labels.Add(StringTable.Get(2084580326 ^ 2084573710));
                labels.Add(StringTable.Get(515923684 << 2 ^ 2063680108));
                labels.Add(StringTable.Get(-1434160203 ^ -1434170969));
                labels.Add(StringTable.Get(2036036656 ^ 2036026880));
                labels.Add(StringTable.Get(unchecked(1245531393 - -858906529) ^ 2104432370) + CurrencyLabel.Currency + StringTable.Get(unchecked(446740806 - -1340782928) ^ 1787512102));
                labels.Add(StringTable.Get(-954538416 ^ -954541010));
                labels.Add(StringTable.Get(unchecked(-487238272 - -305327631) ^ -181896917));
                labels.Add(StringTable.Get(-1873149943 ^ -1873134897));
            }
            else if (printMode == 2)
            {
                columns.Add(StringTable.Get(-1434160203 ^ -1434169187));
                columns.Add(StringTable.Get(301366700 ^ 301352788));
                columns.Add(StringTable.Get(-1024794260 ^ -1024796368));
                columns.Add(StringTable.Get(unchecked(-(31300725)) ^ -31302899));
                columns.Add(StringTable.Get(-1205666649 ^ -1205681101));
                columns.Add(StringTable.Get(-764111676 ^ -764104764));
                columns.Add(StringTable.Get(-790525756 >> 1 ^ -395247766));
                columns.Add(StringTable.Get(-1411070441 ^ -1411056373));
                columns.Add(StringTable.Get(~1677180004 ^ -1677165711));
                columns.Add(StringTable.Get(-739454445 ^ -739448081));
                columns.Add(StringTable.Get(-213113162 ^ -213115518));
                columns.Add(Utils.DisplayData.TaxText);
                columns.Add(StringTable.Get(-290327379 ^ -290336769));
                labels.Add(StringTable.Get(~2117051303 ^ -2117049068));
                labels.Add(StringTable.Get(1424633563 ^ 1424627589));
                if (docType == DocTypes.BuyFactor || docType == DocTypes.ReturnFactor)
                {
                    labels.Add(StringTable.Get(1325540525 >> 3 ^ 165707237));
                }
                else
                {
                    labels.Add(StringTable.Get(unchecked(-487238272 - -305327631) ^ -181896695));
                }
                labels.Add(StringTable.Get(-790525756 >> 1 ^ -395248136));
                labels.Add(StringTable.Get(-169427773 ^ -169441945) + CurrencyLabel.Currency + StringTable.Get(unchecked(606131670 - 149346909) ^ 456772809));
                labels.Add(Utils.DisplayData.TaxText + StringTable.Get(1829338223 ^ 1829325077) + CurrencyLabel.Currency + StringTable.Get(1831332090 ^ 1831329610));
                labels.Add(StringTable.Get(1192375127 ^ 484979451 ^ 1543125018) + CurrencyLabel.Currency + StringTable.Get(398983036 ^ 398969036));
                // An empty caption keeps thermal labels at the same positions as the mode 1
                // labels, so both modes receive values in the same order.
                labels.Add("");
                labels.Add(StringTable.Get(~-2013173701 ^ 2013179042));
                labels.Add(StringTable.Get(113631615 ^ 113629315));
                labels.Add(StringTable.Get(~-1046317315 ^ 1046328080));
                labels.Add(StringTable.Get(877042967 ^ 877045543));
                labels.Add(StringTable.Get(-1997341001 ^ -1997355801) + CurrencyLabel.Currency + StringTable.Get(-723235532 ^ -723223932));
                labels.Add(StringTable.Get(1105475957 ^ 1105462027));
                labels.Add(StringTable.Get(~290859981 ^ -290853226));
                labels.Add(StringTable.Get(unchecked(-837651287 - 802002767) ^ -1639651428));
            }
            else if (printMode == 3)
            {
                columns.Add(StringTable.Get(1913624744 >> 3 ^ 239192957));
                columns.Add(StringTable.Get(-131739161 ^ 1088828358 ^ -1195124139));
                columns.Add(StringTable.Get(252993003 ^ 252995223));
                columns.Add(StringTable.Get(1105475957 ^ 1105461975));
                columns.Add(StringTable.Get(1498465706 ^ 1498479934));
                columns.Add(StringTable.Get(unchecked(-620133225 + -178137946) ^ -798269027));
                columns.Add(StringTable.Get(821390274 ^ 821384052));
                columns.Add(StringTable.Get(~290859981 ^ -290853636));
                columns.Add(StringTable.Get(1342114320 << 4 ^ -1009174));
                columns.Add(StringTable.Get(897139590 ^ 897153080));
                columns.Add(StringTable.Get(-2114272913 >> 1 ^ -1057138243));
                columns.Add(Utils.DisplayData.TaxText);
                columns.Add(StringTable.Get(-723235532 ^ -723225574) + CurrencyLabel.Currency + StringTable.Get(398983036 ^ 398969036));
                labels.Add(StringTable.Get(~-2013173701 ^ 2013178898));
                labels.Add(StringTable.Get(1126625654 ^ 1126626744));
                labels.Add(StringTable.Get(-1238528071 ^ -1238518691));
                labels.Add(StringTable.Get(~-1878791230 ^ 1878796333));
                labels.Add(StringTable.Get(10044955 ^ 10058293));
                labels.Add(StringTable.Get(unchecked(-(267870951)) ^ -267869867));
                labels.Add(StringTable.Get(-626495939 ^ -626503093));
                labels.Add(StringTable.Get(638049983 ^ 638050855));
                labels.Add(StringTable.Get(351005270 ^ 351000296));
                labels.Add(StringTable.Get(unchecked(-620133225 + -178137946) ^ -798269273));
                labels.Add(StringTable.Get(-1875180391 ^ -1875165891) + CurrencyLabel.Currency + StringTable.Get(1126625654 ^ 1126614726));
                labels.Add(Utils.DisplayData.TaxText + StringTable.Get(-1238528071 ^ -1238517053) + CurrencyLabel.Currency + StringTable.Get(2068499489 ^ 2068511633));
                labels.Add(StringTable.Get(-993527924 ^ -993538502) + CurrencyLabel.Currency + StringTable.Get(-169427773 ^ -169440397));
                labels.Add(StringTable.Get(1913624744 >> 3 ^ 239192799));
                labels.Add(StringTable.Get(1971775148 ^ 1971773252));
                labels.Add(StringTable.Get(-468178020 << 6 ^ 101375740));
                labels.Add(StringTable.Get(1829338223 ^ 1829324413));
                labels.Add(StringTable.Get(-1205666649 ^ -1205680489));
                labels.Add(StringTable.Get(~-1943681907 ^ 1943666978) + CurrencyLabel.Currency + StringTable.Get(-1966280672 ^ -1966291056));
                labels.Add(StringTable.Get(-1293717103 ^ -1441975049 ^ 418283288));
                labels.Add(StringTable.Get(-1408466023 ^ -1408452291));
                labels.Add(StringTable.Get(unchecked(-950109222 + -1430321546) ^ 1914550422));
            }
        }

        /// <summary>
        /// Builds the item query from string-table fragments, four copies of tableName and
        /// factorId. Every column name PrintMethod reads from the item reader must be present in
        /// its result.
        /// </summary>
        private string BuildItemsQuery()
        {
            return StringTable.Get(-1076981933 - 652191835 ^ -1729351650) + tableName + StringTable.Get(-2106906013 ^ -2107394067) + tableName + StringTable.Get(~-1943816878 ^ 1943333721) + tableName + StringTable.Get(-523651032 ^ -524215698) + tableName + StringTable.Get(unchecked(-1377605543 + -1450149701) ^ 1467037788) + factorId + StringTable.Get(~-1878791230 ^ 1878308507) + tableName + StringTable.Get(unchecked(1434760442 + 1317798448) ^ -1541925398);
        }

        /// <summary>
        /// Tracks whether a column was filled on all rows, on none or on some. State 0 moves to 1
        /// on a non-empty value or to 2 on an empty one. State 1 moves to 3 on an empty value,
        /// state 2 moves to 3 on a non-empty one, and state 3 never changes. Example: "", "", "x"
        /// gives 2, 2, 3.
        /// </summary>
        private int NextFillState(int state, string value)
        {
            switch (state)
            {
                case 0:
                    if (value != "")
                    {
                        state = 1;
                    }
                    else
                    {
                        state = 2;
                    }
                    break;
                case 1:
                    if (value == "")
                    {
                        state = 3;
                    }
                    break;
                case 2:
                    if (value != "")
                    {
                        state = 3;
                    }
                    break;
            }
            return state;
        }

        /// <summary>
        /// Returns 0 unless one of the three balance display settings is 2. Otherwise it reads the
        /// invoice's customer id and asks SalesDataAccess for that customer's remainder. int.Parse throws
        /// if the id column is empty.
        /// </summary>
        private double GetCustomerBalance()
        {
            double result = 0.0;
            if (Utils.DisplayData.FactorDebtor == 2 || Utils.DisplayData.FactorDebtorLetter == 2 || Utils.DisplayData.PreDebtor == 2)
            {
                string str = "";
                // The document id is appended to a string-table query, and only the first row is
                // read.
                OleDbCommand cmd = new OleDbCommand(StringTable.Get(~-1878791230 ^ 1878285393) + factorId, DataAccess.Connection);
                OleDbDataReader oleDbDataReader = cmd.ExecuteReader();
                oleDbDataReader.Read();
                str = oleDbDataReader[StringTable.Get(unchecked(-1335598123 - 806451011) ^ -2142029470)].ToString();
                oleDbDataReader.Close();
                result = SalesData.SalesDataAccess.GetOpeningBalance(int.Parse(str));
            }
            return result;
        }

        /// <summary>
        /// Reads one column for this document from tableName. It returns "" when the query finds no
        /// row.
        /// </summary>
        private string GetTaxpayerCode()
        {
            string result = "";
            OleDbCommand cmd = new OleDbCommand(StringTable.Get(unchecked(-209592927 - 398702956) ^ -608794911) + tableName + StringTable.Get(-626495939 ^ -626995871) + factorId, DataAccess.Connection);
            OleDbDataReader oleDbDataReader = cmd.ExecuteReader();
            if (oleDbDataReader.Read())
            {
                result = oleDbDataReader[StringTable.Get(unchecked(-(267870951)) ^ -267775807)].ToString();
            }
            oleDbDataReader.Close();
            return result;
        }

        private string BuildFinanceTable(bool crossOut, double total, double balance)
        {
            return "";
        }

        /// <summary>
        /// Disposes the designer components before the base form releases its own resources.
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
        /// Creates a browser that fills the form below a toolbar. The paper combo gets two items,
        /// and PrintMethod treats index 0 as crossOut on and index 1 as off. Its
        /// SelectedIndexChanged handler is wired here, which is why the constructor's index
        /// assignment triggers the first render.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FactorPrintForm));
            webBrowser1 = new WebBrowser();
            tsMain = new ToolStrip();
            tsbPrint = new ToolStripButton();
            tsbPrintPreview = new ToolStripButton();
            tsbPrintSetup = new ToolStripButton();
            tsSepA = new ToolStripSeparator();
            tscPrintType = new ToolStripComboBox();
            tsbPdf = new ToolStripButton();
            tsMain.SuspendLayout();
            SuspendLayout();
            webBrowser1.Dock = DockStyle.Fill;
            webBrowser1.Location = new Point(0, 25);
            webBrowser1.MinimumSize = new Size(20, 20);
            webBrowser1.Name = StringTable.Get(1913624744 >> 3 ^ 239195597);
            webBrowser1.Size = new Size(734, 387);
            webBrowser1.TabIndex = 6;
            tsMain.Font = new Font(StringTable.Get(124195886 ^ 124196776), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            tsMain.Items.AddRange(new ToolStripItem[6] { tsbPrint, tsbPrintPreview, tsbPrintSetup, tsSepA, tscPrintType, tsbPdf });
            tsMain.Location = new Point(0, 0);
            tsMain.Name = StringTable.Get(unchecked(-837651287 - 802002767) ^ -1639678628);
            tsMain.Size = new Size(734, 25);
            tsMain.TabIndex = 5;
            tsMain.Text = StringTable.Get(800672461 ^ 800713419);
            tsbPrint.Image = EasyTaxpayer.Properties.Resources.Print_16;
            tsbPrint.ImageTransparentColor = Color.Magenta;
            tsbPrint.Name = StringTable.Get(792467349 ^ 792226841);
            tsbPrint.Size = new Size(49, 22);
            tsbPrint.Text = StringTable.Get(unchecked(-487238272 - -305327631) ^ -181651401);
            tsbPrint.ToolTipText = StringTable.Get(unchecked(-1335598123 - 806451011) ^ -2141808816);
            tsbPrint.Click += tsbPrint_Click;
            tsbPrintPreview.Image = EasyTaxpayer.Properties.Resources.PrintPreview_16;
            tsbPrintPreview.ImageTransparentColor = Color.Magenta;
            tsbPrintPreview.Name = StringTable.Get(-1434160203 ^ -1434419235);
            tsbPrintPreview.Size = new Size(87, 22);
            tsbPrintPreview.Text = StringTable.Get(922532578 ^ 922272060);
            tsbPrintPreview.ToolTipText = StringTable.Get(1950927088 ^ 1951183620);
            tsbPrintPreview.Click += tsbPrintPreview_Click;
            tsbPrintSetup.Image = EasyTaxpayer.Properties.Resources.PrintSetup_16;
            tsbPrintSetup.ImageTransparentColor = Color.Magenta;
            tsbPrintSetup.Name = StringTable.Get(-652837429 >> 4 ^ -40559680);
            tsbPrintSetup.Size = new Size(101, 22);
            tsbPrintSetup.Text = StringTable.Get(-1238528071 ^ -1238764551);
            tsbPrintSetup.Click += tsbPrintSetup_Click;
            tsSepA.Name = StringTable.Get(140462912 ^ 140184652);
            tsSepA.Size = new Size(6, 25);
            tscPrintType.DropDownStyle = ComboBoxStyle.DropDownList;
            tscPrintType.FlatStyle = FlatStyle.Standard;
            tscPrintType.Font = new Font(StringTable.Get(2136201073 ^ 2136200439), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            tscPrintType.Items.AddRange(new object[2]
            {
                StringTable.Get(~-1046317315 ^ 1046326592),
                StringTable.Get(~-1943816878 ^ 1943825831)
            });
            tscPrintType.Name = StringTable.Get(1831332090 ^ 1831048358);
            tscPrintType.Size = new Size(100, 25);
            tscPrintType.SelectedIndexChanged += tscPrintType_SelectedIndexChanged;
            tsbPdf.Image = EasyTaxpayer.Properties.Resources.Pdf_16;
            tsbPdf.ImageTransparentColor = Color.Magenta;
            tsbPdf.Name = StringTable.Get(-1449818423 ^ -1450050573);
            tsbPdf.Size = new Size(92, 22);
            tsbPdf.Text = StringTable.Get(unchecked(-837651287 - 802002767) ^ -1639931900);
            tsbPdf.ToolTipText = StringTable.Get(1956822186 << 1 ^ -381615058);
            tsbPdf.Click += tsbPdf_Click;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(734, 412);
            Controls.Add(webBrowser1);
            Controls.Add(tsMain);
            base.Icon = (Icon)componentResourceManager.GetObject(StringTable.Get(unchecked(747287780 + 1968798332) ^ -1578845490));
            base.Name = StringTable.Get(~-2013173701 ^ 2012623942);
            Text = StringTable.Get(1903225014 ^ 1903719364);
            Load += FactorPrintForm_Load;
            tsMain.ResumeLayout(false);
            tsMain.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
