namespace ValdaLor.Code;

/// <summary>
/// Settings the older screens read here: the program's folder, and titles that are hidden strings.
/// </summary>
public static class SharedSettings
{
    public static string ProgramFolder => ValdaLor.Code.Utils.StartupPath + "\\";
    public static string AuhTSKvKx5 => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
    public static string QVqThynqUC => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
    public static string S2aTYb7tOp => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
}
