/*
 * Checks a product license against this machine and keeps a day counter in an OLE DB database so
 * the license can expire and clock rollbacks are refused. Stored values are encrypted with AES
 * through Encrypt and Decrypt, and the AES key is derived from a password and the shared Salt.
 * ValidateLicense loads the stored computer key, license key and last-used day, sets LastUsedDay,
 * then calls CheckLicense, which decrypts the license with the constructor's key and matches its
 * fields against the computer key, GetHardwareCode and today's day number. The result picks the
 * dialog or message shown, and on success LastUsedDay is written back. VerifyStoredLicense and the
 * last-run-date helpers are static and count days from the same fixed base date.
 */
using System.Management;
using System.Windows.Forms;
using ValdaLor.Controls;
using Microsoft.Win32;
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

 namespace Licensing
{
    /// <summary>
    /// Holds the state one license check produces: CheckLicense fills ExpireDate, IsUnlimited and
    /// LastUsedDay, and ValidateLicense fills StoredComputerKey. An instance is passed to the
    /// activation forms along with the connection.
    /// </summary>
    class LicenseManager
    {
        /// <summary>
        /// Computer key read from its fixed row position in ValidateLicense; it stays empty until
        /// that read succeeds.
        /// </summary>
        public string StoredComputerKey = "";
        /// <summary>
        /// Set by CheckLicense to the base date plus the license's day count. ValidateLicense first
        /// sets it to the current time, so it still holds that value if the check fails before any
        /// date is computed.
        /// </summary>
        public  DateTime ExpireDate;
        /// <summary>
        /// Set to true only on the CheckLicense path for the special day count. Nothing in this
        /// class resets it to false.
        /// </summary>
        public  bool IsUnlimited;
        /// <summary>
        /// Highest day number, counted from the base date, that a successful check has seen. If the
        /// current day number falls below it, the clock is treated as moved backwards and the
        /// license is refused.
        /// </summary>
        public  int LastUsedDay;
        /// <summary>
        /// Password passed to DecryptLicense by CheckLicense. The static VerifyStoredLicense takes
        /// its key as a parameter and does not use this field.
        /// </summary>
        string decryptionKey;
        /// <summary>
        /// Lookup table read only by MapDigits, with indexes 0..99 for the raw pair value and
        /// 100..109 for single-digit pairs.
        /// </summary>
        static string[] symbolTable = new string[] { "", "", "", "", "K", "X", "", "", "Y", "Z", "L", "M", "n", "o", "p", "q", "1", "2", "3", "4", "5", "6", "7", "8", "9", "", "P", "Q", "R", "A", "a", "b", "c", "d", "e", "f", "g", "h", "i", "j", "k", "l", "m", "n", "o", "p", "q", "r", "s", "t", "u", "v", "w", "x", "y", "z", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "|", "7", "8", "9", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z", "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "\\"};
        /// <summary>
        /// PBKDF2 salt shared by Encrypt and Decrypt. Changing it changes the derived key and IV,
        /// so every value already stored in the database could no longer be decrypted.
        /// </summary>
        static byte[] Salt = Encoding.ASCII.GetBytes("Gu@!2389^~s><");

        /// <summary>
        /// Keeps the password CheckLicense will use to decrypt license keys; the constructor does
        /// nothing else.
        /// </summary>
        public LicenseManager(string key)
        {
            decryptionKey = key;
        }

        /// <summary>
        /// Wraps Decrypt so that any failure (bad Base64, wrong key, padding error, empty input)
        /// becomes one generic Exception. Both callers catch it and turn it into an invalid-license
        /// result or an error message.
        /// </summary>
        static string DecryptLicense(string cipherText, string key)
        {
            try
            {
                string result = Decrypt(cipherText, key);
                return result;
            }
            catch
            {
                throw new Exception("خطا در رمزگشايي");
            }

        }

