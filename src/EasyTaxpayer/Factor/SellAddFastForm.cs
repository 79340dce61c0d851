#pragma warning disable 108, 114, 612, 618

using System;

namespace EasyTaxpayer.Factor
{
    public partial class SellAddFastForm : ValdaLor.Forms.LocalForm
    {
        private int currentId;
        /// <summary>
        /// Load appends each person record here and the same object to personComboBox, in the same
        /// order, so list and combo hold the same references.
        /// </summary>
        private System.Collections.Generic.List<SellAddFastForm.ProductItemClass> persons = new System.Collections.Generic.List<SellAddFastForm.ProductItemClass>();
        /// <summary>
        /// Filled only in editions other than Factor, Taxpayer and Asset; in those three editions
        /// it stays empty.
        /// </summary>
        private System.Collections.Generic.List<SellAddFastForm.ProductItemClass> accounts = new System.Collections.Generic.List<SellAddFastForm.ProductItemClass>();
        /// <summary>
        /// Load appends each product record here and the same object reference to productComboBox,
        /// keeping both in the order the query returned them.
        /// </summary>
        private System.Collections.Generic.List<SellAddFastForm.ProductItemClass> products = new System.Collections.Generic.List<SellAddFastForm.ProductItemClass>();
        private int rowCounter;
        private double totalAmount;
        private double totalDiscount;
        private double totalTax;
        private System.ComponentModel.IContainer components;
        private ValdaLor.Controls.ValidatorExtender validatorExtender1;
        private ValdaLor.Controls.ValidatorExtender validatorExtender2;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private ValdaLor.Controls.ToolStripCheckBox similarProductCheckBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private ValdaLor.Controls.NumericTextBox numericTextBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button editButton;
        private ValdaLor.EasyDateTime dateTimeBox;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button addButton;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button newItemButton;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private ValdaLor.Controls.EasyCompletionComboBox personComboBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.Label taxLabel;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private ValdaLor.Controls.EasyCompletionComboBox productComboBox;
        private System.Windows.Forms.TextBox textBox2;
        private ValdaLor.Controls.EasyCompletionComboBox productDetailComboBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private ValdaLor.Controls.NumericTextBox numericTextBox2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private ValdaLor.Controls.NumericTextBox numericTextBox3;
        private ValdaLor.Controls.NumericTextBox numericTextBox4;
        private ValdaLor.Controls.NumericTextBox numericTextBox5;
        private ValdaLor.Controls.NumericTextBox numericTextBox6;
        private ValdaLor.Controls.NumericTextBox numericTextBox7;
        private ValdaLor.Controls.NumericTextBox numericTextBox8;
        private ValdaLor.Controls.NumericTextBox numericTextBox9;
        private System.Windows.Forms.Label label17;
        private ValdaLor.Controls.NumericTextBox numericTextBox10;
        private System.Windows.Forms.Label label18;
        private ValdaLor.Controls.NumericTextBox numericTextBox11;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ListView itemsListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.TableLayoutPanel buttonsTableLayoutPanel;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private ValdaLor.Controls.EasyToolTip easyToolTip;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
        private ValdaLor.Controls.NumericTextBox numericTextBox12;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ListView extraListView;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton toolStripButton14;
        private System.Windows.Forms.ToolStripButton toolStripButton15;
        private System.Windows.Forms.ToolStripButton toolStripButton16;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox accountComboBox;
        private System.Windows.Forms.ComboBox typeComboBox;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel6;
        private System.Windows.Forms.Button viewButton;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Button button7;
        private ValdaLor.Controls.NumericTextBox numericTextBox13;
        private System.Windows.Forms.Label label24;
        private ValdaLor.Controls.NumericTextBox numericTextBox14;
        private System.Windows.Forms.Label totalTaxLabel;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Button viewButton2;
        /// <summary>
        /// Created by its field initializer, so it exists before InitializeComponent runs in the
        /// constructor.
        /// </summary>
        private System.Windows.Forms.WebBrowser printBrowser = new System.Windows.Forms.WebBrowser();

