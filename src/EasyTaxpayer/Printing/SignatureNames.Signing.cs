namespace Signing;

/// <summary>
/// The digital-signature markup under the names MonthlyQuotaTicketPrinter and Create.Print read
/// (ValdaLor.Code.SharedSettings.ProgramFolder); the stamp anchor is not shifted.
/// </summary>
internal static class SignatureSettings
{
    public static string SignatureImage => ValdaLor.Code.SharedSettings.ProgramFolder;
    public static int StampLeft => 0;
}

internal static class SealImages
{
    public static string DigitalSeal => ValdaLor.Code.SharedSettings.ProgramFolder;
}
