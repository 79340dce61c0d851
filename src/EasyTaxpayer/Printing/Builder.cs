using ValdaLor.Code;

namespace ValdaLor.Controls;

/// <summary>
/// ReportHtml's person line under the name FactorPrintForm calls.
/// </summary>
internal static class Builder
{
    public static string FactorTopTable(string name, string tel, string mobile, string address, PrintTypes printType) => EasyTaxpayer.Printing.ReportHtml.GetPersonInfo(name, tel, mobile, address, printType);
}
