/*
 * Drives the invoice forms with no one at the keyboard. Each test builds a form on the UI thread
 * through TestApp.Ui, sets private controls found by name with Field, and invokes private handlers
 * by name. It then reads the form's return values, its ListView rows or the messages TestApp
 * collected. Static settings a test changes, the price-barcode layout and a numbering pattern, are
 * saved in a tuple and restored in finally so later tests see the old values. Every test first
 * reads TestApp.Main and discards it, only for the effect of that read.
 */
using System.Reflection;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using Xunit;
using static EasyTaxpayer.Tests.TestApp;

namespace EasyTaxpayer.Tests;

public class InvoicesTests
{
    [Fact]
    public void SavingASellInvoiceWithNoLineIsRefusedWithTheFormsMessage()
    {
        _ = TestApp.Main;
        Factor.SellAddForm form = TestApp.Ui(() => new Factor.SellAddForm(0, ""));
        // Cleared after the form is built, so only messages from the save click are counted.
        TestApp.Messages.Clear();
        TestApp.Click(form, "SaveButtonClick");
        Assert.Contains("لیست کالای فروش خالی می باشد", TestApp.Messages);
        // A refused save leaves the dialog result anything but OK.
        TestApp.Ui(() => Assert.NotEqual(DialogResult.OK, form.DialogResult));
    }

    [Fact]
    public void SaveAndPrintOnTheFastFormWithNoLinePrintsNothing()
    {
        _ = TestApp.Main;
        Factor.SellAddFastForm form = TestApp.Ui(() => new Factor.SellAddFastForm());
        TestApp.Messages.Clear();
        TestApp.Click(form, "SaveAndPrintButton_Click");
        // Exactly one message, the refusal, is expected for the empty line list.
        Assert.Single(TestApp.Messages);
    }

    [Fact]
    public void EditingALinesAmountOrDiscountGivesItsNewTotal()
    {
        _ = TestApp.Main;
        // The arguments used here are amount 2, unit price 100, sum 200, discount 0, tax 0 and
        // total 200.
        Factor.DetailEditForm form = TestApp.Ui(() => new Factor.DetailEditForm("کالا", 2, 100, 200, 0, 0, 200, "", 0, 0));
        TestApp.Ui(() => Field<TextBox>(form, "txtAmount").Text = "3");
        // Three times 100 gives a sum of 300, and with no discount or tax the total is 300 as
        // well.
        TestApp.Click(form, "btnSave_Click");
        TestApp.Ui(() =>
        {
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal("3", form.ReturnAmount);
            Assert.Equal("300", form.ReturnSum);
            Assert.Equal("300", form.ReturnTotal);
        });

        // The tax stays 89 at 9% before and after the discount goes up, and the total still follows the discount.
        form = TestApp.Ui(() => new Factor.DetailEditForm("کالا", 10, 100, 1000, 5, 89, 1084, "", 0, 0));
        TestApp.Ui(() =>
        {
            // With a discount of 10 the total is 1000 − 10 + 89 = 1079. The tax keeps its passed
            // value of 89 and is not worked out again from the percent.
            Field<TextBox>(form, "txtTaxPercent").Text = "9";
            Field<TextBox>(form, "txtDiscount").Text = "10";
        });
        TestApp.Click(form, "btnSave_Click");
        TestApp.Ui(() =>
        {
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal("89", form.ReturnTax);
            Assert.Equal("1079", form.ReturnTotal);
        });
    }

