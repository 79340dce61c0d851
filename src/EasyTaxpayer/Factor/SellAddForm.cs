/*
 * Sets up a sale-entry form (the order-like `SellAddForm`) before it is shown: it formats both
 * list views for currency, builds the tax and hint label texts from display settings, stores the
 * passed id and indicator, and then adapts the layout and buttons. Edition rules run first and
 * permission checks after, and every one of these steps only hides or disables controls, never
 * shows them. The fields hold per-entry state such as price, customer, seller, allowance, date and
 * running sums, plus product lists that other members of the class use. The constructor itself
 * assigns only `id` and `_indicator`.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System.Collections.Generic;

namespace EasyTaxpayer.Factor {
    public partial class SellAddForm : LocalForm {
        int price = 0;
        int id;
        int customerID = 0;
        int cod = 0;
        int sellerID = 0;
        double buyerAllowance = 0;
        /// <summary>
        /// Not set in the constructor, so it holds `DateTime.MinValue` until another member assigns
        /// it.
        /// </summary>
        DateTime setDate;
        double sumFina = 0.0;
        double sumOrgTF = 0; 
        private System.ComponentModel.IContainer components;
        private Button editPersonButton;
        private ValidatorExtender validator;
        private Button addPersonButton;
        private ValidatorExtender personValidator;
        private GroupBox mainGroupBox;
        private Label taxLabel;
        private TextBox notesTextBox;
        private Label bottomBarLabel;
        private Label secondValueLabel;
        private Label secondUnitLabel;
        private Label firstValueLabel;
        private Label unitPriceLabel;
        private ListView itemsListView;
        private ColumnHeader itemsColumn1;
        private ColumnHeader itemsColumn2;
        private ColumnHeader itemsColumn3;
        private ColumnHeader itemsColumn4;
        private Button personGroupsButton;
        private Button refreshPersonButton;
        private TextBox codeTextBox;
        private Label priceLabel;
        private Label firstUnitLabel;
        private NumericTextBox secondUnitTextBox;
        private NumericTextBox secondValueTextBox;
        private NumericTextBox firstUnitTextBox;
        private NumericTextBox unitPriceTextBox;
        private RadioButton thirdKindRadioButton;
        private RadioButton secondKindRadioButton;
        private Label remainderLabel;
        private EasyCompletionComboBox modelComboBox;
        private EasyCompletionComboBox personComboBox;
        private Label weightLabel;
        private Label remainderUnitLabel;
        private EasyCompletionComboBox otherPersonComboBox;
        private NumericTextBox priceTextBox;
        private Label quantityLabel;
        private CheckBox optionCheckBox;
        private Button saveAndNewButton;
        private Button addModelButton;
        private RadioButton firstKindRadioButton;
        private TextBox descriptionTextBox;
        private Label descriptionLabel;
        private NumericTextBox firstValueTextBox;
        private Label kindLabel;
        private ValdaLor.EasyDateTime dateTimePicker;
        private Button itemUpdateButton;
        private ToolTip toolTip;
        private ColumnHeader itemsColumn5;
        private Button closeButton;
        private Button moveLastButton;
        private Button moveDownButton;
        private Button moveUpButton;
        private ColumnHeader itemsColumn6;
        private TextBox personNameTextBox;
        private Label personLabel;
        private ColumnHeader itemsColumn7;
        private Button moveFirstButton;
        private ColumnHeader itemsColumn8;
        private ColumnHeader itemsColumn9;
        private Label buyerLabel;
        private Button itemExtraButton;
        private GroupBox detailGroupBox;
        private Panel detailPanel;
        private ListView detailListView;
        private ColumnHeader itemsColumn10;
        private ColumnHeader detailColumn1;
        private ColumnHeader detailColumn2;
        private ColumnHeader detailColumn3;
        private ColumnHeader detailColumn4;
        private ColumnHeader detailColumn5;
        private ToolStrip detailToolStrip;
        private ToolStripButton addDetailToolButton;
        private ToolStripButton deleteDetailToolButton;
        private ToolStripButton resizeToolButton;
        private StatusStrip detailStatusStrip;
        private ToolStripStatusLabel statusLabel1;
        private ToolStripStatusLabel statusLabel2;
        private ToolStripStatusLabel statusLabel3;
        private ToolStripStatusLabel statusLabel4;
        private TextBox detailDescriptionTextBox;
        private Label codeLabel;
        private ComboBox detailKindComboBox;
        private ComboBox detailGroupComboBox;
        private Label notesLabel;
        private EasyToolTip easyToolTip;
        private NumericTextBox remainderTextBox;
        private Label modelLabel;
        private NumericTextBox quantityTextBox;
        private Label dateLabel;
        private NumericTextBox weightTextBox;
        private Label sellerLabel;
        private NumericTextBox balanceTextBox;
        private Label detailDescriptionLabel;
        private NumericTextBox discountTextBox;
        private NumericTextBox taxPercentTextBox;
        private NumericTextBox discountPercentTextBox;
        private Label detailGroupLabel;
        private Label balanceLabel;
        private Label discountLabel;
        private Label totalLabel;
        private Panel totalsPanel;
        private ToolStripStatusLabel statusLabel5;
        private ToolStripStatusLabel statusLabel6;
        private Button modelInfoButton;
        private Button reportButton;
        private NumericTextBox taxTextBox;
        private Label discountPercentLabel;
        private NumericTextBox totalTextBox;
        private Label taxPercentLabel;
        private ColumnHeader detailColumn6;
        private Label hintLabel;
        private Button smartCardButton;
        private Button saveButton;
        /// <summary>
        /// These lists start empty rather than null, so adding to or enumerating them right after
        /// construction does not throw.
        /// </summary>
        private List<ProductCombo> ntxFinished = new List<ProductCombo>(); 
        private List<ProductCombo> ltxFinished = new List<ProductCombo>();
        private List<ProductCombo> normalFinished = new List<ProductCombo>();
        private List<ProductCombo> specialFinished = new List<ProductCombo>();
        /// <summary>
        /// Starts as an empty string, but the constructor overwrites it with `m` as passed, which
        /// may be null.
        /// </summary>
        private string _indicator = "";
        private List<ProductCombo> ProductList = new List<ProductCombo>();
        private List<ProductCombo> PersonList = new List<ProductCombo>();
        private List<ProductCombo> PatternList = new List<ProductCombo>();
        private List<ProductCombo> OrgItemList = new List<ProductCombo>();
        /// <summary>
        /// Not set in the constructor, so it starts at 0.
        /// </summary>
        private double pMax;
        /// <summary>
        /// `id` is the entry identifier stored in the field of the same name, and `m` becomes
        /// `_indicator`. Neither value is checked here.
        /// </summary>
        public SellAddForm(int id,string m) {
            // Must run first, because every later line reads or changes controls created by the
            // designer code; calling anything before it would hit null references.
            InitializeComponent();
            // The list view is passed by reference, so the helper could replace the field's
            // instance as well as change it; both list views get the same treatment.
            ValdaLor.Code.Utils.EditListViewCurrency(ref itemsListView);
            ValdaLor.Code.Utils.EditListViewCurrency(ref detailListView);
            // The chained assignment gives both tax labels the same text: the configured tax name
            // followed by a decoded suffix.
            taxLabel.Text = taxPercentLabel.Text = Utils.DisplayData.TaxText + StringDecoder.Decode(-102562382 ^ -102732468);
            // Index 7 is the eighth column of the designer's order. Reordering the columns would
            // retitle the wrong one, and fewer than eight columns would throw
            // `ArgumentOutOfRangeException`.
            itemsListView.Columns[7].Text = Utils.DisplayData.TaxText;
            // The configured currency name sits between two decoded text pieces.
            hintLabel.Text = StringDecoder.Decode(unchecked(1196461108 + 1591928269) ^ -1506068847) + Utils.DisplayData.Currency + StringDecoder.Decode(-1155296156 >> 2 ^ -289365597);
            this.id = id;
            _indicator = m;
            // Factor, Asset and Taxpayer share a compact layout without the detail section.
            if (Program.Software == Constants.Softwares.Factor || Program.Software == Constants.Softwares.Asset ||
                Program.Software == Constants.Softwares.Taxpayer) {
                // Integer arithmetic multiplies before dividing. A height of 575 becomes 486, and
                // 600 becomes 291600 / 575 = 507 after truncation. Dividing first would compute
                // 486 / 575 = 0 and collapse the form.
                Size = new Size(Size.Width, Size.Height * 486 / 575);
                detailGroupBox.Visible = false;
                // With detailGroupBox hidden, totalsPanel is moved up to a fixed position to fill the space it
                // left; the position assumes the designer layout and the shrink ratio above.
                totalsPanel.Location = new Point(2, 264);
                // The notes box gets a fixed size that matches the compact layout.
                notesTextBox.Size = new Size(280, 60);
                // These editions also hide modelInfoButton here, regardless of the permission check at the
                // end of the constructor.
                modelInfoButton.Visible = false;
            }
            // Taxpayer hides two more person buttons on top of the shared compact-layout changes.
            if (Program.Software == Constants.Softwares.Taxpayer)
            {
                // Setting both `Visible` and `Enabled` to false keeps the button neither shown nor
                // usable, whatever later code does with only one of these properties.
                personGroupsButton.Visible = personGroupsButton.Enabled = false;
                refreshPersonButton.Visible = refreshPersonButton.Enabled = false;
            }
            // Only a SimilarProduct value of 2 leaves optionCheckBox in its designer state; any
            // other value forces it unchecked.
            if (Utils.DisplayData.SimilarProduct != 2) {
                optionCheckBox.Checked = false;
            }
            // Each check looks up access rules by a decoded tag and asks for one rule; the `false`
            // argument is passed the same way in every check. Without Add rights, `addModelButton`
            // is hidden and disabled.
            if (!UserAccess.GetFromTag(StringDecoder.Decode(800672461 ^ 800646683)).HasAccess(AccessRules.Add, false)) {
                addModelButton.Enabled = addModelButton.Visible = false;
            }
            // This check asks for Edit, not Add, so a user may be able to add persons but not edit
            // them, or the reverse.
            if (!UserAccess.GetFromTag(StringDecoder.Decode(~290859981 ^ -290948892)).HasAccess(AccessRules.Edit, false)) {
                editPersonButton.Enabled = editPersonButton.Visible = false;
            }
            // reportButton is gated by two separate View checks; lacking either permission hides it.
            if (!UserAccess.GetFromTag(StringDecoder.Decode(-1009884075 ^ -1009792143)).HasAccess(AccessRules.View, false)) {
                reportButton.Enabled = reportButton.Visible = false;
            }
            if (!UserAccess.GetFromTag(StringDecoder.Decode(-1024794260 ^ -1024766418)).HasAccess(AccessRules.View, false)) {
                reportButton.Enabled = reportButton.Visible = false;
            }
            // Add rights here govern only `addPersonButton`, independently of the Edit check for
            // `editPersonButton`.
            if (!UserAccess.GetFromTag(StringDecoder.Decode(1950927088 ^ 1950966984)).HasAccess(AccessRules.Add, false)) {
                addPersonButton.Enabled = addPersonButton.Visible = false;
            }
            // modelInfoButton may already be hidden by the edition rule above; this check can only keep it
            // hidden, never restore it.
            if (!UserAccess.GetFromTag(StringDecoder.Decode(-644059427 ^ 1061617128 ^ -422391199)).HasAccess(AccessRules.View, false)) {
                // Runs last, so the result is the same whether the edition rule or this permission
                // check hid the button first.
                modelInfoButton.Enabled = modelInfoButton.Visible = false;
            }
        }
    }
}
