/*
 * Fingerprints the machine through WMI, records the fingerprint in the local Controls table and
 * reports it to a web service, then checks a stored activation code against the machine. CheckHash
 * starts a background thread that waits while RunningTask is set, reads the stored hash, API code,
 * error list and send flag from Controls, and closes the connection before any WMI work.
 * GetDiskDriveInfo builds the encrypted fingerprint with ClearString and GetCPUInfo. NewHashTest
 * adds it to the stored list when it is new and calls PerformWebServiceAction, and
 * ReactivationCheck then validates the activation code, calling Utils.ExitApp on any mismatch. All
 * members are static and share DataAccess.myConnectionLocal.
 */
using System;
using System.Data;
using System.Management;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Text.RegularExpressions;
using EasyTaxpayer;
using ValdaLor.Code;
using ValdaLor.Controls;
using System.Linq;
using System.Threading;

namespace ValdaLor.Code
{
    /// <summary>
    /// Has only static members; the one piece of shared state is the RunningTask flag.
    /// </summary>
    public class SystemHash
    {
        /// <summary>
        /// Polled by the checker thread; while it is true, the check waits before opening the local
        /// database.
        /// </summary>
        public static bool RunningTask;
        /// <summary>
        /// Returns at once: all work runs on a new thread, so the caller neither waits for the
        /// check nor sees its result.
        /// </summary>
        public static void CheckHash()
        {
            System.Threading.Thread thread = new System.Threading.Thread(
                new System.Threading.ThreadStart(
                    delegate
                    {
                        // The caller swallows the check's failures; on this thread they are caught
                        // here, or they would end the program.
                        try
                        {
                        // The whole check is skipped only when the API code equals one fixed value
                        // and the license state equals another; a failure reading the state swaps
                        // in a fallback value instead of ending the thread.
                        if (ValdaLorEncryption.ApiCode == "mCQE7Q0sIlQdCc8hpdI4")
                        {
                            string state = ValdaLorEncryption.Dscrc("R2MkgsWLzb");
                            try
                            {
                                state = ValdaLorEncryption.GetLicenseState();
                            }
                            catch
                            {
                                state = ValdaLorEncryption.Dscrc("Tq4mWz8rLc");
                            }
                            if (state == "GepTUAyp2rU4U")
                            {
                                return;
                            }
                        }
                        // Polls every 20 ms, so the check starts at most about 20 ms after the
                        // flag is cleared.
                        while (RunningTask)
                        {
                            System.Threading.Thread.Sleep(20);
                        }
                        Utils.OpenConnectionLocal();
                        System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand("SELECT * FROM Controls", DataAccess.myConnectionLocal);
                        System.Data.OleDb.OleDbDataReader dataReader = command.ExecuteReader();
                        // Values come from successive rows: the first row gives the stored hash,
                        // the second the API code, and the third both the error list and the send
                        // flag.
                        dataReader.Read();
                        string Hash = dataReader[ValdaLorEncryption.Dscrc("hK3sPq0vXa")].ToString();
                        dataReader.Read();
                        string API_CODE = dataReader[ValdaLorEncryption.Dscrc("aC7dLm2wQe")].ToString();
                        dataReader.Read();
                        string Error = dataReader[ValdaLorEncryption.Dscrc("eR9tNb4yUo")].ToString();
                        // bool.Parse throws on text other than true or false in any letter case;
                        // that lands in the outer catch and ends the check.
                        bool SendData = bool.Parse(dataReader[ValdaLorEncryption.Dscrc("sD5gVk1zIp")].ToString());
                        dataReader.Close();
                        // Closed before fingerprinting, because NewHashTest returns without saving
                        // or reporting when it finds this connection still open.
                        DataAccess.myConnectionLocal.Close();
                        // The stored hash is both the prefix of the fingerprint and the value sent
                        // to the web service.
                        string NewHash = GetDiskDriveInfo(Hash);
                        NewHashTest(Hash, NewHash, Error, SendData);
                        // Runs only after NewHashTest returns, on the same thread.
                        ReactivationCheck(Hash, API_CODE);
                        }
                        catch
                        {
                            // Any failure, from the database, parsing or the later steps, ends the
                            // thread here instead of the process.
                            DataAccess.myConnectionLocal.Close();
                        }
                    }));
            thread.Start();
        }

