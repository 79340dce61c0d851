using System;

namespace TextTools;

/// <summary>
/// The text helpers of the invoice builders under the names TaxpayerInvoiceHtml and
/// MonthlyQuotaTicketPrinter call; each hands on to FormatHelpers.ReminderFormatting.
/// </summary>
internal static class TextHelper
{
    public static string Normalize(string text) => FormatHelpers.ReminderFormatting.EscapeText(text);
    public static string HtmlEncode(string text) => FormatHelpers.ReminderFormatting.EscapeText(text);
    public static string Prepare(string text) => FormatHelpers.ReminderFormatting.FormatAmount(text);
    public static string FormatValue(string text) => FormatHelpers.ReminderFormatting.FormatAmount(text);
    public static string ToLocalDate(DateTime date) => FormatHelpers.ReminderFormatting.FormatDate(date);
    public static string FormatDate(DateTime date) => FormatHelpers.ReminderFormatting.FormatDate(date);
    public static bool IsBlank(string text) => FormatHelpers.ReminderFormatting.IsEmpty(text);
    public static bool IsEmptyOrZero(string text) => FormatHelpers.ReminderFormatting.IsEmpty(text);
}
