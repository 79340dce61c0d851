// Stand-in for System.Data.OleDb: Mono's OLE DB throws "OleDb is not implemented" and the Jet engine cannot be had
// here, so these are the OLE DB types and members the program calls, compiled into the program (CS0436), handing
// on to SQLite through Mono.Data.Sqlite. "Data Source=NAME.mdb" (Provider, password ... ignored) opens NAME.mdb
// as an SQLite file, a relative name in the program's folder; a missing file is made from Schema.sql beside the
// exe. Parameters bind by position whatever their names (? or @x), as OLE DB does. Integers come back as Int32
// as Jet's Long and Count do. The Jet SQL the kept SQL uses and SQLite lacks is translated in Translate.
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb;

public class OleDbConnection
{
    internal SqliteConnection Inner;

    static OleDbConnection() => SqliteFunction.RegisterFunction(typeof(CDateFunction));

    public OleDbConnection() { }
    public OleDbConnection(string connectionString) => ConnectionString = connectionString;

    public string ConnectionString { get; set; } = "";
    private string DataSource => Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
        Regex.Match(ConnectionString, @"Data Source\s*=\s*([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value.Trim().Replace('\\', '/'));
    public ConnectionState State => Inner?.State ?? ConnectionState.Closed;

    public void Open()
    {
        if (State == ConnectionState.Open) throw new InvalidOperationException("The connection is already open.");
        bool create = !File.Exists(DataSource);
        Inner = new SqliteConnection("Data Source=" + DataSource);
        Inner.Open();
        if (!create) return;
        try
        {
            new SqliteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema.sql")), Inner).ExecuteNonQuery();
        }
        catch
        {
            Inner.Close();
            File.Delete(DataSource);
            throw;
        }
    }

    public void Close() => Inner?.Close();
    public DbTransaction BeginTransaction() => Inner.BeginTransaction();
    public DataTable GetSchema(string collectionName, string[] restrictionValues) => Inner.GetSchema(collectionName, restrictionValues);
}

public class OleDbCommand
{
    public OleDbCommand() { }
    public OleDbCommand(string cmdText) => CommandText = cmdText;
    public OleDbCommand(string cmdText, OleDbConnection connection)
    {
        CommandText = cmdText;
        Connection = connection;
    }

    public string CommandText { get; set; }
    public OleDbConnection Connection { get; set; }
    public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

    public int ExecuteNonQuery()
    {
        using SqliteCommand cmd = Build();
        return cmd.ExecuteNonQuery();
    }

    public object ExecuteScalar()
    {
        using SqliteCommand cmd = Build();
        return OleDbDataReader.Jet(cmd.ExecuteScalar());
    }

    public OleDbDataReader ExecuteReader() => new OleDbDataReader(Build().ExecuteReader());

    private SqliteCommand Build()
    {
        SqliteCommand cmd = new SqliteCommand(Translate(CommandText), Connection.Inner);
        foreach (object value in Parameters)
        {
            // Dates go in as the text SQLite's datetime() writes, so they compare with Now and #date# values.
            cmd.Parameters.Add(new SqliteParameter { Value = value is DateTime d ? d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) : value ?? DBNull.Value });
        }
        return cmd;
    }

    internal static string Translate(string sql)
    {
        // Quoted text and [bracketed] names are kept as they are.
        string[] parts = Regex.Split(sql, @"('(?:[^']|'')*'|\[[^\]]*\])");
        for (int i = 0; i < parts.Length; i += 2)
        {
            // #date# literals: DataAccess.InsertAll/EditAllNoConnection "#yyyy/MM/dd HH:mm#", AutoBackup "UPDATE Operation SET LastBackup = #MM/dd/yyyy#".
            parts[i] = Regex.Replace(parts[i], "#([^#]*)#", m => "'" + DateTime.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'");
            // Now: DataAccess.InsertAll "VALUES (..., Now)", EditAllNoConnection "SET x = Now", BillListForm "taxBillTime=now()".
            parts[i] = Regex.Replace(parts[i], @"\bnow\b(\s*\(\s*\))?", "datetime('now','localtime')", RegexOptions.IgnoreCase);
            // Parameters by position: "where formName=?" (CustomShow), "= @where" (DataAccess.RecordExists).
            parts[i] = Regex.Replace(parts[i], @"\?|@\w+", "?");
            // If(...): BillListForm "select If(count(ErrorList.id)>0,true,false)", "SELECT if(max(saaserNo)>0,...)".
            parts[i] = Regex.Replace(parts[i], @"\bif\s*\(", "iif(", RegexOptions.IgnoreCase);
            // Table.column in SET: BillEditForm "UPDATE t SET t.AccDesc = ?", BillListForm "update t set ..., t.taxBillType=?".
            parts[i] = Regex.Replace(parts[i], @"\bset\b.*?(?=\bwhere\b|$)", m => Regex.Replace(m.Value, @"\b\w+\.(\w+\s*=)", "$1"),
                RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }
        sql = string.Concat(parts);
        // TOP n: User.GetDefaultFirst "select top 1 * from T_User ...", "SELECT TOP 1 Price FROM ... WHERE ..." inside a query.
        for (Match m; (m = Regex.Match(sql, @"\bselect\s+top\s+(\d+)\s", RegexOptions.IgnoreCase)).Success;)
        {
            int end = m.Index, depth = 0;
            for (; end < sql.Length && depth >= 0; end++)
            {
                depth += sql[end] == '(' ? 1 : sql[end] == ')' ? -1 : 0;
                if (sql[end] == '\'') end = sql.IndexOf('\'', end + 1);
            }
            end = depth < 0 ? end - 1 : sql.TrimEnd(' ', '\r', '\n', '\t', ';').Length;
            sql = sql.Substring(0, m.Index) + "select " + sql.Substring(m.Index + m.Length, end - m.Index - m.Length) + " LIMIT " + m.Groups[1].Value + sql.Substring(end);
        }
        return sql;
    }
}

public class OleDbParameterCollection : List<object>
{
    // OLE DB binds by position: the name is only a label.
    public void AddWithValue(string parameterName, object value) => Add(value);
}

public class OleDbDataReader
{
    private readonly SqliteDataReader reader;

    internal OleDbDataReader(SqliteDataReader reader) => this.reader = reader;

    // Jet's Long Integer, Count and Max come back as Int32; SQLite gives Int64.
    internal static object Jet(object value) => value is long l && l >= int.MinValue && l <= int.MaxValue ? (int)l : value;

    public object this[int i] => Jet(reader.GetValue(i));
    public object this[string name] => Jet(reader.GetValue(reader.GetOrdinal(name)));
    public bool HasRows => reader.HasRows;
    public int FieldCount => reader.FieldCount;
    public bool Read() => reader.Read();
    public void Close() => reader.Close();
}

// CDate: SalesDataAccess "DELETE FROM CHECKBILL WHERE BillDate = CDate(@BillDate)" and the like.
[SqliteFunction(Name = "CDate", Arguments = 1, FuncType = FunctionType.Scalar)]
internal class CDateFunction : SqliteFunction
{
    public override object Invoke(object[] args) => args[0] is string s && DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d)
        ? d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) : args[0];
}
