using System.Reflection;
using System.Windows.Forms;
using ValdaLor.Code;
using Xunit;

namespace EasyTaxpayer.Tests;

public class InvoicesTests
{
    private static T Field<T>(object form, string name) =>
        (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

    [Fact]
    public void SavingASellInvoiceWithNoLineIsRefusedWithTheFormsMessage()
    {
        _ = TestApp.Main;
        Factor.SellAddForm form = TestApp.Ui(() => new Factor.SellAddForm(0, ""));
        TestApp.Messages.Clear();
        TestApp.Click(form, "SaveButtonClick");
        Assert.Contains("لیست کالای فروش خالی می باشد", TestApp.Messages);
        TestApp.Ui(() => Assert.NotEqual(DialogResult.OK, form.DialogResult));
    }

    [Fact]
    public void EditingALinesAmountGivesItsNewTotal()
    {
        _ = TestApp.Main;
        Factor.DetailEditForm form = TestApp.Ui(() => new Factor.DetailEditForm("کالا", 2, 100, 200, 0, 0, 200, "", 0, 0));
        TestApp.Ui(() => Field<TextBox>(form, "txtAmount").Text = "3");
        TestApp.Click(form, "btnSave_Click");
        TestApp.Ui(() =>
        {
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal("3", form.ReturnAmount);
            Assert.Equal("300", form.ReturnSum);
            Assert.Equal("300", form.ReturnTotal);
        });
    }

    [Fact]
    public void EditingALineToAZeroAmountIsRefused()
    {
        _ = TestApp.Main;
        Factor.DetailEditForm form = TestApp.Ui(() => new Factor.DetailEditForm("کالا", 2, 100, 200, 0, 0, 200, "", 0, 0));
        TestApp.Ui(() => Field<TextBox>(form, "txtAmount").Text = "0");
        TestApp.Click(form, "btnSave_Click");
        TestApp.Ui(() => Assert.NotEqual(DialogResult.OK, form.DialogResult));
    }

    [Theory]
    [InlineData(DocTypes.BuyFactor, "فهرست فاکتورهای خرید")]
    [InlineData(DocTypes.SellFactor, "فهرست فاکتورهای فروش")]
    [InlineData(DocTypes.ReturnFactor, "فهرست پس فاکتورهای خرید")]
    [InlineData(DocTypes.BackFactor, "فهرست پس فاکتورهای فروش")]
    public void EachInvoiceListNamesItsKind(DocTypes kind, string title)
    {
        _ = TestApp.Main;
        Factor.FactorListForm form = TestApp.Ui(() => new Factor.FactorListForm(kind));
        TestApp.Ui(() =>
        {
            Assert.Equal(title, form.Text);
            Assert.Equal(kind == DocTypes.BuyFactor || kind == DocTypes.ReturnFactor ? "فروشنده" : "نام",
                Field<ListView>(form, "lvResults").Columns[3].Text);
        });
    }
}
