using System.Data.OleDb;
using EasyTaxpayer;
using ValdaLor.Classes;

namespace fmodHYedG3vIvsrFfG5;

/// <summary>
/// The obfuscated name of DataAccess that several files derive from or call: each member hands on to the
/// DataAccess member of the same shape.
/// </summary>
internal class O93J0LePctOs1eFmtcg : DataAccess
{
    public static OleDbConnection A0nMluQHi2 => Connection;

    public static int KWYeCNFSnJ(string str) => setCommand(str);

    public static object mWyezxbSBx(string str) => getCommandString(str);

    public static string eBiM7j1Fct(string codeTable, string codeIDField, string date, string numberField, Constants.FactorPatterns pattern) =>
        GetFactorNumber(codeTable, codeIDField, date, numberField, pattern);

    public static bool d2QMQRSehZ(string netversion, string version) => CheckNewVersionBool(netversion, version);

    public static bool zpUe0pt0Iv(string table, string where, string valueWhere, string field, int subField, bool noOpenConn) =>
        RecordExists(table, where, valueWhere, field, subField, noOpenConn);

    public static bool kbuea4jAPX(string table, string where, string valueWhere, string where2, string valueWhere2, string field, int subField, bool noOpenConn) =>
        RecordExists(table, where, valueWhere, where2, valueWhere2, field, subField, noOpenConn);

    public static bool oeMeB3eUWt(string table, string where, string valueWhere, string field, int subField) =>
        RecordExists(table, where, valueWhere, field, subField);

    public static bool EANM9x1t0M(string table, string codeField, int code) => IsCodeExist(table, codeField, code);

    public static bool y6AMklhmq8(string table, string codeField, int code, string where) => IsCodeExist(table, codeField, code, where);

    public static void vvtMY2Vsoq(ValdaLor.Code.BackupTypes backupType, bool log) => BackupData(backupType, log);

    /// <summary>The version the data file records (Operation.CurrentVersion, as CheckNewVersion reads it).</summary>
    public static string XlAM5FonN8()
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
    public static bool thkeHtHcUV(string sql, string parameterName, string value, string groupField, string groupValue, string mode, int id)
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
}
