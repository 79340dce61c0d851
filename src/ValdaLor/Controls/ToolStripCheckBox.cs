using System.Windows.Forms;

namespace ValdaLor.Controls;

/// <summary>A check box for tool strips.</summary>
public class ToolStripCheckBox : ToolStripControlHost
{
    /// <summary>
    /// The hosted control is always a CheckBox, which the cast in CheckBox relies on.
    /// </summary>
    public ToolStripCheckBox() : base(new CheckBox())
    {
    }

    public CheckBox CheckBox => (CheckBox)Control;

    public bool Checked
    {
        get => CheckBox.Checked;
        set => CheckBox.Checked = value;
    }

    public CheckState CheckState
    {
        get => CheckBox.CheckState;
        set => CheckBox.CheckState = value;
    }
}
