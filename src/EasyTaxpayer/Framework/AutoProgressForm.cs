using System.Drawing;
using System.Windows.Forms;

namespace EasyTaxpayer;

/// <summary>
/// The "please wait" window that the lists show while they rebuild their columns and reload; the form is not in
/// the source. Its callers show it, do the work and close it.
/// </summary>
public class AutoProgressForm : Form
{
    public AutoProgressForm()
    {
        FormBorderStyle = FormBorderStyle.FixedToolWindow;
        StartPosition = FormStartPosition.CenterScreen;
        ShowInTaskbar = false;
        ControlBox = false;
        RightToLeft = RightToLeft.Yes;
        Text = "لطفاً صبر کنید";
        ClientSize = new Size(260, 40);
        Controls.Add(new ProgressBar { Style = ProgressBarStyle.Marquee, Dock = DockStyle.Fill });
    }
}
