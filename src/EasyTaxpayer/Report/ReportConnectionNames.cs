using System.Data.OleDb;
using EasyTaxpayer;

// Two more names of the program's connection, as PersonReportForm (DataConnection.CN) and ServiceReportForm
// (DbManager.Con) call it; like the names in ConnectionNames.cs they hand on to DataAccess.Database.

internal class DataConnection : DataAccess.Database
{
    public static OleDbConnection CN => Connection;
    public static OleDbConnection ConnectionOleDb => Connection;
}

internal class DbManager : DataAccess.Database
{
    public static OleDbConnection Con => Connection;
}
