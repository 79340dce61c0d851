using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EasyTaxpayer.Tests;

public class MainWindowTests
{
    [Fact]
    public void StartBehindTheLicenceCheckOpensTheMainWindowWithItsStrips()
    {
        MainForm main = TestApp.Main;
        TestApp.Ui(() =>
        {
            Assert.True(main.Visible);
            // A maximized child adds its own buttons to the menu strip: count the window's own items.
            Assert.Equal(15, main.menuStrip1.Items.Cast<ToolStripItem>().Count(i => i.Name.StartsWith("_")));
            Assert.Contains(main.Controls.OfType<ToolStrip>(), s => s.Items.Count == 10);
            Assert.Single(main.Controls.OfType<StatusStrip>());
            // A fresh data file carries its making as the last backup check: no notice and no prompt.
            Assert.Equal(0, TestApp.BackupState());
        });
    }

    [Fact]
    public void CustomersItemOpensThePersonListAsAChild()
    {
        MainForm main = TestApp.Main;
        TestApp.Click(main, "Customers_Click");
        TestApp.Ui(() => Assert.Contains(main.MdiChildren, f => f is Framework.PersonListForm));
    }
}
