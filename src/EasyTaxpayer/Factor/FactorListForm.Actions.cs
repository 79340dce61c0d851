/*
 * Code-behind for a document list form. It filters and totals the rows shown in lvResults, deletes
 * a selected order and archives its header and items into deletion tables, removes stock records,
 * and builds SMS messages for the selected documents. The rows come from the cached MyListViewItem
 * collection and ListTotal, and the current document type is read from StockDocumentKind and
 * FormType. The delete and SMS paths open the shared DataAccess.Connection through
 * Utils.OpenConnection, and every command they run, including those in 存档删除订单, uses that
 * connection until it is closed at the end.
 */
using ValdaLor.Classes;
using EasyTaxpayer.Utilities;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Threading;
using System.Windows.Forms;

namespace EasyTaxpayer.Factor
{
    public partial class FactorListForm : LocalForm
    {
        private void fldSearchText_TextChanged(object 发送者, EventArgs 事件)
        {
            // The list is hidden while 刷新列表 clears and refills it, and is shown again once all
            // rows and labels are updated.
            lvResults.Visible = false;
            刷新列表();
            lvResults.Visible = true;
        }

        /// <summary>
        /// Rebuilds lvResults from the cached rows and keeps a row if any of its cells contains the
        /// normalized search text. It sums the column whose header contains "预算", then updates the
        /// total and count labels.
        /// </summary>
        private void 刷新列表()
        {
            // creD stays -1 if no header contains "预算", and then no row is summed while filtering.
            // For example, with columns 编号, 日期, 预算 it becomes 2.
            int creD = -1;
            for (int i = 0; i < lvResults.Columns.Count; i++)
            {
                if (lvResults.Columns[i].Text.Contains("预算"))
                {
                    creD = i;
                    break;
                }
            }

            double ipmD = 0;
            double ipmP = 0;

            lvResults.Items.Clear();
            // The filter and every cell pass through the same PersianConvert.NormalizeText, so
            // matching compares normalized forms on both sides.
            string abct = PersianConvert.NormalizeText(fldSearchText.Text);
            // With an empty filter, every cached row is shown and the total comes from the
            // precomputed ListTotal instead of being summed.
            if (string.IsNullOrEmpty(abct))
            {
                lvResults.Items.AddRange(MyListViewItem.ToArray());
                ipmD = ListTotal;
            }
            else
            {
                foreach (var item in MyListViewItem)
                {
                    // The break after the first matching cell adds each row once and counts its
                    // amount once. A filter of "12" that matches both the number and the date cell
                    // still adds that row a single time.
                    for (int pqA = 0; pqA < item.SubItems.Count; pqA++)
                    {
                        if (PersianConvert.NormalizeText(item.SubItems[pqA].Text).Contains(abct))
                        {
                            lvResults.Items.Add(item);
                            // A cell that does not parse as a double adds nothing to the total,
                            // and the row is still listed.
                            if (creD >= 0 && double.TryParse(item.SubItems[creD].Text, out ipmP))
                            {
                                ipmD += ipmP;
                            }
                            break;
                        }
                    }
                }
            }

            lblTotal.Text = "总额:" + Utils.ToNumberStringList(ipmD, true) + StringTable.Get(unchecked(1245531393 - -858906529) ^ 2104427724) + CurrencyLabel.Currency;
            String daud = lvResults.Items.Count.ToString();
            lblCount.Text = daud;

            // Items.Clear leaves no row selected, so these row-dependent buttons are switched off
            // after every rebuild.
            DirectPrintButton.Enabled = btnLFirstReport.Enabled = ReportPreviewButton.Enabled = btnDelete.Enabled = tspEdit.Enabled = false;
            btnCopy.Enabled = btnSms.Enabled = btnListSync.Enabled = toolStripButton1.Enabled = false;
            menusearchalarm.Enabled = btnSearchAlarm.Enabled = btnReceivables.Enabled = btnImportExcel.Enabled = picStart.Enabled = false;
        }