        /// <summary>
        /// Reads the value as 20 base-100 pairs, lowest pair first, and appends one table entry per
        /// pair. For example, 1234 gives pairs 34 and 12, which map to symbolTable[34] and
        /// symbolTable[12]. The remaining zero pairs map to symbolTable[100], except the 20th,
        /// which maps to symbolTable[0].
        /// </summary>
        static string MapDigits(Int128 value)
        {
            string text = "";
            for (int i = 0; i < 20; i++)
            {
                // The remainder takes the sign of value, so the index stays in 0..99 only when
                // value is non-negative.
                long num = (long)(value % 100);
                value /= 100;
                // Pairs below 10 use the 100..109 block of the table. The last of the 20 pairs
                // uses the direct index even when it is below 10.
                if (num < 10 && i < 19)
                {
                    text += symbolTable[100 + num];
                }
                else
                {
                    text += symbolTable[(int)num];
                }
            }
            return text;
        }

        /// <summary>
        /// Converts to any radix from 2 to 36 using digits 0-9 then A-Z; any other radix throws
        /// ArgumentException. For example, 255 in radix 16: 255 % 16 = 15 gives F with 15 left
        /// over, then 15 % 16 = 15 gives another F, so the result is FF, and -255 gives -FF.
        /// </summary>
        public static string ToBase(Int128 value, int radix)
        {
            if (radix < 2 || radix > "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ".Length)
            {
                throw new ArgumentException("Invalid  Param Base value: " + "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ".Length.ToString());
            }

            // Zero is handled here because the digit loop below would not run for it and would
            // return an empty string.
            if(value == 0) { return "0"; }
            int num = 63;
            Int128 num2 = value; 
            if (num2 < 0)
            {
                num2 *= -1;
            }

            // Digits are filled from index 63 downward, least significant first, so the finished
            // digits sit at the end of the buffer in reading order. Sixty-four slots are enough
            // for any 128-bit magnitude, even in radix 2.
            char[] array = new char[64];
            while (num2 != 0)
            {
                int num3 = (int)(num2 % radix);
                array[num--] = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ"[num3];
                num2 /= radix;
            }

            // num ends one slot before the first written digit, so this takes exactly the 64 - num
            // - 1 digits that were written.
            string text = new string(array, num + 1, 64 - num - 1);
            if (value < 0)
            {
                text = "-" + text;
            }

            return text;
        }

        /// <summary>
        /// Builds the hardware code that CheckLicense compares with the tail of a decrypted
        /// license. The machine UUID, with dashes removed, is parsed as hexadecimal into an Int128,
        /// remapped by MapDigits, parsed back as decimal, and rendered by ToBase in radix 37. The
        /// result is right-padded with '0' and stored in LastHardwareCode.
        /// </summary>
        public static string GetHardwareCode()
        {

            // Int128.Parse throws if any intermediate string is not in the expected number format;
            // any exception from this chain reaches the caller.
            string q = ToBase(Int128.Parse(MapDigits(Int128.Parse(GetMachineUuid().Replace("-", ""), System.Globalization.NumberStyles.HexNumber))), 37);

            // حداقل 25 کاراکتر
            while(q.Length < 25)
            {
                q += "0";
            }

            // Keeps the most recent code in the static field so it can be read without repeating
            // the WMI query.
            LastHardwareCode = q;
            return q;

        }

