/*
 * Lets a user set a new password for the sf_User row whose ID is passed to the constructor. On
 * load the form reads that row's login name, user name and stored password. The stored password is
 * kept in _password, where the validator handler compares it with what the user typed as the old
 * password. OK runs the validator and writes the new password only when it passes. Reset fills
 * both new-password boxes with a random six-digit number, and the eye button toggles whether they
 * are masked.
 */
using System;
using System.Drawing;
using System.Data.OleDb;
using System.Security.Cryptography;
using System.Windows.Forms;
using ValdaLor.Forms;
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Controls;

namespace EasyTaxpayer.Framework
{
    /// <summary>
    /// 用户信息修改窗体
    /// </summary>
    public class UserPassForm: LocalForm
    {
        ///	<summary>当前用户ID</summary>
        private int _id;
        ///	<summary>用户原密码</summary>
        private string _password;

        /// <summary>
        /// Designer-created controls; validator1 is registered in components, so Dispose releases
        /// it along with the container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Button btnOK;
        private Button btnCancel;
        private GroupBox groupBox1;
        private TextBox txtPass;
        private TextBox txtCurrentPass;
        private ValidatorExtender validator1;
        private TextBox txtUserName;
        private TextBox txtLoginName;
        private Label lblPass;
        private Label lblCurrentPass;
        private Label lblUserName;
        private Label lblLoginName;
        private TextBox txtPass2;
        private TextBox txtPass1;
        private Label lblPass2;
        private Label lblPass1;
        private Button btnFollow;
        private Button btnReset;

        /// <summary>
        /// 用户信息修改
        /// </summary>
        /// <param name="id">用户ID</param>
        public UserPassForm(int id)
        {
            InitializeComponent();
            _id = id;
        }

