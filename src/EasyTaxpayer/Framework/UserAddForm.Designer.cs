namespace EasyTaxpayer.Framework
{
    partial class UserAddForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserAddForm));
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pTree = new System.Windows.Forms.Panel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.btnCollapse = new System.Windows.Forms.ToolStripButton();
            this.btnExpand = new System.Windows.Forms.ToolStripButton();
            this.fTreeView = new ValdaLor.Controls.EasyTreeView();
            this.btnView = new System.Windows.Forms.Button();
            this.chkName2 = new System.Windows.Forms.CheckBox();
            this.chkPass2 = new System.Windows.Forms.CheckBox();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pLock = new System.Windows.Forms.Panel();
            this.chkLockEdiit = new System.Windows.Forms.CheckBox();
            this.chkInc = new System.Windows.Forms.CheckBox();
            this.chkDec = new System.Windows.Forms.CheckBox();
            this.tPassword = new System.Windows.Forms.TextBox();
            this.tUserName = new System.Windows.Forms.TextBox();
            this.tLastName = new System.Windows.Forms.TextBox();
            this.tName = new System.Windows.Forms.TextBox();
            this.lPassword = new System.Windows.Forms.Label();
            this.lUserName = new System.Windows.Forms.Label();
            this.lLastName = new System.Windows.Forms.Label();
            this.lName = new System.Windows.Forms.Label();
            this.validatorExtender1 = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.groupBox1.SuspendLayout();
            this.pTree.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pLock.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(455, 326);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(536, 326);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.pTree);
            this.groupBox1.Controls.Add(this.btnView);
            this.groupBox1.Controls.Add(this.chkName2);
            this.groupBox1.Controls.Add(this.chkPass2);
            this.groupBox1.Controls.Add(this.btnRefresh);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.tPassword);
            this.groupBox1.Controls.Add(this.tUserName);
            this.groupBox1.Controls.Add(this.tLastName);
            this.groupBox1.Controls.Add(this.tName);
            this.groupBox1.Controls.Add(this.lPassword);
            this.groupBox1.Controls.Add(this.lUserName);
            this.groupBox1.Controls.Add(this.lLastName);
            this.groupBox1.Controls.Add(this.lName);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(599, 308);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // pTree
            // 
            this.pTree.Controls.Add(this.fTreeView);
            this.pTree.Controls.Add(this.statusStrip1);
            this.pTree.Location = new System.Drawing.Point(1, 8);
            this.pTree.Name = "pTree";
            this.pTree.Size = new System.Drawing.Size(334, 298);
            this.pTree.TabIndex = 9;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCollapse,
            this.btnExpand});
            this.statusStrip1.Location = new System.Drawing.Point(0, 276);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.ShowItemToolTips = true;
            this.statusStrip1.Size = new System.Drawing.Size(334, 22);
            this.statusStrip1.TabIndex = 35;
            this.statusStrip1.Text = "";
            // 
            // btnCollapse
            // 
            this.btnCollapse.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCollapse.Image = global::EasyTaxpayer.Properties.Resources.up_2_16;
            this.btnCollapse.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCollapse.Name = "btnCollapse";
            this.btnCollapse.Size = new System.Drawing.Size(23, 20);
            this.btnCollapse.ToolTipText = "";
            this.btnCollapse.Click += new System.EventHandler(this.btnCollapse_Click);
            // 
            // btnExpand
            // 
            this.btnExpand.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExpand.Image = global::EasyTaxpayer.Properties.Resources.down_2_16;
            this.btnExpand.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExpand.Name = "btnExpand";
            this.btnExpand.Size = new System.Drawing.Size(23, 20);
            this.btnExpand.ToolTipText = "";
            this.btnExpand.Click += new System.EventHandler(this.btnExpand_Click);
            // 
            // fTreeView
            // 
            this.fTreeView.CheckBoxes = true;
            this.fTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fTreeView.Location = new System.Drawing.Point(0, 0);
            this.fTreeView.Name = "fTreeView";
            this.fTreeView.RightToLeftLayout = true;
            this.fTreeView.Size = new System.Drawing.Size(334, 276);
            this.fTreeView.TabIndex = 9;
            // 
            // btnView
            // 
            this.btnView.Image = global::EasyTaxpayer.Properties.Resources.Pass_13;
            this.btnView.Location = new System.Drawing.Point(368, 112);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(21, 21);
            this.btnView.TabIndex = 5;
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // chkName2
            // 
            this.chkName2.AutoSize = true;
            this.chkName2.Location = new System.Drawing.Point(370, 139);
            this.chkName2.Name = "chkName2";
            this.chkName2.Size = new System.Drawing.Size(188, 17);
            this.chkName2.TabIndex = 7;
            this.chkName2.Text = "";
            this.chkName2.UseVisualStyleBackColor = true;
            // 
            // chkPass2
            // 
            this.chkPass2.AutoSize = true;
            this.chkPass2.Location = new System.Drawing.Point(378, 162);
            this.chkPass2.Name = "chkPass2";
            this.chkPass2.Size = new System.Drawing.Size(180, 17);
            this.chkPass2.TabIndex = 8;
            this.chkPass2.Text = "";
            this.chkPass2.UseVisualStyleBackColor = true;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::EasyTaxpayer.Properties.Resources.Refresh_13;
            this.btnRefresh.Location = new System.Drawing.Point(341, 112);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(21, 21);
            this.btnRefresh.TabIndex = 6;
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pLock);
            this.panel1.Location = new System.Drawing.Point(341, 207);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(245, 95);
            this.panel1.TabIndex = 8;
            // 
            // pLock
            // 
            this.pLock.Controls.Add(this.chkLockEdiit);
            this.pLock.Controls.Add(this.chkInc);
            this.pLock.Controls.Add(this.chkDec);
            this.pLock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLock.Location = new System.Drawing.Point(0, 0);
            this.pLock.Name = "pLock";
            this.pLock.Size = new System.Drawing.Size(245, 95);
            this.pLock.TabIndex = 9;
            // 
            // chkLockEdiit
            // 
            this.chkLockEdiit.AutoSize = true;
            this.chkLockEdiit.Location = new System.Drawing.Point(19, 15);
            this.chkLockEdiit.Name = "chkLockEdiit";
            this.chkLockEdiit.Size = new System.Drawing.Size(198, 17);
            this.chkLockEdiit.TabIndex = 0;
            this.chkLockEdiit.Text = "";
            this.chkLockEdiit.UseVisualStyleBackColor = true;
            this.chkLockEdiit.CheckedChanged += new System.EventHandler(this.chkLockEdiit_CheckedChanged);
            // 
            // chkInc
            // 
            this.chkInc.AutoSize = true;
            this.chkInc.Enabled = false;
            this.chkInc.Location = new System.Drawing.Point(34, 38);
            this.chkInc.Name = "chkInc";
            this.chkInc.Size = new System.Drawing.Size(138, 17);
            this.chkInc.TabIndex = 1;
            this.chkInc.Text = "";
            this.chkInc.UseVisualStyleBackColor = true;
            // 
            // chkDec
            // 
            this.chkDec.AutoSize = true;
            this.chkDec.Enabled = false;
            this.chkDec.Location = new System.Drawing.Point(35, 61);
            this.chkDec.Name = "chkDec";
            this.chkDec.Size = new System.Drawing.Size(137, 17);
            this.chkDec.TabIndex = 2;
            this.chkDec.Text = "";
            this.chkDec.UseVisualStyleBackColor = true;
            // 
            // tPassword
            // 
            this.tPassword.AccessibleName = "";
            this.tPassword.Location = new System.Drawing.Point(395, 112);
            this.tPassword.MaxLength = 255;
            this.tPassword.Name = "tPassword";
            this.tPassword.PasswordChar = '*';
            this.validatorExtender1.SetRequired(this.tPassword, true);
            this.tPassword.Size = new System.Drawing.Size(111, 21);
            this.tPassword.TabIndex = 4;
            // 
            // tUserName
            // 
            this.tUserName.AccessibleName = "";
            this.tUserName.Location = new System.Drawing.Point(341, 85);
            this.tUserName.MaxLength = 255;
            this.tUserName.Name = "tUserName";
            this.validatorExtender1.SetRequired(this.tUserName, true);
            this.tUserName.Size = new System.Drawing.Size(165, 21);
            this.tUserName.TabIndex = 3;
            // 
            // tLastName
            // 
            this.tLastName.AccessibleName = "";
            this.tLastName.Location = new System.Drawing.Point(341, 58);
            this.tLastName.MaxLength = 255;
            this.tLastName.Name = "tLastName";
            this.tLastName.Size = new System.Drawing.Size(165, 21);
            this.tLastName.TabIndex = 2;
            // 
            // tName
            // 
            this.tName.AccessibleName = "";
            this.tName.BackColor = System.Drawing.Color.White;
            this.tName.Location = new System.Drawing.Point(341, 31);
            this.tName.MaxLength = 255;
            this.tName.Name = "tName";
            this.validatorExtender1.SetRequired(this.tName, true);
            this.tName.Size = new System.Drawing.Size(165, 21);
            this.tName.TabIndex = 1;
            // 
            // lPassword
            // 
            this.lPassword.AutoSize = true;
            this.lPassword.Location = new System.Drawing.Point(512, 115);
            this.lPassword.Name = "lPassword";
            this.lPassword.Size = new System.Drawing.Size(49, 13);
            this.lPassword.TabIndex = 0;
            this.lPassword.Text = "";
            // 
            // lUserName
            // 
            this.lUserName.AutoSize = true;
            this.lUserName.Location = new System.Drawing.Point(512, 88);
            this.lUserName.Name = "lUserName";
            this.lUserName.Size = new System.Drawing.Size(57, 13);
            this.lUserName.TabIndex = 0;
            this.lUserName.Text = "";
            // 
            // lLastName
            // 
            this.lLastName.AutoSize = true;
            this.lLastName.Location = new System.Drawing.Point(512, 61);
            this.lLastName.Name = "lLastName";
            this.lLastName.Size = new System.Drawing.Size(69, 13);
            this.lLastName.TabIndex = 0;
            this.lLastName.Text = "";
            // 
            // lName
            // 
            this.lName.AutoSize = true;
            this.lName.Location = new System.Drawing.Point(512, 34);
            this.lName.Name = "lName";
            this.lName.Size = new System.Drawing.Size(24, 13);
            this.lName.TabIndex = 0;
            this.lName.Text = "";
            // 
            // validatorExtender1
            // 
            this.validatorExtender1.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.validatorExtender1_ValidatePro);
            // 
            // UserAddForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(623, 361);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserAddForm";
            this.Text = "";
            this.Load += new System.EventHandler(this.UserAddForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pTree.ResumeLayout(false);
            this.pTree.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.pLock.ResumeLayout(false);
            this.pLock.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox tPassword;
        private System.Windows.Forms.TextBox tUserName;
        private ValdaLor.Controls.ValidatorExtender validatorExtender1;
        private System.Windows.Forms.TextBox tLastName;
        private System.Windows.Forms.TextBox tName;
        private System.Windows.Forms.Label lPassword;
        private System.Windows.Forms.Label lUserName;
        private System.Windows.Forms.Label lLastName;
        private System.Windows.Forms.Label lName;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pLock;
        private System.Windows.Forms.CheckBox chkLockEdiit;
        private System.Windows.Forms.CheckBox chkInc;
        private System.Windows.Forms.CheckBox chkDec;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnView;
        private System.Windows.Forms.CheckBox chkName2;
        private System.Windows.Forms.CheckBox chkPass2;
        private System.Windows.Forms.Panel pTree;
        private ValdaLor.Controls.EasyTreeView fTreeView;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripButton btnCollapse;
        private System.Windows.Forms.ToolStripButton btnExpand;
    }
}
