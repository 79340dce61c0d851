namespace EasyTaxpayer.Framework;

/// <summary>
/// The columns of table people behind PersonListForm's headings (the class is not in the source): a heading names
/// its own column, except the dates the list reads under their own names (LoadList); an empty name (no saved sort
/// level) gives the row key, id.
/// </summary>
internal static class ColumnFields
{
    public static string Get(string headerText)
    {
        switch (headerText)
        {
            case "":
            case null:
                return "id";
            case "填表日期":
                return "tianbrq";
            case "发证日期":
                return "signdate";
            case "生效日期":
                return "keepdate";
            default:
                return headerText;
        }
    }
}
