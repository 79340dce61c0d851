using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace EasyTaxpayer.Tools;

/// <summary>
/// Adds an entry (id 0) or edits the entry with that id, for TellListForm, which reloads when it returns OK; the
/// form is not in the source. Its six fields are the list's six columns, in the order the list's Excel import
/// fills them; it reads and writes the entry through the list's own hidden SQL (the row as the list reads it, the
/// import's next-id, insert and update commands), so it runs only as far as those strings let it.
/// </summary>
public class TellAddForm : LocalForm
{
    private readonly int _id;
    private readonly TextBox[] fields = new TextBox[6];
    private readonly Button btnOK = new() { Text = "ثبت", Location = new Point(116, 300), DialogResult = DialogResult.None };
    private readonly Button btnCancel = new() { Text = "انصراف", Location = new Point(197, 300), DialogResult = DialogResult.Cancel };

    public TellAddForm(int id)
    {
        _id = id;
        RightToLeft = RightToLeft.Yes;
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = MinimizeBox = false;
        StartPosition = FormStartPosition.CenterParent;
        ClientSize = new Size(284, 336);
        // The list's column headings.
        string[] titles =
        {
            EncodedStrings.StringStore.Get(389814765 ^ 389817109), EncodedStrings.StringStore.Get(~2117051303 ^ -2117060690),
            EncodedStrings.StringStore.Get(301366700 ^ 301340256), EncodedStrings.StringStore.Get(-290327379 ^ -290445229),
            EncodedStrings.StringStore.Get(1831332090 ^ 1831055210), EncodedStrings.StringStore.Get(1345586113 ^ 1345700955)
        };
        for (int i = 0; i < 6; i++)
        {
            Controls.Add(new Label { Text = titles[i], Location = new Point(12, 10 + i * 48), AutoSize = true });
            Controls.Add(fields[i] = new TextBox { Location = new Point(12, 28 + i * 48), Width = 260 });
        }
        Controls.AddRange(new Control[] { btnOK, btnCancel });
        AcceptButton = btnOK;
        CancelButton = btnCancel;
        btnOK.Click += btnOK_Click;
        Load += TellAddForm_Load;
    }

    private void TellAddForm_Load(object sender, EventArgs e)
    {
        if (_id == 0)
            return;
        Utils.OpenConnection();
        OleDbDataReader reader = new OleDbCommand(EncodedStrings.StringStore.Get(-1293717103 ^ -1441975049 ^ 417989864)
            + EncodedStrings.StringStore.Get(-530486535 ^ -530240711), DataAccess.Connection).ExecuteReader();
        while (reader.Read())
        {
            if ((int)reader[EncodedStrings.StringStore.Get(unchecked(37272560 + 636417719) ^ 673444583)] != _id)
                continue;
            for (int i = 0; i < 6; i++)
                fields[i].Text = reader[i].ToString();
            break;
        }
        reader.Close();
        DataAccess.Connection.Close();
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
        Utils.OpenConnection();
        OleDbCommand command;
        if (_id == 0)
        {
            int lastId = 0;
            try
            {
                lastId = (int)new OleDbCommand(EncodedStrings.StringStore.Get(925067954 ^ 925323724), DataAccess.Connection).ExecuteScalar();
            }
            catch
            {
            }
            command = new OleDbCommand(EncodedStrings.StringStore.Get(-670686362 ^ -670932556), DataAccess.Connection);
            command.Parameters.AddWithValue("@id", lastId + 1);
        }
        else
        {
            command = new OleDbCommand(EncodedStrings.StringStore.Get(1325540525 >> 3 ^ 165937571), DataAccess.Connection);
        }
        // The import's positional order: fields 1 to 4, then 0, then 5 (and the id last for an update).
        foreach (int i in new[] { 1, 2, 3, 4, 0, 5 })
            command.Parameters.AddWithValue("@f" + i, fields[i].Text.Trim());
        if (_id != 0)
            command.Parameters.AddWithValue("@id", _id);
        command.ExecuteNonQuery();
        DataAccess.Connection.Close();
        DialogResult = DialogResult.OK;
        Close();
    }
}
