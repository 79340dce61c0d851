/*
 * Reads and writes client rows over the shared OleDb Connection, using stored query strings and a
 * template filled per row. Seeding methods number new rows from a scalar query plus one. Reads map
 * each record into a ClientItem. The string builders assemble ORDER BY and SELECT text from filter
 * settings and column names. Each database method opens the connection through
 * ValdaLor.Code.Utils.OpenConnection and closes it before returning, so calls do not share an open
 * connection.
 */
namespace EasyTaxpayer.Core {
    using EasyTaxpayer.Core.Models;
    using mDS7yi9RToVOr8Jc7FRd;
    using System;
    using System.Collections.Generic;
    using System.Data.OleDb;

    internal partial class ClientManager : DataAccess
    {
        /// <summary>
        /// Adds five rows with consecutive ids by formatting one template with seven arguments: the
        /// id, two strings, false, a third string, false and true. The first id is one past the
        /// scalar query's result. If the query fails or returns something that is not an int (such
        /// as DBNull), the empty catch keeps the start at 1. For example, a result of 4 gives ids 5
        /// to 9.
        /// </summary>
        private static void InsertDefaultEntries()
        {
            OleDbCommand command = new OleDbCommand(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1434160203 ^ -1434082419), Connection);
            int num = 1;
            try
            {
                // The cast to int throws on a null or non-int result, which is why the start value
                // falls back to 1.
                num = ((int)command.ExecuteScalar()) + 1;
            }
            catch
            {
            }
            string str = aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1408466023 ^ -1408415903);
            // num++ passes the current id and then increments it, so each following line gets the
            // next id.
            setCommand(string.Format(str, new object[] { num++, aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1877128828 ^ -1877174000), aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1454333678 << 2 ^ 1522316402), false, aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-149429326 << 2 ^ -597718522), false, true }));
            setCommand(string.Format(str, new object[] { num++, aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(1434760442 + 1317798448) ^ -1542363234), aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(113631615 ^ 113520309), false, aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(821390274 ^ 821391116), false, true }));
            setCommand(string.Format(str, new object[] { num++, aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-1418854558)) ^ 1418973306), aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(37272560 + 636417719) ^ 673611117), false, aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1185557651 ^ 1185556573), false, true }));
            setCommand(string.Format(str, new object[] { num++, aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1956822186 << 1 ^ -381376446), aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2084580326 ^ 2084693036), false, aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1024794260 ^ -1024793182), false, true }));
            setCommand(string.Format(str, new object[] { num++, aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-2114272913 >> 1 ^ -1057181185), aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-149429326 << 2 ^ -597802750), false, aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1155296156 >> 2 ^ -288824873), false, true }));
        }

        /// <summary>
        /// Runs its steps in a fixed order: the Uo9Mhs9QUn call, opening the connection, one
        /// command, seeding the default rows, then three more commands. Any exception is swallowed
        /// and skips every step after the one that failed. Steps that already ran are not undone
        /// here. The finally block still closes the connection.
        /// </summary>
        private static void UpgradeDatabase()
        {
            try
            {
                Uo9Mhs9QUn(arZAgF9aN6uvwietLHpU.SubId, aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(792467349 ^ 792577765), true);
                // Opened only after the Uo9Mhs9QUn call and before the commands, because
                // setCommand and InsertDefaultRows use the shared Connection.
                ValdaLor.Code.Utils.OpenConnection();
                setCommand(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1345586113 ^ 1345704639));
                // Runs between the first command and the last three, so these rows exist when the
                // later commands run.
                InsertDefaultRows();
                setCommand(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-644059427 ^ 1061617128 ^ -421838131));
                setCommand(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1434160203 ^ -1434083023));
                setCommand(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1913624744 >> 3 ^ 239083525));
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs on success and on failure, so the connection is always closed when this
                // method returns.
                Connection.Close();
            }
        }

        /// <summary>
        /// Seeds twelve rows through a three-argument template: the id and two strings. Ids start
        /// one past the scalar query's result, or at 1 if the query throws. For example, a result
        /// of 7 gives ids 8 to 19.
        /// </summary>
        private static void InsertDefaultRows()
        {
            OleDbCommand command = new OleDbCommand(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(792467349 ^ 792577033), Connection);
            int num = 1;
            try
            {
                num = ((int)command.ExecuteScalar()) + 1;
            }
            catch
            {
            }
            string str = aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-950109222 + -1430321546) ^ 1914456562);
            setCommand(string.Format(str, (object)num++, (object)aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(1849873819 - -1697387370) ^ -747691551), (object)aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1058311611 ^ -1058364995)));
            setCommand(string.Format(str, (object)num++, (object)aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(301366700 ^ 301446332), (object)aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(10044955 ^ 9999843)));
            setCommand(string.Format(str, (object)num++, (object)aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(589613812 ^ 589628360), (object)aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1335598123 - 806451011) ^ -2142027926)));
            setCommand(string.Format(str, (object)num++, (object)aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-670686362 ^ -670569956), (object)aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2036036656 ^ 2035984328)));
            setCommand(string.Format(str, (object)num++, (object)aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-735261332 ^ -735247148), (object)aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-487238272 - -305327631) ^ -181825417)));
            setCommand(string.Format(str, (object)num++, (object)aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-213113162 ^ -212996262), (object)aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-832449603 << 4 ^ -434313176)));
            setCommand(string.Format(str, (object)num++, (object)aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1046317315 ^ 1046233882), (object)aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(779467068 ^ 779381444)));
            setCommand(string.Format(str, (object)num++, (object)aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-2106906013 ^ -2106925009), (object)aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1892821475 << 2 ^ -1018596236)));
            setCommand(string.Format(str, (object)num++, (object)aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(877042967 ^ 877090711), (object)aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~1677180004 ^ -1677094813)));
            setCommand(string.Format(str, (object)num++, (object)aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1804336226 >> 4 ^ -112817409), (object)aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1517629072 + 1587326279) ^ 69643599)));
            setCommand(string.Format(str, (object)num++, (object)aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(624856607 << 3 ^ 703970292), (object)aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1342114320 << 4 ^ -953608)));
            setCommand(string.Format(str, (object)num++, (object)aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-209592927 - 398702956) ^ -608178307), (object)aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-1784319248)) ^ 1784372968)));
        }

        /// <summary>
        /// Gives the answer of FQig5qiuKE77H6D2Ft9.LR7igvj9Dl for the id unchanged.
        /// </summary>
        public static bool HasPermission(int id) => 
            FQig5qiuKE77H6D2Ft9.LR7igvj9Dl(id);

        /// <summary>
        /// Gives the answer of FQig5qiuKE77H6D2Ft9.nQwiUlT2oc for the id unchanged.
        /// </summary>
        public static bool HasExtendedPermission(int id) => 
            FQig5qiuKE77H6D2Ft9.nQwiUlT2oc(id);

        /// <summary>
        /// Returns one ClientItem per record of the query, in reader order.
        /// </summary>
        public static List<ClientItem> GetEntries(int filterId)
        {
            string str = "";
            // Only a positive filterId adds the suffix. With zero or a negative id the base query
            // runs unfiltered. For example, filterId 5 appends the fixed fragment followed by "5".
            if (filterId > 0)
            {
                str = aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(792467349 ^ 792576915) + filterId.ToString();
            }
            List<ClientItem> list = new List<ClientItem>();
            ValdaLor.Code.Utils.OpenConnection();
            OleDbCommand command = new OleDbCommand(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1454333678 << 2 ^ 1522315148) + str, Connection);
            OleDbDataReader reader = command.ExecuteReader();
            // Status stays empty unless the first check or, failing that, the second check
            // matches.
            while (reader.Read())
            {
                string str2 = "";
                if (reader[aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1804336226 >> 4 ^ -112814711)].ToString() == aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-620133225 + -178137946) ^ -798323461))
                {
                    str2 = aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1449818423 ^ -1449897209);
                }
                else if (reader[aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(922532578 ^ 922578770)].ToString() == aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1408466023 ^ -1408412093))
                {
                    str2 = aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(800672461 ^ 800628521);
                }
                ClientItem item = new ClientItem {
                    SubID = (int)reader[aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-487238272 - -305327631) ^ -181823873)],
                    Code = reader[aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1126625654 ^ 1126639474)].ToString().Trim(),
                    SubName = reader[aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-607685029 ^ -1428575740 ^ 1897859675)].ToString().Trim(),
                    Description = reader[aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(31300725)) ^ -31214193)].ToString().Trim(),
                    Value = reader[aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-607685029 ^ -1428575740 ^ 1897859707)].ToString(),
                    Status = str2
                };
                list.Add(item);
            }
            // The reader is closed before the connection it reads from.
            reader.Close();
            Connection.Close();
            return list;
        }

        /// <summary>
        /// Builds the sort clause. The first key is Sort1, or defaultSort with defaultAscending
        /// when Sort1 is null. A second key is appended only when Sort1 is set, Sort2 is not null
        /// and Sort2 differs from Sort1. For example, Sort1 null with Sort2 set gives only the
        /// default key, and Sort1 equal to Sort2 gives one key.
        /// </summary>
        public static string BuildOrderBy(string defaultSort, bool defaultAscending, ValdaLor.Entities.SearchFilter filter)
        {
            string str = aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1913624744 >> 3 ^ 239084885);
            string str2 = filter.Sort1 ?? defaultSort;
            // The ascending flag follows Sort1: SortAsc1 is ignored whenever Sort1 is null.
            bool flag = filter.Sort1 == null ? defaultAscending : filter.SortAsc1;
            str = (str + str2) + (flag ? aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(446740806 - -1340782928) ^ 1787471088) : aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(589613812 ^ 589634732));
            if ((filter.Sort1 != null) && (filter.Sort1 != filter.Sort2))
            {
                str = str + ((filter.Sort2 == null) ? "" : (aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-837651287 - 802002767) ^ -1639642328) + filter.Sort2 + (filter.SortAsc2 ? aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1804261329 - -94669506) ^ -1709677417) : aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(267870951)) ^ -267826367))));
            }
            return str;
        }

        /// <summary>
        /// Returns one ClientItem per record, holding the id and a display string.
        /// </summary>
        public static List<ClientItem> GetContactList()
        {
            List<ClientItem> list = new List<ClientItem>();
            ValdaLor.Code.Utils.OpenConnection();
            OleDbCommand command = new OleDbCommand(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-764111676 ^ -764067138), Connection);
            OleDbDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                string str = reader[aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-525134180 << 5 ^ 375588228)].ToString();
                // Extra text is appended only when DisplayData.ShowMobile equals 2 and the checked
                // column is not empty. Any other ShowMobile value leaves the string as the first
                // column alone.
                if ((ValdaLor.Code.Utils.DisplayData.ShowMobile == 2) && (reader[aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(71581093 + 336637456) ^ 408239505)].ToString() != ""))
                {
                    str = str + aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-626495939 ^ -626454105) + reader[aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1192375127 ^ 484979451 ^ 1543231368)].ToString();
                }
                // The id column is cast directly to int, so DBNull or a non-int value throws.
                list.Add(new ClientItem((int)reader[aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1284161274 ^ -57267601 ^ 1340259993)], str));
            }
            reader.Close();
            Connection.Close();
            return list;
        }

        /// <summary>
        /// Joins fixed fragments around seven BuildColumnExpression calls, each given a column and
        /// an alias. The result is a query string with no filter; GetEntries-style callers can add
        /// one.
        /// </summary>
        public static string BuildSelectQuery() => 
            aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(31300725)) ^ -31214545)
            + BuildColumnExpression(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1192375127 ^ 484979451 ^ 1543160504), aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-519227530)) ^ 519245962))
            + aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(183600308)) ^ -183524538)
            + BuildColumnExpression(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1126625654 ^ 1126671400), aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(589613812 ^ 589632208))
            + aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1306370068 ^ -1306294298)
            + BuildColumnExpression(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(1196461108 + 1591928269) ^ -1506663089), aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1018651077 ^ -1018608005))
            + aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(606131670 - 149346909) ^ 456663923)
            + BuildColumnExpression(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-387193080 ^ -387272500), aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-525134180 << 5 ^ 375589850))
            + aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-530486535 ^ -530533645)
            + BuildColumnExpression(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(792467349 ^ 792546947), aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(779467068 ^ 779379122))
            + aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1126625654 ^ 1126639996)
            + BuildColumnExpression(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1155296156 >> 2 ^ -288768835), aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1306370068 ^ -1306294442))
            + aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-209592927 - 398702956) ^ -608175041)
            + BuildColumnExpression(aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1185557651 ^ 1185630647), aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-993527924 ^ -993644694))
            + aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(321057113)) ^ -321071521);

        /// <summary>
        /// Puts the column name into the fixed fragments nine times and the alias once, all
        /// verbatim. The caller must pass names that are valid in the query text.
        /// </summary>
        private static string BuildColumnExpression(string column, string alias) => 
            aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1943816878 ^ 1943900969) + column
            + aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(301366700 ^ 301442170) + column
            + aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(624856607 << 3 ^ 703965934) + column
            + aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(736303597)) ^ -736281475) + column
            + aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1046317315 ^ 1046238084) + column
            + aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-1784319248)) ^ 1784371070) + column
            + aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-644059427 ^ 1061617128 ^ -421836683) + alias
            + aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1284161274 ^ -57267601 ^ 1340256491) + column
            + aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(925067954 ^ 925020462) + column
            + aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2068499489 ^ 2068516987) + column
            + aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1335598123 - 806451011) ^ -2142031868);

        public ClientManager()
        {
        }

        /// <summary>
        /// Holds an id, number, position and name as public fields, with no behavior of its own.
        /// </summary>
        private class RowInfo
        {
            public int Id;
            public int Number;
            public int Position;
            public string Name;
            public RowInfo()
            {
            }
        }
    }
}
