using System;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Forms;

namespace EasyTaxpayer.Framework;

/// <summary>
/// The users of the program, opened by the main window's users item; the form is not in the source. It lists
/// the users and opens UserAddForm to add one (id 0) or to edit the selected one, reloading when it returns OK.
/// </summary>
public class UserListForm : LocalForm
{
    private readonly ListView lvUsers = new() { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false };
    private readonly ToolStrip tsMain = new();
    private readonly ToolStripButton tsbNew = new("جدید");
    private readonly ToolStripButton tsbEdit = new("ویرایش") { Enabled = false };

    public UserListForm()
    {
        Name = "userF";
        Text = "کاربران";
        RightToLeft = RightToLeft.Yes;
        RightToLeftLayout = true;
        ClientSize = new Size(420, 300);
        lvUsers.Columns.Add("نام کاربری", 150);
        lvUsers.Columns.Add("نام", 200);
        tsMain.Items.AddRange(new ToolStripItem[] { tsbNew, tsbEdit });
        Controls.Add(lvUsers);
        Controls.Add(tsMain);
        tsbNew.Click += tsbNew_Click;
        tsbEdit.Click += tsbEdit_Click;
        lvUsers.DoubleClick += tsbEdit_Click;
        lvUsers.SelectedIndexChanged += (s, e) => tsbEdit.Enabled = lvUsers.SelectedItems.Count > 0;
        Load += (s, e) => LoadData();
    }

    private void LoadData()
    {
        lvUsers.Items.Clear();
        foreach (User user in User.GetList(true))
        {
            lvUsers.Items.Add(new ListViewItem(new[] { user.UserName, user.FullName }) { Tag = user.ID });
        }
        tsbEdit.Enabled = false;
    }

    private void tsbNew_Click(object sender, EventArgs e)
    {
        if (new UserAddForm(0).ShowDialog() == DialogResult.OK)
            LoadData();
    }

    private void tsbEdit_Click(object sender, EventArgs e)
    {
        if (lvUsers.SelectedItems.Count > 0 && new UserAddForm((int)lvUsers.SelectedItems[0].Tag).ShowDialog() == DialogResult.OK)
            LoadData();
    }
}
