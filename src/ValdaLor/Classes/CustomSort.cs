/*
 * Maps rows of the customSort table to objects and back. Each row stores, for one form name, two
 * sort columns with their directions and a UseCustomShow flag. Reads turn rows on the shared
 * DatabaseAccess.Connection into objects through ReadData. Writes pass a DBQueryField list from
 * GetDBQueryList to the DatabaseAccess insert and edit calls. Get(string) fetches the row of one
 * form, while GetList returns one form's rows or all of them.
 */
using System;
using System.Collections.Generic;

using System.Data.OleDb;
using ValdaLor.Entities;
using ValdaLor.Code;
using DatabaseAccess = EasyTaxpayer.DataAccess;

namespace ValdaLor.Classes
{
    public class CustomSort : IEntity
    {
        #region Properties

        private int iD_;
        public int ID
        {
            get { return iD_; }
            set { iD_ = value; }
        }

        private string name_;
        public string Name
        {
            get { return name_; }
            set { name_ = value; }
        }

        private string formName_;
        public string FormName
        {
            get { return formName_; }
            set { formName_ = value; }
        }

        private string level1Name_;
        public string Level1Name
        {
            get { return level1Name_; }
            set { level1Name_ = value; }
        }

        private bool level1Asc_;
        public bool Level1Asc
        {
            get { return level1Asc_; }
            set { level1Asc_ = value; }
        }

        private string level2Name_;
        public string Level2Name
        {
            get { return level2Name_; }
            set { level2Name_ = value; }
        }

        private bool level2Asc_;
        public bool Level2Asc
        {
            get { return level2Asc_; }
            set { level2Asc_ = value; }
        }


        private bool useCustomShow_;
        public bool UseCustomShow
        {
            get { return useCustomShow_; }
            set { useCustomShow_ = value; }
        }



        private DateTime _regTime;
        public DateTime RegTime
        {
            get { return _regTime; }
            set { _regTime = value; }
        }

        private DateTime _editTime;
        public DateTime EditTime
        {
            get { return _editTime; }
            set { _editTime = value; }
        }

        private int _userId;
        public int UserID
        {
            get { return _userId; }
            set { _userId = value; }
        }

        #endregion


        public CustomSort() { }

        public CustomSort(int id, string name)
        {
            this.ID = id;
            // Name and FormName start out equal, and ReadData uses this constructor, so after a
            // read both hold the formName column.
            this.FormName = this.Name = name;
        }

        public override string ToString()
        {
            // Text conversion yields FormName, not Name.
            return this.FormName;
        }


        #region Static

        public static List<CustomSort> GetList()
        {
            // Sorts by formName descending, because asc is false, and applies no form filter.
            return CustomSort.GetList("formName", false, null);
        }

        public static List<CustomSort> GetList(string formName)
        {
            return CustomSort.GetList("formName", false, formName);
        }

        /// <summary>
        /// sort goes into the SQL text as given and must name a column of customSort; asc false
        /// appends desc. A null or empty formName drops the where clause and returns every row.
        /// </summary>
        public static List<CustomSort> GetList(string sort, bool asc, string formName)
        {
            List<CustomSort> list = new List<CustomSort>();
            // This overload opens with Utils.OpenConnection and closes Connection directly.
            // Get(string) instead pairs selfConnOpen with checkClose.
            Utils.OpenConnection();
            OleDbCommand command = new OleDbCommand(
                "select * from customSort " +
                (string.IsNullOrEmpty(formName) ? "" : " where formName=?") +
                " order by " + sort + (asc ? "" : " desc"),
                DatabaseAccess.Connection);
            // OleDb binds ? by position. The parameter is added only when the where clause exists,
            // so the count of placeholders and values stays equal.
            if (!string.IsNullOrEmpty(formName)) command.Parameters.AddWithValue("@formName", formName);
            OleDbDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                list.Add(ReadData(reader));
            }
            reader.Close();
            DatabaseAccess.Connection.Close();
            return list;
        }

        public static CustomSort Get(int id)
        {
            // Stays null when no row has this id.
            CustomSort item = null;
            Utils.OpenConnection();
            OleDbCommand command = new OleDbCommand(
                string.Format("select * from {0} where {1}={2}", "customSort", "id", id),
                DatabaseAccess.Connection);
            OleDbDataReader reader = command.ExecuteReader();
            if (reader.Read()) item = ReadData(reader);
            reader.Close();
            DatabaseAccess.Connection.Close();
            return item;
        }

        public static CustomSort Get(string formName)
        {
            CustomSort item = null;
            // The flag from selfConnOpen is handed to checkClose at the end, so the two calls form
            // a pair.
            bool connClose = DatabaseAccess.selfConnOpen();
            OleDbCommand command = new OleDbCommand(
                "select * from customSort where formName=?",
                DatabaseAccess.Connection);
            // Null is sent as an empty string, so a null formName matches rows whose formName is
            // empty rather than no rows.
            command.Parameters.AddWithValue("@formName", formName ?? "");
            OleDbDataReader reader = command.ExecuteReader();
            // Only the first row read is returned, or null if none matches. The query has no order
            // by, so when several rows share a form name, which one comes first is not fixed.
            if (reader.Read()) item = ReadData(reader);
            reader.Close();
            DatabaseAccess.checkClose(connClose);
            return item;
        }


        public static int Insert(CustomSort item)
        {
            return DatabaseAccess.InsertAllNewCode(GetDBQueryList(item, false), "customSort");
        }

        public static int Update(CustomSort item)
        {
            return DatabaseAccess.EditAll(GetDBQueryList(item, true), "customSort");
        }

        #endregion


		// tools ..

        private static CustomSort ReadData(OleDbDataReader reader)
        {
            // The three flag columns are cast straight to bool, and the date and id columns to
            // DateTime and int, so each column must hold exactly that type.
            return new CustomSort((int)reader["id"], reader["formName"].ToString())
            {
                Level1Name = reader["level1Name"].ToString(),
                Level1Asc = (bool)reader["level1Asc"],
                Level2Name = (reader["level2Name"].ToString()),
                Level2Asc = (bool)reader["level2Asc"],
                UseCustomShow = (bool)reader["useCustomShow"],
                RegTime = (DateTime)reader["regTime"],
                EditTime = (DateTime)reader["editTime"],
                UserID = (int)reader["userId"]
            };
        }

        private static List<DBQueryField> GetDBQueryList(CustomSort c, bool edit)
        {
            // Nine fields are sent. editTime is always the current time and userId the current
            // user's ID, whatever the object holds, and regTime is not among them.
            List<DBQueryField> kq = new List<DBQueryField>
            {
                new DBQueryField("id", c.ID, DBDataType.Integer),
                new DBQueryField("formName", c.FormName, DBDataType.StringTrim),
                new DBQueryField("level1Name", c.Level1Name, DBDataType.StringTrim),
                new DBQueryField("level1Asc", c.Level1Asc, DBDataType.Boolean),
                new DBQueryField("level2Name", c.Level2Name, DBDataType.StringTrim),
                new DBQueryField("level2Asc", c.Level2Asc, DBDataType.Boolean),
                new DBQueryField("useCustomShow", c.UseCustomShow, DBDataType.Boolean),
                new DBQueryField("editTime", DateTime.Now, DBDataType.Now),
                new DBQueryField("userId", User.CurrentUser.ID, DBDataType.Integer)
            };
            return kq;
        }

    }
}
