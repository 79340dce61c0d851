// Stand-in for System.Int128 (in .NET 7+, not in net48): only the operators and Parse that
// Licensing.LicenseManager and ToolsUC (ShabaTools, ShabaValidateTools) use, over BigInteger.
using System.Globalization;
using System.Numerics;

namespace System;

public readonly struct Int128
{
    readonly BigInteger v;
    Int128(BigInteger value) { v = value; }

    public static Int128 Parse(string s) => new Int128(BigInteger.Parse(s, CultureInfo.InvariantCulture));
    public static Int128 Parse(string s, NumberStyles style) => new Int128(BigInteger.Parse(s, style, CultureInfo.InvariantCulture));

    public static implicit operator Int128(long x) => new Int128(x);
    /// <summary>
    /// Unlike Int128, arithmetic here never wraps, and an out-of-range cast throws instead of
    /// truncating.
    /// </summary>
    public static explicit operator long(Int128 x) => (long)x.v;
    public static explicit operator int(Int128 x) => (int)x.v;
    public static Int128 operator %(Int128 a, Int128 b) => new Int128(a.v % b.v);
    public static Int128 operator /(Int128 a, Int128 b) => new Int128(a.v / b.v);
    public static Int128 operator *(Int128 a, Int128 b) => new Int128(a.v * b.v);
    public static bool operator ==(Int128 a, Int128 b) => a.v == b.v;
    public static bool operator !=(Int128 a, Int128 b) => a.v != b.v;
    public static bool operator <(Int128 a, Int128 b) => a.v < b.v;
    public static bool operator >(Int128 a, Int128 b) => a.v > b.v;
    public override bool Equals(object o) => o is Int128 x && x.v == v;
    public override int GetHashCode() => v.GetHashCode();
    public override string ToString() => v.ToString(CultureInfo.InvariantCulture);
}