        #region 按钮事件
        /// <summary>
        /// 窗体载入
        /// </summary>
        /// <param name="sender">不开启</param>
        /// <param name="e">默认事件</param>
        private void USFormEvent_Load(object sender, EventArgs e)
        {
            // With an ID of 0 nothing is read, so the display boxes stay empty and _password stays
            // null.
            if (_id != 0)
            {
                Utils.OpenConnection();
                OleDbCommand oleDbCommand = new OleDbCommand("select loginName, userName, passWord from sf_User where ID = ?", Utils.Conn);
                oleDbCommand.Parameters.AddWithValue("ID", _id);
                OleDbDataReader idr = oleDbCommand.ExecuteReader();
                // The reader is positioned on the first matching row before the columns are read
                // by name.
                idr.Read();
                txtLoginName.Text = idr["loginName"].ToString();
                txtUserName.Text = idr["userName"].ToString();
                txtCurrentPass.Text = idr["passWord"].ToString();
                // Kept for validator1_ValidatePro, which compares the trimmed old-password entry
                // against this exact string.
                _password = idr["passWord"].ToString();
                idr.Close();
                Utils.Conn.Close();
            }
            // When the edited ID is above 1 and the current user's ID is 1, the old-password row
            // is hidden. txtPass is prefilled with the stored value, so its comparison with
            // _password matches without the user typing it.
            if ((_id > 1) && (User.CurrentUser.ID == 1))
            {
                txtPass.Text = _password;
                txtPass.Enabled = lblPass.Enabled = false;
                txtPass.Visible = lblPass.Visible =  false;
            }
        }
        /// <summary>
        /// 取消按钮点击
        /// </summary>
        /// <param name="sender">不开启</param>
        /// <param name="e">默认事件</param>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        ///  系统密码修改
        /// </summary>
        /// <param name="sender">不开启</param>
        /// <param name="e">默认事件</param>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            // A failed validation returns before the connection is opened, so nothing is written.
            if (!validator1.Validate())
            {
                return;
            }
            Utils.OpenConnection();
            // OleDb binds "?" placeholders by position, so the parameters must be added in
            // placeholder order: password first, then ID.
            OleDbCommand oleDbCommand = new OleDbCommand("update sf_User set [passWord] = ? where ID = ?", Utils.Conn);
            // The trimmed text is stored, which is the same form the validator compared against
            // txtPass2.
            oleDbCommand.Parameters.AddWithValue("passWord", txtPass1.Text.Trim());
            oleDbCommand.Parameters.AddWithValue("ID", _id);
            oleDbCommand.ExecuteNonQuery();
            Utils.Conn.Close();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// 用户信息验证
        /// </summary>
        /// <param name="sender">默认事件</param>
        /// <param name="e">错误信息</param>
        private void validator1_ValidatePro(object sender, ValidateProEventArgs e)
        {
            // Only the three password boxes are handled here. Each sets PerformDefault to false
            // and reports failure through ErrorString and ValidateOK. Every comparison uses
            // trimmed text.
            switch (e.Control.Name)
            {
                case "txtPass":
                    e.PerformDefault = false;
                    if (txtPass.Text.Trim() == "")
                    {
                        e.ErrorString = "【原密码】不能为空！";
                        e.ValidateOK = false;
                    }
                    else if (txtPass.Text.Trim() != _password)
                    {
                        e.ErrorString = "【原密码】错误，请重新输入！";
                        e.ValidateOK = false;
                    }
                    break;
                case "txtPass1":
                    e.PerformDefault = false;
                    if (txtPass1.Text.Trim() == "")
                    {
                        e.ErrorString = "【新密码】不能为空！";
                        e.ValidateOK = false;
                    }
                    break;
                case "txtPass2":
                    e.PerformDefault = false;
                    if (txtPass2.Text.Trim() == "")
                    {
                        e.ErrorString = "【确认新密码】不能为空！";
                        e.ValidateOK = false;
                    }
                    else if (txtPass2.Text.Trim() != txtPass1.Text.Trim())
                    {
                        e.ErrorString = "【确认新密码】和【新密码】不一致，请重新输入！";
                        e.ValidateOK = false;
                    }
                    break;
            }
        }
        /// <summary>
        /// 密码重置访问
        /// </summary>
        /// <param name="sender">不开启</param>
        /// <param name="e">默认事件</param>
        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Four random bytes become an unsigned value, and modulo 900000 plus 100000 gives
            // 100000 to 999999. For example, 1234567 % 900000 = 334567, which gives 434567.
            byte[] bytes = new byte[4];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(bytes);
            }
            int rid = 100000 + (int)(BitConverter.ToUInt32(bytes, 0) % 900000);
            // Both boxes get the same value, so the confirmation check in validator1_ValidatePro
            // passes.
            txtPass1.Text = txtPass2.Text = rid.ToString();
        }
        /// <summary>
        /// 密码强制转明文
        /// </summary>
        /// <param name="sender">不开启</param>
        /// <param name="e">默认事件</param>
        private void BtnFollow_Click(object sender, EventArgs e)
        {
            // A PasswordChar of '\0' shows plain text. The two new-password boxes always switch
            // together.
            if (txtPass1.PasswordChar == '*')
            {
                txtPass1.PasswordChar = txtPass2.PasswordChar = '\0';
            }
            else
            {
                txtPass1.PasswordChar = txtPass2.PasswordChar = '*';
            }
        }
        #endregion

        /// <summary>
        /// components is null only if InitializeComponent never ran.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AcceptButton and CancelButton map Enter to btnOK and Escape to btnCancel. SetRequired
        /// marks the three password boxes for validator1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserPassForm));
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.groupBox1 = new GroupBox();
            this.btnFollow = new Button();
            this.btnReset = new Button();
            this.txtPass2 = new TextBox();
            this.txtPass1 = new TextBox();
            this.txtPass = new TextBox();
            this.txtCurrentPass = new TextBox();
            this.lblPass2 = new Label();
            this.txtUserName = new TextBox();
            this.lblPass1 = new Label();
            this.txtLoginName = new TextBox();
            this.lblPass = new Label();
            this.lblCurrentPass = new Label();
            this.lblUserName = new Label();
            this.lblLoginName = new Label();
            this.validator1 = new ValidatorExtender(this.components);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.Location = new Point(186, 233);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.BtnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(267, 233);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.BtnCancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.btnFollow);
            this.groupBox1.Controls.Add(this.btnReset);
            this.groupBox1.Controls.Add(this.txtPass2);
            this.groupBox1.Controls.Add(this.txtPass1);
            this.groupBox1.Controls.Add(this.txtPass);
            this.groupBox1.Controls.Add(this.txtCurrentPass);
            this.groupBox1.Controls.Add(this.lblPass2);
            this.groupBox1.Controls.Add(this.txtUserName);
            this.groupBox1.Controls.Add(this.lblPass1);
            this.groupBox1.Controls.Add(this.txtLoginName);
            this.groupBox1.Controls.Add(this.lblPass);
            this.groupBox1.Controls.Add(this.lblCurrentPass);
            this.groupBox1.Controls.Add(this.lblUserName);
            this.groupBox1.Controls.Add(this.lblLoginName);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(330, 215);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "用户信息";
            // 
            // btnFollow
            // 
            this.btnFollow.AccessibleName = "显示密码";
            this.btnFollow.Image = EasyTaxpayer.Properties.Resources.Pass_13;
            this.btnFollow.Location = new Point(39, 139);
            this.btnFollow.Name = "btnFollow";
            this.btnFollow.Size = new Size(21, 21);
            this.btnFollow.TabIndex = 6;
            this.btnFollow.UseVisualStyleBackColor = true;
            this.btnFollow.Click += new EventHandler(this.BtnFollow_Click);
            // 
            // btnReset
            // 
            this.btnReset.AccessibleName = "重置密码";
            this.btnReset.Image = EasyTaxpayer.Properties.Resources.Refresh_13;
            this.btnReset.Location = new Point(12, 139);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new Size(21, 21);
            this.btnReset.TabIndex = 7;
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new EventHandler(this.BtnReset_Click);
            // 
            // txtPass2
            // 
            this.txtPass2.AccessibleName = "确认新密码";
            this.txtPass2.Location = new Point(66, 166);
            this.txtPass2.MaxLength = 255;
            this.txtPass2.Name = "txtPass2";
            this.txtPass2.PasswordChar = '*';
            this.validator1.SetRequired(this.txtPass2, true);
            this.txtPass2.Size = new Size(165, 21);
            this.txtPass2.TabIndex = 8;
            // 
            // txtPass1
            // 
            this.txtPass1.AccessibleName = "新密码";
            this.txtPass1.Location = new Point(66, 139);
            this.txtPass1.MaxLength = 255;
            this.txtPass1.Name = "txtPass1";
            this.txtPass1.PasswordChar = '*';
            this.validator1.SetRequired(this.txtPass1, true);
            this.txtPass1.Size = new Size(165, 21);
            this.txtPass1.TabIndex = 5;
            // 
            // txtPass
            // 
            this.txtPass.AccessibleName = "原密码";
            this.txtPass.Location = new Point(66, 112);
            this.txtPass.MaxLength = 255;
            this.txtPass.Name = "txtPass";
            this.txtPass.PasswordChar = '*';
            this.validator1.SetRequired(this.txtPass, true);
            this.txtPass.Size = new Size(165, 21);
            this.txtPass.TabIndex = 4;
            // 
            // txtCurrentPass
            // 
            this.txtCurrentPass.AccessibleName = "当前密码";
            this.txtCurrentPass.BackColor = Color.FromArgb(255, 255, 192);
            this.txtCurrentPass.Location = new Point(66, 85);
            this.txtCurrentPass.Name = "txtCurrentPass";
            this.txtCurrentPass.ReadOnly = true;
            this.txtCurrentPass.PasswordChar = '*';
            this.txtCurrentPass.Size = new Size(165, 21);
            this.txtCurrentPass.TabIndex = 3;
            // 
            // lblPass2
            // 
            this.lblPass2.AutoSize = true;
            this.lblPass2.Location = new Point(237, 169);
            this.lblPass2.Name = "lblPass2";
            this.lblPass2.Size = new Size(73, 13);
            this.lblPass2.TabIndex = 0;
            this.lblPass2.Text = "确认新密码";
            // 
            // txtUserName
            // 
            this.txtUserName.AccessibleName = "用户名称";
            this.txtUserName.BackColor = Color.FromArgb(255, 255, 192);
            this.txtUserName.Location = new Point(66, 58);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.ReadOnly = true;
            this.txtUserName.Size = new Size(165, 21);
            this.txtUserName.TabIndex = 2;
            // 
            // lblPass1
            // 
            this.lblPass1.AutoSize = true;
            this.lblPass1.Location = new Point(237, 142);
            this.lblPass1.Name = "lblPass1";
            this.lblPass1.Size = new Size(74, 13);
            this.lblPass1.TabIndex = 0;
            this.lblPass1.Text = "新密码";
            // 
            // txtLoginName
            // 
            this.txtLoginName.AccessibleName = "登录名";
            this.txtLoginName.BackColor = Color.FromArgb(255, 255, 192);
            this.txtLoginName.Location = new Point(66, 31);
            this.txtLoginName.Name = "txtLoginName";
            this.txtLoginName.ReadOnly = true;
            this.txtLoginName.Size = new Size(165, 21);
            this.txtLoginName.TabIndex = 1;
            // 
            // lblPass
            // 
            this.lblPass.AutoSize = true;
            this.lblPass.Location = new Point(237, 115);
            this.lblPass.Name = "lblPass";
            this.lblPass.Size = new Size(78, 13);
            this.lblPass.TabIndex = 0;
            this.lblPass.Text = "原密码";
            // 
            // lblCurrentPass
            // 
            this.lblCurrentPass.AutoSize = true;
            this.lblCurrentPass.Location = new Point(237, 88);
            this.lblCurrentPass.Name = "lblCurrentPass";
            this.lblCurrentPass.Size = new Size(57, 13);
            this.lblCurrentPass.TabIndex = 0;
            this.lblCurrentPass.Text = "当前密码";
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new Point(237, 61);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new Size(69, 13);
            this.lblUserName.TabIndex = 0;
            this.lblUserName.Text = "用户名称";
            // 
            // lblLoginName
            // 
            this.lblLoginName.AutoSize = true;
            this.lblLoginName.Location = new Point(237, 34);
            this.lblLoginName.Name = "lblLoginName";
            this.lblLoginName.Size = new Size(24, 13);
            this.lblLoginName.TabIndex = 0;
            this.lblLoginName.Text = "账号";
            // 
            // validator1
            // 
            this.validator1.ValidatePro += new EventHandler<ValidateProEventArgs>(this.validator1_ValidatePro);
            // 
            // UserPassForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(354, 268);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserPassForm";
            this.Text = "用户密码修改";
            this.Load += new EventHandler(this.USFormEvent_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
