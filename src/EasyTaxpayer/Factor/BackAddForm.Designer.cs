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
		private Button saveButton;
		private ValidatorExtender saveValidator;
		private Button cancelButton;
		private ValidatorExtender itemValidator;
		private GroupBox itemGroupBox;
		private Label taxLabel;
		private TextBox descriptionTextBox;
		private Label label1;
		private Label label2;
		private Label label3;
		private Label label4;
		private Label label5;
		private Label label6;
		private Label label7;
		private Button button1;
		private Button button2;
		private TextBox textBox1;
		private Label label8;
		private Label label9;
		private NumericTextBox numericTextBox1;
		private NumericTextBox numericTextBox2;
		private NumericTextBox numericTextBox3;
		private NumericTextBox numericTextBox4;
		private NumericTextBox numericTextBox5;
		private NumericTextBox numericTextBox6;
		private RadioButton radioButton1;
		private RadioButton radioButton2;
		private Label label10;
		private EasyCompletionComboBox comboBox1;
		private EasyCompletionComboBox comboBox2;
		private EasyCompletionComboBox comboBox3;
		private NumericTextBox numericTextBox7;
		private Label label11;
		private CheckBox similarProductCheckBox;
		private Button addProductButton;
		private Button addPersonButton;
		private RadioButton radioButton3;
		private TextBox textBox2;
		private Label label12;
		private Label label13;
		private Label label14;
		private NumericTextBox numericTextBox8;
		private Label label15;
		private ValdaLor.EasyDateTime dateTimePicker;
		private Button editButton;
		private ToolTip toolTip;
		private Button button3;
		private Button button4;
		private Button button5;
		private Button button6;
		private TextBox textBox3;
		private Label label16;
		private NumericTextBox numericTextBox9;
		private Label label17;
		private Label label18;
		private Button button7;
		private NumericTextBox numericTextBox10;
		private Label label19;
		private NumericTextBox numericTextBox11;
		private Label label20;
		private NumericTextBox numericTextBox12;
		private Label label21;
		private Label label22;
		private NumericTextBox numericTextBox13;
		private Label label23;
		private GroupBox invoiceGroupBox;
		private Panel panel1;
		private ListView invoiceListView;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
		private ColumnHeader columnHeader4;
		private ColumnHeader columnHeader5;
		private ColumnHeader columnHeader6;
		private ToolStrip toolStrip;
		private ToolStripButton toolStripButton1;
		private ToolStripButton toolStripButton2;
		private ToolStripButton toolStripButton3;
		private StatusStrip statusStrip;
		private ToolStripStatusLabel statusLabel1;
		private ToolStripStatusLabel statusLabel2;
		private ToolStripStatusLabel statusLabel3;
		private ToolStripStatusLabel statusLabel4;
		private TextBox textBox4;
		private Label label24;
		private ComboBox comboBox4;
		private ComboBox comboBox5;
		private Label label25;
		private Panel bottomPanel;
		private ToolStripStatusLabel statusLabel5;
		private ToolStripStatusLabel statusLabel6;
		private NumericTextBox numericTextBox14;
		private Label label26;
		private NumericTextBox numericTextBox15;
		private Label totalTaxLabel;
		private Label currencyLabel;
		private ListView itemsListView;
		private ColumnHeader columnHeader7;
		private ColumnHeader columnHeader8;
		private ColumnHeader columnHeader9;
		private ColumnHeader columnHeader10;
		private ColumnHeader columnHeader11;
		private ColumnHeader columnHeader12;
		private ColumnHeader columnHeader13;
		private ColumnHeader columnHeader14;
		private ColumnHeader columnHeader15;
		private ColumnHeader columnHeader16;
		private Button viewButton;
		private List<BackItem> _items = new List<BackItem>();
		private List<BackItem> _newItems = new List<BackItem>();
		private List<BackItem> _changedItems = new List<BackItem>();
		private List<BackItem> _removedItems = new List<BackItem>();
		private string _mode = "";
		public BackAddForm(int id, string m)
		{
			InitializeComponent();

			Utils.EditListViewCurrency(ref itemsListView);
			Utils.EditListViewCurrency(ref invoiceListView);

			taxLabel.Text = (totalTaxLabel.Text = Utils.DisplayData.TaxText + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1517629072 + 1587326279) ^ 69473865));
			itemsListView.Columns[7].Text = Utils.DisplayData.TaxText;
			currencyLabel.Text = (mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-620133225 + -178137946) ^ -798810707) + Utils.DisplayData.Currency + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(113631615 ^ 114140613));
			_id = id;
			_mode = m;

			if (YhgAnSTj5n5ouqXIsrT.l2GkdJTIgCocSnVhfPr.hhjTZpe3I1 == Constants.Softwares.Factor || YhgAnSTj5n5ouqXIsrT.l2GkdJTIgCocSnVhfPr.hhjTZpe3I1 == Constants.Softwares.Asset || YhgAnSTj5n5ouqXIsrT.l2GkdJTIgCocSnVhfPr.hhjTZpe3I1 == Constants.Softwares.Taxpayer) {
				Size size = Size;
				int width = size.Width;
				 size = Size;
				Size = new Size(width, size.Height * 486/ 575);
				invoiceGroupBox.Visible = false;
				bottomPanel.Location = new Point(2, 264);
				descriptionTextBox.Size = new Size(280, 60);
				viewButton.Visible = false;
			}

			if (Utils.DisplayData.SimilarProduct != 2)
			{
				similarProductCheckBox.Checked = false;
			}

			if (!UserAccess.GetFromTag(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(792467349 ^ 792574787)).HasAccess(AccessRules.Add, false))
			{
				addPersonButton.Enabled = (addPersonButton.Visible = false);
			}

			if (!UserAccess.GetFromTag(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1105475957 ^ 1105565091)).HasAccess(AccessRules.Edit, false))
			{
				editButton.Enabled = (editButton.Visible = false);
			}

			if (!UserAccess.GetFromTag(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1377605543 + -1450149701) ^ 1467108652)).HasAccess(AccessRules.Add, false))
			{
				addProductButton.Enabled = (addProductButton.Visible = false);
			}

			if (!UserAccess.GetFromTag(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1913624744 >> 3 ^ 239710785)).HasAccess(AccessRules.View, false))
			{
				viewButton.Enabled = (viewButton.Visible = false);
			}
		}
	}
}
