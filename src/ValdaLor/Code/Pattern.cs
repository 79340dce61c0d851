/*
 * Keeps the numbering patterns in Constants.Patterns and stores all of them as one delimited
 * string in the Patterns table. ReadDB splits that string and updates the entries whose ID
 * matches, and SaveDB writes every entry back. Both open the shared connection through
 * Utils.OpenConnection and close it when done. GetFactorNumber expands a pattern's tokens into
 * date parts and a number, and UpdateNumber commits TempNumber as MaxNumber and then saves.
 */
using System.Data.OleDb;
using System;
using System.Globalization;
using ValdaLor.Classes;
using static ValdaLor.Classes.Constants;

namespace ValdaLor.Code {
   public class Pattern {
      public int ID;
      public string Name;
      public string PatternCode;
      public string ResetCode;
      public int Start;

      public int MaxNumber;
      public DateTime MaxDate;
      public int TempNumber;

      //--Constructors--------------------------------------
      public Pattern(int id, string name, string pattern, string reset, int start) {
         ID = id;
         Name = name;
         PatternCode = pattern;
         ResetCode = reset;
         Start = start;
         MaxNumber = -1;
         MaxDate = new DateTime(2010, 1, 1);
         TempNumber = -1;
      }

      //--Static Functions------------------------------------
      public static string GetResetString(int id) {
         // The index order matches GetResetID, so the two convert back and forth, and an id
         // outside 0 to 7 throws.
         string[] ar = new string[] { "None", "Year", "Month", "Day", "Jalali Year", "Jalali Month", "Jalali Day", "Continual" };
         return ar[id];
      }

      public static int GetResetID(string str) {
         switch (str) {
            case "None": return 0;
            case "Year": return 1;
            case "Month": return 2;
            case "Day": return 3;
            case "Jalali Year": return 4;
            case "Jalali Month": return 5;
            case "Jalali Day": return 6;
            case "Continual": return 7;
            // Any unrecognised text falls back to 0, the same as "None".
            default: return 0;
         }
      }

      public static void ReadDB() {
         Utils.OpenConnection();
         OleDbCommand com = new OleDbCommand("Select * from Patterns", EasyTaxPayerForm.AppConnection);
         OleDbDataReader dr = com.ExecuteReader();
         // Only the first row is read, and its Patterns column holds every pattern.
         dr.Read();
         string str = dr["Patterns"].ToString();
         dr.Close();
         EasyTaxPayerForm.AppConnection.Close();

         string[] seps = Utils.SepRows;
         string[] ss = str.Split(seps, StringSplitOptions.RemoveEmptyEntries);
         for (int i = 0; i < ss.Length; i++) {
            string[] cols = Utils.SepCols;
            string[] s = ss[i].Split(cols, StringSplitOptions.None);
            int number;
            // A first field that is not an integer stops the whole load, so the remaining patterns
            // keep their current values.
            if (!int.TryParse(s[0], out number)) return; //---Older DataBase---
            int id = int.Parse(s[0]);
            // Only the first entry with a matching ID is updated, and rows matching no entry are
            // ignored.
            foreach (Pattern p in Constants.Patterns) {
               if (p.ID == id) {
                  p.PatternCode = s[1];
                  p.ResetCode = s[2];
                  // Start defaults to 1 when the row has just three fields, and MaxNumber and
                  // MaxDate keep their defaults unless all six fields are present.
                  p.Start = 1;
                  if (s.Length > 3) p.Start = int.Parse(s[3]);
                  p.MaxNumber = -1;
                  p.MaxDate = new DateTime(2010, 1, 1);
                  if (s.Length == 6) {
                     p.MaxNumber = int.Parse(s[4]);
                     try {
                        // An unparsable date leaves MaxDate at the default.
                        p.MaxDate = DateTime.Parse(s[5]);
                     } catch { }
                  }
                  p.TempNumber = p.MaxNumber;
                  break;
               }
            }
         }
      }

      /// <summary>
      /// Writes six fields per pattern, separated by Utils.SepCol, and the patterns by
      /// Utils.SepRow: the separators ReadDB splits on.
      /// </summary>
      public static void SaveDB() {
         string sep = Utils.SepCol;
         Utils.OpenConnection();
         string prms = "";
         foreach (Pattern p in Constants.Patterns) {
            if (prms != "") prms += Utils.SepRow;
            prms += p.ID.ToString() + sep;
            prms += p.PatternCode + sep;
            prms += p.ResetCode + sep;
            prms += p.Start.ToString() + sep;
            prms += p.MaxNumber.ToString() + sep;
            // This uses the current culture's short date, which ReadDB reads back with
            // DateTime.Parse under the same culture.
            prms += p.MaxDate.ToString("d");
         }
         OleDbCommand com = new OleDbCommand("Update Patterns Set Patterns=@patterns", EasyTaxPayerForm.AppConnection);
         com.Parameters.AddWithValue("@patterns", prms);
         com.ExecuteNonQuery();
         EasyTaxPayerForm.AppConnection.Close();
      }

      public static string GetFactorNumber(DateTime dt, int number, string pat) {
         string[] ar = new string[] {
            "[$LT]", "[$DDD]", "[$DD]", "[$D]", 
            "[$Persian($LT)]", "[$Persian($DDD)]", "[$Persian($DD)]", "[$Persian($D)]",
            "[$Number($D)]", "[$Number($DD)]", "[$Number($DDD)]", "[$Number($DDDD)]",
            "[$Number($DDDDD)]", "[$Number($DDDDDD)]", "[$Number($DDDDDDD)]", "[$Number($DDDDDDDD)]"
         };
         // Persian tokens take the year, month and day from PersianCalendar instead of dt's
         // Gregorian fields.
         PersianCalendar c = new PersianCalendar();
         string[] vals = new string[] {
            (dt.Year%100).ToString(), dt.Year.ToString(), dt.Month.ToString(), dt.Day.ToString(),
            (c.GetYear(dt)%100).ToString(), c.GetYear(dt).ToString(), c.GetMonth(dt).ToString(), c.GetDayOfMonth(dt).ToString(),
            number.ToString(), number.ToString(), number.ToString(), number.ToString(),
            number.ToString(), number.ToString(), number.ToString(), number.ToString()
         };
         string st = pat;
         for (int i = 0; i < ar.Length; i++) {
            // Each token becomes plain text with no padding, so "[$Number($DDDD)]" with number 7
            // gives "7", not "0007". "[$LT]" gives only the last two digits of the year.
            st = st.Replace(ar[i], vals[i]);
         }
         return st;
      }

      public static void UpdateNumber(FactorPatterns pat) {
         int ind = 0;
         for (int i = 0; i < Constants.Patterns.Length; i++) {
            if (Constants.Patterns[i].ID == (int)pat) {
               ind = i;
               break;
            }
         }
         // Copies TempNumber into MaxNumber, stamps today's date and rewrites every pattern
         // through SaveDB.
         Constants.Patterns[ind].MaxNumber = Constants.Patterns[ind].TempNumber;
         Constants.Patterns[ind].MaxDate = DateTime.Today;
         SaveDB();
      }
   }
}
