using System.Drawing;
using EasyTaxpayer.Printing;

namespace PrintBuilder;

/// <summary>
/// ReportHtml under the names Print (Create.Print.cs) calls.
/// </summary>
internal class Create : ReportHtml
{
    /// <summary>
    /// The mark returned here is the one GetNodeApd takes to close the same report.
    /// </summary>
    public static string GetFontConfig(bool a4, out Font[] fonts, out string mark) => GetReportHeader(a4, out fonts, out mark);
    public static string GetFontLine(Font font) => GetCellStyle(font);
    public static string GetFontText(Font font, string text) => GetFontStyle(font, text);
    public static string GetNodeApd(string mark) => GetFooter(mark);
}
