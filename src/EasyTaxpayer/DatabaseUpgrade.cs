/*
 * Brings an older database and its stored settings up to the current layout. UpgradeDatabase opens
 * one shared connection, runs three structure steps in a fixed order, then closes it. Each step
 * reads the stored version with a scalar query, keeping a default when the query fails. It
 * compares that version with a threshold through CheckNewVersionBool and only then probes for, or
 * rewrites, structure and data. AddMissingSettings separately tests the recorded version against
 * four thresholds and runs each matching SettingsStep method.
 */
namespace EasyTaxpayer
{
    using System;
    using System.Data.OleDb;
    using System.IO;
    using ValdaLor.Classes;
    using ValdaLor.Code;
    using mDS7yi9RToVOr8Jc7FRd;

    /// <summary>
    /// 升级数据库相关方法，每个版本的升级方法都应该放在这个类里统一管理
    /// </summary>
    internal partial class DatabaseUpgrade : DataAccess
    {
        /// <summary>
        /// 这里应该写入所有数据库升级需要用到的临时变量，请勿删除
        /// </summary>
        public static void PrepareUpgrade()
        {

        }

        /// <summary>
        /// 通过判断所记录的版本信息，补充相关缺失的系统参数
        /// </summary>
        public static void AddMissingSettings()
        {
            // One particular stored value is swapped for another constant before any comparison,
            // so all four checks treat that stored value as a different version.
            string s_data_ver = DataAccess.GetStoredVersion();
            if (s_data_ver == aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1454333678 << 2 ^ 1522326386))
            {
                s_data_ver = aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-579709162 >> 2 ^ -144886503);
            }
            // The checks are independent ifs, not else-ifs, so a database older than several
            // thresholds runs every matching step, in the order 1 to 4, in one call.
            if (DataAccess.CheckNewVersionBool(s_data_ver, aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-290327379 ^ -290433981)))
            {
                SettingsStep1();
            }
            if (DataAccess.CheckNewVersionBool(s_data_ver, aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1306370068 ^ -1306263828)))
            {
                SettingsStep2();
            }
            if (DataAccess.CheckNewVersionBool(s_data_ver, aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-644059427 ^ 1061617128 ^ -421842393)))
            {
                SettingsStep3();
            }
            if (DataAccess.CheckNewVersionBool(s_data_ver, aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(321057113)) ^ -321081469)))
            {
                SettingsStep4();
            }
        }

        /// <summary>
        /// 这是下面自动化数据库升级方法，通过判断所记录的版本信息，做相关数据库结构更新，并修改数据库中记录的版本号
        /// </summary>
        public static void UpgradeDatabase()
        {
            // The connection opened here is shared by the three steps below through Connection,
            // and it is closed after the last one.
            Utils.OpenConnection();

            // 兼容老的数据库格式
            UpgradeOldFormat();

            // 升级数据库版本号类
            UpgradeVersionTable();

            // 升级启动参数权限相关功能
            UpgradeStartupAccess();

            // 关闭数据库连接
            DataAccess.Connection.Close();
        }

        /// <summary>
        /// 升级数据库版本号类
        /// </summary>
        private static void UpgradeVersionTable()
        {
            // 读取数据库中的版本信息
            string version = aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-290327379 ^ -290433637);
            // The command uses DataAccess.Connection, so UpgradeDatabase must have opened it
            // before this step runs.
            OleDbCommand command = new OleDbCommand(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(183600308)) ^ -183510524), DataAccess.Connection);
            try
            {
                // If the query throws, or returns null so that ToString throws, the empty catch
                // leaves version at the default assigned above.
                version = command.ExecuteScalar().ToString();
            }
            catch { }
            // Structure is changed only when the stored version passes this threshold; otherwise
            // the method does nothing more.
            if (DataAccess.CheckNewVersionBool(version, aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(183600308)) ^ -183510452)))
            {
                bool missing = false;
                // The probe's result is ignored; any exception from it, whatever the cause, sets
                // missing to true.
                command = new OleDbCommand(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-213113162 ^ -213022950), DataAccess.Connection);
                try
                {
                    // 尝试使用最新的数据表，如果报错则继续，表示这个数据表尚未添加
                    command.ExecuteScalar();
                }
                catch
                {
                    missing = true;
                }
                if (missing)
                {
                    // 修改数据库结构
                    DataAccess.setCommand(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(183600308)) ^ -183510352));
                    DataAccess.setCommand(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~290859981 ^ -290949478));
                }
            }
        }

        /// <summary>
        /// 兼容老的数据库格式
        /// </summary>
        private static void UpgradeOldFormat()
        {
            // Same pattern as the version-table step: the default stays in place when the scalar
            // query fails or returns null.
            string version = aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1903225014 ^ 1903249792);
            OleDbCommand command = new OleDbCommand(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(736303597)) ^ -736278693), DataAccess.Connection);
            try
            {
                version = command.ExecuteScalar().ToString();
            }
            catch { }
            if (DataAccess.CheckNewVersionBool(version, aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-523651032 ^ -523756838)))
            {
                char[] separator = { '#' };
                command = new OleDbCommand(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1956822186 << 1 ^ -381363628), DataAccess.Connection);
                // The reader is read by position and Read's result is not checked, so the query
                // must return at least three rows in this order: the first gives firstValue, the
                // second the '#'-separated settings, the third the rows text.
                OleDbDataReader reader = command.ExecuteReader();
                reader.Read();
                string firstValue = reader[aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1411070441 ^ -1411107957)].ToString();
                reader.Read();
                string[] settings = reader[aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1105475957 ^ 1105513705)].ToString().Split(separator);
                // The split must yield at least 44 parts because indexes 7, 42 and 43 are read;
                // each flag is true only on an exact match with its constant.
                bool flag7 = settings[7] == aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1661614910 ^ -1661609808);
                bool flag42 = settings[42] == aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1408466023 ^ -1408458773);
                bool flag43 = settings[43] == aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-950109222 + -1430321546) ^ 1914543650);
                reader.Read();
                // rows[0] is parsed as count and rows[1] through rows[8] are used below, so at
                // least nine parts are needed; int.Parse throws if the first part is not a whole
                // number.
                string[] rows = reader[aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1913624744 >> 3 ^ 239142537)].ToString().Split(Utils.SepRows, StringSplitOptions.None);
                int count = int.Parse(rows[0]);
                // The reader is closed here, before getCommandString and setCommand run more
                // statements on the same connection.
                reader.Close();

                string fieldSep = aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(1434760442 + 1317798448) ^ -1542397782);
                string rowSep = aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-652837429 >> 4 ^ -40819242);
                // Five records are built. The first has no leading rowSep, the others start with
                // one. The first two take rows 1, 3, 5 and 7, and the third takes rows 2, 4, 6 and
                // 8. All three share flag7, count, flag43, flag42 and firstValue, with flag43
                // passed before flag42. The last two records are constants: two fields, four empty
                // fields, two more fields, then a trailing fieldSep.
                string values = string.Format(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1284161274 ^ -57267601 ^ 1340292323), flag7, fieldSep, count, fieldSep, rows[1], fieldSep, rows[3], fieldSep, rows[5], fieldSep, rows[7], fieldSep, flag43, fieldSep, flag42, fieldSep, firstValue) +
                    string.Format(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1205666649 ^ -1205641449), rowSep, flag7, fieldSep, count, fieldSep, rows[1], fieldSep, rows[3], fieldSep, rows[5], fieldSep, rows[7], fieldSep, flag43, fieldSep, flag42, fieldSep, firstValue) +
                    string.Format(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(638049983 ^ 637959439), rowSep, flag7, fieldSep, count, fieldSep, rows[2], fieldSep, rows[4], fieldSep, rows[6], fieldSep, rows[8], fieldSep, flag43, fieldSep, flag42, fieldSep, firstValue) +
                    rowSep + aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-670686362 ^ -670595242) + fieldSep + aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1865058428 ^ -1865061386) + fieldSep + fieldSep + fieldSep + fieldSep + fieldSep + aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1454333678 << 2 ^ 1522327432) + fieldSep + aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(412483290)) ^ -412375786) + fieldSep +
                    rowSep + aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1377605543 + -1450149701) ^ 1467106596) + fieldSep + aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1831332090 ^ 1831335048) + fieldSep + fieldSep + fieldSep + fieldSep + fieldSep + aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(800672461 ^ 800648957) + fieldSep + aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-2013173701 ^ 2013213684) + fieldSep;
                // The scalar result is converted with Convert.ToInt32. The insert runs only when
                // that count is 0, so a second run does not add the same records twice.
                if (Convert.ToInt32(DataAccess.getCommandString(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1903225014 ^ 1903250568))) == 0)
                {
                    // The built values are placed between two constant fragments to form one
                    // statement.
                    DataAccess.setCommand(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~1688578207 ^ -1688472630) + values + aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-169427773 ^ -169404027));
                }

                try
                {
                    // The five copies overwrite their targets under ProgramFolder. They share one
                    // empty catch, so an exception in any copy skips the copies after it without
                    // reporting.
                    File.Copy(ValdaLor.Code.SharedSettings.ProgramFolder + aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1306370068 ^ -1306264926), ValdaLor.Code.SharedSettings.ProgramFolder + aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-1784319248)) ^ 1784338968), true);
                    File.Copy(ValdaLor.Code.SharedSettings.ProgramFolder + aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-993527924 ^ -993635646), ValdaLor.Code.SharedSettings.ProgramFolder + aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1997341001 ^ -1997362793), true);
                    File.Copy(ValdaLor.Code.SharedSettings.ProgramFolder + aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(515923684 << 2 ^ 2063654622), ValdaLor.Code.SharedSettings.ProgramFolder + aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1009884075 ^ -1009896595), true);
                    File.Copy(ValdaLor.Code.SharedSettings.ProgramFolder + aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(779467068 ^ 779361394), ValdaLor.Code.SharedSettings.ProgramFolder + aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-1418854558)) ^ 1418876878), true);
                    File.Copy(ValdaLor.Code.SharedSettings.ProgramFolder + aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-179160584 ^ -179069770), ValdaLor.Code.SharedSettings.ProgramFolder + aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1293717103 ^ -1441975049 ^ 418255374), true);
                }
                catch { }
            }
        }

        /// <summary>
        /// 将老的系统参数权限简称，为如今的登陆的时候需要启动参数是否有相应的功能权限
        /// </summary>
        private static void UpgradeStartupAccess()
        {
            string version = aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-954538416 ^ -954513562);
            OleDbCommand command = new OleDbCommand(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1997341001 ^ -1997316097), DataAccess.Connection);
            try
            {
                version = command.ExecuteScalar().ToString();
            }
            catch { }
            // The whole step is skipped unless the stored version passes the threshold.
            if (!DataAccess.CheckNewVersionBool(version, aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(87703860 ^ 87811152)))
            {
                return;
            }

            // 查询一个最新的数据表是否已经添加，如果报错则没有添加，则应该执行添加代码
            bool missing = false;
            // As in UpgradeVersionTable, any exception from this probe counts as the table being
            // absent.
            command = new OleDbCommand(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(183600308)) ^ -183509442), DataAccess.Connection);
            try
            {
                // 尝试使用最新的数据表，如果报错则继续，表示这个数据表尚未添加
                command.ExecuteScalar();
            }
            catch
            {
                missing = true;
            }
            if (missing)
            {
                // 10 is the update kind of CreateBackup's suffix and name lists; BackupTypes names no member for it.
                DataAccess.BackupData((BackupTypes)10, false);
                // The order matters. The backup is taken first, this statement runs before the
                // rights are migrated, and the final statement runs only after MigrateAccessRights
                // returns.
                DataAccess.setCommand(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(1849873819 - -1697387370) ^ -747680577));

                // 权限数据迁移
                MigrateAccessRights();

                DataAccess.setCommand(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(515923684 << 2 ^ 2063651838));
            }
        }

        /// <summary>
        /// 将老的系统参数权限简称，为如今的登陆的时候需要启动参数是否有相应的功能权限
        /// </summary>
        private static void MigrateAccessRights()
        {
            // 读取原始数据
            System.Collections.Generic.List<OldAccessRight> oldRights = new System.Collections.Generic.List<OldAccessRight>();
            // All old rows are loaded into a list and the reader is closed before anything is
            // written, because each write goes through setCommand on the same connection.
            OleDbCommand command = new OleDbCommand(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(140462912 ^ 140436444), DataAccess.Connection);
            OleDbDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                oldRights.Add(new OldAccessRight()
                {
                    Id = int.Parse(reader[aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(799776955 ^ 799672399)].ToString()),
                    UserId = int.Parse(reader[aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(515923684 << 2 ^ 2063710356)].ToString()),
                    ShortName = reader[aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1293717103 ^ -1441975049 ^ 418376814)].ToString()
                });
            }
            reader.Close();

            // 同步数据到功能权限中
            int migratedCount = 0;
            // Only matched rights use up a number. With three old rights where the second has no
            // match, the written rows get 1 and 2.
            foreach (DatabaseUpgrade.OldAccessRight oldRight in oldRights)
            {
                // 寻找有没有对应的有效权限数据，找到了迁移成功
                int formIndex = MapFormIndex(oldRight.ShortName);
                // A negative index from MapFormIndex means no form matched, and that right is
                // skipped.
                if (formIndex >= 0)
                {
                    // 迁移成功
                    AccessForm accessForm = UserAccess.AccessForms[formIndex];
                    migratedCount++;
                    // The arguments are the running number, the old user id, the form's Id and
                    // Tag, and a constant 1.
                    DataAccess.setCommand(string.Format(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1913624744 >> 3 ^ 239098377), migratedCount, oldRight.UserId, accessForm.Id, accessForm.Tag, 1));
                }
            }
        }
    }
}
