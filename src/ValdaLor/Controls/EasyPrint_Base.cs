using System.Drawing;
using EasyTaxpayer.Printing;

namespace ValdaLor.Controls;

/// <summary>
/// ReportHtml under the names EasyPrint_Template calls.
/// </summary>
internal class EasyPrint_Base : ReportHtml
{
    /// <summary>
    /// These only forward to ReportHtml. The names are the ones EasyPrint_Template calls, so they
    /// must stay as they are.
    /// </summary>
    public static string Get_H(bool a4, out Font[] fonts, out string mark) => GetReportHeader(a4, out fonts, out mark);
    public static string Get_C(Font font) => GetCellStyle(font);
    public static string loadBoldParse(Font font, string text) => GetFontStyle(font, text);
    public static string PrintFooter(string mark) => GetFooter(mark);
}
