using System;

namespace TextTools;

/// <summary>
/// ValdaLor.Code.StringHelper and today's date under the names TaxpayerInvoiceHtml and
/// MonthlyQuotaTicketPrinter call.
/// </summary>
internal static class TextHelper
{
    /// <summary>
    /// Normalize and HtmlEncode both forward to PrintText, so the same input gives the same output
    /// under either name.
    /// </summary>
    public static string Normalize(string text) => ValdaLor.Code.StringHelper.PrintText(text);
    public static string HtmlEncode(string text) => ValdaLor.Code.StringHelper.PrintText(text);
    /// <summary>
    /// Prepare and FormatValue both forward to PrintValue; neither adds formatting of its own.
    /// </summary>
    public static string Prepare(string text) => ValdaLor.Code.StringHelper.PrintValue(text);
    public static string FormatValue(string text) => ValdaLor.Code.StringHelper.PrintValue(text);
    /// <summary>
    /// Both date names return the Persian date string of the DateTime passed in; neither reads the
    /// clock itself.
    /// </summary>
    public static string ToLocalDate(DateTime date) => EasyTaxpayer.Utilities.PersianConvert.ToPersianDateString(date);
    public static string FormatDate(DateTime date) => EasyTaxpayer.Utilities.PersianConvert.ToPersianDateString(date);
    /// <summary>
    /// IsEmptyOrZero makes the same IsEmpty test as IsBlank; no separate check for zero is made
    /// here.
    /// </summary>
    public static bool IsBlank(string text) => ValdaLor.Code.StringHelper.IsEmpty(text);
    public static bool IsEmptyOrZero(string text) => ValdaLor.Code.StringHelper.IsEmpty(text);
}
