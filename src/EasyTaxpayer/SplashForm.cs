namespace EasyTaxpayer;

using System.Drawing;
using System.Windows.Forms;

/// <summary>The window shown while the program starts; the activation wizard and the main window close it.</summary>
public class SplashForm : Form
{
    private static SplashForm splash;

    public SplashForm()
    {
        FormBorderStyle = FormBorderStyle.None;
        StartPosition = FormStartPosition.CenterScreen;
        ShowInTaskbar = false;
        Size = new Size(400, 200);
        BackColor = Color.White;
        Controls.Add(new Label { Text = AppInfo.ProductName, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
    }

    public static void ShowSplash()
    {
        splash = new SplashForm();
        splash.Show();
        Application.DoEvents();
    }

    public static void CloseSplash()
    {
        splash?.Close();
        splash = null;
    }
}
