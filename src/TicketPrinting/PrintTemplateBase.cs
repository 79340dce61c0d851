using System.Drawing;
using EasyTaxpayer.Printing;

namespace PrintTemplates;

/// <summary>
/// ReportHtml under the names MonthlyQuotaTicketPrinter calls.
/// </summary>
internal class PrintTemplateBase : ReportHtml
{
    /// <summary>
    /// Takes no paper-size flag, unlike the other report headers.
    /// </summary>
    public static string GetPrintHeader(out Font[] fonts, out string mark) => GetSlipHeader(out fonts, out mark);
    public static string FontText(Font font, string text) => GetFontStyle(font, text);
    public static string GetTitleHtml(Font font, int size) => GetSquareCellStyle(font, size);
}
