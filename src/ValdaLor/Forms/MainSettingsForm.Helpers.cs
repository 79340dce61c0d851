using System.Drawing;
using System.Windows.Forms;
using EasyTaxpayer.Printing;

namespace ValdaLor.Forms;

// Helpers MainSettingsForm names and no file in src holds.

/// <summary>
/// ReportHtml under the names MainSettingsForm's print previews call.
/// </summary>
internal class HtmlFormatter : ReportHtml
{
    public static string FontCss(Font font) => GetFontStyle(font, "");
    public static string FishFontCss(Font font, int width) => GetFontStyle(font, "width:" + width + "mm;");
    public static string Format(Font font, string text) => GetSpanStyle(font, "", "black") + text + "</span>";
    public static string Footer(string mark) => GetFooter(mark);
}

/// <summary>
/// The program has one language, Persian, written right to left.
/// </summary>
internal static class Localization
{
    public const string Direction = "rtl";
    public const string Align = "right";

    public static void Update(Control control) => control.RightToLeft = RightToLeft.Yes;
}

/// <summary>
/// The activation state of a reduced ("light") edition, which hides the settings pages. This program
/// comes in one full edition only.
/// </summary>
internal static class Attivazione
{
    public static bool IsLighted => false;
}
