namespace Signatures;

/// <summary>
/// The digital-signature markup under the name TaxpayerInvoiceHtml reads (ValdaLor.Code.SharedSettings.ProgramFolder).
/// </summary>
internal static class SignatureStore
{
    public static string DigitalSign => ValdaLor.Code.SharedSettings.ProgramFolder;
}