        private void tsbUp_Click(object 发送者, EventArgs 事件)
        {
            // Toggles the secondary toolbar and swaps the arrow image to match its new state.
            if (!toolStrip1.Visible)
            {
                toolStrip1.Visible = true;
                tsbUp.Image = Properties.Resources.up_1_16;
            }
            else
            {
                toolStrip1.Visible = false;
                tsbUp.Image = Properties.Resources.down_1_16;
            }
        }

        private void tbsResize_Click(object 发送者, EventArgs 事件)
        {
            ControlTools.ListAutoSizeColumns(lvResults);
        }

        private void ListViewRecords_DoubleClick(object 发送者, EventArgs 事件)
        {
            // Reads the first selected row's Tag as an int id, so this needs a selected row whose
            // Tag holds an int.
            FactorPrintForm dlg = new FactorPrintForm((int)lvResults.SelectedItems[0].Tag, 1, FormType);
            dlg.ShowDialog();
        }

        /// <summary>
        /// Runs in this order: access check, confirmation, a 删除 row holding the current user ID and
        /// the row ID, archiving through 存档删除订单, closing the connection, then reloading the list.
        /// </summary>
        private void 删除_Click(object 发送者, EventArgs 事件)
        {
            if (!UserAccess.HasAccess(AccessRules.Edit, true)) { return; }
            if (MessageBoxFa.Show("确定要删除吗?", "删除", MessageBoxFaButtons.YesNo,
                MessageBoxFaIcon.Information) == MBFDialogResult.No) { return; }

            int guid = (int)lvResults.SelectedItems[0].Tag;

            Utils.OpenConnection();
            DataAccess.setCommand("INSERT INTO 删除 (用户ID,ID) values (" + User.CurrentUser.ID.ToString() + "," + guid.ToString() + ")");
            // 存档删除订单 runs its readers and commands on the connection opened above, so the Close
            // call has to come after it.
            存档删除订单();
            DataAccess.Connection.Close();
            LoadList();
        }

