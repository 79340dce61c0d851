/*
 * Runs a modal dialog that creates, edits or copies one product row, showing, loading and saving
 * different columns depending on Program.Software. The constructor sets the layout and button
 * access for each edition. ProductAddForm_Load fills the warehouse and pack-unit lists and, for a
 * nonzero productId, copies the stored row into the controls.
 * warehouseComboBox_SelectedIndexChanged refills the sections whenever a warehouse is picked. The
 * warehouses, sections and packUnits lists are kept in the same order as their combo items,
 * because saving and validation look up ids by SelectedIndex. saveButton_Click runs the validator,
 * whose ValidatePro handler applies the field rules, then inserts when productId is 0 and updates
 * otherwise, while paired TextChanged handlers keep price, tax and the remaining amount consistent
 * as the user types.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ValdaLor.Classes;
using System.Collections.Generic;

namespace EasyTaxpayer.Products
{
    /// <summary>
    /// Dialog for adding, editing or copying one stock item. What it shows, loads and saves depends
    /// on Program.Software. Under the Order edition it reads and writes the Order_ tables
    /// instead of Prods.
    /// </summary>
    public class ProductAddForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Designer-created controls, built and wired to the handlers below in InitializeComponent;
        /// the constructor later hides, moves or disables many of them according to the running
        /// edition.
        /// </summary>
        private GroupBox infoGroupBox;
        private ValdaLor.Controls.ValidatorExtender validator;
        private Button saveButton;
        private Button cancelButton;
        private Label salePriceLabel;
        private TextBox descriptionTextBox;
        private TextBox nameTextBox;
        private Label descriptionLabel;
        private Label taxLabel;
        private Label codeLabel;
        private TextBox codeTextBox;
        private Label warehouseLabel;
        private Label nameLabel;
        private Label sectionLabel;
        private Label purchasePriceLabel;
        private ComboBox packUnitComboBox;
        private Label packUnitLabel;
        /// <summary>
        /// Each panel holds a price box, a remainder box and a tax box; the TextChanged handlers
        /// keep remainder = price − tax, and the tax box may also be filled from the percent box
        /// beside it.
        /// </summary>
        private ValdaLor.Controls.NumericTextBox purchasePriceTextBox;
        private ValdaLor.Controls.NumericTextBox salePriceTextBox;
        private ValdaLor.Controls.NumericTextBox taxTextBox;
        private ValdaLor.Controls.CurrencyLabel salePriceCurrencyLabel;
        private ValdaLor.Controls.CurrencyLabel purchasePriceCurrencyLabel;
        private ValdaLor.Controls.EasyCompletionComboBox sectionComboBox;
        private ValdaLor.Controls.EasyCompletionComboBox warehouseComboBox;
        private Button newSectionButton;
        private Button newWarehouseButton;
        private Button newPackUnitButton;
        private TextBox fileCodeTextBox;
        private Label fileCodeLabel;
        private TextBox parentFileCodeTextBox;
        private Label parentFileCodeLabel;
        private ValdaLor.Controls.CurrencyLabel saleTaxCurrencyLabel;
        private ValdaLor.Controls.CurrencyLabel purchaseTaxCurrencyLabel;
        private ValdaLor.Controls.NumericTextBox purchaseTaxTextBox;
        private ValdaLor.Controls.NumericTextBox saleTaxTextBox;
        private Label purchaseTaxLabel;
        private Label saleTaxLabel;
        private ValdaLor.Controls.CurrencyLabel saleProfitCurrencyLabel;
        private ValdaLor.Controls.CurrencyLabel purchaseProfitCurrencyLabel;
        private ValdaLor.Controls.NumericTextBox purchaseProfitTextBox;
        private ValdaLor.Controls.NumericTextBox saleProfitTextBox;
        private Label purchaseProfitLabel;
        private Label saleProfitLabel;
        private Panel salePanel;
        private Panel purchasePanel;
        private CheckBox packingCheckBox;
        private Label packWeightUnitLabel;
        private Label packWeightLabel;
        private ValdaLor.Controls.NumericTextBox packWeightTextBox;
        private ValdaLor.Controls.NumericTextBox countInPackTextBox;
        private GroupBox packingGroupBox;
        private Label countInPackUnitLabel;
        private Button newParentFileCodeButton;
        private Button newFileCodeButton;
        private Button newNameButton;
        /// <summary>
        /// Read from and written to the ConsumsTax column only when the edition is neither
        /// Inventory nor Order; its AcceptNegative is true, so negative values reach the validator.
        /// </summary>
        private ValdaLor.Controls.NumericTextBox consumptionTaxTextBox;
        private Label consumptionTaxPercentLabel;
        private Label consumptionTaxUnitLabel;
        private Label consumptionTaxFileCodeLabel;
        private TextBox consumptionTaxFileCodeTextBox;
        private Button consumptionTaxLinkButton;
        private ToolTip toolTip;
        /// <summary>
        /// The percent boxes are neither loaded nor saved; they only feed the matching tax box
        /// through purchaseTaxPercentTextBox_TextChanged and saleTaxPercentTextBox_TextChanged.
        /// </summary>
        private ValdaLor.Controls.NumericTextBox purchaseTaxPercentTextBox;
        private Label purchaseTaxPercentLabel;
        private ValdaLor.Controls.NumericTextBox saleTaxPercentTextBox;
        private Label saleTaxPercentLabel;

        /// <summary>
        /// Container that owns the validator and tool tip created in InitializeComponent; Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Zero makes saveButton_Click insert a new row; any other value is the Id that is loaded
        /// and then updated. Copy mode loads a row and then resets this to 0, so the loaded values
        /// become the template for a new product.
        /// </summary>
        private int productId;
        private int subId;
        /// <summary>
        /// Warehouse and section names to preselect once loading ends. They come from the
        /// constructor and are replaced by the stored row's names when a product is loaded.
        /// </summary>
        private string subName;
        private string warehouseName;
        /// <summary>
        /// Same order as packUnitComboBox items, so packUnits[SelectedIndex].Id is the chosen
        /// unit's id; every addition to one list must be matched by an addition to the other, in
        /// the same position.
        /// </summary>
        private List<ListItem> packUnits = new List<ListItem>();
        /// <summary>
        /// Rebuilt together with sectionComboBox each time a warehouse is selected, keeping list
        /// index equal to combo index.
        /// </summary>
        private List<ListItem> sections = new List<ListItem>();
        /// <summary>
        /// Parallel to warehouseComboBox items; read by index when saving and when loading
        /// sections.
        /// </summary>
        private List<ListItem> warehouses = new List<ListItem>();
        /// <summary>
        /// The only value the code tests is "Copy", checked at the end of ProductAddForm_Load.
        /// </summary>
        private string mode = "";

        /// <summary>
        /// Takes the product Id (0 for a new one), a section id and name, a warehouse name, whether
        /// identity fields are locked, and a mode string. The stored values are only used later,
        /// when the form loads.
        /// </summary>
        public ProductAddForm(int id, int sid, string sname, string gname, bool EditMode, string m)
        {
            // Must run first, because every line below touches controls that it creates.
            InitializeComponent();

            mode = m;
            // The unit caption beside the consumption tax box is built at run time from
            // DisplayData.TaxText, placed in parentheses, and replaces the designer text.
            consumptionTaxUnitLabel.Text = "(" + ValdaLor.Code.Utils.DisplayData.TaxText + ")";

            // In AccountingPlus and AS the single tax box is hidden. Load and save bind the Stax
            // column only for editions outside AccountingPlus, AS, Inventory and Order, so the
            // box's value is not used in these two editions.
            if (Program.Software == Constants.Softwares.AccountingPlus || Program.Software == Constants.Softwares.AS)
            {
                taxLabel.Visible = false;
                taxTextBox.Visible = false;
            }
            else if (Program.Software == Constants.Softwares.Inventory)
            {
                // Inventory hides every price, tax and consumption-tax control and disables them
                // as well. This matches load and save, which skip all price and tax columns for
                // Inventory.
                consumptionTaxLinkButton.Enabled = consumptionTaxLinkButton.Visible = false;
                taxLabel.Visible = false;
                taxTextBox.Visible = false;

                purchasePriceTextBox.Visible = salePriceTextBox.Visible = purchaseTaxTextBox.Visible = saleTaxTextBox.Visible = purchaseProfitTextBox.Visible = saleProfitTextBox.Visible = false;
                purchasePriceTextBox.Enabled = salePriceTextBox.Enabled = purchaseTaxTextBox.Enabled = saleTaxTextBox.Enabled = purchaseProfitTextBox.Enabled = saleProfitTextBox.Enabled = false;

                purchasePanel.Visible = salePanel.Visible = false;
                consumptionTaxFileCodeLabel.Visible = consumptionTaxUnitLabel.Visible = consumptionTaxPercentLabel.Visible = consumptionTaxFileCodeTextBox.Visible = consumptionTaxTextBox.Visible = consumptionTaxLinkButton.Visible = false;
                consumptionTaxFileCodeTextBox.Enabled = consumptionTaxTextBox.Enabled = consumptionTaxLinkButton.Enabled = false;

                // Moves the description into the space freed by the hidden panels and enlarges it
                // to 290×162, using fixed coordinates inside the group box.
                descriptionLabel.Location = new Point(311, 33);
                descriptionTextBox.Location = new Point(69, 54);
                descriptionTextBox.Size = new Size(290, 162);

                // Anchoring on all four sides lets the info group box follow the form, which is
                // then shrunk by 30 pixels in width and 75 in height.
                infoGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                this.Size = new Size(this.Width - 30, this.Height - 75);
            }
            else if (Program.Software == Constants.Softwares.Order)
            {
                // Order hides the whole purchase side, because load and save never touch GPrice or
                // GTax in this edition.
                consumptionTaxLinkButton.Enabled = consumptionTaxLinkButton.Visible = false;

                purchasePanel.Visible = false;
                purchasePriceLabel.Visible = false;
                purchasePriceTextBox.Visible = false;
                purchasePriceCurrencyLabel.Visible = false;
                purchaseTaxLabel.Visible = false;
                purchaseTaxTextBox.Visible = false;
                purchaseTaxCurrencyLabel.Visible = false;
                purchaseProfitLabel.Visible = false;
                purchaseProfitTextBox.Visible = false;
                purchaseProfitCurrencyLabel.Visible = false;
                // Under Order the tax box holds the Adat column, read at load and bound when
                // saving, so the label gets a different caption.
                taxLabel.Text = "بسته بندی :";

                // The sale panel takes over the purchase panel's position, closing the gap that
                // the hidden panel leaves.
                salePanel.Location = purchasePanel.Location;

                // Order also hides the packing group and the three random-value generator buttons,
                // and disables those buttons as well.
                packingGroupBox.Visible = false;
                newNameButton.Enabled = newFileCodeButton.Enabled = newParentFileCodeButton.Enabled = false;
                newNameButton.Visible = newFileCodeButton.Visible = newParentFileCodeButton.Visible = false;

                // The consumption-tax row is hidden in Order. The description label and box then
                // move up into that row's position, and the group box and form shrink by 25 and 87
                // pixels.
                consumptionTaxFileCodeLabel.Visible = consumptionTaxUnitLabel.Visible = consumptionTaxPercentLabel.Visible = consumptionTaxFileCodeTextBox.Visible = consumptionTaxTextBox.Visible = false;
                consumptionTaxFileCodeTextBox.Enabled = consumptionTaxTextBox.Enabled = false;

                descriptionLabel.Location = consumptionTaxFileCodeLabel.Location;

                descriptionTextBox.Location = new Point(descriptionTextBox.Location.X, consumptionTaxFileCodeTextBox.Location.Y);
                infoGroupBox.Size = new Size(infoGroupBox.Width, infoGroupBox.Height - 25);
                this.Size = new Size(this.Width, this.Height - 87);
            }

            // Factor and Taxpayer keep the prices but hide and disable the name, file-code and
            // parent-file-code generator buttons.
            if (Program.Software == Constants.Softwares.Factor || Program.Software == Constants.Softwares.Taxpayer)
            {
                newNameButton.Enabled = newFileCodeButton.Enabled = newParentFileCodeButton.Enabled = false;
                newNameButton.Visible = newFileCodeButton.Visible = newParentFileCodeButton.Visible = false;
            }

            productId = id;
            subId = sid;
            subName = sname;
            warehouseName = gname;

            // In edit mode the identifying fields (warehouse, section, unit, code, name, file
            // codes, packing) and their add buttons are locked, which leaves prices, taxes and the
            // description editable.
            if (EditMode)
            {
                warehouseComboBox.Enabled = sectionComboBox.Enabled = packUnitComboBox.Enabled = false;
                parentFileCodeTextBox.Enabled = fileCodeTextBox.Enabled = nameTextBox.Enabled = codeTextBox.Enabled = false;
                newSectionButton.Enabled = newPackUnitButton.Enabled = newWarehouseButton.Enabled = false;
                newNameButton.Enabled = newFileCodeButton.Enabled = newParentFileCodeButton.Enabled = false;
                packingGroupBox.Enabled = false;
            }

            // Each add-new button stays only if UserAccess for its tag string grants Add;
            // otherwise it is hidden as well as disabled.
            if (!ValdaLor.Classes.UserAccess.GetFromTag("2105002").HasAccess(AccessRules.Add, false))
            {
                newWarehouseButton.Enabled = newWarehouseButton.Visible = false;
            }
            if (!ValdaLor.Classes.UserAccess.GetFromTag("2106001").HasAccess(AccessRules.Add, false))
            {
                newSectionButton.Enabled = newSectionButton.Visible = false;
            }
            if (!ValdaLor.Classes.UserAccess.GetFromTag("1210002").HasAccess(AccessRules.Add, false))
            {
                newPackUnitButton.Enabled = newPackUnitButton.Visible = false;
            }
        }

        /// <summary>
        /// Fills warehouses and pack units, works out a fallback number from Prods, copies the
        /// stored row into the controls if productId is set, then preselects the warehouse and
        /// section. This runs after the constructor, so the edition layout is already in place.
        /// </summary>
        private void ProductAddForm_Load(object sender, EventArgs e)
        {
            // One connection serves all the readers below and is closed before the warehouse and
            // section selection.
            ValdaLor.Code.Utils.OpenConnection();

            string sql = "SELECT * FROM Warehouses";
            if (Program.Software == Constants.Softwares.Order)
            {
                sql = "SELECT * FROM Order_Warehouses";
            }

            OleDbCommand command = new OleDbCommand(sql, Database.Connection);

            OleDbDataReader reader = command.ExecuteReader();

            while (reader.Read())
            {
                // The same ListItem goes into the list and the combo, so their indexes match; the
                // combo shows it through ListItem.ToString, which returns Name.
                ListItem item = new ListItem();
                // Columns are read by position, so the table's first column must be the integer id
                // and the second the name.
                item.Id = (int)reader[0];
                item.Name = reader[1].ToString();

                warehouses.Add(item);
                warehouseComboBox.Items.Add(item);
            }
            reader.Close();

            sql = "SELECT * FROM PackUnits";
            command = new OleDbCommand(sql, Database.Connection);
            reader = command.ExecuteReader();

            while (reader.Read())
            {
                // Pack units are read by column name. The combo receives the plain name string,
                // not the ListItem, so the lists stay aligned only because both get items in the
                // same order.
                ListItem unit = new ListItem();
                unit.Id = (int)reader["Id"];
                unit.Name = reader["Name"].ToString();

                packUnits.Add(unit);
                packUnitComboBox.Items.Add(reader["Name"].ToString());
            }
            reader.Close();

            // Works out Max(Id)+1 from Prods under every edition. On an empty table ExecuteScalar
            // returns DBNull, the cast throws, the empty catch swallows it, and nextId stays 1.
            sql = "SELECT Max(Id) FROM Prods";
            command = new OleDbCommand(sql, Database.Connection);
            int nextId = 1;
            try
            {
                nextId = (int)command.ExecuteScalar() + 1;
            }
            catch
            {
            }

            // Caps the number at 99. For example, Max(Id)=120 gives 121, which becomes 99, while
            // Max(Id)=40 gives 41, which is kept. The result is used only as the default text of
            // countInPackTextBox.
            if (nextId > 99)
            {
                nextId = 99;
            }

            // Selects the first unit as a default; a loaded product replaces it at the line that
            // sets packUnitComboBox.Text.
            if (packUnitComboBox.Items.Count > 0)
            {
                packUnitComboBox.SelectedIndex = 0;
            }

            // Loads the row with this Id from Order_Prods under Order and from Prods otherwise.
            // The Id is an int, so concatenating it into the SQL yields only digits.
            if (productId != 0)
            {
                sql = "SELECT * FROM Prods WHERE Id=" + productId.ToString();
                if (Program.Software == Constants.Softwares.Order)
                {
                    sql = "SELECT * FROM Order_Prods WHERE Id=" + productId.ToString();
                }

                command = new OleDbCommand(sql, Database.Connection);
                reader = command.ExecuteReader();
                reader.Read();

                codeTextBox.Text = reader["Code"].ToString();
                nameTextBox.Text = reader["Name"].ToString();

                // Only editions outside AccountingPlus, AS, Inventory and Order read Stax. Order
                // reads Adat into the same box and takes the warehouse and section names from
                // Gname and Sname instead of WareName and SubName.
                if (Program.Software != Constants.Softwares.AccountingPlus && Program.Software != Constants.Softwares.AS && Program.Software != Constants.Softwares.Inventory && Program.Software != Constants.Softwares.Order)
                {
                    taxTextBox.Text = reader["Stax"].ToString();
                }
                if (Program.Software == Constants.Softwares.Order)
                {
                    taxTextBox.Text = reader["Adat"].ToString();
                    warehouseName = reader["Gname"].ToString();
                    subName = reader["Sname"].ToString();
                }
                else
                {
                    warehouseName = reader["WareName"].ToString();
                    subName = reader["SubName"].ToString();
                }

                // Setting these texts fires the price handlers, so after both assignments the
                // remainder boxes hold price − tax. For example, GPrice 1000 and GTax 90 leave 910
                // in purchaseProfitTextBox.
                if (Program.Software != Constants.Softwares.Inventory && Program.Software != Constants.Softwares.Order)
                {
                    purchasePriceTextBox.Text = reader["GPrice"].ToString();
                    purchaseTaxTextBox.Text = reader["GTax"].ToString();
                }

                if (Program.Software != Constants.Softwares.Inventory)
                {
                    salePriceTextBox.Text = reader["GPriceSale"].ToString(); 
                    saleTaxTextBox.Text = reader["GTaxSale"].ToString();
                }

                descriptionTextBox.Text = reader["Descr"].ToString();

                // Order stores the file code in TaxFileCode; other editions use FileCode.
                if (Program.Software == Constants.Softwares.Order)
                {
                    fileCodeTextBox.Text = reader["TaxFileCode"].ToString();
                }
                else
                {
                    fileCodeTextBox.Text = reader["FileCode"].ToString();
                }

                parentFileCodeTextBox.Text = reader["ParFileCode"].ToString();

                // Type holds a pack-unit id, which is mapped back to a name through packUnits.
                // int.Parse throws if the column is empty. Because ListItem is a struct, Find
                // returns a default item with a null Name when no unit matches.
                int type;
                type = int.Parse(reader["Type"].ToString());

                packUnitComboBox.Text = packUnits.Find(x => x.Id == type).Name;

                // A positive CountInPack, such as "12", checks the packing box (whose handler
                // enables the packing fields) and shows 12 and the stored weight. An empty value
                // or 0 leaves the box unchecked and puts nextId into the count box.
                if (reader["CountInPack"].ToString() != "" && int.Parse(reader["CountInPack"].ToString()) > 0)
                {
                    packingCheckBox.Checked = true;
                    countInPackTextBox.Text = reader["CountInPack"].ToString();
                    packWeightTextBox.Text = reader["PackWeight"].ToString();
                }
                else
                    countInPackTextBox.Text = nextId.ToString();

                // The consumption-tax file code and rate are only read when the edition is neither
                // Inventory nor Order, the same condition used when saving.
                if (Program.Software != Constants.Softwares.Inventory && Program.Software != Constants.Softwares.Order)
                {
                    consumptionTaxFileCodeTextBox.Text = reader["ConsumsTaxFileCode"].ToString();
                    consumptionTaxTextBox.Text = reader["ConsumsTax"].ToString();
                }

                reader.Close();
            }
            else
                countInPackTextBox.Text = nextId.ToString();

            // Selecting a warehouse below fires warehouseComboBox_SelectedIndexChanged, which
            // opens and closes the connection itself, so the load's own reads are finished first.
            Database.Connection.Close();

            // There are three cases. With no warehouse name, the first warehouse and first section
            // are chosen. With a warehouse but no section, the warehouse is chosen by name and the
            // first section is taken. With both, each is chosen by name. Choosing by Text relies
            // on it selecting the matching item, which fires the section reload.
            if (warehouseName == "")
            {
                if (warehouseComboBox.Items.Count > 0)
                {
                    warehouseComboBox.SelectedIndex = 0;
                }
                if (sectionComboBox.Items.Count > 0)
                {
                    sectionComboBox.SelectedIndex = 0;
                }
            }
            else if (subName == "")
            {
                warehouseComboBox.Text = warehouseName;
                if (sectionComboBox.Items.Count > 0)
                {
                    sectionComboBox.SelectedIndex = 0;
                }
            }
            else
            {
                warehouseComboBox.Text = warehouseName;
                sectionComboBox.Text = subName;
            }

            // Copy keeps every loaded value but clears productId, so Save inserts a new row, and
            // it resets the count box to nextId.
            if (mode == "Copy")
            {
                productId = 0;
                countInPackTextBox.Text = nextId.ToString();
            }
        }

        /// <summary>
        /// Closes with Cancel and writes nothing; the designer also makes this the form's
        /// CancelButton, so Escape closes the form the same way.
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Inserts or updates one product from the control values, then closes with OK. The
        /// validator runs first, and the caller sees DialogResult.OK only after ExecuteNonQuery has
        /// returned.
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {
            // Any failing rule in validator_ValidatePro or a required-field check stops the save
            // before any database work.
            if (!validator.Validate())
                return;

            // Index lookup into the parallel list. packUnitComboBox is a DropDownList, and its
            // validation rule rejects SelectedIndex -1, which would otherwise make this indexer
            // throw.
            int packUnitId = packUnits[packUnitComboBox.SelectedIndex].Id;

            ValdaLor.Code.Utils.OpenConnection();

            // A zero productId means a new row: either a fresh form or Copy mode.
            if (productId == 0)
            {
                // A new Max(Id)+1 is read at save time, without the cap of 99 used on load. For
                // example, Max(Id)=150 makes the new row's Id 151, and an empty table gives 1.
                string sql = "SELECT Max(Id) FROM Prods";
                OleDbCommand command = new OleDbCommand(sql, Database.Connection);
                int nextId = 1;
                try
                {
                    nextId = (int)command.ExecuteScalar() + 1;
                }
                catch { }

                // The full 20-column insert serves every edition not named below;
                // AccountingPlus/AS, Inventory and Order replace it with shorter column lists, and
                // Order writes to Order_Prods.
                sql = "INSERT INTO Prods(Id, Code, Name, Stax, GPrice, GTax, Descr, WareId, SubId, Type, PackId, FileCode, GPriceSale, GTaxSale, ParFileCode, CountInPack, ConsumsTaxFileCode, ConsumsTax, UserId, PackWeight) " +
                    "VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
                if (Program.Software == Constants.Softwares.AccountingPlus || Program.Software == Constants.Softwares.AS)
                {
                    sql = "INSERT INTO Prods(Id, Code, Name, Stax, Descr, WareId, SubId, Type, PackId, FileCode, ParFileCode, CountInPack, PackWeight, UserId) " +
                        "VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?,?)";
                }
                else if (Program.Software == Constants.Softwares.Inventory)
                {
                    sql = "INSERT INTO Prods(Id, Code, Name, Stax, Descr, WareId, SubId, Type, PackId, FileCode, ParFileCode, CountInPack, PackWeight) " +
                        "VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
                }
                else if (Program.Software == Constants.Softwares.Order)
                {
                    sql = "INSERT INTO Order_Prods(Id, Code, Name, Adat, Descr, Gname, Sname, Type, PackId, TaxFileCode, ParFileCode, CountInPack, PackWeight, UserId) " +
                        "VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
                }

                // OleDb binds ? placeholders by position and ignores the @ names, so the
                // AddWithValue calls below must match the chosen column list in both count and
                // order.
                command = new OleDbCommand(sql, Database.Connection);

                command.Parameters.AddWithValue("@Id", nextId);
                command.Parameters.AddWithValue("@Code", codeTextBox.Text.Trim());
                command.Parameters.AddWithValue("@Name", nameTextBox.Text.Trim());

                // These conditions choose which optional values are bound, and they must stay in
                // step with the column list chosen above for each edition.
                if (Program.Software != Constants.Softwares.AccountingPlus && Program.Software != Constants.Softwares.AS && Program.Software != Constants.Softwares.Inventory && Program.Software != Constants.Softwares.Order)
                {
                    command.Parameters.AddWithValue("@Stax", double.Parse(taxTextBox.Text));
                }
                if (Program.Software == Constants.Softwares.Order)
                {
                    command.Parameters.AddWithValue("@Adat", double.Parse(taxTextBox.Text));
                }
                if (Program.Software != Constants.Softwares.Inventory && Program.Software != Constants.Softwares.Order)
                {
                    command.Parameters.AddWithValue("@GPrice", double.Parse(purchasePriceTextBox.Text));
                }
                if (Program.Software != Constants.Softwares.Inventory)
                {
                    command.Parameters.AddWithValue("@GTax", double.Parse(purchaseTaxTextBox.Text));
                }

                command.Parameters.AddWithValue("@Descr", descriptionTextBox.Text.Trim());

                // Under Order the WareId slot takes the selected section's id; other editions take
                // the selected warehouse's id. Both lookups depend on the combo index matching its
                // list.
                if (Program.Software == Constants.Softwares.Order)
                {
                    command.Parameters.AddWithValue("@WareId", sections[sectionComboBox.SelectedIndex].Id);                    
                }
                else
                {
                    command.Parameters.AddWithValue("@WareId", warehouses[warehouseComboBox.SelectedIndex].Id);
                }
                command.Parameters.AddWithValue("@SubId", sections[sectionComboBox.SelectedIndex].Id);

                // The chosen pack unit's id is stored in Type, the column that ProductAddForm_Load
                // maps back to a unit name.
                command.Parameters.AddWithValue("@Type", packUnitId);
                // Nothing in the form gives PackId; it is stored empty.
                command.Parameters.AddWithValue("@PackId", DBNull.Value);

                // The file code goes to TaxFileCode or FileCode to match each edition's column
                // list.
                if (Program.Software == Constants.Softwares.Order)
                {
                    command.Parameters.AddWithValue("@TaxFileCode", fileCodeTextBox.Text.Trim());
                }
                else
                {
                    command.Parameters.AddWithValue("@FileCode", fileCodeTextBox.Text.Trim());
                }


                if (Program.Software != Constants.Softwares.Inventory && Program.Software != Constants.Softwares.Order)
                {
                    command.Parameters.AddWithValue("@GPriceSale", double.Parse(salePriceTextBox.Text));
                }

                if (Program.Software != Constants.Softwares.Inventory)
                {
                    command.Parameters.AddWithValue("@GTaxSale", double.Parse(saleTaxTextBox.Text));
                }

                command.Parameters.AddWithValue("@ParFileCode", parentFileCodeTextBox.Text.Trim());

                // An unchecked packing box stores 0, which ProductAddForm_Load reads back as "no
                // packing", so the state round-trips.
                if (packingCheckBox.Checked)
                {
                    command.Parameters.AddWithValue("@CountInPack", int.Parse(countInPackTextBox.Text));
                }
                else
                {
                    command.Parameters.AddWithValue("@CountInPack", 0);
                }

                if (Program.Software != Constants.Softwares.Inventory && Program.Software != Constants.Softwares.Order)
                {
                    command.Parameters.AddWithValue("@ConsumsTaxFileCode", consumptionTaxFileCodeTextBox.Text.Trim());
                    command.Parameters.AddWithValue("@ConsumsTax", double.Parse(consumptionTaxTextBox.Text));
                }
                // The current user's ID is bound on every edition, whether or not the chosen
                // column list has a UserId column.
                command.Parameters.AddWithValue("@UserId", ValdaLor.Classes.User.CurrentUser.ID);
                // The weight text is parsed only when packing is checked; otherwise 0 is stored,
                // and the disabled box's text is ignored.
                command.Parameters.AddWithValue("@PackWeight", packingCheckBox.Checked ? double.Parse(packWeightTextBox.Text) : 0);


                // Runs the single insert; an exception here leaves the connection open and the
                // form open.
                command.ExecuteNonQuery();
            }
            else
            {
                // The update uses the same per-edition column sets as the insert, with the Id
                // moved to the WHERE clause at the end.
                string sql = "UPDATE Prods SET Code=?, Name=?, Stax=?, GPrice=?, GTax=?, Descr=?, WareId=?, SubId=?, Type=?, PackId=?, FileCode=?, GPriceSale=?, GTaxSale=?, ParFileCode=?, CountInPack=?, ConsumsTaxFileCode=?, ConsumsTax=?, UserId=?, PackWeight=? WHERE Id=?";
                if (Program.Software == Constants.Softwares.AccountingPlus || Program.Software == Constants.Softwares.AS)
                {
                    sql = "UPDATE Prods SET Code=?, Name=?, Stax=?, Descr=?, WareId=?, SubId=?, Type=?, PackId=?, FileCode=?, ParFileCode=?, CountInPack=?, PackWeight=?, UserId=? WHERE Id=?";
                }
                else if (Program.Software == Constants.Softwares.Inventory)
                {
                    sql = "UPDATE Prods SET Code=?, Name=?, Stax=?, Descr=?, WareId=?, SubId=?, Type=?, PackId=?, FileCode=?, ParFileCode=?, CountInPack=?, PackWeight=? WHERE Id=?";
                }
                else if (Program.Software == Constants.Softwares.Order)
                {
                    sql = "UPDATE Order_Prods SET Code=?, Name=?, Adat=?, Descr=?, Gname=?, Sname=?, Type=?, PackId=?, TaxFileCode=?, ParFileCode=?, CountInPack=?, PackWeight=?, UserId=? WHERE Id=?";
                }

                // As with the insert, parameters are positional, so the binding order below must
                // follow the SET list of the chosen statement.
                OleDbCommand command = new OleDbCommand(sql, Database.Connection);

                command.Parameters.AddWithValue("@Code", codeTextBox.Text.Trim());
                command.Parameters.AddWithValue("@Name", nameTextBox.Text.Trim());

                if (Program.Software != Constants.Softwares.AccountingPlus && Program.Software != Constants.Softwares.AS && Program.Software != Constants.Softwares.Inventory && Program.Software != Constants.Softwares.Order)
                {
                    command.Parameters.AddWithValue("@Stax", double.Parse(taxTextBox.Text));
                }
                if (Program.Software == Constants.Softwares.Order)
                {
                    command.Parameters.AddWithValue("@Adat", double.Parse(taxTextBox.Text));
                }
                if (Program.Software != Constants.Softwares.Inventory && Program.Software != Constants.Softwares.Order)
                {
                    command.Parameters.AddWithValue("@GPrice", double.Parse(purchasePriceTextBox.Text));
                }
                if (Program.Software != Constants.Softwares.Inventory)
                {
                    command.Parameters.AddWithValue("@GTax", double.Parse(purchaseTaxTextBox.Text));
                }

                command.Parameters.AddWithValue("@Descr", descriptionTextBox.Text.Trim());

                // The same section-or-warehouse choice as the insert, for the same index-aligned
                // lists.
                if (Program.Software == Constants.Softwares.Order)
                {
                    command.Parameters.AddWithValue("@WareId", sections[sectionComboBox.SelectedIndex].Id);                    
                }
                else
                {
                    command.Parameters.AddWithValue("@WareId", warehouses[warehouseComboBox.SelectedIndex].Id);
                }
                command.Parameters.AddWithValue("@SubId", sections[sectionComboBox.SelectedIndex].Id);

                command.Parameters.AddWithValue("@Type", packUnitId);
                // Nothing in the form gives PackId; it is stored empty.
                command.Parameters.AddWithValue("@PackId", DBNull.Value);

                if (Program.Software == Constants.Softwares.Order)
                {
                    command.Parameters.AddWithValue("@TaxFileCode", fileCodeTextBox.Text.Trim());
                }
                else
                {
                    command.Parameters.AddWithValue("@FileCode", fileCodeTextBox.Text.Trim());
                }


                if (Program.Software != Constants.Softwares.Inventory && Program.Software != Constants.Softwares.Order)
                {
                    command.Parameters.AddWithValue("@GPriceSale", double.Parse(salePriceTextBox.Text));
                }

                if (Program.Software != Constants.Softwares.Inventory)
                {
                    command.Parameters.AddWithValue("@GTaxSale", double.Parse(saleTaxTextBox.Text));
                }

                command.Parameters.AddWithValue("@ParFileCode", parentFileCodeTextBox.Text.Trim());

                // CountInPack is stored as 0 when packing is unchecked, exactly as in the insert.
                if (packingCheckBox.Checked)
                {
                    command.Parameters.AddWithValue("@CountInPack", int.Parse(countInPackTextBox.Text));
                }
                else
                {
                    command.Parameters.AddWithValue("@CountInPack", 0);
                }

                if (Program.Software != Constants.Softwares.Inventory && Program.Software != Constants.Softwares.Order)
                {
                    command.Parameters.AddWithValue("@ConsumsTaxFileCode", consumptionTaxFileCodeTextBox.Text.Trim());
                    command.Parameters.AddWithValue("@ConsumsTax", double.Parse(consumptionTaxTextBox.Text));
                }
                command.Parameters.AddWithValue("@UserId", ValdaLor.Classes.User.CurrentUser.ID);
                command.Parameters.AddWithValue("@PackWeight", packingCheckBox.Checked ? double.Parse(packWeightTextBox.Text) : 0);

                // Bound last because WHERE Id=? is the final placeholder in every update
                // statement.
                command.Parameters.AddWithValue("@Id", productId);
                command.ExecuteNonQuery();
            }

            // Closes the connection and reports OK only after the insert or update has returned.
            Database.Connection.Close();
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Called by the validator extender for each control it checks. Every branch sets
        /// PerformDefault to false to replace the extender's own check. The first failing rule sets
        /// ErrorString and ValidateOK false, then returns. Controls not named here keep the default
        /// behaviour.
        /// </summary>
        private void validator_ValidatePro(object sender, ValdaLor.Controls.ValidateProEventArgs e)
        {
            // A warehouse must be typed and must match a list item: text that matches no item
            // leaves SelectedIndex at -1 and is rejected.
            if (e.Control.Name == "warehouseComboBox")
            {
                e.PerformDefault = false;

                if (warehouseComboBox.Text.Trim() == "")
                {
                    e.ErrorString = "نام انبار را وارد کنید";
                    e.ValidateOK = false;
                    return;
                }
                if (warehouseComboBox.SelectedIndex == -1)
                {
                    e.ErrorString = "نام انبار صحیح نمی باشد";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "sectionComboBox")
            {
                e.PerformDefault = false;

                if (sectionComboBox.Text.Trim() == "")
                {
                    e.ErrorString = "نام بخش را وارد کنید";
                    e.ValidateOK = false;
                    return;
                }
                if (sectionComboBox.SelectedIndex == -1)
                {
                    e.ErrorString = "نام بخش صحیح نمی باشد";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "codeTextBox")
            {
                // A product code is required and is checked for duplicates through
                // Database.ExistsInGroup, using the trimmed code, the selected section's id and
                // productId. Under Order the check uses Order_Prods, otherwise Prods.
                if (Program.Software == Constants.Softwares.Order)
                {
                    e.PerformDefault = false;

                    if (codeTextBox.Text.Trim() == "")
                    {
                        e.ErrorString = "کد کالا را وارد کنید";
                        e.ValidateOK = false;
                        return;
                    }
                    else if (Database.ExistsInGroup("Order_Prods", "Code", codeTextBox.Text.Trim(), "SubId", sections[sectionComboBox.SelectedIndex].Id.ToString(), "Id", productId))
                    {
                        e.ErrorString = "کد کالا قبلا درج گردیده است";
                        e.ValidateOK = false;
                        return;
                    }
                }
                else
                {
                    e.PerformDefault = false;

                    if (codeTextBox.Text.Trim() == "")
                    {
                        e.ErrorString = "کد کالا را وارد کنید";
                        e.ValidateOK = false;
                        return;
                    }
                    else if (Database.ExistsInGroup("Prods", "Code", codeTextBox.Text.Trim(), "SubId", sections[sectionComboBox.SelectedIndex].Id.ToString(), "Id", productId))
                    {
                        e.ErrorString = "کد کالا قبلا درج گردیده است";
                        e.ValidateOK = false;
                        return;
                    }
                }
            }
            else if (e.Control.Name == "taxTextBox")
            {
                // The single tax value must be present and must parse as a double; no range is
                // enforced.
                e.PerformDefault = false;

                if (taxTextBox.Text.Trim() == "")
                {
                    e.ErrorString = "میزان مالیات را وارد کنید";
                    e.ValidateOK = false;
                    return;
                }

                double value;
                if (!double.TryParse(taxTextBox.Text.Trim(), out value))
                {
                    e.ErrorString = "میزان مالیات صحیح نمی باشد";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "purchasePriceTextBox")
            {
                // The purchase price must be present and parse; the profit and tax rules below
                // also parse it.
                e.PerformDefault = false;

                if (purchasePriceTextBox.Text.Trim() == "")
                {
                    e.ErrorString = "قیمت خرید را وارد کنید";
                    e.ValidateOK = false;
                    return;
                }

                double value;
                if (!double.TryParse(purchasePriceTextBox.Text.Trim(), out value))
                {
                    e.ErrorString = "قیمت خرید صحیح نمی باشد";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "salePriceTextBox")
            {
                e.PerformDefault = false;

                if (salePriceTextBox.Text.Trim() == "")
                {
                    e.ErrorString = "قیمت فروش را وارد کنید";
                    e.ValidateOK = false;
                    return;
                }

                double value;
                if (!double.TryParse(salePriceTextBox.Text.Trim(), out value))
                {
                    e.ErrorString = "قیمت فروش صحیح نمی باشد";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "purchaseProfitTextBox")
            {
                // The purchase remainder must parse and may not exceed the purchase price. Price
                // 1000 with 1200 fails, while 1000 with 1000 passes.
                e.PerformDefault = false;

                if (purchaseProfitTextBox.Text.Trim() == "")
                {
                    e.ErrorString = "سود فروش را وارد کنید";
                    e.ValidateOK = false;
                    return;
                }

                double value;
                if (!double.TryParse(purchaseProfitTextBox.Text.Trim(), out value))
                {
                    e.ErrorString = "سود فروش صحیح نمی باشد";
                    e.ValidateOK = false;
                    return;
                }

                // This rule parses the price text again, so it assumes the price box holds a
                // number.
                if (double.Parse(purchaseProfitTextBox.Text.Trim()) > double.Parse(purchasePriceTextBox.Text.Trim()))
                {
                    e.ErrorString = "سود فروش نمی تواند از قیمت خرید بیشتر باشد";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "purchaseTaxTextBox")
            {
                // Purchase tax follows the same rule: present, numeric, and at most the purchase
                // price.
                e.PerformDefault = false;

                if (purchaseTaxTextBox.Text.Trim() == "")
                {
                    e.ErrorString = "مالیات فروش را وارد کنید";
                    e.ValidateOK = false;
                    return;
                }

                double value;
                if (!double.TryParse(purchaseTaxTextBox.Text.Trim(), out value))
                {
                    e.ErrorString = "مالیات فروش صحیح نمی باشد";
                    e.ValidateOK = false;
                    return;
                }

                if (double.Parse(purchaseTaxTextBox.Text.Trim()) > double.Parse(purchasePriceTextBox.Text.Trim()))
                {
                    e.ErrorString = "مالیات فروش نمی تواند از قیمت خرید بیشتر باشد";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "saleProfitTextBox")
            {
                // The sale remainder must parse and may not exceed the sale price; for example,
                // sale price 500 with 600 is rejected.
                e.PerformDefault = false;

                if (saleProfitTextBox.Text.Trim() == "")
                {
                    e.ErrorString = "سود فروش مالیات را وارد کنید";
                    e.ValidateOK = false;
                    return;
                }

                double value;
                if (!double.TryParse(saleProfitTextBox.Text.Trim(), out value))
                {
                    e.ErrorString = "سود فروش مالیات صحیح نمی باشد";
                    e.ValidateOK = false;
                    return;
                }

                if (double.Parse(saleProfitTextBox.Text.Trim()) > double.Parse(salePriceTextBox.Text.Trim()))
                {
                    e.ErrorString = "سود فروش مالیات نمی تواند از قیمت فروش بیشتر باشد";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "saleTaxTextBox")
            {
                // Sale tax must be numeric and at most the sale price; price 500 with tax 500
                // passes.
                e.PerformDefault = false;

                if (saleTaxTextBox.Text.Trim() == "")
                {
                    e.ErrorString = "مالیات را وارد کنید";
                    e.ValidateOK = false;
                    return;
                }

                double value;
                if (!double.TryParse(saleTaxTextBox.Text.Trim(), out value))
                {
                    e.ErrorString = "مالیات صحیح نمی باشد";
                    e.ValidateOK = false;
                    return;
                }

                if (double.Parse(saleTaxTextBox.Text.Trim()) > double.Parse(salePriceTextBox.Text.Trim()))
                {
                    e.ErrorString = "مالیات نمی تواند از قیمت فروش بیشتر باشد";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "packUnitComboBox")
            {
                // A pack unit must be selected. Since the combo is a DropDownList, SelectedIndex
                // -1 means nothing is chosen.
                e.PerformDefault = false;

                if (packUnitComboBox.Text == "")
                {
                    e.ErrorString = "نام بسته بندی را وارد کنید";
                    e.ValidateOK = false;
                    return;
                }
                if (packUnitComboBox.SelectedIndex == -1)
                {
                    e.ErrorString = "نام بسته بندی صحیح نمی باشد";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "nameTextBox")
            {
                // The name is optional, but a nonempty name is rejected if Database.Exists finds
                // it in Prods, given productId. The check uses Prods under every edition.
                e.PerformDefault = false;

                if (nameTextBox.Text.Trim() != "")
                {
                    if (Database.Exists("Prods", "Name", nameTextBox.Text.Trim(), "Id", productId))
                    {
                        e.ErrorString = "نام کالا قبلا درج گردیده است";
                        e.ValidateOK = false;
                        return;
                    }
                }
            }
            else if (e.Control.Name == "fileCodeTextBox")
            {
                // The file code is optional. A nonempty one is checked with
                // Database.ExistsInColumns against the FileCode and ParFileCode columns of Prods.
                // Both edition branches make the same call.
                if (Program.Software == Constants.Softwares.Order)
                {
                    e.PerformDefault = false;

                    if (fileCodeTextBox.Text.Trim() != "")
                    {
                        if (Database.ExistsInColumns("Prods", "FileCode", fileCodeTextBox.Text.Trim(), "ParFileCode", fileCodeTextBox.Text.Trim(), "Id", productId))
                        {
                            e.ErrorString = "شماره پرونده قبلا درج گردیده است";
                            e.ValidateOK = false;
                            return;
                        }
                    }
                }
                else
                {
                    e.PerformDefault = false;

                    if (fileCodeTextBox.Text.Trim() != "")
                    {
                        if (Database.ExistsInColumns("Prods", "FileCode", fileCodeTextBox.Text.Trim(), "ParFileCode", fileCodeTextBox.Text.Trim(), "Id", productId))
                        {
                            e.ErrorString = "شماره پرونده قبلا درج گردیده است";
                            e.ValidateOK = false;
                            return;
                        }
                    }
                }
            }
            else if (e.Control.Name == "parentFileCodeTextBox")
            {
                // A nonempty parent file code may not equal the product's own file code. For
                // example, both set to "700012345" fails. Under Order, the database check runs
                // only when the two codes are equal, so its message takes precedence over the
                // equality message.
                if (Program.Software == Constants.Softwares.Order)
                {
                    e.PerformDefault = false;

                    if (parentFileCodeTextBox.Text.Trim() != "" && fileCodeTextBox.Text.Trim() == parentFileCodeTextBox.Text.Trim() && Database.ExistsInColumns("Prods", "FileCode", parentFileCodeTextBox.Text.Trim(), "ParFileCode", parentFileCodeTextBox.Text.Trim(), "Id", productId))
                    {
                        e.ErrorString = "شماره پرونده والد قبلا درج گردیده است";
                        e.ValidateOK = false;
                        return;
                    }
                    if (parentFileCodeTextBox.Text.Trim() != "" && fileCodeTextBox.Text.Trim() == parentFileCodeTextBox.Text.Trim())
                    {
                        e.ErrorString = "شماره پرونده والد نمی تواند با شماره پرونده کالا یکسان باشد";
                        e.ValidateOK = false;
                        return;
                    }
                }
                else
                {
                    e.PerformDefault = false;

                    // Outside Order, a nonempty parent code is first checked against the
                    // ParFileCode and FileCode columns, then compared with the file code.
                    if (parentFileCodeTextBox.Text.Trim() != "" && Database.ExistsInColumns("Prods", "ParFileCode", parentFileCodeTextBox.Text.Trim(), "FileCode", parentFileCodeTextBox.Text.Trim(), "Id", productId))
                    {
                        e.ErrorString = "شماره پرونده والد قبلا درج گردیده است";
                        e.ValidateOK = false;
                        return;
                    }
                    if (parentFileCodeTextBox.Text.Trim() != "" && fileCodeTextBox.Text.Trim() == parentFileCodeTextBox.Text.Trim())
                    {
                        e.ErrorString = "شماره پرونده والد نمی تواند با شماره پرونده کالا یکسان باشد";
                        e.ValidateOK = false;
                        return;
                    }
                }
            }
            else if (e.Control.Name == "countInPackTextBox")
            {
                // The count per pack must be a whole number of at least 1. "ab" fails the second
                // rule and "0" fails the third.
                e.PerformDefault = false;

                if (countInPackTextBox.Text.Trim() == "")
                {
                    e.ErrorString = "تعداد در هر بسته را وارد کنید";
                    e.ValidateOK = false;
                    return;
                }

                int count;
                if (!int.TryParse(countInPackTextBox.Text.Trim(), out count))
                {
                    e.ErrorString = "تعداد در هر بسته صحیح نمی باشد";
                    e.ValidateOK = false;
                    return;
                }
                if (int.Parse(countInPackTextBox.Text) < 1)
                {
                    e.ErrorString = "تعداد در هر بسته باید بزرگتر از صفر باشد";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "packWeightTextBox")
            {
                // The pack weight must parse and be strictly positive; "0.000000", the designer
                // default, is rejected.
                e.PerformDefault = false;

                if (packWeightTextBox.Text.Trim() == "")
                {
                    e.ErrorString = "وزن بسته را وارد کنید";
                    e.ValidateOK = false;
                    return;
                }

                double value;
                if (!double.TryParse(packWeightTextBox.Text.Trim(), out value))
                {
                    e.ErrorString = "وزن بسته صحیح نمی باشد";
                    e.ValidateOK = false;
                    return;
                }
                if (double.Parse(packWeightTextBox.Text) <= 0)
                {
                    e.ErrorString = "وزن بسته باید بزرگتر از صفر باشد";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "consumptionTaxTextBox")
            {
                // The consumption tax rate must parse; there is no range check, and the box
                // accepts negatives.
                e.PerformDefault = false;

                if (consumptionTaxTextBox.Text.Trim() == "")
                {
                    e.ErrorString = "میزان مالیات معامل خاص را وارد کنید";
                    e.ValidateOK = false;
                    return;
                }

                double value;
                if (!double.TryParse(consumptionTaxTextBox.Text.Trim(), out value))
                {
                    e.ErrorString = "میزان مالیات معامل خاص صحیح نمی باشد";
                    e.ValidateOK = false;
                }
            }
        }

        /// <summary>
        /// Reloads the sections for the selected warehouse. It fires when the user picks a
        /// warehouse and also when code sets warehouseComboBox.Text or SelectedIndex.
        /// </summary>
        private void warehouseComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1, for example from typed text matching no item, leaves the current
            // sections untouched.
            if (warehouseComboBox.SelectedIndex < 0)
                return;

            // The list and combo are cleared together to keep their indexes aligned; the typed
            // text is cleared as well.
            sections.Clear();
            sectionComboBox.Items.Clear();
            sectionComboBox.Text = "";

            ValdaLor.Code.Utils.OpenConnection();

            // Only sections with IsReturnable=True are listed. The warehouse id comes from the
            // warehouses list even under Order, where Order_Subs is queried.
            string sql = "SELECT * FROM Subs WHERE WareId=" + warehouses[warehouseComboBox.SelectedIndex].Id.ToString() + " AND IsReturnable=True";
            if (Program.Software == Constants.Softwares.Order)
            {
                sql = "SELECT * FROM Order_Subs WHERE WareId=" + warehouses[warehouseComboBox.SelectedIndex].Id.ToString() + " AND IsReturnable=True";
            }

            OleDbCommand command = new OleDbCommand(sql, Database.Connection);
            OleDbDataReader reader = command.ExecuteReader();

            while (reader.Read())
            {
                ListItem section = new ListItem();

                // Positional columns again: the first column must be the section id and the second
                // its name.
                section.Id = (int)reader[0];
                section.Name = reader[1].ToString();

                sections.Add(section);
                sectionComboBox.Items.Add(section);
            }
            reader.Close();

            Database.Connection.Close();

            // Selects the first section so that a section is always chosen when the warehouse has
            // any.
            if (sectionComboBox.Items.Count > 0)
            {
                sectionComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Opens GroupAddForm to create a warehouse. On OK, the row with the highest Id is taken as
        /// the new one, because the query sorts by Id in descending order and reads a single row.
        /// </summary>
        private void newWarehouseButton_Click(object sender, EventArgs e)
        {
            GroupAddForm form = new GroupAddForm(0);
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ValdaLor.Code.Utils.OpenConnection();

                string sql = "SELECT * FROM Warehouses ORDER BY Id DESC";
                if (Program.Software == Constants.Softwares.Order)
                {
                    sql = "SELECT * FROM Order_Warehouses ORDER BY Id DESC";
                }

                OleDbCommand command = new OleDbCommand(sql, Database.Connection);
                OleDbDataReader reader = command.ExecuteReader();
                reader.Read();

                ListItem item = new ListItem();

                item.Id = (int)reader[0];
                item.Name = reader[1].ToString();

                // The item goes to the end of both the list and the combo, preserving the
                // alignment. Setting Text then selects it, which fires the section reload for the
                // new warehouse.
                warehouses.Add(item);

                string name = reader[1].ToString();
                reader.Close();
                Database.Connection.Close();

                warehouseComboBox.Items.Add(name);
                warehouseComboBox.Text = name;
            }
        }

        /// <summary>
        /// Opens SubAddForm and, on OK, takes the Subs row with the highest Id as the new section,
        /// along with its WareId.
        /// </summary>
        private void newSectionButton_Click(object sender, EventArgs e)
        {
            SubAddForm form = new SubAddForm(0, 0, "");
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ValdaLor.Code.Utils.OpenConnection();

                // Outside Order only Id, Name and WareId are selected. Under Order, SELECT * is
                // used, so Order_Subs must have its warehouse id in the third column for
                // reader[2].
                string sql = "SELECT Id, Name, WareId FROM Subs ORDER BY Id DESC";
                if (Program.Software == Constants.Softwares.Order)
                {
                    sql = "SELECT * FROM Order_Subs ORDER BY Id DESC";
                }

                OleDbCommand command = new OleDbCommand(sql, Database.Connection);
                OleDbDataReader reader = command.ExecuteReader();

                reader.Read();

                ListItem item = new ListItem();

                item.Id = (int)reader[0];
                item.Name = reader[1].ToString();

                sections.Add(item);

                string name = reader[1].ToString();
                int wareId = int.Parse(reader[2].ToString());
                string newWarehouseName = "";

                reader.Close();

                // If the section's warehouse is not in the list yet (it was created during the
                // sub-dialog), the newest warehouse row is read and appended. Its name is added to
                // the combo only after the connection closes.
                if (warehouses.FindIndex(n => n.Id == wareId) < 0)
                {
                    sql = "SELECT Id, Name FROM Warehouses ORDER BY Id DESC";
                    if (Program.Software == Constants.Softwares.Order)
                    {
                        sql = "SELECT * FROM Order_Warehouses ORDER BY Id DESC";
                    }

                    OleDbCommand warehouseCommand = new OleDbCommand(sql, Database.Connection);
                    reader = warehouseCommand.ExecuteReader();
                    reader.Read();

                    item = new ListItem();

                    item.Id = (int)reader[0];
                    item.Name = reader[1].ToString();

                    warehouses.Add(item);
                    newWarehouseName = reader[1].ToString();
                    reader.Close();
                }

                Database.Connection.Close();
                if (newWarehouseName != "")
                {
                    warehouseComboBox.Items.Add(newWarehouseName);
                }
                // If the section's warehouse is already selected, the new name is simply appended
                // to the combo, matching the sections.Add above. Otherwise, switching the
                // warehouse text fires a reload from the database that rebuilds both lists and
                // includes the new section.
                if (warehouseComboBox.Text == warehouses.Find(n => n.Id == wareId).Name)
                {
                    sectionComboBox.Items.Add(name);
                }
                else
                {
                    warehouseComboBox.Text = warehouses.Find(n => n.Id == wareId).Name;
                }

                // Selects the new section by name in either case.
                sectionComboBox.Text = name;
            }
        }

        /// <summary>
        /// Creates a pack unit through UnitAddForm. On OK, the PackUnits row with the highest Id is
        /// appended to packUnits and its name to the combo, in the same position, then selected.
        /// </summary>
        private void newPackUnitButton_Click(object sender, EventArgs e)
        {
            EasyTaxpayer.Framework.UnitAddForm form = new EasyTaxpayer.Framework.UnitAddForm(0);

            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ValdaLor.Code.Utils.OpenConnection();

                string sql = "SELECT * FROM PackUnits ORDER BY Id DESC";
                OleDbCommand command = new OleDbCommand(sql, Database.Connection);
                OleDbDataReader reader = command.ExecuteReader();

                reader.Read();

                ListItem item = new ListItem();

                item.Id = (int)reader["Id"];
                item.Name = reader["Name"].ToString();

                packUnits.Add(item);
                string name = reader["Name"].ToString();

                reader.Close();
                Database.Connection.Close();

                packUnitComboBox.Items.Add(name);
                packUnitComboBox.Text = name;
            }
        }

        /// <summary>
        /// Works out tax = price − remainder whenever the purchase remainder changes. The price
        /// handler is detached from both the price and tax boxes while the tax box is written, so
        /// the write does not recompute the remainder and loop back. For example, price 1000 and
        /// remainder 200 give tax 800.
        /// </summary>
        private void purchaseProfitTextBox_TextChanged(object sender, EventArgs e)
        {
            purchasePriceTextBox.TextChanged -= purchasePriceTextBox_TextChanged;
            purchaseTaxTextBox.TextChanged -= purchasePriceTextBox_TextChanged;

            double price = 0;
            double profit = 0;
            double result = 0;

            try
            {
                price = double.Parse(purchasePriceTextBox.Text);
                profit = double.Parse(purchaseProfitTextBox.Text);
            }
            catch
            {

            }

            // If the remainder is equal to or greater than the price, or either value fails to
            // parse (the values already read are kept and the rest stay 0), the tax is set to 0.
            if (price > profit)
            {
                result = price - profit;
            }

            purchaseTaxTextBox.Text = result.ToString();

            purchasePriceTextBox.TextChanged += purchasePriceTextBox_TextChanged;
            purchaseTaxTextBox.TextChanged += purchasePriceTextBox_TextChanged;
        }

        /// <summary>
        /// Wired to both the price and tax boxes: it sets remainder = price − tax, detaching the
        /// remainder handler during the write. Price 1000 and tax 90 give 910, while tax 1200 gives
        /// 0.
        /// </summary>
        private void purchasePriceTextBox_TextChanged(object sender, EventArgs e)
        {
            purchaseProfitTextBox.TextChanged -= purchaseProfitTextBox_TextChanged;

            double price = 0;
            double tax = 0;
            double result = 0;

            try
            {
                price = double.Parse(purchasePriceTextBox.Text);
                tax = double.Parse(purchaseTaxTextBox.Text);
            }
            catch
            {

            }

            if (price > tax)
            {
                result = price - tax;
            }

            purchaseProfitTextBox.Text = result.ToString();

            purchaseProfitTextBox.TextChanged += purchaseProfitTextBox_TextChanged;
        }

        /// <summary>
        /// The sale-side counterpart of the purchase remainder handler. Sale price 500 with
        /// remainder 150 writes 350 into the sale tax box.
        /// </summary>
        private void saleProfitTextBox_TextChanged(object sender, EventArgs e)
        {
            salePriceTextBox.TextChanged -= salePriceTextBox_TextChanged;
            saleTaxTextBox.TextChanged -= salePriceTextBox_TextChanged;

            double price = 0;
            double profit = 0;
            double result = 0;

            try
            {
                price = double.Parse(salePriceTextBox.Text);
                profit = double.Parse(saleProfitTextBox.Text);
            }
            catch
            {

            }

            if (price > profit)
            {
                result = price - profit;
            }

            saleTaxTextBox.Text = result.ToString();

            salePriceTextBox.TextChanged += salePriceTextBox_TextChanged;
            saleTaxTextBox.TextChanged += salePriceTextBox_TextChanged;
        }

        /// <summary>
        /// Fires for both the sale price and sale tax boxes and writes sale remainder = price −
        /// tax, or 0 when tax is not below price.
        /// </summary>
        private void salePriceTextBox_TextChanged(object sender, EventArgs e)
        {
            saleProfitTextBox.TextChanged -= saleProfitTextBox_TextChanged;

            double price = 0;
            double result = 0;
            double tax = 0;

            try
            {
                price = double.Parse(salePriceTextBox.Text);
                tax = double.Parse(saleTaxTextBox.Text);
            }
            catch
            {

            }

            if (price > tax)
            {
                result = price - tax;
            }

            saleProfitTextBox.Text = result.ToString();

            saleProfitTextBox.TextChanged += saleProfitTextBox_TextChanged;
        }

        /// <summary>
        /// Enables the count, weight and their labels only while packing is checked. Loading sets
        /// Checked, so a stored packing row enables them through this handler.
        /// </summary>
        private void packingCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (packingCheckBox.Checked)
            {
                packWeightTextBox.Enabled = countInPackTextBox.Enabled = true;
                packWeightUnitLabel.Enabled = countInPackUnitLabel.Enabled = packWeightLabel.Enabled = true;
            }
            else
            {
                packWeightTextBox.Enabled = countInPackTextBox.Enabled = false;
                packWeightUnitLabel.Enabled = countInPackUnitLabel.Enabled = packWeightLabel.Enabled = false;
            }
        }

        /// <summary>
        /// Generates a random name: Next(1, 10000) yields 1..9999, padded to four digits and
        /// appended to a fixed prefix. For example, 7 becomes "0007". A new Random is created on
        /// each click.
        /// </summary>
        private void newNameButton_Click(object sender, EventArgs e)
        {
            int number = new Random().Next(1, 10000);
            nameTextBox.Text = "ك÷۲" + number.ToString("0000");
        }

        /// <summary>
        /// Next(1, 1000000000) yields 1..999,999,999. The format "00000000" pads to at least eight
        /// digits, so 12345 becomes "7" + "00012345", while a nine-digit number keeps nine.
        /// Numeral.GetCheckSum's result is then appended.
        /// </summary>
        private void newFileCodeButton_Click(object sender, EventArgs e)
        {
            int number = new Random().Next(1, 1000000000);
            string code = "7" + number.ToString("00000000");
            code += ValdaLor.Classes.Numeral.GetCheckSum(code);
            fileCodeTextBox.Text = code;
        }

        /// <summary>
        /// Builds a parent file code the same way as newFileCodeButton_Click and writes it to the
        /// parent box instead.
        /// </summary>
        private void newParentFileCodeButton_Click(object sender, EventArgs e)
        {
            int number = new Random().Next(1, 1000000000);
            string code = "7" + number.ToString("00000000");
            code += ValdaLor.Classes.Numeral.GetCheckSum(code);
            parentFileCodeTextBox.Text = code;
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so F10 reaches the form whatever control has
        /// focus. It runs the same save path, including validation.
        /// </summary>
        private void ProductAddForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10)
            {
                saveButton_Click(sender, e);
            }
        }

        /// <summary>
        /// Starts the Windows Control Panel program; if the process cannot be started, the
        /// exception is ignored.
        /// </summary>
        private void consumptionTaxLinkButton_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("control.exe");
            }
            catch
            {

            }
        }

        /// <summary>
        /// Sets purchase tax to price × percent / 100, capping the percent at 100. For example,
        /// price 2000 at 9 gives 180, and 150 is treated as 100, giving 2000. Writing the tax box
        /// then fires purchasePriceTextBox_TextChanged, which sets the remainder to 1820.
        /// </summary>
        private void purchaseTaxPercentTextBox_TextChanged(object sender, EventArgs e)
        {
            double price = 0;
            double percent = 0;

            try
            {
                price = double.Parse(purchasePriceTextBox.Text);
                percent = double.Parse(purchaseTaxPercentTextBox.Text);
                if (percent > 100)
                    percent = 100;
            }
            catch
            {

            }

            // If the price fails to parse, the percent is never read and the result is 0. If only
            // the percent fails to parse, the percent stays 0, which also writes "0".
            purchaseTaxTextBox.Text = ((price * percent) / 100).ToString();
        }

        /// <summary>
        /// The sale counterpart: sale tax = sale price × percent / 100, capped at 100%. Sale price
        /// 500 at 10 gives 50, and the remainder then follows as 450.
        /// </summary>
        private void saleTaxPercentTextBox_TextChanged(object sender, EventArgs e)
        {
            double price = 0;
            double percent = 0;

            try
            {
                price = double.Parse(salePriceTextBox.Text);
                percent = double.Parse(saleTaxPercentTextBox.Text);
                if (percent > 100)
                    percent = 100;
            }
            catch
            {

            }

            saleTaxTextBox.Text = ((price * percent) / 100).ToString();
        }

        /// <summary>
        /// Releases the designer container and then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control and wires the handlers. Note that both tax boxes fire their panel's
        /// price handler, and only controls given SetRequired(true) are checked by the validator.
        /// The pack count and weight start disabled, with count limited to two digits. KeyPreview,
        /// CancelButton and the Load handler are also set here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new ComponentResourceManager(typeof(ProductAddForm));
            saveButton = new Button();
            cancelButton = new Button();
            infoGroupBox = new GroupBox();
            newParentFileCodeButton = new Button();
            newFileCodeButton = new Button();
            newNameButton = new Button();
            purchasePanel = new Panel();
            purchaseTaxPercentTextBox = new ValdaLor.Controls.NumericTextBox();
            purchaseTaxPercentLabel = new Label();
            purchasePriceTextBox = new ValdaLor.Controls.NumericTextBox();
            purchasePriceLabel = new Label();
            purchaseProfitLabel = new Label();
            purchaseTaxLabel = new Label();
            purchaseProfitTextBox = new ValdaLor.Controls.NumericTextBox();
            purchaseTaxTextBox = new ValdaLor.Controls.NumericTextBox();
            purchasePriceCurrencyLabel = new ValdaLor.Controls.CurrencyLabel();
            purchaseProfitCurrencyLabel = new ValdaLor.Controls.CurrencyLabel();
            purchaseTaxCurrencyLabel = new ValdaLor.Controls.CurrencyLabel();
            salePanel = new Panel();
            saleTaxPercentTextBox = new ValdaLor.Controls.NumericTextBox();
            saleTaxPercentLabel = new Label();
            salePriceTextBox = new ValdaLor.Controls.NumericTextBox();
            salePriceLabel = new Label();
            saleProfitLabel = new Label();
            saleTaxLabel = new Label();
            saleProfitTextBox = new ValdaLor.Controls.NumericTextBox();
            saleTaxTextBox = new ValdaLor.Controls.NumericTextBox();
            saleTaxCurrencyLabel = new ValdaLor.Controls.CurrencyLabel();
            salePriceCurrencyLabel = new ValdaLor.Controls.CurrencyLabel();
            saleProfitCurrencyLabel = new ValdaLor.Controls.CurrencyLabel();
            consumptionTaxLinkButton = new Button();
            newPackUnitButton = new Button();
            newSectionButton = new Button();
            newWarehouseButton = new Button();
            warehouseComboBox = new ValdaLor.Controls.EasyCompletionComboBox();
            sectionComboBox = new ValdaLor.Controls.EasyCompletionComboBox();
            consumptionTaxTextBox = new ValdaLor.Controls.NumericTextBox();
            taxTextBox = new ValdaLor.Controls.NumericTextBox();
            packUnitComboBox = new ComboBox();
            packUnitLabel = new Label();
            descriptionTextBox = new TextBox();
            parentFileCodeTextBox = new TextBox();
            fileCodeTextBox = new TextBox();
            nameTextBox = new TextBox();
            consumptionTaxPercentLabel = new Label();
            consumptionTaxUnitLabel = new Label();
            descriptionLabel = new Label();
            taxLabel = new Label();
            consumptionTaxFileCodeLabel = new Label();
            codeLabel = new Label();
            sectionLabel = new Label();
            parentFileCodeLabel = new Label();
            consumptionTaxFileCodeTextBox = new TextBox();
            codeTextBox = new TextBox();
            fileCodeLabel = new Label();
            warehouseLabel = new Label();
            nameLabel = new Label();
            validator = new ValdaLor.Controls.ValidatorExtender(components);
            packWeightTextBox = new ValdaLor.Controls.NumericTextBox();
            countInPackTextBox = new ValdaLor.Controls.NumericTextBox();
            packingCheckBox = new CheckBox();
            packWeightUnitLabel = new Label();
            packWeightLabel = new Label();
            packingGroupBox = new GroupBox();
            countInPackUnitLabel = new Label();
            toolTip = new ToolTip(components);
            infoGroupBox.SuspendLayout();
            purchasePanel.SuspendLayout();
            salePanel.SuspendLayout();
            packingGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveButton
            // 
            this.saveButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.saveButton.Location = new Point(551, 399);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new Size(75, 23);
            this.saveButton.TabIndex = 2;
            this.saveButton.Text = "ذخیره";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new EventHandler(saveButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(632, 399);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "انصراف";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new EventHandler(cancelButton_Click);
            // 
            // infoGroupBox
            // 
            this.infoGroupBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.infoGroupBox.Controls.Add(this.newParentFileCodeButton);
            this.infoGroupBox.Controls.Add(this.newFileCodeButton);
            this.infoGroupBox.Controls.Add(this.newNameButton);
            this.infoGroupBox.Controls.Add(this.purchasePanel);
            this.infoGroupBox.Controls.Add(this.salePanel);
            this.infoGroupBox.Controls.Add(this.consumptionTaxLinkButton);
            this.infoGroupBox.Controls.Add(this.newPackUnitButton);
            this.infoGroupBox.Controls.Add(this.newSectionButton);
            this.infoGroupBox.Controls.Add(this.newWarehouseButton);
            this.infoGroupBox.Controls.Add(this.warehouseComboBox);
            this.infoGroupBox.Controls.Add(this.sectionComboBox);
            this.infoGroupBox.Controls.Add(this.consumptionTaxTextBox);
            this.infoGroupBox.Controls.Add(this.taxTextBox);
            this.infoGroupBox.Controls.Add(this.packUnitComboBox);
            this.infoGroupBox.Controls.Add(this.packUnitLabel);
            this.infoGroupBox.Controls.Add(this.descriptionTextBox);
            this.infoGroupBox.Controls.Add(this.parentFileCodeTextBox);
            this.infoGroupBox.Controls.Add(this.fileCodeTextBox);
            this.infoGroupBox.Controls.Add(this.nameTextBox);
            this.infoGroupBox.Controls.Add(this.consumptionTaxPercentLabel);
            this.infoGroupBox.Controls.Add(this.consumptionTaxUnitLabel);
            this.infoGroupBox.Controls.Add(this.descriptionLabel);
            this.infoGroupBox.Controls.Add(this.taxLabel);
            this.infoGroupBox.Controls.Add(this.consumptionTaxFileCodeLabel);
            this.infoGroupBox.Controls.Add(this.codeLabel);
            this.infoGroupBox.Controls.Add(this.sectionLabel);
            this.infoGroupBox.Controls.Add(this.parentFileCodeLabel);
            this.infoGroupBox.Controls.Add(this.consumptionTaxFileCodeTextBox);
            this.infoGroupBox.Controls.Add(this.codeTextBox);
            this.infoGroupBox.Controls.Add(this.fileCodeLabel);
            this.infoGroupBox.Controls.Add(this.warehouseLabel);
            this.infoGroupBox.Controls.Add(this.nameLabel);
            this.infoGroupBox.Location = new Point(12, 12);
            this.infoGroupBox.Name = "infoGroupBox";
            this.infoGroupBox.Size = new Size(695, 313);
            this.infoGroupBox.TabIndex = 0;
            this.infoGroupBox.TabStop = false;
            this.infoGroupBox.Text = "اطلاعات";
            // 
            // newParentFileCodeButton
            // 
            newParentFileCodeButton.AccessibleName = "2105002";
            newParentFileCodeButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            newParentFileCodeButton.Image = global::EasyTaxpayer.Properties.Resources.Refresh_13;
            newParentFileCodeButton.Location = new Point(397, 168);
            newParentFileCodeButton.Name = "newParentFileCodeButton";
            newParentFileCodeButton.Size = new Size(21, 21);
            newParentFileCodeButton.TabIndex = 10;
            toolTip.SetToolTip(newParentFileCodeButton, "انتخاب شماره پرونده جدید");
            newParentFileCodeButton.UseVisualStyleBackColor = true;
            newParentFileCodeButton.Click += new EventHandler(newParentFileCodeButton_Click);
            // 
            // newFileCodeButton
            // 
            newFileCodeButton.AccessibleName = "2016008";
            newFileCodeButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            newFileCodeButton.Image = global::EasyTaxpayer.Properties.Resources.Refresh_13;
            newFileCodeButton.Location = new Point(397, 141);
            newFileCodeButton.Name = "newFileCodeButton";
            newFileCodeButton.Size = new Size(21, 21);
            newFileCodeButton.TabIndex = 8;
            toolTip.SetToolTip(newFileCodeButton, "انتخاب شماره پرونده جدید");
            newFileCodeButton.UseVisualStyleBackColor = true;
            newFileCodeButton.Click += new EventHandler(newFileCodeButton_Click);
            // 
            // newNameButton
            // 
            newNameButton.AccessibleName = "1206025";
            newNameButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            newNameButton.Image = global::EasyTaxpayer.Properties.Resources.Refresh_13;
            newNameButton.Location = new Point(397, 114);
            newNameButton.Name = "newNameButton";
            newNameButton.Size = new Size(21, 21);
            newNameButton.TabIndex = 6;
            toolTip.SetToolTip(newNameButton, "انتخاب شماره پرونده جدید");
            newNameButton.UseVisualStyleBackColor = true;
            newNameButton.Click += new EventHandler(newNameButton_Click);
            // 
            // purchasePanel
            // 
            purchasePanel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            purchasePanel.BackColor = Color.FromArgb(144, 255, 144);
            purchasePanel.Controls.Add(this.purchaseTaxPercentTextBox);
            purchasePanel.Controls.Add(this.purchaseTaxPercentLabel);
            purchasePanel.Controls.Add(this.purchasePriceTextBox);
            purchasePanel.Controls.Add(this.purchasePriceLabel);
            purchasePanel.Controls.Add(this.purchaseProfitLabel);
            purchasePanel.Controls.Add(this.purchaseTaxLabel);
            purchasePanel.Controls.Add(this.purchaseProfitTextBox);
            purchasePanel.Controls.Add(this.purchaseTaxTextBox);
            purchasePanel.Controls.Add(this.purchasePriceCurrencyLabel);
            purchasePanel.Controls.Add(this.purchaseProfitCurrencyLabel);
            purchasePanel.Controls.Add(this.purchaseTaxCurrencyLabel);
            purchasePanel.Location = new Point(3, 54);
            purchasePanel.Name = "purchasePanel";
            purchasePanel.Size = new Size(356, 81);
            purchasePanel.TabIndex = 16;
            // 
            // purchaseTaxPercentTextBox
            // 
            this.purchaseTaxPercentTextBox.AcceptNegative = false;
            this.purchaseTaxPercentTextBox.AccessibleName = "0";
            this.purchaseTaxPercentTextBox.Format = "0.0";
            this.purchaseTaxPercentTextBox.HasDecimal = true;
            this.purchaseTaxPercentTextBox.Location = new Point(201, 57);
            this.purchaseTaxPercentTextBox.MaxLength = 17;
            this.purchaseTaxPercentTextBox.Name = "purchaseTaxPercentTextBox";
            this.purchaseTaxPercentTextBox.RightToLeft = RightToLeft.No;
            this.purchaseTaxPercentTextBox.Size = new Size(30, 21);
            this.purchaseTaxPercentTextBox.TabIndex = 2;
            this.purchaseTaxPercentTextBox.Text = "0.0";
            this.purchaseTaxPercentTextBox.TextChanged += new EventHandler(purchaseTaxPercentTextBox_TextChanged);
            // 
            // purchaseTaxPercentLabel
            // 
            this.purchaseTaxPercentLabel.AutoSize = true;
            this.purchaseTaxPercentLabel.Location = new Point(177, 60);
            this.purchaseTaxPercentLabel.Name = "purchaseTaxPercentLabel";
            this.purchaseTaxPercentLabel.Size = new Size(18, 13);
            this.purchaseTaxPercentLabel.TabIndex = 312;
            this.purchaseTaxPercentLabel.Text = "٪";
            // 
            // purchasePriceTextBox
            // 
            this.purchasePriceTextBox.AcceptNegative = false;
            this.purchasePriceTextBox.AccessibleName = "0";
            this.purchasePriceTextBox.Format = "0,0";
            this.purchasePriceTextBox.HasDecimal = true;
            this.purchasePriceTextBox.Location = new Point(66, 3);
            this.purchasePriceTextBox.MaxLength = 17;
            this.purchasePriceTextBox.Name = "purchasePriceTextBox";
            this.validator.SetRequired(this.purchasePriceTextBox, true);
            this.purchasePriceTextBox.RightToLeft = RightToLeft.No;
            this.purchasePriceTextBox.Size = new Size(165, 21);
            this.purchasePriceTextBox.TabIndex = 0;
            this.purchasePriceTextBox.Text = "0";
            this.purchasePriceTextBox.TextChanged += new EventHandler(purchasePriceTextBox_TextChanged);
            // 
            // purchasePriceLabel
            // 
            this.purchasePriceLabel.AutoSize = true;
            this.purchasePriceLabel.Location = new Point(237, 6);
            this.purchasePriceLabel.Name = "purchasePriceLabel";
            this.purchasePriceLabel.Size = new Size(61, 13);
            this.purchasePriceLabel.TabIndex = 15;
            this.purchasePriceLabel.Text = "قیمت خرید:";
            // 
            // purchaseProfitLabel
            // 
            this.purchaseProfitLabel.AutoSize = true;
            this.purchaseProfitLabel.Location = new Point(237, 33);
            this.purchaseProfitLabel.Name = "purchaseProfitLabel";
            this.purchaseProfitLabel.Size = new Size(104, 13);
            this.purchaseProfitLabel.TabIndex = 15;
            this.purchaseProfitLabel.Text = "مالیات فروش (مبلغ):";
            // 
            // purchaseTaxLabel
            // 
            this.purchaseTaxLabel.AutoSize = true;
            this.purchaseTaxLabel.Location = new Point(237, 60);
            this.purchaseTaxLabel.Name = "purchaseTaxLabel";
            this.purchaseTaxLabel.Size = new Size(65, 13);
            this.purchaseTaxLabel.TabIndex = 15;
            this.purchaseTaxLabel.Text = "قیمت فروش:";
            // 
            // purchaseProfitTextBox
            // 
            this.purchaseProfitTextBox.AcceptNegative = false;
            this.purchaseProfitTextBox.AccessibleName = "0";
            this.purchaseProfitTextBox.Format = "0,0";
            this.purchaseProfitTextBox.HasDecimal = true;
            this.purchaseProfitTextBox.Location = new Point(66, 30);
            this.purchaseProfitTextBox.MaxLength = 17;
            this.purchaseProfitTextBox.Name = "purchaseProfitTextBox";
            this.validator.SetRequired(this.purchaseProfitTextBox, true);
            this.purchaseProfitTextBox.RightToLeft = RightToLeft.No;
            this.purchaseProfitTextBox.Size = new Size(165, 21);
            this.purchaseProfitTextBox.TabIndex = 1;
            this.purchaseProfitTextBox.Text = "0";
            this.purchaseProfitTextBox.TextChanged += new EventHandler(purchaseProfitTextBox_TextChanged);
            // 
            // purchaseTaxTextBox
            // 
            this.purchaseTaxTextBox.AcceptNegative = false;
            this.purchaseTaxTextBox.AccessibleName = "0";
            this.purchaseTaxTextBox.Format = "0,0";
            this.purchaseTaxTextBox.HasDecimal = true;
            this.purchaseTaxTextBox.Location = new Point(66, 57);
            this.purchaseTaxTextBox.MaxLength = 17;
            this.purchaseTaxTextBox.Name = "purchaseTaxTextBox";
            this.validator.SetRequired(this.purchaseTaxTextBox, true);
            this.purchaseTaxTextBox.RightToLeft = RightToLeft.No;
            this.purchaseTaxTextBox.Size = new Size(105, 21);
            this.purchaseTaxTextBox.TabIndex = 3;
            this.purchaseTaxTextBox.Text = "0";
            this.purchaseTaxTextBox.TextChanged += new EventHandler(purchasePriceTextBox_TextChanged);
            // 
            // purchasePriceCurrencyLabel
            // 
            this.purchasePriceCurrencyLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.purchasePriceCurrencyLabel.Location = new Point(5, 6);
            this.purchasePriceCurrencyLabel.Name = "purchasePriceCurrencyLabel";
            this.purchasePriceCurrencyLabel.Size = new Size(55, 13);
            this.purchasePriceCurrencyLabel.TabIndex = 62;
            this.purchasePriceCurrencyLabel.Text = "0,000,000";
            // 
            // purchaseProfitCurrencyLabel
            // 
            this.purchaseProfitCurrencyLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.purchaseProfitCurrencyLabel.Location = new Point(5, 33);
            this.purchaseProfitCurrencyLabel.Name = "purchaseProfitCurrencyLabel";
            this.purchaseProfitCurrencyLabel.Size = new Size(55, 13);
            this.purchaseProfitCurrencyLabel.TabIndex = 62;
            this.purchaseProfitCurrencyLabel.Text = "0,000,000";
            // 
            // purchaseTaxCurrencyLabel
            // 
            this.purchaseTaxCurrencyLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.purchaseTaxCurrencyLabel.Location = new Point(5, 60);
            this.purchaseTaxCurrencyLabel.Name = "purchaseTaxCurrencyLabel";
            this.purchaseTaxCurrencyLabel.Size = new Size(55, 13);
            this.purchaseTaxCurrencyLabel.TabIndex = 62;
            this.purchaseTaxCurrencyLabel.Text = "0,000,000";
            // 
            // salePanel
            // 
            this.salePanel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.salePanel.BackColor = Color.FromArgb(255, 180, 190);
            this.salePanel.Controls.Add(this.saleTaxPercentTextBox);
            this.salePanel.Controls.Add(this.saleTaxPercentLabel);
            this.salePanel.Controls.Add(this.salePriceTextBox);
            this.salePanel.Controls.Add(this.salePriceLabel);
            this.salePanel.Controls.Add(this.saleProfitLabel);
            this.salePanel.Controls.Add(this.saleTaxLabel);
            this.salePanel.Controls.Add(this.saleProfitTextBox);
            this.salePanel.Controls.Add(this.saleTaxTextBox);
            this.salePanel.Controls.Add(this.saleTaxCurrencyLabel);
            this.salePanel.Controls.Add(this.salePriceCurrencyLabel);
            this.salePanel.Controls.Add(this.saleProfitCurrencyLabel);
            this.salePanel.Location = new Point(3, 135);
            this.salePanel.Name = "salePanel";
            this.salePanel.Size = new Size(356, 81);
            this.salePanel.TabIndex = 17;
            // 
            // saleTaxPercentTextBox
            // 
            this.saleTaxPercentTextBox.AcceptNegative = false;
            this.saleTaxPercentTextBox.AccessibleName = "0";
            this.saleTaxPercentTextBox.Format = "0.0";
            this.saleTaxPercentTextBox.HasDecimal = true;
            this.saleTaxPercentTextBox.Location = new Point(201, 57);
            this.saleTaxPercentTextBox.MaxLength = 17;
            this.saleTaxPercentTextBox.Name = "saleTaxPercentTextBox";
            this.saleTaxPercentTextBox.RightToLeft = RightToLeft.No;
            this.saleTaxPercentTextBox.Size = new Size(30, 21);
            this.saleTaxPercentTextBox.TabIndex = 2;
            this.saleTaxPercentTextBox.Text = "0.0";
            this.saleTaxPercentTextBox.TextChanged += new EventHandler(saleTaxPercentTextBox_TextChanged);
            // 
            // saleTaxPercentLabel
            // 
            this.saleTaxPercentLabel.AutoSize = true;
            this.saleTaxPercentLabel.Location = new Point(177, 60);
            this.saleTaxPercentLabel.Name = "saleTaxPercentLabel";
            this.saleTaxPercentLabel.Size = new Size(18, 13);
            this.saleTaxPercentLabel.TabIndex = 312;
            this.saleTaxPercentLabel.Text = "٪";
            // 
            // salePriceTextBox
            // 
            this.salePriceTextBox.AcceptNegative = false;
            this.salePriceTextBox.AccessibleName = "0";
            this.salePriceTextBox.Format = "0,0";
            this.salePriceTextBox.HasDecimal = true;
            this.salePriceTextBox.Location = new Point(66, 3);
            this.salePriceTextBox.MaxLength = 17;
            this.salePriceTextBox.Name = "salePriceTextBox";
            this.validator.SetRequired(this.salePriceTextBox, true);
            this.salePriceTextBox.RightToLeft = RightToLeft.No;
            this.salePriceTextBox.Size = new Size(165, 21);
            this.salePriceTextBox.TabIndex = 0;
            this.salePriceTextBox.Text = "0";
            this.salePriceTextBox.TextChanged += new EventHandler(salePriceTextBox_TextChanged);
            // 
            // salePriceLabel
            // 
            this.salePriceLabel.AutoSize = true;
            this.salePriceLabel.Location = new Point(237, 6);
            this.salePriceLabel.Name = "salePriceLabel";
            this.salePriceLabel.Size = new Size(68, 13);
            this.salePriceLabel.TabIndex = 12;
            this.salePriceLabel.Text = "قیمت فروش:";
            // 
            // saleProfitLabel
            // 
            this.saleProfitLabel.AutoSize = true;
            this.saleProfitLabel.Location = new Point(237, 33);
            this.saleProfitLabel.Name = "saleProfitLabel";
            this.saleProfitLabel.Size = new Size(111, 13);
            this.saleProfitLabel.TabIndex = 12;
            this.saleProfitLabel.Text = "سود فروش مالیات:";
            // 
            // saleTaxLabel
            // 
            this.saleTaxLabel.AutoSize = true;
            this.saleTaxLabel.Location = new Point(237, 60);
            this.saleTaxLabel.Name = "saleTaxLabel";
            this.saleTaxLabel.Size = new Size(72, 13);
            this.saleTaxLabel.TabIndex = 12;
            this.saleTaxLabel.Text = "سود فروش:";
            // 
            // saleProfitTextBox
            // 
            this.saleProfitTextBox.AcceptNegative = false;
            this.saleProfitTextBox.AccessibleName = "0";
            this.saleProfitTextBox.Format = "0,0";
            this.saleProfitTextBox.HasDecimal = true;
            this.saleProfitTextBox.Location = new Point(66, 30);
            this.saleProfitTextBox.MaxLength = 17;
            this.saleProfitTextBox.Name = "saleProfitTextBox";
            this.validator.SetRequired(this.saleProfitTextBox, true);
            this.saleProfitTextBox.RightToLeft = RightToLeft.No;
            this.saleProfitTextBox.Size = new Size(165, 21);
            this.saleProfitTextBox.TabIndex = 1;
            this.saleProfitTextBox.Text = "0";
            this.saleProfitTextBox.TextChanged += new EventHandler(saleProfitTextBox_TextChanged);
            // 
            // saleTaxTextBox
            // 
            this.saleTaxTextBox.AcceptNegative = false;
            this.saleTaxTextBox.AccessibleName = "0";
            this.saleTaxTextBox.Format = "0,0";
            this.saleTaxTextBox.HasDecimal = true;
            this.saleTaxTextBox.Location = new Point(66, 57);
            this.saleTaxTextBox.MaxLength = 17;
            this.saleTaxTextBox.Name = "saleTaxTextBox";
            this.validator.SetRequired(this.saleTaxTextBox, true);
            this.saleTaxTextBox.RightToLeft = RightToLeft.No;
            this.saleTaxTextBox.Size = new Size(105, 21);
            this.saleTaxTextBox.TabIndex = 3;
            this.saleTaxTextBox.Text = "0";
            this.saleTaxTextBox.TextChanged += new EventHandler(salePriceTextBox_TextChanged);
            // 
            // saleTaxCurrencyLabel
            // 
            this.saleTaxCurrencyLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.saleTaxCurrencyLabel.Location = new Point(5, 60);
            this.saleTaxCurrencyLabel.Name = "saleTaxCurrencyLabel";
            this.saleTaxCurrencyLabel.Size = new Size(55, 13);
            this.saleTaxCurrencyLabel.TabIndex = 63;
            this.saleTaxCurrencyLabel.Text = "0,000,000";
            // 
            // salePriceCurrencyLabel
            // 
            this.salePriceCurrencyLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.salePriceCurrencyLabel.Location = new Point(5, 6);
            this.salePriceCurrencyLabel.Name = "salePriceCurrencyLabel";
            this.salePriceCurrencyLabel.Size = new Size(55, 13);
            this.salePriceCurrencyLabel.TabIndex = 63;
            this.salePriceCurrencyLabel.Text = "0,000,000";
            // 
            // saleProfitCurrencyLabel
            // 
            this.saleProfitCurrencyLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.saleProfitCurrencyLabel.Location = new Point(5, 33);
            this.saleProfitCurrencyLabel.Name = "saleProfitCurrencyLabel";
            this.saleProfitCurrencyLabel.Size = new Size(55, 13);
            this.saleProfitCurrencyLabel.TabIndex = 63;
            this.saleProfitCurrencyLabel.Text = "0,000,000";
            // 
            // consumptionTaxLinkButton
            // 
            consumptionTaxLinkButton.AccessibleName = "1307013";
            this.consumptionTaxLinkButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            consumptionTaxLinkButton.Image = global::EasyTaxpayer.Properties.Resources.SiteBlue_13;
            consumptionTaxLinkButton.Location = new Point(397, 222);
            consumptionTaxLinkButton.Name = "consumptionTaxLinkButton";
            consumptionTaxLinkButton.Size = new Size(21, 21);
            consumptionTaxLinkButton.TabIndex = 14;
            toolTip.SetToolTip(consumptionTaxLinkButton, "ضمائم");
            consumptionTaxLinkButton.UseVisualStyleBackColor = true;
            consumptionTaxLinkButton.Click += new EventHandler(consumptionTaxLinkButton_Click);
            // 
            // newPackUnitButton
            // 
            this.newPackUnitButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.newPackUnitButton.Image = global::EasyTaxpayer.Properties.Resources.plus;
            this.newPackUnitButton.Location = new Point(397, 195);
            this.newPackUnitButton.Name = "newPackUnitButton";
            this.newPackUnitButton.Size = new Size(21, 21);
            this.newPackUnitButton.TabIndex = 12;
            toolTip.SetToolTip(newPackUnitButton, "جدید");
            this.newPackUnitButton.UseVisualStyleBackColor = true;
            this.newPackUnitButton.Click += new EventHandler(newPackUnitButton_Click);
            // 
            // newSectionButton
            // 
            this.newSectionButton.AccessibleName = "2106001";
            this.newSectionButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.newSectionButton.Image = global::EasyTaxpayer.Properties.Resources.plus;
            this.newSectionButton.Location = new Point(397, 60);
            this.newSectionButton.Name = "newSectionButton";
            this.newSectionButton.Size = new Size(21, 21);
            this.newSectionButton.TabIndex = 3;
            toolTip.SetToolTip(newSectionButton, "جدید");
            this.newSectionButton.UseVisualStyleBackColor = true;
            this.newSectionButton.Click += new EventHandler(newSectionButton_Click);
            // 
            // newWarehouseButton
            // 
            this.newWarehouseButton.AccessibleName = "2105002";
            this.newWarehouseButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.newWarehouseButton.Image = global::EasyTaxpayer.Properties.Resources.plus;
            this.newWarehouseButton.Location = new Point(397, 33);
            this.newWarehouseButton.Name = "newWarehouseButton";
            this.newWarehouseButton.Size = new Size(21, 21);
            this.newWarehouseButton.TabIndex = 1;
            toolTip.SetToolTip(newWarehouseButton, "جدید");
            this.newWarehouseButton.UseVisualStyleBackColor = true;
            this.newWarehouseButton.Click += new EventHandler(newWarehouseButton_Click);
            // 
            // warehouseComboBox
            // 
            this.warehouseComboBox.AccessibleName = "2105002";
            this.warehouseComboBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.warehouseComboBox.FormattingEnabled = true;
            this.warehouseComboBox.HighlightMatches = false;
            this.warehouseComboBox.Location = new Point(424, 33);
            this.warehouseComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.warehouseComboBox.Name = "warehouseComboBox";
            this.validator.SetRequired(this.warehouseComboBox, true);
            this.warehouseComboBox.Size = new Size(165, 21);
            this.warehouseComboBox.TabIndex = 0;
            this.warehouseComboBox.SelectedIndexChanged += new EventHandler(warehouseComboBox_SelectedIndexChanged);
            // 
            // sectionComboBox
            // 
            this.sectionComboBox.AccessibleName = "1206008";
            this.sectionComboBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.sectionComboBox.FormattingEnabled = true;
            this.sectionComboBox.HighlightMatches = false;
            this.sectionComboBox.Location = new Point(424, 60);
            this.sectionComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.sectionComboBox.Name = "sectionComboBox";
            this.validator.SetRequired(this.sectionComboBox, true);
            this.sectionComboBox.Size = new Size(165, 21);
            this.sectionComboBox.TabIndex = 2;
            // 
            // consumptionTaxTextBox
            // 
            this.consumptionTaxTextBox.AcceptNegative = true;
            this.consumptionTaxTextBox.AccessibleName = "0";
            this.consumptionTaxTextBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.consumptionTaxTextBox.Format = "0.0";
            this.consumptionTaxTextBox.HasDecimal = true;
            this.consumptionTaxTextBox.Location = new Point(204, 222);
            this.consumptionTaxTextBox.MaxLength = 17;
            this.consumptionTaxTextBox.Name = "consumptionTaxTextBox";
            this.validator.SetRequired(this.consumptionTaxTextBox, true);
            this.consumptionTaxTextBox.RightToLeft = RightToLeft.No;
            this.consumptionTaxTextBox.Size = new Size(30, 21);
            this.consumptionTaxTextBox.TabIndex = 18;
            this.consumptionTaxTextBox.Text = "0.0";
            // 
            // taxTextBox
            // 
            this.taxTextBox.AcceptNegative = true;
            this.taxTextBox.AccessibleName = "0";
            this.taxTextBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.taxTextBox.Format = "0.0";
            this.taxTextBox.HasDecimal = true;
            this.taxTextBox.Location = new Point(69, 30);
            this.taxTextBox.MaxLength = 15;
            this.taxTextBox.Name = "taxTextBox";
            this.validator.SetRequired(this.taxTextBox, true);
            this.taxTextBox.RightToLeft = RightToLeft.No;
            this.taxTextBox.Size = new Size(165, 21);
            this.taxTextBox.TabIndex = 15;
            this.taxTextBox.Text = "0.0";
            // 
            // packUnitComboBox
            // 
            this.packUnitComboBox.AccessibleName = "2106001";
            this.packUnitComboBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.packUnitComboBox.DropDownHeight = 300;
            this.packUnitComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.packUnitComboBox.FormattingEnabled = true;
            this.packUnitComboBox.IntegralHeight = false;
            this.packUnitComboBox.Location = new Point(424, 195);
            this.packUnitComboBox.Name = "packUnitComboBox";
            this.validator.SetRequired(this.packUnitComboBox, true);
            this.packUnitComboBox.Size = new Size(165, 21);
            this.packUnitComboBox.TabIndex = 11;
            // 
            // packUnitLabel
            // 
            this.packUnitLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.packUnitLabel.AutoSize = true;
            this.packUnitLabel.Location = new Point(595, 198);
            this.packUnitLabel.Name = "packUnitLabel";
            this.packUnitLabel.Size = new Size(32, 13);
            this.packUnitLabel.TabIndex = 57;
            this.packUnitLabel.Text = "ريال";
            // 
            // descriptionTextBox
            // 
            this.descriptionTextBox.AcceptsReturn = true;
            this.descriptionTextBox.AccessibleName = "0";
            this.descriptionTextBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.descriptionTextBox.Location = new Point(69, 249);
            this.descriptionTextBox.Multiline = true;
            this.descriptionTextBox.Name = "descriptionTextBox";
            this.descriptionTextBox.Size = new Size(520, 50);
            this.descriptionTextBox.TabIndex = 19;
            // 
            // parentFileCodeTextBox
            // 
            this.parentFileCodeTextBox.AcceptsReturn = true;
            this.parentFileCodeTextBox.AccessibleName = "0";
            this.parentFileCodeTextBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.parentFileCodeTextBox.Location = new Point(424, 168);
            this.parentFileCodeTextBox.Name = "parentFileCodeTextBox";
            this.validator.SetRequired(this.parentFileCodeTextBox, true);
            this.parentFileCodeTextBox.Size = new Size(165, 21);
            this.parentFileCodeTextBox.TabIndex = 9;
            this.parentFileCodeTextBox.TextAlign = HorizontalAlignment.Right;
            // 
            // fileCodeTextBox
            // 
            this.fileCodeTextBox.AcceptsReturn = true;
            this.fileCodeTextBox.AccessibleName = "2016008";
            this.fileCodeTextBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.fileCodeTextBox.Location = new Point(424, 141);
            this.fileCodeTextBox.Name = "fileCodeTextBox";
            this.validator.SetRequired(this.fileCodeTextBox, true);
            this.fileCodeTextBox.Size = new Size(165, 21);
            this.fileCodeTextBox.TabIndex = 7;
            this.fileCodeTextBox.TextAlign = HorizontalAlignment.Right;
            // 
            // nameTextBox
            // 
            this.nameTextBox.AccessibleName = "1206025";
            this.nameTextBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.nameTextBox.Location = new Point(424, 114);
            this.nameTextBox.Name = "nameTextBox";
            this.validator.SetRequired(this.nameTextBox, true);
            this.nameTextBox.Size = new Size(165, 21);
            this.nameTextBox.TabIndex = 5;
            // 
            // consumptionTaxPercentLabel
            // 
            this.consumptionTaxPercentLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.consumptionTaxPercentLabel.AutoSize = true;
            this.consumptionTaxPercentLabel.Location = new Point(180, 225);
            this.consumptionTaxPercentLabel.Name = "consumptionTaxPercentLabel";
            this.consumptionTaxPercentLabel.Size = new Size(18, 13);
            this.consumptionTaxPercentLabel.TabIndex = 9;
            this.consumptionTaxPercentLabel.Text = "٪";
            // 
            // consumptionTaxUnitLabel
            // 
            this.consumptionTaxUnitLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.consumptionTaxUnitLabel.AutoSize = true;
            this.consumptionTaxUnitLabel.Location = new Point(240, 225);
            this.consumptionTaxUnitLabel.Name = "consumptionTaxUnitLabel";
            this.consumptionTaxUnitLabel.Size = new Size(66, 13);
            this.consumptionTaxUnitLabel.TabIndex = 9;
            this.consumptionTaxUnitLabel.Text = "(عدد صحیح)";
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.descriptionLabel.AutoSize = true;
            this.descriptionLabel.Location = new Point(595, 252);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new Size(51, 13);
            this.descriptionLabel.TabIndex = 8;
            this.descriptionLabel.Text = "یادداشت:";
            // 
            // taxLabel
            // 
            this.taxLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.taxLabel.AutoSize = true;
            this.taxLabel.Location = new Point(240, 33);
            this.taxLabel.Name = "taxLabel";
            this.taxLabel.Size = new Size(73, 13);
            this.taxLabel.TabIndex = 9;
            this.taxLabel.Text = "مالیات ارزش:";
            // 
            // consumptionTaxFileCodeLabel
            // 
            this.consumptionTaxFileCodeLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.consumptionTaxFileCodeLabel.AutoSize = true;
            this.consumptionTaxFileCodeLabel.Location = new Point(595, 225);
            this.consumptionTaxFileCodeLabel.Name = "consumptionTaxFileCodeLabel";
            this.consumptionTaxFileCodeLabel.Size = new Size(82, 13);
            this.consumptionTaxFileCodeLabel.TabIndex = 10;
            this.consumptionTaxFileCodeLabel.Text = "شماره پرونده:";
            // 
            // codeLabel
            // 
            this.codeLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.codeLabel.AutoSize = true;
            this.codeLabel.Location = new Point(595, 90);
            this.codeLabel.Name = "codeLabel";
            this.codeLabel.Size = new Size(42, 13);
            this.codeLabel.TabIndex = 10;
            this.codeLabel.Text = "کد کالا:";
            // 
            // sectionLabel
            // 
            this.sectionLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.sectionLabel.AutoSize = true;
            this.sectionLabel.Location = new Point(595, 63);
            this.sectionLabel.Name = "sectionLabel";
            this.sectionLabel.Size = new Size(43, 13);
            this.sectionLabel.TabIndex = 11;
            this.sectionLabel.Text = "نام بخش:";
            // 
            // parentFileCodeLabel
            // 
            this.parentFileCodeLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.parentFileCodeLabel.AutoSize = true;
            this.parentFileCodeLabel.Location = new Point(595, 171);
            this.parentFileCodeLabel.Name = "parentFileCodeLabel";
            this.parentFileCodeLabel.Size = new Size(52, 13);
            this.parentFileCodeLabel.TabIndex = 11;
            this.parentFileCodeLabel.Text = "شماره پ.والد:";
            // 
            // consumptionTaxFileCodeTextBox
            // 
            this.consumptionTaxFileCodeTextBox.AccessibleName = "1307013";
            this.consumptionTaxFileCodeTextBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.consumptionTaxFileCodeTextBox.Location = new Point(424, 222);
            this.consumptionTaxFileCodeTextBox.Name = "consumptionTaxFileCodeTextBox";
            this.consumptionTaxFileCodeTextBox.Size = new Size(165, 21);
            this.consumptionTaxFileCodeTextBox.TabIndex = 13;
            this.consumptionTaxFileCodeTextBox.TextAlign = HorizontalAlignment.Right;
            // 
            // codeTextBox
            // 
            this.codeTextBox.AccessibleName = "1206025";
            this.codeTextBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.codeTextBox.Location = new Point(424, 87);
            this.codeTextBox.Name = "codeTextBox";
            this.validator.SetRequired(this.codeTextBox, true);
            this.codeTextBox.Size = new Size(165, 21);
            this.codeTextBox.TabIndex = 4;
            // 
            // fileCodeLabel
            // 
            this.fileCodeLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.fileCodeLabel.AutoSize = true;
            this.fileCodeLabel.Location = new Point(595, 144);
            this.fileCodeLabel.Name = "fileCodeLabel";
            this.fileCodeLabel.Size = new Size(32, 13);
            this.fileCodeLabel.TabIndex = 11;
            this.fileCodeLabel.Text = "ريال";
            // 
            // warehouseLabel
            // 
            this.warehouseLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.warehouseLabel.AutoSize = true;
            this.warehouseLabel.Location = new Point(595, 36);
            this.warehouseLabel.Name = "warehouseLabel";
            this.warehouseLabel.Size = new Size(49, 13);
            this.warehouseLabel.TabIndex = 11;
            this.warehouseLabel.Text = "نام انبار:";
            // 
            // nameLabel
            // 
            this.nameLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new Point(595, 117);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new Size(40, 13);
            this.nameLabel.TabIndex = 11;
            this.nameLabel.Text = "نام کالا:";
            // 
            // validator
            // 
            this.validator.ValidatePro += new EventHandler<ValdaLor.Controls.ValidateProEventArgs>(validator_ValidatePro);
            // 
            // packWeightTextBox
            // 
            this.packWeightTextBox.AcceptNegative = false;
            this.packWeightTextBox.AccessibleName = "0";
            this.packWeightTextBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.packWeightTextBox.Enabled = false;
            this.packWeightTextBox.Format = "0.000000";
            this.packWeightTextBox.HasDecimal = true;
            this.packWeightTextBox.Location = new Point(69, 25);
            this.packWeightTextBox.MaxLength = 17;
            this.packWeightTextBox.Name = "packWeightTextBox";
            this.validator.SetRequired(this.packWeightTextBox, true);
            this.packWeightTextBox.RightToLeft = RightToLeft.No;
            this.packWeightTextBox.Size = new Size(165, 21);
            this.packWeightTextBox.TabIndex = 2;
            this.packWeightTextBox.Text = "0.000000";
            // 
            // countInPackTextBox
            // 
            this.countInPackTextBox.AcceptNegative = false;
            this.countInPackTextBox.AccessibleName = "0";
            this.countInPackTextBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.countInPackTextBox.Enabled = false;
            this.countInPackTextBox.Format = "0";
            this.countInPackTextBox.HasDecimal = false;
            this.countInPackTextBox.Location = new Point(424, 25);
            this.countInPackTextBox.MaxLength = 2;
            this.countInPackTextBox.Name = "countInPackTextBox";
            this.validator.SetRequired(this.countInPackTextBox, true);
            this.countInPackTextBox.RightToLeft = RightToLeft.No;
            this.countInPackTextBox.Size = new Size(55, 21);
            this.countInPackTextBox.TabIndex = 1;
            this.countInPackTextBox.Text = "0";
            // 
            // packingCheckBox
            // 
            this.packingCheckBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.packingCheckBox.AutoSize = true;
            this.packingCheckBox.Location = new Point(542, 27);
            this.packingCheckBox.Name = "packingCheckBox";
            this.packingCheckBox.Size = new Size(47, 17);
            this.packingCheckBox.TabIndex = 0;
            this.packingCheckBox.Text = "فعال";
            this.packingCheckBox.UseVisualStyleBackColor = true;
            this.packingCheckBox.CheckedChanged += new EventHandler(packingCheckBox_CheckedChanged);
            // 
            // packWeightUnitLabel
            // 
            this.packWeightUnitLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.packWeightUnitLabel.AutoSize = true;
            this.packWeightUnitLabel.Enabled = false;
            this.packWeightUnitLabel.Location = new Point(485, 28);
            this.packWeightUnitLabel.Name = "packWeightUnitLabel";
            this.packWeightUnitLabel.Size = new Size(36, 13);
            this.packWeightUnitLabel.TabIndex = 57;
            this.packWeightUnitLabel.Text = "(کیلو)";
            // 
            // packWeightLabel
            // 
            this.packWeightLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.packWeightLabel.AutoSize = true;
            this.packWeightLabel.Enabled = false;
            this.packWeightLabel.Location = new Point(240, 28);
            this.packWeightLabel.Name = "packWeightLabel";
            this.packWeightLabel.Size = new Size(86, 13);
            this.packWeightLabel.TabIndex = 9;
            this.packWeightLabel.Text = "وزن هر بسته:";
            // 
            // packingGroupBox
            // 
            this.packingGroupBox.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.packingGroupBox.Controls.Add(this.countInPackTextBox);
            this.packingGroupBox.Controls.Add(this.packingCheckBox);
            this.packingGroupBox.Controls.Add(this.packWeightLabel);
            this.packingGroupBox.Controls.Add(this.countInPackUnitLabel);
            this.packingGroupBox.Controls.Add(this.packWeightUnitLabel);
            this.packingGroupBox.Controls.Add(this.packWeightTextBox);
            this.packingGroupBox.Location = new Point(12, 331);
            this.packingGroupBox.Name = "packingGroupBox";
            this.packingGroupBox.Size = new Size(695, 62);
            this.packingGroupBox.TabIndex = 1;
            this.packingGroupBox.TabStop = false;
            this.packingGroupBox.Text = "اطلاعات بسته بندی";
            // 
            // countInPackUnitLabel
            // 
            this.countInPackUnitLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.countInPackUnitLabel.AutoSize = true;
            this.countInPackUnitLabel.Enabled = false;
            this.countInPackUnitLabel.Location = new Point(373, 28);
            this.countInPackUnitLabel.Name = "countInPackUnitLabel";
            this.countInPackUnitLabel.Size = new Size(45, 13);
            this.countInPackUnitLabel.TabIndex = 57;
            this.countInPackUnitLabel.Text = "(عدد  )";
            // 
            // ProductAddForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(719, 434);
            this.Controls.Add(this.packingGroupBox);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.infoGroupBox);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProductAddForm";
            this.Text = "اطلاعات کالا";
            Load += new EventHandler(ProductAddForm_Load);
            this.KeyDown += new KeyEventHandler(ProductAddForm_KeyDown);
            infoGroupBox.ResumeLayout(false);
            infoGroupBox.PerformLayout();
            purchasePanel.ResumeLayout(false);
            purchasePanel.PerformLayout();
            salePanel.ResumeLayout(false);
            salePanel.PerformLayout();
            packingGroupBox.ResumeLayout(false);
            packingGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Id and name pair used for the warehouses, sections and packUnits lists. Being a struct,
        /// a failed List.Find returns a default item with Id 0 and a null Name instead of null.
        /// </summary>
        private struct ListItem
        {
            public int Id;
            public string Name;

            /// <summary>
            /// Returning Name makes combo boxes that hold ListItem values display the name.
            /// </summary>
            public override string ToString()
            {
                return Name;
            }
        }
    }
}
