using System.Drawing;
using EasyTaxpayer.Printing;

namespace wTsb7claefxbfDuGoWr;

/// <summary>
/// ReportHtml under the obfuscated names r2AlMOTJn1QFA29xPWU calls.
/// </summary>
internal class avdKQKluOEhu7rVyfa4 : ReportHtml
{
    public static string cJflC7MFbb(bool a4, out Font[] fonts, out string mark) => GetReportHeader(a4, out fonts, out mark);
    public static string UIElz5ivNv(string mark) => GetFooter(mark);
    public static string Y6Il3gbgsW(Font font) => GetCellStyle(font);
    public static string anYlgYSU8m(Font font, string text) => GetFontStyle(font, text);
}
