/*
 * Represents one activity record of the Log table and reads and writes it through OLE DB. GetList
 * and Get open the shared Utils connection, run a select, turn each row into a Log via GetMe, then
 * close the reader and the connection. Insert takes the next identity and writes the field list
 * from GetFields inside a Utils transaction, while Update writes the same fields without the
 * timestamp. Both constructors read User.CurrentUser.ID, so a current user must be set before any
 * Log is built, including inside GetMe.
 */
using ValdaLor.Code;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Text.RegularExpressions;

namespace ValdaLor.Classes
{
    public class Log : ValdaLor.Entities.IEntity
    {
        /// <summary>
        /// شماره لاگ
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// نام کامپیوتر
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// نوع عملیات
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// تاریخ و زمان انجام فعالیت
        /// </summary>
        public DateTime DateAndTime { get; set; }
        /// <summary>
        /// توضیحات عملیات
        /// </summary>
        public string Desc { get; set; }
        /// <summary>
        /// شماره کاربر
        /// </summary>
        public int UserID { get; set; }
        /// <summary>
        /// نام کاربری
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// نام و نام خانوادگی کاربر
        /// </summary>
        public string UserFullName { get; set; }

        public Log()
        {
            // Throws if User.CurrentUser is null; GetMe later replaces this value with the row's
            // u_ID.
            this.UserID = User.CurrentUser.ID;
        }

        public Log(int id, string name)
        {
            this.ID = id;
            this.Name = name;
            this.UserID = User.CurrentUser.ID;
        }


        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// دریافت کل فعالیت ها
        /// </summary>
        /// <returns></returns>
        public static List<Log> GetList()
        {
            // Returns every record ordered by L_ID descending, since asc is false, with no date or
            // user filter.
            return GetList("L_ID", false, null, null, null);
        }

        /// <summary>
        /// دریافت فعالیت در یک بازه فعالیت و ترتیب نمایش
        /// </summary>
        /// <param name="sort">مرتب سازی بر اساس</param>
        /// <param name="asc">صعودی یا نزولی بودن مرتب سازی</param>
        /// <param name="from">تاریخ شروع</param>
        /// <param name="to">تاریخ پایان</param>
        /// <param name="userID">کاربر</param>
        /// <returns></returns>
        public static List<Log> GetList(string sort, bool asc, DateTime? from, DateTime? to, int? userID)
        {
            List<Log> logs = new List<Log>();

            // The sort column is concatenated into the query, so only a single word of letters,
            // digits or underscores is accepted; null or anything else falls back to L_ID.
            if (sort == null || !Regex.IsMatch(sort, @"^\w+$"))
                sort = "L_ID";

            Utils.OpenConnection();
            // The user filter is added only when userID has a value. The date column name and the
            // optional from/to bounds go to Utils.GetDateCmd along with the query text. A
            // descending sort appends Desc after the column.
            OleDbDataReader dr =
                Utils.GetDateCmd(@"
                Select L_ID,L_Name,L_Type,L_DateAndTime,L_Desc,u_ID,u_Username,u_Firstname,u_Lastname from Log " +
                (userID == null ? "" : string.Format("Where u_ID = {0}", userID))
                + @" Order By " + sort + " "
                + (asc ? "" : "Desc"),
                "L_DateAndTime", from, to)
                .ExecuteReader();

            while (dr.Read())
                logs.Add(GetMe(dr));

            // The reader and the shared connection are both closed before returning, so each call
            // opens the connection again.
            dr.Close();
            Utils.CurrentConnection.Close();

            return logs;
        }
        /// <summary>
        /// دریافت لاگ با شماره
        /// </summary>
        /// <param name="id">شماره لاگ</param>
        /// <returns></returns>
        public static Log Get(int id)
        {
            Log val = null;

            Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand(string.Format(@"
            SELECT {0},L_Name,L_Type,L_DateAndTime,L_Desc,u_ID,u_Username,u_Firstname,u_Lastname from {1} WHERE  {0} = {2}", "L_ID", "Log", id), Utils.CurrentConnection);

            OleDbDataReader dr = cmd.ExecuteReader();
            // Only the first matching row is read; if no row matches, null is returned.
            if (dr.Read())
                val = GetMe(dr);

            dr.Close();
            Utils.CurrentConnection.Close();
            return val;
        }

        /// <summary>
        /// درج فعالیت
        /// </summary>
        /// <param name="item">اطلاعات فعالیت</param>
        /// <returns>شماره فعالیت درج شده</returns>
        public static int Insert(Log item)
        {
            // The flag returned by TransactionOn is passed unchanged to TransactionEnd, and the
            // identity is fetched inside the same transaction before the row is written.
            bool nt = Utils.TransactionOn();
            int id = Utils.GetIdentity("L_ID", "Log");
            var fields = GetFields(item, false);
            // The first field is L_ID, so the item's own ID is replaced by the new identity. The
            // item object is not changed; only the returned id carries the new value.
            fields[0].Value = id;
            Utils.DbInsert(fields, "Log");
            Utils.TransactionEnd(nt);

            return id;
        }
        /// <summary>
        /// بروزرسانی فعالیت در سیستم
        /// </summary>
        /// <param name="item">فعالیت مورد نظر</param>
        /// <returns></returns>
        public static int Update(Log item)
        {
            // The field list leaves out L_DateAndTime, so the stored timestamp is kept; the return
            // value is whatever Utils.DbUpdate returns.
            return Utils.DbUpdate(GetFields(item, true), "Log");
        }

        private static Log GetMe(OleDbDataReader dr)
        {
            // First and last names are joined with a space and trimmed, so a missing part leaves
            // no stray space: "X" with an empty last name gives "X".
            return new Log((int)dr["L_ID"], dr["L_Name"].ToString())
            {
                Type = (int)dr["L_Type"],
                DateAndTime = (DateTime)dr["L_DateAndTime"],
                Desc = dr["L_Desc"].ToString(),
                UserID = (int)dr["u_ID"],
                UserName = dr["u_Username"].ToString(),
                UserFullName = (dr["u_Firstname"]?.ToString() + " " + dr["u_Lastname"]?.ToString()).Trim()
            };
        }
        private static List<DBQueryField> GetFields(Log item, bool update)
        {
            // L_ID must stay first, because Insert overwrites fields[0] with the new identity.
            // Name is trimmed here, so a null Name throws.
            List<DBQueryField> flds = new List<DBQueryField>
                {
                    new DBQueryField("L_ID",item.ID,DBDataType.Integer),
                    new DBQueryField("L_Name",item.Name.Trim(),DBDataType.String),
                    new DBQueryField("L_Type",item.Type,DBDataType.Integer),
                    new DBQueryField("L_Desc",item.Desc,DBDataType.String),
                    new DBQueryField("u_ID",item.UserID,DBDataType.Integer)
                };
            if (!update)
            {
                // Only inserts add the timestamp, taken from the local clock with the
                // DBDataType.Now kind.
                flds.Add(new DBQueryField("L_DateAndTime", DateTime.Now, DBDataType.Now));
            }

            return flds;
        }

        /// <summary>
        /// Columns offered for sorting, each with a Persian display label; each column name passes
        /// the sort-name check in GetList.
        /// </summary>
        public static SortItem[] SortItems = new SortItem[]
        {
            new SortItem("L_DateAndTime","تاریخ و زمان",true),
            new SortItem("L_Type","نوع فعالیت",true),
            new SortItem("L_Desc","توضیحات",true),
            new SortItem("L_Name","کامپیوتر",true)
        };
    }
}
