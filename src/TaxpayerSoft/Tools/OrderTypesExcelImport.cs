/*
 * Imports order types from an Excel sheet into the dt_OrderTypes table, choosing one of three
 * column layouts by the software edition that is running. Each Import method builds an ExcelData
 * with two rows of header labels, a list of typed fields and a save callback, then shows the
 * import wizard modally. Each save callback opens the shared Utils.conn, looks up or creates a
 * measurement unit in dt_UnitKey, finds any existing order type by its code, runs duplicate
 * checks, and then inserts or updates the row. Each row's outcome is written back into its
 * AddResult.
 */
using System;
using ValdaLor.Classes;
using System.Data.OleDb;
using ValdaLor.Code;

namespace TaxpayerSoft.Tools {
	/// <summary>
	/// Has only static members and keeps no state between calls; every counter and lookup result
	/// lives inside a single save call.
	/// </summary>
	internal class OrderTypesExcelImport {
		//Public Methods

		public static void ImportOrderTypes() {

            // The first matching edition wins. AccountingPlus and AS share the accounting layout,
            // Order gets its own layout, and any other value falls through to the default layout.
            if (EasyTaxpayer.Program.Software == Constants.Softwares.AccountingPlus ||
                EasyTaxpayer.Program.Software == Constants.Softwares.AS) {
                ImportAccounting();
                return;
            }
            if (EasyTaxpayer.Program.Software == Constants.Softwares.Order) {
                ImportOrder();
                return;
            }
            // Reached only when neither edition check above returned early.
            ImportDefault();

        }

        private static void ImportDefault() {
            // The two label rows and the SaveDefaultRows callback go to the wizard together, so
            // the wizard can call back with the parsed rows.
            ValdaLor.Forms.ExcelData xlData = new ValdaLor.Forms.ExcelData(new string[,] { { "کد موضوع معاملات", "کد معاملات در نظام جدید", "نام موضوع معاملات", "واحد سنجش", "درصد حق الزحمه حسابرسی قرارداد مشاوره مالیاتی", "درصد حق الزحمه حسابرسی قرارداد مشاوره غیر از مالیاتی", "حداقل حق الزحمه حسابرسی قرارداد مشاوره", "درصد حق الزحمه ثبت اسناد قرارداد مشاوره مالیاتی", "درصد حق الزحمه ثبت اسناد قرارداد مشاوره غیر از مالیاتی", "حداقل حق الزحمه ثبت اسناد قرارداد مشاوره" }, { "کد حروف", "کد حروف به عدد", "شرح", "واحد", "حسابرسی مالیاتی", "حسابرسی غیر مالیاتی", "حداقل حسابرسی", "ثبت اسناد مالیاتی", "ثبت اسناد غیر مالیاتی", "حداقل ثبت اسناد" } }, SaveDefaultRows);
            // Field order fixes the index each column gets in ExcelRow.Values. SaveDefaultRows
            // casts Values[0..9] by position to string or double to match the ExcelDataType given
            // here. If a field's type or position changes without the matching cast, the cast
            // throws and that row is marked Fail.
            xlData.Fields.Add(new ValdaLor.Forms.ExcelField("کد موضوع معامله", false, "...", null, ValdaLor.Forms.ExcelDataType.String, ""));
            xlData.Fields.Add(new ValdaLor.Forms.ExcelField("کد معاملات در نظام جدید", true, "...", null, ValdaLor.Forms.ExcelDataType.String, ""));
            xlData.Fields.Add(new ValdaLor.Forms.ExcelField("نام موضوع معامله", true, "...", null, ValdaLor.Forms.ExcelDataType.String, ""));
            xlData.Fields.Add(new ValdaLor.Forms.ExcelField("واحد سنجش", true, "...", null, ValdaLor.Forms.ExcelDataType.String, ""));
            xlData.Fields.Add(new ValdaLor.Forms.ExcelField("درصد حق الزحمه حسابرسی قرارداد مشاوره مالیاتی", true, "...", null, ValdaLor.Forms.ExcelDataType.Double, 0.0));
            xlData.Fields.Add(new ValdaLor.Forms.ExcelField("درصد حق الزحمه حسابرسی قرارداد مشاوره غیر از مالیاتی", true, "", null, ValdaLor.Forms.ExcelDataType.String, ""));
            xlData.Fields.Add(new ValdaLor.Forms.ExcelField("درصد حق الزحمه حسابرسی قرارداد مشاوره", true, "...", null, ValdaLor.Forms.ExcelDataType.String, ""));
            xlData.Fields.Add(new ValdaLor.Forms.ExcelField("درصد حق الزحمه ثبت اسناد قرارداد مشاوره مالیاتی", true, "...", null, ValdaLor.Forms.ExcelDataType.Double, 0.0));
            xlData.Fields.Add(new ValdaLor.Forms.ExcelField("درصد حق الزحمه ثبت اسناد قرارداد مشاوره غیر از مالیاتی", true, "", null, ValdaLor.Forms.ExcelDataType.String, ""));
            xlData.Fields.Add(new ValdaLor.Forms.ExcelField("درصد حق الزحمه ثبت اسناد قرارداد مشاوره", true, "...", null, ValdaLor.Forms.ExcelDataType.Double, 0.0));
            // ShowDialog blocks until the wizard closes. Any saving happens through the callback
            // passed to ExcelData, not in this method.
            ValdaLor.Forms.ExcelImportWizardForm xlForm = new ValdaLor.Forms.ExcelImportWizardForm(xlData);
            xlForm.ShowDialog();
        }

