/*
 * Declares a Windows Forms dialog for a person's details, based on ValdaLor's LocalForm, whose
 * controls are spread across four tab pages and several group boxes: text boxes, combo boxes,
 * auto-completing combo boxes, numeric text boxes, date inputs, picture boxes and a file-open
 * dialog, with a validator extender and a tool tip alongside. The constructor calls
 * InitializeComponent first and only afterwards stores the person id and group id it was given.
 * Those two ids, the chosen picture path, a text buffer and two item lists make up the form's own
 * state next to its controls.
 */
using ValdaLor;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace EasyTaxpayer.Framework
{
    public partial class PersonAddForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Starts as String.Empty rather than null, so it holds a usable string from the moment the
        /// form is constructed.
        /// </summary>
        private string currentText = String.Empty;
        /// <summary>
        /// Stays 0 only until the constructor copies in its id argument.
        /// </summary>
        private int personId = 0;
        /// <summary>
        /// Like personId, it keeps the default 0 only until the constructor stores the gID
        /// argument.
        /// </summary>
        private int groupId = 0;
        /// <summary>
        /// The picture chosen for the person, copied into the data folder on save; empty when none was chosen.
        /// </summary>
        private string selectedFilePath = "";
        /// <summary>
        /// Created empty together with the form, so the list is never null, even before any
        /// ComboItem has been added.
        /// </summary>
        private List<ComboItem> records = new List<ComboItem>();
        /// <summary>
        /// A second ComboItem list kept apart from records, also created empty at construction so
        /// it is never null.
        /// </summary>
        private List<ComboItem> extraRecords = new List<ComboItem>();

        /// <summary>
        /// None of these control fields has an initializer, so each one is null until something
        /// assigns it, and code that touches a control must run after that has happened.
        /// </summary>
        private GroupBox groupBox1;
        private ValdaLor.Controls.ValidatorExtender validatorExtender1;
        private Button button1;
        private Button button2;
        private TextBox textBox1;
        private TextBox textBox2;
        private Label label1;
        private Label label2;
        private TextBox textBox3;
        private TextBox textBox4;
        private Label label3;
        private Label label4;
        private TextBox textBox5;
        private Label label5;
        private TextBox textBox6;
        private Label label6;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private GroupBox groupBox2;
        private ComboBox comboBox1;
        private Label label7;
        private ComboBox comboBox2;
        private Label label8;
        private TextBox textBox7;
        private Label label9;
        private TextBox textBox8;
        private Label label10;
        private TextBox textBox9;
        private Label label11;
        private Label label12;
        private TextBox textBox10;
        private TextBox textBox11;
        private Label label13;
        private Label label14;
        private TextBox textBox12;
        private TextBox textBox13;
        private TextBox textBox14;
        private Label label15;
        private Label label16;
        private Label label17;
        private TextBox textBox15;
        private TabPage tabPage3;
        private GroupBox groupBox3;
        private ComboBox comboBox3;
        private Label label18;
        private Label label19;
        private TextBox textBox16;
        private Label label20;
        private TextBox textBox17;
        private TextBox textBox18;
        private TextBox textBox19;
        private Label label21;
        private Label label22;
        private Label label23;
        private TextBox textBox20;
        private ComboBox comboBox4;
        private Label label24;
        private ValdaLor.Controls.NumericTextBox numericTextBox1;
        private Label label25;
        private GroupBox groupBox4;
        private PictureBox pictureBox1;
        private TextBox textBox21;
        private Label label26;
        private OpenFileDialog openFileDialog1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private PictureBox pictureBox4;
        private ToolTip toolTip1;
        private Label label27;
        private TextBox textBox22;
        private Button button3;
        private Label label28;
        private ComboBox comboBox5;
        private TextBox textBox23;
        private Label label29;
        private TextBox textBox24;
        private Label label30;
        private ValdaLor.Controls.EasyCompletionComboBox easyCompletionComboBox1;
        private ValdaLor.Controls.EasyCompletionComboBox easyCompletionComboBox2;
        private Label label31;
        private TextBox textBox25;
        private TextBox textBox26;
        private Label label32;
        /// <summary>
        /// This field and easyDateTime2 and easyDateTime3 are the form's three ValdaLor date
        /// inputs, spread across the tab pages.
        /// </summary>
        private ValdaLor.EasyDateTime easyDateTime1;
        private Label label33;
        private TabPage tabPage4;
        private GroupBox groupBox5;
        private Label label34;
        private Label label35;
        private ComboBox comboBox6;
        private Label label36;
        private ComboBox comboBox7;
        private ComboBox comboBox8;
        private Label label37;
        private Label label38;
        private TextBox textBox27;
        private Label label39;
        private ComboBox comboBox9;
        private ComboBox comboBox10;
        private ComboBox comboBox11;
        private Label label40;
        private ValdaLor.Controls.NumericTextBox numericTextBox2;
        private Label label41;
        private ValdaLor.EasyDateTime easyDateTime2;
        private Label label42;
        private ValdaLor.EasyDateTime easyDateTime3;
        private Label label43;
        private TextBox textBox28;
        private Label label44;
        private TextBox textBox29;
        private Label label45;
        private TextBox textBox30;
        private Label label46;
        private ValdaLor.Controls.EasyCompletionComboBox easyCompletionComboBox3;
        private Label label47;
        private TextBox textBox31;
        private ComboBox comboBox12;
        private TextBox textBox32;
        private Label label48;
        private Label label49;
        private TextBox textBox33;

        /// <summary>
        /// Both ids are stored exactly as passed, without any check, so 0 or a negative value is
        /// kept; for example, new PersonAddForm(5, 2) leaves personId at 5 and groupId at 2.
        /// </summary>
        public PersonAddForm(int id, int gID)
        {
            // This call comes before the two assignments below, so while it runs, personId and
            // groupId still hold their initial value of 0.
            InitializeComponent();
            personId = id;
            groupId = gID;
        }
    }
}
