using ValdaLor.Classes;

namespace EasyTaxpayer.Framework;

/// <summary>
/// The edition and the edition questions PersonListForm asks; the class is not in the source. The salary and accounting-salary
/// groups have the salary screens, and the accounting-salary group has the AS columns.
/// </summary>
internal static class Software
{
    public static Constants.Softwares SoftSel => Program.Software;

    public static bool HasAs() => AppInfo.SoftwareGroup == Constants.SoftwareGroups.AccountingSalary;

    public static bool HasSalary() =>
        AppInfo.SoftwareGroup == Constants.SoftwareGroups.Salary || AppInfo.SoftwareGroup == Constants.SoftwareGroups.AccountingSalary;
}
