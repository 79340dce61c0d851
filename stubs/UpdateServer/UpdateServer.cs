// Stand-in for the maker's update server (it cannot be had): a small HTTP server on loopback that
// answers the version file UpdateCheck reads (version, home page, installer address, size, date)
// and the installer itself. Address is the setting UpdateCheck's version address is built on:
// EASYTAXPAYER_UPDATE_URL when set (any http or file address of such a version file), else this
// server, started on first use. It offers the version of the running program, so there is no
// newer version to install unless EASYTAXPAYER_UPDATE_VERSION names one.
using System;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;

namespace UpdateServer;

public static class UpdateServer
{
    public static int Port = int.TryParse(Environment.GetEnvironmentVariable("EASYTAXPAYER_UPDATE_PORT"), out int p) ? p : 18734;
    static HttpListener listener;
    static readonly byte[] installer = Encoding.ASCII.GetBytes("installer stand-in\r\n");

    public static string Address
    {
        get
        {
            string url = Environment.GetEnvironmentVariable("EASYTAXPAYER_UPDATE_URL");
            if (!string.IsNullOrEmpty(url))
                return url;
            Start();
            return "http://127.0.0.1:" + Port + "/version.xml";
        }
    }

    static void Start()
    {
        lock (installer)
        {
            if (listener != null) return;
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            listener.Start();
        }
        string version = Environment.GetEnvironmentVariable("EASYTAXPAYER_UPDATE_VERSION") ?? Assembly.GetExecutingAssembly().GetName().Version.ToString();
        new Thread(() =>
        {
            while (listener.IsListening)
            {
                HttpListenerContext c;
                try { c = listener.GetContext(); } catch { return; }
                byte[] body = c.Request.Url.AbsolutePath.EndsWith(".xml")
                    ? Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><update><version>" + version + "</version><home>http://127.0.0.1:" + Port
                        + "/</home><installer>http://127.0.0.1:" + Port + "/setup.exe</installer><size>" + installer.Length + "</size><date>" + DateTime.Today.ToString("yyyy-MM-dd") + "</date></update>")
                    : installer;
                if (!c.Request.Url.AbsolutePath.EndsWith(".xml"))
                    c.Response.AddHeader("Content-Disposition", "attachment; filename=setup.exe");
                c.Response.ContentLength64 = body.Length;
                c.Response.OutputStream.Write(body, 0, body.Length);
                c.Response.Close();
            }
        }) { IsBackground = true }.Start();
    }
}
