// Members of SellAddFastForm that its pieces use and none holds: the two payment totals of the Saving
// piece, the names under which .4 reads hidden strings (each reads the hidden-string stand-in), and the
// shortcuts and the SMS-queue step whose bodies no piece holds (they do nothing).
using System;

namespace EasyTaxpayer.Factor;

public partial class SellAddFastForm
{
    private double paidAmount;
    private double remainAmount;

    private sealed class HiddenNames
    {
        public string this[string key] => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
    }

    private static readonly HiddenNames Queries = new(), Fields = new(), Tables = new(), Joins = new(), Conditions = new(),
        Orders = new(), Indexes = new(), Table = new(), Tabel = new(), FieldName = new(), FormKey = new(), CodeKey = new();

    private static class Strings
    {
        public static string Space => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
        public static string Spaces => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
    }

    private static class Functions
    {
        public static string GetComparisonState => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
    }

    private void btnDefs_Click(object sender, EventArgs e) { }
    private void btnShowPreview_Click(object sender, EventArgs e) { }
    private void toolList_Click(object sender, EventArgs e) { }
    private void addSMSQueueToDatabase() { }
}