        /// <summary>
        /// Calls one of two service endpoints chosen by option (1 or 2; any other value leaves the
        /// result false) and, on success, writes a log entry. Exceptions from the service call are
        /// not caught here, so they reach NewHashTest, which relies on that to fall back from
        /// option 1 to option 2.
        /// </summary>
        private static bool PerformWebServiceAction(int option, string hash, string error)
        {
            bool result = false;
            if (option == 1)
            {
                result = new EasyWS.ir.valdalor.product_system.SystemWebService().AddSystem(ValdaLorEncryption.Dscrc("3qGbpQJZd3x8U"), hash, ValdaLorEncryption.ApiCode, error);
            }
            else if (option == 2)
            {
                result = new EasyWS.ir.valdalors_system.SystemWebService().AddSystem(ValdaLorEncryption.Dscrc("enmXSmjblf"), hash, ValdaLorEncryption.ApiCode, error);
            }
            if (result)
            {
                try
                {
                    // An already-open connection means success is still returned but no log entry
                    // is written; otherwise the connection is opened, logged to and closed again.
                    if (DataAccess.myConnectionLocal.State == System.Data.ConnectionState.Open)
                    {
                        return true;
                    }
                    DataAccess.myConnectionLocal.Open();
                    ValdaLor.Classes.LogHelper.SaveTextLog(ValdaLorEncryption.Dscrc("KMDPzkPqdt"));
                    DataAccess.myConnectionLocal.Close();
                }
                catch
                {
                    // ignored
                }
            }
            return result;
        }

