using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EasyTaxpayer.Utilities;

namespace ValdaLor;

/// <summary>
/// Date box: Value shows as a Persian date (yyyy/MM/dd) when UsePersianFormat, else as a short
/// Gregorian date; a typed date is read back on leaving, an empty text gives null. The button
/// opens a month calendar to pick the date from.
/// </summary>
public class EasyDateTime : UserControl
{
    private readonly TextBox box = new TextBox { Dock = DockStyle.Fill };
    private readonly MonthCalendar calendar = new MonthCalendar { MaxSelectionCount = 1 };
    private readonly ToolStripDropDown dropDown = new ToolStripDropDown { Padding = Padding.Empty };
    private DateTime? value;
    private bool usePersianFormat = true;

    public EasyDateTime()
    {
        Button button = new Button { Dock = DockStyle.Right, Width = 20, Text = "▾", FlatStyle = FlatStyle.Flat };
        button.Click += (s, e) => { calendar.SetDate(value ?? DateTime.Today); dropDown.Show(this, 0, Height); };
        calendar.DateSelected += (s, e) => { dropDown.Close(); Value = e.Start; };
        dropDown.Items.Add(new ToolStripControlHost(calendar) { Padding = Padding.Empty, Margin = Padding.Empty });
        // An unchanged text keeps the value as set, time of day included.
        box.Leave += (s, e) => { if (box.Text != Format(value)) Value = Parse(box.Text); };
        Controls.Add(box);
        Controls.Add(button);
        Height = box.Height;
    }

    public DateTime? Value
    {
        get => value;
        set
        {
            this.value = value;
            box.Text = Format(value);
        }
    }

    public bool UsePersianFormat
    {
        get => usePersianFormat;
        set
        {
            usePersianFormat = value;
            Value = this.value;
        }
    }

    public RightToLeft CalendarRightToLeft
    {
        get => calendar.RightToLeft;
        set
        {
            calendar.RightToLeft = value;
            calendar.RightToLeftLayout = value == RightToLeft.Yes;
        }
    }

    public Color CalendarTitleBackColor
    {
        get => calendar.TitleBackColor;
        set => calendar.TitleBackColor = value;
    }

    /// <summary>The date as shown, so a required-field check sees an empty box as empty.</summary>
    [Browsable(true)]
    public override string Text
    {
        get => box.Text;
        set => box.Text = value;
    }

    private string Format(DateTime? date)
    {
        return date == null ? "" : usePersianFormat ? PersianConvert.ToPersianDateString(date.Value) : date.Value.ToShortDateString();
    }

    /// <summary>A text that is no date keeps the previous value.</summary>
    private DateTime? Parse(string text)
    {
        text = PersianConvert.ToLatinDigits(text).Trim();
        if (text == "")
        {
            return null;
        }
        if (usePersianFormat)
        {
            return PersianConvert.IsValidPersianDate(text) ? PersianConvert.ParsePersianDate(text) : value;
        }
        return DateTime.TryParse(text, out DateTime date) ? date : value;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            dropDown.Dispose();
        }
        base.Dispose(disposing);
    }
}

/// <summary>The date box for tool strips.</summary>
public class ToolStripEasyDateTime : ToolStripControlHost
{
    public ToolStripEasyDateTime() : base(new EasyDateTime())
    {
    }

    public EasyDateTime DateBox => (EasyDateTime)Control;

    public DateTime? Value
    {
        get => DateBox.Value;
        set => DateBox.Value = value;
    }

    public bool UsePersianFormat
    {
        get => DateBox.UsePersianFormat;
        set => DateBox.UsePersianFormat = value;
    }

    public RightToLeft CalendarRightToLeft
    {
        get => DateBox.CalendarRightToLeft;
        set => DateBox.CalendarRightToLeft = value;
    }

    public Color CalendarTitleBackColor
    {
        get => DateBox.CalendarTitleBackColor;
        set => DateBox.CalendarTitleBackColor = value;
    }
}
