namespace EasyTaxpayer.Report;

/// <summary>
/// The select list of the access-log query; UserLogReportForm appends ".FullName FROM Logs ...".
/// </summary>
internal static class LogQuery
{
    public static string SelectColumns() => "SELECT Logs.ID, Logs.Name, Logs.Type, Logs.DateAndTime, Logs.[Desc], Logs.UserID, [User].UserName, [User]";
}