        private static void ImportAccounting() {
            // The accounting layout has ten columns and uses SaveAccountingRows. As with the
            // default layout, the order of the fields below sets the Values indexes that the
            // callback reads.
            ValdaLor.Forms.ExcelData xlData = new ValdaLor.Forms.ExcelData(new string[,] { { "شماره", "شماره در نظام جدید", "نام", "واحد سنجش", "نرخ محاسبه مالیات بر ارزش افزوده", "نرخ عوارض بر ارزش افزوده", "محاسبه عوارض از مشمول یا پس از مالیات", "نرخ عوارض بر ارزش افزوده 94", "درصد حق الزحمه ثبت اسناد قرارداد مشاوره غیر از مالیاتی", "نرخ معافیت عوارض ( 1/10 سهم))" }, { "Code", "NewCOde", "Title", "Unit", "NerkhMalyat", "NerkhAvarez", "AvarezAs", "NerkhAvarez94", "", "Moaf10Avarez" } }, SaveAccountingRows);
            // Index 0 holds the code used to find an existing dt_OrderTypes row, and index 3 holds
            // the unit title. Indexes 4, 7 and 9 are Double fields, which SaveAccountingRows casts
            // to double.
            xlData.Fields.Add(new ValdaLor.Forms.ExcelField("شماره", false, "...", null, ValdaLor.Forms.ExcelDataType.String, ""));
            xlData.Fields.Add(new ValdaLor.Forms.ExcelField("شماره در نظام جدید", true, "...", null, ValdaLor.Forms.ExcelDataType.String, ""));
            xlData.Fields.Add(new ValdaLor.Forms.ExcelField("نام", true, "...", null, ValdaLor.Forms.ExcelDataType.String, ""));
            xlData.Fields.Add(new ValdaLor.Forms.ExcelField("واحد سنجش", true, "...", null, ValdaLor.Forms.ExcelDataType.String, ""));
            xlData.Fields.Add(new ValdaLor.Forms.ExcelField("نرخ محاسبه مالیات بر ارزش افزوده", true, "...", null, ValdaLor.Forms.ExcelDataType.Double, 0.0));
            xlData.Fields.Add(new ValdaLor.Forms.ExcelField("نرخ عوارض بر ارزش افزوده", true, "", null, ValdaLor.Forms.ExcelDataType.String, ""));
            xlData.Fields.Add(new ValdaLor.Forms.ExcelField("محاسبه عوارض از مشمول یا پس از مالیات", true, "...", null, ValdaLor.Forms.ExcelDataType.String, ""));
            xlData.Fields.Add(new ValdaLor.Forms.ExcelField("نرخ عوارض بر ارزش افزوده 94", true, "...", null, ValdaLor.Forms.ExcelDataType.Double, 0.0));
            xlData.Fields.Add(new ValdaLor.Forms.ExcelField("درصد حق الزحمه ثبت اسناد قرارداد مشاوره غیر از مالیاتی", true, "", null, ValdaLor.Forms.ExcelDataType.String, ""));
            xlData.Fields.Add(new ValdaLor.Forms.ExcelField("نرخ معافیت عوارض ( 1/10 سهم))", true, "...", null, ValdaLor.Forms.ExcelDataType.Double, 0.0));
            ValdaLor.Forms.ExcelImportWizardForm xlForm = new ValdaLor.Forms.ExcelImportWizardForm(xlData);
            xlForm.ShowDialog();
        }

