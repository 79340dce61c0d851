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
        DateTime setDate;
        double sumFina = 0.0;
        double sumOrgTF = 0; 
        private System.ComponentModel.IContainer components;
        private Button button2;
        private ValidatorExtender validatorExtender1;
        private Button button4;
        private ValidatorExtender validatorExtender2;
        private GroupBox groupBox1;
        private Label label32;
        private TextBox txtDesc;
        private Label label1;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private ListView listView1;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private Button button6;
        private Button button7;
        private TextBox textBox1;
        private Label label7;
        private Label label8;
        private NumericTextBox numericTextBox1;
        private NumericTextBox numericTextBox2;
        private NumericTextBox numericTextBox3;
        private NumericTextBox numericTextBox4;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private Label label9;
        private EasyCompletionComboBox easyCompletionComboBox1;
        private EasyCompletionComboBox easyCompletionComboBox2;
        private Label label10;
        private Label label11;
        private EasyCompletionComboBox easyCompletionComboBox3;
        private NumericTextBox numericTextBox5;
        private Label label12;
        private CheckBox chFormulBhase;
        private Button btnLTXApply;
        private Button button5;
        private RadioButton radioButton3;
        private TextBox textBox2;
        private Label label13;
        private NumericTextBox numericTextBox6;
        private Label label14;
        private ValdaLor.EasyDateTime easyDateTime1;
        private Button button8;
        private ToolTip toolTip1;
        private ColumnHeader columnHeader5;
        private Button button9;
        private Button button10;
        private Button button11;
        private Button button12;
        private ColumnHeader columnHeader6;
        private TextBox textBox3;
        private Label label15;
        private ColumnHeader columnHeader7;
        private Button button13;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private Label label16;
        private Button btnDetailAdd;
        private GroupBox gbLTX;
        private Panel panel2;
        private ListView listview1;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader13;
        private ColumnHeader columnHeader14;
        private ColumnHeader columnHeader15;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel toolStripStatusLabel3;
        private ToolStripStatusLabel toolStripStatusLabel4;
        private TextBox textBox4;
        private Label label17;
        private ComboBox comboBox1;
        private ComboBox comboBox2;
        private Label label18;
        private EasyToolTip easyToolTip1;
        private NumericTextBox numericTextBox7;
        private Label label19;
        private NumericTextBox numericTextBox8;
        private Label label20;
        private NumericTextBox numericTextBox9;
        private Label label21;
        private NumericTextBox numericTextBox10;
        private Label label22;
        private NumericTextBox numericTextBox11;
        private NumericTextBox numericTextBox12;
        private NumericTextBox numericTextBox13;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private Panel panel1;
        private ToolStripStatusLabel toolStripStatusLabel5;
        private ToolStripStatusLabel toolStripStatusLabel6;
        private Button button1;
        private Button button3;
        private NumericTextBox numericTextBox14;
        private Label label27;
        private NumericTextBox numericTextBox15;
        private Label lblTax;
        private ColumnHeader columnHeader16;
        private Label label2;
        private Button bntitem;
        private Button button14;
        private List<FactorClass> ntxFinished = new List<FactorClass>(); 
        private List<FactorClass> ltxFinished = new List<FactorClass>();
        private List<FactorClass> normalFinished = new List<FactorClass>();
        private List<FactorClass> specialFinished = new List<FactorClass>();
        private string _indicator = "";
        /// <summary>
        /// Builds the add/edit sales invoice window; id and m are only stored here, so callers rely
        /// on later code to interpret them. All layout and permission changes run after
        /// InitializeComponent, because the controls they touch do not exist before it.
        /// </summary>
        public SellAddForm(int id,string m) {
            InitializeComponent();
            ValdaLor.Code.Utils.EditListViewCurrency(ref listView1);
            ValdaLor.Code.Utils.EditListViewCurrency(ref listview1);
            label32.Text = lblTax.Text = Utils.DisplayData.TaxText + StringDecoder.Decode(-102562382 ^ -102732468);
            listView1.Columns[7].Text = Utils.DisplayData.TaxText;
            label2.Text = StringDecoder.Decode(unchecked(1196461108 + 1591928269) ^ -1506068847) + Utils.DisplayData.Currency + StringDecoder.Decode(-1155296156 >> 2 ^ -289365597);
            this.id = id;
            _indicator = m;
            if (AppSettings.CurrentSoftware == Constants.Softwares.Factor || AppSettings.CurrentSoftware == Constants.Softwares.Asset ||
                AppSettings.CurrentSoftware == Constants.Softwares.Taxpayer) {
                // Shrinks the height by the ratio 486/575 in integer arithmetic, so a 575-pixel
                // form becomes 486; the multiplication happens first, which keeps the result exact
                // instead of truncating the ratio to zero.
                Size = new Size(Size.Width, Size.Height * 486 / 575);
                gbLTX.Visible = false;
                // With gbLTX hidden, panel1 is moved up to a fixed position to fill the space it
                // left; the position assumes the designer layout and the shrink ratio above.
                panel1.Location = new Point(2, 264);
                txtDesc.Size = new Size(280, 60);
                // These editions also hide button3 here, regardless of the permission check at the
                // end of the constructor.
                button3.Visible = false;
            }
            // Taxpayer is also matched by the block above, so it gets the shrunken layout as well
            // as losing the detail and item buttons.
            if (AppSettings.CurrentSoftware == Constants.Softwares.Taxpayer)
            {
                btnDetailAdd.Visible = btnDetailAdd.Enabled = false;
                bntitem.Visible = bntitem.Enabled = false;
            }
            // Only a SimilarProduct value of 2 leaves chFormulBhase in its designer state; any
            // other value forces it unchecked.
            if (Utils.DisplayData.SimilarProduct != 2) {
                chFormulBhase.Checked = false;
            }
            // Each permission check below only ever removes a button, by disabling and hiding it
            // together; none re-enables one, so order among them does not matter and an edition
            // rule that hid a button stays in force.
            if (!UserAccess.GetFromTag(StringDecoder.Decode(800672461 ^ 800646683)).HasAccess(AccessRules.Add, false)) {
                button5.Enabled = button5.Visible = false;
            }
            if (!UserAccess.GetFromTag(StringDecoder.Decode(~290859981 ^ -290948892)).HasAccess(AccessRules.Edit, false)) {
                button8.Enabled = button8.Visible = false;
            }
            // button1 is gated by two separate View checks; lacking either permission hides it.
            if (!UserAccess.GetFromTag(StringDecoder.Decode(-1009884075 ^ -1009792143)).HasAccess(AccessRules.View, false)) {
                button1.Enabled = button1.Visible = false;
            }
            if (!UserAccess.GetFromTag(StringDecoder.Decode(-1024794260 ^ -1024766418)).HasAccess(AccessRules.View, false)) {
                button1.Enabled = button1.Visible = false;
            }
            if (!UserAccess.GetFromTag(StringDecoder.Decode(1950927088 ^ 1950966984)).HasAccess(AccessRules.Add, false)) {
                btnLTXApply.Enabled = btnLTXApply.Visible = false;
            }
            // button3 may already be hidden by the edition rule above; this check can only keep it
            // hidden, never restore it.
            if (!UserAccess.GetFromTag(StringDecoder.Decode(-644059427 ^ 1061617128 ^ -422391199)).HasAccess(AccessRules.View, false)) {
                button3.Enabled = button3.Visible = false;
            }
        }
    }
}
