using System.Windows.Forms;

namespace ValdaLor.Controls;

/// <summary>
/// Label that shows the program's currency name; Currency is set from the display settings.
/// </summary>
public class CurrencyLabel : Label
{
    public static string Currency = "ریال";
    public static readonly string[] AllCurrency = { "ریال", "تومان" };

    protected override void OnCreateControl()
    {
        base.OnCreateControl();
        Text = Currency;
    }
}
