/*
 * Writes error reports to text files under the application data "logs" folder, one file per date
 * and hour, and later uploads them to a log web service. TextLogError builds a report with the
 * product keys, user, version, OS and timestamps, plus the exception message and stack when one is
 * given. SaveTextLog appends that report to the file. CheckLogs starts a background thread that
 * hands each top-level .txt file to logSend. logSend reads the file, pulls out its date, user and
 * exception fields, and tries two service endpoints in turn. A file is deleted only after one
 * endpoint reports success, so failed files stay for the next CheckLogs run.
 */
namespace ValdaLor.Classes
{
    using EasyWS.ir.valdalor.product_log;
    using EasyWS.ir.valdalors_log;

    using System;
    using System.IO;
    using System.Reflection;
    using System.Threading;





    public class LogHelper
    {

        ///<summary>
        ///ثبت گزارش متنی
        ///</summary>
        public static void TextLogError(Exception ex)
        {
            // An empty title means no title line is written.
            TextLogError("", ex);
        }

        ///<summary>
        ///ثبت گزارش متنی
        ///</summary>
        public static void TextLogError(string title, Exception ex)
        {
            // Each field goes on its own CRLF-separated line with a label prefix.
            string msgWriteLine = "\r\n", msg = "";
            if (!string.IsNullOrEmpty(title)) msg += title + msgWriteLine;

            msg += "ProductName: " + Code.Utils.ComputerHardName + " - " + Code.Utils.ComputerKeyCode;
            msg += msgWriteLine + "UserName: " + Code.Utils.DisplayData.LoginUser;
            msg += msgWriteLine + "Version: " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            msg += msgWriteLine + "OS: " + WinHelper.GetWindowsVersion(false);
            msg += msgWriteLine + "DateSolar: " + global::EasyTaxpayer.Utilities.PersianConvert.ToPersianDateString(DateTime.Now);
            msg += msgWriteLine + "Date: " + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss");
            msg += msgWriteLine + "Date: " + DateTime.Now.ToString("yyyyMMdd-hh:mm:ss");

            // With a null exception only the header fields are written, and no EX lines.
            if (ex != null)
            {
                msg += msgWriteLine + "EX.Message: " + ex.Message;
                msg += msgWriteLine + "EX.StackTrace: " + ex.StackTrace;
            }

            SaveTextLog(msg);
        }

        /// <summary>
        /// These paths are built from ApplicationDataPath when the class is first used. The send
        /// subfolder is created only by CheckLogs.
        /// </summary>
        static string logPath = Path.Combine(Code.Utils.ApplicationDataPath, "logs");
        static string logPathSend = Path.Combine(logPath, "send");

        public static void SaveTextLog(string msg)
        {
            // Directory creation sits outside the try, so its exceptions reach the caller, while
            // write failures below are swallowed.
            if (!Directory.Exists(logPath)) Directory.CreateDirectory(logPath);

            try
            {
                // Messages from the same date and hour are appended to the same file.
                string logName = DateTime.Now.ToString("yyyyMMdd-hh") + ".txt";

                using (StreamWriter sw = new StreamWriter(Path.Combine(logPath, logName),
                         true))
                {
                    sw.WriteLine(msg);
                    sw.Close();
                }
            }
            catch (Exception ex)
            {
            }
        }

        public static void CheckLogs()
        {
            // Returns when no log was ever written. TopDirectoryOnly keeps files inside the send
            // subfolder out of the upload.
            if (!Directory.Exists(logPath)) return;
            if (!Directory.Exists(logPathSend)) Directory.CreateDirectory(logPathSend);

            Thread thrLogSend = new Thread(() =>
            {
                // Files are sent one after another on this thread, and CheckLogs returns right
                // after Start.
                foreach (var file in Directory.GetFiles(logPath, "*.txt", SearchOption.TopDirectoryOnly))
                {
                    logSend(file);
                }
            });

            thrLogSend.Start();
        }

