// Stand-in for the program's hidden strings.
// The program hides its own string literals (messages, SQL, names) behind calls such as
// aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(n); the decoder and its data are not part of the source.
// Decoding them is out of bounds for this project, so each hidden string stands here as an
// empty string. Every other name of the same kind of call hands on to kgV9RaqNnpX below.
namespace mDS7yi9RToVOr8Jc7FRd
{
    public static class aCgUHH9RsMVZoANLVmUm
    {
        public static string kgV9RaqNnpX(int id) => "";
    }
}

namespace TextLookup
{
    public static class StringTable
    {
        public static string Get(int id) => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(id);
        public static string GetString(int id) => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(id);
        public static string kgV9RaqNnpX(int id) => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(id);
    }
}

namespace LookupStrings
{
    public static class ResourceStrings
    {
        public static string GetString(int id) => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(id);
    }
}

namespace ValdaLorDataStrings
{
    public static class ValdaLorData
    {
        public static string GetString(int id) => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(id);
    }
}

namespace LiWLvl9LsEPtoimxZoPv
{
    public static class A7U80C9LhyRJmy5kJFrM
    {
        // The hidden-string setup that MainResource's static constructor runs: nothing to set up here.
        public static void kLjw4iIsCLsZtxc4lksN0j() { }
    }
}
