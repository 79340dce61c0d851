/*
 * Static helpers for a Windows Forms desktop program, covering startup setup, the shared database
 * connection, date-range filtering of OleDb queries, number formatting, printing and PDF export
 * through a WebBrowser, spreadsheet export, and swapping marker text in controls. InitValues is
 * the startup path: it makes sure every settings key row exists, then loads defaults and fills
 * DisplayData. ToNumberString, SetDates and CheckUpdates all read DisplayData, so they need that
 * load first. Connections.Local is the shared connection behind the query helpers, the aliases and
 * the transaction fields. OpenConnection must only be called while it is closed. InitSoftwareFonts
 * must run before GetSoftwareFont, which reads the three private font collections.
 */
using ValdaLor.Classes;
using ValdaLor.Controls;
using EasyTaxpayer;
using EasyTaxpayer.About;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Management;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace ValdaLor.Code
{
    public partial class Utils
    {
        #region MEMBERS

        /// <summary>
        /// The separator constants wrapped in arrays, the form that string.Split's string[]
        /// overloads take. SepRow and SepCol are constants, so they already hold their values when
        /// these static arrays are built.
        /// </summary>
        public static string[] SepRows = new string[] { SepRow };
        public static string[] SepCols = new string[] { SepCol };
        /// <summary>
        /// Null until ReadDisplayInfo runs. CheckUpdates, SetDates and the ToNumberString overloads
        /// without an info argument dereference it.
        /// </summary>
        public static DisplayInfo DisplayData;
        public const string SepRow = "|*#";
        public const string SepCol = "%$&";
        /// <summary>
        /// Each of the three collections is filled with one font file by InitSoftwareFonts.
        /// GetSoftwareFont reads only Families[0] of each.
        /// </summary>
        public static PrivateFontCollection PfcYekan = new PrivateFontCollection();
        public static PrivateFontCollection PfcYekanEn = new PrivateFontCollection();
        public static PrivateFontCollection PfcKoodak = new PrivateFontCollection();
        /// <summary>
        /// Set to true by ExitApp just before Application.Exit, including when the exit comes from
        /// RestartApp or OpenConnection.
        /// </summary>
        public static bool AutoExit = false;

        #endregion

        /// <summary>
        /// Native check from wininet, used only by IsConnectedtoInternet. The description flags it
        /// writes out are ignored there.
        /// </summary>
        [DllImport("wininet.dll")]
        private extern static bool InternetGetConnectedState(out int Description, int ReservedValue);
        /// <summary>
        /// Runs at most one update check per qualifying call, and only when the AutoUpdate setting
        /// is exactly 2. It does nothing unless more than one whole day has passed since
        /// LastCheckUpdate. The version comparison and any update dialog run on a new thread, so
        /// the caller returns at once.
        /// </summary>
        public static void CheckUpdates()
        {
            if (DisplayData.AutoUpdate != 2)
            {
                return;
            }
            // Both times become tick spans so their difference can be read in days.
            // LastCheckUpdate is stored as DateTime.Today (midnight). A check the next morning at
            // 09:00 gives 1.375 days, which passes. One the same evening gives less than 1 and
            // returns.
            TimeSpan now = new TimeSpan(DateTime.Now.Ticks);
            TimeSpan lastCheck = new TimeSpan(DisplayData.LastCheckUpdate.Ticks);
            TimeSpan totalCheck = now.Subtract(lastCheck);

            if (totalCheck.TotalDays > 1)
            {
                // Runs a statement built around today's Persian date string through
                // Connections.Execute before the stored check time moves forward.
                Connections.Execute("NÊÌ» " + global::EasyTaxpayer.Utilities.PersianConvert.ToPersianDateString(DateTime.Today) + "still,Îš­ ");
                // The day is stamped before the thread starts, so another call on the same day
                // skips even if the version check later fails.
                DisplayData.LastCheckUpdate = DateTime.Today;
                // The check and UpdateForm.ShowDialog both run on the worker thread, so the dialog
                // is modal only to that thread and not to the caller's forms.
                ThreadStart threadStart = delegate
                {
                    if (Assembly.GetExecutingAssembly().GetName().Version.CheckServerVersion())
                    {
                        UpdateForm uf = new UpdateForm(true);
                        uf.ShowDialog();
                    }
                };
                // A new Thread is a foreground thread by default, so an open update dialog keeps
                // the process alive until it is closed.
                Thread thread = new Thread(threadStart);
                thread.Start();
            }
        }
        /// <summary>
        /// The same version check as CheckUpdates, with no AutoUpdate setting or one-day gate, run
        /// on the caller's thread so the dialog blocks the caller.
        /// </summary>
        public static void CheckUpdatesNet()
        {
            if (Assembly.GetExecutingAssembly().GetName().Version.CheckServerVersion())
            {
                UpdateForm uf = new UpdateForm(true);
                uf.ShowDialog();
            }

        }
        /// <summary>
        /// Looks up an installed printer through WMI's Win32_Printer class by name, ignoring case.
        /// Returns the first match, or null when none has that name. ExportPdf uses it both to find
        /// a PDF printer and to find the previous default again.
        /// </summary>
        public static ManagementObject ExistPrinter(string printer)
        {
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select * from Win32_Printer"))
            {
                using (var printers = searcher.Get())
                {
                    foreach (ManagementObject prnter in printers)
                    {
                        if (string.Compare(prnter["Name"].ToString(), printer, true) == 0)
                        {
                            return prnter;
                        }
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Prints the browser's page to the first installed printer from a fixed list of PDF
        /// printer names. The list is tried in order, and the first found wins. If none is
        /// installed, a dialog is shown and false is returned. Otherwise the found printer is made
        /// the Windows default through WMI before WebBrowser.Print, which prints to the default.
        /// The previous default is then restored.
        /// </summary>
        public static bool ExportPdf(WebBrowser wb)
        {
            ManagementObject md = null;
            string[] printerNames = new[] { "ValdaLor PDF", "doPDF v7", "doPDF v8", "PDFCreator" };
            System.Drawing.Printing.PrinterSettings ps = new PrinterSettings();
            // The current default printer is remembered before anything is switched, so it can be
            // made default again after printing.
            string currentPrinter = ps.PrinterName;
            int index = -1;
            for (int i = 0; i < printerNames.Length; i++)
            {
                md = ExistPrinter(printerNames[i]);
                if (md != null)
                {
                    index = i;
                    break;
                }
            }
            // md stays null only when every name in the list failed to match.
            if (md == null)
            {
                Forms.PdfPrinterForm ppf = new Forms.PdfPrinterForm();
                ppf.ShowDialog();
                return false;
            }
            // WebBrowser.Print has no printer argument, so changing the system default is how the
            // chosen printer is picked.
            md.InvokeMethod("SetDefaultPrinter", null, null);
            ps.PrinterName = printerNames[index];
            wb.Print();
            // Any failure while restoring the old default is swallowed. The page has already been
            // sent, so the call still returns true.
            try
            {
                md = ExistPrinter(currentPrinter);
                md.InvokeMethod("SetDefaultPrinter", null, null);
            }
            catch
            {
            }
            ps.PrinterName = currentPrinter;
            return true;
        }
        /// <summary>
        /// From Index of Cmb Date
        /// </summary>
        public static void SetDates(int index, ref DateTime? from, ref DateTime? to)
        {
            SetDates(index, ref from, ref to, DisplayData.DateLanguage == 1 ? false : true);
        }
        /// <summary>
        /// fa true uses SetDatesFarsi and false uses SetDatesEnglish. Both read the same index
        /// meanings, 0 to 7.
        /// </summary>
        public static void SetDates(int index, ref DateTime? from, ref DateTime? to, bool fa)
        {
            if (fa)
            {
                SetDatesFarsi(index, ref from, ref to);
            }
            else
            {
                SetDatesEnglish(index, ref from, ref to);
            }
        }
        /// <summary>
        /// Index meanings: 0 leaves both dates unchanged; 1 is today; 2 is the current week; 3 is
        /// the current Persian month; 4 is the current Persian year; 5 keeps only a start date; 6
        /// keeps only an end date; 7 clears both. Any index outside 0 to 7 also leaves both dates
        /// as passed.
        /// </summary>
        private static void SetDatesFarsi(int indx, ref DateTime? fdate, ref DateTime? tdate)
        {
            PersianCalendar pc = new PersianCalendar();
            int pyear = pc.GetYear(DateTime.Today);
            int pmonth = pc.GetMonth(DateTime.Today);
            switch (indx)
            { //to cmbdate index
                case 0:
                    break;
                case 1://today
                    fdate = tdate = DateTime.Today;
                    break;
                case 2://curweek
                    // Shifts the weekday so Saturday is 0 and Friday is 6, making the week run
                    // Saturday to Friday. On a Wednesday (3), day is 4, so the range is today
                    // minus 4 (Saturday) to today plus 2 (Friday).
                    int day = ((int)pc.GetDayOfWeek(DateTime.Today) + 1) % 7;
                    fdate = DateTime.Today.AddDays(day * -1);
                    tdate = DateTime.Today.AddDays(6 - day);
                    break;
                case 3://curmonth
                    fdate = new DateTime(pyear, pmonth, 1, pc);
                    // The end is the day before the first of the next Persian month. In month 12
                    // the next month is month 1 of the next year, because a month number 13 would
                    // not be valid.
                    tdate = pmonth >= 12 ? new DateTime(pyear + 1, 1, 1, pc) : new DateTime(pyear, pmonth + 1, 1, pc);
                    tdate = tdate.Value.AddDays(-1);
                    break;
                case 4://curyear
                    fdate = new DateTime(pyear, 1, 1, pc);
                    // The first day of the next Persian year minus one day gives the last day of
                    // this year, whether it has 29 or 30 days in its last month.
                    tdate = new DateTime(pyear + 1, 1, 1, pc);
                    tdate = tdate.Value.AddDays(-1);
                    break;
                case 5://fdate
                    // Start-only range: any end date is dropped. A start date the caller already
                    // holds is kept, so only an empty one falls back to today.
                    tdate = null;
                    if (!fdate.HasValue)
                    {
                        fdate = DateTime.Today;
                    }
                    break;
                case 6://tdate
                    // End-only range, the mirror of index 5: the start is cleared and an existing
                    // end date is kept.
                    fdate = null;

                    if (!tdate.HasValue)
                    {
                        tdate = DateTime.Today;
                    }
                    break;
                case 7://all
                    fdate = null;
                    tdate = null;
                    break;
            }
        }
        /// <summary>
        /// The Gregorian form of SetDatesFarsi with the same index meanings. The week again runs
        /// Saturday to Friday, and months and years are Gregorian.
        /// </summary>
        private static void SetDatesEnglish(int indx, ref DateTime? fdate, ref DateTime? tdate)
        {
            int year = DateTime.Today.Year;
            int month = DateTime.Today.Month;
            switch (indx)
            { //to cmbdate index
                case 0:
                    break;
                case 1://today
                    fdate = tdate = DateTime.Today;
                    break;
                case 2://curweek
                    // DayOfWeek numbers Sunday as 0, so adding 1 modulo 7 maps Saturday (6) to 0.
                    // On a Monday (1), day is 2, giving Saturday two days back to Friday four days
                    // ahead.
                    int day = ((int)DateTime.Today.DayOfWeek + 1) % 7;
                    fdate = DateTime.Today.AddDays(day * -1);
                    tdate = DateTime.Today.AddDays(6 - day);
                    break;
                case 3://curmonth
                    fdate = new DateTime(year, month, 1);
                    // December rolls to January of the next year before one day is subtracted,
                    // since month 13 would throw.
                    tdate = month >= 12 ? new DateTime(year + 1, 1, 1) : new DateTime(year, month + 1, 1);
                    tdate = tdate.Value.AddDays(-1);
                    break;
                case 4://curyear
                    fdate = new DateTime(year, 1, 1);
                    tdate = new DateTime(year + 1, 1, 1);
                    tdate = tdate.Value.AddDays(-1);
                    break;
                case 5://fdate
                    tdate = null;
                    if (!fdate.HasValue)
                    {
                        fdate = DateTime.Today;
                    }
                    break;
                case 6://tdate
                    fdate = null;
                    if (!tdate.HasValue)
                    {
                        tdate = DateTime.Today;
                    }
                    break;
                case 7://all
                    fdate = null;
                    tdate = null;
                    break;
            }
        }
        public static OleDbCommand GetDateCmd(string query, string field, DateTime? date1, DateTime? date2)
        {
            var co = "";
            if (date2 != null)
            {
                // The end date is moved one day later and compared with "<", so the whole end day
                // is included. An end of day D becomes "< D+1". Because only the .Date part is
                // bound later, a time of day on either value is dropped.
                date2 = date2.Value.AddDays(1);
            }
            if (date1 != null && date2 != null)
            {
                co = " AND #date#>= @date1 AND #date# < @date2";

            }
            else if (date1 == null && date2 != null)
            {
                co = " AND #date# < @date2";
            }
            else if (date1 != null) //also date2 is null
            {
                co = " AND #date# >= @date1";
            }
            else
            {
                // With no dates, the marker is removed along with the keyword in front of it. "
                // WHERE @FIELD" is tried first so its leading space goes too. Any bare "@FIELD"
                // left over is then replaced by the empty co below.
                query = query.Replace(" WHERE @FIELD", "");
                query = query.Replace("AND @FIELD", "");
                query = query.Replace("WHERE @FIELD", "");
                query = query.Replace("where @FIELD", "");
                query = query.Replace("OR @FIELD", "");
                query = query.Replace("or @FIELD", "");
            }
            co = co.Replace("#date#", field);
            query = query.Replace("@FIELD", co);
            OleDbCommand cmd = new OleDbCommand(query, Connections.Local);
            // OleDb binds parameters by position, not by name. They are added in the order @date1
            // then @date2, which is the order they appear in co.
            if (date1 != null)
            {
                cmd.Parameters.AddWithValue("@date1", date1.Value.Date);
            }
            if (date2 != null)
            {
                cmd.Parameters.AddWithValue("@date2", date2.Value.Date);
            }
            return cmd;
        }
        public static OleDbCommand GetDateCmdWithFunc(string query, string field, DateTime? date1, DateTime? date2)
        {
            var co = "";
            if (date2 != null)
            {
                date2 = date2.Value.AddDays(1);
            }
            if (date1 != null && date2 != null)
            {
                co = " AND " + field + ">= @date1 AND " + field + " < @date2";
            }
            else if (date1 == null && date2 != null)
            {
                co = " AND " + field + " < @date2";
            }
            else if (date1 != null) //also date2 is null
            {
                co = " AND " + field + " >= @date1";
            }
            else
            {
                query = query.Replace(" WHERE @FIELD", "");
                query = query.Replace("AND @FIELD", "");
                query = query.Replace("WHERE @FIELD", "");
                query = query.Replace("where @FIELD", "");
                query = query.Replace("OR @FIELD", "");
                query = query.Replace("or @FIELD", "");
            }
            co = co.Replace("@FIELD", field);
            query = query.Replace("DATE", co);
            OleDbCommand cmd = new OleDbCommand(query, Connections.Local);
            if (date1 != null)
            {
                cmd.Parameters.AddWithValue("@date1", date1.Value.Date);
            }
            if (date2 != null)
            {
                cmd.Parameters.AddWithValue("@date2", date2.Value.Date);
            }
            return cmd;
        }
        public static OleDbCommand GetDateCmd(string query, string field, DateTime? date1, DateTime? date2,
            string field2, DateTime? date3, DateTime? date4)
        {
            var co = "";
            // The second marker is set aside while the first is replaced, since "@FIELD" is also
            // the start of "@FIELD2".
            query = query.Replace("@FIELD2", "@SECONDFIELD");
            if (date1 != null && date2 != null)
            {
                co = " AND #date#>= @date1 AND #date# < @date2";

            }
            else if (date1 == null && date2 != null)
            {
                co = " AND #date# < @date2";
            }
            else if (date1 != null) //also date2 is null
            {
                co = " AND #date# >= @date1";
            }
            else
            {
                query = query.Replace(" WHERE @FIELD", "");
                query = query.Replace("AND @FIELD", "");
                query = query.Replace("WHERE @FIELD", "");
                query = query.Replace("where @FIELD", "");
            }
            co = co.Replace("#date#", field);
            // After the first marker is filled in, the second is restored so the next block can
            // find it.
            query = query.Replace("@FIELD", co);
            query = query.Replace("@SECONDFIELD", "@FIELD2");
            co = "";
            if (date3 != null && date4 != null)
            {
                co = " AND #date#>= @date3 AND #date# < @date4";

            }
            else if (date3 == null && date4 != null)
            {
                co = " AND #date# < @date4";
            }
            else if (date3 != null) //also date4 is null
            {
                co = " AND #date# >= @date3";
            }
            else
            {
                // With no dates for the second range, its marker is removed the same way as the
                // first.
                query = query.Replace(" WHERE @FIELD2", "");
                query = query.Replace("AND @FIELD2", "");
                query = query.Replace("WHERE @FIELD2", "");
                query = query.Replace("where @FIELD2", "");
            }
            co = co.Replace("#date#", field2);
            query = query.Replace("@FIELD2", co);
            OleDbCommand cmd = new OleDbCommand(query, Connections.Local);
            // Parameters are added in the order date1 to date4 and bound by position. The "@FIELD"
            // condition must therefore appear in the query before the "@FIELD2" one.
            if (date1 != null)
            {
                cmd.Parameters.AddWithValue("@date1", date1.Value.Date);
            }
            if (date2 != null)
            {
                cmd.Parameters.AddWithValue("@date2", date2.Value.Date);
            }
            if (date3 != null)
            {
                cmd.Parameters.AddWithValue("@date3", date3.Value.Date);
            }
            if (date4 != null)
            {
                cmd.Parameters.AddWithValue("@date4", date4.Value.Date);
            }
            return cmd;
        }
        /// <summary>
        /// Writes headers to row 1 and each data array to the rows below, then styles the sheet,
        /// saves it to path and opens it with the program registered for the file type. Any
        /// existing file at path is deleted first. Any exception, such as the file being locked,
        /// shows an error box and returns false.
        /// </summary>
        public static bool ExportExcel(string path, List<string> headers, List<string[]> data)
        {
            try
            {
                FileInfo existFile = new FileInfo(path);
                if (existFile.Exists)
                {
                    existFile.Delete();
                    // A fresh FileInfo is made after the delete, so the package sees a path with
                    // no file and creates a new workbook.
                    existFile = new FileInfo(path);
                }
                using (OfficeOpenXml.ExcelPackage ep = new OfficeOpenXml.ExcelPackage(existFile))
                {
                    OfficeOpenXml.ExcelWorksheet ws = ep.Workbook.Worksheets.Add("Data Exported");

                    for (int j = 0; j < headers.Count; j++)
                    {
                        ws.Cells[1, j + 1].Value = headers[j];
                    }

                    for (int i = 0; i < data.Count; i++)
                    {
                        for (int j = 0; j < data[i].Length; j++)
                        {
                            // Cells that IsNumber accepts are stored as doubles after
                            // GetExcellNumber normalises them, so the spreadsheet treats them as
                            // numbers. All other cells stay text.
                            if (data[i][j].IsNumber())
                            {
                                ws.Cells[i + 2, j + 1].Value = Convert.ToDouble(data[i][j].GetExcellNumber());
                            }
                            else
                            {
                                ws.Cells[i + 2, j + 1].Value = data[i][j];
                            }
                        }
                    }
                    // The styled block covers rows 1 to data.Count + 1 and columns 1 to
                    // headers.Count. Cells in data rows longer than the header list are written
                    // but left unstyled.
                    using (OfficeOpenXml.ExcelRange range = ws.Cells[1, 1, data.Count + 1, headers.Count])
                    {
                        range.Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                        range.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.White);
                        range.Style.Font.Color.SetColor(System.Drawing.Color.Black);
                        range.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        range.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        range.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        range.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        range.Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                        range.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        range.Style.Font.Name = "B Yekan";
                        range.Style.Font.Size = 12;
                    }
                    // Styling the header row after the whole block overrides the white fill and
                    // black font that the block just set on row 1.
                    using (OfficeOpenXml.ExcelRange range = ws.Cells[1, 1, 1, headers.Count])
                    {
                        range.Style.Font.Bold = true;
                        range.Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                        range.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(0, 162, 232));
                        range.Style.Font.Color.SetColor(System.Drawing.Color.White);
                    }
                    ws.Cells.AutoFitColumns(0);



                    //Save The File
                    ep.Workbook.Properties.Title = "Exce Generated by ValdaLor";
                    ep.Workbook.Properties.Author = "Sample Author";
                    ep.Workbook.Properties.Comments = "";
                    ep.Workbook.Properties.Company = @"ValdaLor Software";
                    ep.Save();
                    // Opens the saved file through the shell with its default application. This
                    // runs inside the try, so a failure here also shows the error box and returns
                    // false.
                    System.Diagnostics.Process.Start(ep.File.FullName);
                }
            }
            catch
            {
                MessageBoxFa.Show("this file is open in another programe,please close ", "ERROR", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// A plainer form of ExportExcel. Every cell is written as text, with no number conversion
        /// and no styling, and the file is only saved, not opened. The same delete-first and
        /// error-box rules apply.
        /// </summary>
        public static bool ExportExcelClassic(string path, List<string> headers, List<string[]> data)
        {
            try
            {
                FileInfo existFile = new FileInfo(path);
                if (existFile.Exists)
                {
                    existFile.Delete();
                    existFile = new FileInfo(path);
                }
                using (OfficeOpenXml.ExcelPackage ep = new OfficeOpenXml.ExcelPackage(existFile))
                {
                    OfficeOpenXml.ExcelWorksheet ws = ep.Workbook.Worksheets.Add("Exported Data");

                    for (int j = 0; j < headers.Count; j++)
                    {
                        ws.Cells[1, j + 1].Value = headers[j];
                    }

                    for (int i = 0; i < data.Count; i++)
                    {
                        for (int j = 0; j < data[i].Length; j++)
                        {
                            ws.Cells[i + 2, j + 1].Value = data[i][j];
                        }
                    }
                    ws.Cells.AutoFitColumns(0);
                    //Save The File
                    ep.Workbook.Properties.Title = "Json to excel converter by ValdaLor";
                    ep.Workbook.Properties.Author = "Sample Author";
                    ep.Workbook.Properties.Comments = "";
                    ep.Workbook.Properties.Company = @"ValdaLor Software";
                    ep.Save();
                }
            }
            catch
            {
                MessageBoxFa.Show("this file is opened in another programe.please close!", "ERROR", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes print settings to the current user's page-setup registry key read by WebBrowser
        /// printing. If the key does not exist nothing is written, and every exception is
        /// swallowed.
        /// </summary>
        public static void SetPrinterPage()
        {
            try
            {
                string keyName = @"Software\Microsoft\Internet Explorer\PageSetup";
                RegistryKey rkKey = Registry.CurrentUser.OpenSubKey(keyName, true);
                if (rkKey != null)
                {
                    rkKey.SetValue("shrink_to_fit", 1, RegistryValueKind.DWord);
                    rkKey.SetValue("paper_size", 9, RegistryValueKind.DWord);
                    rkKey.SetValue("print_background", 1, RegistryValueKind.DWord);
                    rkKey.Close();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Sets the right and top margins under the same page-setup key. A missing key or any
        /// failure leaves the margins untouched, and no error is reported.
        /// </summary>
        public static void SetPrinterMargin()
        {
            try
            {
                string keyName = @"Software\Microsoft\Internet Explorer\PageSetup\";
                RegistryKey rkKey = Registry.CurrentUser.OpenSubKey(keyName, true);
                if (rkKey != null)
                {
                    rkKey.SetValue("margin_right", 1D);
                    rkKey.SetValue("margin_top", 1D);
                    rkKey.Close();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Empties the page header and footer strings so printed pages carry none, and sets the
        /// font name. Called from InitValues at startup.
        /// </summary>
        public static void SetPrinterHeaderFooter()
        {
            try
            {
                string keyName = @"SOFTWARE\Microsoft\Internet Explorer\PageSetup";
                RegistryKey rkKey = Registry.CurrentUser.OpenSubKey(keyName, true);
                if (rkKey != null)
                {
                    rkKey.SetValue("footer", "");
                    rkKey.SetValue("header", "");
                    rkKey.SetValue("Font_Name", "B Yekan");
                    rkKey.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Formats with the program-wide DisplayData, so ReadDisplayInfo must have run first.
        /// </summary>
        public static string ToNumberString(double value, bool money)
        {
            return ToNumberString(value, money, DisplayData);
        }
        /// <summary>
        /// money picks FormatMoney, otherwise FormatValue. A positive setting rounds to that power
        /// of ten with grouping. Zero or a negative setting adds fixed zero places. The result's
        /// digits go through PersianConvert.ConvertDigits.
        /// </summary>
        public static string ToNumberString(double value, bool money, DisplayInfo info)
        {
            int formatLength = money ? info.FormatMoney : info.FormatValue;
            string format = "";

            double newNumber = value;

            if (formatLength <= 0)
            {
                // A setting of -2 gives two extra zeros, so format becomes "000".
                for (int i = 0; i < formatLength * -1; i++)
                {
                    format += "0";
                }
                format = "0" + format;
            }
            else
            {
                format = "#,";

                // Rounds to a multiple of 10^formatLength. With formatLength 3, 12345 becomes
                // round(12.345) times 1000, which is 12000. Math.Round rounds halves to even by
                // default, so 12500 becomes 12000, not 13000.
                newNumber = (Math.Round(newNumber / (Math.Pow(10, formatLength)), 0) * Math.Pow(10, formatLength));
            }
            if (!money)
            {
                // Only money keeps the grouping comma, so quantities print without thousands
                // separators.
                format = format.Replace(",", "");
            }
            // The final pattern is format, a dot, then format again.
            return global::EasyTaxpayer.Utilities.PersianConvert.ConvertDigits(newNumber.ToString(format + "." + format + ""));
        }
        /// <summary>
        /// Same formatting as ToNumberString, but always from DisplayData and with ASCII digits,
        /// since PersianConvert is not applied. leftNegative uses format alone, with no decimal
        /// part appended.
        /// </summary>
        public static string ToNumberStringList(double value, bool money, bool leftNegative)
        {
            int formatLength = money ? DisplayData.FormatMoney : DisplayData.FormatValue;
            string format = "";

            double newNumber = value;

            if (formatLength <= 0)
            {
                for (int i = 0; i < formatLength * -1; i++)
                {
                    format += "0";
                }
                format = "0" + format;
            }
            else
            {
                format = "#,";

                newNumber = (Math.Round(newNumber / (Math.Pow(10, formatLength)), 0) * Math.Pow(10, formatLength));
            }
            if (!money)
            {
                format = format.Replace(",", "");
            }
            if (leftNegative)
            {
                return newNumber.ToString(format);
            }
            return newNumber.ToString(format + "." + format + "");
        }
        public static string ToNumberStringList(double value, bool money)
        {
            return ToNumberStringList(value, money, false);
        }

        /// <summary>
        /// Replaces DisplayData with a new instance and fills it from storage. Code holding the old
        /// instance does not see the new values.
        /// </summary>
        public static void ReadDisplayInfo()
        {
            DisplayData = new DisplayInfo();
            DisplayData.Read();
        }
        /// <summary>
        /// Makes sure the settings table has every key row the program reads. First it repairs the
        /// packed r_setting value, then it inserts each missing key with no value. It opens
        /// Connections.Local through OpenConnection, so the connection must be closed on entry, and
        /// it closes it on exit.
        /// </summary>
        public static void CorrectItemValues()
        {
            OpenConnection();
            OleDbCommand sqlCmd = new OleDbCommand("SELECT * FROM [TableSetting]", Connections.Local);
            OleDbDataReader sqlReader = sqlCmd.ExecuteReader();
            // Reads whichever row the unfiltered select returns first, but the repair below always
            // updates the r_setting row.
            if (sqlReader.Read())
            {
                char[] sep = new char[] { '#' };
                string[] values = sqlReader["Value"].ToString().Split(sep);
                // Values with fewer than 13 '#'-separated parts are rebuilt as the first 10 parts,
                // "False", parts 10 and 11, and "1000", which makes 14 parts. The rebuild reads
                // values[11], so the stored value needs at least 12 parts.
                if (values.Length < 13)
                {
                    string str = "";
                    for (int i = 0; i < 10; i++)
                    {
                        str = str + values[i] + "#";
                    }
                    str = str + "False" + "#";
                    str = str + values[10] + "#" + values[11] + "#" + "1000";
                    OleDbCommand updateCmd = new OleDbCommand("UPDATE [TableSetting] SET Value=@value WHERE [Key]='r_setting'", Connections.Local);
                    updateCmd.Parameters.AddWithValue("@value", str);
                    updateCmd.ExecuteNonQuery();
                }
            }
            else
            {
                Connections.Execute("INSERT INTO [TableSetting] ([Key]) VALUES ('r_setting')");
            }
            sqlReader.Close();
            // Each check inserts its key when Connections.ExecuteScalar returns 0 for that key's
            // select. An existing row is left untouched.
            if ((int)Connections.ExecuteScalar("SELECT * FROM [TableSetting] WHERE [Key]='r_autoUpdate'") == 0)
            {
                Connections.Execute("INSERT INTO [TableSetting] ([Key]) VALUES ('r_autoUpdate')");
            }
            if ((int)Connections.ExecuteScalar("SELECT * FROM [TableSetting] WHERE [Key]='r_autoBackUp'") == 0)
            {
                Connections.Execute("INSERT INTO [TableSetting] ([Key]) VALUES ('r_autoBackUp')");
            }
            if ((int)Connections.ExecuteScalar("SELECT * FROM [TableSetting] WHERE [Key]='r_sendSms'") == 0)
            {
                Connections.Execute("INSERT INTO [TableSetting] ([Key]) VALUES ('r_sendSms')");
            }
            if ((int)Connections.ExecuteScalar("SELECT * FROM [TableSetting] WHERE [Key]='r_autoSetDate'") == 0)
            {
                Connections.Execute("INSERT INTO [TableSetting] ([Key]) VALUES ('r_autoSetDate')");
            }
            if ((int)Connections.ExecuteScalar("SELECT * FROM [TableSetting] WHERE [Key]='r_autoSetUnit'") == 0)
            {
                Connections.Execute("INSERT INTO [TableSetting] ([Key]) VALUES ('r_autoSetUnit')");
            }
            bool found = false;
            DisplayInfo data = new DisplayInfo();

            // When the print-shop-info key is new, its flags are seeded from TableShopInfo before
            // the key is saved. The reader is read four times in a row without checking the
            // result, so that table needs at least four rows. Row 1 gives Name and Logo, row 2 Tel
            // and FactorGroup, row 3 Address and FactorSubGroup, and row 4 FactorSerial.
            if ((int)Connections.ExecuteScalar("SELECT * FROM [TableSetting] WHERE [Key]='r_Print_shopinfo'") == 0)
            {
                Connections.Execute("INSERT INTO [TableSetting] ([Key]) VALUES ('r_Print_shopinfo')");
                data = new DisplayInfo();
                OleDbCommand sqlCmd2 = new OleDbCommand("SELECT * FROM [TableShopInfo]", Connections.Local);
                sqlReader = sqlCmd2.ExecuteReader();
                sqlReader.Read();
                // A column counts as set only when its text equals true.ToString(), which is
                // "True". Anything else leaves the flag at its default.
                if (sqlReader["Name"].ToString() == true.ToString())
                {
                    data.Name = 1;
                }
                if ((sqlReader["Logo"]).ToString() == true.ToString())
                {
                    data.Logo = 1;
                }
                sqlReader.Read();
                if (sqlReader["Tel"].ToString() == true.ToString())
                {
                    data.Tel = 1;
                }
                if (sqlReader["FactorGroup"].ToString() == true.ToString())
                {
                    data.FactorGroup = 1;
                }
                sqlReader.Read();
                if (sqlReader["Address"].ToString() == true.ToString())
                {
                    data.Address = 1;
                }
                if (sqlReader["FactorSubGroup"].ToString() == true.ToString())
                {
                    data.FactorSubGroup = 1;
                }
                sqlReader.Read();
                if (sqlReader["FactorSerial"].ToString() == true.ToString())
                {
                    data.FactorSerial = 1;
                }
                sqlReader.Close();
                found = true;
            }
            if ((int)Connections.ExecuteScalar("SELECT * FROM [TableSetting] WHERE [Key]='r_AutoExit'") == 0)
            {
                Connections.Execute("INSERT INTO [TableSetting] ([Key]) VALUES ('r_AutoExit')");
            }
            if ((int)Connections.ExecuteScalar("SELECT * FROM [TableSetting] WHERE [Key]='r_DataLanguage'") == 0)
            {
                Connections.Execute("INSERT INTO [TableSetting] ([Key]) VALUES ('r_DataLanguage')");
            }
            if ((int)Connections.ExecuteScalar("SELECT * FROM [TableSetting] WHERE [Key]='r_FontSoftware'") == 0)
            {
                Connections.Execute("INSERT INTO [TableSetting] ([Key]) VALUES ('r_FontSoftware')");
            }
            if ((int)Connections.ExecuteScalar("SELECT * FROM [TableSetting] WHERE [Key]='r_FontData'") == 0)
            {
                Connections.Execute("INSERT INTO [TableSetting] ([Key]) VALUES ('r_FontData')");
            }
            if ((int)Connections.ExecuteScalar("SELECT * FROM [TableSetting] WHERE [Key]='r_LastCheckUpdate'") == 0)
            {
                // The last-update-check key is the one created with a value: today's short date.
                // An update check therefore has a starting point on a fresh database.
                Connections.Execute("INSERT INTO [TableSetting] ([Key],[Value]) VALUES ('r_LastCheckUpdate','" + DateTime.Today.ToShortDateString() + "')");
            }
            if ((int)Connections.ExecuteScalar("SELECT * FROM [TableSetting] WHERE [Key]='r_FactorFooter'") == 0)
            {
                Connections.Execute("INSERT INTO [TableSetting] ([Key]) VALUES ('r_FactorFooter')");
            }
            if ((int)Connections.ExecuteScalar("SELECT * FROM [TableSetting] WHERE [Key]='r_ColorSoftware'") == 0)
            {
                Connections.Execute("INSERT INTO [TableSetting] ([Key]) VALUES ('r_ColorSoftware')");
            }
            if ((int)Connections.ExecuteScalar("SELECT * FROM [TableSetting] WHERE [Key]='r_ColorFormControl'") == 0)
            {
                Connections.Execute("INSERT INTO [TableSetting] ([Key]) VALUES ('r_ColorFormControl')");
            }
            if ((int)Connections.ExecuteScalar("SELECT * FROM [TableSetting] WHERE [Key]='r_ColorFormGridVeiw'") == 0)
            {
                Connections.Execute("INSERT INTO [TableSetting] ([Key]) VALUES ('r_ColorFormGridVeiw')");
            }
            if ((int)Connections.ExecuteScalar("SELECT * FROM [TableSetting] WHERE [Key]='r_ColorSoftware2'") == 0)
            {
                Connections.Execute("INSERT INTO [TableSetting] ([Key]) VALUES ('r_ColorSoftware2')");
            }
            if ((int)Connections.ExecuteScalar("SELECT * FROM [TableSetting] WHERE [Key]='r_ColorFormControl2'") == 0)
            {
                Connections.Execute("INSERT INTO [TableSetting] ([Key]) VALUES ('r_ColorFormControl2')");
            }
            if ((int)Connections.ExecuteScalar("SELECT * FROM [TableSetting] WHERE [Key]='r_ColorFormGridVeiw2'") == 0)
            {
                Connections.Execute("INSERT INTO [TableSetting] ([Key]) VALUES ('r_ColorFormGridVeiw2')");
            }
            if ((int)Connections.ExecuteScalar("SELECT * FROM [TableSetting] WHERE [Key]='r_PrinterMargin'") == 0)
            {
                Connections.Execute("INSERT INTO [TableSetting] ([Key]) VALUES ('r_PrinterMargin')");
            }
            if ((int)Connections.ExecuteScalar("SELECT * FROM [TableSetting] WHERE [Key]='r_AmountCount'") == 0)
            {
                Connections.Execute("INSERT INTO [TableSetting] ([Key]) VALUES ('r_AmountCount')");
            }
            if ((int)Connections.ExecuteScalar("SELECT * FROM [TableSetting] WHERE [Key]='r_pre_Value'") == 0)
            {
                Connections.Execute("INSERT INTO [TableSetting] ([Key]) VALUES ('r_pre_Value')");
            }
            if ((int)Connections.ExecuteScalar("SELECT * FROM [TableSetting] WHERE [Key]='r_AutoSetDate'") == 0)
            {
                Connections.Execute("INSERT INTO [TableSetting] ([Key]) VALUES ('r_AutoSetDate')");
            }
            if ((int)Connections.ExecuteScalar("SELECT * FROM [TableSetting] WHERE [Key]='r_LogoLocation'") == 0)
            {
                Connections.Execute("INSERT INTO [TableSetting] ([Key]) VALUES ('r_LogoLocation')");
            }
            if ((int)Connections.ExecuteScalar("SELECT * FROM [TableSetting] WHERE [Key]='r_AutoSetUnit'") == 0)
            {
                Connections.Execute("INSERT INTO [TableSetting] ([Key]) VALUES ('r_AutoSetUnit')");
            }
            if ((int)Connections.ExecuteScalar("SELECT * FROM [TableSetting] WHERE [Key]='r_ColorSoftwareHovered'") == 0)
            {
                Connections.Execute("INSERT INTO [TableSetting] ([Key]) VALUES ('r_ColorSoftwareHovered')");
            }
            if ((int)Connections.ExecuteScalar("SELECT * FROM [TableSetting] WHERE [Key]='r_ColorSoftware2Hovered'") == 0)
            {
                Connections.Execute("INSERT INTO [TableSetting] ([Key]) VALUES ('r_ColorSoftware2Hovered')");
            }
            if ((int)Connections.ExecuteScalar("SELECT * FROM [TableSetting] WHERE [Key]='r_QuickAccess'") == 0)
            {
                Connections.Execute("INSERT INTO [TableSetting] ([Key]) VALUES ('r_QuickAccess')");
            }
            if ((int)Connections.ExecuteScalar("SELECT * FROM [TableSetting] WHERE [Key]='r_UpdateEvery'") == 0)
            {
                Connections.Execute("INSERT INTO [TableSetting] ([Key]) VALUES ('r_UpdateEvery')");
            }
            if ((int)Connections.ExecuteScalar("SELECT * FROM [TableSetting] WHERE [Key]='r_NumLimit'") == 0)
            {
                Connections.Execute("INSERT INTO [TableSetting] ([Key]) VALUES ('r_NumLimit')");
            }
            if ((int)Connections.ExecuteScalar("SELECT * FROM [TableSetting] WHERE [Key]='r_MessageBoxShowTime'") == 0)
            {
                Connections.Execute("INSERT INTO [TableSetting] ([Key]) VALUES ('r_MessageBoxShowTime')");
            }
            if ((int)Connections.ExecuteScalar("SELECT * FROM [TableSetting] WHERE [Key]='r_AutoUpdateSms'") == 0)
            {
                Connections.Execute("INSERT INTO [TableSetting] ([Key]) VALUES ('r_AutoUpdateSms')");
            }
            if ((int)Connections.ExecuteScalar("SELECT * FROM [TableSetting] WHERE [Key]='r_LoopOrder_TadiLaLe'") == 0)
            {
                Connections.Execute("INSERT INTO [TableSetting] ([Key]) VALUES ('r_LoopOrder_TadiLaLe')");
            }
            if ((int)Connections.ExecuteScalar("SELECT * FROM [TableSetting] WHERE [Key]='r_ColorHovered'") == 0)
            {
                Connections.Execute("INSERT INTO [TableSetting] ([Key]) VALUES ('r_ColorHovered')");
            }
            Connections.Local.Close();
            // The seeded DisplayInfo is saved only after the connection is closed, and only when
            // the shop-info key was just created.
            if (found)
            {
                data.Save();
            }
        }
        /// <summary>
        /// Startup order: settings keys are ensured first, then defaults and header and footer
        /// settings are applied. DisplayData, SMS data, patterns and filters are read afterwards,
        /// so every key exists before it is read.
        /// </summary>
        public static void InitValues()
        {
            CorrectItemValues();
            DB.ReadDefaults();
            SetPrinterHeaderFooter();
            ReadDisplayInfo();
            SMS.ReadDB();
            Pattern.ReadDB();
            DB.ReadFilters();
        }
        /// <summary>
        /// Replaces the currency marker in each item with the current currency name, padded with a
        /// space on each side.
        /// </summary>
        public static void EditCheckedListCurrency(ref System.Windows.Forms.CheckedListBox clb)
        {
            for (int i = 0; i < clb.Items.Count; i++)
            {
                clb.Items[i] = clb.Items[i].ToString().Replace("«--CUR--»", " " + ValdaLor.Controls.CurrencyLabel.Currency + " ");
            }
        }
        /// <summary>
        /// The same currency marker swap, applied to the list view's column header texts.
        /// </summary>
        public static void EditListViewCurrency(ref ListView lv)
        {
            for (int i = 0; i < lv.Columns.Count; i++)
            {
                lv.Columns[i].Text = lv.Columns[i].Text.Replace("«--CUR--»", " " + ValdaLor.Controls.CurrencyLabel.Currency + " ");
            }
        }
        /// <summary>
        /// Copies only the files directly in source into target, overwriting ones already there.
        /// Subdirectories are not copied. target is created if missing, and any file that fails to
        /// copy is skipped without notice.
        /// </summary>
        public static void CopyDirectory(string source, string target)
        {
            DirectoryInfo sourceInfo = new DirectoryInfo(source);
            Directory.CreateDirectory(target);
            // Copy each file into the new directory.
            foreach (FileInfo fi in sourceInfo.GetFiles())
            {
                try
                {
                    fi.CopyTo(Path.Combine(target, fi.Name), true);
                }
                catch { }
            }
        }
        // The program's one connection under the names the screens use (Connections.Local =
        // DataAccess.Connection; LocalConn = Connections.Local_backup), and the query helpers on it.
        public static OleDbConnection conn => Connections.Local;
        public static OleDbConnection Conn => Connections.Local;
        public static OleDbConnection Connection => Connections.Local;
        public static OleDbConnection myConnection => Connections.Local;
        public static OleDbConnection MyConnection => Connections.Local;
        public static OleDbConnection ActiveConnection => Connections.Local;
        public static OleDbConnection ConnectionHandler => Connections.Local;
        public static OleDbConnection CurrentConnection => Connections.Local;
        public static OleDbConnection DBCon => Connections.Local;
        public static OleDbConnection DBConn => Connections.Local;
        public static OleDbConnection LocalConn => Connections.Local_backup;
        public static OleDbConnection GetConnection() => Connections.Local;
        /// <summary>
        /// A single shared DBConnection instance, created when the class is first used.
        /// </summary>
        public static DBConnection DBConnection = new DBConnection();
        /// <summary>
        /// Shared by TransactionOn and TransactionEnd. Non-null means a transaction is running, and
        /// only one is tracked at a time.
        /// </summary>
        private static System.Data.Common.DbTransaction transaction;
        /// <summary>
        /// What selfConnOpen returned when the transaction began, handed to checkClose when it
        /// commits.
        /// </summary>
        private static bool transactionOpened;
        /// <summary>
        /// Runs sql, opening the connection first when it is closed and closing it again only then.
        /// </summary>
        public static int ExecuteNonQuery(string sql)
        {
            bool opened = global::EasyTaxpayer.DataAccess.selfConnOpen();
            int rows = global::EasyTaxpayer.DataAccess.setCommand(sql);
            global::EasyTaxpayer.DataAccess.checkClose(opened);
            return rows;
        }
        /// <summary>
        /// Aliases that all run ExecuteNonQuery with its open-and-close handling.
        /// </summary>
        public static int Execute(string sql) => ExecuteNonQuery(sql);
        public static int ExecuteSql(string sql) => ExecuteNonQuery(sql);
        public static int ExecuteCommand(string sql) => ExecuteNonQuery(sql);
        public static int SqlQuery(string sql) => ExecuteNonQuery(sql);
        /// <summary>
        /// Returns whatever DataAccess.getCommandString gives for sql, with the same
        /// open-then-close-if-opened handling as ExecuteNonQuery.
        /// </summary>
        public static object ExecuteScalar(string sql)
        {
            bool opened = global::EasyTaxpayer.DataAccess.selfConnOpen();
            object value = global::EasyTaxpayer.DataAccess.getCommandString(sql);
            global::EasyTaxpayer.DataAccess.checkClose(opened);
            return value;
        }
        /// <summary>
        /// Closes Connections.Local regardless of who opened it.
        /// </summary>
        public static void CloseConnection() => Connections.Local.Close();
        /// <summary>
        /// wasOpen is the state before the caller's work: the connection is closed only when it was
        /// not open then.
        /// </summary>
        public static void CloseConnection(bool wasOpen)
        {
            if (!wasOpen)
            {
                Connections.Local.Close();
            }
        }
        /// <summary>
        /// Starts a transaction unless one is running, opening the connection if it is closed.
        /// Returns whether this call started it; pass that to TransactionEnd.
        /// </summary>
        public static bool TransactionOn()
        {
            if (transaction != null)
            {
                return false;
            }
            transactionOpened = global::EasyTaxpayer.DataAccess.selfConnOpen();
            transaction = Connections.Local.BeginTransaction();
            return true;
        }
        /// <summary>
        /// Commits and clears the shared transaction, then lets checkClose decide on the connection
        /// with the flag saved when it began. A false argument returns at once, so inner callers
        /// cannot commit early.
        /// </summary>
        public static void TransactionEnd(bool started)
        {
            if (!started)
            {
                return;
            }
            transaction.Commit();
            transaction = null;
            global::EasyTaxpayer.DataAccess.checkClose(transactionOpened);
        }
        /// <summary>
        /// The next free value of field in table; the connection must be open.
        /// </summary>
        public static int GetIdentity(string field, string table) => global::EasyTaxpayer.DataAccess.GetNextAllCode(table, field);
        /// <summary>
        /// Both insert and update take the field list and table name and pass them straight to
        /// DataAccess.
        /// </summary>
        public static void DbInsert(List<DBQueryField> fields, string table) => global::EasyTaxpayer.DataAccess.InsertAll(fields, table);
        public static int DbUpdate(List<DBQueryField> fields, string table) => global::EasyTaxpayer.DataAccess.EditAll(fields, table);
        /// <summary>
        /// Opens Connections.Local. Finding it already open is treated as an error: a message box
        /// is shown, the app restarts, and the process exits. If the open fails, the user is
        /// prompted only when UseExternalBackser or Program.Error is set. Otherwise the failure is
        /// swallowed and the connection stays closed.
        /// </summary>
        public static void OpenConnection()
        {
            if (Connections.Local.State == System.Data.ConnectionState.Open)
            {
                MessageBoxFa.Show("E«⁄«›Â „Ï‘Êœ", "Œÿ«", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                Connections.Local.Close();
                RestartApp();
                // RestartApp's Application.Exit only asks forms to close, so Environment.Exit ends
                // the process at once.
                Environment.Exit(0);
            }
            else
            {
                try
                {
                    Connections.Local.Open();
                }
                catch
                {
                    if (Connections.UseExternalBackser || Program.Error)
                    {
                        string mess = "Œÿ« œ— «ﬂ” ‘„«   —”" + '\r' + "¬Ì« „Ì Œ Â »«· «— Ì „„«” „Ìùﬂ‰Ìœø";
                        // Program.Error switches which message text is shown in the retry prompt.
                        if (Program.Error)
                        {
                            mess = "Œÿ«Ì œ— —Ê‘ ﬂ—œ‰ „·¬ »—‰«„Â" + '\r' + "¬Ì« „Ì Œ Â »«· «— Ì „„«” „Ìùﬂ‰Ìœø";
                        }
                        // Each Yes retries the open and returns on success. No leaves the loop,
                        // and the process then exits.
                        while (true)
                        {
                            if (MessageBoxFa.Show(mess, "Œÿ«", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
                            {
                                try
                                {
                                    Connections.Local.Open();
                                    return;
                                }
                                catch
                                {
                                }
                            }
                            else
                            {
                                break;
                            }
                        }
                        Environment.Exit(0);
                    }
                }
            }
        }
        /// <summary>
        /// The same already-open guard as OpenConnection, applied to the backup connection. Here an
        /// open failure is not caught, so it reaches the caller.
        /// </summary>
        public static void OpenConnectionLocal()
        {
            if (Connections.Local_backup.State == System.Data.ConnectionState.Open)
            {
                MessageBoxFa.Show("E«⁄«›Â „Ì„œ« ‘ Œÿ«", "Œÿ«", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                Connections.Local_backup.Close();
                RestartApp();
                Environment.Exit(0);
            }
            else
            {
                Connections.Local_backup.Open();
            }
        }
        /// <summary>
        /// Starts a new copy of the program's executable from AppPath, ignoring any failure to
        /// start it, then exits this instance through ExitApp.
        /// </summary>
        public static void RestartApp()
        {
            try
            {
                System.Diagnostics.Process.Start(Path.Combine(Program.AppPath, Program.ExeName + ".exe"));
            }
            catch
            {
            }
            ExitApp();
        }
        public static void ExitApp()
        {
            AutoExit = true;
            Application.Exit();
        }
        /// <summary>
        /// Returns only the native call's true or false result; the connection-type flags are
        /// discarded.
        /// </summary>
        public static bool IsConnectedtoInternet()
        {
            int Desc;
            return InternetGetConnectedState(out Desc, 0);
        }
        /// <summary>
        /// Builds a code from the Persian date and an id: the last two digits of the year,
        /// two-digit month and day, then maxID with at least two digits. Month 7 becomes "07",
        /// maxID 3 becomes "03", and maxID 123 stays "123".
        /// </summary>
        public static string GetFactorDate(int maxID)
        {
            PersianCalendar pc = new PersianCalendar();
            string year = pc.GetYear(DateTime.Now).ToString().Substring(2);
            string month = pc.GetMonth(DateTime.Now).ToString("00");
            string day = pc.GetDayOfMonth(DateTime.Now).ToString("00");
            return year + month + day + maxID.ToString("00");
        }
        /// <summary>
        /// Moves the first selected item one place up or down, or to either end, then renumbers the
        /// first column from 1. An item must be selected. Up on the first item gives index -1, and
        /// Down on the last gives an index past the end after the removal, so callers must not move
        /// beyond the ends.
        /// </summary>
        public static void MoveListViewItems(ListView sender, MoveDirection direction)
        {
            // Sorting is turned off first so the list does not re-sort the item away from its new
            // position.
            sender.Sorting = SortOrder.None;
            sender.ListViewItemSorter = null;
            ListViewItem item = sender.SelectedItems[0];
            int index = 0;
            switch (direction)
            {
                case MoveDirection.Up:
                    index = item.Index - 1;
                    break;
                case MoveDirection.Down:
                    index = item.Index + 1;
                    break;
                case MoveDirection.UpEnd:
                    index = 0;
                    break;
                case MoveDirection.DownEnd:
                    // The target is computed before the removal. With 5 items, DownEnd gives 4,
                    // which equals the count of 4 after the removal, so the item is appended at
                    // the end.
                    index = sender.Items.Count - 1;
                    break;
            }
            sender.Items.RemoveAt(item.Index);
            sender.Items.Insert(index, item);
            for (int i = 0; i < sender.Items.Count; i++)
            {
                sender.Items[i].SubItems[0].Text = (i + 1).ToString();
            }
        }
        /// <summary>
        /// Replaces text in every column header. Items and subitems are not changed.
        /// </summary>
        public static void TextReplace(ListView lv, string oldText, string newText)
        {
            for (int i = 0; i < lv.Columns.Count; i++)
            {
                lv.Columns[i].Text = lv.Columns[i].Text.Replace(oldText, newText);
            }
        }
        /// <summary>
        /// Rewrites each item as the replaced text of its ToString(), so items of any type become
        /// strings.
        /// </summary>
        public static void TextReplace(ComboBox cmb, string oldText, string newText)
        {
            for (int i = 0; i < cmb.Items.Count; i++)
            {
                cmb.Items[i] = cmb.Items[i].ToString().Replace(oldText, newText);
            }
        }
        /// <summary>
        /// Handles only the group box's direct children. Because the type must match exactly, only
        /// plain ComboBoxes also get their items changed.
        /// </summary>
        public static void TextReplace(GroupBox gb, string oldText, string newText)
        {
            foreach (Control ctr in gb.Controls)
            {
                ctr.Text = ctr.Text.Replace(oldText, newText);
                if (ctr.GetType() == typeof(ComboBox))
                {
                    TextReplace((ComboBox)ctr, oldText, newText);
                }
            }
        }
        /// <summary>
        /// Replaces text in the Text and ToolTipText of every top-level item. Drop-down sub-items
        /// are not visited.
        /// </summary>
        public static void TextReplace(ToolStrip ts, string oldText, string newText)
        {
            foreach (ToolStripItem tsi in ts.Items)
            {
                for (int i = 0; i < ts.Items.Count; i++)
                {
                    ts.Items[i].Text = ts.Items[i].Text.Replace(oldText, newText);
                    if (ts.Items[i].ToolTipText != null)
                    {
                        ts.Items[i].ToolTipText = ts.Items[i].ToolTipText.Replace(oldText, newText);
                    }
                }
            }
        }
        /// <summary>
        /// Walks only the form's direct controls, skipping WebBrowsers. Exact type matches send
        /// plain GroupBox, ComboBox, ListView and ToolStrip controls to the overloads above.
        /// Subclasses of those types get only their own Text changed. The form title is changed
        /// last.
        /// </summary>
        public static void TextReplace(Form form, string oldText, string newText)
        {
            foreach (Control ctr in form.Controls)
            {
                if (ctr.GetType() == typeof(WebBrowser))
                {
                    continue;
                }
                ctr.Text = ctr.Text.Replace(oldText, newText);
                if (ctr.GetType() == typeof(GroupBox))
                {
                    TextReplace((GroupBox)ctr, oldText, newText);
                }
                else if (ctr.GetType() == typeof(ComboBox))
                {
                    TextReplace((ComboBox)ctr, oldText, newText);
                }
                else if (ctr.GetType() == typeof(ListView))
                {
                    TextReplace((ListView)ctr, oldText, newText);
                }
                else if (ctr.GetType() == typeof(ToolStrip))
                {
                    TextReplace((ToolStrip)ctr, oldText, newText);
                }
            }
            form.Text = form.Text.Replace(oldText, newText);
        }
        /// <summary>
        /// Downloads url as text, asking for gzip and decompressing the reply. If any step of that
        /// fails, such as a reply that is not gzip, it fetches again with DownloadString. An
        /// exception from that second fetch reaches the caller.
        /// </summary>
        public static string GetUrlData(string url)
        {
            using (WebClient client = new WebClient())
            {
                // Both settings are process-wide, so every later ServicePointManager connection
                // uses TLS 1.2 and the raised connection limit.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                ServicePointManager.DefaultConnectionLimit = 9999;
                try
                {
                    client.Headers.Add("user-agent", "Mozilla/4.0");
                    client.Headers[HttpRequestHeader.ContentType] = "application/json";
                    client.Encoding = System.Text.Encoding.UTF8;
                    client.Headers[HttpRequestHeader.AcceptEncoding] = "gzip";
                    client.Headers.Add("accept", "application/json, text/plain, */*");
                    using (var stream = client.OpenRead(url))
                    using (var zipped = new GZipStream(stream, CompressionMode.Decompress))
                    using (var reader = new StreamReader(zipped))
                    {
                        return reader.ReadToEnd();
                    }
                }
                catch
                {
                    return client.DownloadString(url);
                }
            }
        }
        /// <summary>
        /// For each of the three fonts, writes the embedded font bytes next to the executable if
        /// the file is missing, then loads that file into its private collection. A failed write is
        /// ignored, and AddFontFile then meets a missing file.
        /// </summary>
        public static void InitSoftwareFonts()
        {
            string farsiFontPath = Path.Combine(Program.AppPath, "B Yekan.ttf");
            if (!File.Exists(farsiFontPath))
            {
                try
                {
                    File.WriteAllBytes(farsiFontPath, ValdaLor.Sources.MainResource.B_Yekan);
                }
                catch
                {
                }
            }
            PfcYekan.AddFontFile(farsiFontPath);

            string englishFontPath = Path.Combine(Program.AppPath, "B Yekan_English.ttf");
            if (!File.Exists(englishFontPath))
            {
                try
                {
                    File.WriteAllBytes(englishFontPath, ValdaLor.Sources.MainResource.B_Yekan_En);
                }
                catch
                {
                }
            }
            PfcYekanEn.AddFontFile(englishFontPath);

            string KoodakFontPath = Path.Combine(Program.AppPath, "B Koodak.ttf");
            if (!File.Exists(KoodakFontPath))
            {
                try
                {
                    File.WriteAllBytes(KoodakFontPath, ValdaLor.Sources.MainResource.B_Koodak);
                }
                catch
                {
                }
            }
            PfcKoodak.AddFontFile(KoodakFontPath);
        }
        /// <summary>
        /// Index 0 to 7 picks a font and size. 0 and 1 use the first collection, 2 and 3 the
        /// English one, 4 and 5 the third in bold, 6 is Tahoma and 7 is Times New Roman. Any other
        /// index returns null. Any failure, such as an empty collection because InitSoftwareFonts
        /// did not load it, falls back to Tahoma 9.
        /// </summary>
        public static Font GetSoftwareFont(int index)
        {
            Font fnt = null;
            try
            {
                switch (index)
                {
                    case 0:
                        fnt = new Font(Utils.PfcYekan.Families[0], 9.5f, FontStyle.Regular);
                        break;
                    case 1:
                        fnt = new Font(Utils.PfcYekan.Families[0], 11.5f, FontStyle.Regular);
                        break;
                    case 2:
                        fnt = new Font(Utils.PfcYekanEn.Families[0], 11f, FontStyle.Regular);
                        break;
                    case 3:
                        fnt = new Font(Utils.PfcYekanEn.Families[0], 13f, FontStyle.Regular);
                        break;
                    case 4:
                        fnt = new Font(Utils.PfcKoodak.Families[0], 10f, FontStyle.Bold);
                        break;
                    case 5:
                        fnt = new Font(Utils.PfcKoodak.Families[0], 12f, FontStyle.Bold);
                        break;
                    case 6:
                        fnt = new Font("Tahoma", 9f, FontStyle.Regular);
                        break;
                    case 7:
                        fnt = new Font("Times New Roman", 11f, FontStyle.Regular);
                        break;
                }
            }
            catch
            {
                fnt = new Font("Tahoma", 9f, FontStyle.Regular);
            }
            return fnt;
        }
        /// <summary>
        /// Deletes files in the person pictures folder whose lower-cased extension equals Pics.Ext,
        /// skipping any that fail. Directory.GetFiles still throws if the folder itself is missing.
        /// </summary>
        public static void DeletePersonPics()
        {
            foreach (string f in Directory.GetFiles(Program.PicsPath + "/" + Program.PersonFolder))
            {
                if (Path.GetExtension(f).ToLower() == Pics.Ext)
                {
                    try
                    {
                        File.Delete(f);
                    }
                    catch { }
                }
            }
        }
        /// <summary>
        /// Only hands the exception to LogHelper.TextLogError. Nothing is shown and nothing is
        /// rethrown.
        /// </summary>
        public static void ExceptionHandler(Exception exp)
        {
            Classes.LogHelper.TextLogError(exp);
        }
        /// <summary>
        /// Used by MoveListViewItems. UpEnd and DownEnd move the item to the first or last
        /// position.
        /// </summary>
        public enum MoveDirection { Up, Down, UpEnd, DownEnd }
    }
}
