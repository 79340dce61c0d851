using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ValdaLor.Controls;

public enum StringMatchingMethod
{
    UseRegexs
}

/// <summary>
/// Combo box that completes the typed text from its items: while typing, an item that starts
/// with the text is completed in place; on Enter or on leaving, an unmatched text picks the
/// first item that matches it by MatchingMethod (UseRegexs: the text as a case-insensitive
/// regular expression; a text that is no valid pattern is looked for as it is).
/// </summary>
public class EasyCompletionComboBox : ComboBox
{
    public bool HighlightMatches { get; set; }
    public StringMatchingMethod MatchingMethod { get; set; }
    private bool deleting;

    /// <summary>Index of the first item matching text, or -1.</summary>
    private int FindMatch(string text, bool prefixOnly)
    {
        for (int i = 0; i < Items.Count; i++)
        {
            string item = GetItemText(Items[i]);
            if (prefixOnly ? item.StartsWith(text, StringComparison.CurrentCultureIgnoreCase) : IsMatch(item, text))
            {
                return i;
            }
        }
        return -1;
    }

    private static bool IsMatch(string item, string text)
    {
        try
        {
            return Regex.IsMatch(item, text, RegexOptions.IgnoreCase);
        }
        catch (ArgumentException)
        {
            // Half-typed patterns such as "(" are looked for as plain text.
            return item.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0;
        }
    }

    protected override void OnTextUpdate(EventArgs e)
    {
        base.OnTextUpdate(e);
        string text = Text;
        // After Backspace or Delete the shorter text is left as typed.
        int index = text == "" || deleting ? -1 : FindMatch(text, true);
        if (index >= 0)
        {
            SelectedIndex = index;
            Select(text.Length, Text.Length - text.Length);
        }
    }

    /// <summary>Picks the first matching item when the text names none exactly.</summary>
    private void Complete()
    {
        if (Text != "" && FindStringExact(Text) < 0)
        {
            int index = FindMatch(Text, false);
            if (index >= 0)
            {
                SelectedIndex = index;
            }
        }
    }

    protected override void OnKeyDown(KeyEventArgs e)
    {
        deleting = e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete;
        if (e.KeyCode == Keys.Return)
        {
            Complete();
        }
        base.OnKeyDown(e);
    }

    protected override void OnValidating(CancelEventArgs e)
    {
        Complete();
        base.OnValidating(e);
    }
}

/// <summary>The completion combo box for tool strips.</summary>
public class EasyCompletionToolStripComboBox : ToolStripControlHost
{
    public EasyCompletionToolStripComboBox() : base(new EasyCompletionComboBox())
    {
    }

    [Browsable(false)]
    public EasyCompletionComboBox ComboBox => (EasyCompletionComboBox)Control;

    public ComboBox.ObjectCollection Items => ComboBox.Items;

    public int SelectedIndex
    {
        get => ComboBox.SelectedIndex;
        set => ComboBox.SelectedIndex = value;
    }

    public object SelectedItem
    {
        get => ComboBox.SelectedItem;
        set => ComboBox.SelectedItem = value;
    }

    public bool HighlightMatches
    {
        get => ComboBox.HighlightMatches;
        set => ComboBox.HighlightMatches = value;
    }

    public StringMatchingMethod MatchingMethod
    {
        get => ComboBox.MatchingMethod;
        set => ComboBox.MatchingMethod = value;
    }

    public FlatStyle FlatStyle
    {
        get => ComboBox.FlatStyle;
        set => ComboBox.FlatStyle = value;
    }

    public int DropDownHeight
    {
        get => ComboBox.DropDownHeight;
        set => ComboBox.DropDownHeight = value;
    }

    public bool IntegralHeight
    {
        get => ComboBox.IntegralHeight;
        set => ComboBox.IntegralHeight = value;
    }

    public int DropDownWidth
    {
        get => ComboBox.DropDownWidth;
        set => ComboBox.DropDownWidth = value;
    }

    /// <summary>Handlers get the inner combo box as sender.</summary>
    public event EventHandler SelectedIndexChanged
    {
        add => ComboBox.SelectedIndexChanged += value;
        remove => ComboBox.SelectedIndexChanged -= value;
    }
}

/// <summary>Same tool-strip combo box, for the helpers that take this type by ref.</summary>
public class InheritableEasyCompletionToolStripComboBox : EasyCompletionToolStripComboBox
{
}
