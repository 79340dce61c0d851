/*
 * Checks IPv4 address strings that may carry a port, and reports the running assembly version to a
 * version web service. NeedSendVersion decides whether a report is due. SendVersion makes the
 * report on a background thread, trying one service endpoint and then a second if the first
 * throws. After a successful report it uses the shared connection to delete older version rows.
 */
namespace ValdaLor.Classes
{
    using EasyWS.ir.valdalors_version;
    using EasyWS.ir.valdalor.product_version;



    using Newtonsoft.Json;
    

    using System;
    using System.Data;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Net.Mail;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization.Json;
    using System.Security.Cryptography;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Web.Services;


    public class Internet
    {
        /// <summary>
        /// Accepts "a.b.c.d" or "a.b.c.d:port". A null or empty string counts as valid.
        /// </summary>
        public static bool IsValidIP(string ipAddress)
        {
            if (string.IsNullOrEmpty(ipAddress)) return true;

            // More than one colon rejects the input. With no colon the port stays "0", so the port
            // check passes.
            string[] ipParts = ipAddress.Split(new[] { ':' });
            if (ipParts.Length > 2)
                return false;

            string ip = ipParts[0];
            string port = "0";
            if (ipParts.Length == 2)
                port = ipParts[1];

            if (ip.Split(new[] { '.' }).Length != 4)
                return false;

            var ipRegex = new Regex(@"^(([0-1]?[0-9]{1,2}|2([0-4][0-9]|5[0-5]))[\.]){3}([0-1]?[0-9]{1,2}|2([0-4][0-9]|5[0-5]))$");
            if (!ipRegex.IsMatch(ip)) return false;

            // The port must fit in an unsigned 16-bit value, 0 to 65535, so "70000" fails.
            if (!ushort.TryParse(port, out _))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns true when the assembly is newer than SendVersionName, after clearing
        /// SendVersionStatus. It also returns true when App.VersionSend is "yes", ignoring case and
        /// padding. Any exception, such as an unparsable version name, yields false.
        /// </summary>
        public static bool NeedSendVersion()
        {
            try
            {
                //* بررسی نسخه جدید
                var sendVersion = new Version(Code.Utils.DisplayData.SendVersionName);
                if (Assembly.GetExecutingAssembly().GetName().Version.CompareTo(sendVersion) > 0)
                {
                    Code.Utils.DisplayData.SendVersionStatus = false;
                    Code.Utils.FaSilentCommandsAddData("X");
                    return true;
                }

                var isSend = (Code.Utils.AppConfigSettings.ReadSetting("App.VersionSend") ?? "").ToLower().Trim();
                if (isSend == "yes") return true;
            }
            catch
            {
            }

            return false;
        }

        public static void SendVersion()
        {

            bool result = false;



            // ProductType is parsed on the calling thread, so a non-numeric value throws here,
            // before the thread starts.
            int ssssId = int.Parse(Code.Utils.DisplayData.ProductType);
            string sssNumber = Assembly.GetExecutingAssembly().GetName().Version.ToString();

            
            

            Thread thrVersion = new Thread(() =>
            {
                try
                {           
                    result = new EasyWS.ir.valdalor.product_version.VersionWebService().AddVersion(Code.Utils.ComputerHardName, Code.Utils.ComputerKeyCode, ssssId, sssNumber);

                }
                catch
                {
                    try
                    {
                        result = new EasyWS.ir.valdalors_version.VersionWebService().AddVersion(Code.Utils.ComputerHardName, Code.Utils.ComputerKeyCode, ssssId, sssNumber);
                    }
                    catch
                    {
                    }
                }
                finally
                {
                    // Cleanup runs only when a report succeeded and the shared connection was
                    // closed. It opens the connection and closes it again itself.
                    if (result && Code.Utils.conn.State == ConnectionState.Closed)
                    {
                        Code.Utils.OpenConnection();
                        Code.Utils.FaSilentCommandsAddData("DELETE FROM tfaVersion WHERE FaVersionDate < '" + sssNumber + "'");
                        Code.Utils.conn.Close();
                    }
                }
            });

            thrVersion.Start();
        }
    }
}
