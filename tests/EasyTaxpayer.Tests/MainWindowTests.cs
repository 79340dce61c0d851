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
            Assert.Equal(15, main.menuStrip1.Items.Count);
            Assert.Contains(main.Controls.OfType<ToolStrip>(), s => s.Items.Count == 10);
            Assert.Single(main.Controls.OfType<StatusStrip>());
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