        /// <summary>
        /// Copies the selected order into the deletion tables and deletes its 订单记录 row. It does
        /// anything only for AccountingPlus or AS and only when AutoStore is 2.
        /// </summary>
        private void 存档删除订单()
        {
            if (Program.Software == Constants.Softwares.AccountingPlus || Program.Software == Constants.Softwares.AS)
            {
                if (Utils.DisplayData.AutoStore == 2)
                {

                int ordID = (int)lvResults.SelectedItems[0].Tag;
                List<int> goodID = new List<int>();
                List<string> barCodes = new List<string>();
                List<double> qties = new List<double>();
                List<string> notes = new List<string>();

                //商品项目信息
                string sq1 = "SELECT * FROM 订单商品 WHERE 订货单号=" + ordID.ToString() + " ORDER BY 序号";
                OleDbCommand cmtItem = new OleDbCommand(sq1, DataAccess.Connection);
                OleDbDataReader dtrItem = cmtItem.ExecuteReader();
                // The four lists are filled in parallel in 序号 order, so index i refers to the same
                // item in each list.
                while (dtrItem.Read())
                {
                    goodID.Add((int)dtrItem["商品编号"]);
                    barCodes.Add(dtrItem["条码"].ToString());
                    qties.Add(Numeral.ToDouble(dtrItem["数量"].ToString()));
                    notes.Add(dtrItem["备注"].ToString());
                }
                dtrItem.Close();

                //数量有效与否
                if (goodID.Count == 0)
                {
                    return;
                }

                DateTime delDate = DateTime.Today;
                int custID = 0;
                string note = "";

                //读取订单基本资料
                sq1 = "SELECT * FROM 订单记录 WHERE GUID=" + ordID.ToString();
                OleDbCommand cmtOrd = new OleDbCommand(sq1,
                    DataAccess.Connection);
                OleDbDataReader dtrOrd = cmtOrd.ExecuteReader();
                // If no header row is found, the defaults stay: customer 0, an empty note and
                // today's date.
                if (dtrOrd.HasRows)
                {
                    dtrOrd.Read();
                    custID = int.Parse(dtrOrd["客户编号"].ToString());
                    note = dtrOrd["备注"].ToString();
                    delDate = DateTime.Parse(dtrOrd["日期"].ToString());
                }
                dtrOrd.Close();

                sq1 = "DELETE FROM 订单记录 WHERE GUID=" + ordID.ToString();
                DataAccess.setCommand(sq1);
                sq1 = "SELECT COUNT(GUID) FROM 删除";
                // admID, the row count of 删除, and adBa, its largest 条码, are written below into
                // every item row as 客户编号 and 售价.
                int admID = (int)DataAccess.getCommandString(sq1);
                sq1 = "SELECT MAX(条码) FROM 删除";
                string adBa = (string)DataAccess.getCommandString(sq1);
                sq1 = "SELECT MAX(序号) FROM 删除";
                int ftnmbr = 1;
                // When MAX returns DBNull, for example on an empty table, the cast throws and
                // ftnmbr stays 1. A MAX of 41 gives 42.
                try { ftnmbr = (int)DataAccess.getCommandString(sq1) + 1; } catch { }
                string adFac = DataAccess.GetFactorNumber("94", StringTable.Get(1454333678 << 2 ^ 1521813542), StringTable.Get(-530486535 ^ -529983145), StringTable.Get(134044086 ^ 133507700), Constants.FactorPatterns.Exit);

                //增加记录
                sq1 =
                        "INSERT INTO 删除 " +
                        "(序号,条码,客户编号,备注,日期,操作员编号,用户ID) " +
                        "VALUES (?,?,?,?,?,?,?)";
                // OleDb binds ? placeholders by position, so the order of the AddWithValue calls
                // must match the column list. The bracketed names are not used for matching.
                OleDbCommand cmtDel = new OleDbCommand(sq1, DataAccess.Connection);
                cmtDel.Parameters.AddWithValue("[序号]", ftnmbr);
                cmtDel.Parameters.AddWithValue("[条码]", adFac);
                cmtDel.Parameters.AddWithValue("[客户编号]", custID);
                cmtDel.Parameters.AddWithValue("[备注]", note);
                cmtDel.Parameters.AddWithValue("[日期]", delDate);
                cmtDel.Parameters.AddWithValue("[操作员编号]", ordID);
                cmtDel.Parameters.AddWithValue("[用户ID]", User.CurrentUser.ID);
                cmtDel.ExecuteNonQuery();

                //存储商品项目信息
                sq1 = "SELECT COUNT(GUID) FROM 删除商品";
                int im = 0;
                // im starts from the current row count of 删除商品 and is increased before each
                // insert, so a count of 10 with three items gives 11, 12 and 13. Each item row
                // points back to its header through ftnmbr in 操作员编号.
                try { im = (int)DataAccess.getCommandString(sq1); } catch { }
                for (int i = 0; i < goodID.Count; i++)
                {
                    im++;
                    string sq2 =
                            "INSERT INTO 删除商品 " +
                            "(序号,操作员编号,商品编号,条码,数量,客户编号,售价,备注) " +
                            "VALUES (?,?,?,?,?,?,?,?)";
                    OleDbCommand cmtDelItem = new OleDbCommand(sq2, DataAccess.Connection);
                    cmtDelItem.Parameters.AddWithValue("[序号]", im);
                    cmtDelItem.Parameters.AddWithValue("[操作员编号]", ftnmbr);
                    cmtDelItem.Parameters.AddWithValue("[商品编号]", goodID[i]);
                    cmtDelItem.Parameters.AddWithValue("[条码]", barCodes[i]);
                    cmtDelItem.Parameters.AddWithValue("[数量]", qties[i]);
                    cmtDelItem.Parameters.AddWithValue("[客户编号]", admID);
                    cmtDelItem.Parameters.AddWithValue("[售价]", adBa);
                    cmtDelItem.Parameters.AddWithValue("[备注]", notes[i]);
                    cmtDelItem.ExecuteNonQuery();
                    // Each item insert is followed by a 10 ms pause, so n items add about n×10 ms.
                    Thread.Sleep(10);
                }
                }
            }
        }

