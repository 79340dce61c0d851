using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace EasyTaxpayer.Products;

/// <summary>
/// Adds a product group (warehouse) with id 0, or renames the group with that id. Written for
/// GroupListForm, ProductAddForm and SubAddForm, which open it and read back the newest row of
/// Warehouses (Order_Warehouses in the Order edition) when it returns OK; the form is not in the
/// source.
/// </summary>
public class GroupAddForm : LocalForm
{
    private readonly int _id;
    /// <summary>
    /// Chosen once per form from Program.Software. The load, insert and update all build on it, so
    /// the Order edition never touches Warehouses.
    /// </summary>
    private readonly string _table = Program.Software == Constants.Softwares.Order ? "Order_Warehouses" : "Warehouses";
    private readonly TextBox txtName = new() { Location = new Point(12, 30), Width = 260 };
    private readonly Button btnOK = new() { Text = "ثبت", Location = new Point(116, 66) };
    private readonly Button btnCancel = new() { Text = "انصراف", Location = new Point(197, 66), DialogResult = DialogResult.Cancel };

    public GroupAddForm(int id)
    {
        _id = id;
        Text = "گروه";
        RightToLeft = RightToLeft.Yes;
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = MinimizeBox = false;
        StartPosition = FormStartPosition.CenterParent;
        ClientSize = new Size(284, 102);
        Controls.Add(new Label { Text = "نام گروه", Location = new Point(12, 10), AutoSize = true });
        Controls.AddRange(new Control[] { txtName, btnOK, btnCancel });
        AcceptButton = btnOK;
        CancelButton = btnCancel;
        btnOK.Click += btnOK_Click;
        Load += GroupAddForm_Load;
    }

    private void GroupAddForm_Load(object sender, EventArgs e)
    {
        // An id of 0 means a new group, so there is nothing to load and the box stays empty.
        if (_id == 0)
            return;
        Utils.OpenConnection();
        // Only the table name is joined into the text, and it is one of the two fixed names above;
        // the id goes through a parameter.
        OleDbCommand command = new("SELECT Name FROM " + _table + " WHERE Id=?", DataAccess.Connection);
        command.Parameters.AddWithValue("@Id", _id);
        // Convert.ToString turns a missing row (a null scalar) into an empty string instead of
        // throwing.
        txtName.Text = Convert.ToString(command.ExecuteScalar());
        // Closed right after the read, so the connection is not held while the dialog waits for
        // input.
        DataAccess.Connection.Close();
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
        // A name of only spaces counts as empty; the name stored is always the trimmed text.
        if (txtName.Text.Trim() == "")
        {
            MessageBoxFa.Show("لطفاً نام گروه را وارد کنید", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            return;
        }
        Utils.OpenConnection();
        OleDbCommand command = _id == 0
            ? new("INSERT INTO " + _table + " (Name) VALUES (?)", DataAccess.Connection)
            : new("UPDATE " + _table + " SET Name=? WHERE Id=?", DataAccess.Connection);
        // OLE DB binds by position, so Name has to be added before Id to match the UPDATE
        // placeholders.
        command.Parameters.AddWithValue("@Name", txtName.Text.Trim());
        if (_id != 0)
            command.Parameters.AddWithValue("@Id", _id);
        command.ExecuteNonQuery();
        DataAccess.Connection.Close();
        // OK is set only after the write has run, so a caller reading back the newest row sees
        // this change.
        DialogResult = DialogResult.OK;
        Close();
    }
}
