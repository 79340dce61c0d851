// Stand-in for the SMS panel (an outside HTTP service that cannot be had): a small HTTP server on
// loopback. The panel list from the SMSWebService stand-in points the panel's send address
// (SendPattern) at it; it takes the request SMS.SendSMS sends (from, to, text, user, pass, key in
// the query), keeps it in Received and answers "1#FIELDS#..." as the panel's result function
// (ValdaLor.Function.Converter.ConvertResult) reads it.
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Threading;

namespace SmsPanel;

public static class SmsPanelServer
{
    public static readonly List<(string From, string To, string Text)> Received = new List<(string, string, string)>();
    public static int Port = int.TryParse(Environment.GetEnvironmentVariable("EASYTAXPAYER_SMS_PORT"), out int p) ? p : 18733;
    static HttpListener listener;

    public static string SendPattern => "http://127.0.0.1:" + Port + "/send?from={0}&to={1}&text={2}&user={3}&pass={4}&key={5}";

    const string ResultFunction = "namespace ValdaLor.Function { public static class Converter { public static string ConvertResult(string r) { return r; } } }";

    /// <summary>One panel row as SMS.SetPanelsData reads it: id, provider, register link, logo link, separator, type, send pattern, result function.</summary>
    public static string PanelData()
    {
        Start();
        return string.Join(ValdaLor.Code.Utils.SepCol, "1", "پنل محلی", "", "", ",", "1", SendPattern, ResultFunction);
    }

    public static void Start()
    {
        lock (Received)
        {
            if (listener != null) return;
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            listener.Start();
        }
        new Thread(() =>
        {
            while (listener.IsListening)
            {
                HttpListenerContext c;
                try { c = listener.GetContext(); } catch { return; }
                var q = new System.Collections.Specialized.NameValueCollection();
                foreach (string pair in c.Request.Url.Query.TrimStart('?').Split('&'))
                {
                    string[] kv = pair.Split(new[] { '=' }, 2);
                    if (kv.Length == 2) q[kv[0]] = Uri.UnescapeDataString(kv[1].Replace('+', ' '));
                }
                string answer;
                if (string.IsNullOrEmpty(q["to"]) || string.IsNullOrEmpty(q["text"]))
                    answer = "0#FIELDS#شماره یا متن پیامک خالی است";
                else
                {
                    lock (Received) Received.Add((q["from"], q["to"], q["text"]));
                    answer = "1#FIELDS#پیامک ارسال شد";
                }
                byte[] b = Encoding.UTF8.GetBytes(answer);
                c.Response.ContentType = "text/plain; charset=utf-8";
                c.Response.OutputStream.Write(b, 0, b.Length);
                c.Response.Close();
            }
        }) { IsBackground = true }.Start();
    }
}
