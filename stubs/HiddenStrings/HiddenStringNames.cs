// Other names of the hidden-string call (see HiddenStrings.cs): each hands on to the one stand-in.
// They stand in the global namespace because their callers name no namespace for them.
public static class StringTable
{
    public static string Get(int id) => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(id);
    public static string GetString(int id) => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(id);
}

public static class EncodedStrings
{
    public static string Get(int id) => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(id);

    public static class StringStore
    {
        public static string Get(int id) => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(id);
    }
}

public static class StringDecoder
{
    public static string Decode(int id) => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(id);
}

public static class Strings
{
    public static string Get(int id) => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(id);
}

public static class dct
{
    public static string dg(string hidden) => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
}
