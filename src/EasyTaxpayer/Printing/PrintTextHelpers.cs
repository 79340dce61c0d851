using System;

namespace FormatHelpers;

/// <summary>
/// The text helpers of the invoice builders under the names FactorReportBuilder calls: digits in
/// the display language (PersianConvert), today's date, and the empty-cell test that hides a column.
/// </summary>
internal static class ReminderFormatting
{
    public static string EscapeText(string text) => EasyTaxpayer.Utilities.PersianConvert.ConvertDigits(text);
    public static string FormatText(string text) => EasyTaxpayer.Utilities.PersianConvert.ConvertDigits(text);
    public static string NormalizeText(string text) => EasyTaxpayer.Utilities.PersianConvert.ConvertDigits(text);
    public static string FormatAmount(string text) => EasyTaxpayer.Utilities.PersianConvert.ConvertDigits(text);
    public static string FormatDate(DateTime date) => EasyTaxpayer.Utilities.PersianConvert.ConvertDateDigits(EasyTaxpayer.Utilities.PersianConvert.ToPersianDateString(date));
    public static bool IsEmpty(string text) => string.IsNullOrWhiteSpace(text) || text.Trim() == "0";
    public static bool IsBlank(string text) => IsEmpty(text);
}
