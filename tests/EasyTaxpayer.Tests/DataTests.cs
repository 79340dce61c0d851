/*
 * Each test points DataAccess's two static connections at its own data file, named with a fresh
 * GUID, and makes user 1, admin, the current user. The field initializers run before the
 * constructor body, so they capture the previous connections and user before they are replaced.
 * Dispose closes the connection, deletes the file and puts those values back. Tests open and close
 * DataAccess.Connection around each direct query.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using ValdaLor.Classes;
using ValdaLor.Code;
using Xunit;

namespace EasyTaxpayer.Tests;

/// <summary>
/// The data file through DataAccess and the program's record classes, each test on a fresh data file made from
/// the shipped schema.
/// </summary>
public class DataTests : IDisposable
{
    /// <summary>
    /// The N format gives 32 hex digits with no hyphens, so the name fits into the file name and
    /// the connection string as one token.
    /// </summary>
    private readonly string name = "DataTests-" + Guid.NewGuid().ToString("N");
    /// <summary>
    /// These are read before the constructor replaces the statics, so Dispose can restore what the
    /// rest of the test run uses.
    /// </summary>
    private readonly OleDbConnection connection = DataAccess.Connection, localConnection = DataAccess.LocalConnection;
    private readonly User currentUser = User.CurrentUser;

    public DataTests()
    {
        DataAccess.Connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + name + ".mdb;Jet OLEDB:Database Password=");
        DataAccess.LocalConnection = new OleDbConnection(DataAccess.Connection.ConnectionString);
        User.CurrentUser = new User(1, "admin");
    }

    public void Dispose()
    {
        // The connection is closed before the delete so it does not keep the file in use.
        DataAccess.Connection.Close();
        File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name + ".mdb"));
        DataAccess.Connection = connection;
        DataAccess.LocalConnection = localConnection;
        User.CurrentUser = currentUser;
    }

    [Fact]
    public void FirstStartMakesTheDataFileAndTheNextReusesIt()
    {
        string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name + ".mdb");
        Assert.False(File.Exists(file));

        // Nothing creates the file before this read, and the assertions after it check that the
        // file now exists and the first user has ID 1.
        User first = User.GetDefaultFirst();

        Assert.True(File.Exists(file));
        Assert.Equal(1, first.ID);
        Log.Insert(new Log { Name = "start", Type = 1, Desc = "first" });

        // A new connection object with the same string shows the log row was written into the
        // file.
        DataAccess.Connection = new OleDbConnection(DataAccess.Connection.ConnectionString);
        Assert.Equal("first", Log.Get(1).Desc);
    }

    [Fact]
    public void UserIsReadBackWithItsAccessList()
    {
        User user = new User(0, "ali") { Password = "1", FirstName = "Ali", LastName = "Rezaei" };
        user.AccessList.Add(new UserAccess { FormID = 3, FormTag = "frmPerson", Value = 5 });
        user.AccessList.Add(new UserAccess { FormID = 4, FormTag = "frmProduct", Value = 1 });

        // Admin already holds ID 1 in a new file, so the inserted user gets 2.
        int id = User.Insert(user);
        User read = User.Get(id);
        read.AccessList = UserAccess.GetList(id);

        Assert.Equal(2, id);
        Assert.Equal("Ali Rezaei", read.FullName);
        Assert.Equal(new[] { "frmPerson", "frmProduct" }, read.AccessList.ConvertAll(a => a.FormTag));
        // The stored value holds the rights taken away: view and edit from the first, view from the second.
        User current = User.CurrentUser;
        // HasAccess is checked with the read user as current, and the finally puts back the
        // previous user.
        User.CurrentUser = read;
        try
        {
            Assert.False(read.AccessList[0].HasAccess(AccessRules.Edit, false));
            Assert.True(read.AccessList[1].HasAccess(AccessRules.Edit, false));
        }
        finally
        {
            User.CurrentUser = current;
        }
    }

    [Fact]
    public void RecordExistsFindsARowAndMissesAnother()
    {
        // A row counts only when the name matches and U_ID equals the last argument: admin with 1
        // is found, while admin with 2 and an unknown name with -1 are not.
        Assert.True(DataAccess.RecordExists("T_User", "UserName", "admin", "U_ID", 1));
        Assert.False(DataAccess.RecordExists("T_User", "UserName", "admin", "U_ID", 2));
        Assert.False(DataAccess.RecordExists("T_User", "UserName", "nobody", "U_ID", -1));
    }

    [Fact]
    public void LogRowIsReadBackByTheAccessLogReport()
    {
        int id = Log.Insert(new Log { Name = "PC1", Type = 4, Desc = "backup" });

        // UserLogReportForm.GetLogList's query, its select list written out.
        Utils.OpenConnection();
        // Both date bounds are null, so only the field name is passed. The row just written must
        // come first under the descending time order.
        OleDbDataReader r = Utils.GetDateCmd(
            "SELECT Logs.ID, Logs.Name, Logs.Type, Logs.DateAndTime, Logs.Desc, Logs.UserID, [User].UserName, [User]"
            + ".FullName FROM Logs LEFT JOIN [User] ON Logs.UserID=[User].ID "
            + "WHERE Logs.UserID=1 " + " " + "ORDER BY Logs.DateAndTime DESC  , Logs.Name",
            "DateAndTime", null, null).ExecuteReader();
        Assert.True(r.Read());
        Log log = new Log((int)r["ID"], r["Name"].ToString()) { Type = (int)r["Type"], DateAndTime = (DateTime)r["DateAndTime"], Desc = r["Desc"].ToString(), UserID = (int)r["UserID"], UserName = r["UserName"].ToString() };
        r.Close();
        DataAccess.Connection.Close();

        Assert.Equal(id, log.ID);
        Assert.Equal(("PC1", 4, "backup", 1, "admin"), (log.Name, log.Type, log.Desc, log.UserID, log.UserName));
        Assert.True((DateTime.Now - log.DateAndTime).TotalMinutes < 1);
    }

    [Fact]
    public void ParametersBindByPositionWhateverTheirNames()
    {
        Utils.OpenConnection();
        // OLE DB binds parameters in the order they are added and ignores their names. "admin"
        // fills the first placeholder, @b, and 1 fills @a, so the query matches the admin row.
        OleDbCommand cmd = new OleDbCommand("SELECT COUNT(*) FROM T_User WHERE UserName = @b AND U_ID = @a", DataAccess.Connection);
        cmd.Parameters.AddWithValue("@a", "admin");
        cmd.Parameters.AddWithValue("@b", 1);
        int count = (int)cmd.ExecuteScalar();
        DataAccess.Connection.Close();

        Assert.Equal(1, count);
    }

    [Fact]
    public void BothDateFiltersKeepOnlyTheDaysBetweenTheirBounds()
    {
        Utils.OpenConnection();
        foreach (int day in new[] { 1, 5, 10 })
            new OleDbCommand("INSERT INTO Reminder (DueDate, Title) VALUES (#2024/03/" + day.ToString("00") + "#, 'r')", DataAccess.Connection).ExecuteNonQuery();
        int Count(OleDbCommand cmd) => Convert.ToInt32(cmd.ExecuteScalar());
        DateTime March(int day) => new DateTime(2024, 3, day);

        Assert.Equal(1, Count(Utils.GetDateCmdWithFunc("SELECT COUNT(*) FROM Reminder WHERE 1=1 DATE", "importantDate", March(2), March(6))));
        // Each placeholder takes a field and a range. Of the three days, 5 and 10 lie within 2–11,
        // and only 5 also lies within 4–9, so one row remains.
        Assert.Equal(1, Count(Utils.GetDateCmd("SELECT COUNT(*) FROM Reminder WHERE 1=1 @FIELD @FIELD2", "importantDate", March(2), March(11), "DueDate", March(4), March(9))));
        DataAccess.Connection.Close();
    }

    [Fact]
    public void CustomSortIsSavedAndFoundByFormName()
    {
        CustomSort sort = new CustomSort(0, "گزارش") { Level1Name = "تاریخ", Level1Asc = true, Level2Name = "نام" };
        sort.ID = CustomSort.Insert(sort);
        CustomShow.InsertGroup("گزارش", new List<CustomShow> { new CustomShow { FormName = "گزارش", ColumnNameFa = "نام" } });

        CustomSort read = CustomSort.Get("گزارش");

        // Level2Asc was never set, so its default of false must survive the round trip.
        Assert.Equal((sort.ID, "تاریخ", true, "نام", false), (read.ID, read.Level1Name, read.Level1Asc, read.Level2Name, read.Level2Asc));
        Assert.Equal("نام", CustomShow.GetList("گزارش")[0].ColumnNameFa);
    }
}