        /// <summary>
        /// Returns processor ID, disk serial and board serial joined by "--". All three values are
        /// read from the Win32_Processor query; a property that cannot be read leaves its value
        /// unchanged, and when several processors are returned the last one's values win.
        /// </summary>
        public static string GetSystemSerials()
        {
            string processorId = "";
            string diskSerial = "";
            string boardSerial = "";

            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT ProcessorId FROM Win32_Processor");
            // Each read has its own try block, so one missing property does not stop the other two
            // from being read.
            foreach (ManagementObject item in searcher.Get())
            {
                try
                {
                    processorId = item["ProcessorId"].ToString();
                }
                catch
                {
                }
                try
                {
                    diskSerial = item["SerialNumber"].ToString();
                }
                catch
                {
                }
                try
                {
                    boardSerial = item["SerialNumber"].ToString();
                }
                catch
                {
                }
            }

            // اگر سریال پردازنده پیدا نشد از رجیستری استفاده کنیم
            if (string.IsNullOrEmpty(processorId) || string.IsNullOrEmpty(processorId.Trim()))
            {
                try
                {
                    // Fallback to the processor name string of the first CPU in the registry. A
                    // missing key leaves processorId as it was.
                    RegistryKey rk = Registry.LocalMachine.OpenSubKey("HARDWARE\\DESCRIPTION\\SYSTEM\\CentralProcessor\\0");
                    if (rk != null)
                    {
                        processorId = (string)rk.GetValue("ProcessorNameString");
                    }
                }
                catch
                {
                }
            }

            // پاکسازی رشته‌ها
            processorId = processorId.Replace("CPU", "").Trim();
            // The replacements run in this order, so longer patterns are removed before their
            // parts. For example, "CPU 000-A-305" becomes "000-A-305", then "A-305", then "A305",
            // and finally "A35" once every '0' is removed.
            processorId = processorId.Replace("000-", "").Trim();
            processorId = processorId.Replace("000", "").Trim();
            processorId = processorId.Replace("-", "").Trim();
            processorId = processorId.Replace("0", "").Trim();
            processorId = processorId.Replace("D:", "").Trim();

            // An empty part still keeps its separator; for example, a processor ID alone gives
            // "A35----".
            return processorId + "--" + diskSerial + "--" + boardSerial;
        }


        /// <summary>
        /// Returns the UUID of the first Win32_ComputerSystemProduct row. If WMI fails or returns
        /// no row, it returns the fixed string below, so GetHardwareCode always has input to parse.
        /// </summary>
        static string GetMachineUuid()
        {

            try
            {
                ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher("SELECT UUID FROM Win32_ComputerSystemProduct");
                using (ManagementObjectCollection.ManagementObjectEnumerator enumerator = managementObjectSearcher.Get().GetEnumerator())
                {
                    if (enumerator.MoveNext())
                    {
                        // Only the first enumerated product is used; any further rows are ignored.
                        return ((ManagementObject)enumerator.Current)["UUID"].ToString();
                    }
                }
            }
            catch
            {
            }

            // Fixed fallback UUID used when WMI cannot provide one.
            return "000c29a4-04e1-b94d-4516-105d39c547b5";

        }

        /// <summary>
        /// Reads the day count stored in row AtachID=3 of TblAtach, decrypts it with the fixed
        /// password and returns the base date plus that many days. A failed read, failed decryption
        /// or a non-numeric value returns null.
        /// </summary>
        public static DateTime? ReadLastRunDate(OleDbConnection connection)
        {
            DateTime? result = null;
            // The method opens the connection only if it is not already open and closes it only in
            // that case, so a caller's open connection is left open.
            bool flag = connection.State != ConnectionState.Open;
            if (flag)
            {
                connection.Open();
            }
            try
            {
                OleDbCommand oleDbCommand = new OleDbCommand("SELECT AttachFile FROM TblAtach WHERE AtachID=3", connection);
                OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
                oleDbDataReader.Read();
                string text = oleDbDataReader["AttachFile"].ToString();
                oleDbDataReader.Close();
                // Uses the same fixed password as SaveLastRunDate; the two must match for the
                // round trip to work.
                text = Decrypt(text, "tZeyyaWZvAaNRs");
                bool flag2 = int.TryParse(text, out int num);
                if (flag2)
                {
                    // For example, a stored value of 100 gives the base date plus 100 days.
                    result = new DateTime?(new DateTime(2015, 1, 1).AddDays((double)num));
                }
            }
            catch (Exception)
            {
                // Covers a missing row as well as decryption errors; the connection is still
                // closed below if this method opened it.
                result = null;
            }

            if (flag)
            {
                connection.Close();
            }
            return result;
        }


