using System.Data.OleDb;
using EasyTaxpayer;

// More names of the program's two connections, as the screens call them, in the
// global namespace so every caller finds them (and ValdaLor.Code.Database, which some callers name so). Each
// hands on to DataAccess.Database (Connection and its Execute helpers); LocalDatabase is DataAccess.LocalConnection.

internal class Database : DataAccess.Database
{
}

internal class DataBase : DataAccess.Database
{
}

internal class DbHelper : DataAccess.Database
{
    public static int ExecuteSql(string sql) => ExecuteNonQuery(sql);
}

internal class Globals : DataAccess.Database
{
    public static OleDbConnection oConn => Connection;
    // The DC setting PersonGroupAddForm compares with a hidden string; it is stored nowhere readable, so it is unset.
    public static string DC;
    public static object ExecuteCommand(string sql) => ExecuteScalar(sql);

    public class DataAccess : Globals
    {
        public static OleDbConnection DatabaseConnection => Connection;
    }
}

internal class Global : DataAccess.Database
{
    public static OleDbConnection appConn => Connection;
}

internal class OleDbFa : DataAccess.Database
{
    public static object GetValue(string sql) => ExecuteScalar(sql);
}

internal class Constance : DataAccess.Database
{
    public static OleDbConnection DB => Connection;
    public static object ExecuteCommand(string sql) => ExecuteScalar(sql);
}

internal class DBConnecting : DataAccess.Database
{
}

internal class DBConn : DataAccess.Database
{
    public static OleDbConnection conn => Connection;
}

internal class SPublic : DataAccess.Database
{
    public static OleDbConnection CnnV3 => Connection;

    // ProductPriceForm shows the product prices as a tab of the main window: the product list, an MDI child of it
    // (the one already open, else a new one), brought to the front when activate is set.
    public enum PageIndexes { ProductPrices }

    public static void ShowMDITab(PageIndexes page, bool activate)
    {
        System.Windows.Forms.Form f = System.Linq.Enumerable.FirstOrDefault(Program.MainForm.MdiChildren, c => c is EasyTaxpayer.Products.ProductListForm)
            ?? new EasyTaxpayer.Products.ProductListForm { MdiParent = Program.MainForm };
        f.Show();
        if (activate) f.Activate();
    }
}

internal class FormVariables : DataAccess.Database
{
}

internal class FinAccUtils : DataAccess.Database
{
}

internal class ServerDatabase : DataAccess.Database
{
}

internal class CheckRevenueManager : DataAccess.Database
{
}

internal class EasyTaxPayerForm : DataAccess.Database
{
    public static OleDbConnection AppConnection => Connection;
}

internal class DbCo : DataAccess.Database
{
    public static OleDbConnection CurrentConnection => Connection;
    public static object FuncByConnection(string sql) => ExecuteScalar(sql);
    public static int NonqueryByConnection(string sql) => ExecuteNonQuery(sql);
    public static bool OpenByExistence(string table, string where, string valueWhere, string field, int subField) =>
        RecordExists(table, where, valueWhere, field, subField);
}

internal class LocalDatabase : DataAccess
{
    public static new OleDbConnection Connection => LocalConnection;
    public static object ExecuteScalar(string sql) => new OleDbCommand(sql, LocalConnection).ExecuteScalar();
    public static int ExecuteNonQuery(string sql) => setCommandLocal(sql);

    public class Connections : LocalDatabase
    {
    }
}

namespace ValdaLor.Code
{
    internal class Database : DataAccess.Database
    {
    }
}
