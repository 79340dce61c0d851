/*
 * Provides a settings page where the user picks a print design for each of four invoice layouts
 * (A4, A5, roll and Rasmi) and sees a live HTML preview of a fixed sample invoice. Init loads the
 * stored design numbers from Utils.DisplayData into the combo boxes and then checks the A4 radio
 * button, which draws the first preview. A radio change sets PrintType and rebuilds the preview. A
 * combo change rebuilds it with the chosen designs written into Utils.DisplayData only for the
 * length of the call. Fill_HTMLData first has Set_Data rebuild the shared title and row lists,
 * then fills them from three sample rows and their totals, and passes them to the FactorHtml
 * builder that the checked radio and its selected design index pick; only the save button writes
 * the choices back for good.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace ValdaLor.SettingsUC
{

    /// <summary>
    /// Every preview is built from the four list fields below, which Set_Data recreates on each
    /// rebuild, so the lists never carry entries over from an earlier preview.
    /// </summary>
    public class FactorSettings : UserControl
    {
        /// <summary>
        /// Column headers of the item table; Set_Data gives it 13 entries for PrintType 1, 2 and 3,
        /// and Fill_HTMLData may replace entry 2 afterwards.
        /// </summary>
        private List<string> TitlesHTML;
        /// <summary>
        /// One string array per sample item, each as long as TitlesHTML, with entries in the same
        /// column order.
        /// </summary>
        private List<string[]> RowsHTML;
        /// <summary>
        /// Labels of the summary block; they pair by position with RowsPrint, so both lists must
        /// grow in step.
        /// </summary>
        private List<string> TitlesPrint;
        private List<string> RowsPrint;

        /// <summary>
        /// 0 until a radio button is handled; 1 for both A4 and A5, 2 for roll, 3 for Rasmi.
        /// Set_Data fills titles only for 1, 2 and 3, so a preview needs one of those values.
        /// </summary>
        private int PrintType = 0;

        /// <summary>
        /// Set by Init after the combos are loaded, so selection changes made while loading don't
        /// trigger a preview.
        /// </summary>
        private bool IsInit = false;

        /// <summary>
        /// Decides the buyer/seller title in Set_Data and whether Fill_HTMLData swaps in the
        /// sell-form titles.
        /// </summary>
        private DocTypes _DocType = DocTypes.SellFactor;

        /// <summary>
        /// Title passed to the A4, A5 and roll builders; Fill_HTMLData overwrites it for sell and
        /// pre-sell documents when PrintType isn't 3, and the new value stays for later previews.
        /// </summary>
        private string _DocTitle = "پیش فاکتور";
        /// <summary>
        /// Used only as the title for the Rasmi builders.
        /// </summary>
        private string _A4Title = "پیش فاکتور";

        /// <summary>
        /// One sample invoice line: the inputs (count, fee, discount, tax) plus every value
        /// Fill_HTMLData derives from them for display.
        /// </summary>
        private class Row
        {
            public int Code;

            public string NamePart1;
            public string NamePart2;
            public string NamePart3;
            public string NamePart4;
            public string NamePart5;
            /// <summary>
            /// Full display name that GoodsTools.BuildName makes from the five name parts.
            /// </summary>
            public string Name;
            public string Unit;

            public double Count;
            public double Fee;

            public double Discount;
            public double DiscountPercent;
            /// <summary>
            /// Discount per unit, Discount / Count, and NetFee is Fee minus this; both stay 0 when
            /// Count is 0.
            /// </summary>
            public double UnitDiscount;
            public double NetFee;

            public double Tax;
            public double TaxPercent;

            /// <summary>
            /// TotalAmount = Count * Fee; TotalCost subtracts Discount; TotalPrice then adds Tax.
            /// </summary>
            public double TotalAmount;
            public double TotalCost;
            public double TotalPrice;

            /// <summary>
            /// Text such as a bracketed percent, appended to the discount and tax cells; empty
            /// unless percents are shown and the amount is positive.
            /// </summary>
            public string DiscountPercentText;
            public string TaxPercentText;

        }


        private IContainer components = null;
        private SplitContainer splitContainer1;
        private GroupBox groupBox1;
        private ComboBox cbFactorRasmi;
        private ComboBox cbFactorRoled;
        private ComboBox cbFactorA5;
        private ComboBox cbFactorA4;
        private RadioButton rbFactorRasmi;
        private RadioButton rbFactorRoled;
        private RadioButton rbFactorA5;
        private RadioButton rbFactorA4;
        private Button btnSaveSetting;
        private GroupBox groupBox2;
        private WebBrowser wbViewFactor;

        public FactorSettings()
        {
            this.InitializeComponent();
        }

        public void Init()
        {
            // The stored design numbers run from 2 upward, so the combo index is the stored value
            // minus 2; a stored 5 selects index 3, the fourth design. The combos hold six items,
            // so a stored value outside 1 to 7 makes the SelectedIndex setter throw, and 1 leaves
            // the combo with no selection (-1).
            this.cbFactorA4.SelectedIndex = Utils.DisplayData.FactorA4 - 2;
            this.cbFactorA5.SelectedIndex = Utils.DisplayData.FactorA5 - 2;
            this.cbFactorRoled.SelectedIndex = Utils.DisplayData.FactorRoll - 2;
            this.cbFactorRasmi.SelectedIndex = Utils.DisplayData.FactorRasmi - 2;

            // IsInit turns true only after the combos are set, so the four assignments above skip
            // the preview; checking rbFactorA4 next then raises PrintType_CheckedChanged, which
            // sets PrintType to 1 and draws the first preview.
            this.IsInit = true;

            this.rbFactorA4.Checked = true;
        }

        /// <summary>
        /// Shared by all four radio buttons. It reads their Checked states rather than the sender,
        /// so whichever button raised the event, the result follows the button that is checked at
        /// that moment.
        /// </summary>
        private void PrintType_CheckedChanged(object sender, EventArgs e)
        {
            // All four combos are disabled first, and then only the combo paired with the checked
            // radio is enabled again.
            this.cbFactorA4.Enabled = this.cbFactorA5.Enabled = this.cbFactorRoled.Enabled = this.cbFactorRasmi.Enabled = false;

            if (this.rbFactorA4.Checked)
            {
                this.cbFactorA4.Enabled = true;
                // A4 and A5 share PrintType 1, so they get the same titles and totals; they differ
                // only in the builder flag Fill_HTMLData passes later.
                this.PrintType = 1;
            }
            else if (this.rbFactorA5.Checked)
            {
                this.cbFactorA5.Enabled = true;
                this.PrintType = 1;
            }
            else if (this.rbFactorRoled.Checked)
            {
                this.cbFactorRoled.Enabled = true;
                this.PrintType = 2;
            }
            else if (this.rbFactorRasmi.Checked)
            {
                this.cbFactorRasmi.Enabled = true;
                this.PrintType = 3;
            }

            this.Fill_HTMLData();
        }

        /// <summary>
        /// Shared by all four combos. Before Init sets IsInit, the changes are ignored.
        /// </summary>
        private void cbFactors_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.IsInit)
            {
                // The current stored design numbers are kept so they can be put back after the
                // preview.
                int temp1 = Utils.DisplayData.FactorA4;
                int temp2 = Utils.DisplayData.FactorA5;
                int temp3 = Utils.DisplayData.FactorRoll;
                int temp4 = Utils.DisplayData.FactorRasmi;

                // The selections are written into Utils.DisplayData (index + 2) just for the
                // Fill_HTMLData call, and the old values are restored right after, so browsing
                // designs doesn't change the stored settings; only btnSaveSetting_Click keeps
                // them.
                Utils.DisplayData.FactorA4 = this.cbFactorA4.SelectedIndex + 2;
                Utils.DisplayData.FactorA5 = this.cbFactorA5.SelectedIndex + 2;
                Utils.DisplayData.FactorRoll = this.cbFactorRoled.SelectedIndex + 2;
                Utils.DisplayData.FactorRasmi = this.cbFactorRasmi.SelectedIndex + 2;

                this.Fill_HTMLData();

                Utils.DisplayData.FactorA4 = temp1;
                Utils.DisplayData.FactorA5 = temp2;
                Utils.DisplayData.FactorRoll = temp3;
                Utils.DisplayData.FactorRasmi = temp4;
            }
        }

        /// <summary>
        /// Each layout's combo index + 2 is stored both as the int property and as its text form in
        /// ShowValues at that layout's DataItems slot, and then SaveValues is called once for all
        /// four.
        /// </summary>
        private void btnSaveSetting_Click(object sender, EventArgs e)
        {
            Utils.DisplayData.FactorA4 = this.cbFactorA4.SelectedIndex + 2;
            Utils.DisplayData.ShowValues[(int)DataItems.FactorA4] = Utils.DisplayData.FactorA4.ToString();

            Utils.DisplayData.FactorA5 = this.cbFactorA5.SelectedIndex + 2;
            Utils.DisplayData.ShowValues[(int)DataItems.FactorA5] = Utils.DisplayData.FactorA5.ToString();

            Utils.DisplayData.FactorRoll = this.cbFactorRoled.SelectedIndex + 2;
            Utils.DisplayData.ShowValues[(int)DataItems.FactorRoll] = Utils.DisplayData.FactorRoll.ToString();

            Utils.DisplayData.FactorRasmi = this.cbFactorRasmi.SelectedIndex + 2;
            Utils.DisplayData.ShowValues[(int)DataItems.FactorRasmi] = Utils.DisplayData.FactorRasmi.ToString();

            Utils.DisplayData.SaveValues();

            MessageBoxFa.Show("ذخیره سازی با موفقیت انجام شد", "تنظیمات", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// The preview is built in three stages: the sample rows and their totals, then the shared
        /// RowsPrint entries, then a choice of FactorHtml builder from the checked radio and its
        /// combo index.
        /// </summary>
        private void Fill_HTMLData()
        {
            // Must run first: it recreates all four lists and fills the titles for the current
            // PrintType and _DocType; the value arrays below are sized from TitlesHTML.Count.
            this.Set_Data();

            List<Row> rows = new List<Row>();

            Row row1 = new Row();
            row1.Code = 12;

            row1.NamePart1 = "کالای نمونه";
            row1.NamePart2 = "شناسنامه دار";
            row1.NamePart3 = "۱۲ عدد";
            row1.NamePart4 = "مدل الف";
            row1.NamePart5 = "سفید";
            row1.Name = GoodsTools.BuildName(row1.NamePart1, row1.NamePart2, row1.NamePart3, row1.NamePart4, row1.NamePart5);
            row1.Unit = "عدد";

            row1.Count = 1;
            row1.Fee = 40000;
            row1.Discount = 2500;
            row1.Tax = 1000;

            row1.TotalAmount = row1.Count * row1.Fee;
            row1.TotalCost = row1.TotalAmount - row1.Discount;
            row1.TotalPrice = row1.TotalAmount - row1.Discount + row1.Tax;

            row1.DiscountPercent = row1.Discount * 100 / row1.TotalAmount;
            row1.TaxPercent = row1.Tax * 100 / row1.TotalCost;

            row1.UnitDiscount = 0;
            row1.NetFee = 0;
            // The Count check keeps UnitDiscount and NetFee at 0 for a zero count; here
            // UnitDiscount is 2500 and NetFee is 37500.
            if (row1.Count > 0)
            {
                row1.UnitDiscount = row1.Discount / row1.Count;
                row1.NetFee = row1.Fee - row1.UnitDiscount;
            }

            row1.DiscountPercentText = "";
            row1.TaxPercentText = "";

            // Percent texts are built only when the ShowPercent setting equals ShowStatus.D, and
            // only for amounts above zero.
            if (Utils.DisplayData.ShowPercent == (int)ShowStatus.D)
            {
                if (row1.Discount > 0) row1.DiscountPercentText = "(" + Utils.ToNumberString(row1.DiscountPercent, false) + "٪" + ")";
                if (row1.Tax > 0) row1.TaxPercentText = "(" + Utils.ToNumberString(row1.TaxPercent, false) + "٪" + ")";
            }

            rows.Add(row1);

            Row row2 = new Row();
            row2.Code = 4;

            row2.NamePart1 = "کالای نمونه";
            row2.NamePart2 = "شیشه ساعتی";
            row2.NamePart3 = "۶ عدد";
            row2.NamePart4 = "مدل ب";
            row2.NamePart5 = "";
            row2.Name = GoodsTools.BuildName(row2.NamePart1, row2.NamePart2, row2.NamePart3, row2.NamePart4, row2.NamePart5);
            row2.Unit = "عدد";

            row2.Count = 3;
            row2.Fee = 5000;
            row2.Discount = 0;
            row2.Tax = 450;

            row2.TotalAmount = row2.Count * row2.Fee;
            row2.TotalCost = row2.TotalAmount - row2.Discount;
            row2.TotalPrice = row2.TotalAmount - row2.Discount + row2.Tax;

            row2.DiscountPercent = row2.Discount * 100 / row2.TotalAmount;
            row2.TaxPercent = row2.Tax * 100 / row2.TotalCost;

            row2.UnitDiscount = 0;
            row2.NetFee = 0;
            if (row2.Count > 0)
            {
                row2.UnitDiscount = row2.Discount / row2.Count;
                row2.NetFee = row2.Fee - row2.UnitDiscount;
            }

            row2.DiscountPercentText = "";
            row2.TaxPercentText = "";

            if (Utils.DisplayData.ShowPercent == (int)ShowStatus.D)
            {
                if (row2.Discount > 0) row2.DiscountPercentText = "(" + Utils.ToNumberString(row2.DiscountPercent, false) + "٪" + ")";
                if (row2.Tax > 0) row2.TaxPercentText = "(" + Utils.ToNumberString(row2.TaxPercent, false) + "٪" + ")";
            }

            rows.Add(row2);


            Row row3 = new Row();
            row3.Code = 6;

            row3.NamePart1 = "کالای نمونه";
            row3.NamePart2 = "لوازم مصرفی";
            row3.NamePart3 = "۶ عدد";
            row3.NamePart4 = "مدل ج";
            row3.NamePart5 = "";
            row3.Name = GoodsTools.BuildName(row3.NamePart1, row3.NamePart2, row3.NamePart3, row3.NamePart4, row3.NamePart5);
            row3.Unit = "عدد";

            row3.Count = 2;
            row3.Fee = 10000;
            row3.Discount = 4000;
            row3.Tax = 0;

            row3.TotalAmount = row3.Count * row3.Fee;
            row3.TotalCost = row3.TotalAmount - row3.Discount;
            row3.TotalPrice = row3.TotalAmount - row3.Discount + row3.Tax;

            row3.DiscountPercent = row3.Discount * 100 / row3.TotalAmount;
            row3.TaxPercent = row3.Tax * 100 / row3.TotalCost;

            row3.UnitDiscount = 0;
            row3.NetFee = 0;
            if (row3.Count > 0)
            {
                row3.UnitDiscount = row3.Discount / row3.Count;
                row3.NetFee = row3.Fee - row3.UnitDiscount;
            }

            row3.DiscountPercentText = "";
            row3.TaxPercentText = "";

            if (Utils.DisplayData.ShowPercent == (int)ShowStatus.D)
            {
                if (row3.Discount > 0) row3.DiscountPercentText = "(" + Utils.ToNumberString(row3.DiscountPercent, false) + "٪" + ")";
                if (row3.Tax > 0) row3.TaxPercentText = "(" + Utils.ToNumberString(row3.TaxPercent, false) + "٪" + ")";
            }

            rows.Add(row3);


            #region Compute

            long preTolid = 0;

            // Sample store name: it goes into the header, and for Rasmi it is also the first of
            // the fixed seller rows.
            string title = "فروشگاه نمونه";

            // Only the roll layout builds its header as Thermal; every other layout uses A5.
            PrintTypes print = PrintTypes.A5;
            if (this.PrintType == 2) print = PrintTypes.Thermal;

            // The header is used only when PrintType isn't 3; Rasmi lists its seller fields as
            // separate rows instead.
            string header = HeaderTools.BuildHeader(title, "نشانی فروشگاه", "تلفن فروشگاه", "کد پستی فروشگاه", print, "کد اقتصادی فروشگاه", "شماره ثبت فروشگاه");

            // Invoice sums over the three sample lines: count 6, amount 75000, discount 6500, cost
            // 68500, tax 1450, price 69950.
            double factSumCount = 0;
            double factSumTotalAmount = 0;
            double factSumDiscount = 0;
            double factSumTotalCost = 0;
            double factSumTax = 0;
            double factSumTotalPrice = 0;

            // The first row's unit is the reference; if any later row's unit differs, the summed
            // count is cleared to 0.
            bool isSameUnit = true;
            bool isFirst = true;
            string unit = "";

            for (int index = 0; index < rows.Count; index++)
            {
                Row row = rows[index];
                // Indexes 0 to 12 fill the 13 columns in the order Set_Data added their titles:
                // row number, code, name, count, unit, fee, unit discount, net fee, total,
                // discount, cost after discount, tax, grand total.
                string[] values = new string[this.TitlesHTML.Count];

                // The row number starts at 1, while the Code column shows the item code.
                values[0] = (index + 1).ToString();
                values[1] = row.Code.ToString();
                values[2] = row.Name;

                values[3] = Utils.ToNumberString(row.Count, false);

                values[4] = row.Unit;

                values[5] = Utils.ToNumberString(row.Fee, true);

                // The discount percent text is added to both the per-unit discount cell and the
                // total discount cell.
                values[6] = Utils.ToNumberString(row.UnitDiscount, true) + row.DiscountPercentText;
                values[7] = Utils.ToNumberString(row.NetFee, true);

                values[8] = Utils.ToNumberString(row.TotalAmount, true);
                values[9] = Utils.ToNumberString(row.Discount, true) + row.DiscountPercentText;

                values[10] = Utils.ToNumberString(row.TotalCost, true);
                values[11] = Utils.ToNumberString(row.Tax, true) + row.TaxPercentText;

                values[12] = Utils.ToNumberString(row.TotalPrice, true);

                factSumCount += row.Count;
                factSumTotalAmount += row.TotalAmount;
                factSumDiscount += row.Discount;
                factSumTotalCost += row.TotalCost;
                factSumTax += row.Tax;
                factSumTotalPrice += row.TotalPrice;

                if (isFirst)
                {
                    unit = row.Unit;
                    isFirst = false;
                }

                if (unit != row.Unit)
                {
                    isSameUnit = false;
                }

                // The values are copied one to one into a new array of the same length; counter
                // always equals i.
                var counter = 0;
                var data = new string[this.TitlesHTML.Count];

                for (var i = 0; i < this.TitlesHTML.Count; i++)
                {
                    data[counter] = values[i];
                    counter++;
                }

                this.RowsHTML.Add(data);
            }

            // All three sample units are the same, so the count sum 6 is kept.
            if (!isSameUnit) factSumCount = 0;

            // Invoice-level extra discount and tax: finalAmount2 = 75000 - 6500 = 68500, and the
            // payable amount is 68500 - 500 + 6120 = 74120.
            double amount2 = 500;
            double taxAmount2 = 6120;
            double finalAmount2 = factSumTotalAmount - factSumDiscount;
            double finalFactorAmount2 = finalAmount2 - amount2 + taxAmount2;

            string percentDiccount2 = "";
            string percentTax2 = "";

            if (Utils.DisplayData.ShowPercent == (int)ShowStatus.D)
            {
                double percent0 = 0;
                if (amount2 != 0)
                {
                    // The extra discount percent is taken on the amount after the row discounts:
                    // 500*100/68500 ≈ 0.73.
                    percent0 = (amount2 * 100) / finalAmount2;
                    percentDiccount2 = "(" + Utils.ToNumberString(percent0, false) + "٪" + ")";
                }

                double percent1 = 0;
                if (taxAmount2 != 0)
                {
                    // The tax percent is taken on the amount after both discounts: 6120*100/(68500
                    // - 500) = 9.
                    percent1 = (taxAmount2 * 100) / (finalAmount2 - amount2);
                    percentTax2 = "(" + Utils.ToNumberString(percent1, false) + "٪" + ")";
                }
            }

            // The payable amount (74120) in words; the currency name is appended when it is added
            // below.
            var textValue = EasyTaxpayer.Utilities.PersianConvert.AmountToWords(finalFactorAmount2);

            // These first two entries fill the number and date title slots; the date is today's
            // date formatted by PersianConvert.ToPersianDateString.
            this.RowsPrint.Add("برگ پرداخت الکترونیک");
            this.RowsPrint.Add(EasyTaxpayer.Utilities.PersianConvert.ToPersianDateString(DateTime.Today));

            // For Rasmi, seven fixed sample entries fill the seven title slots between the date
            // and the grand total (seller through registration number); the other layouts use a
            // single header entry in their one buyer/seller slot.
            if (this.PrintType == 3)
            {
                this.RowsPrint.Add(title);
                this.RowsPrint.Add("01001");
                this.RowsPrint.Add("نمونه");
                this.RowsPrint.Add("0000000000");
                this.RowsPrint.Add("091240");
                this.RowsPrint.Add("22798");
                this.RowsPrint.Add("00000000000");
            }
            else
            {
                this.RowsPrint.Add(header);
            }

            // The grand total shows the sum of the row totals (69950), not the payable amount
            // after the invoice-level adjustments.
            this.RowsPrint.Add(Utils.ToNumberString(factSumTotalPrice, true));

            this.RowsPrint.Add(Utils.ToNumberString(amount2, true) + percentDiccount2);
            this.RowsPrint.Add(Utils.ToNumberString(taxAmount2, true) + percentTax2);
            this.RowsPrint.Add(Utils.ToNumberString(finalFactorAmount2, true));

            // The empty entry after the amount in words lines up with the description title,
            // keeping RowsPrint the same length as TitlesPrint.
            this.RowsPrint.Add(textValue + " " + ValdaLor.Controls.CurrencyLabel.Currency);
            this.RowsPrint.Add("");

            this.RowsPrint.Add(Utils.ToNumberString(factSumCount, false));
            this.RowsPrint.Add(Utils.ToNumberString(factSumTotalAmount, true));
            this.RowsPrint.Add(Utils.ToNumberString(factSumDiscount, true));
            // The total discount slot combines the row discounts and the invoice discount: 6500 +
            // 500 = 7000.
            this.RowsPrint.Add(Utils.ToNumberString(factSumDiscount + amount2, true));
            this.RowsPrint.Add(Utils.ToNumberString(factSumTotalCost, true));
            this.RowsPrint.Add(Utils.ToNumberString(factSumTax, true));
            this.RowsPrint.Add("");

            #endregion

            if (EasyTaxpayer.AppInfo.Software != ValdaLor.Classes.Constants.Softwares.Factor && EasyTaxpayer.AppInfo.Software != ValdaLor.Classes.Constants.Softwares.Taxpayer && this._DocType == DocTypes.SellFactor)
            {
                if (preTolid < 0)
                {
                    preTolid *= -1;

                    if (Utils.DisplayData.FactorDebtor == (int)FactorDebtor.Show)
                    {
                        this.TitlesPrint.Add("مبلغ " + ValdaLor.Controls.CurrencyLabel.Currency + " مشتری : ");
                        this.RowsPrint.Add(Utils.ToNumberString(preTolid, true));
                    }

                    if (Utils.DisplayData.FactorDebtorLetter == (int)FactorDebtor.Show)
                    {
                        var val = EasyTaxpayer.Utilities.PersianConvert.AmountToWords(preTolid);
                        this.TitlesPrint.Add("مبلغ به حروف : ");
                        this.RowsPrint.Add(val + " " + ValdaLor.Controls.CurrencyLabel.Currency);
                    }
                }
                else if (preTolid > 0)
                {
                    if (Utils.DisplayData.FactorDebtor == (int)FactorDebtor.Show)
                    {
                        this.TitlesPrint.Add("مبلغ " + ValdaLor.Controls.CurrencyLabel.Currency + " مشتری : ");
                        this.RowsPrint.Add(Utils.ToNumberString(preTolid, true));
                    }

                    if (Utils.DisplayData.FactorDebtorLetter == (int)FactorDebtor.Show)
                    {
                        var val = EasyTaxpayer.Utilities.PersianConvert.AmountToWords(preTolid);
                        this.TitlesPrint.Add("مبلغ به حروف : ");
                        this.RowsPrint.Add(val + " " + ValdaLor.Controls.CurrencyLabel.Currency);
                    }
                }
            }

            #region Execute

            // For non-Rasmi sell and pre-sell documents, the document title and the header of
            // column 2 are replaced; because TitlesHTML[2] is set after the rows are built, only
            // the header changes.
            if (this.PrintType != 3)
            {
                if (this._DocType == DocTypes.SellFactor || this._DocType == DocTypes.PreSellFactor)
                {
                    this._DocTitle = "برگ فروش کالا و ارایه خدمات";
                    string form1Title = "فرم ش(پ-ج)٢";
                    string form2Title = "فرم ش(پ-ج)١";

                    // The roll layout gets form2Title, and A4 and A5 get form1Title.
                    if (this.PrintType == 2)
                    {
                        this.TitlesHTML[2] = form2Title;
                    }
                    else
                    {
                        this.TitlesHTML[2] = form1Title;
                    }
                }
            }

            // For A4 and A5, design indexes 3 to 5 use the alternate page builder and every other
            // index, including -1 for no selection, uses the standard one; the bool argument is
            // true for A4 and false for A5.
            if (this.rbFactorA4.Checked)
            {
                if (this.cbFactorA4.SelectedIndex == 3 || this.cbFactorA4.SelectedIndex == 4 || this.cbFactorA4.SelectedIndex == 5)
                {
                    this.wbViewFactor.DocumentText = FactorHtml.BuildPageAlternate(this._DocTitle, this.TitlesHTML, this.RowsHTML, true, this.TitlesPrint, this.RowsPrint, "");
                }
                else
                {
                    this.wbViewFactor.DocumentText = FactorHtml.BuildPage(this._DocTitle, this.TitlesHTML, this.RowsHTML, true, this.TitlesPrint, this.RowsPrint, "");
                }
            }
            else if (this.rbFactorA5.Checked)
            {
                if (this.cbFactorA5.SelectedIndex == 3 || this.cbFactorA5.SelectedIndex == 4 || this.cbFactorA5.SelectedIndex == 5)
                {
                    this.wbViewFactor.DocumentText = FactorHtml.BuildPageAlternate(this._DocTitle, this.TitlesHTML, this.RowsHTML, false, this.TitlesPrint, this.RowsPrint, "");
                }
                else
                {
                    this.wbViewFactor.DocumentText = FactorHtml.BuildPage(this._DocTitle, this.TitlesHTML, this.RowsHTML, false, this.TitlesPrint, this.RowsPrint, "");
                }
            }
            else if (this.rbFactorRoled.Checked)
            {
                // For roll and Rasmi, indexes 0 to 2 use the standard builder and 3 to 5 the
                // alternate one; any other index leaves the previous preview in place.
                if (this.cbFactorRoled.SelectedIndex == 0 || this.cbFactorRoled.SelectedIndex == 1 || this.cbFactorRoled.SelectedIndex == 2)
                {
                    this.wbViewFactor.DocumentText = FactorHtml.BuildRoll(this._DocTitle, this.TitlesHTML, this.RowsHTML, this.TitlesPrint, this.RowsPrint, "");
                }
                else if (this.cbFactorRoled.SelectedIndex == 3 || this.cbFactorRoled.SelectedIndex == 4 || this.cbFactorRoled.SelectedIndex == 5)
                {
                    this.wbViewFactor.DocumentText = FactorHtml.BuildRollAlternate(this._DocTitle, this.TitlesHTML, this.RowsHTML, this.TitlesPrint, this.RowsPrint, "");
                }
            }
            else if (this.rbFactorRasmi.Checked)
            {
                if (this.cbFactorRasmi.SelectedIndex == 0 || this.cbFactorRasmi.SelectedIndex == 1 || this.cbFactorRasmi.SelectedIndex == 2)
                {
                    // Rasmi passes _A4Title instead of _DocTitle, always with the bool set to
                    // true.
                    this.wbViewFactor.DocumentText = FactorHtml.BuildOfficial(this._A4Title, this.TitlesHTML, this.RowsHTML, true, this.TitlesPrint, this.RowsPrint, "");
                }
                else if (this.cbFactorRasmi.SelectedIndex == 3 || this.cbFactorRasmi.SelectedIndex == 4 || this.cbFactorRasmi.SelectedIndex == 5)
                {
                    this.wbViewFactor.DocumentText = FactorHtml.BuildOfficialAlternate(this._A4Title, this.TitlesHTML, this.RowsHTML, true, this.TitlesPrint, this.RowsPrint, "");
                }
            }

            #endregion

        }


        /// <summary>
        /// The four lists are recreated here, and then titles are added for the current PrintType;
        /// for any value other than 1, 2 or 3 the lists stay empty. The buyer/seller slot depends
        /// on _DocType for types 1 and 2, while type 3 always uses the seller title plus six more
        /// seller fields.
        /// </summary>
        private void Set_Data()
        {
            this.TitlesHTML = new List<string>();
            this.TitlesPrint = new List<string>();
            this.RowsPrint = new List<string>();
            this.RowsHTML = new List<string[]>();

            #region Titles

            if (this.PrintType == 1)
            {
                this.TitlesHTML.Add("شماره");
                this.TitlesHTML.Add("کد");
                this.TitlesHTML.Add("شرح");
                this.TitlesHTML.Add("تعداد");
                this.TitlesHTML.Add("واحد");
                this.TitlesHTML.Add("فی");
                this.TitlesHTML.Add("تخفیف واحد");
                this.TitlesHTML.Add("فی پس از تخفیف");
                this.TitlesHTML.Add("قیمت کل");
                this.TitlesHTML.Add("تخفیف");
                this.TitlesHTML.Add("قیمت پس از تخفیف");
                // The tax column header comes from the configurable DisplayData.TaxText.
                this.TitlesHTML.Add(Utils.DisplayData.TaxText);
                this.TitlesHTML.Add("جمع کل صورتحساب (" + ValdaLor.Controls.CurrencyLabel.Currency + ")");

                this.TitlesPrint.Add("شماره");
                this.TitlesPrint.Add("تاریخ");

                if (this._DocType == DocTypes.BuyFactor || this._DocType == DocTypes.ReturnFactor)
                {
                    this.TitlesPrint.Add("فروشنده");
                }
                else
                {
                    this.TitlesPrint.Add("خریدار");
                }

                this.TitlesPrint.Add("جمع کل");
                this.TitlesPrint.Add("تخفیف (" + ValdaLor.Controls.CurrencyLabel.Currency + ")");
                this.TitlesPrint.Add(Utils.DisplayData.TaxText + " (" + ValdaLor.Controls.CurrencyLabel.Currency + ")");
                this.TitlesPrint.Add("مبلغ قابل پرداخت (" + ValdaLor.Controls.CurrencyLabel.Currency + ")");
                this.TitlesPrint.Add("مبلغ به حروف");
                this.TitlesPrint.Add("توضیحات");
                this.TitlesPrint.Add("جمع تعداد");
                this.TitlesPrint.Add("جمع مبلغ");
                this.TitlesPrint.Add("جمع تخفیف ردیف ها");
                this.TitlesPrint.Add("جمع تخفیف (" + ValdaLor.Controls.CurrencyLabel.Currency + ")");
                this.TitlesPrint.Add("جمع پس از تخفیف");
                this.TitlesPrint.Add("جمع مالیات و عوارض");
                this.TitlesPrint.Add("مهر و امضا");
            }
            else if (this.PrintType == 2)
            {
                this.TitlesHTML.Add("شماره");
                this.TitlesHTML.Add("کد");
                this.TitlesHTML.Add("کالا/خدمات");
                this.TitlesHTML.Add("تعداد");
                this.TitlesHTML.Add("واحد");
                this.TitlesHTML.Add("فی");
                this.TitlesHTML.Add("تخفیف واحد");
                this.TitlesHTML.Add("فی پس از تخفیف");
                this.TitlesHTML.Add("قیمت کل");
                this.TitlesHTML.Add("تخفیف");
                this.TitlesHTML.Add("قیمت پس از تخفیف");
                this.TitlesHTML.Add(Utils.DisplayData.TaxText);
                this.TitlesHTML.Add("جمع کل");

                this.TitlesPrint.Add("شماره");
                this.TitlesPrint.Add("تاریخ");

                if (this._DocType == DocTypes.BuyFactor || this._DocType == DocTypes.ReturnFactor)
                {
                    this.TitlesPrint.Add("فروشنده");
                }
                else
                {
                    this.TitlesPrint.Add("خریدار");
                }

                this.TitlesPrint.Add("جمع کل");
                this.TitlesPrint.Add("تخفیف (" + ValdaLor.Controls.CurrencyLabel.Currency + ")");
                this.TitlesPrint.Add(Utils.DisplayData.TaxText + " (" + ValdaLor.Controls.CurrencyLabel.Currency + ")");
                this.TitlesPrint.Add("مبلغ قابل پرداخت (" + ValdaLor.Controls.CurrencyLabel.Currency + ")");
                // For roll, this slot pairs with the amount in words in RowsPrint, so that value
                // shows with an empty label.
                this.TitlesPrint.Add("");
                this.TitlesPrint.Add("توضیحات");
                this.TitlesPrint.Add("جمع تعداد");
                this.TitlesPrint.Add("جمع مبلغ");
                this.TitlesPrint.Add("جمع تخفیف ردیف ها");
                this.TitlesPrint.Add("جمع تخفیف (" + ValdaLor.Controls.CurrencyLabel.Currency + ")");
                this.TitlesPrint.Add("جمع پس از تخفیف");
                this.TitlesPrint.Add("جمع مالیات و عوارض");
                this.TitlesPrint.Add("مهر و امضا");
            }
            else if (this.PrintType == 3)
            {
                this.TitlesHTML.Add("شماره");
                this.TitlesHTML.Add("کد");
                this.TitlesHTML.Add("شرح");
                this.TitlesHTML.Add("تعداد");
                this.TitlesHTML.Add("واحد");
                this.TitlesHTML.Add("فی");
                this.TitlesHTML.Add("تخفیف واحد");
                this.TitlesHTML.Add("فی پس از تخفیف");
                this.TitlesHTML.Add("قیمت کل");
                this.TitlesHTML.Add("تخفیف");
                this.TitlesHTML.Add("قیمت پس از تخفیف");
                this.TitlesHTML.Add(Utils.DisplayData.TaxText);
                this.TitlesHTML.Add("جمع مطالبه (" + ValdaLor.Controls.CurrencyLabel.Currency + ")");

                this.TitlesPrint.Add("شماره");
                this.TitlesPrint.Add("تاریخ");
                this.TitlesPrint.Add("فروشنده");
                this.TitlesPrint.Add("نوع صورتحساب");
                this.TitlesPrint.Add("نام");
                this.TitlesPrint.Add("شناسه ملی");
                this.TitlesPrint.Add("کد پستی");
                this.TitlesPrint.Add("تلفن");
                this.TitlesPrint.Add("شماره ثبت");
                this.TitlesPrint.Add("جمع کل");
                this.TitlesPrint.Add("تخفیف (" + ValdaLor.Controls.CurrencyLabel.Currency + ")");
                this.TitlesPrint.Add(Utils.DisplayData.TaxText + " (" + ValdaLor.Controls.CurrencyLabel.Currency + ")");
                this.TitlesPrint.Add("مبلغ قابل پرداخت (" + ValdaLor.Controls.CurrencyLabel.Currency + ")");
                this.TitlesPrint.Add("مبلغ به حروف");
                this.TitlesPrint.Add("توضیحات");
                this.TitlesPrint.Add("جمع تعداد");
                this.TitlesPrint.Add("جمع مبلغ");
                this.TitlesPrint.Add("جمع تخفیف ردیف ها");
                this.TitlesPrint.Add("جمع تخفیف (" + ValdaLor.Controls.CurrencyLabel.Currency + ")");
                this.TitlesPrint.Add("جمع پس از تخفیف");
                this.TitlesPrint.Add("جمع مالیات و عوارض");
                this.TitlesPrint.Add("مهر و امضا");
            }

            #endregion

        }

        /// <summary>
        /// Disposes the designer container when one exists, then lets the base class dispose the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a split container with the layout choices on one side and the preview
        /// browser and save button on the other. The four radio buttons sit in one group box, so
        /// only one can be checked, and they all share PrintType_CheckedChanged. Each combo lists
        /// six designs (indexes 0 to 5, stored as 2 to 7), and all four combos share
        /// cbFactors_SelectedIndexChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new SplitContainer();
            this.groupBox1 = new GroupBox();
            this.cbFactorRasmi = new ComboBox();
            this.cbFactorRoled = new ComboBox();
            this.cbFactorA5 = new ComboBox();
            this.cbFactorA4 = new ComboBox();
            this.rbFactorRoled = new RadioButton();
            this.rbFactorA5 = new RadioButton();
            this.rbFactorRasmi = new RadioButton();
            this.rbFactorA4 = new RadioButton();
            this.btnSaveSetting = new Button();
            this.groupBox2 = new GroupBox();
            this.wbViewFactor = new WebBrowser();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.BackColor = Color.White;
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.RightToLeft = RightToLeft.Yes;
            this.splitContainer1.Panel2.BackColor = Color.White;
            this.splitContainer1.Panel2.Controls.Add(this.btnSaveSetting);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel2.RightToLeft = RightToLeft.Yes;
            this.splitContainer1.Size = new Size(900, 500);
            this.splitContainer1.SplitterDistance = 400;
            this.splitContainer1.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.cbFactorRasmi);
            this.groupBox1.Controls.Add(this.cbFactorRoled);
            this.groupBox1.Controls.Add(this.cbFactorA5);
            this.groupBox1.Controls.Add(this.cbFactorA4);
            this.groupBox1.Controls.Add(this.rbFactorRoled);
            this.groupBox1.Controls.Add(this.rbFactorA5);
            this.groupBox1.Controls.Add(this.rbFactorRasmi);
            this.groupBox1.Controls.Add(this.rbFactorA4);
            this.groupBox1.Location = new Point(29, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(360, 151);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "نوع چاپ";
            // 
            // cbFactorRasmi
            // 
            this.cbFactorRasmi.AccessibleName = "طرح فاکتور رسمی";
            this.cbFactorRasmi.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbFactorRasmi.FormattingEnabled = true;
            this.cbFactorRasmi.Items.AddRange(new object[] {
            "طرح ۱",
            "طرح ۲",
            "طرح ۳",
            "طرح ۴",
            "طرح ۵",
            "طرح ۶"});
            this.cbFactorRasmi.Location = new Point(90, 114);
            this.cbFactorRasmi.Name = "cbFactorRasmi";
            this.cbFactorRasmi.Size = new Size(140, 21);
            this.cbFactorRasmi.TabIndex = 1;
            this.cbFactorRasmi.SelectedIndexChanged += new EventHandler(this.cbFactors_SelectedIndexChanged);
            // 
            // cbFactorRoled
            // 
            this.cbFactorRoled.AccessibleName = "طرح فاکتور رولی";
            this.cbFactorRoled.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbFactorRoled.FormattingEnabled = true;
            this.cbFactorRoled.Items.AddRange(new object[] {
            "طرح ۱",
            "طرح ۲",
            "طرح ۳",
            "طرح ۴",
            "طرح ۵",
            "طرح ۶"});
            this.cbFactorRoled.Location = new Point(90, 85);
            this.cbFactorRoled.Name = "cbFactorRoled";
            this.cbFactorRoled.Size = new Size(140, 21);
            this.cbFactorRoled.TabIndex = 1;
            this.cbFactorRoled.SelectedIndexChanged += new EventHandler(this.cbFactors_SelectedIndexChanged);
            // 
            // cbFactorA5
            // 
            this.cbFactorA5.AccessibleName = "طرح فاکتور A5";
            this.cbFactorA5.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbFactorA5.FormattingEnabled = true;
            this.cbFactorA5.Items.AddRange(new object[] {
            "طرح ۱",
            "طرح ۲",
            "طرح ۳",
            "طرح ۴",
            "طرح ۵",
            "طرح ۶"});
            this.cbFactorA5.Location = new Point(90, 56);
            this.cbFactorA5.Name = "cbFactorA5";
            this.cbFactorA5.Size = new Size(140, 21);
            this.cbFactorA5.TabIndex = 1;
            this.cbFactorA5.SelectedIndexChanged += new EventHandler(this.cbFactors_SelectedIndexChanged);
            // 
            // cbFactorA4
            // 
            this.cbFactorA4.AccessibleName = "طرح فاکتور A4";
            this.cbFactorA4.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbFactorA4.FormattingEnabled = true;
            this.cbFactorA4.Items.AddRange(new object[] {
            "طرح ۱",
            "طرح ۲",
            "طرح ۳",
            "طرح ۴",
            "طرح ۵",
            "طرح ۶"});
            this.cbFactorA4.Location = new Point(90, 27);
            this.cbFactorA4.Name = "cbFactorA4";
            this.cbFactorA4.Size = new Size(140, 21);
            this.cbFactorA4.TabIndex = 1;
            this.cbFactorA4.SelectedIndexChanged += new EventHandler(this.cbFactors_SelectedIndexChanged);
            // 
            // rbFactorRoled
            // 
            this.rbFactorRoled.AutoSize = true;
            this.rbFactorRoled.Location = new Point(246, 86);
            this.rbFactorRoled.Name = "rbFactorRoled";
            this.rbFactorRoled.Size = new Size(91, 17);
            this.rbFactorRoled.TabIndex = 0;
            this.rbFactorRoled.Text = "فاکتور رولی";
            this.rbFactorRoled.UseVisualStyleBackColor = true;
            this.rbFactorRoled.CheckedChanged += new EventHandler(this.PrintType_CheckedChanged);
            // 
            // rbFactorA5
            // 
            this.rbFactorA5.AutoSize = true;
            this.rbFactorA5.Location = new Point(266, 57);
            this.rbFactorA5.Name = "rbFactorA5";
            this.rbFactorA5.Size = new Size(71, 17);
            this.rbFactorA5.TabIndex = 0;
            this.rbFactorA5.Text = "فاکتور A5";
            this.rbFactorA5.UseVisualStyleBackColor = true;
            this.rbFactorA5.CheckedChanged += new EventHandler(this.PrintType_CheckedChanged);
            // 
            // rbFactorRasmi
            // 
            this.rbFactorRasmi.AutoSize = true;
            this.rbFactorRasmi.Location = new Point(246, 115);
            this.rbFactorRasmi.Name = "rbFactorRasmi";
            this.rbFactorRasmi.Size = new Size(91, 17);
            this.rbFactorRasmi.TabIndex = 0;
            this.rbFactorRasmi.Text = "فاکتور رسمی";
            this.rbFactorRasmi.UseVisualStyleBackColor = true;
            this.rbFactorRasmi.CheckedChanged += new EventHandler(this.PrintType_CheckedChanged);
            // 
            // rbFactorA4
            // 
            this.rbFactorA4.AutoSize = true;
            this.rbFactorA4.Location = new Point(266, 28);
            this.rbFactorA4.Name = "rbFactorA4";
            this.rbFactorA4.Size = new Size(71, 17);
            this.rbFactorA4.TabIndex = 0;
            this.rbFactorA4.Text = "فاکتور A4";
            this.rbFactorA4.UseVisualStyleBackColor = true;
            this.rbFactorA4.CheckedChanged += new EventHandler(this.PrintType_CheckedChanged);
            // 
            // btnSaveSetting
            // 
            this.btnSaveSetting.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnSaveSetting.Location = new Point(12, 451);
            this.btnSaveSetting.Name = "btnSaveSetting";
            this.btnSaveSetting.Size = new Size(120, 37);
            this.btnSaveSetting.TabIndex = 1;
            this.btnSaveSetting.Text = "ذخیره تنظیمات";
            this.btnSaveSetting.UseVisualStyleBackColor = true;
            this.btnSaveSetting.Click += new EventHandler(this.btnSaveSetting_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox2.Controls.Add(this.wbViewFactor);
            this.groupBox2.Location = new Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(481, 433);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "پیش نمایش";
            // 
            // wbViewFactor
            // 
            this.wbViewFactor.Dock = DockStyle.Fill;
            this.wbViewFactor.Location = new Point(3, 17);
            this.wbViewFactor.MinimumSize = new Size(20, 20);
            this.wbViewFactor.Name = "wbViewFactor";
            this.wbViewFactor.Size = new Size(475, 413);
            this.wbViewFactor.TabIndex = 0;
            // 
            // FactorSettings
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FactorSettings";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new Size(900, 500);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }

}