        public SellAddFastForm()
        {
            InitializeComponent();
            // The right split panel, both top tool strips and the tool strip combo and check box
            // all share the one configured software font.
            splitContainer.Panel2.Font = ValdaLor.Code.Utils.DisplayData.SoftwareFont;
            toolStrip1.Font = toolStrip2.Font = ValdaLor.Code.Utils.DisplayData.SoftwareFont;
            toolStripComboBox1.Font = similarProductCheckBox.Font = ValdaLor.Code.Utils.DisplayData.SoftwareFont;
            // The button panel gets its own font from GetButtonsFont, which follows the
            // SoftwareFontIndex setting rather than reusing SoftwareFont.
            buttonsTableLayoutPanel.Font = GetButtonsFont();
            // Setting column 3 to an absolute width of 0 collapses that column of the button
            // panel, so whatever it holds takes no space.
            buttonsTableLayoutPanel.ColumnStyles[3].SizeType = System.Windows.Forms.SizeType.Absolute; buttonsTableLayoutPanel.ColumnStyles[3].Width = 0;
            // Both list views are passed by ref, so the helper may replace the instance held in
            // each field as well as change it.
            ValdaLor.Code.Utils.EditListViewCurrency(ref itemsListView);
            ValdaLor.Code.Utils.EditListViewCurrency(ref extraListView);
            // Both tax labels get the configured tax wording followed by the text returned by
            // kgV9RaqNnpX; column 7 of itemsListView below gets the wording alone.
            taxLabel.Text = totalTaxLabel.Text = ValdaLor.Code.Utils.DisplayData.TaxText + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1878725489 ^ -1878555535);
            itemsListView.Columns[7].Text = ValdaLor.Code.Utils.DisplayData.TaxText;
            // In the Factor, Taxpayer and Asset editions groupBox2 and button7 are hidden; the
            // account query in Load is skipped for exactly the same three editions.
            if (Program.Software == ValdaLor.Classes.Constants.Softwares.Factor || Program.Software == ValdaLor.Classes.Constants.Softwares.Taxpayer || Program.Software == ValdaLor.Classes.Constants.Softwares.Asset)
            {
                groupBox2.Visible = false;
                button7.Visible = false;
            }
            // The Taxpayer edition additionally hides button6 and button8, on top of what the
            // previous check hid.
            if (Program.Software == ValdaLor.Classes.Constants.Softwares.Taxpayer) { button6.Visible = button8.Visible = false; }
            // Any SimilarProduct setting other than 2 forces the check box off; with 2 the check
            // box keeps the state it was given in InitializeComponent.
            if (ValdaLor.Code.Utils.DisplayData.SimilarProduct != 2)
            {
                similarProductCheckBox.Checked = false;
            }
            // Each access check below looks up a rule by a tag from kgV9RaqNnpX and, when access
            // is refused, disables and hides the related control. A control disabled here is never
            // re-enabled by this constructor, so a later check cannot restore it.
            if (!ValdaLor.Classes.UserAccess.GetFromTag(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1878791230 ^ 1878898923)).HasAccess(ValdaLor.Classes.AccessRules.Add, false))
            {
                addButton.Enabled = addButton.Visible = false;
            }
            if (!ValdaLor.Classes.UserAccess.GetFromTag(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-670686362 ^ -670593104)).HasAccess(ValdaLor.Classes.AccessRules.Edit, false))
            {
                editButton.Enabled = editButton.Visible = false;
            }
            // A refused View right disables both view buttons but hides only viewButton;
            // viewButton2 stays visible while disabled.
            if (!ValdaLor.Classes.UserAccess.GetFromTag(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1377605543 + -1450149701) ^ 1467108912)).HasAccess(ValdaLor.Classes.AccessRules.View, false))
            {
                viewButton.Enabled = viewButton2.Enabled = viewButton.Visible = false;
            }
            // A second View check on another tag applies the same result, so refusing either of
            // the two tags is enough to turn the view buttons off.
            if (!ValdaLor.Classes.UserAccess.GetFromTag(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(1219332125 - -2030293457) ^ -1045367124)).HasAccess(ValdaLor.Classes.AccessRules.View, false))
            {
                viewButton.Enabled = viewButton2.Enabled = viewButton.Visible = false;
            }
            if (!ValdaLor.Classes.UserAccess.GetFromTag(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1498465706 ^ 1498507666)).HasAccess(ValdaLor.Classes.AccessRules.Add, false))
            {
                newItemButton.Enabled = newItemButton.Visible = false;
            }
            // button7 may already be hidden by the edition check above; this check can only hide
            // it further, never show it.
            if (!ValdaLor.Classes.UserAccess.GetFromTag(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1865058428 ^ -1864550704)).HasAccess(ValdaLor.Classes.AccessRules.View, false))
            {
                button7.Enabled = button7.Visible = false;
            }
        }

        /// <summary>
        /// Maps SoftwareFontIndex to a font: 0 and 1 use the first PfcYekan family at 12.5 and 14.5
        /// pt, 2 and 3 the first PfcYekanEn family at 14 and 16 pt, 4 and 5 the first PfcKoodak
        /// family in bold at 13 and 15 pt, 6 and 7 a family named by text from kgV9RaqNnpX at 12
        /// and 14 pt. For example, index 3 yields PfcYekanEn's first family at 16 pt regular.
        /// </summary>
        private System.Drawing.Font GetButtonsFont()
        {
            // Stays null when the index matches none of the cases, and null is then what the
            // method returns.
            System.Drawing.Font c = null;
            // Any exception while building the font, such as a font collection with no families so
            // that Families[0] throws, is caught and replaced by a 12 pt regular font built from a
            // family name; an exception thrown inside the catch itself is not caught.
            try
            {
                switch (ValdaLor.Code.Utils.DisplayData.SoftwareFontIndex)
                {
                    case 0:
                        c = new System.Drawing.Font(ValdaLor.Code.Utils.PfcYekan.Families[0], 12.5f, System.Drawing.FontStyle.Regular);
                        break;
                    case 1:
                        c = new System.Drawing.Font(ValdaLor.Code.Utils.PfcYekan.Families[0], 14.5f, System.Drawing.FontStyle.Regular);
                        break;
                    case 2:
                        c = new System.Drawing.Font(ValdaLor.Code.Utils.PfcYekanEn.Families[0], 14.0f, System.Drawing.FontStyle.Regular);
                        break;
                    case 3:
                        c = new System.Drawing.Font(ValdaLor.Code.Utils.PfcYekanEn.Families[0], 16.0f, System.Drawing.FontStyle.Regular);
                        break;
                    case 4:
                        c = new System.Drawing.Font(ValdaLor.Code.Utils.PfcKoodak.Families[0], 13.0f, System.Drawing.FontStyle.Bold);
                        break;
                    case 5:
                        c = new System.Drawing.Font(ValdaLor.Code.Utils.PfcKoodak.Families[0], 15.0f, System.Drawing.FontStyle.Bold);
                        break;
                    case 6:
                        c = new System.Drawing.Font(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(925067954 ^ 925067572), 12.0f, System.Drawing.FontStyle.Regular);
                        break;
                    case 7:
                        c = new System.Drawing.Font(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1293717103 ^ -1441975049 ^ 418268896), 14.0f, System.Drawing.FontStyle.Regular);
                        break;
                }
            }
            catch { c = new System.Drawing.Font(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1956822186 << 1 ^ -381322542), 12.0f, System.Drawing.FontStyle.Regular); }
            return c;
        }

        /// <summary>
        /// Fills the pickers in a fixed order: products, then persons, then accounts for editions
        /// that use them, then picks the starting account and type, closes the connection and
        /// resets the form.
        /// </summary>
        private void SellAddFastForm_Load(System.Object c, System.EventArgs e)
        {
            // DateTime.Today carries no time part, so the date box starts at midnight of the
            // current day.
            dateTimeBox.Value = DateTime.Today;
            // Only the setting value 1 switches off the Persian date format; any other value
            // leaves the format the control already had.
            if (ValdaLor.Code.Utils.DisplayData.EnterDateLanguage == 1) { dateTimeBox.UsePersianFormat = false; }
            // Index 0 of typeComboBox is the default; the account step further down may move it to
            // 1.
            typeComboBox.SelectedIndex = 0; toolStripComboBox1.SelectedIndex = 1;
            ValdaLor.Code.Utils.OpenConnection();
            // The product query runs first; its reader is closed before the person command runs on
            // the same connection.
            System.Data.OleDb.OleDbCommand s = new System.Data.OleDb.OleDbCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(134044086 ^ 133504376), DataAccess.Connection); System.Data.OleDb.OleDbDataReader f = s.ExecuteReader();
            while (f.Read())
            {
                var h = new SellAddFastForm.ProductItemClass();
                // The direct int cast requires the field to hold an Int32; a DBNull or another
                // numeric type throws InvalidCastException and ends the load.
                h.ID = (int)f[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(351005270 ^ 350870808)];
                // The display name is composed by passing the text of three fields to
                // AppendSelectedFactors rather than taken from one field.
                h.Name = SalesData.SalesDataAccess.AppendSelectedFactors(f[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1829338223 ^ 1829498689)].ToString(),
                    f[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(799776955 ^ 799634979)].ToString(),
                    f[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1434160203 ^ -1434016319)].ToString());
                h.ProduceBarcode = f[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1284161274 ^ -57267601 ^ 1340169239)].ToString();
                h.PriceOne = ValdaLor.Classes.Numeral.ToDouble(f[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(867627785 ^ 867208447)].ToString());
                h.BrandName = f[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(867627785 ^ 867484821)].ToString();
                h.StructureTaxValue = f[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(113631615 ^ 113759957)].ToString();
                h.BuyDiscountRate = ValdaLor.Classes.Numeral.ToDouble(f[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1517629072 + 1587326279) ^ 69336717)].ToString());
                // Same direct int cast rule as the ID field above: the tax kind must be stored as
                // an Int32.
                h.TaxKind = (int)f[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-579709162 >> 2 ^ -144783779)];
                h.CalculateTaxValue = f[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1377605543 + -1450149701) ^ 1467037580)].ToString();
                h.ExtraInfo1 = f[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(747287780 + 1968798332) ^ -1578698476)].ToString();
                h.Count = ValdaLor.Classes.Numeral.ToDouble(f[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1427746452 >> 1 ^ -713966734)].ToString());
                h.ExtraInfo2 = f[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1105475957 ^ 1105364089)].ToString();
                h.Unit = f[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1202682982 >> 1 ^ -601188577)].ToString();
                products.Add(h);
                // The very object stored in products is added here, so a change to an item seen
                // through the combo also shows in the list.
                productComboBox.Items.Add(h);
                // A text is offered in productDetailComboBox only when the tested field is
                // non-empty; ComboBox.Items.Add keeps duplicates, so rows sharing a text add it
                // once per row.
                if (f[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(736303597)) ^ -736177811)].ToString() != "") { productDetailComboBox.Items.Add(f[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(606131670 - 149346909) ^ 456903687)].ToString()); }
            }
            // personFilter stays empty unless PersonSeparation is 2, in which case a text from
            // kgV9RaqNnpX is spliced between the two halves of the person query below.
            f.Close(); string personFilter = ""; if (ValdaLor.Code.Utils.DisplayData.PersonSeparation == 2) { personFilter = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-519227530)) ^ 519486658); }
            // The person query is built by concatenating its first part, the optional filter and
            // its closing part.
            System.Data.OleDb.OleDbCommand p = new System.Data.OleDb.OleDbCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1728507783 ^ 1728224089) + personFilter + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-1418854558)) ^ 1419146844), DataAccess.Connection);
            f = p.ExecuteReader();
            while (f.Read())
            {
                var i = new SellAddFastForm.ProductItemClass();
                i.ID = (int)f[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(446740806 - -1340782928) ^ 1787471718)];
                i.Name = f[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1950927088 ^ 1950949108)].ToString();
                // With ShowMobile set to 2 and the tested field non-empty, a separator and a
                // field's text are appended to the person's display name; otherwise the name is
                // the single field read above.
                if (ValdaLor.Code.Utils.DisplayData.ShowMobile == 2 && f[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1009884075 ^ -1009798543)].ToString() != "")
                {
                    i.Name += mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(301366700 ^ 301400630) + f[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(183600308)) ^ -183521944)].ToString();
                }
                i.ExtraInfo1 = f[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(1434760442 + 1317798448) ^ -1542364914)].ToString();
                // The person object goes into both persons and personComboBox, in the same order
                // as the rows were read.
                persons.Add(i);
                personComboBox.Items.Add(i);
            }
            f.Close();
            // Accounts are read only outside the Factor, Taxpayer and Asset editions, the same
            // editions whose groupBox2 and button7 stay visible.
            if (Program.Software != ValdaLor.Classes.Constants.Softwares.Factor && Program.Software != ValdaLor.Classes.Constants.Softwares.Taxpayer && Program.Software != ValdaLor.Classes.Constants.Softwares.Asset)
            {
                System.Data.OleDb.OleDbCommand o = new System.Data.OleDb.OleDbCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(736303597)) ^ -736850005), DataAccess.Connection); f = o.ExecuteReader();
                while (f.Read())
                {
                    var m = new SellAddFastForm.ProductItemClass();
                    m.ID = (int)f[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1105475957 ^ 1106006843)];
                    m.Name = f[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-2114272913 >> 1 ^ -1057682711)].ToString();
                    accounts.Add(m);
                    accountComboBox.Items.Add(m);
                }
                // The account reader is closed before the first account is selected.
                f.Close(); accountComboBox.SelectedIndex = 0;
            }
            if (Program.Software != ValdaLor.Classes.Constants.Softwares.Factor && Program.Software != ValdaLor.Classes.Constants.Softwares.Taxpayer && Program.Software != ValdaLor.Classes.Constants.Softwares.Asset)
            {
                // This block has the same edition condition as the loader above, so accounts[0]
                // exists whenever the load above succeeded. A first account with a non-zero
                // ID moves the type to index 1 and shows that account's text; otherwise
                // the first item stays selected.
                if (accounts[0].ID != 0) { typeComboBox.SelectedIndex = 1; accountComboBox.Text = accounts[0].Name; }
                else if (accountComboBox.Items.Count > 0) { accountComboBox.SelectedIndex = 0; }
            }
            // Closed only after every reader above has been closed; ResetForm below runs after the
            // connection is already closed.
            DataAccess.Connection.Close();
            // Any AutoSizeList setting other than 2 resizes the item list columns to fit; with 2
            // the designer widths stay.
            if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2) { ValdaLor.Classes.ControlTools.ListAutoSizeColumns(itemsListView); }
            // Called last, after every combo box has been filled and the starting type and account
            // chosen.
            ResetForm();
        }
    }
}
