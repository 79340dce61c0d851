/*
 * Lets the user add or edit an account: the form fills a checkbox tree of permissions from the
 * main window's menus, loads an existing user into the fields when its ID is not zero, and on OK
 * turns the unchecked tree nodes into access entries before it inserts or updates the user.
 * FillTree must run before the load step that unchecks nodes, because that step only finds nodes
 * that already exist. A user's edit-lock settings are shown, read and saved only for three of the
 * Constants.Softwares values; for any other value the lock panel stays hidden and empty strings
 * are saved.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Security.Cryptography;
using ValdaLor.Controls;
using ValdaLor.Classes;
using Constants = ValdaLor.Classes.Constants;

namespace EasyTaxpayer.Framework
{
    public partial class UserAddForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Zero means a new user; any other value is the ID of the user being edited.
        /// </summary>
        int ID;
        public UserAddForm(int id)
            : base()
        {
            InitializeComponent();
            ID = id;
        }

        private void FillTree()
        {
            // Goes through every top-level menu item except the last six and casts each one to
            // ToolStripMenuItem, so any other item type in that range would throw.
            for (int i = 0; i < Program.MainForm.menuStrip1.Items.Count - 6; i++)
            {
                var d = (ToolStripMenuItem)Program.MainForm.menuStrip1.Items[i];
                var tnParent = new TreeNode(d.Text) { Checked = true };
                fTreeView.Nodes.Add(tnParent);
                for (int j = 0; j < d.DropDownItems.Count; j++)
                {
                    var item = (ToolStripMenuItem)d.DropDownItems[j];
                    // A drop-down item gets a node only if it is enabled, has a non-empty Tag and
                    // matches an AccessForms entry by that Tag. Every node starts checked, which
                    // stands for full access.
                    if (item.Tag != null && item.Tag.ToString() != "" && item.Enabled)
                    {
                        var af = UserAccess.AccessForms.FirstOrDefault(x => x.Tag == item.Tag.ToString());
                        if (af != null)
                        {
                            if (!string.IsNullOrEmpty(af.Tag))
                            {
                                TreeNode tn = new TreeNode(af.NameFa) { Checked = true, Tag = af.Tag };
                                var mytypes = UserAccess.GeTypes(af.AccessValue);
                                if (mytypes.Count > 1)
                                {
                                    // Starts at k = 1, so type 0 of each form gets no child node.
                                    // The form node itself stands for that type, and btnOK_Click
                                    // saves an unchecked form node as the value 1.
                                    for (int k = 1; k < mytypes.Count; k++)
                                    {
                                        TreeNode tn2 = new TreeNode(mytypes[k].Name) { Checked = true, Tag = mytypes[k].Value };
                                        tn.Nodes.Add(tn2);
                                    }
                                }
                                tnParent.Nodes.Add(tn);
                            }
                        }
                    }
                }
            }
            fTreeView.ExpandAll();
            fTreeView.Nodes[0].EnsureVisible();
        }

        private void UserAddForm_Load(object sender, EventArgs e)
        {
            if (Constants.CurrentSoftware == Constants.Softwares.Rollcall
                || Constants.CurrentSoftware == Constants.Softwares.SalaryPlus
                || Constants.CurrentSoftware == Constants.Softwares.AS)
            {
                pLock.Visible = true;
            }
            else
            {
                pLock.Visible = false;
            }
            FillTree();
            // Add mode stops here, with empty fields and the whole tree checked.
            if (ID == 0)
                return;
            // In edit mode the password, user name and password buttons are hidden, although they
            // still hold the loaded values and those values are saved again on OK.
            lPassword.Visible = tPassword.Visible=btnRefresh.Visible = btnView.Visible = false;
            lUserName.Visible = tUserName.Visible = false;
            if (ID == 1)
            {
                fTreeView.Enabled = false;
            }
            var user = User.Get(ID);
            user.AccessList = UserAccess.GetList(user.ID);
            tName.Text = user.FirstName;
            tLastName.Text = user.LastName;
            tUserName.Text = user.UserName;
            tPassword.Text = user.Password;
            chkName2.Checked = user.SaveName;
            chkPass2.Checked = user.SavePass;
            if (Constants.CurrentSoftware == Constants.Softwares.Rollcall
                || Constants.CurrentSoftware == Constants.Softwares.SalaryPlus
                || Constants.CurrentSoftware == Constants.Softwares.AS)
            {
                // Setting chkLockEdiit fires its CheckedChanged handler, which enables chkInc and
                // chkDec. This is the reverse of the codes that btnOK_Click writes.
                if (user.LockDateTime == "0")
                    chkLockEdiit.Checked = true;
                switch (user.IncDec)
                {
                    case "0":
                        chkInc.Checked = true;
                        break;
                    case "1":
                        chkDec.Checked = true;
                        break;
                    case "2":
                        chkInc.Checked = true;
                        chkDec.Checked = true;
                        break;
                }
            }
            // Stored entries are restrictions. If TypesEnable[0] is set, the whole form node is
            // unchecked. Otherwise each child whose text maps to a type index is unchecked when
            // that type is enabled, and children whose text has no index (x < 0) stay checked.
            foreach (var item in user.AccessList)
            {
                foreach (TreeNode parent in fTreeView.Nodes)
                {
                    foreach (TreeNode node in parent.Nodes)
                    {
                        if (node.Tag.ToString() == item.FormTag)
                        {
                            if (item.TypesEnable[0])
                                node.Checked = false;
                            else
                            {
                                for (int i = 0; i < node.Nodes.Count; i++)
                                {
                                    int x = UserAccess.GetAccessTypeIndex(node.Nodes[i].Text);
                                    if (x >= 0)
                                    {
                                        node.Nodes[i].Checked = !(item.TypesEnable[x]);
                                    }
                                }
                            }
                        }
                    }
                }

            }

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // If any required field fails validatorExtender1_ValidatePro, nothing is built or
            // saved.
            if (!validatorExtender1.Validate())
            {
                return;
            }
            string lockdate = "";
            string LockParam = "";
            if (Constants.CurrentSoftware == Constants.Softwares.Rollcall
                || Constants.CurrentSoftware == Constants.Softwares.SalaryPlus
                || Constants.CurrentSoftware == Constants.Softwares.AS)
            {
                lockdate = "";
                if (chkLockEdiit.Checked)
                    lockdate = "0";
                LockParam = "";
                // Inc alone gives "0", Dec alone gives "1", both give "2" and neither gives "".
                // The values are read even if the boxes are disabled, so unticking the lock does
                // not clear them.
                if (chkInc.Checked && !chkDec.Checked)
                    LockParam = "0";
                else if (!chkInc.Checked && chkDec.Checked)
                    LockParam = "1";
                else if (chkInc.Checked && chkDec.Checked)
                    LockParam = "2";
            }
            var user = new User(0, tUserName.Text)
            {
                FirstName = tName.Text,
                LastName = tLastName.Text,
                UserName = tUserName.Text,
                Password = tPassword.Text,
                SaveName = chkName2.Checked,
                SavePass = chkPass2.Checked,
                LockDateTime = lockdate,
                IncDec = LockParam
            };
            foreach (TreeNode tn in fTreeView.Nodes)
            {
                foreach (TreeNode tn2 in tn.Nodes)
                {
                    // all collects the restriction value of a form node. An unchecked form node
                    // gives 1. A checked one sums GetAccessTypeValue for its unchecked children,
                    // so if two unchecked children have values 2 and 4, the result is 6. A result
                    // of 0 means full access, and no entry is stored.
                    int all = 0;
                    if (!tn2.Checked)
                        all = 1;
                    else if (tn2.Nodes.Count > 0)
                    {
                        for (int i = 0; i < tn2.Nodes.Count; i++)
                            if (!tn2.Nodes[i].Checked)
                                all += UserAccess.GetAccessTypeValue(tn2.Nodes[i].Text);
                    }
                    if (all != 0)
                    {
                        var accessForm = UserAccess.AccessForms.FirstOrDefault(x => x.Tag == tn2.Tag.ToString());
                        user.AccessList.Add(new UserAccess()
                        {
                            FormID = accessForm.Id,
                            FormTag = accessForm.Tag,
                            UserID = user.ID,
                            Value = all,
                        });
                    }

                }

            }
            // The User built above always has ID 0, so for an edit the ID is copied in before
            // Update.
            if (ID == 0)
                User.Insert(user);
            else
            {
                user.ID = ID;
                User.Update(user);
            }
            // When users edit their own account, the in-memory current user and the main window
            // label get the trimmed names, without a reload.
            if (User.CurrentUser.ID == ID)
            {
                User.CurrentUser.FirstName = tName.Text.Trim();
                User.CurrentUser.LastName = tLastName.Text.Trim();
                Program.MainForm.RefreshUserLabel();
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void validatorExtender1_ValidatePro(object sender, ValidateProEventArgs e)
        {
            switch (e.Control.Name)
            {
                case "tName":
                    // PerformDefault is cleared for these three controls, so only the checks
                    // written here decide whether they are valid.
                    e.PerformDefault = false;
                    if (tName.Text.Trim() == "")
                    {
                        e.ErrorString = "لطفاً نام کاربر را وارد کنید";
                        e.ValidateOK = false;
                    }
                    break;
                case "tUserName":
                    e.PerformDefault = false;
                    if (tUserName.Text.Trim() == "")
                    {
                        e.ErrorString = "لطفاً نام نماینده را وارد کنید";
                        e.ValidateOK = false;
                    }
                    else
                    {
                        // The form's ID is passed with the trimmed name, so in edit mode the
                        // duplicate check can tell the user being edited apart from other users.
                        if (User.CheckDuplicate(ID, tUserName.Text.Trim()))
                        {
                            e.ErrorString = "این نام کاربری قبلاً برای کاربر دیگر انتخاب شده است";
                            e.ValidateOK = false;
                        }
                    }
                    break;
                case string a when a == tPassword.Name:
                    e.PerformDefault = false;
                    if (tPassword.Text.Trim() == "")
                    {
                        e.ErrorString = "لطفاً کلمه عبور را وارد کنید";
                        e.ValidateOK = false;
                    }
                    break;
            }
        }

        private void chkLockEdiit_CheckedChanged(object sender, EventArgs e)
        {
            // Enables chkInc and chkDec only while the lock box is ticked. Their Checked state is
            // left as it is.
            if (chkLockEdiit.Checked)
                chkInc.Enabled = chkDec.Enabled = true;
            else
                chkInc.Enabled = chkDec.Enabled = false;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            int randomNumber;
            using (var rng = new RNGCryptoServiceProvider())
            {
                var bytes = new byte[4];
                rng.GetBytes(bytes);
                // A uint modulo 900000 falls between 0 and 899999, so adding 100000 always gives
                // six digits. For example, 1234567 % 900000 is 334567, which gives 434567.
                randomNumber = 100000 + (int)(BitConverter.ToUInt32(bytes, 0) % 900000);
            }
            tPassword.Text = randomNumber.ToString();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            // Switches between '*' masking and '\0', which shows the password as plain text.
            if (tPassword.PasswordChar == '*')
            {
                tPassword.PasswordChar = '\0';
            }
            else
                tPassword.PasswordChar = '*';
        }

        private void btnCollapse_Click(object sender, EventArgs e)
        {
            // Calls Collapse only on the top-level nodes.
            foreach (TreeNode item in fTreeView.Nodes)
            {
                item.Collapse();

            }
        }

        private void btnExpand_Click(object sender, EventArgs e)
        {
            fTreeView.ExpandAll();
        }
    }
}
