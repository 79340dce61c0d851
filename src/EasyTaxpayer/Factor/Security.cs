// Written for SellAddQuickForm's Load, the one caller: each Factor_Customer row keeps its goods
// name as base64 AES ciphertext with its own base64 key (Col10) and IV (Col11).
using System;
using System.Security.Cryptography;
using System.Text;

namespace EasyTaxpayer.Factor;

internal static class Security
{
    public static string Decrypt(string text, string key, string iv)
    {
        using Aes aes = Aes.Create();
        using ICryptoTransform decryptor = aes.CreateDecryptor(Convert.FromBase64String(key), Convert.FromBase64String(iv));
        byte[] data = Convert.FromBase64String(text);
        return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
    }
}
