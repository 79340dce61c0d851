using System;
using System.Windows.Forms;
using ValdaLor.Forms;
using ValdaLor.SettingsUC;

namespace EasyTaxpayer.Setting;

/// <summary>
/// The print-settings window the main menu (print, serial print) and the invoice list open; no file
/// in src holds it. It hosts FactorSettings, the invoice print-layout page.
/// </summary>
public class PrintSettingForm : LocalForm
{
    readonly FactorSettings factorSettings = new FactorSettings { Dock = DockStyle.Fill };

    public PrintSettingForm()
    {
        Text = "تنظیمات چاپ";
        RightToLeft = RightToLeft.Yes;
        ClientSize = new System.Drawing.Size(900, 560);
        Controls.Add(factorSettings);
        Load += PrintSettingForm_Load;
    }

    private void PrintSettingForm_Load(object sender, EventArgs e)
    {
        factorSettings.Init();
    }
}
