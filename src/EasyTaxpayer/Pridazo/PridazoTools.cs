using System;

namespace EasyTaxpayer.Pridazo;

/// <summary>
/// Buyer kind of a taxpayer (TAX.TAX_TYPE): stored as its place in TpAddForm's list, 1 to 6.
/// </summary>
public static class TaxTypeConverter
{
    private static readonly string[] Titles = { "حقیقی", "حقوقی", "خارجی", "مصرف کننده", "غیر ایرانی", "سایر" };

    /// <summary>The title for a stored code; "" for an empty or unknown code.</summary>
    public static string ToTitle(string code) =>
        int.TryParse(code, out int i) && i >= 1 && i <= Titles.Length ? Titles[i - 1] : "";

    /// <summary>The code for a title; 0 for a title not in the list.</summary>
    public static int ToCode(string title) => Array.IndexOf(Titles, title) + 1;
}

/// <summary>
/// Names shown in the taxpayers' invoice list (tblSellFact / tblBackFact). The tables keep the
/// names themselves (InOut, DocState such as "نهائی"), so they are shown as stored.
/// </summary>
public static class StrTools
{
    public static string GetInOutTypeName(string inOut) => inOut.Trim();

    public static string GetDocStateName(string docState) => docState.Trim();
}

/// <summary>
/// Names shown in the bill detail list: the record's kind (it1) and state (s1), shown as stored.
/// </summary>
public static class DocFa
{
    public static string it1(string kind) => kind.Trim();

    public static string s1(string state) => state.Trim();
}

/// <summary>The descriptions BillEditForm shows for a bill and its credit terms, as stored.</summary>
public static class DescriptionHelper
{
    public static string GetBilDescription(string description) => description.Trim();

    public static string GetConCredDescription(string description) => description.Trim();
}