        static void logSend(string fileName)
        {
            bool sendingResult = false;
            string c = "";
            try
            {
                // A file that cannot be read, for example one still locked by a writer, is skipped
                // and kept.
                var f = new StreamReader(fileName);
                c = f.ReadToEnd();
                f.Close();
            }
            catch (Exception e) { return; }

            DateTime logDateTime = fileDateToDateTime(Path.GetFileName(fileName));
            string ssUser = GetUserFromLog(c);
            string ssExMess = GetLogExceptionMessage(c);
            string ssExStack = GetLogExceptionStack(c);

            try
            {
                // An exception from the first endpoint is treated as failure and leaves
                // sendingResult false.
                sendingResult = new EasyWS.ir.valdalor.product_log.LogWebService().AddLogVersion(Code.Utils.ComputerHardName
                        , Code.Utils.ComputerKeyCode, int.Parse(Code.Utils.DisplayData.ProductType), Assembly.GetExecutingAssembly().GetName().Version.ToString(), c, logDateTime, ssUser, ssExStack, ssExMess);
            }
            catch (Exception ex) { }

            if (!sendingResult)
            {
                //*اگر از طریق آدرس فعال ارسال نشد از آدرس دیگری تلاش می فرستم
                try
                {
                    sendingResult = new EasyWS.ir.valdalors_log.LogWebService().AddLogVersion(Code.Utils.ComputerHardName
                        , Code.Utils.ComputerKeyCode, int.Parse(Code.Utils.DisplayData.ProductType), Assembly.GetExecutingAssembly().GetName().Version.ToString(), c, logDateTime, ssUser, ssExStack, ssExMess);
                }
                catch (Exception ex) { }
            }


            // A failed delete leaves the file in place, so it is uploaded again on a later run.
            if (sendingResult)
            {
                try
                {
                    File.Delete(fileName);
                }
                catch (Exception ex) { }
            }

        }

        /// <summary>
        /// Reads the date and time digits at fixed positions in the file name. Any parse or range
        /// failure returns the current time instead.
        /// </summary>
        static DateTime fileDateToDateTime(string fName)
        {
            try
            {
                int fYear = int.Parse(fName.Substring(0, 4));
                int fMonth = int.Parse(fName.Substring(4, 2));
                int fDay = int.Parse(fName.Substring(6, 2));
                int fHour = int.Parse(fName.Substring(9, 2));
                int fMinute = int.Parse(fName.Substring(11, 2));
                int fSecond = int.Parse(fName.Substring(13, 2));

                return new DateTime(fYear, fMonth, fDay, fHour, fMinute, fSecond);
            }
            catch
            {
                return DateTime.Now;
            }
        }

        /// <summary>
        /// Each extractor returns the trimmed text between an offset past its label and the next
        /// end marker. It returns an empty string when the label is absent.
        /// </summary>
        static string GetUserFromLog(string ss1)
        {
            int p1 = ss1.IndexOf("UserName:");
            if (p1 < 0) return "";

            p1 += 17;
            int p2 = ss1.IndexOf("\r\nppp // Sending Version", p1);
            if (p2 < 0 && p2 < p1) return "";

            return ss1.Substring(p1, p2 - p1).Trim();
        }

        static string GetLogExceptionMessage(string ss1)
        {
            int p1 = ss1.IndexOf("EX.Message");
            if (p1 < 0) return "";

            p1 += 8;
            int p2 = ss1.IndexOf("\r\nEX.StackTrace", p1);
            if (p2 < 0 && p2 < p1) return "";

            return ss1.Substring(p1, p2 - p1).Trim();
        }

        static string GetLogExceptionStack(string ss1)
        {
            int p1 = ss1.IndexOf("EX.StackTrace");
            if (p1 < 0) return "";

            p1 += 9;
            int p2 = ss1.IndexOf("\r\n--END-EXCEPTION", p1);
            if (p2 < 0 && p2 < p1) return "";

            return ss1.Substring(p1, p2 - p1).Trim();
        }
    }
}
