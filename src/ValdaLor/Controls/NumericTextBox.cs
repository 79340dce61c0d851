using System.Windows.Forms;
using EasyTaxpayer.Utilities;

namespace ValdaLor.Controls;

/// <summary>
/// Text box for numbers: only digits (Persian digits are typed as Latin ones), one decimal point
/// when HasDecimal and a leading minus when AcceptNegative get through. Text stays plain, since
/// the forms read it with double.Parse.
/// </summary>
public class NumericTextBox : TextBox
{
    public bool HasDecimal { get; set; }
    public bool AcceptNegative { get; set; }
    /// <summary>Display format the layouts give; Text is never reformatted by it.</summary>
    public string Format { get; set; } = "";

    /// <summary>The number in Text, or 0 when Text is empty or not a number.</summary>
    public double GetValue()
    {
        return double.TryParse(Text, out double value) ? value : 0;
    }

    protected override void OnKeyPress(KeyPressEventArgs e)
    {
        char c = PersianConvert.ToLatinDigit(e.KeyChar);
        e.KeyChar = c;
        // The text the key would leave behind: the selection is replaced by the key.
        string rest = Text.Remove(SelectionStart, SelectionLength);
        bool ok = char.IsControl(c) || (c >= '0' && c <= '9')
            || (c == '.' && HasDecimal && !rest.Contains("."))
            || (c == '-' && AcceptNegative && SelectionStart == 0 && !rest.StartsWith("-"));
        e.Handled = !ok;
        base.OnKeyPress(e);
    }
}
