/*
 * Builds and rebuilds the column layout of the factor list view, maps each column header text to a
 * matching _AccFa resource string, and flips a factor's shown state in the database. SetColumns
 * clears and re-adds the columns according to DocType and ProgramSettings.Software.
 * ColumnButton_Click calls SetColumns, then drops the columns the user stopped through CustomShow,
 * then calls LoadMode. The two mapping methods hold the same switch, case for case.
 * ShowFactorButton_Click needs a selected row whose Tag holds the factor's int row id.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;

using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using EasyTaxpayer.Tools;

namespace EasyTaxpayer.Factor
{
    public partial class FactorListForm : LocalForm
    {
        #region Functions

        /// <summary>
        /// Maps a header added by SetColumns to its _AccFa counterpart. Name and Article both map
        /// to the same string, and both row id headers map to an empty string. Case labels must be
        /// constants, so every res_ value used here is a compile-time string.
        /// </summary>
        private string VerifyColumnNameEn(string v)
        {
            // Stays empty for any header no case matches, so callers can treat an empty result as
            // "no counterpart".
            string r = "";

            switch (v)
            {
                case res_Number_ColumnName:
                    r = res_Number_ColumnName_AccFa;
                    break;
                case res_Code_ColumnName:
                    r = res_Code_ColumnNameTwo_AccFa;
                    break;
                case res_Name_ColumnName:
                case res_Article_ColumnName:
                    r = res_Name_ColumnNameThree_AccFa;
                    break;
                case res_Amount_ColumnName:
                    r = res_Amount_ColumnName_AccFa;
                    break;
                case res_Price_ColumnName:
                    r = res_Price_ColumnName_AccFa;
                    break;
                case res_Sum_ColumnName:
                    r = res_Sum_ColumnName_AccFa;
                    break;
                case res_TaxText_ColumnName:
                    r = res_TaxText_ColumnName_AccFa;
                    break;
                case res_Vat_ColumnName:
                    r = res_Vat_ColumnName_AccFa;
                    break;
                case res_NetSum_ColumnName:
                    r = res_NetSum_ColumnName_AccFa;
                    break;
                case res_Date_ColumnName:
                    r = res_Date_ColumnName_AccFa;
                    break;
                case res_Owner_ColumnName:
                    r = res_Owner_ColumnName_AccFa;
                    break;
                case res_Sharh_ColumnName:
                    r = res_Comment_ColumnName_AccFa;
                    break;
                case res_RowIdAccFa_ColumnName:
                case res_InputRowId_ColumnName:
                    r = "";
                    break;
                case res_Code_ColumnName_AccFa:
                    r = res_FactorNo_ColumnName_AccFa;
                    break;
                default:
                    // The two tax headers are built at run time from Utils.DisplayData.TaxText, so
                    // they cannot be case labels and are compared here. These are the same strings
                    // SetColumns adds as its tax rate and tax amount columns.
                    string vt = Utils.DisplayData.TaxText + res_DisplayData_TaxText_ColumnName,
                           vtkh = Utils.DisplayData.TaxText;
                    if (v == vt)
                    {
                        r = res_TaxRateAccFa_ColumnName;
                    }

                    if (v == vtkh)
                    {
                        r = res_TaxAmountAccFa_ColumnName;
                    }
                    break;
            }

            return r;
        }

        /// <summary>
        /// Same mapping as VerifyColumnNameEn, case for case. A header added to or renamed in
        /// SetColumns needs a matching case in both methods, or one of them returns an empty string
        /// for it.
        /// </summary>
        private string VerifyColumnName(string c)
        {
            string r = "";

            switch (c)
            {
                case res_Number_ColumnName:
                    r = res_Number_ColumnName_AccFa;
                    break;
                case res_Code_ColumnName:
                    r = res_Code_ColumnNameTwo_AccFa;
                    break;
                case res_Name_ColumnName:
                case res_Article_ColumnName:
                    r = res_Name_ColumnNameThree_AccFa;
                    break;
                case res_Amount_ColumnName:
                    r = res_Amount_ColumnName_AccFa;
                    break;
                case res_Price_ColumnName:
                    r = res_Price_ColumnName_AccFa;
                    break;
                case res_Sum_ColumnName:
                    r = res_Sum_ColumnName_AccFa;
                    break;
                case res_TaxText_ColumnName:
                    r = res_TaxText_ColumnName_AccFa;
                    break;
                case res_Vat_ColumnName:
                    r = res_Vat_ColumnName_AccFa;
                    break;
                case res_NetSum_ColumnName:
                    r = res_NetSum_ColumnName_AccFa;
                    break;
                case res_Date_ColumnName:
                    r = res_Date_ColumnName_AccFa;
                    break;
                case res_Owner_ColumnName:
                    r = res_Owner_ColumnName_AccFa;
                    break;
                case res_Sharh_ColumnName:
                    r = res_Comment_ColumnName_AccFa;
                    break;
                case res_RowIdAccFa_ColumnName:
                case res_InputRowId_ColumnName:
                    r = "";
                    break;
                case res_Code_ColumnName_AccFa:
                    r = res_FactorNo_ColumnName_AccFa;
                    break;
                default:
                    string vt = Utils.DisplayData.TaxText + res_DisplayData_TaxText_ColumnName,
                           vtkh = Utils.DisplayData.TaxText;
                    if (c == vt)
                    {
                        r = res_TaxRateAccFa_ColumnName;
                    }

                    if (c == vtkh)
                    {
                        r = res_TaxAmountAccFa_ColumnName;
                    }
                    break;
            }

            return r;
        }

        #endregion

        #region Events

        #region Clicks

        private void ShowFactorButton_Click(object sender, EventArgs e)
        {
            // Only the first selected item is used. With no selection, SelectedItems[0] throws. A
            // Tag that is not a boxed int throws InvalidCastException.
            int rowId = (int)FactorsListView.SelectedItems[0].Tag;

            Utils.OpenConnection();

            // The command text is assembled from five resource fragments with dbPrefix between
            // each, and the row id appended last. The connection opened just above is closed right
            // after the call.
            Cmd.ExecuteNonQuery(res_ShowFactor_CmdText + dbPrefix + res_ShowFactor_CmdTextTwo + dbPrefix + res_ShowFactor_CmdTextThree + dbPrefix + res_ShowFactor_CmdTextFour + dbPrefix + res_ShowFactor_CmdTextFive + rowId.ToString());

            Cmd.DCmd.Close();

            // Flips the row's icon between image 0 and no image (-1) in place, so the list is not
            // reloaded after the update.
            if (FactorsListView.SelectedItems[0].ImageIndex == 0)
            {
                FactorsListView.SelectedItems[0].ImageIndex = -1;
            }
            else
            {
                FactorsListView.SelectedItems[0].ImageIndex = 0;
            }

            // Clearing the selection means the next click acts only on a row the user picks again.
            FactorsListView.SelectedItems.Clear();
        }

        private void ColumnButton_Click(object sender, EventArgs e)
        {
            ShowSettingsForm sf = new ShowSettingsForm(Text, Values);
            // Columns are rebuilt only when the settings dialog returns OK. Cancel leaves the list
            // as it was.
            if (sf.ShowDialog() == DialogResult.OK)
            {
                AutoProgressForm tscr = new AutoProgressForm();
                tscr.Show();

                // The list view is hidden while its columns are removed and re-added.
                FactorsListView.Visible = false;

                SetColumns();

                List<CustomShow> Stopeds = CustomShow.GetList(Text);
                // Walks from the last column down so each RemoveAt leaves lower indexes unchanged.
                // With 15 columns and stopped indexes {3, 5}, removing 5 first keeps column 3
                // where CustomShow recorded it. ColumnIndex therefore refers to positions in the
                // full layout built by SetColumns.
                for (int i = FactorsListView.Columns.Count - 1; i >= 0; i--)
                {
                    // Local copy of the index for the FindIndex predicate.
                    var _i = i;
                    if (Stopeds.FindIndex(c => c.ColumnIndex == _i) >= 0)
                    {
                        FactorsListView.Columns.RemoveAt(i);
                    }
                }

                // Runs only after the column set is final, so rows are loaded against the reduced
                // layout.
                LoadMode();

                tscr.Close();
            }
        }

        #endregion
        #endregion

        #region Methods
        private void SetColumns()
        {
            // Empties the list from the end before the full layout is rebuilt.
            for (int i = FactorsListView.Columns.Count - 1; i >= 0; i--)
            {
                FactorsListView.Columns.RemoveAt(i);
            }

            // A narrow unnamed first column. Number keeps the default width. Every later column is
            // 90 or 100 wide.
            FactorsListView.Columns.Add("", 24);
            FactorsListView.Columns.Add(res_Number_ColumnName);
            FactorsListView.Columns.Add(res_Code_ColumnName, 90);
            // BuyFactor and ReturnFactor use the Article header, and every other type uses Name.
            // Both map to the same _AccFa string.
            switch (DocType)
            {
                case DocTypes.BuyFactor:
                case DocTypes.ReturnFactor:
                    FactorsListView.Columns.Add(res_Article_ColumnName, 100);
                    break;
                default:
                    FactorsListView.Columns.Add(res_Name_ColumnName, 100);
                    break;
            }

            FactorsListView.Columns.Add(res_Amount_ColumnName, 90);
            FactorsListView.Columns.Add(res_Price_ColumnName, 100);
            FactorsListView.Columns.Add(res_Sum_ColumnName, 100);
            // Tax rate header, TaxText plus a suffix, followed later by the plain TaxText header.
            // Their positions are what CustomShow indexes point to.
            FactorsListView.Columns.Add(Utils.DisplayData.TaxText + res_DisplayData_TaxText_ColumnName, 100);
            FactorsListView.Columns.Add(res_Vat_ColumnName, 100);
            FactorsListView.Columns.Add(res_NetSum_ColumnName, 100);
            FactorsListView.Columns.Add(Utils.DisplayData.TaxText, 100);
            // The header carries the current currency label between two resource fragments.
            FactorsListView.Columns.Add(res_NetSum_ColumnNameTwo + CurrencyLabel.Currency + res_NetSum_ColumnNameTwo_Suffix, 100);
            FactorsListView.Columns.Add(res_Sharh_ColumnName, 100);
            // Thirteen columns exist at this point. Outside PreSellFactor, the Accounting,
            // AccountingPlus and AS settings add one row id column. BuyFactor and BackFactor get
            // RowIdAccFa, and other types get InputRowId.
            if (DocType != DocTypes.PreSellFactor)
            {
                switch (ProgramSettings.Software)
                {
                    case Constants.Softwares.Accounting:
                    case Constants.Softwares.AccountingPlus:
                    case Constants.Softwares.AS:
                        switch (DocType)
                        {
                            case DocTypes.BuyFactor:
                            case DocTypes.BackFactor:
                                FactorsListView.Columns.Add(res_RowIdAccFa_ColumnName, 100);
                                break;
                            default:
                                FactorsListView.Columns.Add(res_InputRowId_ColumnName, 100);
                                break;
                        }
                        break;
                }
            }

            // AccountingPlus and AS also get the _AccFa code column. For example, AS with a type
            // other than PreSellFactor, BuyFactor or BackFactor ends with 15 columns: InputRowId
            // at 13 and the code column at 14. Accounting ends with 14, and PreSellFactor always
            // ends with 13.
            if (DocType != DocTypes.PreSellFactor)
            {
                switch (ProgramSettings.Software)
                {
                    case Constants.Softwares.AccountingPlus:
                    case Constants.Softwares.AS:
                        FactorsListView.Columns.Add(res_Code_ColumnName_AccFa, 100);
                        break;
                }
            }
        }

        /// <summary>
        /// On an explicit dispose the designer components are released first, then the base form
        /// disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion
    }
}
