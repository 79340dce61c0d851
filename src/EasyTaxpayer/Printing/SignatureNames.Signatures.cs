namespace Signatures;

/// <summary>
/// The digital-signature markup under the name TaxpayerInvoiceHtml reads (l2GkdJTIgCocSnVhfPr.LjsT4y8KqA).
/// </summary>
internal static class SignatureStore
{
    public static string DigitalSign => YhgAnSTj5n5ouqXIsrT.l2GkdJTIgCocSnVhfPr.LjsT4y8KqA;
}
