using System.Drawing;
using EasyTaxpayer.Printing;

namespace App.Printing;

/// <summary>
/// ReportHtml under the names FactorReportBuilder calls.
/// </summary>
internal class ReportPrinterBase : ReportHtml
{
    /// <summary>
    /// Each member hands on to a ReportHtml method under another name. StyledText and FormatText
    /// both reach GetFontStyle, so the same arguments give the same text.
    /// </summary>
    public static string BuildHeader(bool a4, out Font[] fonts, out string mark, string numberLabel, string number, string dateLabel, string date) => GetInvoiceHeader(a4, out fonts, out mark, numberLabel, number, dateLabel, date);
    public static string StyledText(Font font, string text) => GetFontStyle(font, text);
    public static string FormatText(Font font, string text) => GetFontStyle(font, text);
    public static string BuildFooter(string mark) => GetFooter(mark);
    public static string FontStyle(Font font) => GetCellStyle(font);
    public static string WriteHeader(out Font[] fonts, out string mark) => GetSlipHeader(out fonts, out mark);
    public static string FormatWidth(Font font, int size) => GetSquareCellStyle(font, size);
}
