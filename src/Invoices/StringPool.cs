// StringPool.Get reads a hidden string (TaxpayerInvoiceHtml); it hands on to the one
// hidden-string stand-in, which returns "".
namespace StringData;

internal static class StringPool
{
    public static string Get(int id) => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(id);
}
