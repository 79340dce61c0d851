/*
 * Sends text messages through a configurable HTTP gateway (a "panel") and keeps its settings in
 * the Options table. ReadDB loads the panel definitions, the active account, the enabled flag, the
 * running message count and the per-section templates into static fields. SaveDB writes most of
 * them back by row name. SendSMS builds a request URL from the active panel's SendPattern and
 * reads the reply. It then passes the reply through a ConvertResult method compiled at runtime
 * from the panel's ResultFunction source. Section sends fill a template from Settings.SMSSections
 * with values from the first row of a caller's query, then use the same send path, so ReadDB has
 * to run before any send.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using ValdaLor.Controls;
using EasyTaxpayer;

namespace ValdaLor.Code
{
    public class SMS
    {
        /// <summary>
        /// Placeholder names for section templates. A section's Keywords array holds indexes into
        /// this array, and the template writes each placeholder wrapped in braces, for example
        /// "{#USERNAME#}". The same index also selects the formatting kind in SMSDataTypes, so the
        /// two arrays are read side by side.
        /// </summary>
        public static string[] SMSKeywords = new string[]
        {
            "#DATE#",
            "#USERNAME#",
            "#FILENUMBER#",
            "#EXPIREDDATE#",
            "#PAYMENT#",
            "#MOBILE#",
            "#COACHNAME#",
            "#REGDATEBEGIN#",
            "#REGDATEEND#",
            "#TITLE#",
            "#MONEY#",
            "#SERIAL#",
            "#VISIT#",
            "#TIME#",
            "#DATEBEGIN#",
            "#TIMEBEGIN#",
            "#DATEEND#",
            "#TIMEEND#",
            "#DAYS#",
            "#SESSIONSCOUNT#",
            "#SESSIONSREM#",
            "#SESSIONSDONE#",
            "#TEXT#",
            "#CHECKNAME#",
            "#ACCOUNT#",
            "#REMAIN#",
            "#PAYTYPE#",
            "#BANK#",
            "#BRANCH#",
            "#CITY#",
            "#DUEDATE#",
            "#RECEIVEDUEDATE#",
            "#CITYBRANCH#",
            "#DEBTSREM#",
            "#PAYED#",
            "#PENALTY#",
            "#BILLSERIAL#",
            "#FISCALYEAR#",
            "#FISCALMONTH#",
            "#WORKINSURANCE#",
            "#INSURANCE#",
            "#PENSION#",
            "#TAX#",
            "#BASICSALARY#",
            "#ADDITIONALPAY#",
            "#BONUSALLOWANCE#",
            "#ASSIDUITYALLOWANCE#",
            "#POSITIONALLOWANCE#",
            "#EXTRAACHIEVEMENT1#",
            "#INDEMNITY#",
            "#EXTRAACHIEVEMENTDAYS#",
            "#HOUSINGBENEFITS#",
            "#FOODBENEFITS#",
            "#CHILDALLOWANCE#",
            "#BIRTHALLOWANCE#",
            "#MARRIEDALLOWANCE#",
            "#MARRIEDDIVORCEDALLOWANCE#",
            "#INCOMEADD#",
            "#INCOMEADD3#",
            "#INCOMEADD3#",
            "#TOTALINCOME#",
            "#WAGERATE#",
            "#DAILYWAGERATE#",
            "#TOTALOVERTIMEWORKTIME#",
            "#OVERTIME1WORKTIME#",
            "#OVERTIME2WORKTIME#",
            "#OVERTIME35WORKTIME#",
            "#OVERTIMING#",
            "#OVERTIME1#",
            "#OVERTIME2#",
            "#OVERTIME3#",
            "#OVERTIME4#"
        };

        /// <summary>
        /// Formatting kind for each keyword, looked up by the same index as SMSKeywords in
        /// BuildSectionText. String inserts the column as text. Number and Money go through
        /// Utils.ToNumberString with the money flag false or true. Date goes through
        /// ToCalendarString, and Time through Utils.MinutesToTime on an int minute count.
        /// </summary>
        public static SMSDataType[] SMSDataTypes = new SMSDataType[]
        {
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.String, 
            SMSDataType.Date,
            SMSDataType.Money,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.Date,
            SMSDataType.Date,
            SMSDataType.String,
            SMSDataType.String, 
            SMSDataType.String,
            SMSDataType.Date,
            SMSDataType.Time,
            SMSDataType.Date,
            SMSDataType.Time,
            SMSDataType.Time,
            SMSDataType.Time,
            SMSDataType.Time,
            SMSDataType.Date,
            SMSDataType.Time,
            SMSDataType.Date,
            SMSDataType.Time,
            SMSDataType.String, 
            SMSDataType.String,
            SMSDataType.Date,
            SMSDataType.Money,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.Date,
            SMSDataType.Time,
            SMSDataType.String,
            SMSDataType.Money,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.Time,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.String,           
            SMSDataType.String,
            SMSDataType.String,           
            SMSDataType.Date,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.Number,
            SMSDataType.String,
            SMSDataType.Date,
            SMSDataType.Date,
            SMSDataType.Date,
            SMSDataType.Money,
            SMSDataType.String,
            SMSDataType.Money,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.Date,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.Money,
            SMSDataType.Money
        };

        /// <summary>
        /// Section identifiers start at 1. ReadDB ignores stored section rows whose id does not
        /// parse to a value above zero.
        /// </summary>
        public enum SMSSections
        {
            Pay = 1,
            Receive = 2,
            Debtor = 3,
            Birthday = 4,
            MemberReg = 5,
            CoachReg = 6,
            RegDateEnd = 7,
            ClassGroup = 8,
            ClassReg = 9,
            ClassDateEnd = 10,
            ClassSessionsEnd = 11,
            Service = 12,
            ServiceDateEnd = 13,
            In = 14,
            Out = 15,
            In2 = 16,
            Out2 = 17,
            Mission = 18,
            Vacation = 19,
            Absence = 20,
            InOutReport = 21,
            Loan = 22,
            LoanPay = 23,
            Salary = 24,
            Entry = 25,
            Exit = 26,
            Order = 27,
            OrderReady = 28,
            OrderDeliver = 29,
            Queue = 30,
            QueueVisit = 31,
            QueueCancel = 32,
            QueueRem = 33,
            DischargeDate = 34,
            Charge = 35,
            Notify = 36,
            FactorBuy = 37,
            FactorSell = 38,
            FactorBack = 39,
            FactorPrv = 40,
            CheckPay = 41,
            CheckReceive = 42,
            AddCreditor = 43,
            AddDebtor = 44,
            Fund = 45,
            Harvest = 46,
            FactorReturn = 47,
            InvEntry = 48,
            InvExit = 49,
            InvTransfer = 50,
            InvInBack = 51,
            InvOutBack = 52,
            Income = 53,
            OrderEdit = 54,
            OrderCancel = 55,
            OrderDelete = 56,
            LoanUnpay = 57,
            LoanUnpayExpired = 58,
            Forming = 59,
            Wage = 60,
        }

        /// <summary>
        /// Gateway definitions, refilled by SetPanelsData and searched by ID in GetPanel.
        /// </summary>
        public static List<SMSPanel> Panels = new List<SMSPanel>();
        /// <summary>
        /// -1 means no panel is chosen, and SendSMS refuses with SMSRESULT3 while this is negative.
        /// </summary>
        public static int PanelID = -1;
        /// <summary>
        /// TelNumber, UserName, Password and ApiKey are substituted into the panel's SendPattern as
        /// {0}, {3}, {4} and {5}. The recipient and the message fill {1} and {2}.
        /// </summary>
        public static string TelNumber = "";
        public static string UserName = "";
        public static string Password = "";
        public static string ApiKey = "";
        /// <summary>
        /// When false, every SendSMS call returns false with SMSRESULT5 before any other check.
        /// </summary>
        public static bool Enable;
        /// <summary>
        /// Running total of messages reported by the gateway, saved together with LastCountDate by
        /// UpdateSMSCount.
        /// </summary>
        public static int SMSCount;
        public static DateTime LastCountDate;
        /// <summary>
        /// These properties fetch the message text on each access rather than caching it.
        /// </summary>
        public static string MSG_ON_SEND_CLOSE => Program.GetMessage("SMSONSENDCLOSE");
        public static string MSG_ON_SEND_DONE => Program.GetMessage("SMSONSENDDONE");

        /// <summary>
        /// A converted gateway result may take the form "count#FIELDS#text", and SendSMS splits on
        /// this marker to pull out the count.
        /// </summary>
        private static string[] FieldSeparators = new string[]
        {
            "#FIELDS#"
        };

        /// <summary>
        /// Returns null when no panel has the id.
        /// </summary>
        public static SMSPanel GetPanel(int id)
        {
            return Panels.FirstOrDefault(item => (item.ID == id));
        }

        /// <summary>
        /// Reads the first five rows returned by an unordered select on Options and takes them by
        /// position as panels, settings, enabled flag, count and sections. The mapping holds only
        /// while the rows come back in that order. SaveDB, by contrast, writes each value by its
        /// RName.
        /// </summary>
        public static void ReadDB()
        {
            string str;
            string[] tmp;

            Utils.OpenConnection();

            OleDbCommand cmd = new OleDbCommand("select * from Options", Utils.Conn);

            OleDbDataReader reader = cmd.ExecuteReader();
            reader.Read();
            string panels = reader["RValue"].ToString();
            reader.Read();
            str = reader["RValue"].ToString();
            reader.Read();
            string sms = reader["RValue"].ToString();
            reader.Read();
            string smscount = reader["RValue"].ToString();
            reader.Read();
            string sections = reader["RValue"].ToString();
            reader.Close();
            Utils.Conn.Close();

            SetPanelsData(panels);
            // Parsed after the panels are loaded. bool.Parse accepts only "True" or "False" in any
            // letter case and throws otherwise.
            Enable = bool.Parse(sms);

            // The settings row is PanelID, phone, user, password and API key, split by
            // Utils.SepCols. Fewer than five fields leaves every earlier value untouched. If the
            // PanelID does not parse, nothing after it is assigned either.
            tmp = str.Split(Utils.SepCols, StringSplitOptions.None);
            if (tmp.Length >= 5)
            {
                try
                {
                    PanelID = int.Parse(tmp[0]);
                    TelNumber = tmp[1];
                    UserName = tmp[2];
                    Password = tmp[3];
                    ApiKey = tmp[4];
                }
                catch
                {
                }
            }

            // The count row is the count followed by a date. If the date fails to parse, SMSCount
            // has already been updated and LastCountDate keeps its old value.
            tmp = smscount.Split(Utils.SepCols, StringSplitOptions.None);
            if (tmp.Length >= 2)
            {
                try
                {
                    SMSCount = int.Parse(tmp[0]);
                    LastCountDate = DateTime.Parse(tmp[1]);
                }
                catch
                {
                }
            }

            // Each section row holds id, auto flag and template text. A failure partway through
            // keeps what was already parsed. For example, a row with a valid id and an unparsable
            // flag sets that section to AutoSend false with empty text.
            str = sections;
            string[] s = str.Split(Utils.SepRows, StringSplitOptions.RemoveEmptyEntries);
            foreach (string t in s)
            {
                tmp = t.Split(Utils.SepCols, StringSplitOptions.None);
                int id = -1;
                bool auto = false;
                string txt = "";
                try
                {
                    id = int.Parse(tmp[0]);
                    auto = bool.Parse(tmp[1]);
                    txt = tmp[2];
                }
                catch
                {
                }
                if (id > 0)
                {
                    // Rows for ids not present in Settings.SMSSections are skipped.
                    SMSSection sec = Array.Find(Settings.SMSSections, item => (item.ID == id));
                    if (sec != null)
                    {
                        sec.AutoSend = auto;
                        sec.Text = txt;
                    }
                }
            }
        }

        /// <summary>
        /// Writes panels, settings, the enabled flag and the sections, each by its RName. The
        /// message count is saved separately by UpdateSMSCount.
        /// </summary>
        public static void SaveDB()
        {
            const string Sep = Utils.SepCol;

            Utils.OpenConnection();

            string panels = "";

            // The field order here is ID, Provider, RegisterLink, LogoLink, Separator, Type,
            // SendPattern, ResultFunction. It matches the column order SetPanelsData parses back.
            foreach (SMSPanel t in Panels)
            {
                if (panels != "") { panels += Utils.SepRow; }
                panels += t.ID + Sep;
                panels += t.Provider + Sep;
                panels += t.RegisterLink + Sep;
                panels += t.LogoLink + Sep;
                panels += t.Separator + Sep;
                panels += t.Type + Sep;
                panels += t.SendPattern + Sep;
                panels += t.ResultFunction;
            }

            OleDbCommand cmd1 = new OleDbCommand("Update Options Set RValue = ? Where RName = 'SMS_Panels'", Utils.Conn);
            cmd1.Parameters.AddWithValue("p1", panels);
            cmd1.ExecuteNonQuery();

            string str = "";
            str += PanelID + Sep;
            str += TelNumber + Sep;
            str += UserName + Sep;
            str += Password + Sep;
            str += ApiKey;

            OleDbCommand cmd2 = new OleDbCommand("Update Options Set RValue = ? Where RName = 'SMS_Settings'", Utils.Conn);
            cmd2.Parameters.AddWithValue("p1", str);
            cmd2.ExecuteNonQuery();

            OleDbCommand cmd4 = new OleDbCommand("Update Options Set RValue = ? Where RName = 'SMS_Enable'", Utils.Conn);
            cmd4.Parameters.AddWithValue("p1", Enable.ToString());
            cmd4.ExecuteNonQuery();

            // Every section row ends with SepRow, leaving a trailing empty entry that ReadDB drops
            // through RemoveEmptyEntries.
            str = "";
            foreach (SMSSection t in Settings.SMSSections)
            {
                str += t.ID + Sep;
                str += t.AutoSend + Sep;
                str += t.Text + Utils.SepRow;
            }

            OleDbCommand cmd3 = new OleDbCommand("Update Options Set RValue = ? Where RName = 'SMSSections'", Utils.Conn);
            cmd3.Parameters.AddWithValue("p1", str);
            cmd3.ExecuteNonQuery();

            Utils.Conn.Close();
        }

        /// <summary>
        /// Notes whether the connection was already open and passes that to Utils.CloseConnection
        /// afterwards. The date is written with ToShortDateString, and ReadDB reads it back with
        /// DateTime.Parse.
        /// </summary>
        public static void UpdateSMSCount()
        {
            bool cn = Utils.Connection.State == System.Data.ConnectionState.Open;
            string sql = SMSCount + Utils.SepCol + LastCountDate.ToShortDateString();
            Utils.Execute("Update Options Set RValue = '" + sql + "' Where RName = 'SMSCount'");
            Utils.CloseConnection(cn);
        }

        /// <summary>
        /// Interactive overload that shows the result text in a message box whether the send
        /// succeeded or not.
        /// </summary>
        public static bool SendSMS(string to, string msg)
        {
            string s;
            bool r = SendSMS(to, msg, out s);
            MessageBoxFa.Show(s, Program.GetMessage("SMSFORMTITLE"), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            return r;
        }

        /// <summary>
        /// Checks run in order: enabled, recipient, message, panel chosen, panel found. Each
        /// failure returns false with its own message key. Trimming happens first, so a
        /// whitespace-only recipient or message counts as empty.
        /// </summary>
        public static bool SendSMS(string to, string msg, out string msgResult)
        {
            if (!Enable)
            {
                msgResult = Program.GetMessage("SMSRESULT5");
                return false;
            }

            to = to.Trim();
            msg = msg.Trim();

            if (to == "")
            {
                msgResult = Program.GetMessage("SMSRESULT1");
                return false;
            }
            if (msg == "")
            {
                msgResult = Program.GetMessage("SMSRESULT2");
                return false;
            }
            if (PanelID < 0)
            {
                msgResult = Program.GetMessage("SMSRESULT3");
                return false;
            }

            SMSPanel panel = GetPanel(PanelID);
            if (panel == null)
            {
                msgResult = Program.GetMessage("SMSRESULT4");
                return false;
            }

            string result = "";

            try
            {
                // SendPattern is a composite format string. For example, a pattern
                // "...?from={0}&to={1}&text={2}" receives TelNumber, the trimmed recipient and the
                // trimmed message. Any brace in the pattern that is not a valid placeholder makes
                // string.Format throw into the outer catch.
                WebRequest request1 = WebRequest.Create(string.Format(panel.SendPattern, TelNumber, to, msg, UserName, Password, ApiKey));
                try
                {
                    result = new StreamReader(request1.GetResponse().GetResponseStream()).ReadToEnd();
                }
                catch (WebException err)
                {
                    // A gateway that answers with an HTTP error still returns a body. Reading it
                    // lets ConvertResult interpret the gateway's own error text.
                    result = new StreamReader(err.Response.GetResponseStream()).ReadToEnd();
                }
            }
            catch (Exception err)
            {
                // When the request itself fails and the machine is online, the exception message
                // goes through the panel's converter. A converted value of "#ERROR#" means the
                // converter did not recognise it, so SMSRESULT6 plus the raw message is reported.
                // Offline gives SMSRESULT8. This branch returns false in every case.
                if (Utils.IsConnectedtoInternet())
                {
                    try
                    {
                        MethodInfo method = CreateFunction(panel.ResultFunction, "ConvertResult");
                        Func<string, string> f = (Func<string, string>)Delegate.CreateDelegate(typeof(Func<string, string>), method);
                        result = f(err.Message);
                    }
                    catch
                    {
                        msgResult = Program.GetMessage("SMSRESULT7");
                        return false;
                    }
                    if (result == "#ERROR#")
                    {
                        msgResult = Program.GetMessage("SMSRESULT6") + err.Message;
                    }
                    else
                    {
                        msgResult = result;
                    }
                    return false;
                }
                msgResult = Program.GetMessage("SMSRESULT8");
                return false;
            }

            try
            {
                // The panel's ResultFunction source is compiled again on every send. Any failure
                // to compile, find or bind ConvertResult, or any exception it throws, yields
                // SMSRESULT7.
                MethodInfo method = CreateFunction(panel.ResultFunction, "ConvertResult");
                Func<string, string> f = (Func<string, string>)Delegate.CreateDelegate(typeof(Func<string, string>), method);
                result = f(result);
            }
            catch
            {
                msgResult = Program.GetMessage("SMSRESULT7");
                return false;
            }

            // For example, a converted result "1#FIELDS#Sent" adds 1 to SMSCount, saves it and
            // reports "Sent". Without the marker, or with a non-numeric first part, the count is
            // unchanged. A true return here means only that the gateway answered and the converter
            // ran; the outcome text is in msgResult.
            int smsCount = 0;
            string[] arrResult = result.Split(FieldSeparators, StringSplitOptions.RemoveEmptyEntries);
            if (arrResult.Length > 1)
            {
                int.TryParse(arrResult[0], out smsCount);
                result = arrResult[1];
            }
            if (smsCount > 0)
            {
                SMSCount += smsCount;
                UpdateSMSCount();
            }

            msgResult = result;
            return true;
        }

        /// <summary>
        /// fileds[0] names the mobile column. The keyword at position i of the section reads column
        /// fileds[i], counting from 0 in that same array.
        /// </summary>
        public static bool SendSectionSMS(int sec, string query, string[] fileds)
        {
            string mobile, text, msgResult;
            text = BuildSectionText(sec, query, fileds, out mobile);
            return SendSMS(sec, mobile, text, out msgResult, false);
        }

        public static bool SendSectionSMS(int sec, string mobile, string text)
        {
            string msgResult;
            return SendSMS(sec, mobile, text, out msgResult, false);
        }

        /// <summary>
        /// Appends each id to the query text, so "…where ID=" with id 12 runs "…where ID=12". One
        /// result message is collected per id, in order, and a failed send does not stop the loop.
        /// </summary>
        public static List<string> SendGroupAutoSectionSMS(int sec, string query, List<int> ids, string[] fileds)
        {
            List<string> results = new List<string>();
            string result = "";

            foreach (int id in ids)
            {
                SendAutoSectionSMS(sec, query + id, fileds, out result);
                results.Add(result);
            }
            return results;
        }

        /// <summary>
        /// Automatic variants show no message box, and they are refused unless the section has
        /// AutoSend set.
        /// </summary>
        public static bool SendAutoSectionSMS(int sec, string query, string[] fileds, out string msgResult)
        {
            string mobile, text;
            text = BuildSectionText(sec, query, fileds, out mobile);
            return SendSMS(sec, mobile, text, out msgResult, true);
        }

        public static bool SendAutoSectionSMS(int sec, string mobile, string text, out string msgResult)
        {
            return SendSMS(sec, mobile, text, out msgResult, true);
        }

        /// <summary>
        /// An unknown section gives SMSRESULT9, and the message box appears only for manual sends.
        /// A manual send goes through the overload that displays its own result, so msgResult is
        /// returned empty there.
        /// </summary>
        private static bool SendSMS(int sec, string mobile, string text, out string msgResult, bool auto)
        {
            SMSSection section = Array.Find(Settings.SMSSections, item => (item.ID == sec));
            if (section == null)
            {
                msgResult = Program.GetMessage("SMSRESULT9");
                if (!auto)
                {
                    MessageBoxFa.Show(msgResult, Program.GetMessage("SMSFORMTITLE"), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                }
                return false;
            }

            if (auto && !section.AutoSend)
            {
                msgResult = Program.GetMessage("SMSRESULT10");
                return false;
            }

            if (auto)
            {
                return SendSMS(mobile, text, out msgResult);
            }

            msgResult = "";
            return SendSMS(mobile, text);
        }

        /// <summary>
        /// An unknown section returns empty text and mobile. An empty mobile value also returns
        /// empty text, which the send then rejects with SMSRESULT1.
        /// </summary>
        private static string BuildSectionText(int sec, string query, string[] fileds, out string mobile)
        {
            SMSSection section = Array.Find(Settings.SMSSections, item => (item.ID == sec));
            if (section == null)
            {
                mobile = "";
                return "";
            }
            string text = section.Text;

            Utils.OpenConnection();

            OleDbCommand cmd = new OleDbCommand(query, Utils.Conn);
            OleDbDataReader reader = cmd.ExecuteReader();
            // Only the first row of the query is used.
            reader.Read();

            mobile = reader[fileds[0]].ToString();
            if (mobile == "")
            {
                reader.Close();
                Utils.Conn.Close();
                return "";
            }

            for (int i = 0; i < section.Keywords.Length; i++)
            {
                int key = section.Keywords[i];
                try
                {
                    // For example, index 3 is "#EXPIREDDATE#" with kind Date, so "{#EXPIREDDATE#}"
                    // becomes the column's DateTime in calendar form. The casts are unboxing
                    // conversions, so a column of another type, or a DBNull, throws and the
                    // placeholder is replaced with an empty string.
                    switch (SMSDataTypes[key])
                    {
                        case SMSDataType.String:
                            text = text.Replace("{" + SMSKeywords[key] + "}", reader[fileds[i]].ToString());
                            break;
                        case SMSDataType.Number:
                            text = text.Replace("{" + SMSKeywords[key] + "}", Utils.ToNumberString((double)reader[fileds[i]], false));
                            break;
                        case SMSDataType.Money:
                            text = text.Replace("{" + SMSKeywords[key] + "}", Utils.ToNumberString((double)reader[fileds[i]], true));
                            break;
                        case SMSDataType.Date:
                            text = text.Replace("{" + SMSKeywords[key] + "}", (((DateTime)reader[fileds[i]])).ToCalendarString());
                            break;
                        case SMSDataType.Time:
                            text = text.Replace("{" + SMSKeywords[key] + "}", Utils.MinutesToTime((int)reader[fileds[i]]));
                            break;
                    }
                }
                catch
                {
                    text = text.Replace("{" + SMSKeywords[key] + "}", "");
                }
            }

            reader.Close();
            Utils.Conn.Close();

            // Runs after substitution, so the template text and the inserted values both pass
            // through Program.ConvertFaNumToEng.
            return Program.ConvertFaNumToEng(text);
        }

        /// <summary>
        /// Empty data returns false and leaves the current Panels in place. Otherwise the list is
        /// cleared and refilled from rows with at least eight fields whose ID and Type parse. Other
        /// rows are skipped silently, and true is returned even if no row was added.
        /// </summary>
        public static bool SetPanelsData(string data)
        {
            string[] arrRow = data.Split(Utils.SepRows, StringSplitOptions.RemoveEmptyEntries);
            if (arrRow.Length == 0)
            {
                return false;
            }
            Panels.Clear();
            foreach (string t in arrRow)
            {
                string[] arrCol = t.Split(Utils.SepCols, StringSplitOptions.None);
                if (arrCol.Length >= 8)
                {
                    try
                    {
                        SMSPanel panel = new SMSPanel()
                        {
                            ID = int.Parse(arrCol[0]),
                            Provider = Program.ConvertFaNumToEng(arrCol[1]),
                            RegisterLink = Program.FixUrl(arrCol[2]),
                            LogoLink = Program.FixUrl(arrCol[3]),
                            Separator = arrCol[4],
                            Type = int.Parse(arrCol[5]),
                            SendPattern = arrCol[6],
                            ResultFunction = arrCol[7]
                        };
                        Panels.Add(panel);
                    }
                    catch
                    {
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Compiles the source with default parameters and looks for a public method on type
        /// ValdaLor.Function.Converter. Callers bind the result as a static string-to-string Func
        /// and catch any failure from compiling, lookup or binding.
        /// </summary>
        public static MethodInfo CreateFunction(string code, string method)
        {
            CompilerResults cr = new CSharpCodeProvider().CompileAssemblyFromSource(new CompilerParameters(), code);
            return cr.CompiledAssembly.GetType("ValdaLor.Function.Converter").GetMethod(method);
        }
    }
}
