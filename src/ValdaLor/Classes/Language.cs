namespace ValdaLor.Classes
{
    /// <summary>
    /// The program's texts by number or key. They are hidden strings: each reads the
    /// hidden-string stand-in.
    /// </summary>
    public class Language
    {
        public Language()
        {

        }

        public static string JuzZeti => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);

        public static string GetString(int id) => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(id);

        public static string GetToString(string key) => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);

    }
}
