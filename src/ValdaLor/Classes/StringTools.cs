using System.Linq;

namespace ValdaLor.Classes;

/// <summary>
/// Text checks and marks used by barcodes, Excel export and reports.
/// </summary>
public static class StringTools
{
    private const string Code39Characters = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%";
    /// <summary>The invisible mark put before an exported code so Excel keeps it as text.</summary>
    private const string HiddenChar = "\u200C";

    /// <summary>Whether every character is printable ASCII, as the Code 128 fonts need.</summary>
    public static bool CodeASCII(string text) => text.All(c => c >= 32 && c <= 126);

    /// <summary>Whether every character belongs to the Code 39 set.</summary>
    public static bool Code39(string text) => text.All(c => Code39Characters.IndexOf(c) >= 0);

    public static string AddHiddenChar() => HiddenChar;

    public static string AddHiddenChar(string text) => HiddenChar + text;

    /// <summary>The birth certificate serial: its letter series, then its number.</summary>
    public static string GetShenasnamehSerial(string number, string letter, string fatherName) => (letter + " " + number).Trim();
}
