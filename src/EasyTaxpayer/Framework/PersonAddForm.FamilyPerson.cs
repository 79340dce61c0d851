/*
 * Rebuilds one family's rows in the PERSON table from the lookup rows in the Family table and from
 * the current form inputs. AddFamilyPerson reads every Family row to collect up to six PERSONRIN
 * values and a rent figure. It then deletes any PERSON rows that already hold those values for the
 * given family id, and inserts fresh rows numbered on from the highest existing PERSONCODE. Which
 * rows are inserted depends on the quantity text box and on the ethnicity combo box. All the work
 * runs on the shared Globals.oConn connection, which the method opens at the start and closes at
 * the end.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace EasyTaxpayer.Framework
{
    public partial class PersonAddForm : LocalForm
    {
        /// <summary>
        /// Add a family person record.
        /// </summary>
        private void AddFamilyPerson(int nContribution)
        {
            // Every command below is built on Globals.oConn, so this must run before the first
            // ExecuteReader.
            Utils.OpenConnection();
            // An empty string means "no Family row supplied this value", and each later delete and
            // insert step is skipped for an empty value.
            double nRent = 0;
            string sWifeRIN = "";
            string sEmployerRIN = "";
            string sLifeInsRIN = "";
            string sEmployerMed = "";
            string sPropTax = "";
            string sHouseRent = "";
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM Family", Globals.oConn);
            OleDbDataReader rdr = cmd.ExecuteReader();
            while (rdr.Read())
            {
                // Each test is a substring match rather than an equality check, so one row can
                // fill several slots: a RIN1 of "13" sets both sWifeRIN and sLifeInsRIN. When
                // several rows match the same digit, the last row read wins.
                if (rdr["RIN1"].ToString().Contains("1"))
                {
                    sWifeRIN = rdr["RIN2"].ToString();
                    // Rent is read only from rows that match "1". double.Parse throws if the Rent
                    // field is empty or not a number, and nRent stays 0 when no such row exists.
                    nRent = double.Parse(rdr["Rent"].ToString());
                }
                if (rdr["RIN1"].ToString().Contains("2"))
                {
                    sEmployerRIN = rdr["RIN2"].ToString();
                }
                if (rdr["RIN1"].ToString().Contains("3"))
                {
                    sLifeInsRIN = rdr["RIN2"].ToString();
                }
                if (rdr["RIN1"].ToString().Contains("4"))
                {
                    sEmployerMed = rdr["RIN2"].ToString();
                }
                if (rdr["RIN1"].ToString().Contains("6"))
                {
                    sPropTax = rdr["RIN2"].ToString();
                }
                if (rdr["RIN1"].ToString().Contains("9"))
                {
                    sHouseRent = rdr["RIN2"].ToString();
                }
            }
            // The reader must be closed before the same connection can run the DELETE and INSERT
            // commands below.
            rdr.Close();
            if (sWifeRIN != "")
            {
                // OleDb binds parameters by position, not by name, so the order of AddWithValue
                // calls must follow the placeholders in the SQL text.
                cmd = new OleDbCommand("DELETE FROM PERSON WHERE PERSONRIN=@RIn And FAMILYID=@FID", Globals.oConn);
                cmd.Parameters.AddWithValue("@RIn", sWifeRIN);
                cmd.Parameters.AddWithValue("@FID", nContribution);
                cmd.ExecuteNonQuery();
            }
            if (sEmployerRIN != "")
            {
                cmd = new OleDbCommand("DELETE FROM PERSON WHERE PERSONRIN=@RIn And FAMILYID=@FID",
                    Globals.oConn);
                cmd.Parameters.AddWithValue("@RIn", sEmployerRIN);
                cmd.Parameters.AddWithValue("@FID", nContribution);
                cmd.ExecuteNonQuery();
            }
            if (sLifeInsRIN != "")
            {
                cmd = new OleDbCommand("DELETE FROM PERSON WHERE PERSONRIN=@RIn And FAMILYID=@FID",
                    Globals.oConn);
                cmd.Parameters.AddWithValue("@RIn", sLifeInsRIN);
                cmd.Parameters.AddWithValue("@FID", nContribution);
                cmd.ExecuteNonQuery();
            }
            if (sEmployerMed != "")
            {
                cmd = new OleDbCommand("DELETE FROM PERSON WHERE PERSONRIN=@RIn And FAMILYID=@FID",
                    Globals.oConn);
                cmd.Parameters.AddWithValue("@RIn", sEmployerMed);
                cmd.Parameters.AddWithValue("@FID", nContribution);
                cmd.ExecuteNonQuery();
            }
            if (sPropTax != "")
            {
                cmd = new OleDbCommand("DELETE FROM PERSON WHERE PERSONRIN=@RIn And FAMILYID=@FID",
                    Globals.oConn);
                cmd.Parameters.AddWithValue("@RIn", sPropTax);
                cmd.Parameters.AddWithValue("@FID", nContribution);
                cmd.ExecuteNonQuery();
            }
            // The house-rent row is deleted only under the same combo-box condition that later
            // re-inserts it. When SelectedIndex is not 0, an existing house-rent row for this
            // family is left as it is.
            if (ethnicityComboBox.SelectedIndex == 0 && sHouseRent != "")
            {
                cmd = new OleDbCommand("DELETE FROM PERSON WHERE PERSONRIN=@RIn And FAMILYID=@FID",
                    Globals.oConn);
                cmd.Parameters.AddWithValue("@RIn", sHouseRent);
                cmd.Parameters.AddWithValue("@FID", nContribution);
                cmd.ExecuteNonQuery();
            }
            // Finds the highest code in use so that new rows get the codes that follow it.
            cmd = new OleDbCommand("SELECT MAX(PERSONCODE) FROM PERSON", Globals.oConn);
            int nMax = 0;
            try
            {
                // On an empty table MAX returns DBNull, the cast throws, the empty catch swallows
                // the exception, and numbering starts from 0, so the first insert gets code 1.
                nMax = (int)cmd.ExecuteScalar();
            }
            catch { }
            // int.Parse throws on text that is not a whole number. A negative value matches none
            // of the branches below, so none of the first three values is inserted.
            int nTp = int.Parse(quantityTextBox.Text);
            // The quantity picks which of the first three values get rows: 0 gives wife and
            // employer, 1 gives employer only, 2 gives wife only, and more than 2 gives wife,
            // employer and life insurance.
            if (nTp == 0)
            {
                if (sWifeRIN != "")
                {
                    // Each insert raises nMax first, so codes run in a row with no gaps. With an
                    // existing maximum of 10, the wife row gets 11 and the employer row gets 12.
                    nMax = nMax + 1;
                    // The VALUES list has no column names, so the four parameters must match the
                    // column order of the PERSON table: code, PERSONRIN, FAMILYID and amount.
                    cmd = new OleDbCommand("INSERT INTO PERSON Values(@COde,@RIn,@FID,@Amo)", Globals.oConn);
                    cmd.Parameters.AddWithValue("@COde", nMax);
                    cmd.Parameters.AddWithValue("@RIn", sWifeRIN);
                    cmd.Parameters.AddWithValue("@FID", nContribution);
                    cmd.Parameters.AddWithValue("@Amo", 0);
                    cmd.ExecuteNonQuery();
                }
                if (sEmployerRIN != "")
                {
                    nMax = nMax + 1;
                    cmd = new OleDbCommand("INSERT INTO PERSON Values(@COde,@RIn,@FID,@Amo)", Globals.oConn);
                    cmd.Parameters.AddWithValue("@COde", nMax);
                    cmd.Parameters.AddWithValue("@RIn", sEmployerRIN);
                    cmd.Parameters.AddWithValue("@FID", nContribution);
                    cmd.Parameters.AddWithValue("@Amo", 0);
                    cmd.ExecuteNonQuery();
                }
            }
            else if (nTp == 1)
            {
                if (sEmployerRIN != "")
                {
                    nMax = nMax + 1;
                    cmd = new OleDbCommand("INSERT INTO PERSON Values(@COde,@RIn,@FID,@Amo)", Globals.oConn);
                    cmd.Parameters.AddWithValue("@COde", nMax);
                    cmd.Parameters.AddWithValue("@RIn", sEmployerRIN);
                    cmd.Parameters.AddWithValue("@FID", nContribution);
                    cmd.Parameters.AddWithValue("@Amo", 0);
                    cmd.ExecuteNonQuery();
                }
            }
            else if (nTp == 2)
            {
                if (sWifeRIN != "")
                {
                    nMax = nMax + 1;
                    cmd = new OleDbCommand("INSERT INTO PERSON Values(@COde,@RIn,@FID,@Amo)", Globals.oConn);
                    cmd.Parameters.AddWithValue("@COde", nMax);
                    cmd.Parameters.AddWithValue("@RIn", sWifeRIN);
                    cmd.Parameters.AddWithValue("@FID", nContribution);
                    cmd.Parameters.AddWithValue("@Amo", 0);
                    cmd.ExecuteNonQuery();
                }
            }
            else if (nTp > 2)
            {
                if (sWifeRIN != "")
                {
                    nMax = nMax + 1;
                    cmd = new OleDbCommand("INSERT INTO PERSON Values(@COde,@RIn,@FID,@Amo)", Globals.oConn);
                    cmd.Parameters.AddWithValue("@COde", nMax);
                    cmd.Parameters.AddWithValue("@RIn", sWifeRIN);
                    cmd.Parameters.AddWithValue("@FID", nContribution);
                    cmd.Parameters.AddWithValue("@Amo", 0);
                    cmd.ExecuteNonQuery();
                }
                if (sEmployerRIN != "")
                {
                    nMax = nMax + 1;
                    cmd = new OleDbCommand("INSERT INTO PERSON Values(@COde,@RIn,@FID,@Amo)", Globals.oConn);
                    cmd.Parameters.AddWithValue("@COde", nMax);
                    cmd.Parameters.AddWithValue("@RIn", sEmployerRIN);
                    cmd.Parameters.AddWithValue("@FID", nContribution);
                    cmd.Parameters.AddWithValue("@Amo", 0);
                    cmd.ExecuteNonQuery();
                }
                if (sLifeInsRIN != "")
                {
                    nMax = nMax + 1;
                    cmd = new OleDbCommand("INSERT INTO PERSON Values(@COde,@RIn,@FID,@Amo)", Globals.oConn);
                    cmd.Parameters.AddWithValue("@COde", nMax);
                    cmd.Parameters.AddWithValue("@RIn", sLifeInsRIN);
                    cmd.Parameters.AddWithValue("@FID", nContribution);
                    // This is the only row with a computed amount, the rent times the quantity. A
                    // rent of 150 and a quantity of 4 stores 600.
                    cmd.Parameters.AddWithValue("@Amo", nRent * nTp);
                    cmd.ExecuteNonQuery();
                }
            }
            // The employer-medical and property-tax rows are inserted whenever their values were
            // found, whatever the quantity is.
            if (sEmployerMed != "")
            {
                nMax = nMax + 1;
                cmd = new OleDbCommand("INSERT INTO PERSON Values(@COde,@RIn,@FID,@Amo)", Globals.oConn);
                cmd.Parameters.AddWithValue("@COde", nMax);
                cmd.Parameters.AddWithValue("@RIn", sEmployerMed);
                cmd.Parameters.AddWithValue("@FID", nContribution);
                cmd.Parameters.AddWithValue("@Amo", 0);
                cmd.ExecuteNonQuery();
            }
            if (sPropTax != "")
            {
                nMax = nMax + 1;
                cmd = new OleDbCommand("INSERT INTO PERSON Values(@COde,@RIn,@FID,@Amo)", Globals.oConn);
                cmd.Parameters.AddWithValue("@COde", nMax);
                cmd.Parameters.AddWithValue("@RIn", sPropTax);
                cmd.Parameters.AddWithValue("@FID", nContribution);
                cmd.Parameters.AddWithValue("@Amo", 0);
                cmd.ExecuteNonQuery();
            }
            // This uses the same condition as the matching delete above, so the house-rent row is
            // removed and re-added only when the first combo-box entry is selected.
            if (ethnicityComboBox.SelectedIndex == 0 && sHouseRent != "")
            {
                nMax = nMax + 1;
                cmd = new OleDbCommand("INSERT INTO PERSON Values(@COde,@RIn,@FID,@Amo)", Globals.oConn);
                cmd.Parameters.AddWithValue("@COde", nMax);
                cmd.Parameters.AddWithValue("@RIn", sHouseRent);
                cmd.Parameters.AddWithValue("@FID", nContribution);
                cmd.Parameters.AddWithValue("@Amo", 0);
                cmd.ExecuteNonQuery();
            }
            // Closes the shared connection that was opened at the start. Any exception thrown
            // earlier in the method exits before this line is reached.
            Globals.oConn.Close();
        }
    }
}
