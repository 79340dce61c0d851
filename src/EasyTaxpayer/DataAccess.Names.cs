using System.Data.OleDb;
using ValdaLor.Code;

namespace EasyTaxpayer;

/// <summary>
/// The connections and their helpers under the other names the screens use (gaps/start-and-mainform.md):
/// Database and SqlHelper run on Connection, myConnectionLocal is LocalConnection.
/// </summary>
internal partial class DataAccess
{
    public static OleDbConnection myConnectionLocal => LocalConnection;

    /// <summary>
    /// Whether another row than the one with this id already holds value in field.
    /// </summary>
    public static bool IsDuplicate(string table, string field, string value, string idField, int id) =>
        Utils.DBConnection.ExecApplyQuery(table, field, value, idField, id);

    /// <summary>
    /// Its Execute helpers open the connection when it is closed and close it again only then.
    /// </summary>
    public class Database : DataAccess
    {
        public static OleDbConnection myConnection => Connection;
        public static void OpenConnection() => Utils.OpenConnection();
        public static int Execute(string sql) => Utils.ExecuteNonQuery(sql);
        public static int ExecuteNonQuery(string sql) => Utils.ExecuteNonQuery(sql);
        public static object ExecuteScalar(string sql) => Utils.ExecuteScalar(sql);
    }

    public class SqlHelper : Database
    {
    }
}