        /// <summary>
        /// Adds NewHash to the '#'-separated list in the Controls Error column when it is not
        /// already there, then reports the stored hash and the list to the web service.
        /// </summary>
        private static void NewHashTest(string Hash, string NewHash, string Error, bool SendData)
        {
            var error = Error;
            // Example: Error "A#B" with NewHash "B" gives true; NewHash "C" gives false, and the
            // stored value becomes "A#B", then a decoded separator, then "C".
            var split = Error.Split('#').Any(h => h == NewHash);
            if (!split)
            {
                // Leaves without saving or reporting when the connection is already open.
                if (DataAccess.myConnectionLocal.State == System.Data.ConnectionState.Open)
                {
                    return;
                }
                DataAccess.myConnectionLocal.Open();
                try
                {
                    OleDbCommand command = new OleDbCommand("UPDATE Controls SET Error = @Error", DataAccess.myConnectionLocal);
                    // An empty list becomes just NewHash, so the stored value never starts with a
                    // separator.
                    if (Error == "")
                    {
                        error = NewHash;
                    }
                    else
                    {
                        error = Error + ValdaLorEncryption.Dscrc("CvAtaU4X1U") + NewHash;
                    }

                    // The update has no WHERE clause, so every Controls row gets the new Error
                    // value.
                    command.Parameters.AddWithValue(
                        ValdaLorEncryption.Dscrc("c7dkrQivKl"),
                        error);

                    command.ExecuteNonQuery();
                }
                catch
                {
                }
                DataAccess.myConnectionLocal.Close();
            }
            // Skips the report only when sending is enabled and the fingerprint was already
            // listed; a new fingerprint is always reported, and so is a known one when SendData is
            // false.
            if (SendData && split)
            {
                return;
            }
            // Option 1 is tried first; only an exception, not a false result, moves on to option
            // 2.
            try
            {
                PerformWebServiceAction(1, Hash, error);
            }
            catch
            {
                try
                {
                    PerformWebServiceAction(2, Hash, error);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Concatenates WMI property values into one string and returns it encrypted, so the result
        /// depends on the toEncrypt prefix as well as on the hardware.
        /// </summary>
        private static string GetDiskDriveInfo(string toEncrypt)
        {
            StringBuilder ret = new StringBuilder();
            // Example: toEncrypt "ABC1234" starts the text with "ABC1234#", then ApiCode and
            // another '#'.
            ret.Append(toEncrypt + "#" + ValdaLorEncryption.ApiCode + "#");

            string[] sections = new string[]
                            {
                                "SELECT *",
                                "SELECT *",
                                "SELECT *",
                                "SELECT *",
                                "SELECT *"
                            };
            string[] arrTemp0 = new string[] { "Manufacturer", "Model", "SerialNumber", "Revision", "MediaType" };
            string[] arrTemp1 = new string[] { "InstallableLanguages", "Name", "LoadPercentage", "ProcessorID", "SerialNumber", ValdaLorEncryption.Dscrc("p1RqLs7aVw"), ValdaLorEncryption.Dscrc("p2TmKd8bXe"), ValdaLorEncryption.Dscrc("p3YnJf9cZr"), ValdaLorEncryption.Dscrc("p4UoHg0dAt"), ValdaLorEncryption.Dscrc("p5IpGh1eBy"), ValdaLorEncryption.Dscrc("p6OqFj2fCu"), ValdaLorEncryption.Dscrc("p7PrDk3gDi") };
            string[] arrTemp2 = new string[] { "BootDevice", "BuildNumber", "InstallDate", "CSName", "Version", "Locale", "CodeSet" };
            string[] arrTemp3 = new string[] { "Attributes", "Compressed", "Drive", "FileSystem", "FreeSpace", "Size" };
            string[] arrTemp4 = new string[] { "AddressHeight", "AttributeSet", "DisplayName", "FontWeight", "IsGreenRuleLetter" };
            string[] arrTemp5 = new string[] { ValdaLorEncryption.Dscrc("d1AsWq6hEo"), ValdaLorEncryption.Dscrc("d2SdEr7jRp"), ValdaLorEncryption.Dscrc("d3DfRt8kTa"), ValdaLorEncryption.Dscrc("d4FgTy9lYs"), ValdaLorEncryption.Dscrc("d5GhYu0zUd") };

            // Only five name lists are attached here; arrTemp5 is read later from the GetCPUInfo
            // result instead.
            string[][] arrSections = new string[sections.Length][];
            arrSections[0] = arrTemp0;
            arrSections[1] = arrTemp1;
            arrSections[2] = arrTemp2;
            arrSections[3] = arrTemp3;
            arrSections[4] = arrTemp4;

            for (int i = 0; i < sections.Length; i++)
            {
                string section = sections[i];
                // Each sections entry is appended to the query text, and results are read with the
                // name list at the same index.
                ManagementObjectSearcher mosDisks = new ManagementObjectSearcher(" FROM Win32_" + section);

                // Get is called once to count the results and again to enumerate them.
                if (mosDisks.Get().Count > 0)
                {
                    foreach (ManagementObject moDisk in mosDisks.Get())
                    {
                        for (int j = 0; j < arrSections[i].Length; j++)
                        {
                            // The separator goes between values, not before the first, so five
                            // names yield four separators per object.
                            if (j > 0)
                                ret.Append(ValdaLorEncryption.Dscrc("ChdjsO4bDa"));
                            // A missing property adds nothing but keeps its separators, so later
                            // values stay in place.
                            try
                            {
                                ret.Append(ClearString(moDisk[arrSections[i][j]]));
                            }
                            catch
                            {
                            }
                        }
                        // Each object ends with a terminator piece.
                        ret.Append(ValdaLorEncryption.Dscrc("bxsr2oaYEa"));
                    }
                }
                else
                    for (int j = 1; j < arrSections[i].Length; j++)
                    {
                        // With no results, Length − 1 placeholder pieces are appended, for example
                        // 4 for a five-name list.
                        ret.Append(ValdaLorEncryption.Dscrc("FByCrZYYEl"));
                    }
            }
            // When no matching object is found, this part adds nothing to the fingerprint.
            ManagementObject CPUInfo = GetCPUInfo();
            if (CPUInfo != null)
            {
                for (int j = 0; j < arrTemp5.Length; j++)
                {
                    if (j > 0)
                        ret.Append(ValdaLorEncryption.Dscrc("wiFBE6kE4M"));
                    try
                    {
                        ret.Append(ClearString(CPUInfo[arrTemp5[j]]));
                    }
                    catch { }
                }
            }
            // Encrypted with a fixed decoded key; NewHashTest compares this output against the
            // stored list.
            return ValdaLorEncryption.Encrypt(ret.ToString(), ValdaLorEncryption.Dscrc("vyr5z8qE9p"));
        }

        /// <summary>
        /// Normalizes a WMI value: null gives "", punctuation is stripped, some whole values or
        /// endings are replaced by fixed substitutes, and a few fixed substrings are removed.
        /// </summary>
        private static string ClearString(object toString)
        {
            if (toString == null)
            {
                return "";
            }
            string ret = toString.ToString();

            // Example: "WD-1234_5 (x)" becomes "WD1234_5 (x)", then the regex drops '_' and the
            // parentheses, giving "WD12345 x".
            ret = ret.Replace("-", "");
            // \w also matches '_', so the "|_" alternative is needed to remove underscores.
            ret = Regex.Replace(ret, @"[^ \w]|_", "");
            ret = ret.Trim();

            // Checks run in order and the first match returns, so an exact-match rule takes
            // precedence over the ending rules further down.
            if (ret.ToLower() == ValdaLorEncryption.Dscrc("xbh3Ms9trH").ToLower())
            {
                return ValdaLorEncryption.Dscrc("vxvlBgbZJl");
            }

            if (ret.ToLower() == ValdaLorEncryption.Dscrc("Gg9EmHwERS").ToLower())
            {
                return ValdaLorEncryption.Dscrc("S0yCWKTiDd");
            }

            if (ret.ToLower() == ValdaLorEncryption.Dscrc("xbh3Ms9TbF").ToLower())
            {
                return ValdaLorEncryption.Dscrc("Nv2wQx8TbK");
            }

            if (ret.ToLower() == ValdaLorEncryption.Dscrc("jeFJl9jgcO").ToLower())
            {
                return ValdaLorEncryption.Dscrc("86wv0FZkw3");
            }

            if (ret.ToLower() == ValdaLorEncryption.Dscrc("YE9QrnoOwR").ToLower())
            {
                return ValdaLorEncryption.Dscrc("WD5yEIGdDt");
            }

            if (ret.ToLower() == ValdaLorEncryption.Dscrc("3LqSLmdFpB").ToLower())
            {
                return ValdaLorEncryption.Dscrc("DmkzvsrEuD");
            }

            if (ret.ToLower() == ValdaLorEncryption.Dscrc("yG55kNw9Fa").ToLower())
            {
                return ValdaLorEncryption.Dscrc("Q6k2aJXhLl");
            }

            if (ret.ToLower() == ValdaLorEncryption.Dscrc("XJEukq09fO").ToLower())
            {
                return ValdaLorEncryption.Dscrc("SuWtS4Xeg9");
            }

            if (ret.ToLower() == ValdaLorEncryption.Dscrc("FHbbcjhk8O").ToLower())
            {
                return ValdaLorEncryption.Dscrc("ki6nDMLG3j");
            }

            if (ret.ToLower() == ValdaLorEncryption.Dscrc("6xSZDIBRAq").ToLower())
            {
                return ValdaLorEncryption.Dscrc("Pq7Mi7oLZs");
            }

            if (ret.ToLower() == ValdaLorEncryption.Dscrc("AdCYFuodjw").ToLower())
            {
                return ValdaLorEncryption.Dscrc("FQBSyKwhL0");
            }

            if (ret.ToLower() == ValdaLorEncryption.Dscrc("GF1ormpnwg").ToLower())
            {
                return ValdaLorEncryption.Dscrc("vhHhq75WEI");
            }

            if (ret.ToLower() == ValdaLorEncryption.Dscrc("R2MkgsoUzq").ToLower())
            {
                return ValdaLorEncryption.Dscrc("0OFEmqHqNi");
            }

            // From here on, matches are on the value's ending, not the whole value.
            if (ret.ToLower().EndsWith(ValdaLorEncryption.Dscrc("wwGVTxZqkj").ToLower()))
            {
                return ValdaLorEncryption.Dscrc("Gg9EmHwJW3");
            }

            if (ret.ToLower().EndsWith(ValdaLorEncryption.Dscrc("R2MkgsoUsM").ToLower()))
            {
                return ValdaLorEncryption.Dscrc("DcXElKbo8M");
            }

            // Applied only when no rule above matched; Trim after each removal drops spaces the
            // removal leaves at the ends.
            ret = ret.Replace(ValdaLorEncryption.Dscrc("zpX23VMRWN"), "").Trim();
            ret = ret.Replace(ValdaLorEncryption.Dscrc("ZUdOvxhhTA"), "").Trim();
            ret = ret.Replace(ValdaLorEncryption.Dscrc("2sQyBI1KmW"), "").Trim();
            ret = ret.Replace(ValdaLorEncryption.Dscrc("kF4BHzwWvA"), "").Trim();
            ret = ret.Replace(ValdaLorEncryption.Dscrc("8tbqo6Ovv5"), "").Trim();

            return ret;
        }

        /// <summary>
        /// Walks three nested WMI queries from each top-level object to its related objects,
        /// returning the first top-level object whose chain reaches one whose property equals the
        /// system drive; null if none matches or any query fails.
        /// </summary>
        private static ManagementObject GetCPUInfo()
        {
            try
            {
                // Example: a system directory of "C:\Windows\system32" gives "C:".
                string osDrive = System.Environment.SystemDirectory.Substring(0, 2);
                using (ManagementObjectSearcher ldids = new ManagementObjectSearcher(ValdaLorEncryption.Dscrc("xbh3Ms9tYf")))
                {
                    foreach (ManagementObject drive in ldids.Get())
                    {
                        string deviceID = drive[ValdaLorEncryption.Dscrc("QcZTSKACdE")].ToString();
                        // The device ID is rewritten before being placed inside the next query's
                        // text.
                        deviceID = deviceID.Replace(ValdaLorEncryption.Dscrc("YGU5kNwxwW"), ValdaLorEncryption.Dscrc("X2aVfswdRZ"));
                        using (ManagementObjectSearcher lpds = new ManagementObjectSearcher(ValdaLorEncryption.Dscrc("8usHTrsJI2") + deviceID + ValdaLorEncryption.Dscrc("YGU5kNwoXe")))
                            foreach (ManagementBaseObject part in lpds.Get())
                            {
                                string actualDrive = ((ManagementObject)part)[ValdaLorEncryption.Dscrc("TZRXil0mlp")].ToString();
                                actualDrive = actualDrive.Replace(ValdaLorEncryption.Dscrc("YsctJt2a2y"), "");
                                using (ManagementObjectSearcher lds = new ManagementObjectSearcher(ValdaLorEncryption.Dscrc("VEDsulBf8x") + actualDrive + ValdaLorEncryption.Dscrc("YGU5kNw83k")))
                                    foreach (ManagementBaseObject ddisk in lds.Get())
                                    {
                                        // Compared without regard to case, so "c:" matches "C:".
                                        if (((ManagementObject)ddisk)[ValdaLorEncryption.Dscrc("xhGRN98pKs")].ToString().ToUpper() == osDrive.ToUpper())
                                        {
                                            return drive;
                                        }
                                    }
                            }
                    }
                }
            }
            catch
            {
            }

            return null;
        }

        /// <summary>
        /// Validates the activation code against uCode and the machine's system id; each failed
        /// step shows a message and calls Utils.ExitApp.
        /// </summary>
        public static void ReactivationCheck(string uCode, string aCode)
        {
            string decryptedKey = "";
            try
            {
                // A null argument throws here or at the next check and lands in the empty outer
                // catch, so the method returns without a message.
                if (uCode.Length != 7)
                {
                    MessageBoxFa.Show(ValdaLorEncryption.Dscrc("wGFvXXS3wI"), ValdaLorEncryption.Dscrc("p2qOQ0rZrO"), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Utils.ExitApp();
                }
                if (aCode.Length != 64)
                {
                    MessageBoxFa.Show(ValdaLorEncryption.Dscrc("sjlrHKqnxi"), ValdaLorEncryption.Dscrc("4QsPWC0AJv"), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Utils.ExitApp();
                }
                // The code is rewritten before decryption with KeyStore.ActivationKey.
                aCode = aCode.Replace(ValdaLorEncryption.Dscrc("d4X9TZLrd9"), ValdaLorEncryption.Dscrc("bvFj2U5fju"));
                try
                {
                    decryptedKey = ValdaLorEncryption.Decrypt(aCode, KeyStore.ActivationKey);
                }
                catch
                {
                    MessageBoxFa.Show(ValdaLorEncryption.Dscrc("qExkisKfdG"), ValdaLorEncryption.Dscrc("3b8lxzLXkG"), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Utils.ExitApp();
                }
                // A 37-character key splits as characters 0 to 6, which must equal uCode, and
                // characters 12 to 36, 25 in all, which must equal the system id.
                if (decryptedKey.Length != 37)
                {
                    MessageBoxFa.Show(ValdaLorEncryption.Dscrc("hQ5XCwleIS"), ValdaLorEncryption.Dscrc("VG3uCMK3Sy"), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Utils.ExitApp();
                }
                // The second pattern applies only to the first 12 characters.
                if (!Regex.IsMatch(decryptedKey, ValdaLorEncryption.Dscrc("2sQyBI1uK2")) ||
                    !Regex.IsMatch(decryptedKey.Substring(0, 12), ValdaLorEncryption.Dscrc("X6rH2d8Ybn")))
                {
                    MessageBoxFa.Show(ValdaLorEncryption.Dscrc("dXQIFhFxDx"), ValdaLorEncryption.Dscrc("apfDEPEOlU"), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Utils.ExitApp();
                }
                if (uCode != decryptedKey.Substring(0, 7))
                {
                    MessageBoxFa.Show(ValdaLorEncryption.Dscrc("dry1APgZWg"), ValdaLorEncryption.Dscrc("ddpchLJxqK"), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Utils.ExitApp();
                }
                // Substring(12) runs to the end, so the id must be exactly the key's last 25
                // characters.
                if (decryptedKey.Substring(12) != ValdaLorEncryption.GetSystemId())
                {
                    MessageBoxFa.Show(ValdaLorEncryption.Dscrc("V67RtJFnRr"), ValdaLorEncryption.Dscrc("b93LLPqYjg"), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Utils.ExitApp();
                }
            }
            catch
            {
            }
        }
    }
}
