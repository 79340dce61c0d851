/*
 * A Windows Forms dialog for entering or reopening a sell invoice. The constructor sets tax and
 * currency captions, stores the record id and a mode string, and hides or disables buttons the
 * current user has no access to. On load it opens the shared connection and fills two lookup lists
 * and their completion combo boxes from query results. It also proposes a new invoice number. When
 * the id is non-zero it reads that record's item rows into the list view and sums them into the
 * total and payable boxes. It may also read the header fields first, depending on the mode.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Forms;

namespace EasyTaxpayer.Factor
{
    public partial class PreSellAddForm : LocalForm
    {
        /// <summary>
        /// Id of the invoice record to load; 0 means nothing is read from the database on load, and
        /// Load sets it back to 0 in one mode after copying the rows.
        /// </summary>
        private int factorId;
        /// <summary>
        /// Running sum of every loaded row's line total; Load adds to it for each item row and
        /// writes it to totalAmountOfItemType11.
        /// </summary>
        private double total;
        /// <summary>
        /// The total minus the value in sourceTaxablePriceNumberBox plus the additions value, shown
        /// in totalAmountOfItemType15.
        /// </summary>
        private double payable;
        private System.ComponentModel.IContainer components;
        private Button btnOK;
        private ValdaLor.Controls.ValidatorExtender validator;
        private Button btnCancel;
        private ValdaLor.Controls.ValidatorExtender ValidatorExtender4;
        private GroupBox groupBox2;
        private Label payableAmountLabel;
        private TextBox descriptionTextBox;
        private Label amountInWordLabel;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label taxPlayerNameLabel;
        private Label label6;
        private Label label7;
        private Button btnEditItem;
        private Button btnMoveLast;
        private TextBox bizNumberBox2;
        private Label label8;
        private Label label9;
        private ValdaLor.Controls.NumericTextBox unitPriceNumberBox;
        private ValdaLor.Controls.NumericTextBox sourceTaxablePriceNumberBox;
        private ValdaLor.Controls.NumericTextBox sourceTaxablePriceNumberBox1;
        private ValdaLor.Controls.NumericTextBox additionsNumberBox;
        private ValdaLor.Controls.NumericTextBox totalAmountOfItemType11;
        private ValdaLor.Controls.NumericTextBox itemDiscountNumberBox;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private Label label10;
        private ValdaLor.Controls.EasyCompletionComboBox innerPurchaseCompleteDescriptionBox1;
        private ValdaLor.Controls.EasyCompletionComboBox innerPurchaseCompleteDescriptionBox2;
        private ValdaLor.Controls.EasyCompletionComboBox innerPurchaseCompleteDescriptionBox;
        private ValdaLor.Controls.NumericTextBox itemTaxNumberBox;
        private Label label11;
        private CheckBox checkBox1;
        private Button btnNewBudgetHeading;
        private Button plus2Button6;
        private Label label12;
        private Label label13;
        private Label label14;
        private TextBox textBox1;
        private RadioButton radioButton3;
        private ValdaLor.Controls.NumericTextBox totalAmountOfItemType15;
        private Label label15;
        private ValdaLor.EasyDateTime invoiceTimeBox;
        private Button btnEditInvoiceItem;
        private ToolTip toolTip1;
        private Button btnMoveDown;
        private Button btnMoveUp;
        private Button btnMoveFirst;
        private Button btnDeleteItem;
        private TextBox textBox3;
        private Label label16;
        private ValdaLor.Controls.NumericTextBox itemTaxPercentNumberBox;
        private Label label17;
        private Label label18;
        private Button btnAddItem;
        private ValdaLor.Controls.NumericTextBox itemDiscountPercentNumberBox;
        private Label kryptonLabel15;
        private ValdaLor.Controls.NumericTextBox itemTotalNumberBox;
        private Label lblInvoiceGroup;
        private ValdaLor.Controls.NumericTextBox invoicedVATTotalValueBox;
        private Label discountTotalValueBox;
        private ListView invoiceItemListView;
        private ColumnHeader columnHeaderIndex;
        private ColumnHeader columnHeaderNationalId;
        private ColumnHeader columnHeaderNationalIdType;
        private ColumnHeader columnHeaderVATApplicable;
        private ColumnHeader columnHeaderCleanAmount;
        private ColumnHeader columnHeaderDiscountTaxpayerBudgetItem;
        private ColumnHeader columnHeaderTaxpayerBudgetItemTypeId;
        private ColumnHeader columnHeaderVATAmount;
        private ColumnHeader columnHeaderRoundedPayableAmount;
        private Label invoicedTotalValueBox;
        private ValdaLor.Controls.NumericTextBox balanceNumberBox;
        private Label cleanPriceLabel;
        private Panel panel1;
        private Button btnItemInfo;
        private Button btnDescriptionInfo;
        private ValdaLor.Controls.NumericTextBox additionsPercentNumberBox;
        private Label taxpayerNameLabel;
        private ValdaLor.Controls.NumericTextBox discountPercentNumberBox;
        private Label lbl2FooterLeft;
        private Label invoiceSerialNumberLabel;
        private ColumnHeader columnHeaderAmount;
        private Button btnAdjustTotalPrice;
        /// <summary>
        /// Entries read on load for the person combo box; Load searches it by ProductId to turn a
        /// stored person id back into a display name.
        /// </summary>
        private List<ProductEntry> personList = new List<ProductEntry>();
        /// <summary>
        /// Entries read on load for the product combo box, one per product row returned by the
        /// first query.
        /// </summary>
        private List<ProductEntry> productList = new List<ProductEntry>();
        /// <summary>
        /// Mode string passed by the caller; Load compares it with two Strings.Get values, one to
        /// decide whether header fields are read and one to decide whether factorId is cleared.
        /// </summary>
        private string mode = "";

        public PreSellAddForm(int id, string m)
        {
            InitializeComponent();
            ValdaLor.Code.Utils.EditListViewCurrency(ref invoiceItemListView);
            // The same text is assigned to both the payable label and the left footer label
            // through a chained assignment.
            payableAmountLabel.Text = lbl2FooterLeft.Text = ValdaLor.Code.Utils.DisplayData.TaxText + Strings.Get(-723235532 ^ -723049014);
            // Column 7 is the column Load fills with the fourth numeric value of each item row, so
            // its header takes the configured tax caption.
            invoiceItemListView.Columns[7].Text = ValdaLor.Code.Utils.DisplayData.TaxText;
            invoiceSerialNumberLabel.Text = Strings.Get(-723235532 ^ -722728540) + ValdaLor.Code.Utils.DisplayData.Currency + Strings.Get(-1873149943 ^ -1873656653);
            factorId = id;
            mode = m;
            // In the Factor software build the description info button is hidden regardless of
            // access rights.
            if (Program.Software == ValdaLor.Classes.Constants.Softwares.Factor)
            {
                btnDescriptionInfo.Visible = false;
            }

            if (ValdaLor.Code.Utils.DisplayData.SimilarProduct != 2)
            {
                checkBox1.Checked = false;
            }

            // Each check below looks up an access tag and, when the user lacks the named rule,
            // disables the related button and usually hides it; the View checks disable
            // btnAdjustTotalPrice without changing its visibility.
            if (!UserAccess.GetFromTag(Strings.Get(1325540525 >> 3 ^ 165800003)).HasAccess(AccessRules.Add, false))
            {
                plus2Button6.Enabled = plus2Button6.Visible = false;
            }

            if (!UserAccess.GetFromTag(Strings.Get(2036036656 ^ 2035996902)).HasAccess(AccessRules.Edit, false))
            {
                btnEditInvoiceItem.Enabled = btnEditInvoiceItem.Visible = false;
            }

            if (!UserAccess.GetFromTag(Strings.Get(-523651032 ^ -523757812)).HasAccess(AccessRules.View, false))
            {
                btnItemInfo.Enabled = btnAdjustTotalPrice.Enabled = btnItemInfo.Visible = false;
            }

            if (!UserAccess.GetFromTag(Strings.Get(113631615 ^ 113528381)).HasAccess(AccessRules.View, false))
            {
                btnItemInfo.Enabled = btnAdjustTotalPrice.Enabled = btnItemInfo.Visible = false;
            }

            if (!UserAccess.GetFromTag(Strings.Get(252993003 ^ 253096403)).HasAccess(AccessRules.Add, false))
            {
                btnNewBudgetHeading.Enabled = btnNewBudgetHeading.Visible = false;
            }

            if (!UserAccess.GetFromTag(Strings.Get(351005270 ^ 350464770)).HasAccess(AccessRules.View, false))
            {
                btnDescriptionInfo.Enabled = btnDescriptionInfo.Visible = false;
            }
        }

        private void InvoiceAddForm_Load(object sender, EventArgs e)
        {
            // The date defaults to today; when editing, the stored date read from the record
            // replaces it further down.
            invoiceTimeBox.Value = DateTime.Today;
            if (ValdaLor.Code.Utils.DisplayData.EnterDateLanguage == 1)
            {
                invoiceTimeBox.UsePersianFormat = false;
            }

            // One connection serves every query in Load, and each reader is closed before the next
            // command runs on it; the connection is closed only after all reads finish.
            ValdaLor.Code.Utils.OpenConnection();

            OleDbCommand command = new OleDbCommand(Strings.Get(638049983 ^ 638556785), DataAccess.Connection);
            OleDbDataReader odr = command.ExecuteReader();
            while (odr.Read())
            {
                // A fresh default entry is filled field by field for each row, then added both to
                // productList and to the first completion combo box.
                ProductEntry factors = default(ProductEntry);
                factors.ProductId = (int)odr[Strings.Get(unchecked(-209592927 - 398702956) ^ -608431237)];
                // The display name joins three columns through AppendSelectedFactors rather than
                // using a single name column.
                factors.ProductName = SalesData.SalesDataAccess.AppendSelectedFactors(odr[Strings.Get(-1966280672 ^ -1966185714)].ToString(),
                    odr[Strings.Get(-213113162 ^ -212930514)].ToString(), odr[Strings.Get(unchecked(-1517629072 + 1587326279) ^ 69576899)].ToString());
                factors.Code = odr[Strings.Get(1345586113 ^ 1345729727)].ToString();
                factors.UnitPrice = ValdaLor.Classes.Numeral.ToDouble(odr[Strings.Get(unchecked(-(-969286478)) ^ 968907960)].ToString());
                factors.Unit = odr[Strings.Get(-1966280672 ^ -1966159940)].ToString();
                factors.GroupName = odr[Strings.Get(799776955 ^ 799643409)].ToString();
                factors.Amount = ValdaLor.Classes.Numeral.ToDouble(odr[Strings.Get(-1661614910 ^ -1661778696)].ToString());
                factors.UnitId = (int)odr[Strings.Get(113631615 ^ 113750759)];
                factors.Note = odr[Strings.Get(-1016080126 << 4 ^ 922699448)].ToString();
                factors.Serial = odr[Strings.Get(-2056194058 << 6 ^ 1547643892)].ToString();
                factors.SalePrice = ValdaLor.Classes.Numeral.ToDouble(odr[Strings.Get(unchecked(-(31300725)) ^ -31395761)].ToString());
                factors.Barcode = odr[Strings.Get(1831332090 ^ 1830901238)].ToString();
                factors.Category = odr[Strings.Get(-670686362 ^ -670763596)].ToString();
                productList.Add(factors);
                innerPurchaseCompleteDescriptionBox1.Items.Add(factors);
                // Only rows whose column value is non-empty add a suggestion to the second combo
                // box, so its item count can be smaller than the number of products.
                if (odr[Strings.Get(1913624744 >> 3 ^ 239322219)].ToString() != "")
                {
                    innerPurchaseCompleteDescriptionBox2.Items.Add(odr[Strings.Get(unchecked(-(321057113)) ^ -320914983)].ToString());
                }
            }
            odr.Close();
            string checkValue = "";
            // checkValue is spliced between two fixed query parts; it stays empty unless
            // PersonSeparation is 2, in which case an extra query fragment is inserted.
            if (ValdaLor.Code.Utils.DisplayData.PersonSeparation == 2)
            {
                checkValue = Strings.Get(-1411070441 ^ -1411337633);
            }
            command = new OleDbCommand(Strings.Get(799776955 ^ 800052325) + checkValue + Strings.Get(-1661614910 ^ -1661881856),
                DataAccess.Connection);
            odr = command.ExecuteReader();
            while (odr.Read())
            {
                ProductEntry persons = default(ProductEntry);
                persons.ProductId = (int)odr[Strings.Get(unchecked(-1804261329 - -94669506) ^ -1709676799)];
                persons.ProductName = odr[Strings.Get(unchecked(-1377605543 + -1450149701) ^ 1467102992)].ToString();
                // When ShowMobile is 2 and the extra column is non-empty, a separator and that
                // column are appended to the person's display name.
                if (ValdaLor.Code.Utils.DisplayData.ShowMobile == 2 &&
                    odr[Strings.Get(unchecked(-(183600308)) ^ -183521944)].ToString() != "")
                {
                    persons.ProductName += Strings.Get(~-1011664942 ^ 1011726263) + odr[Strings.Get(-1804336226 >> 4 ^ -112814563)];
                }

                persons.Remark = odr[Strings.Get(unchecked(-(267870951)) ^ -267826371)].ToString();
                personList.Add(persons);
                innerPurchaseCompleteDescriptionBox.Items.Add(persons);
            }
            odr.Close();
            // A new invoice number is proposed first; in the header-loading mode it is overwritten
            // with the stored number from the record.
            bizNumberBox2.Text = DataAccess.GetFactorNumber(Strings.Get(-1238528071 ^ -1239037983), Strings.Get(-1877128828 ^ -1877282204),
                Strings.Get(unchecked(606131670 - 149346909) ^ 456830243), Strings.Get(1956822186 << 1 ^ -381276192),
                ValdaLor.Classes.Constants.FactorPatterns.Sell);
            if (factorId != 0)
            {
                // Header fields are read only for this mode; in other modes with a non-zero id
                // only the item rows are loaded.
                if (mode == Strings.Get(-626495939 ^ -626056943))
                {
                    command = new OleDbCommand(Strings.Get(-387193080 ^ -387731612) + factorId,
                        DataAccess.Connection);
                    odr = command.ExecuteReader();
                    // Read is called once without checking its result, so this step expects the
                    // query to return a row for factorId.
                    odr.Read();
                    bizNumberBox2.Text = odr[Strings.Get(unchecked(-(31300725)) ^ -31378113)].ToString();
                    // The person id from the current row is matched against personList by
                    // ProductId; if no entry matches, Find returns the default entry and its
                    // ProductName is used.
                    innerPurchaseCompleteDescriptionBox.Text = personList.Find((ProductEntry item) => (int)odr[Strings.Get(unchecked(-1804261329 - -94669506) ^ -1709676799)] == item.ProductId)
                                           .ProductName;
                    invoiceTimeBox.Value = (DateTime)odr[Strings.Get(1185557651 ^ 1185512137)];
                    sourceTaxablePriceNumberBox.Text = odr[Strings.Get(-1878725489 ^ -1878219725)].ToString();
                    additionsNumberBox.Text = odr[Strings.Get(-764111676 ^ -763569124)].ToString();
                    descriptionTextBox.Text = odr[Strings.Get(unchecked(-620133225 + -178137946) ^ -798486561)].ToString();
                    odr.Close();
                }

                command = new OleDbCommand(Strings.Get(877042967 ^ 877581821) + factorId + Strings.Get(-2106906013 ^ -2107414879),
                    DataAccess.Connection);
                odr = command.ExecuteReader();
                // Each row becomes a list view item: with n=2, o=150, p=20, s=27 the row shows 300
                // in column 5 and 2*150-20+27=307 in column 8, and total grows by 307.
                while (odr.Read())
                {
                    double n = ValdaLor.Classes.Numeral.ToDouble(odr[Strings.Get(792467349 ^ 792626423)].ToString());
                    double o = ValdaLor.Classes.Numeral.ToDouble(odr[Strings.Get(-1016080126 << 4 ^ 922682206)].ToString());
                    double p = ValdaLor.Classes.Numeral.ToDouble(odr[Strings.Get(-1865058428 ^ -1864899546)].ToString());
                    double s = ValdaLor.Classes.Numeral.ToDouble(odr[Strings.Get(unchecked(-(183600308)) ^ -183703386)].ToString());

                    // The array is sized to the column count; slot 0 is left empty here and filled
                    // with the row number after the connection closes.
                    string[] t = new string[invoiceItemListView.Columns.Count];
                    t[1] = SalesData.SalesDataAccess.AppendSelectedFactors(odr[Strings.Get(unchecked(-1377605543 + -1450149701) ^ 1467037526)].ToString(),
                        odr[Strings.Get(-1997341001 ^ -1997526993)].ToString(),
                        odr[Strings.Get(~-1943681907 ^ 1943596294)].ToString());
                    t[2] = odr[Strings.Get(-1284161274 ^ -57267601 ^ 1340194235)].ToString();
                    t[3] = n.ToString();
                    t[4] = o.ToString();
                    t[5] = (n * o).ToString();
                    t[6] = p.ToString();
                    t[7] = s.ToString();
                    t[8] = (n * o - p + s).ToString();
                    t[9] = odr[Strings.Get(140462912 ^ 140353016)].ToString();
                    ListViewItem item = new ListViewItem(t);
                    // The item's Tag keeps a column value that is not shown in any column.
                    item.Tag = odr[Strings.Get(~2117051303 ^ -2116916458)].ToString();
                    invoiceItemListView.Items.Add(item);
                    total += n * o - p + s;
                }

                odr.Close();
                totalAmountOfItemType11.Text = total.ToString();
                // Payable is derived from the summed total, for example 307 - 7 + 10 = 310 when
                // the two boxes hold 7 and 10; both boxes are parsed with double.Parse.
                payable = total - double.Parse(sourceTaxablePriceNumberBox.Text) +
                                      double.Parse(additionsNumberBox.Text);
                totalAmountOfItemType15.Text = payable.ToString();
            }

            DataAccess.Connection.Close();
            // Rows are numbered from 1 in list order, filling the column left empty when each item
            // was built.
            for (int i = 0; i < invoiceItemListView.Items.Count; i++)
            {
                invoiceItemListView.Items[i].SubItems[0].Text = (i + 1).ToString();
            }

            // In this mode the rows stay on screen but the form no longer holds the source id, so
            // later code sees factorId as 0.
            if (mode == Strings.Get(unchecked(747287780 + 1968798332) ^ -1578972362))
            {
                factorId = 0;
            }

            // Columns are auto-sized only when the AutoSizeList setting is not 2.
            if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(invoiceItemListView);
            }
        }
    }
}
