using System.Data.OleDb;
using ValdaLor.Code;
using wTsb7claefxbfDuGoWr;

namespace OvxVOkTn19lP6SIOlkw
{
    internal partial class r2AlMOTJn1QFA29xPWU : avdKQKluOEhu7rVyfa4
    {
        /// <summary>
        /// Builds a summary of the rows matching id in the table chosen by type: one "name:amount
        /// SEPARATOR column" line per row, with a leading newline.
        /// </summary>
        public static string dgXTfk7tm1(int id, int type)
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
                // Type 19 reads its label from ReqType instead of Name; any type other than 1, 2,
                // 3 or 19 leaves sql empty, so the command fails when executed.
                sql = "SELECT * FROM O_TaxBurdenDTO WHERE Id = " + id;
            }
            OleDbCommand cmd = new OleDbCommand(sql, EasyTaxpayer.DataAccess.Connection);

            OleDbDataReader oleDbDataReader = cmd.ExecuteReader();

            while (oleDbDataReader.Read())
            {
                if (type == 19)
                {
                    // double.Parse throws on a null or non-numeric Value, and the reader is then
                    // never closed.
                    text = text + oleDbDataReader["ReqType"].ToString() + ":" + Utils.ToNumberString(double.Parse(oleDbDataReader["Value"].ToString()), false) + "SEPARATOR" + oleDbDataReader["COLUMN"].ToString() + "\r\n";
                }
                else
                {
                    text = text + oleDbDataReader["Name"].ToString() + ":" + Utils.ToNumberString(double.Parse(oleDbDataReader["Value"].ToString()), false) + "SEPARATOR" + oleDbDataReader["COLUMN"].ToString() + "\r\n";
                }
            }
            oleDbDataReader.Close();

            // Drops the trailing "\r\n" left by the last row; with no rows the text stays empty
            // and only "\n" is returned.
            if (text.Length >= 2)
            {
                text = text.Substring(0, text.Length - 2);
            }
            text = "\n" + text;
            return text;
        }

        private class eyAZCo9a2SDyUJAWDOOZ
        {
            public int g5w9aD5JHCU;
            public string roQ9amwYR99;
            public string eVw9af0WEmb;
            public string oyD9aI6qhjB;
            public string aOv9ajDWpJe;
            public string KEm9axAwUbH;
            public string VCN9ayg1wHd;
            public string Esb9aVcR4ta;
            public double iso9aWNvBQs;
            public double PPF9a4K8Ayx;
            public double xJI9aboclPt;
            public double dMR9aSQprvl;
            public double eag9aYVsRyx;
            public double OSE9aidZAA0;
            public double ggj9ahEvhCf;
            public double hw99asN1Euh;
            public double zEZ9aTqnnIv;
            public double XEo9aeruZm7;
            public double y8Z9aM2hVUT;
            public string Alb9alZVOZE;
            public string uAf9awGg8XF;
        }
    }
}
