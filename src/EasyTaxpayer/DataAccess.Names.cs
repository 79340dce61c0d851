using System.Data.OleDb;
using ValdaLor.Classes;
using ValdaLor.Code;

namespace EasyTaxpayer;

/// <summary>
/// The connections and their helpers under the other names the screens use:
/// Database and SqlHelper run on Connection, myConnectionLocal is LocalConnection.
/// </summary>
internal partial class DataAccess
{
    public static OleDbConnection myConnectionLocal => LocalConnection;

    /// <summary>
    /// Whether another row than the one with this id already holds value in field.
    /// </summary>
    public static bool IsDuplicate(string table, string field, string value, string idField, int id) => Exists(table, field, value, idField, id);

    /// <summary>The version the data file records (Operation.CurrentVersion, as CheckNewVersion reads it).</summary>
    public static string GetStoredVersion()
    {
        ValdaLor.Code.Utils.OpenConnection();
        string version = getCommandString("SELECT MAX(CurrentVersion) FROM Operation").ToString();
        Connection.Close();
        return version;
    }

    /// <summary>
    /// SubAddForm's duplicate-name check: whether sql, its one ? taking value, finds a row whose first column is
    /// not id. The group field, its value and the mode the callers also pass are not used: the columns they name
    /// are in no table the form writes, and what the mode meant is not in the source.
    /// </summary>
    public static bool NameExistsInOtherRow(string sql, string parameterName, string value, string groupField, string groupValue, string mode, int id)
    {
        bool opened = selfConnOpen();
        OleDbCommand cmd = new OleDbCommand(sql, Connection);
        cmd.Parameters.AddWithValue(parameterName, value);
        bool found = false;
        OleDbDataReader reader = cmd.ExecuteReader();
        while (reader.Read() && !found)
            found = System.Convert.ToInt32(reader[0]) != id;
        reader.Close();
        checkClose(opened);
        return found;
    }

    // GetFactorNumber (the next free number of a numbering pattern) under the names the screens use.
    public static string NextNumber(string t, string id, string date, string number, Constants.FactorPatterns p) => GetFactorNumber(t, id, date, number, p);
    public static string NewSerial(string t, string id, string date, string number, Constants.FactorPatterns p) => GetFactorNumber(t, id, date, number, p);
    public static string NewFactorNumber(string t, string id, string date, string number, Constants.FactorPatterns p) => GetFactorNumber(t, id, date, number, p);
    public static string AutoCode(string t, string id, string date, string number, Constants.FactorPatterns p) => GetFactorNumber(t, id, date, number, p);
    public static string CreateNumber(string t, string id, string date, string number, Constants.FactorPatterns p) => GetFactorNumber(t, id, date, number, p);
    public static string FixValue(string t, string id, string date, string number, Constants.FactorPatterns p) => GetFactorNumber(t, id, date, number, p);
    public static string GetPatternText(string t, string id, string date, string number, Constants.FactorPatterns p) => GetFactorNumber(t, id, date, number, p);
    public static string GetPatternNumber(string t, string id, string date, string number, Constants.FactorPatterns p) => GetFactorNumber(t, id, date, number, p);

    /// <summary>
    /// Its Execute helpers open the connection when it is closed and close it again only then.
    /// </summary>
    public class Database : DataAccess
    {
        public static OleDbConnection myConnection => Connection;
        public static DBConnection Instance => Utils.DBConnection;
        public static void OpenConnection() => Utils.OpenConnection();
        public static int Execute(string sql) => Utils.ExecuteNonQuery(sql);
        public static int ExecuteNonQuery(string sql) => Utils.ExecuteNonQuery(sql);
        public static object ExecuteScalar(string sql) => Utils.ExecuteScalar(sql);
    }

    public class SqlHelper : Database
    {
    }
}
