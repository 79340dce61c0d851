using System.Collections.Generic;
using System.Data.OleDb;
using EasyTaxpayer;

namespace ValdaLor.Code;

/// <summary>
/// Utils.DBConnection (also Database.Instance): the program's connection (DataAccess.Connection, which it
/// converts to) with the query helpers its callers use.
/// </summary>
public class DBConnection
{
    public bool HoldOnTextValue { get; set; }

    public static implicit operator OleDbConnection(DBConnection c) => DataAccess.Connection;

    public OleDbConnection Connection => DataAccess.Connection;

    public void Close() => DataAccess.Connection.Close();

    public int ExecuteNonQuery(string sql) => Utils.ExecuteNonQuery(sql);

    /// <summary>
    /// Runs on the open connection.
    /// </summary>
    public int ExecNoneQuery(string sql) => DataAccess.setCommand(sql);

    /// <summary>
    /// Inserts with the next free number in fields[0] and returns it.
    /// </summary>
    public int ExecInsert(List<DBQueryField> fields, string table) => DataAccess.InsertAllNewCode(fields, table);

    /// <summary>
    /// Updates the row whose key is fields[0]; returns the rows changed.
    /// </summary>
    public int ExecUpdate(List<DBQueryField> fields, string table) => DataAccess.EditAll(fields, table);

    /// <summary>
    /// Whether another row than the one with this id already holds value in field.
    /// </summary>
    public bool ExecApplyQuery(string table, string field, string value, string idField, int id) => DataAccess.Exists(table, field, value, idField, id);

    /// <summary>
    /// The number of rows sql returns. The connection must be open.
    /// </summary>
    public int SelectCount(string sql) => (int)DataAccess.getCommandString("SELECT COUNT(*) FROM (" + sql + ")");
}
