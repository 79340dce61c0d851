using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace EasyTaxpayer.Framework;

/// <summary>
/// Adds a unit to tblUnits (id 0) or edits the unit with that id. Written for UnitListForm,
/// ProductAddForm and ServiceAddForm, which open it and reload their units when it returns OK;
/// the form is not in the source.
/// </summary>
public class UnitAddForm : LocalForm
{
    private readonly int _id;
    private readonly TextBox txtName = new() { Location = new Point(12, 30), Width = 260 };
    private readonly TextBox txtDescription = new() { Location = new Point(12, 78), Width = 260 };
    private readonly NumericTextBox txtDecimalCount = new() { Location = new Point(12, 126), Width = 80, Text = "0" };
    /// <summary>
    /// None keeps the dialog open when the name check fails; the click handler sets OK only after
    /// the row is written.
    /// </summary>
    private readonly Button btnOK = new() { Text = "ثبت", Location = new Point(116, 164), DialogResult = DialogResult.None };
    private readonly Button btnCancel = new() { Text = "انصراف", Location = new Point(197, 164), DialogResult = DialogResult.Cancel };

    public UnitAddForm(int id)
    {
        _id = id;
        Text = "واحد";
        RightToLeft = RightToLeft.Yes;
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = MinimizeBox = false;
        StartPosition = FormStartPosition.CenterParent;
        ClientSize = new Size(284, 200);
        Controls.Add(new Label { Text = "نام واحد", Location = new Point(12, 10), AutoSize = true });
        Controls.Add(new Label { Text = "توضیحات", Location = new Point(12, 58), AutoSize = true });
        Controls.Add(new Label { Text = "تعداد اعشار", Location = new Point(12, 106), AutoSize = true });
        Controls.AddRange(new Control[] { txtName, txtDescription, txtDecimalCount, btnOK, btnCancel });
        AcceptButton = btnOK;
        CancelButton = btnCancel;
        btnOK.Click += btnOK_Click;
        Load += UnitAddForm_Load;
    }

    private void UnitAddForm_Load(object sender, EventArgs e)
    {
        // Id 0 is a new unit, so the fields keep their defaults, with a decimal count of 0.
        if (_id == 0)
            return;
        Utils.OpenConnection();
        OleDbCommand command = new("SELECT UnitName, UnitDescription, UnitDecimalCount FROM tblUnits WHERE UnitID=?", DataAccess.Connection);
        command.Parameters.AddWithValue("@UnitID", _id);
        OleDbDataReader reader = command.ExecuteReader();
        // With no row for the id, the fields stay as built.
        if (reader.Read())
        {
            txtName.Text = reader["UnitName"].ToString();
            txtDescription.Text = reader["UnitDescription"].ToString();
            txtDecimalCount.Text = reader["UnitDecimalCount"].ToString();
        }
        reader.Close();
        DataAccess.Connection.Close();
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
        // A name of only spaces counts as empty, and the saved name and description are trimmed.
        if (txtName.Text.Trim() == "")
        {
            MessageBoxFa.Show("لطفاً نام واحد را وارد کنید", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            return;
        }
        // Text that does not parse leaves decimalCount at 0, so an empty box saves 0.
        int.TryParse(txtDecimalCount.Text, out int decimalCount);
        Utils.OpenConnection();
        OleDbCommand command = _id == 0
            ? new("INSERT INTO tblUnits (UnitName, UnitDescription, UnitDecimalCount, UnitIsActive) VALUES (?, ?, ?, ?)", DataAccess.Connection)
            : new("UPDATE tblUnits SET UnitName=?, UnitDescription=?, UnitDecimalCount=? WHERE UnitID=?", DataAccess.Connection);
        command.Parameters.AddWithValue("@UnitName", txtName.Text.Trim());
        command.Parameters.AddWithValue("@UnitDescription", txtDescription.Text.Trim());
        command.Parameters.AddWithValue("@UnitDecimalCount", decimalCount);
        // OleDb binds by position, not by name: this fourth value fills UnitIsActive (true) on
        // insert and UnitID on update, so the parameters must stay in the order of the question
        // marks.
        command.Parameters.AddWithValue("@Last", _id == 0 ? (object)true : _id);
        command.ExecuteNonQuery();
        DataAccess.Connection.Close();
        DialogResult = DialogResult.OK;
        Close();
    }
}