    [Fact]
    public void EditingALineToAZeroAmountOrAnEmptyTaxIsRefused()
    {
        _ = TestApp.Main;
        Factor.DetailEditForm form = TestApp.Ui(() => new Factor.DetailEditForm("کالا", 2, 100, 200, 0, 0, 200, "", 0, 0));
        // An amount of 0 alone is enough to refuse the save.
        TestApp.Ui(() => Field<TextBox>(form, "txtAmount").Text = "0");
        TestApp.Click(form, "btnSave_Click");
        TestApp.Ui(() => Assert.NotEqual(DialogResult.OK, form.DialogResult));

        // A tax of 18 makes the total 218. Emptying only the tax box must be enough to refuse the
        // save.
        form = TestApp.Ui(() => new Factor.DetailEditForm("کالا", 2, 100, 200, 0, 18, 218, "", 0, 0));
        TestApp.Ui(() => Field<TextBox>(form, "txtTax").Text = "");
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
            // Buy and buy-return lists give column 3 one heading, and sell and sell-return lists
            // give it another.
            Assert.Equal(kind == DocTypes.BuyFactor || kind == DocTypes.ReturnFactor ? "فروشنده" : "نام",
                Field<ListView>(form, "lvResults").Columns[3].Text);
        });
    }

    /// <summary>
    /// Creates an instance of the form's non-public nested type by name and sets its fields by
    /// name. The type needs a parameterless constructor, and GetField with no flags finds only
    /// public fields, so each named field must be public.
    /// </summary>
    private static object Item(System.Type form, string type, params (string Field, object Value)[] values)
    {
        System.Type t = form.GetNestedType(type, BindingFlags.NonPublic);
        object item = System.Activator.CreateInstance(t);
        foreach ((string field, object value) in values) t.GetField(field).SetValue(item, value);
        return item;
    }

    [Fact]
    public void AQuickButtonAddsItsGoodsAndASecondClickMergesIntoTheSameLine()
    {
        _ = TestApp.Main;
        Factor.SellAddQuickForm form = TestApp.Ui(() => new Factor.SellAddQuickForm());
        object goods = Item(typeof(Factor.SellAddQuickForm), "Customer", ("idPerson", 7), ("Name", "کالا"), ("Unit", "عدد"),
            ("Price", 100d), ("Price2", 10d), ("Tax", 9d), ("EconomyValue", 2d));
        TestApp.Ui(() =>
        {
            ((System.Collections.IList)Field<object>(form, "cdHistory")).Add(goods);
            Field<ValdaLor.Controls.ToolStripCheckBox>(form, "chbZero").Checked = true;
        });
        // Tag 7 is the idPerson of the record put into cdHistory above.
        Button button = new() { Tag = 7 };
        // Both clicks use the same button, so the second must add to the existing line rather than
        // make a new row.
        for (int i = 0; i < 2; i++)
            TestApp.Ui(() => form.GetType().GetMethod("HistoryPerson_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { button, System.EventArgs.Empty }));
        TestApp.Ui(() =>
        {
            ListView lines = Field<ListView>(form, "listView1");
            Assert.Single(lines.Items);
            // Two clicks give an amount of 4, so each adds 2. Four at 100 is 400, less 40 is 360,
            // and 360 plus 9% tax is 392.4.
            Assert.Equal("4", lines.Items[0].SubItems[3].Text);
            Assert.Equal(392.4, double.Parse(lines.Items[0].SubItems[8].Text), 6);
        });
    }

    [Fact]
    public void TheFastFormAddsALineWithItsDiscountTaxAndTotal()
    {
        _ = TestApp.Main;
        Factor.SellAddFastForm form = TestApp.Ui(() => new Factor.SellAddFastForm());
        object product = Item(typeof(Factor.SellAddFastForm), "ProductItemClass", ("ID", 7), ("Name", "کالا"), ("Unit", "عدد"),
            ("PriceOne", 100d), ("BuyDiscountRate", 10d), ("Count", 9d));
        TestApp.Ui(() =>
        {
            ((System.Collections.IList)Field<object>(form, "products")).Add(product);
            ComboBox products = Field<ComboBox>(form, "productComboBox");
            products.Items.Add(product);
            products.SelectedIndex = 0;
            Field<TextBox>(form, "numericTextBox11").Text = Field<TextBox>(form, "numericTextBox12").Text = "0";
            // The amount is 2, and the two other boxes are zeroed so they add nothing.
            Field<TextBox>(form, "numericTextBox2").Text = "2";
        });
        TestApp.Click(form, "btnInsert_Click");
        TestApp.Ui(() =>
        {
            ListView lines = Field<ListView>(form, "itemsListView");
            Assert.Single(lines.Items);
            // The discount is 10% of 2 × 100, which is 20. The line then comes to 200 − 20 = 180,
            // and 180 plus 9% is 196.2.
            Assert.Equal("20", lines.Items[0].SubItems[6].Text);
            Assert.Equal(196.2, double.Parse(lines.Items[0].SubItems[8].Text), 6);
        });
    }

    [Fact]
    public void APriceBarcodeInTheFastFormsCodeBoxAddsTheSetProductAtTheBarcodesPrice()
    {
        _ = TestApp.Main;
        Factor.SellAddFastForm form = TestApp.Ui(() => new Factor.SellAddFastForm());
        // These static settings are shared across tests, so they are saved here and restored in
        // finally.
        var saved = (PriceBarcodes.PriceBarcodeEnable, PriceBarcodes.ProductID, PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount, PriceBarcodes.BarcodePostCount);
        (PriceBarcodes.PriceBarcodeEnable, PriceBarcodes.ProductID, PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount, PriceBarcodes.BarcodePostCount) = (true, 9, 2, 5, 1);
        try
        {
            TestApp.Ui(() =>
            {
                // Two products are listed, and the barcode must select product 9, the one set as
                // ProductID, not the first in the list.
                foreach ((int id, string name) in new[] { (7, "کالا"), (9, "کالای وزنی") })
                {
                    object product = Item(typeof(Factor.SellAddFastForm), "ProductItemClass", ("ID", id), ("Name", name), ("Unit", "عدد"), ("PriceOne", 100d));
                    ((System.Collections.IList)Field<object>(form, "products")).Add(product);
                    Field<ComboBox>(form, "productComboBox").Items.Add(product);
                }
                Field<TextBox>(form, "numericTextBox11").Text = Field<TextBox>(form, "numericTextBox12").Text = "0";
                Field<TextBox>(form, "numericTextBox2").Text = "2";
                // Prefix 21, price 12500, suffix 7.
                Field<TextBox>(form, "textBox1").Text = "21125007";
                // Enter in the code box runs the barcode handler directly on the UI thread.
                form.GetType().GetMethod("txtBarcode_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { Field<TextBox>(form, "textBox1"), new KeyEventArgs(Keys.Return) });
            });
            TestApp.Ui(() =>
            {
                ListView lines = Field<ListView>(form, "itemsListView");
                Assert.Single(lines.Items);
                // The line's Tag holds the product ID.
                Assert.Equal(9, lines.Items[0].Tag);
                // The price comes from the barcode, not from the product's PriceOne of 100.
                Assert.Equal("12500", lines.Items[0].SubItems[4].Text);
            });
        }
        finally
        {
            (PriceBarcodes.PriceBarcodeEnable, PriceBarcodes.ProductID, PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount, PriceBarcodes.BarcodePostCount) = saved;
        }
    }

    [Fact]
    public void AfterItsResetPeriodAnInvoiceNumberStartsAgainAtOne()
    {
        _ = TestApp.Main;
        Pattern pattern = System.Array.Find(Constants.Patterns, p => p.ID == (int)Constants.FactorPatterns.Sell);
        // These pattern values are changed below and put back in finally.
        var saved = (pattern.PatternCode, pattern.ResetCode, pattern.Start, pattern.MaxNumber, pattern.MaxDate);
        try
        {
            (pattern.PatternCode, pattern.ResetCode, pattern.Start, pattern.MaxNumber, pattern.MaxDate) =
                ("[$Number($D)]", "Year", 1, 5, System.DateTime.Today.AddYears(-2));
            // The start is 1 and the last number 5, dated two years back under a yearly reset. The
            // period has passed, so the next number is 1, not 6.
            Assert.Equal("1", TestApp.Ui(() => DataAccess.GetFactorNumber("NoTable", "ID", "", "Number", Constants.FactorPatterns.Sell)));
        }
        finally
        {
            (pattern.PatternCode, pattern.ResetCode, pattern.Start, pattern.MaxNumber, pattern.MaxDate) = saved;
        }
    }

    [Fact]
    public void ChangingAReturnLinesAmountResetsItsDiscountPercent()
    {
        _ = TestApp.Main;
        Factor.ReturnAddForm form = TestApp.Ui(() => new Factor.ReturnAddForm(0, ""));
        TestApp.Ui(() =>
        {
            // Setting Text runs each box's change handler at once, so the two zeros can be read
            // straight afterwards.
            Field<TextBox>(form, "TXT37_vaTaxOrImposePer").Text = "100";
            Field<TextBox>(form, "TXT36_vaTaxOrImposeRid").Text = "4";
            Assert.Equal("0", Field<TextBox>(form, "TXT6_year").Text);
            Assert.Equal("0", Field<TextBox>(form, "TXT8_points").Text);
        });
    }
}
