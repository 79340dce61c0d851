using System.Drawing;
using EasyTaxpayer.Printing;

namespace PrintLayout;

/// <summary>
/// ReportHtml under the names SummaryPrintHtml calls.
/// </summary>
internal class PrintHtmlBase : ReportHtml
{
    /// <summary>
    /// Pass the mark from BuildHeader to BuildFooter so both belong to one report.
    /// </summary>
    public static string BuildHeader(bool a4, out Font[] fonts, out string mark) => GetReportHeader(a4, out fonts, out mark);
    public static string BuildFooter(string mark) => GetFooter(mark);
    public static string GetFontSize(Font font) => GetCellStyle(font);
    public static string GetFittedFontSize(Font font, string text) => GetFontStyle(font, text);
}
