using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;

namespace ValdaLor.Code;

/// <summary>
/// Members of Utils that the screens call and the first commit lacks.
/// </summary>
public partial class Utils
{
    /// <summary>The edition running, under the names its callers use: Program.Software.</summary>
    public static Constants.Softwares CurrentSoftware => global::EasyTaxpayer.Program.Software;
    public static Constants.Softwares Software => global::EasyTaxpayer.Program.Software;
    public static Constants.SoftwareGroups SoftwareGroup => Constants.SoftwareGroups.Accounting;
    public static readonly SoftwareInfo DisplaySoft = new SoftwareInfo();

    public class SoftwareInfo
    {
        public Constants.Softwares Name => global::EasyTaxpayer.Program.Software;
    }

    /// <summary>The titles of the default print fields are not in the source: none is listed.</summary>
    public static string[] FieldsTitle = new string[0];
    public static string StartupPath => Application.StartupPath;
    public static string ApplicationDataPath => global::EasyTaxpayer.Config.DataPath;
    public static string ComputerHardName => Environment.MachineName;
    /// <summary>The machine's key is made by the hidden licence code: ValdaLorEncryption's stand-in.</summary>
    public static string ComputerKeyCode => ValdaLorEncryption.GetSystemId();
    /// <summary>The password sent with a game score: a new random one each time.</summary>
    public static string RandomPassword => Guid.NewGuid().ToString("N").Substring(0, 8);

    /// <summary>The program ships no App.config, so no setting is found.</summary>
    public static class AppConfigSettings
    {
        public static string ReadSetting(string key) => null;
    }

    /// <summary>Runs sql and ignores any failure.</summary>
    public static void FaSilentCommandsAddData(string sql)
    {
        try
        {
            ExecuteNonQuery(sql);
        }
        catch
        {
        }
    }

    /// <summary>Reads a font as the settings pages store it: FontConverter's invariant text.</summary>
    public static Font GetFont(string text) => (Font)new FontConverter().ConvertFromInvariantString(text);

    public static string MinutesToTime(int minutes) => global::EasyTaxpayer.Utilities.PersianConvert.MinutesToTime(minutes);

    /// <summary>
    /// Nothing in the source keeps a changed mark for items, so every item counts as changed and
    /// the delete goes on to its confirmation.
    /// </summary>
    public static bool IsItemInformationModified(int id) => true;

    /// <summary>Whether another row of table (idField not id) holds value in field.</summary>
    public static bool ExistsInOtherRow(string table, string field, string value, string idField, int id, bool isText)
        => global::EasyTaxpayer.DataAccess.Exists(table, field, value, idField, id);

    /// <summary>Whether another row of table (idField not id) holds value1 in field1 or value2 in field2.</summary>
    public static bool ExistsInOtherRowAny(string table, string field1, string value1, string field2, string value2, string idField, int id, bool isText)
        => global::EasyTaxpayer.DataAccess.ExistsInColumns(table, field1, value1, field2, value2, idField, id);
}

/// <summary>
/// Utils.InitValues reads the defaults and the filters through DB. Which rows they are is named
/// nowhere in the source (no table, no caller of their values), so there is nothing to read.
/// </summary>
public static class DB
{
    public static void ReadDefaults()
    {
    }

    public static void ReadFilters()
    {
    }
}

/// <summary>The person pictures are JPEG files (PersonAddForm's thumbnails).</summary>
public static class Pics
{
    public const string Ext = ".jpg";
}
