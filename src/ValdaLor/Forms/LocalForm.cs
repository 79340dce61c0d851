using System.Drawing;
using System.Windows.Forms;

namespace ValdaLor.Forms;

/// <summary>
/// Base of the program's forms.
/// </summary>
public class LocalForm : Form
{
}

/// <summary>
/// Base of the small software forms.
/// </summary>
public class LocalSoftForm : Form
{
}

/// <summary>
/// A borderless form with its own title bar: lblFormName across the top, btnClose at its corner
/// and lblSep under it. The derived layout sets their places and sizes; Init shows the form's
/// text in the title bar and makes btnClose close the form.
/// </summary>
public class LocalProForm : Form
{
    protected Button btnClose = new() { FlatStyle = FlatStyle.Flat, Size = new Size(50, 50), Text = "X", ForeColor = Color.White, BackColor = Color.FromArgb(0, 50, 100) };
    protected Label lblFormName = new() { Location = new Point(0, 0), ForeColor = Color.White, BackColor = Color.FromArgb(0, 50, 100), TextAlign = ContentAlignment.MiddleCenter };
    protected Label lblSep = new() { Location = new Point(0, 50), BackColor = Color.Gray };

    public LocalProForm()
    {
        FormBorderStyle = FormBorderStyle.None;
        Controls.AddRange(new Control[] { btnClose, lblFormName, lblSep });
    }

    protected void Init()
    {
        lblFormName.Text = Text;
        btnClose.Click += (sender, e) => Close();
    }
}
