using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Code;

namespace EasyTaxpayer.Products;

/// <summary>
/// The services' Excel button of ServiceListForm; the class is not in the source. It writes the services to an
/// Excel file the user picks, through Utils.ExportExcel. No import of services is in the source to join.
/// </summary>
internal static class ImportExport
{
    public static void Show()
    {
        using SaveFileDialog dialog = new() { Filter = "Excel|*.xlsx" };
        if (dialog.ShowDialog() != DialogResult.OK)
            return;
        List<string[]> rows = new();
        Utils.OpenConnection();
        OleDbDataReader reader = new OleDbCommand("SELECT ItemName, UnitPrice, ValueAddedRate FROM Item", DataAccess.Connection).ExecuteReader();
        while (reader.Read())
            rows.Add(new[] { reader[0].ToString(), reader[1].ToString(), reader[2].ToString() });
        reader.Close();
        DataAccess.Connection.Close();
        Utils.ExportExcel(dialog.FileName, new List<string> { "شرح کالا/خدمت", "نرخ مبلغ واحد", "نرخ ارزش افزوده" }, rows);
    }
}
