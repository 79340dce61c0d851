using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace ValdaLor.Controls;

/// <summary>
/// Checks the controls marked required. Validate raises ValidatePro for each one; unless the
/// handler turns PerformDefault off, an empty text fails too. Failed controls get an error icon
/// with the error text, the first of them gets the focus, and Validate returns false.
/// </summary>
public class ValidatorExtender : Component
{
    private const string RequiredText = "این مقدار لازم است";
    private readonly List<Control> required = new List<Control>();
    private readonly ErrorProvider errors = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };

    public event EventHandler<ValidateProEventArgs> ValidatePro;

    public ValidatorExtender(IContainer container)
    {
        container.Add(this);
    }

    public void SetRequired(Control control, bool value)
    {
        required.Remove(control);
        if (value)
        {
            required.Add(control);
        }
    }

    public bool Validate()
    {
        Control first = null;
        foreach (Control control in required)
        {
            ValidateProEventArgs e = new ValidateProEventArgs(control);
            ValidatePro?.Invoke(this, e);
            if (e.PerformDefault && control.Text.Trim() == "")
            {
                e.ValidateOK = false;
            }
            errors.SetError(control, e.ValidateOK ? "" : (e.ErrorString == "" ? RequiredText : e.ErrorString));
            if (!e.ValidateOK && first == null)
            {
                first = control;
            }
        }
        first?.Focus();
        return first == null;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            errors.Dispose();
        }
        base.Dispose(disposing);
    }
}

public class ValidateProEventArgs : EventArgs
{
    public ValidateProEventArgs(Control control)
    {
        Control = control;
    }

    public Control Control { get; }
    public bool ValidateOK { get; set; } = true;
    public bool PerformDefault { get; set; } = true;
    public string ErrorString { get; set; } = "";
}
