/*
 * Loads, stores and checks per-user, per-form rights kept as bit masks in the UserAccess table.
 * Each row's Value combines bits defined by AccessTypes, marking rights taken away on the form
 * identified by FormTag, and ReadItem expands that mask into Types and TypesEnable when a row is
 * loaded. The database methods bracket their work between DataAccess.selfConnOpen and checkClose,
 * passing the same flag. At check time GetTag maps a form name to a tag through AccessForms,
 * GetFromTag finds the current user's row in memory, and HasAccess tests the rule against its
 * mask.
 */
using ValdaLor.Code;
using ValdaLor.Controls;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using DataAccess = EasyTaxpayer.DataAccess;

namespace ValdaLor.Classes
{
    public class UserAccess : ValdaLor.Entities.IEntity
    {
        public const string AccessErrorText = "شما به این بخش دسترسی ندارید.";

        /// <summary>
        /// Each Value is a distinct power of two, so any set of rights fits in one integer; the
        /// array order fixes the positions used by GetAccessTypeIndex and GeTypesEnable.
        /// </summary>
        public static readonly AccessType[] AccessTypes = new AccessType[]
        {
            new AccessType(1, "نمایش", 1, AccessRules.View),
            new AccessType(2, "افزودن", 2, AccessRules.Add),
            new AccessType(3, "ویرایش", 4, AccessRules.Edit),
            new AccessType(4, "حذف", 8, AccessRules.Delete)
        };

        /// <summary>
        /// Must be filled before GetTag runs, since GetTag searches it without a null check.
        /// </summary>
        public static AccessForm[] AccessForms;
        private int id;
        private string name;
        private int userID;
        private int formID;
        private string formTag;
        private int value;
        private System.DateTime regTime;
        /// <summary>
        /// Filled by ReadItem from the same mask as value, so they do not follow later changes to
        /// Value, whose setter does not rebuild them.
        /// </summary>
        private List<AccessType> types;
        private bool[] typesEnable;

        /// <summary>
        /// Returns 0 for an unknown name, which takes no right away when stored.
        /// </summary>
        public static int GetAccessTypeValue(string name)
        {
            foreach (var item in AccessTypes)
            {
                if (item.Name == name)
                {
                    return item.Value;
                }
            }
            return 0;
        }

        /// <summary>
        /// Gives the position within AccessTypes, which is also the slot in a TypesEnable array, or
        /// -1 when no entry has that name.
        /// </summary>
        public static int GetAccessTypeIndex(string name)
        {
            for (int i = 0; i < AccessTypes.Length; i++)
            {
                if (AccessTypes[i].Name == name)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Keeps every entry whose bit is set in value, in AccessTypes order; for value 5 the list
        /// holds the entries with Value 1 and 4, and for 0 it is empty.
        /// </summary>
        public static List<AccessType> GeTypes(int value)
        {
            List<AccessType> l = new List<AccessType>();
            for (int i = 0; i < AccessTypes.Length; i++)
            {
                if ((AccessTypes[i].Value & value) > 0)
                {
                    l.Add(AccessTypes[i]);
                }
            }
            return l;
        }

        /// <summary>
        /// Same test as GeTypes but keeps positions: value 5 gives {true, false, true, false}, one
        /// slot per AccessTypes entry.
        /// </summary>
        public static bool[] GeTypesEnable(int value)
        {
            bool[] l = new bool[AccessTypes.Length];
            for (int i = 0; i < AccessTypes.Length; i++)
            {
                if ((AccessTypes[i].Value & value) > 0)
                {
                    l[i] = true;
                }
            }
            return l;
        }

        public int ID
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
        public int UserID
        {
            get
            {
                return userID;
            }
            set
            {
                userID = value;
            }
        }
        public int FormID
        {
            get
            {
                return formID;
            }
            set
            {
                formID = value;
            }
        }
        public string FormTag
        {
            get
            {
                return formTag;
            }
            set
            {
                formTag = value;
            }
        }
        public int Value
        {
            get
            {
                return this.value;
            }
            set
            {
                this.value = value;
            }
        }
        public DateTime RegTime
        {
            get
            {
                return regTime;
            }
            set
            {
                regTime = value;
            }
        }
        public List<AccessType> Types
        {
            get
            {
                return types;
            }
            set
            {
                types = value;
            }
        }
        public bool[] TypesEnable
        {
            get
            {
                return typesEnable;
            }
            set
            {
                typesEnable = value;
            }
        }
        public UserAccess()
        {
        }

        public static List<UserAccess> GetList()
        {
            return GetList(null);
        }

        /// <summary>
        /// A null userID reads every row; otherwise the number goes into the WHERE clause, so
        /// GetList(5) runs SELECT * FROM [UserAccess] WHERE [UserID] = 5 ORDER BY [FormTag].
        /// </summary>
        public static List<UserAccess> GetList(int? userID)
        {
            List<UserAccess> l = new List<UserAccess>();
            bool push = DataAccess.selfConnOpen();
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM [UserAccess]" +
                (userID == null ? "" : string.Format(" WHERE [UserID] = {0}", userID)) +
                " ORDER BY [FormTag]", DataAccess.Connection);
            OleDbDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                l.Add(ReadItem(dr));
            }
            // The reader is closed before checkClose gets the flag from selfConnOpen, because an
            // open OleDbDataReader keeps its connection busy.
            dr.Close();
            DataAccess.checkClose(push);

            return l;
        }

