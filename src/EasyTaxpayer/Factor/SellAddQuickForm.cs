/*
 * Prepares a quick sale-entry form and fills its pickers from the database. The constructor
 * applies the configured fonts, collapses or hides controls for some software editions, and hides
 * buttons the current user has no rights for. On load, it reads every Factor_Customer row
 * (decrypting Col2 with the row's Col10 and Col11) into cmbDJLXDM, puts each non-empty Col3 group
 * into cmbBMBBBZL, and keeps rows with a positive idEconomy apart. It then reads Factor_KindPerson
 * rows into cmbUF, closes the connection, runs the clear handler, and builds up to 99 colored
 * buttons for the kept rows in a four-column grid, each wired to HistoryPerson_Click.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Classes;
using ValdaLor.Code;
using static ValdaLor.Code.Utils;
using ValdaLor.Forms;
using ValdaLor.Controls;

namespace EasyTaxpayer.Factor
{
    public partial class SellAddQuickForm : LocalForm
    {
        private int editIndex;
        private double totalPrice;
        private double totalDiscount;
        private double totalTax;
        private IContainer components;
        private ValidatorExtender styleValidator;
        private ValidatorExtender entryValidator;
        private ToolTip toolTip;
        /// <summary>
        /// One record shape for both loads. A Factor_Customer row fills every field except Family,
        /// while a Factor_KindPerson row fills only idPerson, Name and Family.
        /// </summary>
        private struct Customer
        {
            public int idPerson;
            public string Name;
            public string Family;
            public string Group;
            public double Price;
            public string Unit;
            public string Code;
            public double Price2;
            public int idUnit;
            public string Key;
            public string Iv;
            public double Tax;
            public string Serial;
            public int idEconomy;
            public double EconomyValue;
            public string REconomy;
        }
        private SplitContainer splitContainer1;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbNew;
        private ToolStripButton tsbEdit;
        private ToolStripButton tsbRemove;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton btnTop;
        private ToolStripButton btnUp;
        private ToolStripButton btnDown;
        private ToolStripButton btnBottom;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripCheckBox chbZero;
        private GroupBox groupBox2;
        private NumericTextBox txtZSDSE;
        private Label label31;
        private Button btnEdit;
        private RadioButton rbnImportReport;
        private TextBox txtDJH;
        private Label label36;
        private Button btnPlus;
        private Label label27;
        private Label label24;
        private Button btnPlus2;
        private Label label9;
        private Label label28;
        private EasyCompletionComboBox cmbUF;
        private RadioButton rbnInput;
        private RadioButton rbnImport;
        private Label label13;
        private EasyCompletionComboBox cmbDJLXDM;
        private EasyCompletionComboBox cmbBMBBBZL;
        private Label label7;
        private NumericTextBox txtZE;
        private Label lblBxbh;
        private NumericTextBox txtSL;
        private NumericTextBox txtZZSE;
        private Label label12;
        private NumericTextBox txtWSCSE;
        private Label label15;
        private NumericTextBox txtSE;
        private Label label23;
        private ListView listView1;
        private ColumnHeader colIndex;
        private ColumnHeader colName;
        private ColumnHeader colQuantity;
        private ColumnHeader colPrice;
        private ColumnHeader colAmount;
        private ColumnHeader colDeduction;
        private ColumnHeader colDiscount;
        private ColumnHeader colSubsidy;
        private ColumnHeader colCode;
        private TableLayoutPanel tableLayoutPanel2;
        private Button btnStockSale;
        private Button btnStockSave;
        private Button btnLeft;
        private Button btnClear;
        private Button btnStockSave2;
        private Button btnStockSale2;
        private TableLayoutPanel tableLayoutPanel1;
        private ToolStripCheckBox chbSendMessage;
        private Button btnSave;
        private ToolStrip toolStrip2;
        private ToolStripLabel tslReceipt;
        private ToolStripButton tsbAmendment;
        private ToolStripButton tsbSendToPool;
        private ToolStripButton tsbMultiplyInvoicing;
        private ToolStripButton tsbDraft;
        private ToolStripButton tsbDraftSave;
        private Button btnRed;
        private EasyToolTip easyToolTip;
        private ToolStripButton tsbDetail;
        private ToolStripComboBox tscEntryRows;
        private NumericTextBox txtSLKDD;
        private Label label22;
        private Button btnIconEdit;
        private Button btnIconEdit2;
        private NumericTextBox txtZSDSL;
        private Label label17;
        private NumericTextBox txtWSDJ;
        private Label label35;
        private ColumnHeader colOrderNo;
        private Button staticLogo;
        private Button btnMirage;
        private Label label88;
        private TextBox txtYFXFM;

        /// <summary>
        /// Gets one entry per Factor_KindPerson row, in the same order as cmbUF.
        /// </summary>
        private List<Customer> CustomerHistory = new List<Customer>();
        private List<Customer> cstmHistory = new List<Customer>();
        /// <summary>
        /// Gets one entry per Factor_Customer row, in the same order as cmbDJLXDM.
        /// </summary>
        private List<Customer> ceHistory = new List<Customer>();
        /// <summary>
        /// Holds only the Factor_Customer rows whose idEconomy is above zero; these are the rows
        /// that become quick-pick buttons on load.
        /// </summary>
        private List<Customer> cdHistory = new List<Customer>();
        private string g23Charge = "";
        private System.Windows.Forms.WebBrowser wSrv = new System.Windows.Forms.WebBrowser();
        public SellAddQuickForm()
        {
            this.InitializeComponent();
            this.splitContainer1.Panel2.Font = DisplayData.SoftwareFont;
            this.toolStrip1.Font = this.toolStrip2.Font = DisplayData.SoftwareFont;
            this.tscEntryRows.Font = this.chbZero.Font = this.chbSendMessage.Font = DisplayData.SoftwareFont;
            // Unlike the other panels, this one takes a font chosen by index through
            // getSoftwareFont rather than DisplayData.SoftwareFont.
            this.tableLayoutPanel2.Font = getSoftwareFont();
            this.tableLayoutPanel1.Font = DisplayData.SoftwareFont;
            Utils.EditListViewCurrency(ref this.listView1);
            this.label35.Text = DisplayData.TaxText + DisplayData.CurrencyText;
            this.listView1.Columns[7].Text = DisplayData.TaxText;

            // For these three editions, column 3 of tableLayoutPanel2 becomes an absolute width of
            // 0, so whatever sits in it takes no space. The send-message check box and the second
            // icon-edit button are hidden as well.
            if (Program.Software == Constants.Softwares.Factor || Program.Software == Constants.Softwares.Taxpayer || Program.Software == Constants.Softwares.Asset)
            {
                this.tableLayoutPanel2.ColumnStyles[3].SizeType = SizeType.Absolute;
                this.tableLayoutPanel2.ColumnStyles[3].Width = 0F;

                this.chbSendMessage.Visible = false;
                btnIconEdit2.Visible = false;
            }
            if (Program.Software == Constants.Softwares.Taxpayer)
            {
                this.btnRed.Visible = this.btnMirage.Visible = false;
            }

            if (DisplayData.SimilarProduct != 2)
            {
                this.chbZero.Checked = false;
            }

            // Each missing right hides and disables its button on its own. btnIconEdit is hidden
            // if either the SellMenu View right or the PersonFile View right is missing.
            if (!UserAccess.GetFromTag("SellMenu").HasAccess(AccessRules.Add, false))
            {
                this.btnPlus.Enabled = this.btnPlus.Visible = false;
            }
            if (!UserAccess.GetFromTag("SellMenu").HasAccess(AccessRules.Edit, false))
            {
                this.btnEdit.Enabled = this.btnEdit.Visible = false;
            }
            if (!UserAccess.GetFromTag("SellMenu").HasAccess(AccessRules.View, false))
            {
                this.btnIconEdit.Enabled = this.btnIconEdit.Visible = false;
            }
            if (!UserAccess.GetFromTag("PersonFile").HasAccess(AccessRules.View, false))
            {
                this.btnIconEdit.Enabled = this.btnIconEdit.Visible = false;
            }
            if (!UserAccess.GetFromTag("PersonFile").HasAccess(AccessRules.Add, false))
            {
                this.btnPlus2.Enabled = this.btnPlus2.Visible = false;
            }
            if (!UserAccess.GetFromTag("CommodityFile").HasAccess(AccessRules.View, false))
            {
                this.btnIconEdit2.Enabled = this.btnIconEdit2.Visible = false;
            }
        }

        /// <summary>
        /// Maps DisplayData.SoftwareFontIndex 0 to 7 onto a family, size and style, such as index 3
        /// giving the PfcYekanEn family at 16pt regular. Any other index matches no case, so the
        /// method returns null. If building the font throws, for example when a font collection has
        /// no families, it falls back to Tahoma 12pt regular.
        /// </summary>
        private Font getSoftwareFont()
        {
            Font f = null;
            try
            {
                switch (DisplayData.SoftwareFontIndex)
                {
                    case 0:
                        f = new Font(Utils.PfcYekan.Families[0], 12.5f, FontStyle.Regular);
                        break;
                    case 1:
                        f = new Font(Utils.PfcYekan.Families[0], 14.5f, FontStyle.Regular);
                        break;
                    case 2:
                        f = new Font(Utils.PfcYekanEn.Families[0], 14f, FontStyle.Regular);
                        break;
                    case 3:
                        f = new Font(Utils.PfcYekanEn.Families[0], 16f, FontStyle.Regular);
                        break;
                    case 4:
                        f = new Font(Utils.PfcKoodak.Families[0], 13f, FontStyle.Bold);
                        break;
                    case 5:
                        f = new Font(Utils.PfcKoodak.Families[0], 15f, FontStyle.Bold);
                        break;
                    case 6:
                        f = new Font("Tahoma", 12f, FontStyle.Regular);
                        break;
                    case 7:
                        f = new Font("Tahoma", 14f, FontStyle.Regular);
                        break;
                }
            }
            catch
            {
                f = new Font("Tahoma", 12f, FontStyle.Regular);
            }

            return f;
        }

        private void SellAddQuickForm_Load(object c, EventArgs e)
        {
            // Selecting index 1 requires the combo box to hold at least two items.
            this.tscEntryRows.SelectedIndex = 1;
            // The connection is shared through DataAccess.Connection and stays open across both
            // readers until it is closed below.
            Utils.OpenConnection();

            OleDbCommand cmdA = new OleDbCommand("SELECT * FROM [Factor_Customer] ORDER BY [Col2]", DataAccess.Connection);
            OleDbDataReader rsA = cmdA.ExecuteReader();
            while (rsA.Read())
            {
                Customer A = new Customer();
                // The direct casts require Col1 and Col8 to be stored as 32-bit integers; a null
                // or differently typed value throws InvalidCastException here.
                A.idPerson = (int)rsA["Col1"];
                A.Name = Security.Decrypt(rsA["Col2"].ToString(), rsA["Col10"].ToString(), rsA["Col11"].ToString());
                A.Group = rsA["Col3"].ToString();
                A.Price = Numeral.ToDouble(rsA["Col4"].ToString());
                A.Unit = rsA["Col5"].ToString();
                A.Code = rsA["Col6"].ToString();
                A.Price2 = Numeral.ToDouble(rsA["Col7"].ToString());
                A.idUnit = (int)rsA["Col8"];
                A.Key = rsA["Col10"].ToString();
                A.Iv = rsA["Col11"].ToString();
                A.Tax = Numeral.ToDouble(rsA["Col12"].ToString());
                A.Serial = rsA["Col13"].ToString();
                // DBNull converts to an empty string, so a null Col14 also takes the else branch
                // and leaves idEconomy and EconomyValue at 0. A non-empty Col14 that is not an
                // integer makes int.Parse throw.
                if (rsA["Col14"].ToString() != "")
                {
                    A.idEconomy = int.Parse(rsA["Col14"].ToString());
                    A.EconomyValue = Numeral.ToDouble(rsA["Col15"].ToString());
                }
                else
                {
                    A.idEconomy = 0;
                    A.EconomyValue = 0d;
                }
                A.REconomy = A.Name;
                ceHistory.Add(A);
                cmbDJLXDM.Items.Add(A);
                // A group is added once for every row that has it, so a repeated Col3 value
                // appears repeatedly in cmbBMBBBZL.
                if (rsA["Col3"].ToString() != "")
                {
                    this.cmbBMBBBZL.Items.Add(rsA["Col3"].ToString());
                }
                if (A.idEconomy > 0)
                {
                    this.cdHistory.Add(A);
                }
            }
            rsA.Close();
            string FilterForUsers = "";
            // With PersonSeparation set to 2, only rows whose col5 is an empty string are read.
            if (DisplayData.PersonSeparation == 2)
            {
                FilterForUsers = " WHERE col5=''";
            }
            // Rows are ordered by Col2 descending, with Col1 descending as the tie-break, and they
            // are added to cmbUF in that order.
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM [Factor_KindPerson]" + FilterForUsers + " ORDER BY [Col2] DESC, [Col1] DESC", DataAccess.Connection);
            rsA = cmd.ExecuteReader();
            while (rsA.Read())
            {
                Customer A = new Customer();
                A.idPerson = (int)rsA["Col1"];
                A.Name = rsA["Col2"].ToString();
                // When ShowMobile is 2 and Col10 is non-empty, the displayed name becomes "Col2 -
                // Col10". Family holds Col10 either way.
                if (DisplayData.ShowMobile == 2)
                {
                    if (rsA["Col10"].ToString() != "")
                    {
                        A.Name += " - " + rsA["Col10"].ToString();
                    }
                }
                A.Family = rsA["Col10"].ToString();
                CustomerHistory.Add(A);
                cmbUF.Items.Add(A);
            }
            rsA.Close();
            // The connection is closed before btnClear_Click runs and before the buttons are
            // built; no more reads follow in this method.
            DataAccess.Connection.Close();
            this.btnClear_Click(null, null);
            // At most 99 buttons are built, whatever the number of rows with an economy id.
            int N = cdHistory.Count;
            if (cdHistory.Count > 99)
            {
                N = 99;
            }
            // Sorting by idPerson descending happens after N is fixed. The buttons therefore go to
            // the N highest idPerson values; for example, with 120 such rows, the 21 lowest ids
            // get no button.
            cdHistory.Sort(delegate (Customer x, Customer y)
            {
                return y.idPerson.CompareTo(x.idPerson);
            });
            // The panel height allows 100 pixels per row of four, plus one more row. For example,
            // N = 10 gives ((10 / 4) + 1) * 100 = 300 pixels, for rows 0 to 2.
            tableLayoutPanel1.Size = new Size(tableLayoutPanel1.Width, ((N / 4) + 1) * 100);
            Button[] btn = new Button[N];
            for (int i = 0; i <= N - 1; i++)
            {
                btn[i] = new Button();
                // REconomy holds the same text as Name, the Col2 value decrypted with the row's own
                // Col10 and Col11 values.
                btn[i].Text = cdHistory[i].REconomy + " -";
                btn[i].Dock = DockStyle.Fill;
                btn[i].FlatStyle = FlatStyle.Flat;
                btn[i].Cursor = Cursors.Hand;
                // The Tag carries idPerson so the shared click handler can tell which row was
                // chosen.
                btn[i].Tag = cdHistory[i].idPerson;
                btn[i].Click += HistoryPerson_Click;

                // Colors cycle every five buttons while columns cycle every four, so the same
                // color moves one column over on each pass. For example, i = 6 gets case 1 (green)
                // in column 2 of row 1.
                switch (i % 5)
                {
                    case 0:
                        {
                            btn[i].BackColor = Color.FromArgb(192, 255, 255);
                            btn[i].FlatAppearance.MouseDownBackColor = Color.Aqua;
                            btn[i].FlatAppearance.MouseOverBackColor = Color.FromArgb(128, 255, 255);
                            break;
                        }
                    case 1:
                        {
                            btn[i].BackColor = Color.FromArgb(192, 255, 192);
                            btn[i].FlatAppearance.MouseDownBackColor = Color.Lime;
                            btn[i].FlatAppearance.MouseOverBackColor = Color.FromArgb(128, 255, 128);
                            break;
                        }
                    case 2:
                        {
                            btn[i].BackColor = Color.FromArgb(255, 192, 192);
                            btn[i].FlatAppearance.MouseDownBackColor = Color.Red;
                            btn[i].FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 128);
                            break;
                        }
                    case 3:
                        {
                            btn[i].BackColor = Color.FromArgb(255, 255, 192);
                            btn[i].FlatAppearance.MouseDownBackColor = Color.Yellow;
                            btn[i].FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 255, 128);
                            break;
                        }
                    case 4:
                        {
                            btn[i].BackColor = Color.FromArgb(255, 224, 192);
                            btn[i].FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 128, 0);
                            btn[i].FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 192, 128);
                            break;
                        }
                }
                // Buttons fill the grid left to right in rows of four. For example, i = 9 lands at
                // column 1, row 2.
                int Cl = i % 4;
                int Rw = i / 4;
                tableLayoutPanel1.Controls.Add(btn[i], Cl, Rw);
            }
        }
    }
}
