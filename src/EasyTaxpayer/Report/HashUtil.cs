namespace EasyTaxpayer.Report;

/// <summary>
/// The string hash a C# string switch compiles to (32-bit FNV-1a), which GetCodeTitle and
/// GetCodeDescription switch on.
/// </summary>
internal static class HashUtil
{
    public static uint ComputeStringHash(string s)
    {
        uint hash = 2166136261;
        if (s != null)
            foreach (char c in s)
                hash = (c ^ hash) * 16777619;
        return hash;
    }
}
