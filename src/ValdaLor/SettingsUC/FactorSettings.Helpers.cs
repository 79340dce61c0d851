using System.Linq;
using ValdaLor.Code;

namespace ValdaLor.SettingsUC;

// Names FactorSettings uses and no file in src holds, written from its calls and from DisplayInfo.

/// <summary>Positions in DisplayInfo.ShowValues (DisplayInfo.Read reads FactorA4..FactorRasmi from 73..76).</summary>
internal enum DataItems
{
    FactorA4 = 73,
    FactorA5,
    FactorRoll,
    FactorRasmi
}

/// <summary>A show option as DisplayInfo keeps it: 1 hidden, 2 shown.</summary>
internal enum ShowStatus
{
    N = 1,
    D = 2
}

/// <summary>The debtor line option, stored like every show option: 1 hidden, 2 shown.</summary>
internal enum FactorDebtor
{
    Hide = 1,
    Show = 2
}

internal static class GoodsTools
{
    /// <summary>A product's full name: its name parts that are not empty, one space apart.</summary>
    public static string BuildName(params string[] parts) => string.Join(" ", parts.Where(p => !string.IsNullOrEmpty(p)));
}

internal static class HeaderTools
{
    /// <summary>The seller's header of an invoice preview: title, then address, phone and postal code, then the codes.</summary>
    public static string BuildHeader(string title, string address, string tel, string postalCode, PrintTypes print, string economicalCode, string registerNumber) =>
        "<div align='center'><b>" + title + "</b></div><div align='center'>" + address + " - " + tel + " - " + postalCode
        + (print == PrintTypes.Thermal ? "<br/>" : " - ") + economicalCode + " - " + registerNumber + "</div>";
}
