namespace YhgAnSTj5n5ouqXIsrT;

/// <summary>
/// The program's settings under the obfuscated names the older screens call: the edition
/// running, the SMS sections, the program's folder, and a title that is a hidden string.
/// </summary>
public static class l2GkdJTIgCocSnVhfPr
{
    public static ValdaLor.Classes.Constants.Softwares hhjTZpe3I1 => ValdaLor.Code.Settings.thisSoftware;
    public static ValdaLor.Code.SMSSection[] AHDT8Ds42o => ValdaLor.Code.Settings.SMSSections;
    public static string LjsT4y8KqA => ValdaLor.Code.Utils.StartupPath + "\\";
    public static string AuhTSKvKx5 => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
    public static string QVqThynqUC => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
    public static string S2aTYb7tOp => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
}