        /// <summary>
        /// Returns null when no row has that ID.
        /// </summary>
        public static UserAccess Get(int id)
        {
            UserAccess l = null;
            bool push = DataAccess.selfConnOpen();
            OleDbCommand cmd = new OleDbCommand(string.Format("SELECT * FROM [UserAccess] WHERE [ID] = {0}", id), DataAccess.Connection);
            OleDbDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                l = ReadItem(dr);
            }
            dr.Close();
            DataAccess.checkClose(push);

            return l;
        }

        public static int Insert(UserAccess item)
        {
            return DataAccess.InsertAllNewCode(GetFields(item, false), "UserAccess");
        }

        /// <summary>
        /// IDs are assigned here, not by the database: each item gets one more than the current
        /// maximum, and its UserID is overwritten with userId, so the caller's objects are changed.
        /// </summary>
        public static void InsertGroup(List<UserAccess> items, int userId)
        {
            bool push = DataAccess.selfConnOpen();

            OleDbCommand cmd = new OleDbCommand("SELECT MAX([ID]) FROM [UserAccess]", DataAccess.Connection);
            // On an empty table MAX yields DBNull, the cast throws and is swallowed, and i stays
            // 1, so the first item gets ID 2; with a maximum of 7 the items get 8, 9 and so on.
            int i = 1;
            try
            {
                i = (int)cmd.ExecuteScalar();
            }
            catch { }

            foreach (UserAccess item in items)
            {
                i++;
                item.ID = i;
                item.UserID = userId;
                DataAccess.InsertAll(GetFields(item, false), "UserAccess");
            }

            DataAccess.checkClose(push);
        }

        public static void DeleteGroup(int userId)
        {
            bool push = DataAccess.selfConnOpen();
            DataAccess.setCommand(string.Format("DELETE FROM [UserAccess] WHERE [UserID] = {0}", userId));
            DataAccess.checkClose(push);
        }

        /// <summary>
        /// ID, UserID, FormID and Value are cast to int and RegTime to DateTime, so a DBNull in any
        /// of them throws; Types and TypesEnable are derived from Value rather than read.
        /// </summary>
        private static UserAccess ReadItem(OleDbDataReader dr)
        {
            return new UserAccess
            {
                ID = (int)dr["ID"],
                UserID = (int)dr["UserID"],
                FormID = (int)dr["FormID"],
                FormTag = dr["FormTag"].ToString(),
                Value = (int)dr["Value"],
                Types = GeTypes((int)dr["Value"]),
                TypesEnable = GeTypesEnable((int)dr["Value"]),
                RegTime = (DateTime)dr["RegTime"],
            };
        }

        /// <summary>
        /// Maps the five written columns to named, typed fields for the DataAccess insert helpers;
        /// RegTime is not among them.
        /// </summary>
        private static List<DBQueryField> GetFields(UserAccess item, bool forEdit)
        {
            return new List<DBQueryField>
            {
                new DBQueryField("ID", item.ID, DBDataType.Integer),
                new DBQueryField("UserID", item.UserID, DBDataType.Integer),
                new DBQueryField("FormID", item.FormID, DBDataType.Integer),
                new DBQueryField("FormTag", item.FormTag, DBDataType.String),
                new DBQueryField("Value", item.Value, DBDataType.Integer)
            };
        }

        /// <summary>
        /// Never returns null: a missing tag or no matching row gives an empty entry whose Value 0
        /// takes no right away. Requires User.CurrentUser to be set.
        /// </summary>
        public static UserAccess GetFromTag(object tag)
        {
            if (tag == null || string.IsNullOrEmpty(tag.ToString()))
            {
                return new UserAccess();
            }
            // List.Find returns the first row whose FormTag equals the tag's text, compared
            // case-sensitively.
            return User.CurrentUser.AccessList.Find(f => f.FormTag == tag.ToString()) ?? new UserAccess();
        }

        /// <summary>
        /// Matching ignores case under the current culture; an unknown form name yields an empty
        /// tag, for which GetFromTag gives an empty entry.
        /// </summary>
        public static string GetTag(string formName)
        {
            return AccessForms.FirstOrDefault(f => string.Equals(f.Name, formName, StringComparison.CurrentCultureIgnoreCase))?.Tag ?? "";
        }

        /// <summary>
        /// For callers holding only a tag: looks up the entry, an empty one if missing, and applies
        /// the instance check.
        /// </summary>
        public static bool HasAccess(string tag, AccessRules rule, bool displayError)
        {
            return GetFromTag(tag).HasAccess(rule, displayError);
        }

        public bool HasAccess(AccessRules rule, bool displayError)
        {
            // Value holds the rights taken away (UserAddForm stores the unchecked ones; the main
            // window hides an item whose view bit is stored), and the user with ID 1 is never
            // filtered. A rule combining several bits succeeds if just one is not taken away.
            if (User.CurrentUser?.ID == 1 || ((int)rule & ~Value) != 0)
            {
                return true;
            }

            // Reached only when rule is 0 or all its bits are taken away. With Value 9, a rule
            // whose integer is 4 gives 4 & ~9 = 4 and passes, while 8 gives 0 and ends here; a
            // null CurrentUser just falls through to this mask test.
            if (displayError)
            {
                MessageBoxFa.Show("شما به این بخش دسترسی ندارید.",
                    "دسترسی", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
            return false;
        }
    }
}
