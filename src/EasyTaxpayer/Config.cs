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
}
