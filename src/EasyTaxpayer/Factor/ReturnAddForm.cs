using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using ValdaLor.Classes;

namespace EasyTaxpayer.Factor
{
    public partial class ReturnAddForm : ValdaLor.Forms.LocalForm
    {
        private int FactorID;
        private int FID;
        private int FTypeCode;
        private int FTaxBlock;
        private int FTaxPrice;
        private double FMoney;
        private System.DateTime FDate;
        private double FTotal;
        private double FTotalTax;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button Button1;
        private ValdaLor.Controls.ValidatorExtender validatorExtender1;
        private System.Windows.Forms.Button Button5;
        private ValdaLor.Controls.ValidatorExtender validatorExtender2;
        private System.Windows.Forms.GroupBox GroupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TextBox1;
        private System.Windows.Forms.Label Label1;
        private System.Windows.Forms.Label Label2;
        private System.Windows.Forms.Label Label4;
        private System.Windows.Forms.Label Label5;
        private System.Windows.Forms.Label Label6;
        private System.Windows.Forms.ListView ListView1;
        private System.Windows.Forms.ColumnHeader ColumnHeader1;
        private System.Windows.Forms.ColumnHeader ColumnHeader2;
        private System.Windows.Forms.ColumnHeader ColumnHeader3;
        private System.Windows.Forms.ColumnHeader ColumnHeader4;
        private System.Windows.Forms.Label Label7;
        private System.Windows.Forms.Label Label8;
        private System.Windows.Forms.Button Button6;
        private System.Windows.Forms.Button Button7;
        private System.Windows.Forms.TextBox TextBox2;
        private System.Windows.Forms.Label Label9;
        private System.Windows.Forms.Label Label10;
        private ValdaLor.Controls.NumericTextBox numTextBox1;
        private ValdaLor.Controls.NumericTextBox numTextBox2;
        private ValdaLor.Controls.NumericTextBox numTextBox3;
        private ValdaLor.Controls.NumericTextBox numTextBox4;
        private ValdaLor.Controls.NumericTextBox numTextBox5;
        private ValdaLor.Controls.NumericTextBox numTextBox6;
        private System.Windows.Forms.RadioButton RadioButton1;
        private System.Windows.Forms.RadioButton RadioButton2;
        private System.Windows.Forms.Label Label13;
        private ValdaLor.Controls.EasyCompletionComboBox ComboBox1;
        private ValdaLor.Controls.EasyCompletionComboBox ComboBox2;
        private System.Windows.Forms.Label Label14;
        private System.Windows.Forms.Label Label15;
        private ValdaLor.Controls.EasyCompletionComboBox ComboBox3;
        private ValdaLor.Controls.NumericTextBox numTextBox7;
        private System.Windows.Forms.Label Label16;
        private System.Windows.Forms.CheckBox chkSimilar;
        private System.Windows.Forms.Button btnAdd3;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.RadioButton RadioButton3;
        private System.Windows.Forms.TextBox TextBox3;
        private System.Windows.Forms.Label Label17;
        private ValdaLor.Controls.NumericTextBox numTextBox8;
        private System.Windows.Forms.Label Label18;
        private ValdaLor.EasyDateTime easyDateTime1;
        private System.Windows.Forms.Button btnAdd2;
        private System.Windows.Forms.ToolTip ToolTip1;
        private System.Windows.Forms.ColumnHeader ColumnHeader5;
        private System.Windows.Forms.Button Button8;
        private System.Windows.Forms.Button Button9;
        private System.Windows.Forms.Button Button10;
        private System.Windows.Forms.Button Button11;
        private System.Windows.Forms.ColumnHeader ColumnHeader6;
        private System.Windows.Forms.TextBox TextBox4;
        private System.Windows.Forms.Label Label19;
        private ValdaLor.Controls.NumericTextBox numTextBox9;
        private System.Windows.Forms.Label Label20;
        private System.Windows.Forms.ColumnHeader ColumnHeader7;
        private System.Windows.Forms.Label Label21;
        private System.Windows.Forms.Button Button12;
        private ValdaLor.Controls.NumericTextBox numTextBox10;
        private System.Windows.Forms.Label Label22;
        private ValdaLor.Controls.NumericTextBox numTextBox11;
        private System.Windows.Forms.Label Label23;
        private ValdaLor.Controls.NumericTextBox numTextBox12;
        private System.Windows.Forms.Label Label24;
        private System.Windows.Forms.ColumnHeader ColumnHeader8;
        private System.Windows.Forms.ColumnHeader ColumnHeader9;
        private System.Windows.Forms.Label Label25;
        private System.Windows.Forms.Button Button2;
        private ValdaLor.Controls.NumericTextBox numTextBox13;
        private System.Windows.Forms.Label Label26;
        private System.Windows.Forms.GroupBox gbDetails;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ListView ListView2;
        private System.Windows.Forms.ColumnHeader ColumnHeader10;
        private System.Windows.Forms.ColumnHeader ColumnHeader11;
        private System.Windows.Forms.ColumnHeader ColumnHeader12;
        private System.Windows.Forms.ColumnHeader ColumnHeader13;
        private System.Windows.Forms.ColumnHeader ColumnHeader14;
        private System.Windows.Forms.ColumnHeader ColumnHeader15;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.TextBox TextBox5;
        private System.Windows.Forms.Label Label27;
        private System.Windows.Forms.ComboBox ComboBox4;
        private System.Windows.Forms.ComboBox ComboBox5;
        private System.Windows.Forms.Label Label28;
        private ValdaLor.Controls.EasyToolTip easyToolTip1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel6;
        private System.Windows.Forms.Label label11;
        private ValdaLor.Controls.NumericTextBox numTextBox14;
        private System.Windows.Forms.Label Label29;
        private ValdaLor.Controls.NumericTextBox numTextBox15;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ColumnHeader ColumnHeader16;
        private System.Windows.Forms.Button Button4;
        private System.Windows.Forms.Button Button3;
        /// <summary>
        /// These four lists hold the return lines. They are created with the fields, so they are
        /// empty but never null when the constructor runs.
        /// </summary>
        private List<ReturnItem> itemList1 = new List<ReturnItem>();
        private List<ReturnItem> itemList2 = new List<ReturnItem>();
        private List<ReturnItem> itemList3 = new List<ReturnItem>();
        private List<ReturnItem> itemList4 = new List<ReturnItem>();
        private string F_Mode = "";

