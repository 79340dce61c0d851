using System.Windows.Forms;

namespace ValdaLor.Controls;

/// <summary>
/// Each value equals its MessageBoxButtons counterpart, so Show casts it straight across. A new
/// member must keep that equality.
/// </summary>
public enum MessageBoxFaButtons
{
    OK = MessageBoxButtons.OK,
    OKCancel = MessageBoxButtons.OKCancel,
    YesNo = MessageBoxButtons.YesNo,
    YesNoCancel = MessageBoxButtons.YesNoCancel
}

public enum MessageBoxFaIcon
{
    None = MessageBoxIcon.None,
    Error = MessageBoxIcon.Error,
    Question = MessageBoxIcon.Question,
    Warning = MessageBoxIcon.Warning,
    Information = MessageBoxIcon.Information,
    Asterisk = MessageBoxIcon.Asterisk
}

/// <summary>
/// Values equal DialogResult's, so MessageBox.Show's result casts into this type unchanged.
/// </summary>
public enum MBFDialogResult
{
    None = DialogResult.None,
    OK = DialogResult.OK,
    Cancel = DialogResult.Cancel,
    Yes = DialogResult.Yes,
    No = DialogResult.No
}

/// <summary>
/// The Persian message box: a right-to-left MessageBox.
/// </summary>
public static class MessageBoxFa
{
    public static MBFDialogResult Show(string text, string caption = "", MessageBoxFaButtons buttons = MessageBoxFaButtons.OK, MessageBoxFaIcon icon = MessageBoxFaIcon.None)
    {
        // RightAlign with RtlReading lays out the text and caption right to left. The first button
        // is always the default.
        return (MBFDialogResult)MessageBox.Show(text, caption, (MessageBoxButtons)buttons, (MessageBoxIcon)icon, MessageBoxDefaultButton.Button1,
            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
    }
}
