/*
 * Static helpers over a shared Jet database reached through OLE DB. They build SQL text from table
 * and column names, bind values as positional parameters, and run existence checks, inserts,
 * updates, scalar reads, version checks, settings loading and file backups. Some methods open and
 * close the shared Connection themselves; others, such as setCommand, getCommandString, InsertAll,
 * EditAllNoConnection, GetNextAllCode and GetFactorNumber, expect the caller to have opened it
 * already. The selfConnOpen and checkClose pair opens the connection only when it is closed and
 * closes only what it opened, so helpers can run inside a caller's open session. LoadSettings can
 * replace Connection with one to another file, so calls made before it talk to the startup
 * database, which LocalConnection keeps using.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Code;
using System.Data.Odbc;
using System.Data.OleDb;

namespace EasyTaxpayer
{
    internal partial class DataAccess
    {
        // *************************************************
        // Variables
        public static bool UseDefaultPath;
        // Data for secondary software path
        public static string SecondarySoftPath;

        // Shared data for all instances
        private static string ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Config.DataFileName + ".mdb;Jet OLEDB:Database Password=" + Config.DataPassword;
        /// <summary>
        /// ConnectionString is built by a static initializer, so Config.DataFileName and
        /// Config.DataPassword are read once, no later than the first use of this class; changing
        /// them afterwards does not change these connections. Connection and LocalConnection start
        /// as two separate objects over that same string, so each can be open on its own.
        /// </summary>
        public static OleDbConnection Connection = new OleDbConnection(ConnectionString);
        /// <summary>
        /// LocalConnection is never reassigned in this class, so it keeps pointing at the startup
        /// file even after LoadSettings swaps Connection; LoadLocalSettings and DeleteUsers use it.
        /// </summary>
        public static OleDbConnection LocalConnection = new OleDbConnection(ConnectionString);
        /// <summary>
        /// Filled from the Operation table by LoadLocalSettings and left empty when that read
        /// fails. LoadSettings joins it to a file name without a separator, so a stored value is
        /// expected to end in a backslash.
        /// </summary>
        public static string DefaultPath = "";

        /// <summary>
        /// Returns the first element whose SubID equals subID, or the element type's default when
        /// none matches.
        /// </summary>
        public static DBField GetSubField(int subID, DBField[] fields)
        {
            return (from item in fields where item.SubID == subID select item).FirstOrDefault();
        }
        /// <summary>
        /// Linear scan that returns the index of the first match, or -1 when there is none; with
        /// SubIDs {3, 5, 5}, asking for 5 gives 1.
        /// </summary>
        public static int GetSubIndex(int subID, DBField[] fields)
        {
            for (int i = 0; i < fields.Length; i++)
            {
                if (fields[i].SubID == subID)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>Whether a row of table holds value in field.</summary>
        public static bool RecordExists(string table, string field, int value) => RecordExists(table, field, value.ToString(), field, -1);
        public static bool RecordExists(string table, string where, string valueWhere, string field, int subField)
        {
            return RecordExists(table, where, valueWhere, null, null, field, subField, false);
        }
        public static bool RecordExists(string table, string where, string valueWhere, string field, int subField, bool noOpenConn)
        {
            return RecordExists(table, where, valueWhere, null, null, field, subField, noOpenConn);
        }
        public static bool RecordExists(string table, string where, string valueWhere, string where2, string valueWhere2, string field, int subField)
        {
            return RecordExists(table, where, valueWhere, where2, valueWhere2, null, null, field, subField, false);
        }
        public static bool RecordExists(string table, string where, string valueWhere, string where2, string valueWhere2, string field, int subField, bool noOpenConn)
        {
            return RecordExists(table, where, valueWhere, where2, valueWhere2, null, null, field, subField, noOpenConn);
        }
        public static bool RecordExists(string table, string where, string valueWhere, string where2, string valueWhere2, string where3, string valueWhere3, string field, int subField)
        {
            return RecordExists(table, where, valueWhere, where2, valueWhere2, where3, valueWhere3, field, subField, false);
        }
        public static bool RecordExists(string table, string where, string valueWhere, string where2, string valueWhere2, string where3, string valueWhere3, string field, int subField, bool noOpenConn)
        {
            bool res = false;
            // The query is built in the same order the parameters are bound below: where, then
            // where2, then where3. OLE DB binds them by position, not by name, so the append tests
            // here and the AddWithValue tests below must stay identical; a pair is used only when
            // both its column name and its value are non-null.
            string strP = "SELECT * FROM " + table +
                " WHERE " + where + "= @where";
            if (where2 != null && valueWhere2 != null)
            {
                strP += " AND " + where2 + "= @where2";
            }
            if (where3 != null && valueWhere3 != null)
            {
                strP += " AND " + where3 + "= @where3";
            }
            // A subField below 0 means no extra test; a value of 0 or more is written into the SQL
            // as a literal on column field, so field "Part" with subField 2 adds AND Part= 2.
            if (subField >= 0)
            {
                strP += " AND " + field + "= " + subField.ToString();
            }
            // noOpenConn true means the caller already holds Connection open and keeps ownership
            // of it, so it is neither opened here nor closed at the end.
            if (!noOpenConn)
            {
                Utils.OpenConnection();
            }
            OleDbCommand cmd = new OleDbCommand(strP, Connection);
            cmd.Parameters.AddWithValue("@where", valueWhere);
            if (where2 != null && valueWhere2 != null)
            {
                cmd.Parameters.AddWithValue("@where2", valueWhere2);
            }
            if (where3 != null && valueWhere3 != null)
            {
                cmd.Parameters.AddWithValue("@where3", valueWhere3);
            }
            // Only HasRows matters: any matching row gives true, and the rows themselves are never
            // read.
            OleDbDataReader dr = cmd.ExecuteReader();
            if (dr.HasRows)
            {
                res = true;
            }
            dr.Close();

            if (!noOpenConn)
            {
                Connection.Close();
            }

            return res;
        }
        /// <summary>
        /// These overloads pass null for the third pair and false for noOpenConn, as the
        /// RecordExists chain does.
        /// </summary>
        public static bool RecordExistsString(string table, string where, string valueWhere, string where2, string valueWhere2, string field, int subField)
        {
            return RecordExistsString(table, where, valueWhere, where2, valueWhere2, null, null, field, subField, false);
        }
        public static bool RecordExistsString(string table, string where, string valueWhere, string where2, string valueWhere2, string field, int subField, bool noOpenConn)
        {
            return RecordExistsString(table, where, valueWhere, where2, valueWhere2, null, null, field, subField, noOpenConn);
        }
        public static bool RecordExistsString(string table, string where, string valueWhere, string where2, string valueWhere2, string where3, string valueWhere3, string field, int subField)
        {
            return RecordExistsString(table, where, valueWhere, where2, valueWhere2, where3, valueWhere3, field, subField, false);
        }
        /// <summary>
        /// Builds the same parameterized query, with the same binding order and the same noOpenConn
        /// ownership rule, as the matching RecordExists overload, and returns true when any row
        /// matches.
        /// </summary>
        public static bool RecordExistsString(string table, string where, string valueWhere, string where2, string valueWhere2, string where3, string valueWhere3, string field, int subField, bool noOpenConn)
        {
            bool rs = false;
            string strp = "SELECT * FROM " + table +
                " WHERE " + where + "= @where";

            if (where2 != null && valueWhere2 != null)
            {
                strp += " AND " + where2 + "= @where2";
            }

            if (where3 != null && valueWhere3 != null)
            {
                strp += " AND " + where3 + "= @where3";
            }

            if (subField >= 0)
            {
                strp += " AND " + field + "= " + subField.ToString();
            }

            if (!noOpenConn)
            {
                Utils.OpenConnection();
            }

            OleDbCommand cmd = new OleDbCommand(strp, Connection);
            cmd.Parameters.AddWithValue("@where", valueWhere);

            if (where2 != null && valueWhere2 != null)
            {
                cmd.Parameters.AddWithValue("@where2", valueWhere2);
            }

            if (where3 != null && valueWhere3 != null)
            {
                cmd.Parameters.AddWithValue("@where3", valueWhere3);
            }

            OleDbDataReader dr = cmd.ExecuteReader();
            if (dr.HasRows)
            {
                rs = true;
            }
            dr.Close();

            if (!noOpenConn)
            {
                Connection.Close();
            }

            return rs;
        }
        private static void AddParameter(OleDbCommand cmd, DBQueryField field)
        {
            if (field.DataType == DBDataType.Ignore)
            {
                return;
            }
            // Null and DBNull both become DBNull, so the column is written as NULL.
            if (field.Value == System.DBNull.Value || field.Value == null)
            {
                cmd.Parameters.AddWithValue("@" + field.Name, System.DBNull.Value);
                return;
            }
            // Each case unboxes with a direct cast, so Value must already hold the exact CLR type
            // for its DataType; a boxed long on an Integer field, for example, throws
            // InvalidCastException.
            switch (field.DataType)
            {
                case DBDataType.String:
                case DBDataType.StringTrim:
                    cmd.Parameters.AddWithValue("@" + field.Name, (string)field.Value);
                    break;
                case DBDataType.Integer:
                    cmd.Parameters.AddWithValue("@" + field.Name, (int)field.Value);
                    break;
                case DBDataType.Double:
                    cmd.Parameters.AddWithValue("@" + field.Name, (double)field.Value);
                    break;
                case DBDataType.Date:
                    cmd.Parameters.AddWithValue("@" + field.Name, (DateTime)field.Value);
                    break;
                case DBDataType.Boolean:
                    cmd.Parameters.AddWithValue("@" + field.Name, (bool)field.Value);
                    break;
            }
        }
        /// <summary>
        /// MAX of the code column plus one gives the next key: a maximum of 41 returns 42. On an
        /// empty table MAX yields DBNull, the cast to int throws and counter stays 1. Connection
        /// must already be open; if it is closed the call throws inside the try and 1 comes back as
        /// well, so callers open it first, as InsertAllNewCode does.
        /// </summary>
        public static int GetNextAllCode(string table, string code)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT MAX(" + code + ") FROM " + table, Connection);
            int counter = 1;
            try
            {
                counter = (int)cmd.ExecuteScalar() + 1;
            }
            catch { }
            return counter;
        }
        /// <summary>
        /// fields[0] must be the key column: its Value is overwritten with the number from
        /// GetNextAllCode before the insert. Connection is opened for both steps, closed
        /// afterwards, and the new key is returned.
        /// </summary>
        public static int InsertAllNewCode(List<DBQueryField> fields, string table)
        {
            Utils.OpenConnection();
            int res = GetNextAllCode(table, fields[0].Name);
            fields[0].Value = res;
            InsertAll(fields, table);
            Connection.Close();
            return res;
        }
        /// <summary>
        /// Caller must have Connection open. The column list and the value list grow together, each
        /// item prefixed by ", ", and Substring(2) strips the first separator; if every field is
        /// Ignore both strings are empty and Substring(2) throws ArgumentOutOfRangeException.
        /// </summary>
        public static void InsertAll(List<DBQueryField> fields, string table)
        {
            string strFields = "";
            string strParams = "";
            foreach (DBQueryField item in fields)
            {
                if (item.DataType != DBDataType.Ignore)
                {
                    // A DateTime field with a value is written as a Jet #...# literal to the
                    // minute, so seconds are dropped, and it gets no parameter; a Now field with a
                    // value becomes the Now function, evaluated by the database at insert time.
                    if (item.Value != System.DBNull.Value && item.Value != null && item.DataType == DBDataType.DateTime)
                    {
                        strFields += ", " + item.Name;
                        strParams += ", #" + ((DateTime)item.Value).ToString("yyyy/MM/dd HH:mm") + "#";
                    }
                    else if (item.Value != System.DBNull.Value && item.Value != null && item.DataType == DBDataType.Now)
                    {
                        strFields += ", " + item.Name;
                        strParams += ", Now";
                    }
                    else
                    {
                        strFields += ", " + item.Name;
                        strParams += ", @" + item.Name;
                    }
                }
            }
            OleDbCommand cmd = new OleDbCommand("INSERT INTO " + table +
                " (" + strFields.Substring(2) + ") VALUES (" + strParams.Substring(2) + ")", Connection);
            // Parameters are added in list order, the same order as the placeholders, because OLE
            // DB binds by position; AddParameter skips exactly the fields that were written
            // without a placeholder.
            foreach (DBQueryField field in fields)
            {
                AddParameter(cmd, field);
            }
            cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Wraps EditAllNoConnection in an open and a close of Connection and returns its count of
        /// changed rows.
        /// </summary>
        public static int EditAll(List<DBQueryField> fields, string table)
        {
            Utils.OpenConnection();

            int eRows = EditAllNoConnection(fields, table);

            Connection.Close();

            return eRows;
        }
        public static int EditAllNoConnection(List<DBQueryField> fields, string table)
        {
            string strFields = "";
            for (int i = 1; i < fields.Count; i++)
            {
                if (fields[i].DataType != DBDataType.Ignore)
                {
                    if (fields[i].Value != System.DBNull.Value && fields[i].Value != null && fields[i].DataType == DBDataType.DateTime)
                    {
                        string strDate = ((DateTime)fields[i].Value).ToString("yyyy/MM/dd HH:mm");
                        strFields += ", " + fields[i].Name + " = #" + strDate + "#";
                    }
                    else if (fields[i].Value != System.DBNull.Value && fields[i].Value != null && fields[i].DataType == DBDataType.Now)
                    {
                        strFields += ", " + fields[i].Name + " = Now";
                    }
                    else
                    {
                        strFields += ", " + fields[i].Name + " = @" + fields[i].Name;
                    }
                }
            }
            OleDbCommand cmd = new OleDbCommand("UPDATE " + table +
                " SET " + strFields.Substring(2) + " WHERE " + fields[0].Name + "= @" + fields[0].Name, Connection);
            // Parameters follow the SQL order, with SET values first and the key last for the
            // WHERE clause; adding the key first would bind it to the first SET placeholder.
            for (int i = 1; i < fields.Count; i++)
            {
                AddParameter(cmd, fields[i]);
            }
            AddParameter(cmd, fields[0]);

            // Returns the number of rows updated, which is 0 when no row has that key.
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Has no WHERE clause, so every row of table receives the given values. The argument
        /// order, table first, is what separates it from the keyed EditAll. Opens and closes
        /// Connection itself.
        /// </summary>
        public static int EditAll(string table, List<DBQueryField> fields)
        {
            string strFields = "";
            foreach (DBQueryField field in fields)
            {
                strFields += ", " + field.Name + " = @" + field.Name;
            }

            string strCommand = "UPDATE " + table +
                " SET " + strFields.Substring(2);
            Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand(strCommand, Connection);
            foreach (DBQueryField field in fields)
            {
                AddParameter(cmd, field);
            }

            int res = cmd.ExecuteNonQuery();

            Connection.Close();

            return res;
        }

        /// <summary>
        /// Runs the statement text as given on Connection and returns the affected row count; the
        /// caller must have opened Connection.
        /// </summary>
        public static int setCommand(string str)
        {
            OleDbCommand cmd = new OleDbCommand(str, Connection);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Same as setCommand but on LocalConnection, which the caller opens and closes, as
        /// DeleteUsers does.
        /// </summary>
        public static int setCommandLocal(string str)
        {
            OleDbCommand cmd = new OleDbCommand(str, LocalConnection);
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Returns the first column of the first row, or null when the query yields no rows; a
        /// stored NULL comes back as DBNull. Connection must already be open.
        /// </summary>
        public static object getCommandString(string str)
        {
            OleDbCommand cmd = new OleDbCommand(str, Connection);
            return cmd.ExecuteScalar();
        }
        /// <summary>
        /// Whether either count query, with the id put at its end, finds a row. Opens and closes the
        /// connection itself.
        /// </summary>
        public static bool HasReferences(string query1, string query2, int id)
        {
            // query2 has leading semicolons and spaces removed before the id is appended. The ||
            // short-circuits, so query2 runs only when query1 counts zero: query1 "SELECT COUNT(*)
            // FROM Doc WHERE PersonID = " with id 7 counting 2 returns true at once.
            Utils.OpenConnection();
            bool found = Convert.ToInt32(getCommandString(query1 + id)) > 0 || Convert.ToInt32(getCommandString(query2.TrimStart(';', ' ') + id)) > 0;
            Connection.Close();
            return found;
        }
        /// <summary>
        /// Whether a row other than the one whose idField is id meets where, its ? marks taking
        /// values in order. Opens the connection only when it is closed.
        /// </summary>
        private static bool ExistsInOtherRow(string table, string where, string idField, int id, params string[] values)
        {
            // The where text is wrapped in parentheses so an OR inside it, as ExistsInColumns
            // passes, cannot escape the idField test. Parameters go in the order of the ? marks:
            // each value first, then id last.
            bool opened = selfConnOpen();
            OleDbCommand cmd = new OleDbCommand("SELECT COUNT(*) FROM " + table + " WHERE (" + where + ") AND " + idField + " <> ?", Connection);
            foreach (string value in values)
                cmd.Parameters.AddWithValue("@value", value);
            cmd.Parameters.AddWithValue("@id", id);
            int count = Convert.ToInt32(cmd.ExecuteScalar());
            checkClose(opened);
            return count > 0;
        }

        /// <summary>
        /// Exists("Person", "Code", "12", "ID", 3) runs SELECT COUNT(*) FROM Person WHERE (Code =
        /// ?) AND ID &lt;&gt; ? with "12" and 3, and is true when a row other than ID 3 has that
        /// code.
        /// </summary>
        public static bool Exists(string table, string field, string value, string idField, int id) =>
            ExistsInOtherRow(table, field + " = ?", idField, id, value);

        /// <summary>
        /// Forwards to Exists unchanged, so the value is still bound as a string parameter.
        /// </summary>
        public static bool CompareInt(string table, string field, string value, string idField, int id) =>
            Exists(table, field, value, idField, id);

        /// <summary>
        /// All three conditions must hold on the same row; the values bind in the order value,
        /// value2, value3, then id.
        /// </summary>
        public static bool CompareInt(string table, string field, string value, string field2, string value2, string field3, string value3, string idField, int id) =>
            ExistsInOtherRow(table, field + " = ? AND " + field2 + " = ? AND " + field3 + " = ?", idField, id, value, value2, value3);

        /// <summary>field2 "###" stands for no second condition.</summary>
        public static bool RecordPairExists(string table, string field, string value, string field2, string value2, string idField, int id) =>
            field2 == "###" ? Exists(table, field, value, idField, id) : ExistsInOtherRow(table, field + " = ? AND " + field2 + " = ?", idField, id, value, value2);

        /// <summary>
        /// Gives the same result as RecordPairExists for the same arguments, including the "###"
        /// rule.
        /// </summary>
        public static bool RecordExistsEx(string table, string field, string value, string field2, string value2, string idField, int id) =>
            RecordPairExists(table, field, value, field2, value2, idField, id);

        /// <summary>
        /// groupField and groupValue take the place of the second field and value in
        /// RecordPairExists, so only rows with that group value are counted; "###" as groupField
        /// drops that limit.
        /// </summary>
        public static bool ExistsInGroup(string table, string field, string value, string groupField, string groupValue, string idField, int id) =>
            RecordPairExists(table, field, value, groupField, groupValue, idField, id);

        /// <summary>Whether value stands in either column of another row.</summary>
        public static bool ExistsInColumns(string table, string field, string value, string field2, string value2, string idField, int id) =>
            ExistsInOtherRow(table, field + " = ? OR " + field2 + " = ?", idField, id, value, value2);
        /// <summary>
        /// Returns the next number text for a pattern that is not yet stored in numberField of
        /// codeTable; Connection must be open. It finds the pattern, works out the reset window,
        /// takes the last used counter either from the table or from the pattern's cached
        /// MaxNumber, then formats rising counters until one is free.
        /// </summary>
        public static string GetFactorNumber(string codeTable, string codeIDField, string date, string numberField, Constants.FactorPatterns pattern)
        {
            DateTime? dateFirst;
            dateFirst = null;
            DateTime? dateLast;
            dateLast = null;

            // If no pattern has the requested ID, indexPattern stays 0 and the first pattern is
            // used.
            int indexPattern = 0;
            for (int i = 0; i < Config.Patterns.Length; i++)
            {
                if (Config.Patterns[i].ID == (int)pattern)
                {
                    indexPattern = i;
                    break;
                }
            }

            int num = 0;
            int reset = Pattern.GetResetID(Config.Patterns[indexPattern].ResetCode);
            bool showYear = reset < 4;
            int resetTime = 0;
            // Maps the reset ID to the period code handed to Utils.SetDates, and IDs below 4 also
            // set showYear. Reset 2 and reset 5 both give resetTime 3, but only reset 2 sets
            // showYear; an ID not listed leaves resetTime at 0.
            switch (reset)
            {
                case 0:
                    resetTime = 1;
                    break;

                case 1:
                case 4:
                    resetTime = 2;
                    break;

                case 2:
                case 5:
                    resetTime = 3;
                    break;

                case 3:
                case 6:
                    resetTime = 4;
                    break;

                case 7:
                    resetTime = 7;
                    break;
            }

            Utils.SetDates(resetTime, ref dateFirst, ref dateLast, showYear);

            Pattern pat = Config.Patterns[indexPattern];
            // TempNumber first takes the cached maximum and is overwritten below with the counter
            // the search starts from.
            pat.TempNumber = pat.MaxNumber;

            // A negative MaxNumber means there is no cached maximum, so the largest codeIDField
            // inside the window is read from the table; on an empty result the cast of DBNull
            // throws and num becomes 0.
            if (pat.MaxNumber < 0)
            {
                OleDbCommand cmdLast = Utils.GetDateCmd("SELECT Max(" + codeIDField + ") FROM " + codeTable + " WHERE 1 = 1", date, dateFirst, dateLast);
                try
                {
                    num = (int)cmdLast.ExecuteScalar();

                }
                catch
                {
                    num = 0;
                }
            }
            else
            {
                // The cached maximum is used only when its MaxDate falls inside the current reset
                // window; otherwise num stays at its initial 0, so numbering starts again at 1.
                bool resetChanged = true;
                if (dateFirst.HasValue && Config.Patterns[indexPattern].MaxDate < dateFirst.Value)
                {
                    resetChanged = false;
                }
                else if (dateLast.HasValue && Config.Patterns[indexPattern].MaxDate > dateLast.Value)
                {
                    resetChanged = false;
                }

                if (resetChanged)
                {
                    num = Config.Patterns[indexPattern].MaxNumber + 1;
                }
            }

            // Start is the first counter the pattern may issue: with Start 100 and num 5, num
            // becomes 99, so the loop's first try is 100.
            if (num < Config.Patterns[indexPattern].Start - 1)
            {
                num = Config.Patterns[indexPattern].Start - 1;
            }

            pat.TempNumber = num;

            string fullNumber = "";
            string lastFullNumber = "";
            int count = 0;

            // Each pass raises the counter, formats it with today's date, and counts stored rows
            // holding that text; the loop ends at the first count of 0. If two counters format to
            // the same text, the pattern does not vary with the counter, so the loop stops and
            // returns that text. A failed count query leaves count at 0 and also ends the loop.
            do
            {
                num++;
                fullNumber = Pattern.GetFactorNumber(DateTime.Today, num, Config.Patterns[indexPattern].PatternCode);
                if (lastFullNumber == fullNumber)
                {
                    break;
                }
                lastFullNumber = fullNumber;
                // Table and column names are bracketed here, and the candidate number is bound as
                // a parameter.
                OleDbCommand cmdNew = new OleDbCommand("SELECT Count(" + codeIDField + ") FROM [" + codeTable + "] WHERE [" + numberField + "] = @number", Connection);
                cmdNew.Parameters.AddWithValue("@number", fullNumber);
                count = 0;
                try
                {
                    count = (int)cmdNew.ExecuteScalar();
                }
                catch { }

            }
            while (count != 0);

            return fullNumber;
        }
        public static bool IsCodeExist(string table, string codeField, int code)
        {
            return IsCodeExist(table, codeField, code, "");
        }
        /// <summary>
        /// where is appended raw after the code test, so it must be empty or begin with a space and
        /// a connective, as in " AND Active = True". The column is qualified with the table name,
        /// and Connection is opened and closed here.
        /// </summary>
        public static bool IsCodeExist(string table, string codeField, int code, string where)
        {
            Utils.OpenConnection();
            int num = (int)getCommandString("SELECT Count(*) FROM " + table + " WHERE " + table + "." + codeField + " = " + code.ToString() + where);
            Connection.Close();
            return num > 0;
        }
        /// <summary>
        /// Returns true only when netversion is lower than version: "1.2.0" against "1.3.0" gives
        /// true, while equal or higher gives false. A string that is not a valid version makes the
        /// Version constructor throw.
        /// </summary>
        public static bool CheckNewVersionBool(string netversion, string version)
        {
            Version currentVersion = new Version(version);
            Version checkVersion = new Version(netversion);

            if (checkVersion.CompareTo(currentVersion) >= 0)
            {
                return false;
            }

            return true;
        }
        public static bool UpdateCurrentVersion()
        {
            try
            {
                Version dbVersion = new Version((string)getCommandString("SELECT MAX(CurrentVersion) FROM Operation"));
                Version prgVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                if (prgVersion.CompareTo(dbVersion) > 0)
                {
                    setCommand("UPDATE Operation SET CurrentVersion = '" + prgVersion + "'");
                    return true;
                }
            }
            catch { }

            return false;

        }
        // Update the Current Version:
        public static bool CheckNewVersion()
        {
            // Returns true only when the stored and program versions are equal, or when anything
            // in the check throws. A newer program shows a notice and returns false; an older
            // program asks, and on Yes runs Utils.CheckUpdatesNet and then Utils.ExitApp. The
            // finally closes Connection again after the early closes, which does nothing harmful
            // because closing a closed connection is allowed.
            try
            {
                Utils.OpenConnection();
                Version dbVersion = new Version((string)getCommandString("SELECT MAX(CurrentVersion) FROM Operation"));
                Version prgVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                if (prgVersion.CompareTo(dbVersion) > 0)
                {
                    Connection.Close();
                    MessageBoxFa.Show("Check Version Update Software: " + prgVersion + ", Update Database: " + dbVersion, "Update Software", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                else if (prgVersion.CompareTo(dbVersion) < 0)
                {
                    Connection.Close();
                    if (MessageBoxFa.Show("Check Version Update Software: " + prgVersion + ", Update Database: " + dbVersion, "Update Software", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
                    {
                        Utils.CheckUpdatesNet();
                        Utils.ExitApp();
                    }
                    return false;
                }
            }
            catch { }
            finally
            {
                Connection.Close();
            }

            return true;
        }
        public static bool CheckSecondaryVersion()
        {
            try
            {
                string dbVersionStr = "";
                // Each known SecondarySoftPath is matched under either of two spellings and maps
                // to a fixed version string. An unknown or null path leaves the string empty, the
                // Version constructor throws, and the catch makes the method return true.
                switch (SecondarySoftPath)
                {
                    case "Personnel":
                    case "پرسنلی":
                        dbVersionStr = "1.0.0.0";
                        break;
                    case "Officer":
                    case "نماینده طرف حساب":
                        dbVersionStr = "1.0.0.0";
                        break;
                    case "Warehouse":
                    case "انبار":
                        dbVersionStr = "1.0.0.0";
                        break;
                }

                Utils.OpenConnection();

                // Compares against TCurrentVersion, not CurrentVersion, and returns false only
                // when the fixed version is higher than the stored one.
                Version dbVersion = new Version((string)getCommandString("SELECT MAX(TCurrentVersion) FROM Operation"));
                Version prgVersion = new Version(dbVersionStr);
                if (prgVersion.CompareTo(dbVersion) > 0)
                {
                    Connection.Close();
                    MessageBoxFa.Show("Check Version Update Software: " + prgVersion + ", Update Database: " + dbVersion, "Update Software", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;

                }
            }
            catch { }
            finally
            {
                Connection.Close();
            }

            return true;
        }
        /// <summary>
        /// Reads PassOp from the first Operation row. With no row, ExecuteScalar returns null,
        /// ToString throws and the empty default is returned; a stored NULL also gives an empty
        /// string through DBNull's ToString.
        /// </summary>
        public static string GetOperationPassword()
        {
            Utils.OpenConnection();

            OleDbCommand cmdPess = new OleDbCommand("SELECT PassOp FROM Operation", Connection);
            string pass = "";
            try
            {
                pass = cmdPess.ExecuteScalar().ToString();
            }
            catch { }
            Connection.Close();
            return pass;
        }
        /// <summary>
        /// Connection must be open. The probe SELECT is run only to see whether it fails: when it
        /// throws, the column is taken as absent and LogDate is added with ALTER TABLE, and when it
        /// succeeds nothing changes.
        /// </summary>
        public static void CheckLogDateColumn()
        {
            bool exists = true;
            OleDbCommand logCommand = new OleDbCommand("SELECT LogDate FROM Log WHERE LogID = 1", Connection);
            try
            {
                logCommand.ExecuteReader().Close();
                exists = false;
            }
            catch
            {
                exists = true;
            }

            if (exists)
            {
                setCommand("ALTER TABLE [Log] ADD [LogDate] DATETIME");
            }
        }
        // ************************************************
        // Finance Types
        public static FinanceTypes DocToFinance(DocTypes dTypes)
        {
            // Document types with no finance counterpart, such as Creditor or any factor type,
            // fall through to Pay.
            switch (dTypes)
            {
                case DocTypes.Received:
                    return FinanceTypes.Received;
                case DocTypes.Pay:
                    return FinanceTypes.Pay;
                case DocTypes.Fund:
                    return FinanceTypes.Fund;
                case DocTypes.Harvest:
                    return FinanceTypes.Harvest;
                case DocTypes.Income:
                    return FinanceTypes.Income;
                case DocTypes.Cost:
                    return FinanceTypes.Cost;
                case DocTypes.BuyCheck:
                    return FinanceTypes.BuyCheck;
                case DocTypes.SellCheck:
                    return FinanceTypes.SellCheck;
                case DocTypes.Transfer:
                    return FinanceTypes.Transfer;
                case DocTypes.Wage:
                    return FinanceTypes.Wage;
                case DocTypes.Dealing:
                    return FinanceTypes.Dealing;
            }
            return FinanceTypes.Pay;
        }
        public static ValdaLor.Code.SMS.SMSSections DocToSMS(DocTypes dTypes)
        {
            // Types without a case, such as Transfer or Cost, fall back to Pay.
            switch (dTypes)
            {
                case DocTypes.Received:
                    return ValdaLor.Code.SMS.SMSSections.Receive;
                case DocTypes.Pay:
                    return ValdaLor.Code.SMS.SMSSections.Pay;
                case DocTypes.Fund:
                    return ValdaLor.Code.SMS.SMSSections.Fund;
                case DocTypes.Harvest:
                    return ValdaLor.Code.SMS.SMSSections.Harvest;
                case DocTypes.Income:
                    return ValdaLor.Code.SMS.SMSSections.Income;
                case DocTypes.Creditor:
                    return ValdaLor.Code.SMS.SMSSections.AddCreditor;
                case DocTypes.Debtor:
                    return ValdaLor.Code.SMS.SMSSections.AddDebtor;
                case DocTypes.Enter:
                    return ValdaLor.Code.SMS.SMSSections.InvEntry;
                case DocTypes.Exit:
                    return ValdaLor.Code.SMS.SMSSections.InvExit;
                case DocTypes.InBack:
                    return ValdaLor.Code.SMS.SMSSections.InvInBack;
                case DocTypes.OutBack:
                    return ValdaLor.Code.SMS.SMSSections.InvOutBack;
                case DocTypes.BuyFactor:
                    return ValdaLor.Code.SMS.SMSSections.FactorBuy;
                case DocTypes.SellFactor:
                    return ValdaLor.Code.SMS.SMSSections.FactorSell;
                case DocTypes.BackFactor:
                    return ValdaLor.Code.SMS.SMSSections.FactorBack;
                case DocTypes.ReturnFactor:
                    return ValdaLor.Code.SMS.SMSSections.FactorReturn;
                case DocTypes.PreSellFactor:
                    return ValdaLor.Code.SMS.SMSSections.FactorPrv;
                case DocTypes.Wage:
                    return ValdaLor.Code.SMS.SMSSections.Wage;
            }
            return ValdaLor.Code.SMS.SMSSections.Pay;
        }

        // ************************************************
        // Personnels
        public static bool PersonnelExist(string table, string codeField, int code, bool onlyActive = false)
        {
            // Opens Connection only if it was closed. The Active filter is appended to the format
            // string before formatting, so ("Person", "Code", 12, true) gives SELECT COUNT(*) FROM
            // Person WHERE Code = 12 AND Active = True.
            bool opened = selfConnOpen();
            int num = (int)getCommandString(string.Format("SELECT COUNT(*) FROM {0} WHERE {1} = {2}" + (onlyActive ? " AND Active = True" : ""), table, codeField, code));
            checkClose(opened);
            return num > 0;
        }

        /// <summary>
        /// Connection must be open. Returns 0 when IsChecked is true, -1 when LastCheck is empty, 1
        /// when LastCheck lies more than seven days before today, and 0 otherwise or on any error,
        /// including a missing Operation row. A last check eight days ago gives 1; exactly seven
        /// days ago is not earlier than the cutoff and gives 0.
        /// </summary>
        public static int GetCheckStatus()
        {
            try
            {
                object isChecked = getCommandString("SELECT IsChecked FROM Operation");
                if (isChecked != System.DBNull.Value && isChecked.ToString().ToLower() == "true")
                {
                    // No Need Check
                    return 0;
                }

                object lastCheck = getCommandString("SELECT LastCheck FROM Operation");
                if (lastCheck == System.DBNull.Value)
                {
                    return -1;
                }
                // Only the date part counts, so the time of the last check does not move the
                // cutoff.
                if (((DateTime)lastCheck).Date < DateTime.Today.AddDays(-7))
                {
                    return 1;
                }
            }
            catch { }

            return 0;
        }

        /// <summary>
        /// Opens Connection and reads one Operation row; any failure to open or read reaches
        /// CheckDatabase as an exception.
        /// </summary>
        private static void TestConnection()
        {
            Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand("Select OperationID From Operation", Connection);
            OleDbDataReader dr = cmd.ExecuteReader();
            dr.Read();
            dr.Close();

            Connection.Close();
        }
        /// <summary>
        /// Shows a message and returns false when the file is missing, when the error text says the
        /// file may be corrupt, or when a second attempt also fails. Any other first failure runs
        /// ChangePassword without logging and then tests again.
        /// </summary>
        public static bool CheckDatabase()
        {
            string fileDB = Config.DataPath + "\\" + Config.DataFileName + ".mdb";
            if (!File.Exists(fileDB))
            {
                MessageBoxFa.Show("Cannot find: " + fileDB, "Cannot find database file!", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }

            try
            {
                TestConnection();
            }
            catch (Exception ex)
            {
                // The match is case-insensitive through ToLower, and only this message skips the
                // second attempt.
                if (ex.Message.ToLower().Contains("maybe corrupt"))
                {
                    MessageBoxFa.Show("Database is corrupted!", "Database Error!");
                    return false;
                }

                // Try to Secondary password method
                try
                {
                    ChangePassword(false);
                    TestConnection();
                }
                catch
                {
                    MessageBoxFa.Show("Cannot Open File!", "Cannot Open Database", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }

            return true;
        }

        // ************************************************
        // Un Code
        private static void LoadLocalSettings()
        {
            // Reads the first Operation row through LocalConnection. Any error, such as a missing
            // column or an ExportPathAuto text that bool.Parse rejects, is swallowed, so fields
            // set before the error keep their new values and later ones keep their old values; the
            // finally closes LocalConnection in every case.
            try
            {
                Utils.OpenConnectionLocal();
                OleDbCommand cmd = new OleDbCommand("SELECT * FROM Operation", LocalConnection);
                OleDbDataReader dr = cmd.ExecuteReader();
                dr.Read();
                DefaultPath = dr["DefaultPath"].ToString();
                UseDefaultPath = bool.Parse(dr["ExportPathAuto"].ToString());

                // Only when Config.Software is Taxpayer are SecondarySoftPath and the Config
                // secondary name, file, password and code filled, the last four through
                // Config.ReadSecondaryInfo.
                if (Config.Software == Constants.Softwares.Taxpayer)
                {
                    SecondarySoftPath = dr["SecondarySoftPath"].ToString();

                    string name = "";
                    string fileName = "";
                    string password = "";
                    string code = "";
                    Config.ReadSecondaryInfo(SecondarySoftPath, ref name, ref fileName, ref password, ref code);
                    Config.SecondaryName = name;
                    Config.SecondaryFileName = fileName;
                    Config.SecondaryPassword = password;
                    Config.SecondaryCode = code;
                }

                dr.Close();
            }
            catch { }
            finally
            {
                LocalConnection.Close();
            }
        }
        /// <summary>
        /// With SkipLocalSettings set, nothing is read and true is returned. Otherwise, when
        /// UseDefaultPath is on, Connection is replaced by one to DefaultPath plus
        /// SecondaryFileName plus .mdb using SecondaryPassword, and Config.DataPath follows it; the
        /// path is joined without a separator.
        /// </summary>
        public static bool LoadSettings()
        {
            if (!Config.SkipLocalSettings)
            {
                LoadLocalSettings();

                if (UseDefaultPath)
                {
                    Connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + DefaultPath + Config.SecondaryFileName + ".mdb;Jet OLEDB:Database Password=" + Config.SecondaryPassword);
                    Config.DataPath = DefaultPath;

                    string pathMain = DefaultPath + Config.SecondaryFileName + ".mdb";
                    // The swap happens first, so after a false return Connection and
                    // Config.DataPath already point at the missing file. For display, an O:\
                    // prefix is cut and " in Local Server" added, so O:\Acc.mdb shows as Acc.mdb
                    // in Local Server.
                    if (!File.Exists(pathMain))
                    {
                        string show = pathMain;
                        if (pathMain.StartsWith("O:\\"))
                        {
                            show = pathMain.Replace("O:\\", "") + " in Local Server";
                        }

                        MessageBoxFa.Show("Cannot Find File: " + show, "File Not Found!", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                        return false;
                    }
                }
            }

            return true;
        }
        /// <summary>
        /// Asks a yes/no question; on Yes it deletes every row of the User table through
        /// LocalConnection and restarts the application.
        /// </summary>
        public static void AskDeleteAllData()
        {
            if (MessageBoxFa.Show("آیا کل اطلاعات برنامه حذف شوند؟", "هشدار", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
            {
                DeleteUsers();
                Utils.RestartApp();
            }
        }
        /// <summary>
        /// Works on the startup database through LocalConnection, not on Connection.
        /// </summary>
        public static void DeleteUsers()
        {
            Utils.OpenConnectionLocal();
            setCommandLocal("DELETE From [User]");
            LocalConnection.Close();
        }
        /// <summary>
        /// The passed connection must be closed on entry, since Open on an open connection throws,
        /// and it is closed again before the names are read from the already loaded DataTable. The
        /// fourth restriction limits the schema rows to type TABLE, and column 2 of each row holds
        /// the table name.
        /// </summary>
        public static List<string> getWorksheetNames(OleDbConnection connection)
        {
            string[] restrictions = { null, null, null, "TABLE" };
            connection.Open();
            DataTable schemaTable = connection.GetSchema("Tables", restrictions);

            connection.Close();

            // Add all names to a List.
            List<string> result = new List<string>();

            for (int i = 0; i < schemaTable.Rows.Count; i++)
            {
                result.Add(schemaTable.Rows[i][2].ToString());
            }

            return result;
        }
        /// <summary>
        /// Returns true only when this call opened Connection. Passing that result to checkClose
        /// means only the opener closes it, which lets helpers such as ExistsInOtherRow run inside
        /// a caller's open session without closing it.
        /// </summary>
        public static bool selfConnOpen()
        {
            bool need = (Connection.State != System.Data.ConnectionState.Open);
            if (need)
            {
                Utils.OpenConnection();
            }

            return need;
        }
        public static void checkClose(bool connOpened)
        {
            if (connOpened)
            {
                Connection.Close();
            }
        }

        // Auto Backup
        public static bool AutoBackup()
        {
            // A disabled auto backup counts as success.
            if (!Utils.DisplayData.BackupAuto)
            {
                return true;
            }
            TimeSpan todayDate = new TimeSpan(DateTime.Now.Ticks);
            TimeSpan lastDate = new TimeSpan(Utils.DisplayData.LastBackup.Ticks);
            // BackupDays 0 means a backup on every call; otherwise the fractional days since
            // LastBackup are compared, so 3.5 days with BackupDays 3 triggers a backup and 2.9
            // does not.
            if (Utils.DisplayData.BackupDays == 0 || todayDate.Subtract(lastDate).TotalDays >= Utils.DisplayData.BackupDays)
            {
                try
                {
                    // BackupDataTo returns the path of the copied database file, so a missing copy
                    // means failure, and only once it exists is LastBackup set to today. Any
                    // exception, from the copy or from the update, returns false.
                    if (!File.Exists(BackupDataTo(Utils.DisplayData.BackupPath, BackupTypes.Auto, true)))
                    {
                        return false;
                    }
                    Utils.OpenConnection();
                    setCommand("UPDATE Operation SET LastBackup = #" + Utilities.PersianConvert.ToInvariantDateString(DateTime.Today) + "#");
                    Connection.Close();
                }
                catch
                {
                    return false;
                }
            }
            return true;
        }
        public static bool AutoWebBackup()
        {
            if (!Utils.DisplayData.BackupWebAuto)
            {
                return true;
            }
            TimeSpan todayDate = new TimeSpan(DateTime.Now.Ticks);
            TimeSpan lastDate = new TimeSpan(Utils.DisplayData.LastBackupWeb.Ticks);
            // Same day test as AutoBackup. BackupWebType 0 shows the FTP form and any other value
            // shows the mail form; the form runs modally, and only an OK result records today in
            // LastBackupWeb and returns true.
            if (Utils.DisplayData.BackupWebDays == 0 || todayDate.Subtract(lastDate).TotalDays >= Utils.DisplayData.BackupWebDays)
            {
                try
                {
                    Form frm = Utils.DisplayData.BackupWebType == 0 ?
                        new Backup.WebBackupLoadingForm(Utils.DisplayData.BackupWebFtpServer, Utils.DisplayData.BackupWebFtpUser, Utils.DisplayData.BackupWebFtpPass, false) as Form :
                        new Backup.WebBackupLoadingForm(Utils.DisplayData.BackupWebMailServer, Utils.DisplayData.BackupWebPort, Utils.DisplayData.BackupWebSsl, Utils.DisplayData.BackupWebMailUser, Utils.DisplayData.BackupWebMailPass, Utils.DisplayData.BackupWebMailSender, Utils.DisplayData.BackupWebMailReceiver, false) as Form;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        Utils.OpenConnection();
                        setCommand("UPDATE Operation SET LastBackupWeb = #" + Utilities.PersianConvert.ToInvariantDateString(DateTime.Today) + "#");
                        Connection.Close();
                        return true;
                    }
                    return false;
                }
                catch
                {
                    return false;
                }
            }
            return true;
        }
        public static string BackupData(BackupTypes backupType, bool log = true)
        {
            // Backs up into the Backup folder under Config.DataPath with no extra suffix.
            return BackupDataToArchive(backupType, "", log);
        }

        public static string BackupDataTo(string filePath, BackupTypes backupType, bool log = true)
        {
            // Backs up into filePath with no extra suffix; AutoBackup uses this with its
            // configured path.
            return CreateBackup(filePath, backupType, "", log);
        }
        public static string BackupDataToArchive(BackupTypes backupType, string suffix, bool log = true)
        {
            string filePathArchive = Config.DataPath;
            // Adds the Backup folder name with or without a separator, depending on whether
            // DataPath already ends in one.
            if (filePathArchive.EndsWith("\\"))
            {
                filePathArchive += "Backup";
            }
            else
            {
                filePathArchive += "\\Backup";
            }

            return CreateBackup(filePathArchive, backupType, suffix, log);
        }
        /// <summary>
        /// Copies the current database file into a new folder named from the data name, a
        /// timestamp, the type's suffix and the extra suffix, optionally copies pictures and
        /// templates, logs the backup, and returns the copied file's path rather than the folder's.
        /// </summary>
        public static string CreateBackup(string path, BackupTypes backupType, string suffix, bool log = true)
        {
            // suffixesType and namesType are parallel, 19 entries each, and are indexed by the
            // numeric value of backupType; a value outside 0 to 18 throws
            // IndexOutOfRangeException.
            string[] suffixesType = {
            "-Auto",
            "-Manual",
            "-Temp",
            "-Unknown",
            "-Restore",
            "-RangePrintBackup",
            "-ExcelBackup",
            "-RangePrint",
            "-Invoice",
            "-InvoicePrint",
            "-Tax",
            "-Excel",
            "-GroupExcel",
            "-Fixed",
            "-AutoMail",
            "-AutoFtp",
            "-ManualMail",
            "-ManualFtp",
            "-Other"};

            string[] namesType = {
            "پشتیبان‌گیری خودکار",
            "پشتیبان‌گیری دستی",
            "پشتیبان‌گیری تمپ عملیات",
            "نامشخص",
            "بازگردانی اطلاعات از پشتیبان",
            "پشتیبان‌ گرفتن از پرینت محدوده‌ای",
            "خروجی اکسل از پشتیبان",
            "چاپ محدوده‌ای",
            "صدور فاکتور",
            "صدور فاکتور پرینت",
            "به روز رسانی مالیاتی",
            "خروجی اکسل عملیات",
            "خروجی اکسل گروهی عملیات",
            "پشتیبان‌گیری دستی از عملیات ثابت",
            "پشتیبان‌گیری ایمیل خودکار",
            "پشتیبان‌گیری FTP خودکار",
            "پشتیبان‌گیری ایمیل دستی",
            "پشتیبان‌گیری FTP دستی",
            "نامشخص"};

            // Type value 1 with an empty suffix gives the timestamp followed by -Manual. The
            // timestamp goes to the second, so two backups in the same second share a folder, and
            // the overwrite flag on the copy below replaces the earlier file.
            string datePersianNow = DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss") + suffixesType[(int)backupType] + suffix;
            string pathDBDest = path;
            if (!pathDBDest.EndsWith("\\"))
            {
                pathDBDest += "\\";
            }

            string pathDB = "";
            string pathTemps = "";
            // With UseDefaultPath the secondary name and file are used, matching the database
            // LoadSettings switched Connection to; otherwise the main data name and file are used.
            if (UseDefaultPath)
            {
                pathDBDest = Path.Combine(pathDBDest, Config.SecondaryName + "-" + datePersianNow);
                Directory.CreateDirectory(pathDBDest);
                pathDB = Path.Combine(Config.DataPath, Config.SecondaryFileName + ".mdb");
                pathTemps = Path.Combine(pathDBDest, Config.SecondaryFileName + ".mdb");
            }
            else
            {
                pathDBDest = Path.Combine(pathDBDest, Config.DataName + "-" + datePersianNow);
                Directory.CreateDirectory(pathDBDest);
                pathDB = Path.Combine(Config.DataPath, Config.DataFileName + ".mdb");
                pathTemps = Path.Combine(pathDBDest, Config.DataFileName + ".mdb");
            }

            File.Copy(pathDB, pathTemps, true);
            string pathArchive = pathTemps;

            bool needPic = false;
            // Only the listed types also copy pictures and the template folder.
            switch (backupType)
            {
                case BackupTypes.AutoBackup:
                case BackupTypes.DocInvoice:
                case BackupTypes.DocInvoicePrint:
                case BackupTypes.DocPrint:
                case BackupTypes.DocPrintTemp:
                case BackupTypes.DocScreenshot:
                case BackupTypes.DocExport:
                case BackupTypes.WebBackupMail:
                case BackupTypes.WebBackupFTP:
                case BackupTypes.ManualBackupMail:
                case BackupTypes.ManualBackupFTP:
                    needPic = true;
                    break;
            }
            if (needPic)
            {
                // Arch Pic
                foreach (string fileName in new string[] { "Logo.jpg", "Sign.jpg", "Stamp.jpg", "Header.jpg", "Footer.jpg", "Background.jpg", "DataLogo.logo" })
                {
                    // Each picture is copied on its own, so a missing file throws, is skipped, and
                    // does not stop the others.
                    try
                    {
                        string source = Path.Combine(Config.DataPath, fileName);
                        string dest1 = Path.Combine(pathDBDest, "Pic\\" + fileName);
                        Directory.CreateDirectory(Path.Combine(pathDBDest, "Pic"));
                        File.Copy(source, dest1, true);
                    }
                    catch (Exception)
                    {

                    }
                }

                // Arch Template
                if (Config.TemplateFolder != "")
                {
                    string source = Path.Combine(Config.DataPath, Config.TemplateFolder);
                    string dest1 = Path.Combine(pathDBDest, Config.TemplateFolder);
                    Utils.CopyDirectory(source, dest1);
                }
            }
            // The log entry takes its name from namesType at the same index and uses the copied
            // file path as its description.
            if (log)
            {
                Log.Insert(new Log() { Name = namesType[(int)backupType], Type = 1, Desc = pathArchive });
            }
            return pathArchive;
        }
        public static string ChangePassword()
        {
            return ChangePassword(true);
        }
        public static string ChangePassword(bool log)
        {
            // Takes a backup of type DocPasswordOwner first. The argument is the data file name
            // and password separated by a space, passed through LicenseManager.Encrypt with
            // "Owner"; if that throws, the plain text is passed instead.
            BackupData(BackupTypes.DocPasswordOwner, log);
            string dataFile = Config.DataFileName + " " + Config.DataPassword;
            try
            {
                dataFile = Licensing.LicenseManager.Encrypt(dataFile, "Owner");
            }
            catch { }
            // Decompact2.exe runs without a window and with its output redirected. Only the first
            // output line is read, which blocks until that line or the end of output arrives, and
            // the method does not wait for the process to exit.
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo = new System.Diagnostics.ProcessStartInfo("Decompact2.exe", dataFile);
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.CreateNoWindow = true;
            p.StartInfo.RedirectStandardOutput = true;

            try
            {
                p.Start();
                string getReturn = p.StandardOutput.ReadLine();
                string final = "";
                // Known tokens map to messages; any other line, or null at the end of output,
                // gives "Operation Finished...". A failure to start the process returns "Error In
                // Operation".
                switch (getReturn)
                {
                    case "set_access_error":
                        final = "Cannot Access Secondary Password!";
                        break;
                    case "copy_pic_error":
                        final = "Cannot Copy Pic";
                        break;
                    case "full_qrimage_failed":
                        final = "Cannot Fix Images";
                        break;
                    case "decrepted":
                        final = "Change to Secondary Password";
                        break;
                    case "expire_second_password":
                        final = "Secondary Password is Expired";
                        break;
                    default:
                        final = "Operation Finished...";
                        break;
                }
                return final;
            }
            catch
            {
                return "Error In Operation";
            }
        }
    }
}
