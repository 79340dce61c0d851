/*
 * A dialog for adding or editing one group record through the shared OleDb connection. An id of 0
 * means a new record, and any other id names the row to read on Load and to update on OK. OK runs
 * the ValidatorExtender first, and its ValidatePro handler checks the name for emptiness and
 * duplicates. Only then is a row inserted or updated, the connection closed, and the dialog ended
 * with DialogResult.OK. The type choice is shown and used only for the Guard and AS software.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using static ValdaLor.Classes.Constants;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace EasyTaxpayer.Framework
{
    public class PersonGroupAddForm : LocalForm
    {
        /// <summary>
        /// Zero means a new group is being added; otherwise this is the key used for loading,
        /// updating and the duplicate check.
        /// </summary>
        private int id;
        private IContainer components;
        private GroupBox MainGroupBox;
        private ValidatorExtender v;
        private Button OKButton;
        private Button CancelFormButton;
        private TextBox NameTextBox;
        private Label NameLabel;
        private ComboBox TypeComboBox;
        private Label TypeLabel;

        public PersonGroupAddForm(int id)
        {
            InitializeComponent();
            this.id = id;

            // With the combo hidden, OKButton_Click ignores it and falls back to the default type.
            if (Program.Software != Softwares.Guard && Program.Software != Softwares.AS)
            {
                TypeLabel.Visible = false;
                TypeComboBox.Visible = false;
            }
        }

        private void PersonZuAddForm_Load(object sender, System.EventArgs e)
        {
            // A new record starts on index 0 ("Type 1"); when editing, the stored type replaces
            // this below.
            TypeComboBox.SelectedIndex = 0;

            if (id != 0)
            {
                Utils.OpenConnection();
                OleDbCommand command = new OleDbCommand(Lang.SN10492 + id.ToString(), Common.Conn);
                OleDbDataReader reader = command.ExecuteReader();
                reader.Read();
                NameTextBox.Text = reader[Lang.SN10548].ToString();
                // The stored type is 1-based while the combo index is 0-based, so a stored 2
                // selects index 1, "Type 2".
                TypeComboBox.SelectedIndex = int.Parse(reader[Lang.SN10581].ToString()) - 1;
                reader.Close();
                Common.Conn.Close();

                if (Program.Software == Softwares.Guard || Program.Software == Softwares.AS)
                {
                    // Groups with ids 1 and 2 keep their type fixed under Guard and AS.
                    if (id < 3)
                    {
                        TypeComboBox.Enabled = false;
                    }
                }
            }
        }

        private void CancelButton_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void OKButton_Click(object sender, System.EventArgs e)
        {
            if (v.Validate())
            {
                // Later rules win: 1 by default, 2 when Globals.DC matches, and under Guard or AS
                // the combo index plus one, so index 1 gives 2.
                int type = 1;

                if (Globals.DC == Lang.SN32313)
                {
                    type = 2;
                }

                if (Program.Software == Softwares.Guard || Program.Software == Softwares.AS)
                {
                    type = TypeComboBox.SelectedIndex + 1;
                }

                Utils.OpenConnection();

                if (id == 0)
                {
                    OleDbCommand command = new OleDbCommand(Lang.SN10598, Common.Conn);
                    int orderValue = 1;

                    // If the scalar cannot be cast to int, for example DBNull on an empty table,
                    // the exception is swallowed and the order stays 1.
                    try
                    {
                        orderValue = (int)command.ExecuteScalar() + 1;
                    }
                    catch
                    {

                    }

                    // OleDb binds parameters by position, not name, so this add order must match
                    // the placeholders in the command text.
                    command = new OleDbCommand(Lang.SN10671, Common.Conn);
                    command.Parameters.AddWithValue(Lang.SN10626, orderValue);
                    command.Parameters.AddWithValue(Lang.SN10641, NameTextBox.Text.Trim());
                    command.Parameters.AddWithValue(Lang.SN10682, type);
                    command.ExecuteNonQuery();
                }
                else
                {
                    OleDbCommand command = new OleDbCommand(Lang.SN10729, Common.Conn);
                    command.Parameters.AddWithValue(Lang.SN10700, NameTextBox.Text.Trim());
                    command.Parameters.AddWithValue(Lang.SN10731, type);
                    command.Parameters.AddWithValue(Lang.SN10744, id);
                    command.ExecuteNonQuery();
                }

                Common.Conn.Close();

                this.DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void v_ValidatePro(object sender, ValidateProEventArgs e)
        {
            // Only the control with the matching name gets this custom check, and turning off
            // PerformDefault replaces the default required check for it.
            if (e.Control.Name == Lang.SN10764)
            {
                e.PerformDefault = false;

                if (NameTextBox.Text == "")
                {
                    e.ErrorString = Lang.SN10792;
                    e.ValidateOK = false;
                }
                else
                {
                    // The trimmed name is checked together with the current id, the same value
                    // that the insert or update stores.
                    if (DataAccess.IsDuplicate(Lang.SN10823, Lang.SN10841, NameTextBox.Text.Trim(), Lang.SN10850, id))
                    {
                        e.ErrorString = Lang.SN10882;
                        e.ValidateOK = false;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AcceptButton and CancelButton map Enter to OKButton_Click and Esc to CancelFormButton,
        /// which also carries DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PersonGroupAddForm));
            OKButton = new Button();
            CancelFormButton = new Button();
            MainGroupBox = new GroupBox();
            TypeComboBox = new ComboBox();
            TypeLabel = new Label();
            NameTextBox = new TextBox();
            NameLabel = new Label();
            v = new ValidatorExtender(components);
            MainGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // OKButton
            // 
            OKButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            OKButton.Location = new Point(175, 126);
            OKButton.Name = "OKButton";
            OKButton.Size = new Size(75, 23);
            OKButton.TabIndex = 8;
            OKButton.Text = "OK";
            OKButton.UseVisualStyleBackColor = true;
            OKButton.Click += new EventHandler(OKButton_Click);
            // 
            // CancelFormButton
            // 
            CancelFormButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            CancelFormButton.DialogResult = DialogResult.Cancel;
            CancelFormButton.Location = new Point(256, 126);
            CancelFormButton.Name = "CancelFormButton";
            CancelFormButton.Size = new Size(75, 23);
            CancelFormButton.TabIndex = 9;
            CancelFormButton.Text = "Cancel";
            CancelFormButton.UseVisualStyleBackColor = true;
            CancelFormButton.Click += new EventHandler(CancelButton_Click);
            // 
            // MainGroupBox
            // 
            MainGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            MainGroupBox.Controls.Add(TypeComboBox);
            MainGroupBox.Controls.Add(TypeLabel);
            MainGroupBox.Controls.Add(NameTextBox);
            MainGroupBox.Controls.Add(NameLabel);
            MainGroupBox.Location = new Point(12, 12);
            MainGroupBox.Name = "MainGroupBox";
            MainGroupBox.Size = new Size(319, 108);
            MainGroupBox.TabIndex = 0;
            MainGroupBox.TabStop = false;
            MainGroupBox.Text = "Group";
            // 
            // TypeComboBox
            // 
            TypeComboBox.AccessibleName = "Type";
            TypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            TypeComboBox.FormattingEnabled = true;
            TypeComboBox.Items.AddRange(new object[] { "Type 1", "Type 2" });
            TypeComboBox.Location = new Point(44, 64);
            TypeComboBox.Name = "TypeComboBox";
            v.SetRequired(TypeComboBox, true);
            TypeComboBox.Size = new Size(165, 21);
            TypeComboBox.TabIndex = 4;
            // 
            // TypeLabel
            // 
            TypeLabel.AutoSize = true;
            TypeLabel.Location = new Point(216, 67);
            TypeLabel.Name = "TypeLabel";
            TypeLabel.Size = new Size(49, 13);
            TypeLabel.TabIndex = 3;
            TypeLabel.Text = "Type";
            // 
            // NameTextBox
            // 
            NameTextBox.AccessibleName = "Name";
            NameTextBox.Location = new Point(44, 37);
            NameTextBox.MaxLength = 255;
            NameTextBox.Name = "NameTextBox";
            v.SetRequired(NameTextBox, true);
            NameTextBox.Size = new Size(165, 21);
            NameTextBox.TabIndex = 1;
            // 
            // NameLabel
            // 
            NameLabel.AutoSize = true;
            NameLabel.Location = new Point(215, 40);
            NameLabel.Name = "NameLabel";
            NameLabel.Size = new Size(71, 13);
            NameLabel.TabIndex = 0;
            NameLabel.Text = "Group name";
            // 
            // v
            // 
            v.ValidatePro += new EventHandler<ValidateProEventArgs>(v_ValidatePro);
            // 
            // PersonGroupAddForm
            // 
            AcceptButton = OKButton;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            CancelButton = CancelFormButton;
            ClientSize = new Size(343, 161);
            this.Controls.Add(OKButton);
            this.Controls.Add(CancelFormButton);
            this.Controls.Add(MainGroupBox);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            this.Name = "PersonGroupAddForm";
            this.Text = "Person Group";
            Load += new EventHandler(PersonZuAddForm_Load);
            MainGroupBox.ResumeLayout(false);
            MainGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