        /// <summary>
        /// Writes today's whole-day offset from the base date, encrypted, into row AtachID=3, which
        /// is the row ReadLastRunDate reads. Exceptions are not caught here.
        /// </summary>
        public static void SaveLastRunDate(OleDbConnection connection)
        {
            bool flag = connection.State != ConnectionState.Open;
            if (flag)
            {
                connection.Open();
            }
            // Counts whole days from the base date to today; for example, 100 days after it stores
            // "100".
            int days = (DateTime.Today - new DateTime(2015, 1, 1)).Days;
            string value = Encrypt(days.ToString(), "tZeyyaWZvAaNRs");
            OleDbCommand oleDbCommand = new OleDbCommand("UPDATE TblAtach SET AttachFile=@f WHERE AtachID=3", connection);
            oleDbCommand.Parameters.AddWithValue("@f", value);
            oleDbCommand.ExecuteNonQuery();
            if (flag)
            {
                connection.Close();
            }
        }
        /// <summary>
        /// Encrypts UTF-8 text with AES (Rijndael, 128-bit block by default) and returns Base64. An
        /// empty text or key throws ArgumentNullException. The key and IV both come from PBKDF2
        /// over the password and Salt, so the same input always gives the same output.
        /// </summary>
        public static string Encrypt(string plainText, string key)
        {
            bool flag = string.IsNullOrEmpty(plainText);
            if (flag)
            {
                throw new ArgumentNullException("UnEncrypted");
            }
            bool flag2 = string.IsNullOrEmpty(key);
            if (flag2)
            {
                throw new ArgumentNullException("Key");
            }
            string result;
            RijndaelManaged rijndaelManaged = null;
            try
            {
                // Rfc2898DeriveBytes with only a password and salt uses its default iteration
                // count and hash. Decrypt builds it the same way, so the two stay compatible.
                Rfc2898DeriveBytes rfc2898DeriveBytes = new Rfc2898DeriveBytes(key, LicenseManager.Salt);
                rijndaelManaged = new RijndaelManaged();
                rijndaelManaged.KeySize = 256;
                // 256 / 8 = 32 key bytes are taken first from the derived stream.
                rijndaelManaged.Key = rfc2898DeriveBytes.GetBytes(rijndaelManaged.KeySize / 8);
                // The next 128 / 8 = 16 bytes become the IV. Decrypt reads them in the same order,
                // so swapping the two GetBytes calls would break decryption of stored values.
                rijndaelManaged.IV = rfc2898DeriveBytes.GetBytes(rijndaelManaged.BlockSize / 8);
                ICryptoTransform transform = rijndaelManaged.CreateEncryptor(rijndaelManaged.Key, rijndaelManaged.IV);
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Write))
                    {
                        using (StreamWriter streamWriter = new StreamWriter(cryptoStream))
                        {
                            streamWriter.Write(plainText);
                        }
                    }
                    // ToArray runs after the writer and CryptoStream are disposed, because
                    // disposing them writes the final padded block; reading earlier would give
                    // truncated ciphertext.
                    result = Convert.ToBase64String(memoryStream.ToArray());
                }
            }
            finally
            {
                bool flag3 = rijndaelManaged != null;
                if (flag3)
                {
                    rijndaelManaged.Clear();
                }
            }
            return result;
        }

        /// <summary>
        /// Reverses Encrypt with the same PBKDF2 key and IV derivation. Invalid Base64, a wrong
        /// password or bad padding throw. Empty input or key throws ArgumentNullException before
        /// any decryption.
        /// </summary>
        public static string Decrypt(string cipherText, string key)
        {
            bool flag = string.IsNullOrEmpty(cipherText);
            if (flag)
            {
                throw new ArgumentNullException("CipherText");
            }
            bool flag2 = string.IsNullOrEmpty(key);
            if (flag2)
            {
                throw new ArgumentNullException("Key");
            }
            RijndaelManaged rijndaelManaged = null;
            string text;
            try
            {
                Rfc2898DeriveBytes rfc2898DeriveBytes = new Rfc2898DeriveBytes(key, LicenseManager.Salt);
                rijndaelManaged = new RijndaelManaged();
                rijndaelManaged.KeySize = 256;
                rijndaelManaged.Key = rfc2898DeriveBytes.GetBytes(rijndaelManaged.KeySize / 8);
                rijndaelManaged.IV = rfc2898DeriveBytes.GetBytes(rijndaelManaged.BlockSize / 8);
                ICryptoTransform transform = rijndaelManaged.CreateDecryptor(rijndaelManaged.Key, rijndaelManaged.IV);
                // The input must be valid Base64; otherwise FromBase64String throws before any
                // decryption starts.
                using (MemoryStream memoryStream = new MemoryStream(Convert.FromBase64String(cipherText)))
                {
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Read))
                    {
                        using (StreamReader streamReader = new StreamReader(cryptoStream))
                        {
                            text = streamReader.ReadToEnd();
                        }
                    }
                }
            }
            finally
            {
                bool flag3 = rijndaelManaged != null;
                if (flag3)
                {
                    rijndaelManaged.Clear();
                }
            }
            // NUL characters are removed from the decrypted text before it is returned.
            text = text.Replace("\0", "");
            return text;
        }


        /// <summary>
        /// Returns a result code and, on the date paths, updates ExpireDate, IsUnlimited and
        /// LastUsedDay. The key must be 64 characters and decrypt to 37 characters that pass both
        /// patterns. The first 7 characters must equal computerKey, characters 7-11 hold the day
        /// count, and the text from index 12 on must equal GetHardwareCode.
        /// </summary>
        public LicenseResults.LicenseCheckResult CheckLicense(string licenseKey, string computerKey)
        {
            // Length is checked before decryption, so a short key costs no cryptographic work.
            bool flag = licenseKey.Length != 64;
            LicenseResults.LicenseCheckResult result;
            if (flag)
            {
                result = LicenseResults.LicenseCheckResult.InvalidShortLicenseKey;
            }
            else
            {
                // Each '-' in the entered key is turned into '2' before Base64 decoding;
                // VerifyStoredLicense does the same for stored keys.
                licenseKey = licenseKey.Replace("-", "2");
                string text;
                try
                {
                    text = DecryptLicense(licenseKey, decryptionKey);
                }
                catch
                {
                    result = LicenseResults.LicenseCheckResult.InvalidShortLicenseKey;
                    return result;
                }
                // A decryption failure and a wrong length both report InvalidShortLicenseKey, so
                // the caller cannot tell them apart.
                bool flag2 = text.Length != 37;
                if (flag2)
                {
                    result = LicenseResults.LicenseCheckResult.InvalidShortLicenseKey;
                }
                else
                {

                    // Both patterns must match; failing either one gives InvalidShortLicenseKey.
                    bool flag3 = !Regex.IsMatch(text, "^[0-9]{2}(0[1-9]|1[012])(0[1-9]|[12][0-9]|3[01])[0-9]{5}[a-zA-Z]{25}$") || !Regex.IsMatch(text.Substring(0, 12), "^[0-9]{4}(0[1-9]|1[012])(0[1-9]|[12][0-9]|3[01])$");
                    if (flag3)
                    {
                        result = LicenseResults.LicenseCheckResult.InvalidShortLicenseKey;
                    }
                    else
                    {
                        // Checked before the hardware code, so a key issued for another computer
                        // key reports ComputerKeyIsNotMatch even if its hardware part would also
                        // differ.
                        bool flag4 = computerKey != text.Substring(0, 7);
                        if (flag4)
                        {
                            result = LicenseResults.LicenseCheckResult.ComputerKeyIsNotMatch;
                        }
                        else
                        {
                            // Everything from index 12 to the end is compared as one string with
                            // GetHardwareCode.
                            string text2 = text.Substring(12);
                            bool flag5 = text2 != GetHardwareCode();


                            if (flag5)
                            {
               
                               result = LicenseResults.LicenseCheckResult.HarddiskKeyIsNotMatch;

                            }

                            else
                            {
                                
                                DateTime dateTime = new DateTime(2015, 1, 1);
                                // Ticks since year 1 as a TimeSpan; subtracting the base date's
                                // ticks below gives whole days elapsed.
                                TimeSpan timeSpan = new TimeSpan(DateTime.Now.Ticks);
                                int num = int.Parse(text.Substring(7, 5));
                                // This day value bypasses the clock and expiry checks entirely and
                                // marks the license unlimited.
                                bool flag6 = num == 87654;
                                if (flag6)
                                {
                                    ExpireDate = dateTime.AddDays((double)num);
                                    IsUnlimited = true;
                                    result = LicenseResults.LicenseCheckResult.OperationSuccessfully;
                                }
                                else
                                {
                                    // For example, 390 days after the base date gives num2 = 390.
                                    int num2 = timeSpan.Subtract(new TimeSpan(dateTime.Ticks)).Days;
                                    // If LastUsedDay is 395 and today is day 390, the clock is
                                    // judged to have moved back and LastUsedDay stays unchanged.
                                    bool flag7 = num2 < 0 || num2 < LastUsedDay;
                                    if (flag7)
                                    {
                                        result = LicenseResults.LicenseCheckResult.LicensingValidityDay;
                                    }
                                    else
                                    {
                                        // Moved forward before the expiry test, so even an expired
                                        // result raises it. Only the success path in
                                        // ValidateLicense writes it to the database.
                                        LastUsedDay = num2;
                                        ExpireDate = dateTime.AddDays((double)num);
                                        // With a day count of 400 and today at day 390, ExpireDate
                                        // is 10 days ahead and the check succeeds; on day 401 it
                                        // returns ActivateIsExpire.
                                        bool flag8 = ExpireDate < DateTime.Now;
                                        if (flag8)
                                        {
                                            result = LicenseResults.LicenseCheckResult.ActivateIsExpire;
                                        }
                                        else
                                        {
                                            result = LicenseResults.LicenseCheckResult.OperationSuccessfully;
                                        }

                                    }
                                   

                                }
                            }
                        }
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// Loads the stored keys and day counter, runs CheckLicense and shows the matching dialog
        /// or message. Returns true only on success after LastUsedDay has been saved. The
        /// connection is opened here directly, so it must be closed on entry or Open throws and the
        /// first catch reports the error.
        /// </summary>
        public bool ValidateLicense(OleDbConnection connection)
        {
            string text;
            string text2;
            string text3;

            try
            {
                // Every path through this method closes the connection again, including both catch
                // blocks.
                connection.Open();
                OleDbCommand oleDbCommand = new OleDbCommand("Select * From lhxxGNVeEbOAHSSJWNV", connection);
                OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
                // Values are taken from fixed row positions: the computer key from the fourth row,
                // the license key from the fifth and the day counter from the sixth. Reordering
                // the table's rows changes what is read.
                oleDbDataReader.Read();
                oleDbDataReader.Read();
                oleDbDataReader.Read();
                oleDbDataReader.Read();
                StoredComputerKey = text = oleDbDataReader["lesnqROzqvv2altH4T"].ToString();
                oleDbDataReader.Read();
                text2 = oleDbDataReader["mvOqb2P1yPQnfuiIqLsq"].ToString();
                oleDbDataReader.Read();
                text3 = oleDbDataReader["EL34w4QCN7BxaLg3uvEq"].ToString();
                oleDbDataReader.Close();
                connection.Close();
            }
            catch (Exception ex)
            {
                connection.Close();
                MessageBoxFa.Show("خطا در عملیات\r\n\r\n" + ex.Message, "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }
            try
            {

                // Day counters always use the fixed password, not decryptionKey, so they decrypt
                // independently of the license key.
                text3 = Decrypt(text3, "tZeyyaWZvAaNRs");
                bool flag2 = !int.TryParse(text3, out int parsedDay);
                if (flag2)
                {
                    throw new Exception();
                }
                LastUsedDay = parsedDay;
            }
            catch
            {
                MessageBoxFa.Show("خطا در بازیابی روز های ابقا", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }

            // Built before the branch because both the missing-key path and several failure cases
            // show it.
            EasyTaxpayer.Activation.ActivationForm activationForm = new EasyTaxpayer.Activation.ActivationForm(ActivationType.Activation, this, connection);
            // If either key is empty, no check is run and the outcome depends only on whether the
            // activation dialog returns OK.
            bool flag3 = text == "" || text2 == "" ;
            bool result;
            if (flag3)
            {
                result = (activationForm.ShowDialog() == DialogResult.OK);
            }
            else
            {
                // Placeholder until CheckLicense computes a real expiry on its date paths.
                ExpireDate = DateTime.Now;
                string text4 = "کلید لایسنس پیدا نشده و برنامه وارد مدل آزمایشی می شود.";
                string text5 = "برنامه به دلیل اتمام روز های پیاده سازی از دسترس خارج شده است.\r\n\r\nفقط امکان دریافت و استفاده از لایسنس جاری وجود دارد";
                string text6 = "خطا - 56159";
                // text2 is the license key and text the computer key, matching CheckLicense's
                // parameter order.
                LicenseResults.LicenseCheckResult checkResult = this.CheckLicense(text2, text);
                switch (checkResult)
                {
                    // Invalid keys and hardware or computer mismatches show the same message and
                    // open the activation form; the form's result is ignored and false is
                    // returned.
                    case LicenseResults.LicenseCheckResult.InvalidShortLicenseKey:
                        {
                            MessageBoxFa.Show(text4, "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                            activationForm.ShowDialog();
                            result = false;
                            break;
                        }
                    case LicenseResults.LicenseCheckResult.HarddiskKeyIsNotMatch:
                    case LicenseResults.LicenseCheckResult.ComputerKeyIsNotMatch:
                        {
                            MessageBoxFa.Show(text4, "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                            activationForm.ShowDialog();
                            result = false;
                            break;
                        }
                    case LicenseResults.LicenseCheckResult.LicensingValidityDay:
                        {
                            MessageBoxFa.Show(text5, "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                            return false;
                        }
                    // Expiry opens a separate form in Extension mode instead of the activation
                    // form.
                    case LicenseResults.LicenseCheckResult.ActivateIsExpire:
                        {
                            EasyTaxpayer.Activation.ActivationForm extensionForm = new EasyTaxpayer.Activation.ActivationForm(ActivationType.Extension, this, connection);
                            MessageBoxFa.Show("لایسنس فعالسازی منقضی شده. جهت تمدید اقدام کنید", "تمدید", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                            extensionForm.ShowDialog();
                            result = false;
                            break;
                        }
                    // Saves the advanced LastUsedDay so a later run can detect a clock set
                    // backwards.
                    case LicenseResults.LicenseCheckResult.OperationSuccessfully:
                        {
                            try
                            {
                                connection.Open();
                                string value = Encrypt(LastUsedDay.ToString(), "tZeyyaWZvAaNRs");
                                // The UPDATE has no WHERE clause, so it sets this column on every
                                // row of the table.
                                OleDbCommand oleDbCommand2 = new OleDbCommand("UPDATE lhxxGNVeEbOAHSSJWNV SET EL34w4QCN7BxaLg3uvEq=@f", connection);
                                oleDbCommand2.Parameters.AddWithValue("@f", value);
                                oleDbCommand2.ExecuteNonQuery();
                                connection.Close();
                            }
                            catch
                            {
                                connection.Close();
                                MessageBoxFa.Show("خطا در بازیابی روز های ابقا", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                                result = false;
                                break;
                            }
                            // Reached only when the update succeeded; a failed save breaks out of
                            // the switch and the method returns false.
                            return true;
                        }
                    default:
                        {
                            MessageBoxFa.Show(text6, "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                            return false;
                        }
                }
                // Reached only by a break out of the switch, and each such case has already set
                // result to false.
                result = false;
            }
            return result;

        }

        /// <summary>
        /// Static check that uses only the stored license's day field and the stored day counter,
        /// with the password given as a parameter. It does not compare the computer key or hardware
        /// code and does not save the counter. The connection must be closed on entry, since Open
        /// is called directly.
        /// </summary>
        public static bool VerifyStoredLicense(OleDbConnection connection, string key)
        {

            string licenseKey;
            string storedDays;
            int lastUsedDay;
            string text;
            DateTime dateTime;
            TimeSpan timeSpan;
            int num2;
            int num4;
            try
            {
                // Unlike ValidateLicense, this reads the license key from the first row and the
                // day counter from the second.
                connection.Open();
                OleDbCommand oleDbCommand = new OleDbCommand("Select * From lhxxGNVeEbOAHSSJWNV", connection);
                OleDbDataReader reader = oleDbCommand.ExecuteReader();
                reader.Read();
                licenseKey = reader["lesnqROzqvv2altH4T"].ToString();
                reader.Read();
                storedDays = reader["EL34w4QCN7BxaLg3uvEq"].ToString();
                reader.Close();
                connection.Close();
            }
            catch (Exception ex)
            {
                connection.Close();
                MessageBoxFa.Show("خطا در عملیات\r\n\r\n" + ex.Message, "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }
            try
            {
                storedDays = Decrypt(storedDays, "tZeyyaWZvAaNRs");
                bool flag2 = !int.TryParse(storedDays, out int parsedDay);
                if (flag2)
                {
                    throw new Exception();
                }
                lastUsedDay = parsedDay;
            }
            catch
            {
                MessageBoxFa.Show("خطا در بازیابی روز های ابقا", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }
            // Only an exactly empty key is rejected here; any other decryption failure is reported
            // by the catch below.
            bool flag3 = licenseKey == "";
            if (flag3)
            {
                MessageBoxFa.Show("کلید لایسنس پیدا نشده", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            } 
            // Same '-' to '2' substitution as CheckLicense, so stored and entered keys decode the
            // same way.
            licenseKey = licenseKey.Replace("-", "2");
            text = "";
            try
            {
                text = DecryptLicense(licenseKey, key);
            }
            catch
            {
                MessageBoxFa.Show("خطا در عملیات", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }
            dateTime = new DateTime(2015, 1, 1);
            timeSpan = new TimeSpan(DateTime.Now.Ticks);
            // Characters 7-11 of the decrypted text are parsed as the day count, as in
            // CheckLicense.
            num2 = int.Parse(text.Substring(7, 5));
            bool flag4 = num2 == 87654;
            bool result;
            if (flag4)
            {
                result = true;
            }
            else
            {
                // Whole days from the base date to now, compared with the stored counter to detect
                // a clock moved back.
                int num3 = timeSpan.Subtract(new TimeSpan(dateTime.Ticks)).Days;
                bool flag5 = num3 < 0 || num3 < lastUsedDay;
                if (flag5)
                {
                    MessageBoxFa.Show("مدت استفاده از لایسنس به پایان رسیده و برنامه به صورت آزمایشی درخواهد آمد", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                    result = false;
                }
                else
                {
                    num4 = int.Parse(text.Substring(7, 5));
                    // The license counts as expired once the base date plus its day count is
                    // earlier than the current time.
                    bool flag6 = dateTime.AddDays((double)num4) < DateTime.Now;
                    if (flag6)
                    {
                        MessageBoxFa.Show("به دليل عدم تمديد لايسنس برنامه وارد حالت آزمايشي مي گردد", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                        result = false;
                    }
                    else
                    {
                        result = true;
                    }
                }
            }

            return result;

        }

        /// <summary>
        /// Last value returned by GetHardwareCode; it stays empty until that method completes.
        /// </summary>
        public static string LastHardwareCode = "";

    }
}
