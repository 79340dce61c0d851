/*
 * Holds one login account mapped to a row of T_User and provides static methods that read, insert,
 * update and delete those rows. Reads and writes go through the shared Utils.DBConnection, and
 * each row is turned into a User by Reader and back into named column values by DBQueryFieldsUser.
 * Most queries open that connection first and close it before returning. Each user's access rows
 * are kept in a separate table and are rewritten together with the user. The LockDateTime and
 * IncDec columns are used only when Utils.CurrentSoftware is Rollcall, SalaryPlus or AS.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using ValdaLor.Code;
using ValdaLor.Classes;

namespace ValdaLor.Classes
{
	public class User : ValdaLor.Entities.IEntity
	{
		#region Properties

		private int _id;
		public int ID
		{
			set { this._id = value; }
			get { return this._id; }
		}

		private string _name;
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		private string _username;
		public string UserName
		{
			get { return _username; }
			set { _username = value; }
		}

		private string _password;
		public string Password
		{
			get { return _password; }
			set { _password = value; }
		}

		private string _firstName;
		public string FirstName
		{
			get { return _firstName; }
			set { _firstName = value; }
		}

		private string _lastName;
		public string LastName
		{
			get { return _lastName; }
			set { _lastName = value; }
		}

		/// <summary>
		/// Trim drops the joining space when either part is empty: "Ali" and "" give "Ali", and two
		/// empty names give "".
		/// </summary>
		public string FullName
		{
			get { return (this.FirstName + " " + this.LastName).Trim(); }
		}

		/// <summary>
		/// SetDefault stores 1 for the default user and null for every other row, and Reader turns
		/// that null into 0.
		/// </summary>
		private int _default;
		public int Default
		{
			set { this._default = value; }
			get { return this._default; }
		}

		private bool _saveName;
		public bool SaveName
		{
			get { return _saveName; }
			set { _saveName = value; }
		}

		private bool _savePass;
		public bool SavePass
		{
			get { return _savePass; }
			set { _savePass = value; }
		}

		/// <summary>
		/// Reader sets this to "" when the current software does not use the column, so the Trim in
		/// DBQueryFieldsUser still gets a string for users that were read.
		/// </summary>
		private string _lockDateTime; // SalaryPlus, Rollcall
		public string LockDateTime
		{
			get { return this._lockDateTime; }
			set { this._lockDateTime = value; }
		}

		private string _incdec; // SalaryPlus, Rollcall
		public string IncDec
		{
			get { return this._incdec; }
			set { this._incdec = value; }
		}

 		private DateTime _regTime;
 		public DateTime RegTime
 		{
 			set { this._regTime = value; }
 			get { return this._regTime; }
 		}

		private List<UserAccess> _accessList;
		public List<UserAccess> AccessList
		{
			get { return this._accessList; }
			set { this._accessList = value; }
		}

		#endregion

		#region Constructors

		public User():this(0, "")
		{
		}

		/// <summary>
		/// Name and UserName start with the same value, and AccessList starts empty so Insert and
		/// Update always have a list to pass to UserAccess.InsertGroup.
		/// </summary>
		public User(int id, string name)
		{
			this.ID = id;
			this.Name = this.UserName = name;
			this.AccessList = new List<UserAccess>();
		}

		#endregion

		public override string ToString()
		{
			return this.Name;
		}

 		public static List<User> GetList()
 		{
 			return GetList(false);
 		}

		/// <summary>
		/// useNetwork only adds ordering by U_ID; without it the row order is whatever the database
		/// returns.
		/// </summary>
		public static List<User> GetList(bool useNetwork)
		{
			List<User> list = new List<User>();

			Utils.OpenConnection();

			OleDbCommand com = new OleDbCommand
				("select * from T_User " + 
				(useNetwork ? " Order By U_ID" : ""),
				Utils.DBConnection);
			OleDbDataReader reader = com.ExecuteReader();
			while (reader.Read())
			{
				User item = User.Reader(reader);
				list.Add(item);
			}
			reader.Close();

			Utils.DBConnection.Close();

			return list;
		}

		/// <summary>
		/// The first update clears the flag on every row and the second sets it on one row, so at
		/// most one user stays marked; an id with no row leaves no default at all.
		/// </summary>
		public static void SetDefault(int id)
		{
			Utils.OpenConnection();
			Utils.DBConnection.ExecNoneQuery("update T_User set U_Default = null");
			Utils.DBConnection.ExecNoneQuery("update T_User set U_Default = 1 where U_ID = " + id.ToString());
			Utils.DBConnection.Close();
		}

		/// <summary>
		/// The key column name is built from PRFX_USER plus "ID", and the result is null when no
		/// row matches.
		/// </summary>
		public static User Get(int id)
		{
			User item = null;
			Utils.OpenConnection();

			OleDbCommand com = new OleDbCommand(String.Format(
				"select * from {0} where {1}={2}", 
				Constants.TBL_USER, Constants.PRFX_USER + "ID", id),
				Utils.DBConnection);
			OleDbDataReader reader = com.ExecuteReader();
			if (reader.Read())
			{
				item = User.Reader(reader);
			}
			reader.Close();

			Utils.DBConnection.Close();

			return item;
		}

		/// <summary>
		/// Loads the user with U_ID 1, the id that CanDelete and GetHasError refuse to delete; the
		/// result is null if that row is absent.
		/// </summary>
		public static User GetFirst()
		{
			User item = null;
			Utils.OpenConnection();

			OleDbCommand com = new OleDbCommand(
				"select * from T_User where U_ID = 1",
				Utils.DBConnection);
			OleDbDataReader reader = com.ExecuteReader();
			if (reader.Read())
			{
				item = User.Reader(reader);
			}
			reader.Close();

			Utils.DBConnection.Close();

			return item;
		}

		/// <summary>
		/// "top 1" returns a single row even if several are flagged, and the result is null when
		/// none are.
		/// </summary>
		public static User GetDefaultFirst()
		{
			User item = null;
			Utils.OpenConnection();

			OleDbCommand com = new OleDbCommand(
				"select top 1 * from T_User where U_Default = 1",
				Utils.DBConnection);
			OleDbDataReader reader = com.ExecuteReader();
			if (reader.Read())
			{
				item = User.Reader(reader);
			}
			reader.Close();

			Utils.DBConnection.Close();

			return item;
		}

		/// <summary>
		/// The value returned by ExecInsert is passed to InsertGroup as the owner id of the new
		/// access rows.
		/// </summary>
		public static int Insert(User item)
		{
			List<DBQueryField> list = DBQueryFieldsUser(item, false);
			int result = Utils.DBConnection.ExecInsert(list, Constants.TBL_USER);

			UserAccess.InsertGroup(item.AccessList, result);

			return result;
		}

		/// <summary>
		/// Stored access rows are deleted before the in-memory list is inserted, so the list
		/// replaces them; doing it in the other order would delete the rows just added.
		/// </summary>
		public static int Update(User item)
		{
			List<DBQueryField> list = DBQueryFieldsUser(item, true);
			int result = Utils.DBConnection.ExecUpdate(list, Constants.TBL_USER);

			DeleteAccessList(item.ID);
			UserAccess.InsertGroup(item.AccessList, item.ID);

			return result;
		}


		public static UserDeleteState Delete(int id)
		{
			return Delete(id, true);
		}

		/// <summary>
		/// With check set to false, CanDelete is skipped. When the state is OK, the user row and
		/// then its access rows are deleted.
		/// </summary>
		public static UserDeleteState Delete(int id, bool check)
		{
			Utils.OpenConnection();
			UserDeleteState state = UserDeleteState.OK;
			if (check)
				state = CanDelete(id);
			if (state == UserDeleteState.OK)
			{
				Utils.DBConnection.ExecNoneQuery(
					string.Format("delete from T_User where U_ID={0}", id));
				Utils.DBConnection.ExecNoneQuery(
					string.Format("delete from {0} where {1}={2}",
					Constants.TBL_USERACCESS, "UserID", id));
			}

			Utils.DBConnection.Close();
			return state;
		}
		
		public static void DeleteAccessList(int id)
		{
			UserAccess.DeleteGroup(id);
		}

		/// <summary>
		/// The name is trimmed before the lookup, matching the trimming applied when it is saved.
		/// </summary>
		public static bool CheckDuplicate(int id, string name)
		{
			return Utils.DBConnection.ExecApplyQuery(Constants.TBL_USER, "UserName",
				name.Trim(), Constants.PRFX_USER + "ID", id);
		}

		/// <summary>
		/// A null U_Default becomes 0 and a null SaveName or SavePass becomes false, so nullable
		/// columns never reach the casts.
		/// </summary>
		private static User Reader(OleDbDataReader reader)
		{
			User item = new User((int)reader["U_ID"], reader["UserName"].ToString());
			item.Password = reader["Password"].ToString();
			item.FirstName = reader["FirstName"].ToString();
			item.LastName = reader["LastName"].ToString();

			item.Default = reader["U_Default"] == DBNull.Value ? 0 : (int)reader["U_Default"];
			item.SaveName = reader["SaveName"] != DBNull.Value && (bool)reader["SaveName"];
			item.SavePass = reader["SavePass"] != DBNull.Value && (bool)reader["SavePass"];

			item.LockDateTime = "";
			item.IncDec = "";

			if (Utils.CurrentSoftware == Constants.Softwares.Rollcall
				|| Utils.CurrentSoftware == Constants.Softwares.SalaryPlus
				|| Utils.CurrentSoftware == Constants.Softwares.AS)
			{
				item.LockDateTime = reader["LockDateTime"].ToString();
				item.IncDec = reader["IncDec"].ToString();
			}

			return item;
		}

		/// <summary>
		/// The column names and trimming match what Reader reads back, including the two optional
		/// columns for the same three software values.
		/// </summary>
		private static List<DBQueryField> DBQueryFieldsUser(User item, bool insert)
		{
			List<DBQueryField> list = new List<DBQueryField>
			{
				new DBQueryField("U_ID", item.ID, DBDataType.Integer),
				new DBQueryField("UserName", item.Name.Trim(), DBDataType.String),
				new DBQueryField("Password", item.Password.Trim(), DBDataType.String),
				new DBQueryField("FirstName", item.FirstName.Trim(), DBDataType.String),
				new DBQueryField("LastName", item.LastName.Trim(), DBDataType.String),
				new DBQueryField("SaveName", item.SaveName, DBDataType.Boolean),
				new DBQueryField("SavePass", item.SavePass, DBDataType.Boolean)
			};

			if (Utils.CurrentSoftware == Constants.Softwares.Rollcall
				|| Utils.CurrentSoftware == Constants.Softwares.SalaryPlus
				|| Utils.CurrentSoftware == Constants.Softwares.AS)
			{
				list.Add(new DBQueryField("LockDateTime", item.LockDateTime.Trim(), DBDataType.String));
				list.Add(new DBQueryField("IncDec", item.IncDec.Trim(), DBDataType.String));
			}

			return list;
		}

		/// <summary>
		/// Only id 1 gives IDError, and every other id gives OK. HoldOnTextValue is saved and then
		/// written back unchanged.
		/// </summary>
		public static UserDeleteState CanDelete(int id)
		{
			bool hold = Utils.DBConnection.HoldOnTextValue;
			UserDeleteState canDelete = UserDeleteState.OK;
			if (id == 1)
				canDelete = UserDeleteState.IDError;
			
			Utils.DBConnection.HoldOnTextValue = hold;

			return canDelete;
		}

		/// <summary>
		/// For id 1 it returns a fixed message. For other ids it runs a count query for each table
		/// name in from, stops at the first table holding rows for the id, and returns "" when none
		/// match.
		/// </summary>
		public static string GetHasError(int id)
		{
			if (id == 1)
				return "کاربر مدیر سامانه قابل حذف نمی باشد.";
			
			string[] from = new string[]{};
			string[] errors = new string[] { };
			string error = "";

			bool hold = Utils.DBConnection.HoldOnTextValue;
			
			for (int i = 0; i < from.Length; ++i)
			{
				if (Utils.DBConnection.SelectCount(string.Format("select * from {0} where U_ID={1}", from[i], id.ToString())) > 0)
				{
					error = string.Format("به عنوان کاربر سیستم وارد شده است.", errors[i]);
					break;
				}
			}
			
			Utils.DBConnection.HoldOnTextValue = hold;
			return error;
		}

		/// <summary>
		/// Starts as a user with id 0 and empty names until it is replaced.
		/// </summary>
		public static User CurrentUser = new User();
	}
}
