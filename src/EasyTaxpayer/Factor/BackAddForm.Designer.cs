using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using ValdaLor.Classes;
using ValdaLor.Forms;
using ValdaLor.Controls;
using ValdaLor.Code;

namespace EasyTaxpayer.Factor
{
	public partial class BackAddForm: LocalForm
	{
		private int _id;
		private int _personId;
		private int _productId;
		private int _storeId;
		private int _unitId;
		private double _taxRate;
		private DateTime _date;
		private double _totalAmount;
		private double _totalTax;
		private IContainer components;
		private Button btnOk;
		private ValidatorExtender validatorHeader;
		private Button btnCancel;
		private ValidatorExtender validatorItem;
		private GroupBox grpMain;
		private Label lblItemTax;
		private TextBox txtDescription;
		private Label lblItemTaxPercentSign;
		private Label lblItemDiscountPercentSign;
		private Label lblItemAmount;
		private Label lblItemTotal;
		private Label lblItemDiscount;
		private Label lblItemDescription;
		private Label lblRemaining;
		private Button btnEditRow;
		private Button btnMoveBottom;
		private TextBox txtNumber;
		private Label lblService;
		private Label lblGoods;
		private NumericTextBox txtDiscount;
		private NumericTextBox txtTax;
		private NumericTextBox txtItemUnitPrice;
		private NumericTextBox txtItemQuantity;
		private NumericTextBox txtItemDiscount;
		private NumericTextBox txtItemTax;
		private RadioButton rdoOther;
		private RadioButton rdoService;
		private Label lblOtherItem;
		private EasyCompletionComboBox cmbParty;
		private EasyCompletionComboBox cmbGoods;
		private EasyCompletionComboBox cmbService;
		private NumericTextBox txtItemTaxPercent;
		private Label lblItemKind;
		private CheckBox chkAfterSave;
		private Button btnNewItem;
		private Button btnAddParty;
		private RadioButton rdoGoods;
		private TextBox txtOtherItem;
		private Label lblNumber;
		private Label lblDescription;
		private Label lblParty;
		private NumericTextBox txtItemDiscountPercent;
		private Label lblDate;
		private ValdaLor.EasyDateTime dtpDate;
		private Button btnEditItem;
		private ToolTip toolTip;
		private Button btnMoveDown;
		private Button btnMoveUp;
		private Button btnMoveTop;
		private Button btnDeleteRow;
		private TextBox txtItemDescription;
		private Label lblItemUnitPrice;
		private NumericTextBox txtItemAmount;
		private Label lblRemainingUnit;
		private Label lblItemQuantity;
		private Button btnAddItem;
		private NumericTextBox txtItemTotal;
		private Label lblPaymentDescription;
		private NumericTextBox txtRemaining;
		private Label lblPaymentType;
		private NumericTextBox txtTotal;
		private Label lblTotal;
		private Label lblDiscount;
		private NumericTextBox txtTaxPercent;
		private Label lblTaxPercentSign;
		private GroupBox grpPayment;
		private Panel pnlPayments;
		private ListView lvPayments;
		private ColumnHeader colItem1;
		private ColumnHeader colItem2;
		private ColumnHeader colItem3;
		private ColumnHeader colItem4;
		private ColumnHeader colItem5;
		private ColumnHeader colItem6;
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
		private NumericTextBox txtDiscountPercent;
		private Label lblBottomLine;
		private NumericTextBox txtPayable;
		private Label lblTax;
		private Label lblHint;
		private ListView lvItems;
		private ColumnHeader colItem7;
		private ColumnHeader colItem8;
		private ColumnHeader colItem9;
		private ColumnHeader colItem10;
		private ColumnHeader colPayment1;
		private ColumnHeader colPayment2;
		private ColumnHeader colPayment3;
		private ColumnHeader colPayment4;
		private ColumnHeader colPayment5;
		private ColumnHeader colPayment6;
		private Button btnPartyInfo;
		private List<ProductRow> _items = new List<ProductRow>();
		private List<ProductRow> _newItems = new List<ProductRow>();
		private List<ProductRow> _changedItems = new List<ProductRow>();
		private List<ProductRow> _removedItems = new List<ProductRow>();
		private List<ProductRow> ProductList = new List<ProductRow>();
		private List<ProductRow> PersonList = new List<ProductRow>();
		private List<ProductRow> StoreList = new List<ProductRow>();
		private List<ProductRow> OrgItemList = new List<ProductRow>();
		private string _mode = "";
		public BackAddForm(int id, string m)
		{
			InitializeComponent();

			Utils.EditListViewCurrency(ref lvItems);
			Utils.EditListViewCurrency(ref lvPayments);

			lblItemTax.Text = (lblTax.Text = Utils.DisplayData.TaxText + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1517629072 + 1587326279) ^ 69473865));
			lvItems.Columns[7].Text = Utils.DisplayData.TaxText;
			lblHint.Text = (mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-620133225 + -178137946) ^ -798810707) + Utils.DisplayData.Currency + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(113631615 ^ 114140613));
			_id = id;
			_mode = m;

			if (Program.Software == Constants.Softwares.Factor || Program.Software == Constants.Softwares.Asset || Program.Software == Constants.Softwares.Taxpayer) {
				Size size = Size;
				int width = size.Width;
				 size = Size;
				Size = new Size(width, size.Height * 486/ 575);
				grpPayment.Visible = false;
				pnlTotals.Location = new Point(2, 264);
				txtDescription.Size = new Size(280, 60);
				btnPartyInfo.Visible = false;
			}

			if (Utils.DisplayData.SimilarProduct != 2)
			{
				chkAfterSave.Checked = false;
			}

			if (!UserAccess.GetFromTag(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(792467349 ^ 792574787)).HasAccess(AccessRules.Add, false))
			{
				btnAddParty.Enabled = (btnAddParty.Visible = false);
			}

			if (!UserAccess.GetFromTag(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1105475957 ^ 1105565091)).HasAccess(AccessRules.Edit, false))
			{
				btnEditItem.Enabled = (btnEditItem.Visible = false);
			}

			if (!UserAccess.GetFromTag(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1377605543 + -1450149701) ^ 1467108652)).HasAccess(AccessRules.Add, false))
			{
				btnNewItem.Enabled = (btnNewItem.Visible = false);
			}

			if (!UserAccess.GetFromTag(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1913624744 >> 3 ^ 239710785)).HasAccess(AccessRules.View, false))
			{
				btnPartyInfo.Enabled = (btnPartyInfo.Visible = false);
			}
		}
	}
}