        /// <summary>
        /// Removes the stock record with ID rtryT, and does nothing for PreSellFactor forms.
        /// Without AutoStore 2 the row is deleted directly. With it, the row is first copied into
        /// the matching 删除 table and then deleted, but only when the count query returns nonzero.
        /// </summary>
        private void 删除库存记录(int rtryT)
        {
            if (this.FormType == DocTypes.PreSellFactor) { return; }
            if (Program.Software == Constants.Softwares.AccountingPlus || Program.Software == Constants.Softwares.AS)
            {
                // If StockDocumentKind matches none of the cases, mainTable stays empty and the SQL
                // below has no table name.
                string mainTable = "";
                switch (StockDocumentKind)
                {
                    // StockDocumentKind selects the base table, and the archive table name is
                    // formed by prefixing it with 删除.
                    case "出库单号": mainTable = "出库记录"; break;
                    case "入库单号": mainTable = "入库记录"; break;
                    case "进货单号": mainTable = "订货记录"; break;
                    case "报废单号": mainTable = "报废记录"; break;
                }
                if (Utils.DisplayData.AutoStore != 2)
                {
                    //不自动存储
                    DataAccess.setCommand("DELETE FROM " + mainTable + " WHERE ID=" + rtryT.ToString());
                    return;
                }

                //自动存储
                int guid = 0;
                string sq0 = "SELECT COUNT(GUID) FROM 删除" + mainTable + " WHERE ID IN (SELECT GUID FROM " + mainTable + ") AND ID=" + rtryT.ToString();
                // If the count query throws, guid stays 0 and the record is neither copied nor
                // deleted.
                try { guid = (int)DataAccess.getCommandString(sq0); } catch { }
                if (guid != 0)
                {
                    DataAccess.setCommand("INSERT INTO 删除" + mainTable + " SELECT * FROM " + mainTable + " WHERE ID=" + rtryT.ToString());
                    DataAccess.setCommand("DELETE " + mainTable + ".* FROM " + mainTable + " WHERE ID=" + rtryT.ToString());
                    return;
                }
            }
        }

