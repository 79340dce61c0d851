/*
 * Each assertion pairs a worked input with its expected output from a static helper. Only the
 * amount-in-words check touches the shared app: it reads TestApp.Main and changes
 * Utils.DisplayData.FormatMoney for one call, and finally restores it.
 */
using System;
using System.Linq;
using EasyTaxpayer.Utilities;
using ValdaLor.Classes;
using ValdaLor.Code;
using Xunit;

namespace EasyTaxpayer.Tests;

/// <summary>
/// The shared helpers the screens rest on: number parsing and barcode check digits (Numeral),
/// unit conversion, the Persian calendar dates that settings are stored in, and invoice numbering.
/// </summary>
public class LibraryTests
{
    [Fact]
    public void ToDoubleReadsANumberAndGivesZeroForText()
    {
        // The input is formatted with the current culture rather than written as a fixed string.
        Assert.Equal(1250.5, Numeral.ToDouble(1250.5.ToString()));
        Assert.Equal(0, Numeral.ToDouble("abc"));
    }

    [Fact]
    public void GetCheckSumGivesTheEan13CheckDigit()
    {
        // Digits in odd places sum to 4+0+3+1+3+9 = 20 and digits in even places to 0+6+8+3+3+3 =
        // 23. 20 + 23 × 3 = 89, and 10 − 9 gives the check digit 1.
        Assert.Equal(1, Numeral.GetCheckSum("400638133393"));
        // A five-digit input gives 0 rather than a check digit.
        Assert.Equal(0, Numeral.GetCheckSum("12345"));
    }

    [Fact]
    public void UnitConverterConvertsBetweenTwoUnitsOfAGroup()
    {
        // Units is indexed by group: this test finds length in group 0, mass in 1, area in 2 and
        // time in 4.
        UnitConverter kilometer = UnitConverter.Units[0].Single(u => u.UnitName == "Kilometer");
        UnitConverter meter = UnitConverter.Units[0].Single(u => u.UnitName == "Meter");
        UnitConverter hour = UnitConverter.Units[4].Single(u => u.UnitName == "Hour");
        UnitConverter minute = UnitConverter.Units[4].Single(u => u.UnitName == "Minute");

        Assert.Equal(2000, UnitConverter.Convert(2, kilometer, meter));
        // As text, the result 2000 shows no decimal part.
        Assert.Equal("2000", UnitConverter.ConvertString(2, kilometer, meter));
        Assert.Equal(90, UnitConverter.Convert(1.5, hour, minute));

        UnitConverter Unit(int group, string name) => UnitConverter.Units[group].Single(u => u.UnitName == name);
        // These conversions are compared to 6 decimal places, allowing for floating-point error.
        Assert.Equal(1, UnitConverter.Convert(1000, Unit(1, "Gram"), Unit(1, "Kilogram")), 6);
        Assert.Equal(1000, UnitConverter.Convert(1, Unit(1, "Gram"), Unit(1, "Milligram")), 6);
        // One square yard is 3 × 3 = 9 square feet.
        Assert.Equal(9, UnitConverter.Convert(1, Unit(2, "Square Yard"), Unit(2, "Square Feet")), 6);
    }

    [Fact]
    public void APersianDateReadsBackAsTheSameDay()
    {
        // 20 March 2024 is the first day of the Persian year 1403.
        DateTime nowruz = new DateTime(2024, 3, 20);

        Assert.Equal("1403/01/01", PersianConvert.ToPersianDateString(nowruz));
        Assert.Equal(nowruz, PersianConvert.ParsePersianDate(PersianConvert.ToPersianDateString(nowruz)));
        // The Persian year has 12 months, so month 13 is invalid.
        Assert.False(PersianConvert.IsValidPersianDate("1403/13/01"));
        Assert.Equal("یک فروردین هزار و چهارصد و سه", PersianConvert.ToPersianDateInWords(nowruz));
        Assert.Equal("فروردین 1403", PersianConvert.FormatYearPeriod(14034));
    }

    [Fact]
    public void AnAmountInWordsNamesItsBillionsAndAnEvenTrillion()
    {
        Assert.Equal("دو میلیارد و پانصد میلیون", PersianConvert.NumberToWords("2500000000"));
        // This number is 2,000,005,000,000. The empty billions and thousands groups are left out
        // of the words.
        Assert.Equal("دو تریلیون و پنج میلیون", PersianConvert.NumberToWords("2000005000000"));
        // A negative money format keeps the fraction, which is read with its unit.
        _ = TestApp.Main;
        // FormatMoney is shared, so it is saved here and restored in finally.
        int format = Utils.DisplayData.FormatMoney;
        Utils.DisplayData.FormatMoney = -2;
        try { Assert.Equal("دوازده ممیز پنج دهم", PersianConvert.AmountToWords(12.5)); }
        finally { Utils.DisplayData.FormatMoney = format; }
    }

    [Fact]
    public void AStoredFontTextGivesItsSizeAndStyles()
    {
        // Size and style are read from the parts after the family. With no font-style part the
        // style is Regular.
        System.Drawing.Font plain = Printing.ReportHtml.ParseFont("Tahoma;10pt");
        Assert.Equal((10f, System.Drawing.FontStyle.Regular), (plain.Size, plain.Style));
        System.Drawing.Font styled = Printing.ReportHtml.ParseFont("Tahoma;9pt;font-style:Bold;Italic");
        Assert.Equal((9f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), (styled.Size, styled.Style));
        // A family name holding the letters "pt" keeps its size.
        Assert.Equal(12f, Printing.ReportHtml.ParseFont("Segoe Script;12pt").Size);
        // Each cell style names the family as such and gives the size in points.
        string family = "font-family: " + plain.FontFamily.Name + ";";
        Assert.Contains(family, Printing.ReportHtml.GetCellStyle(plain));
        Assert.Contains("font-size:10pt;", Printing.ReportHtml.GetCellStyle(plain));
        Assert.Contains(family, Printing.ReportHtml.GetSizedCellStyle(plain, 0, 20, 20));
        Assert.Contains(family, Printing.ReportHtml.GetSquareCellStyle(plain, 20));
    }

    [Fact]
    public void AnInvoiceNumberFollowsItsPattern()
    {
        // For 2024 the [$LT] part gives 24, and the number part gives 7 unchanged.
        Assert.Equal("24-7", Pattern.GetFactorNumber(new DateTime(2024, 5, 1), 7, "[$LT]-[$Number($D)]"));
        // 1 May 2024 falls in the second Persian month of 1403, so the date parts give 1403 and 2.
        Assert.Equal("1403-2-7", Pattern.GetFactorNumber(new DateTime(2024, 5, 1), 7, "[$Persian($DDD)]-[$Persian($DD)]-[$Number($D)]"));
    }
}
