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
}
