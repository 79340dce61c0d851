using System.Net;

namespace ValdaLor.Code
{
    /// <summary>
    /// Text put into the printed HTML: PrintText and PrintValue encode it for HTML (the readable
    /// printers call the same step TextHelper.HtmlEncode), IsEmpty tells an empty cell.
    /// </summary>
    public static class StringHelper
    {
        public static string PrintText(string text) => WebUtility.HtmlEncode(text);
        public static string PrintValue(string value) => WebUtility.HtmlEncode(value);
        public static bool IsEmpty(string text) => string.IsNullOrEmpty(text);
    }
}
