namespace EasyTaxpayer.Printing;

/// <summary>
/// The flag ReportHtml.GetFooter tests before it writes the footer; nothing in src sets it, so it
/// stays false and the footer is written.
/// </summary>
internal static class ReportFooter
{
    internal static bool Hidden;
}