        private static void ImportOrder() {
            // The order layout has only eight columns, and they come in a different sequence from
            // the other layouts. SaveOrderRows therefore reads the unit from index 1, the
            // new-system code from index 3 and the name from index 4.
            ValdaLor.Forms.ExcelData xlData = new ValdaLor.Forms.ExcelData(new string[,] {
                {"کد موضوع معامله","واحد سنجش","حق الزحمه تظیم قرارداد مشاوره مالیاتی","کد معاملات در نظام جدید","نام موضوع معامله","حق الزحمه تظیم قرارداد مشاوره غیر مالیاتی","حداقل حق الزحمه تنظیم قرار داد مشاوره","حق الزحمه تظیم قرارداد تمدید رسیدگی مشاوره مالیاتی"},
                {"کد حروف الفبا","واحد","تنظیم مالیاتی","کد حروف الفبا به عدد","شرح","تنظیم غیر مالیاتی","تنظیم حداقل","تمدید مالیاتی" } },
                SaveOrderRows);
            // Indexes 2 and 7 are the only Double fields here. SaveOrderRows casts exactly those
            // two to double, and every other index it reads to string.
            xlData.Fields.Add(new ValdaLor.Forms.ExcelField("کد موضوع معامله", false, "...", null, ValdaLor.Forms.ExcelDataType.String, ""));
            xlData.Fields.Add(new ValdaLor.Forms.ExcelField("واحد سنجش", true, "...", null, ValdaLor.Forms.ExcelDataType.String, ""));
            xlData.Fields.Add(new ValdaLor.Forms.ExcelField("حق الزحمه تظیم قرارداد مشاوره مالیاتی", true, "...", null, ValdaLor.Forms.ExcelDataType.Double, 0.0));
            xlData.Fields.Add(new ValdaLor.Forms.ExcelField("کد معاملات در نظام جدید", true, "...", null, ValdaLor.Forms.ExcelDataType.String, ""));
            xlData.Fields.Add(new ValdaLor.Forms.ExcelField("نام موضوع معامله", true, "...", null, ValdaLor.Forms.ExcelDataType.String, ""));
            xlData.Fields.Add(new ValdaLor.Forms.ExcelField("حق الزحمه تظیم قرارداد مشاوره غیر مالیاتی", true, "", null, ValdaLor.Forms.ExcelDataType.String, ""));
            xlData.Fields.Add(new ValdaLor.Forms.ExcelField("حق الزحمه تظیم قرارداد مشاوره", true, "...", null, ValdaLor.Forms.ExcelDataType.String, ""));
            xlData.Fields.Add(new ValdaLor.Forms.ExcelField("حق الزحمه تظیم قرارداد تمدید رسیدگی مشاوره مالیاتی", true, "...", null, ValdaLor.Forms.ExcelDataType.Double, 0.0));
            ValdaLor.Forms.ExcelImportWizardForm xlForm = new ValdaLor.Forms.ExcelImportWizardForm(xlData);
            xlForm.ShowDialog();

        }

