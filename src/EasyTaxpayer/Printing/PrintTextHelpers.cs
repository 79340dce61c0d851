using System;

namespace FormatHelpers;

/// <summary>
/// ValdaLor.Code.StringHelper (text and values encoded for the printed HTML, the empty-cell test)
/// and today's date under the names FactorReportBuilder calls.
/// </summary>
internal static class ReminderFormatting
{
    public static string EscapeText(string text) => ValdaLor.Code.StringHelper.PrintText(text);
    public static string FormatText(string text) => ValdaLor.Code.StringHelper.PrintText(text);
    public static string NormalizeText(string text) => ValdaLor.Code.StringHelper.PrintValue(text);
    public static string FormatAmount(string text) => ValdaLor.Code.StringHelper.PrintValue(text);
    public static string FormatDate(DateTime date) => EasyTaxpayer.Utilities.PersianConvert.ToPersianDateString(date);
    public static bool IsEmpty(string text) => ValdaLor.Code.StringHelper.IsEmpty(text);
    public static bool IsBlank(string text) => ValdaLor.Code.StringHelper.IsEmpty(text);
}
