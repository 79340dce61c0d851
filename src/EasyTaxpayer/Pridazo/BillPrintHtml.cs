using System.Collections.Generic;
using System.Net;
using System.Text;

namespace EasyTaxpayer.Pridazo;

/// <summary>
/// Pages of BillPrintForm. The print templates it names (FactorPrint.aspx, CostPrint.aspx,
/// CostUsedPrint.aspx) are not in the source, so each page is the form's values in order, one row
/// each, on a right-to-left page; a key of "true" marks a value shown bold. halfPage true is the
/// half A4 layout.
/// </summary>
public static class BillPrintHtml
{
    /// <summary>A national code or id as printed: as stored, without blanks.</summary>
    public static string PrintedNationalId(string code) => code.Trim();

    /// <summary>The buyer's national code or id as printed: as stored, without blanks.</summary>
    public static string PrintedBuyerNationalId(string code) => code.Trim();

    /// <summary>The sale bill page.</summary>
    public static string SaleBillPage(string template, List<string> keys, List<string> values, bool halfPage) => Page(template, keys, values, halfPage);

    /// <summary>The cost page.</summary>
    public static string CostPage(string template, List<string> keys, List<string> values, bool halfPage) => Page(template, keys, values, halfPage);

    /// <summary>The used-cost page.</summary>
    public static string UsedCostPage(string template, List<string> keys, List<string> values, bool halfPage) => Page(template, keys, values, halfPage);

    private static string Page(string template, List<string> keys, List<string> values, bool halfPage)
    {
        var html = new StringBuilder("<html><body dir=\"rtl\" style=\"width:" + (halfPage ? "148mm" : "210mm") + "\"><table border=\"1\" title=\"" + template + "\">");
        for (int i = 0; i < values.Count; i++)
        {
            string value = WebUtility.HtmlEncode(values[i]);
            html.Append("<tr><td>").Append(i < keys.Count && keys[i] == "true" ? "<b>" + value + "</b>" : value).Append("</td></tr>");
        }
        return html.Append("</table></body></html>").ToString();
    }
}