        /// <summary>
        /// Builds the return form for the factor identified by id and keeps m as the form's mode.
        /// Layout changes and access checks all run after InitializeComponent, because they change
        /// controls that only exist once it has run.
        /// </summary>
        public ReturnAddForm(int id, string m)
        {
            InitializeComponent();

            // The two list views are passed by ref, so the helper is able to replace the field
            // references. Anything that touches ListView1 or ListView2 should therefore come after
            // these calls.
            ValdaLor.Code.Utils.EditListViewCurrency(ref ListView1);
            ValdaLor.Code.Utils.EditListViewCurrency(ref ListView2);

            // label3 and label12 share one caption. Both take the tax wording from DisplayData, so
            // the label text follows the configured tax name.
            label3.Text = label12.Text = ValdaLor.Code.Utils.DisplayData.TaxText + ": ";
            // This assumes ListView1 has at least eight columns. If the designer drops columns
            // below that, indexing column 7 throws at construction.
            ListView1.Columns[7].Text = ValdaLor.Code.Utils.DisplayData.TaxText;
            // This caption names the configured currency in which amounts are entered.
            label11.Text = "(به " + ValdaLor.Code.Utils.DisplayData.Currency + ")";

            FactorID = id;
            F_Mode = m;

            // In the Factor, Asset and Taxpayer executables the detail group is hidden, so the
            // form is made shorter and panel1 is moved up to take its place. If gbDetails is shown
            // again, the height, panel location and TextBox1 size must be restored as well.
            if (Software.ExecutableFile == Constants.Softwares.Factor || Software.ExecutableFile == Constants.Softwares.Asset || Software.ExecutableFile == Constants.Softwares.Taxpayer)
            {
                // The height is scaled by 486/575 rather than set to a fixed value, so any earlier
                // height change is kept. For example, a height of 575 becomes 486, and 1150
                // becomes 972. The integer product is taken before the division, so the result is
                // rounded down.
                Size = new Size(Size.Width, Size.Height * 486 / 575);
                gbDetails.Visible = false;
                panel1.Location = new Point(2, 264);
                TextBox1.Size = new Size(280, 60);
                // Button3 is hidden here to go with the hidden detail group. The View check
                // further down can also hide it, but that check never shows it again.
                Button3.Visible = false;
            }
            // This check runs in addition to the one above. So the Taxpayer edition loses
            // gbDetails and Button3 as well as Button2 and Button4.
            if (Software.ExecutableFile == Constants.Softwares.Taxpayer)
            {
                // Each button is both hidden and disabled. This keeps PerformClick or a keyboard
                // shortcut from running a button that cannot be seen.
                Button2.Visible = Button2.Enabled = false;
                Button4.Visible = Button4.Enabled = false;
            }
            // The designer default for chkSimilar is kept only when the SimilarProduct setting
            // equals 2. Any other value forces the box to be unchecked when the form opens.
            if (ValdaLor.Code.Utils.DisplayData.SimilarProduct != 2)
            {
                chkSimilar.Checked = false;
            }
            // Each access check only ever hides and disables a button. None of them re-enables a
            // button that was turned off by an edition check above, so the edition checks and the
            // access checks can be changed independently.
            if (!UserAccess.GetFromTag(Constants.Modules.Factor).HasAccess(AccessRules.Add, false))
            {
                btnAdd.Enabled = btnAdd.Visible = false;
            }
            if (!UserAccess.GetFromTag(Constants.Modules.Factor).HasAccess(AccessRules.Edit, false))
            {
                btnAdd2.Enabled = btnAdd2.Visible = false;
            }
            if (!UserAccess.GetFromTag(Constants.Modules.Factor).HasAccess(AccessRules.Add, false))
            {
                btnAdd3.Enabled = btnAdd3.Visible = false;
            }
            if (!UserAccess.GetFromTag(Constants.Modules.Factor).HasAccess(AccessRules.View, false))
            {
                Button3.Enabled = Button3.Visible = false;
            }
        }
    }
}
