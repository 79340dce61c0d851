using System;
using ValdaLor.Classes;
using ValdaLor.Code;

namespace EasyTaxpayer;

/// <summary>
/// Where the data file is and what it is called. Set DataPath, DataFileName and DataPassword before DataAccess
/// is first touched: its connection string is built once from them. The data file sits in the program's folder.
/// </summary>
internal static class Config
{
    public static string DataPath = AppDomain.CurrentDomain.BaseDirectory;
    public static string DataFileName = "EasyTaxpayer";
    public static string DataPassword = "";
    public static string DataName = "EasyTaxpayer";
    public static string TemplateFolder = "";
    public static string SecondaryName = "";
    public static string SecondaryFileName = "";
    public static string SecondaryPassword = "";
    public static string SecondaryCode = "";
    public static bool SkipLocalSettings;

    public static Constants.Softwares Software => Program.Software;
    public static Pattern[] Patterns => Constants.Patterns;

    /// <summary>
    /// The name, file, password and code of the secondary product kept at path. The source holds none of
    /// them, so the values passed in are left as they are.
    /// </summary>
    public static void ReadSecondaryInfo(string path, ref string name, ref string fileName, ref string password, ref string code)
    {
    }

    /// <summary>The program's own settings that the main window reads when it closes or opens the licence wizard.</summary>
    public static readonly ProgramSettings Default = new();

    public class ProgramSettings
    {
        public Constants.Softwares ProgramType => Program.Software;
        public bool SkipClose;

        /// <summary>True when no unused item waits to be disabled; the source keeps no such list.</summary>
        public bool DeleteUnused() => true;

        /// <summary>True when no data check is pending; the source keeps no such check.</summary>
        public bool CheckData() => true;
    }
}
