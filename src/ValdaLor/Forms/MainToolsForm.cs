using System;
using System.Windows.Forms;
using ValdaLor.ToolsUC;

namespace ValdaLor.Forms;

/// <summary>
/// The tools window MainForm opens from the task bar (MainForm.Menus, HomeToolForm permission); no file in
/// src holds it. Like GameToolsForm it is a tab per page: the ToolsUC pages for numbers, Shaba, Shaba
/// check, units and time.
/// </summary>
public class MainToolsForm : LocalForm
{
    readonly TabControl tabTools = new TabControl { Dock = DockStyle.Fill };
    readonly NumberTools numberTools = new NumberTools { Dock = DockStyle.Fill };
    readonly ShabaTools shabaTools = new ShabaTools { Dock = DockStyle.Fill };
    readonly ShabaValidateTools shabaValidateTools = new ShabaValidateTools { Dock = DockStyle.Fill };
    readonly UnitTools unitTools = new UnitTools { Dock = DockStyle.Fill };
    readonly ZamanTools zamanTools = new ZamanTools { Dock = DockStyle.Fill };

    public MainToolsForm()
    {
        Text = "ابزارها";
        RightToLeft = RightToLeft.Yes;
        RightToLeftLayout = true;
        ClientSize = new System.Drawing.Size(640, 480);
        AddPage("اعداد", numberTools);
        AddPage("شبا", shabaTools);
        AddPage("بررسی شبا", shabaValidateTools);
        AddPage("واحدها", unitTools);
        AddPage("زمان", zamanTools);
        Controls.Add(tabTools);
        Load += MainToolsForm_Load;
    }

    void AddPage(string title, Control page)
    {
        TabPage tab = new TabPage(title);
        tab.Controls.Add(page);
        tabTools.TabPages.Add(tab);
    }

    private void MainToolsForm_Load(object sender, EventArgs e)
    {
        numberTools.Init();
        shabaTools.Init();
        shabaValidateTools.Init();
        unitTools.Init();
        zamanTools.Init();
    }
}
