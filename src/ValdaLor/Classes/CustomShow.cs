/*
 * Maps rows of the customShow table, each tying a form name to a column name and a ColumnNameFa
 * label, to objects and back. Reads turn each row of an OleDb reader on the shared
 * DatabaseAccess.Connection into an object through ReadData. Writes turn an object into a
 * DBQueryField list through GetDBQueryList and hand it to DatabaseAccess. InsertGroup replaces all
 * rows of one form: it deletes them, then numbers the new rows upward from the current maximum id.
 */
using System;
using System.Collections.Generic;

using System.Data.OleDb;
using ValdaLor.Entities;
using ValdaLor.Code;
using DatabaseAccess = EasyTaxpayer.DataAccess;

namespace ValdaLor.Classes
{
    public class CustomShow : IEntity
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

        private string columnName_;
        public string ColumnName
        {
            get { return columnName_; }
            set { columnName_ = value; }
        }

        private string columnNameFa_;
        public string ColumnNameFa
        {
            get { return columnNameFa_; }
            set { columnNameFa_ = value; }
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


        public CustomShow() { }
        
        public CustomShow(int id, string name)
        {
            this.ID = id;
            // Name and FormName start out equal, and ReadData builds objects through this
            // constructor, so after a read both hold the formName column.
            this.FormName = this.Name = name;
        }

        public override string ToString()
        {
            // Text conversion yields FormName, not Name; the two differ only if Name is set
            // separately.
            return this.FormName;
        }


        #region Static

        public static List<CustomShow> GetList()
        {
            // Sorts by formName descending, because asc is false, and applies no form filter.
            return CustomShow.GetList("formName", false, null);
        }

        public static List<CustomShow> GetList(string formName)
        {
            return CustomShow.GetList("formName", false, formName);
        }

        /// <summary>
        /// sort is placed into the SQL text as given, so it must be a column name of customShow;
        /// asc false appends desc. A null or empty formName drops the where clause and returns
        /// every row.
        /// </summary>
        public static List<CustomShow> GetList(string sort, bool asc, string formName)
        {
            List<CustomShow> list = new List<CustomShow>();
            // The flag from selfConnOpen is passed to checkClose after the read, so the two calls
            // work as a pair.
            bool connClose = DatabaseAccess.selfConnOpen();
            OleDbCommand command = new OleDbCommand(
                "select * from customShow " +
                (string.IsNullOrEmpty(formName) ? "" : " where formName=?") +
                " order by " + sort + (asc ? "" : " desc"),
                DatabaseAccess.Connection);
            // OleDb binds ? placeholders by position, so the parameter name is not matched. The
            // parameter is added only when the where clause was written, which keeps the count of
            // placeholders and values equal.
            if (!string.IsNullOrEmpty(formName)) command.Parameters.AddWithValue("@formName", formName);
            OleDbDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                list.Add(ReadData(reader));
            }
            reader.Close();
            DatabaseAccess.checkClose(connClose);

            return list;
        }

        public static CustomShow Get(int id)
        {
            // Stays null when no row has this id.
            CustomShow item = null;
            Utils.OpenConnection();
            OleDbCommand command = new OleDbCommand(
                string.Format("select * from {0} where {1}={2}", "customShow", "id", id),
                DatabaseAccess.Connection);
            OleDbDataReader reader = command.ExecuteReader();
            if (reader.Read()) item = ReadData(reader);
            reader.Close();
            DatabaseAccess.Connection.Close();
            return item;
        }


        public static int Insert(CustomShow item)
        {
            return DatabaseAccess.InsertAllNewCode(GetDBQueryList(item, false), "customShow");
        }

        public static void InsertPartial(CustomShow item)
        {
            DatabaseAccess.InsertAll(GetDBQueryList(item, false), "customShow");
        }

        public static void InsertGroup(string formName, List<CustomShow> items)
        {
            Utils.OpenConnection();
            // Single quotes are doubled before the name is embedded, so O'Hara becomes O''Hara,
            // and null is treated as an empty name. The delete runs before the count check, so an
            // empty list only clears the form's rows.
            DatabaseAccess.setCommand("delete from customShow where formName='" + (formName ?? "").Replace("'", "''") + "'");
            if (items.Count < 1)
            {
                DatabaseAccess.Connection.Close();
                return;
            }
            OleDbCommand command = new OleDbCommand(
                "select max(id) from customShow", DatabaseAccess.Connection);
            // The next id is max(id)+1. On an empty table max(id) is DBNull, the int cast throws,
            // and the empty catch leaves counter at 1.
            int counter = 1;
            try
            {
                counter = (int)command.ExecuteScalar() + 1;
            }
            catch
            {
            }
            foreach (CustomShow item in items)
            {
                // IDs are written back into the caller's objects. For example, with max(id) 7 and
                // three items, the items get 8, 9 and 10.
                item.ID = counter++;
                DatabaseAccess.InsertAll(GetDBQueryList(item, false), "customShow");
            }
            DatabaseAccess.Connection.Close();
        }

        public static int Update(CustomShow item)
        {
            return DatabaseAccess.EditAll(GetDBQueryList(item, true), "customShow");
        }

        public static void UpdatePartial(CustomShow item)
        {
            DatabaseAccess.EditAllNoConnection(GetDBQueryList(item, true), "customShow");
        }

        #endregion


        // tools ..

        private static CustomShow ReadData(OleDbDataReader reader)
        {
            // The casts require each column to hold exactly that type.
            return new CustomShow((int)reader["id"], reader["formName"].ToString())
            {
                ColumnName = (reader["columnName"].ToString()),
                ColumnNameFa = reader["columnNameFa"].ToString(),
                RegTime = (DateTime)reader["regTime"],
                EditTime = (DateTime)reader["editTime"],
                UserID = (int)reader["userId"]
            };
        }

        /// <summary>
        /// Six fields are sent. editTime is always the current time and userId the current user's
        /// ID, whatever the object holds, and regTime is not among them.
        /// </summary>
        private static List<DBQueryField> GetDBQueryList(CustomShow c, bool edit)
        {
            List<DBQueryField> kq = new List<DBQueryField>
            {
                new DBQueryField("id", c.ID, DBDataType.Integer),
                new DBQueryField("formName", c.FormName, DBDataType.StringTrim),
                new DBQueryField("columnName", c.ColumnName, DBDataType.StringTrim),
                new DBQueryField("columnNameFa", c.ColumnNameFa, DBDataType.StringTrim),
                new DBQueryField("editTime", DateTime.Now, DBDataType.Now),
                new DBQueryField("userId", User.CurrentUser.ID, DBDataType.Integer)
            };
            return kq;
        }
    }
}
