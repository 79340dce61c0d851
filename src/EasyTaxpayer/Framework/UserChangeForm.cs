/*
 * Shows one row of the users table and lets the user change only its password. On load, a nonzero
 * id reads that row into three text boxes, and only the password box can be edited. On OK, the
 * validator must pass before the new trimmed password is written back for the same id. Each
 * database step opens the shared DataAccess connection and closes it again when done.
 */
using ValdaLor;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace EasyTaxpayer.Framework
{
    public class UserChangeForm : LocalForm
    {
        public UserChangeForm(int id)
        {
            this.InitializeComponent();
            this.userId = id;
        }

        private void UserChangeForm_Load(object c, EventArgs e)
        {
            // An id of zero skips the query, so all three boxes stay empty.
            if (this.userId != 0)
            {
                Utils.OpenConnection();
                OleDbCommand g = new OleDbCommand("Select * From users Where id=?", DataAccess.Connection);
                g.Parameters.AddWithValue(Constant.Users.Id, this.userId);
                OleDbDataReader f = g.ExecuteReader();
                // Only the first row the reader returns is shown.
                f.Read();
                this.userNameTextBox.Text = f[Constant.Users.UserName].ToString();
                this.descriptionTextBox.Text = f[Constant.Users.UserDescribe].ToString();
                this.passwordTextBox.Text = f[Constant.Users.Passwd].ToString();
                f.Close();
                DataAccess.Connection.Close();
            }
        }

        private void cancelButton_Click(object c, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void okButton_Click(object c, EventArgs e)
        {
            if (this.validator.Validate())
            {
                Utils.OpenConnection();
                OleDbCommand f = new OleDbCommand("Update users Set PASSWD=? Where id=? ", DataAccess.Connection);
                // OleDb binds "?" placeholders by position, not by name, so the password parameter
                // must be added before the id.
                f.Parameters.AddWithValue(Constant.Users.Passwd, this.passwordTextBox.Text.Trim());
                f.Parameters.AddWithValue(Constant.Users.Id, this.userId);
                f.ExecuteNonQuery();
                DataAccess.Connection.Close();
                this.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        private void validator_ValidatePro(object c, ValidateProEventArgs e)
        {
            if (e.Control.Name == this.passwordTextBox.Name)
            {
                // Turns off the extender's default check for the password box, so the blank test
                // below decides. Other controls still get the default check.
                e.PerformDefault = false;
                if (this.passwordTextBox.Text.Trim() == "")
                {
                    e.ErrorString = Constant.GetError(Constant.Err.pleaseEnterPassword);
                    e.ValidateOK = false;
                    return;
                }
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(UserChangeForm));
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.userGroupBox = new GroupBox();
            this.passwordTextBox = new TextBox();
            this.descriptionTextBox = new TextBox();
            this.userNameTextBox = new TextBox();
            this.passwordLabel = new Label();
            this.descriptionLabel = new Label();
            this.userNameLabel = new Label();
            this.validator = new ValidatorExtender(this.components);
            this.userGroupBox.SuspendLayout();
            base.SuspendLayout();
            this.okButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.okButton.Location = new Point(136, 146);
            this.okButton.Name = Constant.Buttons.OkName;
            this.okButton.Size = new Size(75, 23);
            this.okButton.TabIndex = 11;
            this.okButton.Text = Constant.Buttons.Ok;
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new EventHandler(this.okButton_Click);
            this.cancelButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(217, 146);
            this.cancelButton.Name = Constant.Buttons.CancelName;
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.TabIndex = 12;
            this.cancelButton.Text = Constant.Buttons.Cancel;
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
            this.userGroupBox.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.userGroupBox.Controls.Add(this.passwordTextBox);
            this.userGroupBox.Controls.Add(this.descriptionTextBox);
            this.userGroupBox.Controls.Add(this.userNameTextBox);
            this.userGroupBox.Controls.Add(this.passwordLabel);
            this.userGroupBox.Controls.Add(this.descriptionLabel);
            this.userGroupBox.Controls.Add(this.userNameLabel);
            this.userGroupBox.Location = new Point(12, 12);
            this.userGroupBox.Name = Constant.Columns.users;
            this.userGroupBox.Size = new Size(280, 128);
            this.userGroupBox.TabIndex = 10;
            this.userGroupBox.TabStop = false;
            this.userGroupBox.Text = Constant.Captions.pleaseEnter;
            this.passwordTextBox.AccessibleName = Constant.Users.Passwd;
            this.passwordTextBox.BackColor = Color.White;
            this.passwordTextBox.Location = new Point(22, 83);
            this.passwordTextBox.Name = Constant.Users.Passwd;
            this.passwordTextBox.UseSystemPasswordChar = true;
            this.validator.SetRequired(this.passwordTextBox, true);
            this.passwordTextBox.Size = new Size(165, 21);
            this.passwordTextBox.TabIndex = 3;
            this.descriptionTextBox.AccessibleName = Constant.Users.UserDescribe;
            this.descriptionTextBox.BackColor = Color.FromArgb(255, 255, 192);
            this.descriptionTextBox.Location = new Point(22, 56);
            this.descriptionTextBox.Name = Constant.Users.UserDescribe;
            this.descriptionTextBox.ReadOnly = true;
            this.descriptionTextBox.Size = new Size(165, 21);
            this.descriptionTextBox.TabIndex = 2;
            this.userNameTextBox.AccessibleName = Constant.Users.UserName;
            this.userNameTextBox.BackColor = Color.FromArgb(255, 255, 192);
            this.userNameTextBox.Location = new Point(22, 29);
            this.userNameTextBox.Name = Constant.Users.UserName;
            this.userNameTextBox.ReadOnly = true;
            this.userNameTextBox.Size = new Size(165, 21);
            this.userNameTextBox.TabIndex = 1;
            this.passwordLabel.AutoSize = true;
            this.passwordLabel.Location = new Point(193, 86);
            this.passwordLabel.Name = Constant.Words.PasswordLabelName;
            this.passwordLabel.Size = new Size(57, 13);
            this.passwordLabel.TabIndex = 0;
            this.passwordLabel.Text = Constant.Words.Password;
            this.descriptionLabel.AutoSize = true;
            this.descriptionLabel.Location = new Point(193, 59);
            this.descriptionLabel.Name = Constant.Buttons.DescriptionLabelName;
            this.descriptionLabel.Size = new Size(69, 13);
            this.descriptionLabel.TabIndex = 0;
            this.descriptionLabel.Text = Constant.Words.UserName;
            this.userNameLabel.AutoSize = true;
            this.userNameLabel.Location = new Point(193, 32);
            this.userNameLabel.Name = Constant.Words.Option;
            this.userNameLabel.Size = new Size(24, 13);
            this.userNameLabel.TabIndex = 0;
            this.userNameLabel.Text = Constant.Words.Title;
            this.validator.ValidatePro += new EventHandler<ValidateProEventArgs>(this.validator_ValidatePro);
            base.AcceptButton = this.okButton;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.cancelButton;
            base.ClientSize = new Size(304, 181);
            base.Controls.Add(this.okButton);
            base.Controls.Add(this.cancelButton);
            base.Controls.Add(this.userGroupBox);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (componentResourceManager.GetObject(Constant.Icons.FormIcon) as Icon);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = Constant.Buttons.FormName;
            base.Text = Constant.Users.UserChange;
            base.Load += new EventHandler(this.UserChangeForm_Load);
            this.userGroupBox.ResumeLayout(false);
            this.userGroupBox.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The components container holds the validator, so it is disposed here as well.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Set once by the constructor, and used both to read the row and in the update's WHERE
        /// clause.
        /// </summary>
        private int userId;
        private System.ComponentModel.IContainer components;
        private Button okButton;
        private Button cancelButton;
        private GroupBox userGroupBox;
        private TextBox passwordTextBox;
        private ValidatorExtender validator;
        private TextBox descriptionTextBox;
        private TextBox userNameTextBox;
        private Label passwordLabel;
        private Label descriptionLabel;
        private Label userNameLabel;
    }
}