        private void btnSms_Click(object 发送者, EventArgs 事件)
        {
            // The SMS template is the first configured section accepted by IsDocTypeSection.
            SMSSection 短信 = Array.Find(ValdaLor.Code.Settings.SMSSections, IsDocTypeSection);
            // MessageList is shared form state and is emptied before this run adds its messages.
            MessageList.Clear();
            string o1sq = StringTable.Get(821390274 ^ 821380012);
            // Builds a filter fragment with one entry per selected row, made from
            // StockDocumentKind, a table string and the row's Tag. The last three characters of
            // the built text are then cut off.
            for (var pqA = 0; pqA < lvResults.SelectedItems.Count; pqA++)
            {
                o1sq = o1sq + StockDocumentKind + StringTable.Get(unchecked(-(412483290)) ^ -412559250) +
                    lvResults.SelectedItems[pqA].Tag?.ToString() + StringTable.Get(-644059427 ^ 1061617128 ^ -422023621);
            }
            o1sq = o1sq.Substring(0, o1sq.Length - 3);

            Utils.OpenConnection();
            // The query is put together from table strings and StockDocumentKind-prefixed column
            // names, with the filter appended. It is read on the connection opened just before and
            // closed after the reader.
            OleDbCommand cmd = new OleDbCommand(StringTable.Get(-1024794260 ^ -1025351792) + StockDocumentKind + StringTable.Get(113631615 ^ 114106641) + StockDocumentKind + StringTable.Get(-1205666649 ^ -1205191463) + StockDocumentKind + StringTable.Get(~-1878791230 ^ 1878316205) + StockDocumentKind + StringTable.Get(87703860 ^ 87196048) + StockDocumentKind + StringTable.Get(1325540525 >> 3 ^ 166233365) + StockDocumentKind + StringTable.Get(~-1943681907 ^ 1943206578) + o1sq, DataAccess.Connection);
            OleDbDataReader rdr = cmd.ExecuteReader();
            while (rdr.Read())
            {
                // If this column is empty, the message is added with empty text. Otherwise the
                // template placeholders are replaced with the reader's values and dates are
                // formatted by PersianConvert.
                if (rdr[StringTable.Get(1454333678 << 2 ^ 1522314652)].ToString() == "")
                {
                    MessageList.Add(new SMSMessage(rdr[StringTable.Get(unchecked(-(-519227530)) ^ 519249550)].ToString().Trim(), rdr[StringTable.Get(1903225014 ^ 1903246994)].ToString(), ""));
                }
                else
                {
                    string msg = 短信.Text;
                    msg = msg.Replace(StringTable.Get(-790525756 >> 1 ^ -395079268), rdr[StringTable.Get(1498465706 ^ 1498649530)].ToString());
                    msg = msg.Replace(StringTable.Get(87703860 ^ 87627566), rdr[StringTable.Get(unchecked(-(31300725)) ^ -31449733)].ToString());
                    msg = msg.Replace(StringTable.Get(-735261332 ^ -735077564), rdr[StringTable.Get(1950927088 ^ 1951053816)].ToString());
                    msg = msg.Replace(StringTable.Get(unchecked(-(31300725)) ^ -31377981), PersianConvert.ToPersianDateString((DateTime)rdr[StockDocumentKind + StringTable.Get(-2114272913 >> 1 ^ -1056966911)]));
                    msg = msg.Replace(StringTable.Get(1454333678 << 2 ^ 1522413014), Utils.ToNumberString(Numeral.ToDouble(rdr[StockDocumentKind + StringTable.Get(-1661614910 ^ -1661526622)].ToString()), true));
                    msg = msg.Replace(StringTable.Get(589613812 ^ 589798496), rdr[StockDocumentKind + StringTable.Get(1126625654 ^ 1126459088)].ToString());
                    msg = msg.Replace(StringTable.Get(2084580326 ^ 2084797738), rdr[StockDocumentKind + StringTable.Get(-954538416 ^ -955090138)].ToString());
                    msg = msg.Replace(StringTable.Get(-1284161274 ^ -57267601 ^ 1340095903), PersianConvert.ToPersianDateString(DateTime.Today));

                    // Only sell documents under Accounting or AccountingPlus get the opening
                    // balance inserted.
                    if (FormType == DocTypes.SellFactor)
                    {
                        if (Program.Software == Constants.Softwares.Accounting || Program.Software == Constants.Softwares.AccountingPlus)
                        {
                            double value = SalesData.SalesDataAccess.GetOpeningBalance(int.Parse(rdr[StringTable.Get(-954538416 ^ -954518624)].ToString()));
                            // A negative balance is shown as its magnitude and any other value as
                            // 0, so -2500 gives 2500 and 300 gives 0.
                            if (value < 0)
                            {
                                value *= -1;
                            } else { value = 0; }
                            msg = msg.Replace(StringTable.Get(-102562382 ^ -102739290), Utils.ToNumberString(value, true));
                        }
                    }

                    // The first argument is the trimmed value of a column, the second another
                    // column value, and the third the filled message text.
                    MessageList.Add(new SMSMessage(rdr[StringTable.Get(-723235532 ^ -723150032)].ToString().Trim(), rdr[StringTable.Get(~-1878791230 ^ 1878901273)].ToString(), msg));
                }
            }
            rdr.Close();
            DataAccess.Connection.Close();
            // The form receives the shared MessageList list, which was cleared at the start so
            // that only this run's messages are sent.
            SMSSendingForm loginz = new SMSSendingForm(MessageList);
            // The dialog is modal, so MessageList is not cleared again until it closes.
            loginz.ShowDialog();
        }

        private void switchRow(object sender, EventArgs e)
        {

        }

        private void 打印_Click(object 发送者, EventArgs 事件)
        {

        }

        private void btnSetCommonBeygani_Click(object 发送者, EventArgs 事件)
        {

        }
    }
}
