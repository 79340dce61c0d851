using System;
using System.ComponentModel;
using System.Windows.Forms;
using ValdaLor;
using ValdaLor.Controls;
using Xunit;

namespace EasyTaxpayer.Tests;

/// <summary>
/// The input controls the forms are built from: number box, required-field validator, completion
/// combo box and date box.
/// </summary>
public class ControlsTests
{
    /// <summary>
    /// The program's UI thread is started before these controls are made on the test's thread: Mono's
    /// WinForms sends every await's continuation to the thread that made the first control.
    /// </summary>
    public ControlsTests() => TestApp.Ui(() => { });

    /// <summary>Types keys the way the keyboard does: a key the box does not handle lands in the text.</summary>
    private class TypedNumericTextBox : NumericTextBox
    {
        /// <summary>
        /// Each key goes through the box's own key handling first, and only a key the box leaves
        /// unhandled is appended, with the caret moved to the end so the next key is judged as
        /// typed after the text so far.
        /// </summary>
        public void Type(string keys)
        {
            foreach (char key in keys)
            {
                KeyPressEventArgs e = new KeyPressEventArgs(key);
                OnKeyPress(e);
                if (!e.Handled)
                {
                    Text += e.KeyChar;
                    SelectionStart = Text.Length;
                }
            }
        }
    }

    private class TypedComboBox : EasyCompletionComboBox
    {
        /// <summary>
        /// Setting the text and then raising Validating stands in for leaving the box, which is
        /// where the combo picks the matching item.
        /// </summary>
        public void Leave(string text)
        {
            Text = text;
            OnValidating(new CancelEventArgs());
        }
    }

    [Fact]
    public void NumericTextBoxRejectsLettersAndKeepsTheNumber()
    {
        TypedNumericTextBox box = new TypedNumericTextBox { HasDecimal = true };

        // The letters, the second dot and the minus (AcceptNegative is off) are dropped, which
        // leaves "12.5".
        box.Type("1a2.5.-x");

        Assert.Equal("12.5", box.Text);
        Assert.Equal(12.5, box.GetValue());
    }

    [Fact]
    public void NumericTextBoxTakesPersianDigitsAndTheMinusOnlyWhenAllowed()
    {
        TypedNumericTextBox whole = new TypedNumericTextBox();
        TypedNumericTextBox negative = new TypedNumericTextBox { AcceptNegative = true };

        // The Persian digits are kept as 42. The minus and the dot are dropped because neither
        // AcceptNegative nor HasDecimal is set.
        whole.Type("-۴۲.");
        // The second minus is refused, so "-7" stays.
        negative.Type("-7-");

        Assert.Equal("42", whole.Text);
        Assert.Equal(-7, negative.GetValue());
        // A box with no text gives 0.
        Assert.Equal(0, new NumericTextBox().GetValue());
    }

    [Fact]
    public void ValidatorFailsOnAnEmptyRequiredFieldAndPassesOnceFilled()
    {
        using (Form form = new Form())
        {
            TextBox name = new TextBox { Name = "txtName" };
            form.Controls.Add(name);
            ValidatorExtender validator = new ValidatorExtender(new Container());
            validator.SetRequired(name, true);

            Assert.False(validator.Validate());
            name.Text = "کالا";
            Assert.True(validator.Validate());
        }
    }

    [Fact]
    public void ValidatorLetsTheFormDecideWhenItTurnsTheDefaultOff()
    {
        using (Form form = new Form())
        {
            TextBox amount = new TextBox { Name = "txtAmount", Text = "0" };
            form.Controls.Add(amount);
            ValidatorExtender validator = new ValidatorExtender(new Container());
            validator.SetRequired(amount, true);
            validator.ValidatePro += (s, e) =>
            {
                // With the default off, "0" passes the required check but is failed by the
                // handler.
                e.PerformDefault = false;
                e.ValidateOK = double.Parse(e.Control.Text) > 0;
            };

            Assert.False(validator.Validate());
            amount.Text = "3";
            Assert.True(validator.Validate());
            // The handler would throw on an empty text, so this can pass only if Validate no
            // longer checks a control that is not required.
            validator.SetRequired(amount, false);
            amount.Text = "";
            Assert.True(validator.Validate());
        }
    }

    [Fact]
    public void CompletionComboFindsTheItemByTheTypedText()
    {
        TypedComboBox combo = new TypedComboBox();
        combo.Items.AddRange(new object[] { "سیب زمینی", "Apple juice", "Green apple" });

        combo.Leave("green");
        Assert.Equal(2, combo.SelectedIndex);

        // A leading ^ matches only at the start, so "Apple juice" is chosen over "Green apple".
        // "green" and "زمین" match inside an item, whatever the case.
        combo.Leave("^app");
        Assert.Equal(1, combo.SelectedIndex);

        combo.Leave("زمین");
        Assert.Equal(0, combo.SelectedIndex);
    }

    [Fact]
    public void EasyDateTimeShowsTheDateAsItsPersianDate()
    {
        // 20 March 2024 is the first day of the Persian year 1403.
        EasyDateTime date = new EasyDateTime { Value = new DateTime(2024, 3, 20) };

        Assert.Equal("1403/01/01", date.Text);

        date.UsePersianFormat = false;
        // The expected text comes from the current culture, not a fixed string, because
        // ToShortDateString depends on it.
        Assert.Equal(new DateTime(2024, 3, 20).ToShortDateString(), date.Text);

        date.Value = null;
        Assert.Equal("", date.Text);
    }
}
