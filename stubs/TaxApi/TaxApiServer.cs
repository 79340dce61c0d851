// Stand-in for the tax authority's API (the taxpayers' system, api.tax.gov.ir / sandboxrc.tax.gov.ir),
// which cannot be had here: a small HTTP server on loopback that takes the requests TaxHelper sends and
// answers in the shape TaxHelper reads, at the address of the setting TaxApiAddress (Properties.Settings).
// Only what TaxProgram calls: server-information (its own RSA key), request-token, enqueue (it opens the
// invoice with its private key, keeps it in Invoices and answers with a reference number) and
// inquiry by reference number (SUCCESS for each invoice it took). Signatures are not checked.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.Crypto.Encodings;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Modes;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace ValdaLor.Code;

public static class TaxApiServer
{
    private static HttpListener listener;
    private static AsymmetricCipherKeyPair keys;
    private static readonly Dictionary<string, JObject> sent = new();

    /// <summary>The invoices taken through enqueue, as the program serialized them, in order.</summary>
    public static readonly List<JObject> Invoices = new();

    /// <summary>The base address it listens on, empty until Start.</summary>
    public static string Address { get; private set; } = "";

    /// <summary>
    /// Starts listening (once) on address, a loopback "http://127.0.0.1:port" as the setting
    /// TaxApiAddress holds, or on a free loopback port when address is empty. Returns Address.
    /// </summary>
    public static string Start(string address = "")
    {
        if (listener != null)
            return Address;
        var generator = new RsaKeyPairGenerator();
        generator.Init(new KeyGenerationParameters(new SecureRandom(), 2048));
        keys = generator.GenerateKeyPair();
        if (address == "")
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            address = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
        }
        Address = address.TrimEnd('/');
        listener = new HttpListener();
        listener.Prefixes.Add(Address + "/");
        listener.Start();
        new Thread(Serve) { IsBackground = true }.Start();
        return Address;
    }

    private static void Serve()
    {
        while (listener.IsListening)
        {
            HttpListenerContext context;
            try { context = listener.GetContext(); }
            catch { return; }
            string answer;
            try
            {
                string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                answer = Answer(context.Request.Url.AbsolutePath, JObject.Parse(body)).ToString();
                context.Response.StatusCode = 200;
            }
            catch (Exception ex)
            {
                answer = new JObject { { "errors", new JObject { { "code", "UNEXPECTED_ERROR" } } }, { "message", ex.Message } }.ToString();
                context.Response.StatusCode = 400;
            }
            byte[] bytes = Encoding.UTF8.GetBytes(answer);
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }

    private static JObject Answer(string path, JObject request)
    {
        if (path.EndsWith("/server-information"))
        {
            string key = Convert.ToBase64String(SubjectPublicKeyInfoFactory.CreateSubjectPublicKeyInfo(keys.Public).GetDerEncoded());
            return Result(new JObject { { "body", new JObject {
                { "data", DateTimeOffset.Now.ToUnixTimeMilliseconds().ToString() },
                { "publicKeys", new JArray(new JObject { { "algorithm", "RSA" }, { "id", "stand-in-key" }, { "key", key }, { "purpose", "ENCRYPTION" } }) } } } });
        }
        if (path.EndsWith("/request-token"))
            return Result(new JObject { { "body", new JObject { { "data", new JObject { { "token", Guid.NewGuid().ToString() }, { "expiresIn", 3600 } } } } } });
        if (path.EndsWith("/enqueue"))
        {
            JToken packet = request["result"][0];
            JObject invoice;
            try { invoice = Open(packet); }
            catch (Exception)
            {
                return Result(new JObject { { "uid", packet["uid"] }, { "status", 400 }, { "message", "encrypted data cannot be opened" } });
            }
            string reference = Guid.NewGuid().ToString();
            lock (sent)
            {
                Invoices.Add(invoice);
                sent[reference] = new JObject { { "uid", packet["uid"] }, { "fiscalId", packet["fiscalId"] }, { "packetType", packet["packetType"] } };
            }
            // An accepted packet's result carries no status.
            return Result(new JObject { { "uid", packet["uid"] }, { "referenceNumber", reference } });
        }
        if (path.EndsWith("/inquiry/by-reference-id"))
        {
            var data = new JArray();
            foreach (JToken reference in request["header"]["data"]["referenceNumber"])
            {
                JObject packet;
                lock (sent)
                    sent.TryGetValue(reference.ToString(), out packet);
                data.Add(new JObject {
                    { "status", packet == null ? "NOT_FOUND" : "SUCCESS" },
                    { "fiscalId", packet?["fiscalId"] }, { "packetType", packet?["packetType"] },
                    { "referenceNumber", reference }, { "uid", packet?["uid"] },
                    { "data", new JObject { { "confirmationReferenceId", reference }, { "taxResult", "" }, { "errors", new JArray() }, { "warnings", new JArray() } } } });
            }
            return new JObject { { "result", new JObject { { "data", data } } } };
        }
        throw new InvalidOperationException("no such service: " + path);
    }

    private static JObject Result(JObject item) => new JObject { { "result", new JArray(item) } };

    /// <summary>
    /// Undoes TaxHelper.Enqueue: the RSA-OAEP-SHA256 key (64 hex characters), then AES-GCM with the
    /// hex iv, then the XOR with the key repeated over the data.
    /// </summary>
    private static JObject Open(JToken packet)
    {
        var rsa = new OaepEncoding(new RsaEngine(), new Sha256Digest());
        rsa.Init(false, keys.Private);
        byte[] wrapped = Convert.FromBase64String(packet["symmetricKey"].ToString());
        byte[] secret = Hex(Encoding.UTF8.GetString(rsa.ProcessBlock(wrapped, 0, wrapped.Length)));
        var gcm = new GcmBlockCipher(new AesEngine());
        gcm.Init(false, new AeadParameters(new KeyParameter(secret), 128, Hex(packet["iv"].ToString()), new byte[0]));
        byte[] cipher = Convert.FromBase64String(packet["data"].ToString());
        byte[] plain = new byte[gcm.GetOutputSize(cipher.Length)];
        gcm.DoFinal(plain, gcm.ProcessBytes(cipher, 0, cipher.Length, plain, 0));
        for (int i = 0; i < plain.Length; i++)
            plain[i] ^= secret[i % secret.Length];
        return JObject.Parse(Encoding.UTF8.GetString(plain));
    }

    private static byte[] Hex(string hex)
    {
        byte[] bytes = new byte[hex.Length / 2];
        for (int i = 0; i < bytes.Length; i++)
            bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
        return bytes;
    }
}
