/*
 * Holds static database helpers for sales documents, most of which change behaviour according to
 * EasyTaxpayer.Program.Software. Item names are built from DisplayData flags, deletion of a
 * document is blocked while another module's table still links it, linked rows are purged in bulk,
 * and account and document amounts are read for balance checks and for an SMS notice. Every query
 * runs on the shared DataAccess.Connection. IsBalanceBelowLimit, GetStoredAmount and
 * SendSmsNotification call Utils.OpenConnection and close the connection themselves.
 * RebuildDailyTotals, CopyRecordsForDate and GetOpeningBalance expect a connection that is already
 * open. IsBalanceBelowLimit leaves its sums in the static TotalDebit and TotalCredit fields.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using static ValdaLor.Classes.Constants;
using ValdaLor.Code;
using ValdaLor.Controls;


namespace SalesData
{

    /// <summary>
    /// Inherits from EasyTaxpayer.DataAccess so that RecordExists and setCommand can be called
    /// without qualification; every member is static.
    /// </summary>
    class SalesDataAccess
        : EasyTaxpayer.DataAccess
    {
        /// <summary>
        /// Set only by IsBalanceBelowLimit from the TURNOVERIN column. The value stays in place
        /// between calls, so callers can read it after that method returns.
        /// </summary>
        public static double TotalDebit;
        /// <summary>
        /// Set only by IsBalanceBelowLimit from the TURNOVEROUT column, and kept between calls like
        /// TotalDebit.
        /// </summary>
        public static double TotalCredit;

        // Whether table t holds a row whose field f is document c.
        private static bool IsLinkedDocument(string t, string f, int c)
        {
            return RecordExists(t, f, c.ToString(), null, -1);
        }
        /// <summary>
        /// Returns c, followed by e and then h, each separated by "/". A part is added only when
        /// its display flag is on and the part is not empty.
        /// </summary>
        public static string AppendSelectedFactors(string c, string e, string h)
        {
            string i = c;
            // Flag value 2 turns the subgroup part on. For example, c "Bolt", e "M6" and h "Steel"
            // with both flags at 2 give "Bolt/M6/Steel"; with only the group flag on, the result
            // is "Bolt/Steel".
            if (ValdaLor.Code.Utils.DisplayData.FactorSelectSub == 2 && e != "")
            {
                i += "/" + e;
            }

            if (ValdaLor.Code.Utils.DisplayData.FactorSelectGroup == 2 && h != "")
            {
                i = i + "/" + h;
            }

            return i;
        }

        /// <summary>
        /// Builds the displayed name as group/subgroup/name (serial)-tableNo, each optional part
        /// controlled by its own DisplayData flag equal to 2. Empty parts are skipped.
        /// </summary>
        public static string BuildFullItemName(string c, string e, string h, string i, string m)
        {
            string n = "";
            if (ValdaLor.Code.Utils.DisplayData.FactorGroup == 2 && h != "")
            {
                // The group prefix goes first, so it ends up leftmost. With h "Tools", e "Hand", c
                // "Saw", i "12" and m "7" and every flag at 2, the result is "Tools/Hand/Saw
                // (12)-7".
                n = n + h + "/";
            }

            if (ValdaLor.Code.Utils.DisplayData.FactorSubGroup == 2 && e != "")
            {
                n = n + e + "/";
            }

            n += c;
            if (ValdaLor.Code.Utils.DisplayData.FactorSerial == 2 && i != "")
            {
                // The serial is wrapped in parentheses directly after the name, with one space
                // before it.
                n = n + " (" + i + ")";
            }

            if (ValdaLor.Code.Utils.DisplayData.FactorTableNo == 2 && m != "")
            {
                // The table number is appended after a dash. Any occurrence of the word نشده
                // inside it is replaced by "-" before appending.
                n = n + "-" + m.Replace("نشده", "-");
            }

            return n;
        }

        /// <summary>
        /// Returns false as soon as any table checked for the current software has a row whose link
        /// field equals document c. Before returning false, it shows an information box in Persian
        /// saying that the document belongs to another module and may not be deleted. It returns
        /// true otherwise.
        /// </summary>
        public static bool CanDeleteDocument(int c)
        {
            // The first group of softwares checks the tables owned by the other applications. The
            // order of the checks only decides which message appears when several tables link the
            // same document.
            if (EasyTaxpayer.Program.Software == ValdaLor.Classes.Constants.Softwares.Accounting
                || EasyTaxpayer.Program.Software == ValdaLor.Classes.Constants.Softwares.AccountingPlus
                || EasyTaxpayer.Program.Software == ValdaLor.Classes.Constants.Softwares.Factor
                || EasyTaxpayer.Program.Software == ValdaLor.Classes.Constants.Softwares.Taxpayer
                || EasyTaxpayer.Program.Software == ValdaLor.Classes.Constants.Softwares.AS)
            {
                if (IsLinkedDocument("DRAFT", "VbNet", c))
                {
                    MessageBoxFa.Show("این سند متعلق به نرم افزار پایه حسابداری می باشد و مجاز به حذف آن نمی باشید",
                        "عدم مجوز", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsLinkedDocument("ORDER", "VbNet", c))
                {
                    MessageBoxFa.Show("این سند متعلق به نرم افزار مدیریت سفارشات می باشد و مجاز به حذف آن نمی باشید",
                        "عدم مجوز", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsLinkedDocument("COIN", "VbNet", c))
                {
                    MessageBoxFa.Show("این سند متعلق به نرم افزار سکه طلا می باشد و مجاز به حذف آن نمی باشید", "عدم مجوز",
                        MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsLinkedDocument("BOURSE", "VbNet", c))
                {
                    MessageBoxFa.Show("این سند متعلق به نرم افزار بورس می باشد و مجاز به حذف آن نمی باشید", "عدم مجوز",
                        MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // AccountingPlus and AS belong to both groups, so for them this second set of activity
            // tables is checked as well. Inventory reaches only this set.
            if (EasyTaxpayer.Program.Software == ValdaLor.Classes.Constants.Softwares.AccountingPlus
                || EasyTaxpayer.Program.Software == ValdaLor.Classes.Constants.Softwares.Inventory
                || EasyTaxpayer.Program.Software == ValdaLor.Classes.Constants.Softwares.AS)
            {
                if (IsLinkedDocument("CHEQUE", "VbNet", c))
                {
                    MessageBoxFa.Show("این سند متعلق به فعالیت چک می باشد و مجاز به حذف آن نمی باشید", "عدم مجوز",
                        MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsLinkedDocument("BANKFACTOR", "VbNet", c))
                {
                    MessageBoxFa.Show("این سند متعلق به سند فاکتور بانکی می باشد و مجاز به حذف آن نمی باشید", "عدم مجوز",
                        MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsLinkedDocument("FACTOR", "VbNet", c))
                {
                    MessageBoxFa.Show("این سند متعلق به سند فاکتور می باشد و مجاز به حذف آن نمی باشید", "عدم مجوز",
                        MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsLinkedDocument("BANKSERVICE", "VbNet", c))
                {
                    MessageBoxFa.Show("این سند متعلق به فعالیت کارمزد می باشد و مجاز به حذف آن نمی باشید", "عدم مجوز",
                        MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsLinkedDocument("BANKTRANSFER", "VbNet", c))
                {
                    MessageBoxFa.Show("این سند متعلق به فعالیت انتقال می باشد و مجاز به حذف آن نمی باشید", "عدم مجوز",
                        MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsLinkedDocument("PAYMENT", "VbNet", c))
                {
                    MessageBoxFa.Show("این سند متعلق به فعالیت پرداخت می باشد و مجاز به حذف آن نمی باشید", "عدم مجوز",
                        MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsLinkedDocument("BANKINPUT", "VbNet", c))
                {
                    MessageBoxFa.Show("این سند متعلق به فعالیت واریز می باشد و مجاز به حذف آن نمی باشید", "عدم مجوز",
                        MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                // BANKINPUT and BANKDEPOSIT show the same message, and so do CHECKBILL and
                // CASHBOX. The message alone does not tell you which table matched.
                if (IsLinkedDocument("BANKDEPOSIT", "VbNet", c))
                {
                    MessageBoxFa.Show("این سند متعلق به فعالیت واریز می باشد و مجاز به حذف آن نمی باشید", "عدم مجوز",
                        MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsLinkedDocument("CHECKBILL", "VbNet", c))
                {
                    MessageBoxFa.Show("این سند متعلق به فعالیت صندوق می باشد و مجاز به حذف آن نمی باشید", "عدم مجوز",
                        MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsLinkedDocument("CASHBOX", "VbNet", c))
                {
                    MessageBoxFa.Show("این سند متعلق به فعالیت صندوق می باشد و مجاز به حذف آن نمی باشید", "عدم مجوز",
                        MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // For Order, only BASKET is checked, because Order appears in no earlier group.
            if (EasyTaxpayer.Program.Software == ValdaLor.Classes.Constants.Softwares.Order)
            {
                if (IsLinkedDocument("BASKET", "VbNet", c))
                {
                    MessageBoxFa.Show("این سند متعلق به فعالیت اصلاحات تولید متمرکز می باشد و مجاز به حذف آن نمی باشید",
                        "عدم مجوز", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }

            if (EasyTaxpayer.Program.Software == ValdaLor.Classes.Constants.Softwares.Bourse)
            {
                if (IsLinkedDocument("BKSECURITIES", "VbNet", c))
                {
                    MessageBoxFa.Show("این سند متعلق به فعالیت ثبت بورس می باشد و مجاز به حذف آن نمی باشید", "عدم مجوز",
                        MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsLinkedDocument("BKSTOCKTRADE", "VbNet", c))
                {
                    MessageBoxFa.Show("این سند متعلق به فعالیت معاملات بورس می باشد و مجاز به حذف آن نمی باشید", "عدم مجوز",
                        MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // For Coin, GLEXTRAS and CAGEXTRAS are checked twice. The first pass uses the VbNet
            // field and the second uses the field name returned by resource string 87022, and each
            // pass shows its own message.
            if (EasyTaxpayer.Program.Software == ValdaLor.Classes.Constants.Softwares.Coin)
            {
                if (IsLinkedDocument("GLEXTRAS", "VbNet", c))
                {
                    MessageBoxFa.Show("این سند متعلق به فعالیت اسناد مازاد می باشد و مجاز به حذف آن نمی باشید", "عدم مجوز",
                        MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsLinkedDocument("CAGEXTRAS", "VbNet", c))
                {
                    MessageBoxFa.Show("این سند متعلق به فعالیت اطلاعات از طریق قفس می باشد و مجاز به حذف آن نمی باشید", "عدم مجوز",
                        MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsLinkedDocument("GLEXTRAS", LookupStrings.ResourceStrings.GetString(87022), c))
                {
                    MessageBoxFa.Show("این سند متعلق به فعالیت سفارشات می باشد و مجاز به حذف آن نمی باشید", "عدم مجوز",
                        MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsLinkedDocument("CAGEXTRAS", LookupStrings.ResourceStrings.GetString(87022), c))
                {
                    MessageBoxFa.Show("این سند متعلق به فعالیت تحویل خرید می باشد و مجاز به حذف آن نمی باشید", "عدم مجوز",
                        MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // Reached when no table linked the document, or when the current software matches none
            // of the branches above.
            return true;
        }

        /// <summary>
        /// Clears linked rows in pairs. Each detail table loses the rows whose Refrence appears as
        /// a ReferenceNo in its companion extra table, and then the extra table is emptied. Despite
        /// the name, the method only deletes.
        /// </summary>
        public static void WriteReportHeaders()
        {
            // The detail delete must run before its extra table is emptied. Its subquery reads
            // ReferenceNo from the extra table, and once that table is empty the subquery matches
            // nothing.
            EasyTaxpayer.DataAccess.setCommand("DELETE FROM GLEXTRAS WHERE Refrence in (SELECT ReferenceNo FROM EXTRACTPLUS)");
            EasyTaxpayer.DataAccess.setCommand("DELETE FROM EXTRACTPLUS");
            EasyTaxpayer.DataAccess.setCommand("DELETE FROM ORDER_SELLBILL WHERE Refrence in (SELECT ReferenceNo FROM EXTRAACTORDER)");
            EasyTaxpayer.DataAccess.setCommand("DELETE FROM EXTRAACTORDER");
            // Bourse and Coin skip the delivery tables and take the BKSTOCKTRADE branch instead.
            if (EasyTaxpayer.Program.Software != ValdaLor.Classes.Constants.Softwares.Bourse
                && EasyTaxpayer.Program.Software != ValdaLor.Classes.Constants.Softwares.Coin)
            {
                EasyTaxpayer.DataAccess.setCommand(
                    "DELETE FROM BK_SELLDELIVERYDETAIL WHERE Refrence in (SELECT ReferenceNo FROM BK_EXTRASELLDELIVERY)");
                EasyTaxpayer.DataAccess.setCommand("DELETE FROM BK_EXTRASELLDELIVERY");
                EasyTaxpayer.DataAccess.setCommand(
                    "DELETE FROM BK_BUYDELIVERYDETAIL WHERE Refrence in (SELECT ReferenceNo FROM BK_EXTRABUYDELIVERY)");
                EasyTaxpayer.DataAccess.setCommand("DELETE FROM BK_EXTRABUYDELIVERY");
            }
            else
            {
                // In this branch only the BKSTOCKTRADE rows linked through BKEXTRASTOCKTRADE are
                // removed. BKEXTRASTOCKTRADE itself is left as it is.
                EasyTaxpayer.DataAccess.setCommand("DELETE FROM BKSTOCKTRADE WHERE Refrence in (SELECT ReferenceNo FROM BKEXTRASTOCKTRADE)");
            }

            if (EasyTaxpayer.Program.Software == ValdaLor.Classes.Constants.Softwares.Taxpayer
                || EasyTaxpayer.Program.Software == ValdaLor.Classes.Constants.Softwares.Accounting
                || EasyTaxpayer.Program.Software == ValdaLor.Classes.Constants.Softwares.AccountingPlus
                || EasyTaxpayer.Program.Software == ValdaLor.Classes.Constants.Softwares.AS)
            {
                // Same pattern as above for the taxpayer tables: linked TaxPayerData rows are
                // deleted first, then TaxPayerDataExtra is cleared.
                EasyTaxpayer.DataAccess.setCommand("DELETE FROM TaxPayerData WHERE Refrence in (SELECT ReferenceNo FROM TaxPayerDataExtra)");
                EasyTaxpayer.DataAccess.setCommand("DELETE FROM TaxPayerDataExtra");
            }
        }

        /// <summary>
        /// Sends a fixed set of command texts through setCommand, choosing the set from the current
        /// software. The two early returns keep Bourse, Coin and Order out of the general sales
        /// set.
        /// </summary>
        public static void WriteSummaryLines()
        {
            if (EasyTaxpayer.Program.Software == ValdaLor.Classes.Constants.Softwares.Bourse
                || EasyTaxpayer.Program.Software == ValdaLor.Classes.Constants.Softwares.Coin)
            {
                string c = "Select Description,Refrence from BKSTOCKTRADE where id = ";
                // Coin swaps the first table to GOLDTRADE. The two BKEXTRASTOCKTRADE commands that
                // follow are the same for Bourse and Coin.
                if (EasyTaxpayer.Program.Software == ValdaLor.Classes.Constants.Softwares.Coin)
                {
                    c= "Select Description,Refrence from GOLDTRADE where id = ";
                }
                EasyTaxpayer.DataAccess.setCommand(c);
                c = "Select ReferenceNo from BKEXTRASTOCKTRADE where id = ";
                EasyTaxpayer.DataAccess.setCommand(c);
                c = "Select Description from BKEXTRASTOCKTRADE where BKSTOCKTRADE = ";
                EasyTaxpayer.DataAccess.setCommand(c);
                return;
            }

            if (EasyTaxpayer.Program.Software == ValdaLor.Classes.Constants.Softwares.Order)
            {
                EasyTaxpayer.DataAccess.setCommand("Select * from ORDERS where REFERENCE = ");
                EasyTaxpayer.DataAccess.setCommand("Select * from ORDER_EXTRAS where REFRENCE = ");
                EasyTaxpayer.DataAccess.setCommand("Select * from EXTRAACTORDER where SELLBILL = ");
                EasyTaxpayer.DataAccess.setCommand("Select ReferenceNo from EXTRAACTORDER where SELLBILL = ");
                return;
            }

            // Every software other than Bourse, Coin and Order reaches this point, and each one
            // sends these four commands.
            EasyTaxpayer.DataAccess.setCommand("Select * from GENERALSELLS where REFERENCE = ");
            EasyTaxpayer.DataAccess.setCommand("Select * from SELL_EXTRAS where REFRENCE = ");
            EasyTaxpayer.DataAccess.setCommand("Select * from EXTRAACTSELL where SELLBILL = ");
            EasyTaxpayer.DataAccess.setCommand("Select ReferenceNo from EXTRAACTSELL where SELLBILL = ");
            // Only Inventory, AccountingPlus and AS also send the three proforma commands.
            if (EasyTaxpayer.Program.Software == ValdaLor.Classes.Constants.Softwares.Inventory
                || EasyTaxpayer.Program.Software == ValdaLor.Classes.Constants.Softwares.AccountingPlus
                || EasyTaxpayer.Program.Software == ValdaLor.Classes.Constants.Softwares.AS)
            {
                EasyTaxpayer.DataAccess.setCommand("Select * from PROFORMA where REFRENCE = ");
                EasyTaxpayer.DataAccess.setCommand("Select * from PROFORMAEXTRAS where REFRENCE = ");
                EasyTaxpayer.DataAccess.setCommand("Select * from EXTRAACTPROFORMA where SELLBILL = ");
            }
        }

        /// <summary>
        /// The AMOUNTREPORT command is sent for every software. The two stock-table commands are
        /// added for Inventory, AccountingPlus and AS only.
        /// </summary>
        public static void WriteInventoryHeader()
        {
            EasyTaxpayer.DataAccess.setCommand("Select * from AMOUNTREPORT where ACCOUNT = ");
            if (EasyTaxpayer.Program.Software == ValdaLor.Classes.Constants.Softwares.Inventory
                || EasyTaxpayer.Program.Software == ValdaLor.Classes.Constants.Softwares.AccountingPlus
                || EasyTaxpayer.Program.Software == ValdaLor.Classes.Constants.Softwares.AS)
            {
                EasyTaxpayer.DataAccess.setCommand(
                    "Select ArticleCode,PluralCode,Refrence from INVENTORYQTY where REFRENCE = ");
                EasyTaxpayer.DataAccess.setCommand(
                    "Select Article,PriceIn,Refrence from INVENTORY where REFRENCE = ");
            }
        }

        /// <summary>
        /// Loads the debit and credit turnover for account c into TotalDebit and TotalCredit. It
        /// returns true when their difference is below h. When e is not 0, the document with that
        /// id is excluded from the sums.
        /// </summary>
        public static bool IsBalanceBelowLimit(int c, int e, double h)
        {
            string i = "";
            string m = "";
            string n = "";
            // The exclusion filters go into three variables because the unioned sources name the
            // document key differently: id, REFERENCE or REFRENCE. When e is 15, i becomes " and
            // id <> 15".
            if (e != 0)
            {
                i = " and id <> " + e.ToString();
                m = " and REFERENCE <> " + e.ToString();
                n = " and REFRENCE <> " + e.ToString();
            }

            ValdaLor.Code.Utils.OpenConnection();
            // The query text is assembled from ten resource-string fragments. A filter is inserted
            // after each of the first nine fragments, and the account id is appended last, so the
            // order of the fragments and filters has to stay as it is.
            OleDbCommand p = new OleDbCommand(
                LookupStrings.ResourceStrings.GetString(87376) + i +
                LookupStrings.ResourceStrings.GetString(88380) + i +
                LookupStrings.ResourceStrings.GetString(88798) + i +
                LookupStrings.ResourceStrings.GetString(89154) + i +
                LookupStrings.ResourceStrings.GetString(89502) + i +
                LookupStrings.ResourceStrings.GetString(89862) + m +
                LookupStrings.ResourceStrings.GetString(90412) + n +
                LookupStrings.ResourceStrings.GetString(90948) + i +
                LookupStrings.ResourceStrings.GetString(91292) + i +
                LookupStrings.ResourceStrings.GetString(91662) + c.ToString(), EasyTaxpayer.DataAccess.Connection);
            OleDbDataReader o = p.ExecuteReader();
            // If no row comes back, TotalDebit and TotalCredit keep whatever values they held
            // before this call, and the comparison below uses those values.
            if (o.HasRows)
            {
                o.Read();
                TotalDebit = double.Parse(o["TURNOVERIN"].ToString());
                TotalCredit = double.Parse(o["TURNOVEROUT"].ToString());
            }

            o.Close();
            EasyTaxpayer.DataAccess.Connection.Close();
            // With a debit of 500, a credit of 200 and h 400, the balance is 300, and 300 < 400
            // returns true. An h of 300 returns false, because the comparison is strict.
            if (TotalDebit - TotalCredit < h)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the ChargesUnit value of account c as a double. It returns 0 when the account
        /// row is missing or the column is empty.
        /// </summary>
        public static double GetStoredAmount(int c)
        {
            ValdaLor.Code.Utils.OpenConnection();
            double e = 0.0;
            OleDbCommand i = new OleDbCommand(
                "Select ChargesUnit from ACCOUNT Where ID = " + c.ToString(),
                EasyTaxpayer.DataAccess.Connection);
            OleDbDataReader h = i.ExecuteReader();
            if (h.HasRows)
            {
                h.Read();
                if (h["ChargesUnit"].ToString() != "")
                {
                    e = double.Parse(h["ChargesUnit"].ToString());
                }
            }

            h.Close();
            EasyTaxpayer.DataAccess.Connection.Close();
            return e;
        }

        /// <summary>
        /// Deletion order matters here: the EXTRACTPLUS and CHEQUEEXTRA deletes select bill numbers
        /// from CHECKBILLEXTRA, so they must run while CHECKBILLEXTRA still holds the rows they
        /// look up. The CHEQUEEXTRA delete reaches the cheques of the dated bills only.
        /// </summary>
        public static void RebuildDailyTotals(System.DateTime c)
        {
            // Removes the CHECKBILL rows of date c. CDate converts the bound DateTime so that it
            // compares with the date column.
            OleDbCommand oleDbCommand = new OleDbCommand("DELETE FROM CHECKBILL WHERE BillDate = CDate(@BillDate)",
                EasyTaxpayer.DataAccess.Connection);
            oleDbCommand.Parameters.AddWithValue("@BillDate", c);
            oleDbCommand.ExecuteNonQuery();
            // This delete has no date filter. It removes the EXTRACTPLUS rows whose ReferenceNo
            // matches any BillNo still in CHECKBILLEXTRA, whatever the bill's date.
            new OleDbCommand("DELETE FROM EXTRACTPLUS WHERE ReferenceNo in (SELECT BillNo FROM CHECKBILLEXTRA)",
                EasyTaxpayer.DataAccess.Connection).ExecuteNonQuery();
            OleDbCommand oleDbCommand3 = new OleDbCommand(
                "DELETE FROM CHEQUEEXTRA WHERE ChequeNo in (SELECT ChequeNo FROM CHEQUE WHERE BillNo in (SELECT BillNo FROM CHECKBILLEXTRA WHERE BillDate = CDate(@BillDate)))",
                EasyTaxpayer.DataAccess.Connection);
            oleDbCommand3.Parameters.AddWithValue("@BillDate", c);
            oleDbCommand3.ExecuteNonQuery();
            // CHECKBILLEXTRA is cleared only after the two deletes above, because both of them
            // look up its bill numbers.
            OleDbCommand oleDbCommand2 = new OleDbCommand(
                "DELETE FROM CHECKBILLEXTRA WHERE BillDate = CDate(@BillDate)",
                EasyTaxpayer.DataAccess.Connection);
            oleDbCommand2.Parameters.AddWithValue("@BillDate", c);
            oleDbCommand2.ExecuteNonQuery();
            // Bourse and Coin keep their sales tables. Every other software loses the SELLBILL and
            // GENERALSELLS rows of the date.
            if (EasyTaxpayer.Program.Software != ValdaLor.Classes.Constants.Softwares.Bourse &&
                EasyTaxpayer.Program.Software != ValdaLor.Classes.Constants.Softwares.Coin)
            {
                OleDbCommand oleDbCommand4 =
                    new OleDbCommand(
                        "DELETE FROM SELLBILL WHERE SaleDate = CDate(@SaleDate)",
                        EasyTaxpayer.DataAccess.Connection);
                // OleDb binds parameters by position rather than by name, so this single value
                // fills the one placeholder even though the names differ.
                oleDbCommand4.Parameters.AddWithValue("@BillDate", c);
                oleDbCommand4.ExecuteNonQuery();
                // SELLBILLDETAILS is emptied completely, not only for date c. EXTRAACTSELL below
                // is emptied completely in the same way.
                new OleDbCommand("DELETE FROM SELLBILLDETAILS",
                    EasyTaxpayer.DataAccess.Connection).ExecuteNonQuery();
                OleDbCommand oleDbCommand5 =
                    new OleDbCommand(
                        "DELETE FROM GENERALSELLS WHERE SaleDate = CDate(@SaleDate)",
                        EasyTaxpayer.DataAccess.Connection);
                oleDbCommand5.Parameters.AddWithValue("@BillDate", c);
                oleDbCommand5.ExecuteNonQuery();
                new OleDbCommand("DELETE FROM EXTRAACTSELL",
                    EasyTaxpayer.DataAccess.Connection).ExecuteNonQuery();
            }

            // Taxpayer, Accounting, AccountingPlus and AS also drop the TaxPayerData rows dated c
            // and the TaxPayerDataExtra rows whose ConnectionDate is c.
            if (EasyTaxpayer.Program.Software == ValdaLor.Classes.Constants.Softwares.Taxpayer
                || EasyTaxpayer.Program.Software == ValdaLor.Classes.Constants.Softwares.Accounting
                || EasyTaxpayer.Program.Software == ValdaLor.Classes.Constants.Softwares.AccountingPlus
                || EasyTaxpayer.Program.Software == ValdaLor.Classes.Constants.Softwares.AS)
            {
                OleDbCommand oleDbCommand6 =
                    new OleDbCommand(
                        "DELETE FROM TaxPayerData WHERE InvoiceDate = CDate(@InvoiceDate)",
                        EasyTaxpayer.DataAccess.Connection);
                oleDbCommand6.Parameters.AddWithValue("@BillDate", c);
                oleDbCommand6.ExecuteNonQuery();
                OleDbCommand oleDbCommand7 =
                    new OleDbCommand(
                        "DELETE FROM TaxPayerDataExtra WHERE ConnectionDate = CDate(@ConnectionDate)",
                        EasyTaxpayer.DataAccess.Connection);
                oleDbCommand7.Parameters.AddWithValue("@BillDate", c);
                oleDbCommand7.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// For every MODELEXTRAS row dated c, copies BodyAmount into Amount.
        /// </summary>
        public static void CopyRecordsForDate(System.DateTime c)
        {
            List<SalesRecord> list = new List<SalesRecord>();
            OleDbCommand oleDbCommand = new OleDbCommand("SELECT ID,BodyAmount from MODELEXTRAS where BodyDate = CDate(@BodyDate)",EasyTaxpayer.DataAccess.Connection);
            oleDbCommand.Parameters.AddWithValue("@BillDate", c);
            OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
            // All rows are read into the list first, so the reader is closed before any UPDATE
            // runs on the same connection.
            while (oleDbDataReader.Read())
            {
                SalesRecord item;
                item = default(SalesRecord);
                // ID and BodyAmount are parsed from text, so a null or non-numeric value throws
                // here before any row has been updated.
                item.ItemId= int.Parse(oleDbDataReader["ID"].ToString());
                item.Amount = double.Parse(oleDbDataReader["BodyAmount"].ToString());
                list.Add(item);
            }

            oleDbDataReader.Close();
            // Each row gets its own parameterized UPDATE, with Amount bound first and ID second to
            // follow the placeholder order.
            foreach (SalesRecord item2 in list)
            {
                OleDbCommand oleDbCommand2 =
                    new OleDbCommand("UPDATE MODELEXTRAS SET Amount = @Amount WHERE ID = @ID",
                        EasyTaxpayer.DataAccess.Connection);
                oleDbCommand2.Parameters.AddWithValue("@Amount", item2.Amount);
                oleDbCommand2.Parameters.AddWithValue("@ID", item2.ItemId);
                oleDbCommand2.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns the BeforeAmount of MODELEXTRAS row c, or 0 when the row is missing or the value
        /// is empty. The connection is not opened or closed here.
        /// </summary>
        public static double GetOpeningBalance(int c)
        {
            double e = 0.0;
            string oleDbCommandText = "SELECT BeforeAmount";
            // For AS the query also returns a SumI column, computed from Type, but only
            // BeforeAmount is read from the result.
            if (EasyTaxpayer.Program.Software == ValdaLor.Classes.Constants.Softwares.AS)
            {
                oleDbCommandText += ",Type<>'فاکتور' as SumI";
            }
			oleDbCommandText += " from MODELEXTRAS where ID = @ID";
            OleDbCommand oleDbCommand =
                new OleDbCommand(oleDbCommandText,
                    EasyTaxpayer.DataAccess.Connection);
            oleDbCommand.Parameters.AddWithValue("@ID", c);
            OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
            if (oleDbDataReader.HasRows)
            {
                oleDbDataReader.Read();
                if (oleDbDataReader["BeforeAmount"].ToString() != "")
                {
                    e = double.Parse(oleDbDataReader["BeforeAmount"].ToString());
                }
            }

            oleDbDataReader.Close();
            return e;
        }

        /// <summary>
        /// Fills the template of the SMS section with ID 38 from GENERALSELLS row c and sends it to
        /// that row's Cellphone. It stops at once if the section is missing or its AutoSend is off.
        /// </summary>
        public static void SendSmsNotification(int c)
        {
            ValdaLor.Code.SMSSection sMSSection = Array.Find(ValdaLor.Code.Settings.SMSSections, (ValdaLor.Code.SMSSection s) => s.ID == 38);
            if (sMSSection == null || !sMSSection.AutoSend)
            {
                return;
            }

            string text = sMSSection.Text;
            string text2 = "";
            ValdaLor.Code.Utils.OpenConnection();
            OleDbCommand oleDbCommand = new OleDbCommand("select * from GENERALSELLS Where ID = " + c.ToString(), EasyTaxpayer.DataAccess.Connection);
            OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
            string text3;
            // If row c is not found, the phone number stays empty and the template is sent with
            // its placeholders unreplaced.
            if (oleDbDataReader.Read())
            {
                text2 = oleDbDataReader["Cellphone"].ToString();
                text = text.Replace("%%%keybank1%%%", oleDbDataReader["ID"].ToString());
                text = text.Replace("%%%keybank2%%%", oleDbDataReader["Refrence"].ToString());
                text = text.Replace("%%%keybank3%%%", oleDbDataReader[LookupStrings.ResourceStrings.GetString(146796)].ToString());
                // Dates are sent as Persian calendar strings. SaleDate is cast straight to
                // DateTime, so a null value throws.
                text = text.Replace("%%%keybank4%%%", EasyTaxpayer.Utilities.PersianConvert.ToPersianDateString((System.DateTime)oleDbDataReader["SaleDate"]));
                text = text.Replace("%%%keybank5%%%", ValdaLor.Code.Utils.ToNumberString(double.Parse(oleDbDataReader["Amount"].ToString()), true));
                text = text.Replace("%%%keybank6%%%", oleDbDataReader["AccountName"].ToString());
                text = text.Replace("%%%keybank7%%%", oleDbDataReader["Description"].ToString());
                text = text.Replace("%%%keybank8%%%", EasyTaxpayer.Utilities.PersianConvert.ToPersianDateString(System.DateTime.Today));
                // Only Accounting and AccountingPlus fill keybank9. For other softwares that
                // placeholder stays in the text.
                if (EasyTaxpayer.Program.Software == ValdaLor.Classes.Constants.Softwares.Accounting || EasyTaxpayer.Program.Software == ValdaLor.Classes.Constants.Softwares.AccountingPlus)
                {
                    // The opening balance is looked up through the row's SellbilID while this
                    // reader is still open. GetOpeningBalance does not open or close the
                    // connection.
                    double num = GetOpeningBalance(int.Parse(oleDbDataReader["SellbilID"].ToString()));
                    // Only a negative balance is reported, and as a positive amount. A balance of
                    // -1200 becomes 1200, while 300 or 0 becomes 0.
                    if (num < 0.0)
                    {
                        num *= -1.0;
                    }
                    else
                    {
                        num = 0.0;
                    }

                    text = text.Replace("%%%keybank9%%%", ValdaLor.Code.Utils.ToNumberString(num, true));
                }
            }

            oleDbDataReader.Close();
            EasyTaxpayer.DataAccess.Connection.Close();
            text3 = "";
            // The result text from SendSMS is received into text3 but never read afterwards.
            ValdaLor.Code.SMS.SendSMS(text2, text, out text3);
        }

        /// <summary>
        /// A row buffer used by CopyRecordsForDate. That method sets only ItemId and Amount.
        /// </summary>
        private struct SalesRecord
        {
            public int Index;
            public int Group;
            public int Level;
            public double Rate;
            public int ItemId;
            public double Amount;
            public int Status;
            public double Balance;
            public int Position;
            public double Total;
        }
    }
}
