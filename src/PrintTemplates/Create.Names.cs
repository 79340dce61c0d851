// TextTable.Get reads a hidden string and hands on to the one hidden-string stand-in, which
// returns ""; TextCodec is ValdaLor.Code.StringHelper under the names Print calls.
namespace Protection
{
    internal static class TextTable
    {
        public static string Get(int id) => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(id);
    }
}

namespace TextCoding
{
    internal static class TextCodec
    {
        public static string DecodeText(string text) => ValdaLor.Code.StringHelper.PrintText(text);
        public static string EncodeText(string text) => ValdaLor.Code.StringHelper.PrintText(text);
    }
}
