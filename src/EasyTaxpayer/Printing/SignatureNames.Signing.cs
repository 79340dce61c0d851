namespace Signing;

/// <summary>
/// The digital-signature markup under the names MonthlyQuotaTicketPrinter and Create.Print read
/// (l2GkdJTIgCocSnVhfPr.LjsT4y8KqA); the stamp anchor is not shifted.
/// </summary>
internal static class SignatureSettings
{
    public static string SignatureImage => YhgAnSTj5n5ouqXIsrT.l2GkdJTIgCocSnVhfPr.LjsT4y8KqA;
    public static int StampLeft => 0;
}

internal static class SealImages
{
    public static string DigitalSeal => YhgAnSTj5n5ouqXIsrT.l2GkdJTIgCocSnVhfPr.LjsT4y8KqA;
}
