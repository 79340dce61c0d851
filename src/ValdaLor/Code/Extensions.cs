using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using EasyTaxpayer.Utilities;

namespace ValdaLor.Controls;

/// <summary>
/// The extension methods the screens call: the *Safe ones and the label setters run on the
/// control's own thread, so a worker thread may call them.
/// </summary>
public static class ControlExtensions
{
    private static void OnUiThread(Control control, Action action)
    {
        if (control.InvokeRequired)
            control.Invoke(action);
        else
            action();
    }

    public static void SetEnableSafe(this Button button, bool enabled) => OnUiThread(button, () => button.Enabled = enabled);

    public static void PerformStepSafe(this ProgressBar progressBar) => OnUiThread(progressBar, progressBar.PerformStep);

    public static void AddListItemSafe(this ListView listView, string[] row, object tag) =>
        OnUiThread(listView, () => listView.Items.Add(new ListViewItem(row) { Tag = tag }));

    public static void SetColor(this Label label, Color color) => OnUiThread(label, () => label.ForeColor = color);

    public static void SetText(this Label label, string text) => OnUiThread(label, () => label.Text = text);
}

/// <summary>Text, date and version helpers the screens call as extension methods.</summary>
public static class TextExtensions
{
    /// <summary>The text with Latin digits and no thousands separators, as Excel reads a number.</summary>
    public static string GetExcellNumber(this string text) => PersianConvert.ToLatinDigits(text).Replace(",", "").Replace("٬", "");

    public static bool IsNumber(this string text) => double.TryParse(text.GetExcellNumber(), NumberStyles.Float, CultureInfo.CurrentCulture, out _);

    /// <summary>The text in one form for searching: lower case, Arabic yeh and kaf as Persian.</summary>
    public static string Unify(this string text) => PersianConvert.NormalizeText(text);

    public static string ToCalendarString(this DateTime date) => PersianConvert.ToPersianDateString(date);

    /// <summary>Whether the update server offers a newer version than this one.</summary>
    public static bool CheckServerVersion(this Version version) => EasyTaxpayer.Main.UpdateCheck.IsUpdateAvailable(version);
}
