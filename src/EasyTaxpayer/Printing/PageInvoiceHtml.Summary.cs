/*
 * Builds a multi-line summary string for one record by picking a table from a numeric type code,
 * reading its rows over the shared OLE DB connection, and writing each row as label, formatted
 * value, the literal marker "SEPARATOR" and the COLUMN field. A nested class holds the fields of
 * one invoice item line.
 */
using System.Data.OleDb;
using ValdaLor.Code;

namespace EasyTaxpayer.Printing
{
    internal partial class PageInvoiceHtml : ReportHtml
    {
        /// <summary>
        /// Type codes 1, 2, 3 and 19 each select their own table; the id is appended directly to
        /// the query text.
        /// </summary>
        public static string BuildSummaryText(int id, int type)
        {
            string text = "";
            string sql = "";
            if (type == 1)
            {
                sql = "SELECT * FROM O_BusinessSummaryData WHERE Id = " + id;
            }
            else if (type == 2)
            {
                sql = "SELECT * FROM O_RevenueCategoryData WHERE Id = " + id;
            }
            else if (type == 3)
            {
                sql = "SELECT * FROM O_ProfitTrendData WHERE Id = " + id;
            }
            else if (type == 19)
            {
                sql = "SELECT * FROM O_TaxBurdenDTO WHERE Id = " + id;
            }
            OleDbCommand cmd = new OleDbCommand(sql, EasyTaxpayer.DataAccess.Connection);

            OleDbDataReader oleDbDataReader = cmd.ExecuteReader();

            while (oleDbDataReader.Read())
            {
                // Rows from type 19 take their label from ReqType instead of Name.
                if (type == 19)
                {
                    // Value is parsed from its string form, so an empty or non-numeric value makes
                    // double.Parse throw.
                    text = text + oleDbDataReader["ReqType"].ToString() + ":" + Utils.ToNumberString(double.Parse(oleDbDataReader["Value"].ToString()), false) + "SEPARATOR" + oleDbDataReader["COLUMN"].ToString() + "\r\n";
                }
                else
                {
                    text = text + oleDbDataReader["Name"].ToString() + ":" + Utils.ToNumberString(double.Parse(oleDbDataReader["Value"].ToString()), false) + "SEPARATOR" + oleDbDataReader["COLUMN"].ToString() + "\r\n";
                }
            }
            oleDbDataReader.Close();

            // Removes the "\r\n" after the last row; with no rows text stays empty and the result
            // is just "\n".
            if (text.Length >= 2)
            {
                text = text.Substring(0, text.Length - 2);
            }
            text = "\n" + text;
            return text;
        }

        /// <summary>
        /// Holds one item line's quantity, price, discount, tax and totals, keeping the percent
        /// figures also as text.
        /// </summary>
        private class ItemRow
        {
            public int Code;
            public string Group;
            public string SubGroup;
            public string Description;
            public string Serial;
            public string TableNumber;
            public string FullName;
            public string Unit;
            public double Count;
            public double Price;
            public double Discount;
            public double DiscountPercent;
            public double UnitDiscount;
            public double NetUnitPrice;
            public double Tax;
            public double TaxPercent;
            public double Gross;
            public double Net;
            public double WithTax;
            public string DiscountPercentText;
            public string TaxPercentText;
        }
    }
}
