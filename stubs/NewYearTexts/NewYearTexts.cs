// Stand-in for the resource texts NewYearForm reads (فعالیت_بزرگ.محتویات_برنامه): their .resx is not in
// the source, so, like the hidden strings, each text reads the hidden-string stand-in (an empty string).
namespace فعالیت_بزرگ;

internal static class محتویات_برنامه
{
    internal static string انتقال_به_سال_جدید => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
    internal static string انتقال_با_موفقيت_انجام_شد => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
}
