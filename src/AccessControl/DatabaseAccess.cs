// DatabaseAccess and StatusKind: the names AccessFormLookup gives the program's data access (DataAccess) and its
// backup kinds. Its upgrade batches have the
// shape of the other upgrade steps (ClientManager.UpgradeDatabase, DatabaseUpgrade.UpgradeStartupAccess): a
// backup of the data file (kind, suffix, log), the statements, then the connection closed in finally.
namespace DataModule;

using System.Data.OleDb;
using EasyTaxpayer;

internal class DatabaseAccess : DataAccess
{
    public static OleDbConnection StatusForm => Connection;

    public static int Execute(string sql) => setCommand(sql);

    public static string ShowStatus(StatusKind kind, string suffix, bool log) =>
        BackupDataToArchive((ValdaLor.Code.BackupTypes)kind, suffix, log);
}

/// <summary>The backup kind of an upgrade: 10 is the update kind of CreateBackup's suffix and name lists.</summary>
internal enum StatusKind
{
    Upgrade = 10
}
