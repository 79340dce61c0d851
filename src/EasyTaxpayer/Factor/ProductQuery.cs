namespace EasyTaxpayer.Factor;

/// <summary>
/// A product's stock for the add forms, read through the stored-amount query of SalesDataAccess.
/// The forms call it under several names (ProductQuery, the serial-number helper).
/// </summary>
internal static class ProductQuery
{
    public static double Stock;

    public static void GetProduct(int id, int unit, double amount) { Stock = SalesData.SalesDataAccess.GetStoredAmount(id); }

    public static double QueryStock(int id) { return SalesData.SalesDataAccess.GetStoredAmount(id); }
}
