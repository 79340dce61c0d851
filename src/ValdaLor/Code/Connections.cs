using System.Data.OleDb;
using EasyTaxpayer;

namespace ValdaLor.Code;

/// <summary>
/// The program's two connections under the names Utils uses: Local is DataAccess.Connection (read live, so it
/// follows LoadSettings when that switches the file), Local_backup is DataAccess.LocalConnection.
/// </summary>
public static class Connections
{
    public static bool UseExternalBackser;

    public static OleDbConnection Local => DataAccess.Connection;
    public static OleDbConnection Local_backup => DataAccess.LocalConnection;
    public static OleDbConnection LocalConnection => DataAccess.LocalConnection;

    /// <summary>
    /// Runs on the open Local connection.
    /// </summary>
    public static int Execute(string sql) => DataAccess.setCommand(sql);

    /// <summary>
    /// Runs on the open Local connection; no row gives 0, which is what its callers test for.
    /// </summary>
    public static object ExecuteScalar(string sql) => DataAccess.getCommandString(sql) ?? 0;
}
