using System;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace EasyTaxpayer.Products;

/// <summary>
/// Changes the price of every service by a percentage; opened by ServiceListForm, which reloads when it returns
/// OK. The form is not in the source. A negative percentage lowers the prices.
/// </summary>
public class ServicePriceForm : LocalForm
{
    private readonly NumericTextBox txtPercent = new() { Location = new Point(12, 30), Width = 120, AcceptNegative = true, HasDecimal = true };
    private readonly Button btnOK = new() { Text = "ثبت", Location = new Point(116, 66) };
    private readonly Button btnCancel = new() { Text = "انصراف", Location = new Point(197, 66), DialogResult = DialogResult.Cancel };

    public ServicePriceForm()
    {
        Text = "تغییر قیمت خدمات";
        RightToLeft = RightToLeft.Yes;
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = MinimizeBox = false;
        StartPosition = FormStartPosition.CenterParent;
        ClientSize = new Size(284, 102);
        Controls.Add(new Label { Text = "درصد تغییر قیمت", Location = new Point(12, 10), AutoSize = true });
        Controls.AddRange(new Control[] { txtPercent, btnOK, btnCancel });
        AcceptButton = btnOK;
        CancelButton = btnCancel;
        btnOK.Click += btnOK_Click;
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
        // Parsing uses the current culture. Empty or unparsable text shows the message and leaves
        // the dialog open with nothing written.
        if (!double.TryParse(txtPercent.Text, out double percent))
        {
            MessageBoxFa.Show("لطفاً درصد را وارد کنید", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            return;
        }
        Utils.OpenConnection();
        // Each price becomes price × (100 + p) / 100: 10 turns 200 into 220, -10 turns it into
        // 180, and -100 sets it to zero. With no WHERE clause, every row of the table changes.
        System.Data.OleDb.OleDbCommand command = new("UPDATE fendenix_hizmetler_tablosu SET fatura_tutari = fatura_tutari * (100 + ?) / 100", DataAccess.Connection);
        // OleDb binds parameters by position, so this value fills the single ? and its name is
        // never matched against the command text.
        command.Parameters.AddWithValue("@percent", percent);
        command.ExecuteNonQuery();
        DataAccess.Connection.Close();
        DialogResult = DialogResult.OK;
        Close();
    }
}
