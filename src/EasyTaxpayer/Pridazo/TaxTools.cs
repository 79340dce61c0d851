namespace EasyTaxpayer.Pridazo;

/// <summary>
/// Text of the tax columns in the bill list: the reference number the tax system gave and the
/// bill's description, shown as stored, without surrounding blanks.
/// </summary>
public static class TaxTools
{
    public static string FormatReference(string reference) => reference.Trim();

    public static string FormatDescription(string description) => description.Trim();
}
