using System.Drawing;
using EasyTaxpayer.Printing;

namespace InvoiceLayout;

/// <summary>
/// ReportHtml under the names TaxpayerInvoiceHtml calls.
/// </summary>
internal class InvoiceHtmlBase : ReportHtml
{
    /// <summary>
    /// The number and date pass straight to GetInvoiceHeader. Keep the returned mark, because
    /// ClosingScript needs it to close the same page.
    /// </summary>
    public static string GetScript(bool a4, out Font[] fonts, out string mark, string numberLabel, string number, string dateLabel, string date) => GetInvoiceHeader(a4, out fonts, out mark, numberLabel, number, dateLabel, date);
    public static string ClosingScript(string mark) => GetFooter(mark);
    public static string FontStyle(Font font) => GetCellStyle(font);
    public static string StyledText(Font font, string text) => GetFontStyle(font, text);
}
