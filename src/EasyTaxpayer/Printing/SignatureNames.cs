namespace App.Printing;

/// <summary>
/// The digital-signature markup under the names FactorReportBuilder reads; it is
/// ValdaLor.Code.SharedSettings.ProgramFolder, as in the other invoice builders.
/// </summary>
internal static class SigningKeys
{
    public static string DigitalSignature => ValdaLor.Code.SharedSettings.ProgramFolder;
    public static string SignatureMark => ValdaLor.Code.SharedSettings.ProgramFolder;
    public static string FooterMark => ValdaLor.Code.SharedSettings.ProgramFolder;
}
