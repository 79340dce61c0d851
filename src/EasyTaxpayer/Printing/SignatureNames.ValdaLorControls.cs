namespace ValdaLor.Controls;

/// <summary>
/// The digital-signature markup under the name EasyPrint_Template reads (ValdaLor.Code.SharedSettings.ProgramFolder).
/// </summary>
internal static class Signature
{
    public static string HuoMi => ValdaLor.Code.SharedSettings.ProgramFolder;
}
