// Stand-in for the program's language resource (ValdaLor.Resource.Language): its .resx is not in
// the source, so, like the hidden strings, each text reads the hidden-string stand-in (an empty string).
namespace ValdaLor.Resource;

internal static class Language
{
    private static string Text() => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);

    internal static string App_3 => Text();
    internal static string Message_74 => Text();
    internal static string Message_75 => Text();
    internal static string Message_76 => Text();
    internal static string Message_77 => Text();
    internal static string Message_79 => Text();
    internal static string Message_81 => Text();
    internal static string Message_82 => Text();
    internal static string Message_83 => Text();
    internal static string Message_84 => Text();
    internal static string Message_85 => Text();
    internal static string Message_86 => Text();
    internal static string Message_87 => Text();
    internal static string Message_88 => Text();
}
