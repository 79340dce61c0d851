namespace EasySignatureControl;

/// <summary>
/// The text helpers under the names EasyPrint_Template calls; each hands on to
/// FormatHelpers.ReminderFormatting.
/// </summary>
internal static class StringHelper
{
    public static string PrintText(string text) => FormatHelpers.ReminderFormatting.EscapeText(text);
    public static string PrintValue(string text) => FormatHelpers.ReminderFormatting.FormatAmount(text);
    public static bool IsEmpty(string text) => FormatHelpers.ReminderFormatting.IsEmpty(text);
}
