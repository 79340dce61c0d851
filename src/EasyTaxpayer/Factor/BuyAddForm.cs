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
        private List<BillFactorDetail> BillDetails = new List<BillFactorDetail>();
        private List<BillFactorDetail> BuyDetails = new List<BillFactorDetail>();
        private List<BillFactorDetail> ResellDetails = new List<BillFactorDetail>();
        private List<BillFactorDetail> ReturnBuyDetails = new List<BillFactorDetail>();
        private string ReturnBuyNumber = "";


        #endregion

        #region Global Variables
        private int FactorId;
        private int PersonId;
        private int StoreId;
        private int GoodsId;
        private int UnitId;

        private double UnitPrice;
        private DateTime FactorDate;
        private double TotalAmount;
        private double TaxAmount;
        #endregion

        #endregion

        #region Controls
        private IContainer components;
        private Button btn_Save;
        private ValidatorExtender validatorExtender1;
        private Button btn_Cancel;
        private ValidatorExtender validatorExtender2;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private TextBox TB_Description;
        private Label lbl_TaxValue;
        private TextBox TB_Number;
        private Button btn_Add;
        private Button btn_Delete;
        private Label label9;
        private GroupBox GB_Items;
        private NumericTextBox NTB_Count;
        private NumericTextBox NTB_Price;
        private NumericTextBox NTB_Discount;
        private NumericTextBox NTB_Tax;
        private NumericTextBox NTB_Total;
        private NumericTextBox NTB_Sum;
        private EasyCompletionComboBox CB_Person;
        private EasyCompletionComboBox CB_Goods;
        private EasyCompletionComboBox CB_Unit;
        private RadioButton RB_Cash;
        private RadioButton RB_Credit;
        private Label label10;
        private NumericTextBox NTB_Paid;
        private Label label11;
        private CheckBox chk_ItemInInvoice;
        private Button btn_ReturnNext;
        private Button btn_NextReceipt;
        private Label label12;
        private Label label13;
        private Label label14;
        private TextBox TB_ReturnNumber;
        private RadioButton RB_Check;
        private NumericTextBox NTB_Remain;
        private Label label15;
        private Button btn_NextReceiptEdit;
        private ValdaLor.EasyDateTime EDT_Date;
        private ToolTip toolTip1;
        private Button btn_AddPerson;
        private Button btn_AddGoods;
        private Button btn_Edit;
        private Button btn_Clear;
        private Label label16;
        private NumericTextBox NTB_Shipping;
        private Label label17;
        private Label label18;
        private ListView LV_Items;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private NumericTextBox NTB_TotalDiscount;
        private Label label19;
        private NumericTextBox NTB_TotalTax;
        private Label label20;
        private NumericTextBox NTB_Payable;
        private Button btn_Print;
        private Label label21;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private Label label22;
        private NumericTextBox NTB_Other;
        private Label label23;
        private GroupBox GB_Bill;
        private Panel P_Bill;
        private ListView LV_BuyInvoice;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader13;
        private ColumnHeader columnHeader14;
        private ColumnHeader columnHeader15;
        private ToolStrip TS_Bill;
        private ToolStripButton tsb_Add;
        private ToolStripButton tsb_Edit;
        private ToolStripButton tsb_Delete;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel statusLabel1;
        private ToolStripStatusLabel statusLabel2;
        private ToolStripStatusLabel statusLabel3;
        private ToolStripStatusLabel statusLabel4;
        private TextBox TB_BillNumber;
        private Label label24;
        private ComboBox CB_Store;
        private ComboBox CB_Type;
        private Label label25;
        private Panel P_Other;
        private ToolStripStatusLabel statusLabel5;
        private ToolStripStatusLabel statusLabel6;
        private ColumnHeader columnHeader16;
        private TextBox TB_Serial;
        private NumericTextBox NTB_TaxRate;
        private Label label26;
        private NumericTextBox NTB_InvoiceTax;
        private Label lbl_InvoiceTax;
        private Label lbl_TaxAmount;
        private Button btn_BillSearch;
        #endregion

        #region Constructor
        /// <summary>
        /// Opens the window for one invoice. id is stored as FactorId and m as ReturnBuyNumber;
        /// both are only stored here, and nothing in this constructor branches on them.
        /// </summary>
        public BuyAddForm(int id, string m)
        {
            InitializeComponent();
            // The item and bill list views are adjusted for the display currency before any later
            // step touches their columns.
            Utils.EditListViewCurrency(ref LV_Items);
            Utils.EditListViewCurrency(ref LV_BuyInvoice);
            // Both tax labels get the same text, built from the configured tax name, so they
            // always match.
            lbl_TaxValue.Text = lbl_InvoiceTax.Text = Utils.DisplayData.TaxText + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1238528071 ^ -1238440121);
            // Column index 7 must exist in LV_Items by the time InitializeComponent returns, or
            // this throws ArgumentOutOfRangeException.
            LV_Items.Columns[7].Text = Utils.DisplayData.TaxText;
            // The tax amount label carries the configured currency name in its text.
            lbl_TaxAmount.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(113631615 ^ 114140655) + Utils.DisplayData.Currency + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(515923684 << 2 ^ 2064203562);
            FactorId = id;
            ReturnBuyNumber = m;
            // In these three editions the bill section is removed and the window is shrunk to
            // match. The order matters: the height is scaled first, then GB_Bill is hidden and
            // P_Other is moved up into the freed space.
            if (Framework.CurrentSoft == Constants.Softwares.Factor || Framework.CurrentSoft == Constants.Softwares.Asset || Framework.CurrentSoft == Constants.Softwares.Taxpayer)
            {
                // Integer math scales the height by 486/575. For example, a height of 575 becomes
                // 486, and 600 becomes 507, because 600 * 486 / 575 = 507.1 and the fraction is
                // truncated.
                Size = new System.Drawing.Size(Size.Width, Size.Height * 486 / 575);
                GB_Bill.Visible = false;
                // P_Other is placed at a fixed point rather than one computed from the layout, so
                // it has to be updated if the designer layout changes.
                P_Other.Location = new System.Drawing.Point(2, 264);
                TB_Description.Size = new System.Drawing.Size(280, 60);
                // The bill search button serves only the hidden bill section, so it is hidden with
                // it.
                btn_BillSearch.Visible = false;
            }
            // The item-in-invoice box is cleared for every SimilarProduct value other than 2. When
            // the value is 2, the check state from the designer is kept.
            if (Utils.DisplayData.SimilarProduct != 2)
            {
                chk_ItemInInvoice.Checked = false;
            }
            // Each right check hides its button as well as disabling it, so a user without the
            // right never sees the option. Each check passes false as the second argument to
            // HasAccess.
            if (!UserAccess.GetFromTag(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(922532578 ^ 922555956)).HasAccess(AccessRules.Add, false))
            {
                btn_NextReceipt.Enabled = btn_NextReceipt.Visible = false;
            }
            // This button is tied to the Edit right, while the two buttons above and below it are
            // tied to the Add right.
            if (!UserAccess.GetFromTag(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1205666649 ^ -1205645199)).HasAccess(AccessRules.Edit, false))
            {
                btn_NextReceiptEdit.Enabled = btn_NextReceiptEdit.Visible = false;
            }
            if (!UserAccess.GetFromTag(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(799776955 ^ 799673475)).HasAccess(AccessRules.Add, false))
            {
                btn_ReturnNext.Enabled = btn_ReturnNext.Visible = false;
            }
            // The search button is checked against the View right. In the editions above it is
            // already hidden, and this check can only hide it, never show it again.
            if (!UserAccess.GetFromTag(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1449818423 ^ -1449277539)).HasAccess(AccessRules.View, false))
            {
                btn_BillSearch.Enabled = btn_BillSearch.Visible = false;
            }
        }
        #endregion
    }
}
