// Stand-in for System.Security.Cryptography.RSACng, which Mono does not implement (its methods throw
// NotImplementedException). Compiled into the program from source, so it takes the place of Mono's
// (CS0436). Only what TaxHelper.EncryptData calls: ImportParameters of a public key and Encrypt with
// OAEP over SHA-256, done through BouncyCastle.
using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.Crypto.Encodings;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Math;

namespace System.Security.Cryptography;

public class RSACng : IDisposable
{
    private RsaKeyParameters key;

    public void ImportParameters(RSAParameters parameters)
    {
        key = new RsaKeyParameters(false, new BigInteger(1, parameters.Modulus), new BigInteger(1, parameters.Exponent));
    }

    public byte[] Encrypt(byte[] data, RSAEncryptionPadding padding)
    {
        if (padding != RSAEncryptionPadding.OaepSHA256)
            throw new CryptographicException("Specified padding mode is not valid for this algorithm.");
        var engine = new OaepEncoding(new RsaEngine(), new Sha256Digest());
        engine.Init(true, key);
        return engine.ProcessBlock(data, 0, data.Length);
    }

    public void Dispose() { }
}
