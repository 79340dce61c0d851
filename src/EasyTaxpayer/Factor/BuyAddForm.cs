/*
 * Sets up a Windows Forms dialog built on LocalForm, and all of that setup happens in the
 * constructor. The constructor first has the designer create the controls. It then applies
 * currency formatting to the item and payment lists and fills in the tax and hint labels. It
 * stores the incoming id and number, and compacts the layout for three software modes. Finally it
 * removes buttons the current user may not use. The detail lists and the scalar fields below hold
 * the form's working state, but the constructor assigns only FactorId and ReturnBuyNumber.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace EasyTaxpayer.Factor
{
    public partial class BuyAddForm :
        LocalForm
    {
        #region Local Variables

        #region Private Variables
        /// <summary>
        /// Each list is created empty rather than left null, so code that reads them can enumerate
        /// them without a null check; the constructor adds nothing to any of them.
        /// </summary>
        private List<ProductItem> BillDetails = new List<ProductItem>();
        private List<ProductItem> BuyDetails = new List<ProductItem>();
        private List<ProductItem> ResellDetails = new List<ProductItem>();
        private List<ProductItem> ReturnBuyDetails = new List<ProductItem>();
        /// <summary>
        /// Starts as an empty string and is replaced by the constructor's m argument.
        /// </summary>
        private string ReturnBuyNumber = "";
        private List<ProductItem> ProductList = new List<ProductItem>();
        private List<ProductItem> PersonList = new List<ProductItem>();
        private List<ProductItem> PatternList = new List<ProductItem>();
        private List<ProductItem> OrgItemList = new List<ProductItem>();


        #endregion

        #region Global Variables
        /// <summary>
        /// FactorId receives the constructor's id; the other ids keep their default of zero until
        /// assigned elsewhere.
        /// </summary>
        private int FactorId;
        private int PersonId;
        private int StoreId;
        private int GoodsId;
        private int UnitId;

        /// <summary>
        /// The doubles default to 0 and FactorDate to DateTime.MinValue until something assigns
        /// them.
        /// </summary>
        private double UnitPrice;
        private DateTime FactorDate;
        private double TotalAmount;
        private double TaxAmount;
        #endregion

        #endregion

        #region Controls
        private IContainer components;
        private Button btnOk;
        private ValidatorExtender validatorHeader;
        private Button btnCancel;
        private ValidatorExtender validatorItem;
        private Label lblItemDescription;
        private Label lblItemTotal;
        private Label lblItemAmount;
        private Label lblRemaining;
        private Label lblService;
        private Label lblGoods;
        private Label lblOtherItem;
        private Label lblItemKind;
        private TextBox txtDescription;
        private Label lblItemTax;
        private TextBox txtNumber;
        private Button btnAddItem;
        private Button btnDeleteRow;
        private Label lblItemTaxPercentSign;
        private GroupBox grpMain;
        private NumericTextBox txtItemQuantity;
        private NumericTextBox txtItemUnitPrice;
        private NumericTextBox txtItemDiscount;
        private NumericTextBox txtItemTax;
        private NumericTextBox txtItemAmount;
        private NumericTextBox txtItemTotal;
        private EasyCompletionComboBox cmbParty;
        private EasyCompletionComboBox cmbGoods;
        private EasyCompletionComboBox cmbService;
        private RadioButton rdoOther;
        private RadioButton rdoService;
        private Label lblItemDiscountPercentSign;
        private NumericTextBox txtTotal;
        private Label lblDescription;
        private CheckBox chkAfterSave;
        private Button btnMoveBottom;
        private Button btnPartyInfo;
        private Label lblParty;
        private Label lblDate;
        private Label lblNumber;
        private TextBox txtItemDescription;
        private RadioButton rdoGoods;
        private NumericTextBox txtRemaining;
        private Label lblItemDiscount;
        private Button btnEditItem;
        private ValdaLor.EasyDateTime dtpDate;
        private ToolTip toolTip;
        private Button btnNewItem;
        private Button btnAddParty;
        private Button btnEditRow;
        private Button btnMoveDown;
        private Label lblItemUnitPrice;
        private NumericTextBox txtDiscountPercent;
        private Label lblRemainingUnit;
        private Label lblItemQuantity;
        /// <summary>
        /// The constructor retitles Columns[7] of this list, so the column order set by the
        /// designer determines which header receives the tax caption.
        /// </summary>
        private ListView lvItems;
        private ColumnHeader colItem1;
        private ColumnHeader colItem2;
        private ColumnHeader colItem3;
        private ColumnHeader colItem4;
        private ColumnHeader colItem5;
        private ColumnHeader colItem6;
        private ColumnHeader colItem7;
        private NumericTextBox txtDiscount;
        private Label lblPaymentDescription;
        private NumericTextBox txtTax;
        private Label lblPaymentType;
        private NumericTextBox txtPayable;
        private Button btnMoveUp;
        private Label lblTotal;
        private ColumnHeader colItem8;
        private ColumnHeader colItem9;
        private Label lblDiscount;
        private NumericTextBox txtItemDiscountPercent;
        private Label lblTaxPercentSign;
        private GroupBox grpPayment;
        private Panel pnlPayments;
        private ListView lvPayments;
        private ColumnHeader colItem10;
        private ColumnHeader colPayment1;
        private ColumnHeader colPayment2;
        private ColumnHeader colPayment3;
        private ColumnHeader colPayment4;
        private ColumnHeader colPayment5;
        private ToolStrip tsPayments;
        private ToolStripButton tsbAddPayment;
        private ToolStripButton tsbDeletePayment;
        private ToolStripButton tsbResizePayments;
        private StatusStrip ssPayments;
        private ToolStripStatusLabel statusLabel1;
        private ToolStripStatusLabel statusLabel2;
        private ToolStripStatusLabel statusLabel3;
        private ToolStripStatusLabel statusLabel4;
        private TextBox txtPaymentDescription;
        private Label lblDiscountPercentSign;
        private ComboBox cmbPaymentAccount;
        private ComboBox cmbPaymentType;
        private Label lblPayable;
        private Panel pnlTotals;
        private ToolStripStatusLabel statusLabel5;
        private ToolStripStatusLabel statusLabel6;
        private ColumnHeader colPayment6;
        private TextBox txtOtherItem;
        private NumericTextBox txtItemTaxPercent;
        private Label lblBottomLine;
        private NumericTextBox txtTaxPercent;
        private Label lblTax;
        private Label lblHint;
        private Button btnMoveTop;
        #endregion

        #region Constructor
        /// <summary>
        /// Builds the form for the record identified by id, keeping m in ReturnBuyNumber; neither
        /// argument is checked here.
        /// </summary>
        public BuyAddForm(int id, string m)
        {
            // Must run first, because every later line dereferences controls that only exist after
            // InitializeComponent.
            InitializeComponent();
            // The controls are passed by ref, so Utils.EditListViewCurrency receives the fields
            // themselves and could replace the ListView instances they hold.
            Utils.EditListViewCurrency(ref lvItems);
            Utils.EditListViewCurrency(ref lvPayments);
            // The chained assignment gives both labels the same text: the display tax text
            // followed by a string fetched from kgV9RaqNnpX with an integer key computed from a
            // constant expression.
            lblItemTax.Text = lblTax.Text = Utils.DisplayData.TaxText + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1238528071 ^ -1238440121);
            // Index 7 is the eighth column; if columns are added or reordered, a different header
            // gets the tax caption.
            lvItems.Columns[7].Text = Utils.DisplayData.TaxText;
            // The hint has three parts, with the currency name placed between two strings fetched
            // from kgV9RaqNnpX.
            lblHint.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(113631615 ^ 114140655) + Utils.DisplayData.Currency + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(515923684 << 2 ^ 2064203562);
            FactorId = id;
            ReturnBuyNumber = m;
            // Only the Factor, Asset and Taxpayer software modes take the compact layout; every
            // other mode keeps the designer layout with payments shown.
            if (Program.Software == Constants.Softwares.Factor || Program.Software == Constants.Softwares.Asset || Program.Software == Constants.Softwares.Taxpayer)
            {
                // Integer arithmetic multiplies before dividing, so less is lost to truncation; a
                // height of 600 becomes 600 * 486 = 291600, divided by 575 = 507.
                Size = new System.Drawing.Size(Size.Width, Size.Height * 486 / 575);
                grpPayment.Visible = false;
                // With the payment group hidden, the totals panel is moved to the fixed point (2,
                // 264), and the description box gets a fixed 280 by 60 size.
                pnlTotals.Location = new System.Drawing.Point(2, 264);
                txtDescription.Size = new System.Drawing.Size(280, 60);
                btnPartyInfo.Visible = false;
            }
            // The after-save check box is cleared unless SimilarProduct is exactly 2; when it is
            // 2, the box keeps whatever state the designer gave it.
            if (Utils.DisplayData.SimilarProduct != 2)
            {
                chkAfterSave.Checked = false;
            }
            // Each access check looks up a rule by a fetched tag, passes false as the second
            // argument, and, on denial, both disables and hides the button, so the user cannot
            // reach it by keyboard either.
            if (!UserAccess.GetFromTag(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(922532578 ^ 922555956)).HasAccess(AccessRules.Add, false))
            {
                btnAddParty.Enabled = btnAddParty.Visible = false;
            }
            // The edit-item button depends on the Edit right, while the two checks before and
            // after it test Add.
            if (!UserAccess.GetFromTag(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1205666649 ^ -1205645199)).HasAccess(AccessRules.Edit, false))
            {
                btnEditItem.Enabled = btnEditItem.Visible = false;
            }
            if (!UserAccess.GetFromTag(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(799776955 ^ 799673475)).HasAccess(AccessRules.Add, false))
            {
                btnNewItem.Enabled = btnNewItem.Visible = false;
            }
            // Party info depends on the View right; in the compact modes the button is already
            // hidden, and a denial here also disables it.
            if (!UserAccess.GetFromTag(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1449818423 ^ -1449277539)).HasAccess(AccessRules.View, false))
            {
                btnPartyInfo.Enabled = btnPartyInfo.Visible = false;
            }
        }
        #endregion
    }
}
