using System;
using System.Net;
using EasyTaxpayer.Utilities;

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

namespace JA2vALMzwF8eWaHVwvu
{
    /// <summary>
    /// StringHelper and PersianConvert under the names the obfuscated printers and DisplayInfo call.
    /// </summary>
    public static class NbgkwAMLvMX5h8g54wv
    {
        public static string Xp0lm8Of1U(string text) => ValdaLor.Code.StringHelper.PrintText(text);
        public static string QWZlxKbpe1(string text) => ValdaLor.Code.StringHelper.PrintText(text);
        public static string UeJlDZta5Q(string value) => ValdaLor.Code.StringHelper.PrintValue(value);
        public static bool qPKl6lJX2Q(string text) => ValdaLor.Code.StringHelper.IsEmpty(text);
        public static string cbslfLH1FD(DateTime date) => PersianConvert.ToPersianDateString(date);
        public static string uPclIMfmua(DateTime date) => PersianConvert.ToPersianDateString(date);
        public static string YmJljbWU9s(DateTime date) => PersianConvert.ToDisplayDate(date);
        public static DateTime MO9lPVMCH4(string date) => PersianConvert.ParsePersianDate(date);
    }
}
