namespace EasyTaxpayer.Framework;

/// <summary>
/// The upload folder and member kind that PersonAddForm reads; the class is not in the source. Pictures go to the
/// program's data folder. The member kind is stored nowhere readable, so it stays empty.
/// </summary>
internal static class PathManagement
{
    public static string UploadPath => Program.DataPath;
    public static string MemberType = "";
}
