/*
 * Plain data records for SMS sending: panel settings, text sections whose keyword ids come from a
 * comma-separated string, and single messages whose Send and Result start at false and null.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace ValdaLor.Code {
        public class SMSPanel
        {
            public int ID;
            public string Provider = "";
            public string RegisterLink = "";
            public string LogoLink = "";
            public string SendPattern = "";
            /// <summary>
            /// Unlike the other strings, Separator has no initializer and stays null until
            /// assigned.
            /// </summary>
            public string Separator;
            public string ResultFunction = "";
            public int Type;

            public SMSPanel()
            {
            }
        }

        public class SMSSection {
            public int ID;
            public string Name;
            public string Text = "";
            public int[] Keywords;
            public bool AutoSend;

            public SMSSection(int id,string name,string keys)
            {
                ID = id;
                Name = name;
                // Empty entries are dropped, so "3,,7" yields two keywords, 3 and 7, and an empty
                // string gives an empty array.
                string[] s_keys = keys.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                Keywords = new int[s_keys.Length];
                for (int i = 0; i < Keywords.Length; i++)
                {
                    // int.Parse accepts surrounding spaces such as " 7" but throws FormatException
                    // on a non-numeric entry, so construction fails.
                    Keywords[i] = int.Parse(s_keys[i]);
                }
            }
        }

        public class SMSMessage
        {
            public string Name;
            public string Mobile;
            public string Message;
            public bool Send;
            public string Result;

            public SMSMessage(string name,string mobile,string message)
            {
                Mobile = mobile;
                Message = message;
                Name = name;
            }

        }


    }