        /// <summary>
        /// Saves the wizard's rows in the default layout. When updateExisted is false, existing
        /// order types are left alone and marked Ignored. The method always returns true, whatever
        /// happens to each row, because per-row outcomes are reported only through AddResult and
        /// Desc.
        /// </summary>
        private static bool SaveDefaultRows(System.Collections.Generic.List<ValdaLor.Forms.ExcelRow> listRow, bool updateExisted) {
			int id_UnitKey = 0;
			int id_OrderType = 0;

			// Opens the shared Utils.conn. Every command below runs on it, and it is closed only
			// after the loop ends.
			ValdaLor.Code.Utils.OpenConnection();

			OleDbDataReader dr;
			int maxID = 0;

			// New IDs are handed out here rather than by the database. Max(ID) is read once, and
			// each insert increments the counter first, so if the maximum is 41, three new rows
			// get 42, 43 and 44.
			OleDbCommand cmd = new OleDbCommand("SELECT Max(ID) AS ID FROM dt_OrderTypes", Utils.conn);
			try {
				// On an empty table Max returns DBNull, and the cast to int throws. The empty
				// catch then leaves the value at 0, so the first inserted ID becomes 1.
				maxID = (int)cmd.ExecuteScalar();
			} catch {
			}

			int maxIDOrd = 0;
			// Works the same way for units, with a separate counter. A unit inserted for one row
			// is found by the Title lookup for later rows, so it is not inserted twice in one
			// batch.
			cmd = new OleDbCommand("SELECT Max(ID) AS ID FROM dt_UnitKey", Utils.conn);
			try {
				maxIDOrd = (int)cmd.ExecuteScalar();
			} catch {
			}
			// Rows whose IsValid is false are skipped entirely, and their AddResult is not
			// touched.
			for (int i = 0; i < listRow.Count; i++) {
				if (listRow[i].IsValid) {
					try {
						// An empty unit title maps to unit ID 1 without any lookup or insert.
						if ((string)listRow[i].Values[3] == "") {
							id_UnitKey = 1;
						} else {
							cmd = new OleDbCommand("SELECT ID From dt_UnitKey WHERE Title=?", Utils.conn);
							cmd.Parameters.AddWithValue("?", (string)listRow[i].Values[3]);
							dr = cmd.ExecuteReader();
							if (dr.HasRows) {
								dr.Read();
								id_UnitKey = (int)dr["ID"];
							} else {
								id_UnitKey = 0;
							}
							dr.Close();
							// No unit with this title exists yet, so one is created with the next
							// counter value. This insert is not undone if a later step for the
							// same row fails, because no transaction wraps these steps.
							if (id_UnitKey == 0) {
								maxIDOrd++;
								cmd = new OleDbCommand("INSERT INTO dt_UnitKey (ID,Title) VALUES (?,?)", Utils.conn);
								cmd.Parameters.AddWithValue("?", maxIDOrd);
								cmd.Parameters.AddWithValue("?", (string)listRow[i].Values[3]);
								cmd.ExecuteNonQuery();
								id_UnitKey = maxIDOrd;
							}
						}

						// The code in Values[0] identifies an existing order type. An ID of 0
						// afterwards means the row will be treated as new.
						cmd = new OleDbCommand("SELECT ID FROM dt_OrderTypes WHERE id_Ordr=?", Utils.conn);
						cmd.Parameters.AddWithValue("?", (string)listRow[i].Values[0]);
						dr = cmd.ExecuteReader();
						if (dr.HasRows) {
							dr.Read();
							id_OrderType = (int)dr["ID"];
						} else {
							id_OrderType = 0;
						}
						dr.Close();
						// Removes the StringTools.AddHiddenChar() string from columns 2 and 6 in
						// place. Both the duplicate checks below and the values written to the
						// database then use the cleaned text, and the wizard's row objects keep it
						// too.
						listRow[i].Values[2] = ((string)listRow[i].Values[2]).Replace(StringTools.AddHiddenChar(), "");
						listRow[i].Values[6] = ((string)listRow[i].Values[6]).Replace(StringTools.AddHiddenChar(), "");
						// These checks run in order, and the first that matches marks the row
						// Ignored with nothing written. Each check is skipped when its value is
						// empty. Every check receives the row's ID, which is 0 for a new row,
						// along with the column and value to test.
						if ((string)listRow[i].Values[1] != "" && Utils.ExistsInOtherRow("dt_OrderTypes", "NewCode", (string)listRow[i].Values[1], "ID", id_OrderType, true)) {
							listRow[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
						} else if ((string)listRow[i].Values[2] != "" && Utils.ExistsInOtherRowAny("dt_OrderTypes", "FieldName", (string)listRow[i].Values[2], "NewOrdFild", (string)listRow[i].Values[2], "ID", id_OrderType, true)) {
							listRow[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
						} else if ((string)listRow[i].Values[6] != "" && Utils.ExistsInOtherRowAny("dt_OrderTypes", "FieldName", (string)listRow[i].Values[6], "NewOrdFild", (string)listRow[i].Values[6], "ID", id_OrderType, true)) {
							listRow[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
						} else if ((string)listRow[i].Values[6] != "" && (string)listRow[i].Values[6] == (string)listRow[i].Values[2]) {
							listRow[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
						} else if (id_OrderType == 0) {
							// جدید
							maxID++;
							// OleDb binds '?' placeholders by position and ignores the parameter
							// names. The AddWithValue calls below must therefore follow this
							// column list exactly: twelve columns and twelve values.
							cmd = new OleDbCommand("INSERT INTO dt_OrderTypes " +
								"(ID,id_Ordr,FieldName,id_UnitKey,Activity_RateComMessageContractPercent,Activity_RateComMessageContractNonTaxPercent,Activity_RateComMessageContractMin,Activity_RateComMessageContractExtensionPercent,Activity_RateComMessageContractExtensionNonTaxPercent,Activity_RateComMessageContractExtensionMin,id_Orgn,NewOrdFild) VALUES " +
								"(?,?,?,?,?,?,?,?,?,?,?,?)", Utils.conn);
							cmd.Parameters.AddWithValue("?", maxID);
							cmd.Parameters.AddWithValue("?", (string)listRow[i].Values[0]);
							cmd.Parameters.AddWithValue("?", (string)listRow[i].Values[2]);
							cmd.Parameters.AddWithValue("?", id_UnitKey);
							cmd.Parameters.AddWithValue("?", (double)listRow[i].Values[4]);
							cmd.Parameters.AddWithValue("?", (string)listRow[i].Values[5]);
							cmd.Parameters.AddWithValue("?", (string)listRow[i].Values[6]);
							cmd.Parameters.AddWithValue("?", (double)listRow[i].Values[7]);
							cmd.Parameters.AddWithValue("?", (string)listRow[i].Values[8]);
							cmd.Parameters.AddWithValue("?", (double)listRow[i].Values[9]);
							// id_Orgn is taken from the logged-in user, not from the sheet.
							cmd.Parameters.AddWithValue("?", User.CurrentUser.ID);
							cmd.Parameters.AddWithValue("?", (string)listRow[i].Values[1]);
							cmd.ExecuteNonQuery();
							listRow[i].AddResult = ValdaLor.Forms.AddDBResult.Insert;
						} else if (updateExisted) {
							// بروز رسانی
							cmd = new OleDbCommand("UPDATE dt_OrderTypes SET " +
								"id_Ordr=?,FieldName=?,id_UnitKey=?,Activity_RateComMessageContractPercent=?,Activity_RateComMessageContractNonTaxPercent=?,Activity_RateComMessageContractMin=?,Activity_RateComMessageContractExtensionPercent=?,Activity_RateComMessageContractExtensionNonTaxPercent=?,Activity_RateComMessageContractExtensionMin=?,id_Orgn=?,NewOrdFild=?" +
								" WHERE ID=?", Utils.conn);
							// Same values as the insert minus the ID, in the SET order, followed
							// by the WHERE ID as the last positional parameter.
							cmd.Parameters.AddWithValue("?", (string)listRow[i].Values[0]);
							cmd.Parameters.AddWithValue("?", (string)listRow[i].Values[2]);
							cmd.Parameters.AddWithValue("?", id_UnitKey);
							cmd.Parameters.AddWithValue("?", (double)listRow[i].Values[4]);
							cmd.Parameters.AddWithValue("?", (string)listRow[i].Values[5]);
							cmd.Parameters.AddWithValue("?", (string)listRow[i].Values[6]);
							cmd.Parameters.AddWithValue("?", (double)listRow[i].Values[7]);
							cmd.Parameters.AddWithValue("?", (string)listRow[i].Values[8]);
							cmd.Parameters.AddWithValue("?", (double)listRow[i].Values[9]);
							cmd.Parameters.AddWithValue("?", User.CurrentUser.ID);
							cmd.Parameters.AddWithValue("?", (string)listRow[i].Values[1]);
							cmd.Parameters.AddWithValue("?", id_OrderType);
							cmd.ExecuteNonQuery();
							listRow[i].AddResult = ValdaLor.Forms.AddDBResult.Update;
						} else {
							// An existing order type is reached here only when updateExisted is
							// false.
							listRow[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
						}
					} catch {
						// Any exception in the row's steps, including a failed cast or SQL error,
						// marks only this row Fail with a message, and the loop continues with the
						// next row.
						listRow[i].AddResult = ValdaLor.Forms.AddDBResult.Fail;
						listRow[i].Desc = "خطا در محاسبه";
					}
				}
			}
			// Closed here and not in a finally block, so any exception thrown outside the per-row
			// try would leave the connection open.
			Utils.conn.Close();
			return true;
		}

		/// <summary>
		/// Saves rows in the accounting layout. Unit handling, code lookup, ID counters, duplicate
		/// checks, per-row error handling and the return value all follow SaveDefaultRows, but with
		/// this layout's column indexes and SQL.
		/// </summary>
		private static bool SaveAccountingRows(System.Collections.Generic.List<ValdaLor.Forms.ExcelRow> listRow, bool updateExisted) {
			int id_UnitKey = 0;
			int id_OrderType = 0;

			ValdaLor.Code.Utils.OpenConnection();

			OleDbDataReader dr;
			int maxID = 0;

			// On an empty table the value stays 0 because the catch swallows the DBNull cast
			// failure, so numbering starts at 1.
			OleDbCommand cmd = new OleDbCommand("SELECT Max(ID) AS ID FROM dt_OrderTypes", Utils.conn);
			try {
				maxID = (int)cmd.ExecuteScalar();
			} catch {
			}

			int maxIDOrd = 0;
			cmd = new OleDbCommand("SELECT Max(ID) AS ID FROM dt_UnitKey", Utils.conn);
			try {
				maxIDOrd = (int)cmd.ExecuteScalar();
			} catch {
			}
			for (int i = 0; i < listRow.Count; i++) {
				if (listRow[i].IsValid) {
					try {
						// Index 3 holds the unit title in this layout. When it is empty, the unit
						// ID falls back to 1.
						if ((string)listRow[i].Values[3] == "") {
							id_UnitKey = 1;
						} else {
							cmd = new OleDbCommand("SELECT ID From dt_UnitKey WHERE Title=?", Utils.conn);
							cmd.Parameters.AddWithValue("?", (string)listRow[i].Values[3]);
							dr = cmd.ExecuteReader();
							if (dr.HasRows) {
								dr.Read();
								id_UnitKey = (int)dr["ID"];
							} else {
								id_UnitKey = 0;
							}
							dr.Close();
							if (id_UnitKey == 0) {
								maxIDOrd++;
								cmd = new OleDbCommand("INSERT INTO dt_UnitKey (ID,Title) VALUES (?,?)", Utils.conn);
								cmd.Parameters.AddWithValue("?", maxIDOrd);
								cmd.Parameters.AddWithValue("?", (string)listRow[i].Values[3]);
								cmd.ExecuteNonQuery();
								id_UnitKey = maxIDOrd;
							}
						}
						// The code in index 0 finds an existing order type, and 0 means none was
						// found.
						cmd = new OleDbCommand("SELECT ID FROM dt_OrderTypes WHERE id_Ordr=?", Utils.conn);
						cmd.Parameters.AddWithValue("?", (string)listRow[i].Values[0]);
						dr = cmd.ExecuteReader();
						if (dr.HasRows) {
							dr.Read();
							id_OrderType = (int)dr["ID"];
						} else {
							id_OrderType = 0;
						}
						dr.Close();


						// This layout strips the AddHiddenChar string from columns 2 and 3. Column
						// 6, which the checks below still compare, is left unchanged.
						listRow[i].Values[2] = ((string)listRow[i].Values[2]).Replace(StringTools.AddHiddenChar(), "");
						listRow[i].Values[3] = ((string)listRow[i].Values[3]).Replace(StringTools.AddHiddenChar(), "");

						// Same ordered checks as in the default layout, where the first match wins
						// and marks the row Ignored.
						if ((string)listRow[i].Values[1] != "" && Utils.ExistsInOtherRow("dt_OrderTypes", "NewCode", (string)listRow[i].Values[1], "ID", id_OrderType, true)) {
							listRow[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
						} else if ((string)listRow[i].Values[2] != "" && Utils.ExistsInOtherRowAny("dt_OrderTypes", "FieldName", (string)listRow[i].Values[2], "NewOrdFild", (string)listRow[i].Values[2], "ID", id_OrderType, true)) {
							listRow[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
						} else if ((string)listRow[i].Values[6] != "" && Utils.ExistsInOtherRowAny("dt_OrderTypes", "FieldName", (string)listRow[i].Values[6], "NewOrdFild", (string)listRow[i].Values[6], "ID", id_OrderType, true)) {
							listRow[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
						} else if ((string)listRow[i].Values[6] != "" && (string)listRow[i].Values[6] == (string)listRow[i].Values[2]) {
							listRow[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
						} else if (id_OrderType == 0) {
							// جدید
							maxID++;
							// Values are bound by position, so the order of the AddWithValue calls
							// alone decides which column each value lands in. Any change to the
							// column list needs the same change to the calls below.
							cmd = new OleDbCommand("INSERT INTO dt_OrderTypes " +
								"(ID,id_Ordr,FieldName,id_UnitKey,Activity_RateComMessageContractPercent,Activity_RateComMessageContractNonTaxPercent,Activity_RateComMessageContractMin,Activity_RateComMessageContractExtensionPercent,Activity_RateComMessageContractExtensionNonTaxPercent,Activity_RateComMessageContractExtensionMin,id_Orgn,NewOrdFild,Orgn) VALUES " +
								"(?,?,?,?,?,?,?,?,?,?,?,?,?,?)", Utils.conn);
							cmd.Parameters.AddWithValue("?", maxID);
							cmd.Parameters.AddWithValue("?", (string)listRow[i].Values[0]);
							cmd.Parameters.AddWithValue("?", (string)listRow[i].Values[1]);
							cmd.Parameters.AddWithValue("?", (double)listRow[i].Values[4]);
							cmd.Parameters.AddWithValue("?", (double)listRow[i].Values[4]);
							cmd.Parameters.AddWithValue("?", (string)listRow[i].Values[5]);
							cmd.Parameters.AddWithValue("?", id_UnitKey);
							cmd.Parameters.AddWithValue("?", (string)listRow[i].Values[2]);
							cmd.Parameters.AddWithValue("?", (string)listRow[i].Values[6]);
							cmd.Parameters.AddWithValue("?", (double)listRow[i].Values[7]);
							cmd.Parameters.AddWithValue("?", (double)listRow[i].Values[7]);
							cmd.Parameters.AddWithValue("?", User.CurrentUser.ID);
							cmd.Parameters.AddWithValue("?", (string)listRow[i].Values[8]);
							cmd.Parameters.AddWithValue("?", (double)listRow[i].Values[9]);
							cmd.ExecuteNonQuery();
							listRow[i].AddResult = ValdaLor.Forms.AddDBResult.Insert;
						} else if (updateExisted) {
							// بروز رسانی
							cmd = new OleDbCommand("UPDATE dt_OrderTypes SET " +
								"id_Ordr=?,FieldName=?,id_UnitKey=?,Activity_RateComMessageContractPercent=?,Activity_RateComMessageContractNonTaxPercent=?,Activity_RateComMessageContractMin=?,Activity_RateComMessageContractExtensionPercent=?,Activity_RateComMessageContractExtensionNonTaxPercent=?,Activity_RateComMessageContractExtensionMin=?,id_Orgn=?,NewOrdFild=?,Orgn=?" +
								" WHERE ID=?", Utils.conn);
							// Positional again, and the final parameter supplies the WHERE ID.
							cmd.Parameters.AddWithValue("?", (string)listRow[i].Values[0]);
							cmd.Parameters.AddWithValue("?", (string)listRow[i].Values[1]);
							cmd.Parameters.AddWithValue("?", (double)listRow[i].Values[4]);
							cmd.Parameters.AddWithValue("?", (double)listRow[i].Values[4]);
							cmd.Parameters.AddWithValue("?", (string)listRow[i].Values[5]);
							cmd.Parameters.AddWithValue("?", id_UnitKey);
							cmd.Parameters.AddWithValue("?", (string)listRow[i].Values[2]);
							cmd.Parameters.AddWithValue("?", (string)listRow[i].Values[6]);
							cmd.Parameters.AddWithValue("?", (double)listRow[i].Values[7]);
							cmd.Parameters.AddWithValue("?", (double)listRow[i].Values[7]);
							cmd.Parameters.AddWithValue("?", User.CurrentUser.ID);
							cmd.Parameters.AddWithValue("?", (string)listRow[i].Values[8]);
							cmd.Parameters.AddWithValue("?", (double)listRow[i].Values[9]);
							cmd.Parameters.AddWithValue("?", id_OrderType);
							cmd.ExecuteNonQuery();
							listRow[i].AddResult = ValdaLor.Forms.AddDBResult.Update;
						} else {
							listRow[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
						}
					} catch {
						// On any exception only this row is marked Fail, and earlier writes for
						// it, such as a new unit, stay in place.
						listRow[i].AddResult = ValdaLor.Forms.AddDBResult.Fail;
						listRow[i].Desc = "خطا در محاسبه";
					}
				}
			}
			// The return value is always true; callers must read AddResult on each row to learn
			// what happened.
			Utils.conn.Close();
			return true;
		}

		/// <summary>
		/// Saves rows in the order layout, which writes a different set of dt_OrderTypes columns
		/// (Activity_NameOfERP, Activity_RateComMessage*) from the other two layouts. Connection
		/// handling, ID counters and per-row outcome reporting follow SaveDefaultRows.
		/// </summary>
		private static bool SaveOrderRows(System.Collections.Generic.List<ValdaLor.Forms.ExcelRow> listRow, bool updateExisted) {
			int id_UnitKey = 0;
			int id_OrderType = 0;

			ValdaLor.Code.Utils.OpenConnection();

			OleDbDataReader dr;
			int maxID = 0;

			OleDbCommand cmd = new OleDbCommand("SELECT Max(ID) AS ID FROM dt_OrderTypes", Utils.conn);
			try {
				maxID = (int)cmd.ExecuteScalar();
			} catch {
			}

			int maxIDOrd = 0;
			cmd = new OleDbCommand("SELECT Max(ID) AS ID FROM dt_UnitKey", Utils.conn);
			try {
				maxIDOrd = (int)cmd.ExecuteScalar();
			} catch {
			}
			for (int i = 0; i < listRow.Count; i++) {
				if (listRow[i].IsValid) {
					try {
						// In this layout the unit title is in index 1. An empty title maps to unit
						// ID 1, and an unknown title is inserted with the next unit counter value.
						if ((string)listRow[i].Values[1] == "") {
							id_UnitKey = 1;
						} else {
							cmd = new OleDbCommand("SELECT ID From dt_UnitKey WHERE Title=?", Utils.conn);
							cmd.Parameters.AddWithValue("?", (string)listRow[i].Values[1]);
							dr = cmd.ExecuteReader();
							if (dr.HasRows) {
								dr.Read();
								id_UnitKey = (int)dr["ID"];
							} else {
								id_UnitKey = 0;
							}
							dr.Close();
							if (id_UnitKey == 0) {
								maxIDOrd++;
								cmd = new OleDbCommand("INSERT INTO dt_UnitKey (ID,Title) VALUES (?,?)", Utils.conn);
								cmd.Parameters.AddWithValue("?", maxIDOrd);
								cmd.Parameters.AddWithValue("?", (string)listRow[i].Values[1]);
								cmd.ExecuteNonQuery();
								id_UnitKey = maxIDOrd;
							}
						}
						// The code in index 0 looks up an existing order type, and 0 means the row
						// is new.
						cmd = new OleDbCommand("SELECT ID FROM dt_OrderTypes WHERE id_Ordr=?", Utils.conn);
						cmd.Parameters.AddWithValue("?", (string)listRow[i].Values[0]);
						dr = cmd.ExecuteReader();
						if (dr.HasRows) {
							dr.Read();
							id_OrderType = (int)dr["ID"];
						} else {
							id_OrderType = 0;
						}
						dr.Close();


						// Strips the AddHiddenChar string in place from columns 4 and 6, which are
						// the two text columns that the checks below compare.
						listRow[i].Values[4] = ((string)listRow[i].Values[4]).Replace(StringTools.AddHiddenChar(), "");
						listRow[i].Values[6] = ((string)listRow[i].Values[6]).Replace(StringTools.AddHiddenChar(), "");

						// The checks test column 3 against NewCode and columns 4 and 6 through
						// ExistsInOtherRowAny. The first match marks the row Ignored, and empty
						// values skip their check.
						if ((string)listRow[i].Values[3] != "" && Utils.ExistsInOtherRow("dt_OrderTypes", "NewCode", (string)listRow[i].Values[3], "ID", id_OrderType, true)) {
							listRow[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
						} else if ((string)listRow[i].Values[4] != "" && Utils.ExistsInOtherRowAny("dt_OrderTypes", "FieldName", (string)listRow[i].Values[4], "NewOrdFild", (string)listRow[i].Values[4], "ID", id_OrderType, true)) {
							listRow[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
						} else if ((string)listRow[i].Values[6] != "" && Utils.ExistsInOtherRowAny("dt_OrderTypes", "FieldName", (string)listRow[i].Values[6], "NewOrdFild", (string)listRow[i].Values[6], "ID", id_OrderType, true)) {
							listRow[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
						} else if ((string)listRow[i].Values[6] != "" && (string)listRow[i].Values[6] == (string)listRow[i].Values[4]) {
							listRow[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
						} else if (id_OrderType == 0) {
							// جدید
							maxID++;
							// Nine columns get nine positional values, so the AddWithValue order
							// below must match this list. Column 4 goes to Activity_NameOfERP,
							// column 3 to NewOrdFild, and the double columns 2 and 7 go to the two
							// percentage columns.
							cmd = new OleDbCommand("INSERT INTO dt_OrderTypes " +
								"(ID,id_Ordr,id_UnitKey,Activity_NameOfERP,Activity_RateComMessagePercent,Activity_RateComMessageMin,id_Orgn,NewOrdFild,Activity_RateComMessageExtensionPercent) VALUES " +
								"(?,?,?,?,?,?,?,?,?)", Utils.conn);
							// The new ID comes from the counter incremented just above. If this
							// insert then fails, that ID is left unused and the next new row takes
							// the following number.
							cmd.Parameters.AddWithValue("?", maxID);
							cmd.Parameters.AddWithValue("?", (string)listRow[i].Values[0]);
							cmd.Parameters.AddWithValue("?", id_UnitKey);
							cmd.Parameters.AddWithValue("?", (string)listRow[i].Values[4]);
							cmd.Parameters.AddWithValue("?", (double)listRow[i].Values[2]);
							cmd.Parameters.AddWithValue("?", (string)listRow[i].Values[6]);
							cmd.Parameters.AddWithValue("?", User.CurrentUser.ID);
							cmd.Parameters.AddWithValue("?", (string)listRow[i].Values[3]);
							cmd.Parameters.AddWithValue("?", (double)listRow[i].Values[7]);
							cmd.ExecuteNonQuery();
							listRow[i].AddResult = ValdaLor.Forms.AddDBResult.Insert;
						} else if (updateExisted) {
							// بروز رسانی
							cmd = new OleDbCommand("UPDATE dt_OrderTypes SET " +
								"id_Ordr=?,id_UnitKey=?,Activity_NameOfERP=?,Activity_RateComMessagePercent=?,Activity_RateComMessageMin=?,id_Orgn=?,NewOrdFild=?,Activity_RateComMessageExtensionPercent=?" +
								" WHERE ID=?", Utils.conn);
							// The same eight values as the insert, in SET order, followed by
							// id_OrderType for the WHERE clause.
							cmd.Parameters.AddWithValue("?", (string)listRow[i].Values[0]);
							cmd.Parameters.AddWithValue("?", id_UnitKey);
							cmd.Parameters.AddWithValue("?", (string)listRow[i].Values[4]);
							cmd.Parameters.AddWithValue("?", (double)listRow[i].Values[2]);
							cmd.Parameters.AddWithValue("?", (string)listRow[i].Values[6]);
							cmd.Parameters.AddWithValue("?", User.CurrentUser.ID);
							cmd.Parameters.AddWithValue("?", (string)listRow[i].Values[3]);
							cmd.Parameters.AddWithValue("?", (double)listRow[i].Values[7]);
							cmd.Parameters.AddWithValue("?", id_OrderType);
							cmd.ExecuteNonQuery();
							listRow[i].AddResult = ValdaLor.Forms.AddDBResult.Update;
						} else {
							listRow[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
						}
					} catch (Exception) {
						// Catches any Exception, marks this row Fail with a message, and lets the
						// loop go on to the next row.
						listRow[i].AddResult = ValdaLor.Forms.AddDBResult.Fail;
						listRow[i].Desc = "خطا در محاسبه";
					}
				}
			}
			// The connection is closed once, after all rows. The method then reports true no
			// matter how many rows failed or were ignored.
			Utils.conn.Close();
			return true;
		}
	}
}
