/*
 * Models a person group record and its data access against an OLE DB database whose table names
 * are built from Global.MasterTablePrefix. Reads open the shared DBI.cnnInventory connection
 * through Utils.OpenConnection, run a SELECT, map each row through GetAssign and close the
 * connection again. Writes hand the field list from GetIDandDataItems to the DBI insert and update
 * helpers. Delete can first consult CanDelete, which flags a protected id and groups still
 * referenced by Person rows. SortItems lists the columns offered for sorting this entity.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;

using ValdaLor.Code;
using ValdaLor.Classes;

using SearchFilter = ValdaLor.Code.SearchFilter;

using DataItemList = System.Collections.Generic.List<ValdaLor.Code.DBQueryField>;
using SortItemList = System.Collections.Generic.List<ValdaLor.Code.SortItem>;

namespace ValdaLor.Entities
{
    public class PersonGroup : IEntity
    {
        int id;
        string name, desc;
        bool status;
        DateTime regTime, editTime;
        User userInfo;

        #region [IEntity Members]

        public int ID
        {
            get { return id; }
            set { id = value; }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        #endregion
        public string Desc
        {
            get { return desc; }
            set { desc = value; }
        }
        public bool Status
        {
            get { return status; }
            set { status = value; }
        }
        public DateTime RegTime
        {
            get { return regTime; }
            set { regTime = value; }
        }
        public DateTime EditTime
        {
            get { return editTime; }
            set { editTime = value; }
        }
        public User UserInfo
        {
            get { return userInfo; }
            set { userInfo = value; }
        }

        public PersonGroup() { }
        public PersonGroup(int id, string name)
        {
            this.ID = id;
            this.Name = name;
        }

        public override string ToString()
        {
            return this.Name;
        }


        public static List<PersonGroup> GetList()
        {
            return GetList(new SearchFilter());
        }

        public static List<PersonGroup> GetList(SearchFilter sf)
        {
            List<PersonGroup> items = new List<PersonGroup>();

            Utils.OpenConnection();
            // The filtering text comes from DBI.SearchClause for the given filter; the
            // parameterless overload passes a fresh SearchFilter.
            OleDbCommand reqDbCommand = new OleDbCommand("SELECT * FROM " + Global.MasterTablePrefix + "PersonGroup" + DBI.SearchClause("PersonGroup", true, sf), DBI.cnnInventory);
            OleDbDataReader dbReader = reqDbCommand.ExecuteReader();
            while (dbReader.Read())
            {
                items.Add(GetAssign(dbReader));
            }

            dbReader.Close();
            // The shared connection is closed after reading, so every call opens and closes it
            // itself.
            DBI.cnnInventory.Close();

            return items;
        }

        public static PersonGroup Get(int id)
        {
            PersonGroup item = null;

            Utils.OpenConnection();
            OleDbCommand reqDbCommand = new OleDbCommand(string.Format("SELECT * FROM {0}PersonGroup WHERE {1}={2}", Global.MasterTablePrefix, DBFields.Main_ID, id), DBI.cnnInventory);
            OleDbDataReader dbReader = reqDbCommand.ExecuteReader();
            // Only the first matching row is read; when no row has this id, null is returned.
            if (dbReader.Read())
            {
                item = GetAssign(dbReader);
            }

            dbReader.Close();
            DBI.cnnInventory.Close();

            return item;
        }

        public static int Insert(PersonGroup item)
        {
            // Insert and Update return the int produced by DBI, while the Partial variants discard
            // it.
            return DBI.Insert(GetIDandDataItems(item, false), Global.MasterTablePrefix + "PersonGroup");
        }
        public static void InsertPartial(PersonGroup item)
        {
            DBI.InsertPartial(GetIDandDataItems(item, false), Global.MasterTablePrefix + "PersonGroup");
        }
        public static int Update(PersonGroup item)
        {
            return DBI.Update(GetIDandDataItems(item, true), Global.MasterTablePrefix + "PersonGroup");
        }
        public static void UpdatePartial(PersonGroup item)
        {
            DBI.UpdatePartial(GetIDandDataItems(item, true), Global.MasterTablePrefix + "PersonGroup");
        }

        public static void Delete(int id)
        {
            Delete(id, false);
        }
        public static PersonGroupDeleteState Delete(int id, bool check)
        {
            Utils.OpenConnection();

            // With check false, no conditions are tested and the deletion runs with OK returned.
            PersonGroupDeleteState state = PersonGroupDeleteState.OK;
            if (check)
            {
                state = CanDelete(id);
            }

            // Any value from CanDelete other than OK skips the DELETE and is passed back to the
            // caller unchanged.
            if (state == PersonGroupDeleteState.OK)
            {
                DBI.Delete(string.Format("DELETE FROM {0}PersonGroup WHERE {1}={2}", Global.MasterTablePrefix, DBFields.Main_ID, id));
            }

            DBI.cnnInventory.Close();
            return state;
        }

        public static int DuplicateCount(string name)
        {
            // The value from DBI.CheckState is handed back to DBI.SetState after the lookup,
            // around the query's own use of the connection.
            bool state = DBI.CheckState();
            int count = 0;
            // Single quotes are doubled, so O'Neil becomes O''Neil inside the SQL literal; a null
            // name is looked up as empty, and any failure in the lookup or the cast is swallowed
            // so the method returns 0.
            try { count = (int)DBI.GetDLookup("SELECT COUNT(1) FROM " + Global.MasterTablePrefix + "PersonGroupDupCheck WHERE [war_name]='" + (name ?? string.Empty).Replace("'", "''") + "'"); }
            catch { }
            DBI.SetState(state);

            return count;
        }

        public static bool CheckDuplicate(int id, string name)
        {
            // The name is trimmed to match how GetIDandDataItems stores it, so a null name throws
            // here.
            return DBI.ExistsRecord(Global.MasterTablePrefix + "PersonGroup", DBFields.PersonGroup_Name, name.Trim(), DBFields.Main_ID, id);
        }

        /// <summary>
        /// Only ID and Name are read from the row; Desc, Status, the times and UserInfo keep their
        /// defaults.
        /// </summary>
        private static PersonGroup GetAssign(OleDbDataReader dbReader)
        {
            return new PersonGroup((int)dbReader[DBFields.Main_ID], dbReader[DBFields.PersonGroup_Name].ToString());
        }

        private static DataItemList GetIDandDataItems(PersonGroup obj, bool isUpdate)
        {
            // Name is trimmed, so it must be non-null; each insert and update also stamps the
            // current time and User.CurrentUser.ID as the editor.
            return new DataItemList()
											{
												new DBQueryField(DBFields.Main_ID, obj.ID, DBDataType.Integer),
												new DBQueryField(DBFields.PersonGroup_Name, obj.Name.Trim(), DBDataType.String),
												new DBQueryField(DBFields.Main_EditTime, DateTime.Now, DBDataType.Now),
												new DBQueryField(DBFields.Main_EditorID, User.CurrentUser.ID, DBDataType.Integer)
											};
        }

        public static PersonGroupDeleteState CanDelete(int id)
        {
            bool state = DBI.CheckState();
            // The conditions are OR-ed into one flag value: id 1 contributes 1 and a group with
            // persons adds HasPerson, so id 1 with members carries both, and a group meeting
            // neither yields the enum value 0.
            int flag = (id == 1 ? 1 : 0)
                | (HasPerson(id) ? (int)PersonGroupDeleteState.HasPerson : 0);

            DBI.SetState(state);

            return (PersonGroupDeleteState)flag;
        }

        public static bool HasPerson(int id)
        {
            // Looks for Person rows whose group column holds this id.
            return DBI.ExistsRecord(Global.MasterTablePrefix + "Person", DBFields.Person_PersonGroup, id, false);
        }

        /// <summary>
        /// Each entry pairs a display caption with a column and a boolean; the ID entry is the only
        /// one created with false.
        /// </summary>
        public static SortItem[] SortItems =
					{
						new SortItem("ردیف",DBFields.Main_ID,false),
						new SortItem("نام",DBFields.PersonGroup_Name,true),
						new SortItem("زمان ثبت",DBFields.Main_RegTime,true)
					};
    }
}
