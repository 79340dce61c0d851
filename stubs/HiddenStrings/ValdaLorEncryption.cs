// Stand-in for ValdaLorEncryption, the hidden piece SystemHash calls: its strings are hidden
// strings (Dscrc and ApiCode read the hidden-string stand-in), and its licence keys are not in the
// source. No key is made here: Decrypt and GetLicenseState refuse, so every licence check that
// rests on them fails as it does with no valid licence. Encrypt turns the machine's fingerprint
// into a SHA-256 digest, the one part that needs no hidden key.
using System;
using System.Security.Cryptography;
using System.Text;

namespace ValdaLor.Code;

internal static class ValdaLorEncryption
{
    public static string ApiCode => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);

    public static string Dscrc(string hidden) => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);

    public static string GetSystemId() => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);

    public static string GetLicenseState() => throw new InvalidOperationException("The licence state is not available.");

    public static string Decrypt(string text, string key) => throw new CryptographicException("The activation key is not available.");

    public static string Encrypt(string text, string key)
    {
        using SHA256 sha = SHA256.Create();
        return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(text + key))).Replace("-", "");
    }
}

/// <summary>The activation key is hidden with the licence code: the hidden-string stand-in.</summary>
internal static class KeyStore
{
    public static string ActivationKey => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
}
