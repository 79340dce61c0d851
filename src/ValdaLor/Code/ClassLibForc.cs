namespace ClassLibForc;

/// <summary>
/// The fields TaxProgram reads from the database and the settings pass through DecryptData. This
/// program stores them as typed (nothing in it encrypts them), so they come back unchanged.
/// </summary>
public static class DataProtector
{
    public static string DecryptData(string data) => data;
}

/// <summary>
/// Values TaxProgram compares with and sends. TaxNotSent and TaxFailed are the bill states a bill
/// may be sent in (SellDocs.factorStatus, shown by BillListForm). SstId, SstT and Mu are the goods
/// id, title and unit of the fixed cancelling invoice, which no screen sends: none is set.
/// </summary>
public static class PublicDeclaration
{
    public const string TaxNotSent = "EMPTY";
    public const string TaxFailed = "SEND_FAILED";
    public static string SstId = "";
    public static string SstT = "";
    public static string Mu = "";
}

/// <summary>The packet types TaxHelper.Enqueue sends.</summary>
public static class TaxIdType
{
    public const string Secure_Tax_Invoice = "INVOICE.V01";
}
