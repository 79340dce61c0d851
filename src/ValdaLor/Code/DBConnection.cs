using System.Collections.Generic;
using System.Data.OleDb;
using EasyTaxpayer;

namespace ValdaLor.Code;

/// <summary>
/// Utils.DBConnection: the program's connection (DataAccess.Connection, which it converts to) with the query
/// helpers User calls.
/// </summary>
public class DBConnection
{
    public bool HoldOnTextValue { get; set; }

    public static implicit operator OleDbConnection(DBConnection c) => DataAccess.Connection;

    public void Close() => DataAccess.Connection.Close();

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
    public bool ExecApplyQuery(string table, string field, string value, string idField, int id)
    {
        bool opened = DataAccess.selfConnOpen();
        OleDbCommand cmd = new OleDbCommand("SELECT COUNT(*) FROM " + table + " WHERE " + field + " = ? AND " + idField + " <> ?", DataAccess.Connection);
        cmd.Parameters.AddWithValue("@value", value);
        cmd.Parameters.AddWithValue("@id", id);
        int count = (int)cmd.ExecuteScalar();
        DataAccess.checkClose(opened);
        return count > 0;
    }

    /// <summary>
    /// The number of rows sql returns. The connection must be open.
    /// </summary>
    public int SelectCount(string sql) => (int)DataAccess.getCommandString("SELECT COUNT(*) FROM (" + sql + ")");
}
