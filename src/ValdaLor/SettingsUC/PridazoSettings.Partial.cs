/*
 * Backs a settings panel that loads connection and bill display options into its controls, lets
 * the user test opening a report workbook, and writes the choices back to two databases. Init must
 * run after construction. It fills the controls from TaxAppSettings and Utils.DisplayData and,
 * depending on MyApp.Software, picks which group boxes show and where they sit. The cell addresses
 * E3 to J3 map to report combo indexes 0 to 5 in Init, Save and Test alike, so all three switches
 * must stay in step. The three change handlers keep cmb_BillPay enabled only while the pay
 * checkbox is checked and the bill type index is 0.
 */
using System;
using System.Drawing;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Classes;

namespace ValdaLor.SettingsUC
{
    public partial class PridazoSettings : UserControl
    {
        public PridazoSettings()
            : base()
        {
            InitializeComponent();
        }

        public void Init()
        {
            cmb_BillNo.SelectedIndex = 0;
            cmb_BillPay.SelectedIndex = 0;
            cmb_BillType.SelectedIndex = 0;
            cmb_BillPattern.SelectedIndex = 0;
            this.cmb_BillInvalidDate.SelectedIndex = 0;
            this.cmb_BillUpdateDate.SelectedIndex = 0;

            this.chk_Connection.Checked = TaxAppSettings.ConnectionLocal;
            txt_ConnectionFirst.Text = TaxAppSettings.ConnectionFirst;
            if (MyApp.Software == Constants.Softwares.Taxpayer)
            {
                group_PridazoTest.Visible = true;
                group_Pridazo.Visible = false;
                group_Other.Visible = true;

                // In taxpayer mode the test group moves into the slot of the hidden group_Pridazo,
                // which the designer places at 3,3.
                group_PridazoTest.Location = group_Pridazo.Location;
                if (TaxAppSettings.ConnectionLocal)
                {
                    group_Other.Visible = false;
                }
                else
                {
                    // Raises group_Other by group_Pridazo's height, so that with designer values Y
                    // goes from 340 to 340 - 110 = 230, just below the relocated test group.
                    group_Other.Location = new Point(group_Other.Location.X, group_Other.Location.Y - group_Pridazo.Size.Height);
                }
            }
            else
            {
                group_PridazoTest.Visible = false;
                group_Pridazo.Visible = true;
                group_Other.Visible = true;
                // The test group has not been moved in this branch, so group_Other takes the test
                // group's designer position, 3,119.
                group_Other.Location = this.group_PridazoTest.Location;
            }

            
            if (MyApp.MultiTax)
            {
                // Builds folder, backslash, machine name, underscore, serial number and extension.
                // With folder Bills, machine PC1 and serial 42 the text is Bills\PC1_42 followed
                // by the extension.
                this.txt_PridazoTestPath.Text = FixedData.myFixedShared.Default.BillFolderName + "\\" + Environment.MachineName + "_" + MyApp.SerialNumber + FixedData.myFixedFI.Default.ExcelExtantionNew;
            }
            else
            {
                this.txt_PridazoTestPath.Text = MyApp.FolderPath + FixedData.myFixedFI.Default.ExcelExtantionNew;
            }
            // A stored address outside E3 to J3 matches no case and keeps this index 0.
            cmb_PridazoTestReportPath.SelectedIndex = 0;
            switch (TaxAppSettings.BillStartAddress)
            {
                case "E3":
                    cmb_PridazoTestReportPath.SelectedIndex = 0;
                    break;
                case "F3":
                    cmb_PridazoTestReportPath.SelectedIndex = 1;
                    break;
                case "G3":
                    cmb_PridazoTestReportPath.SelectedIndex = 2;
                    break;
                case "H3":
                    cmb_PridazoTestReportPath.SelectedIndex = 3;
                    break;
                case "I3":
                    cmb_PridazoTestReportPath.SelectedIndex = 4;
                    break;
                case "J3":
                    cmb_PridazoTestReportPath.SelectedIndex = 5;
                    break;
            }

            // Each stored index must lie within its combo's item count (four for the pattern, two
            // for the others), or the SelectedIndex setter throws. BillPattern is set after
            // BillType, so a nonzero pattern makes its handler force the type back to 0.
            cmb_BillNo.SelectedIndex = Utils.DisplayData.BillNo;
            cmb_BillPay.SelectedIndex = Utils.DisplayData.BillPay;
            cmb_BillPayEnable.Checked = Utils.DisplayData.BillPayEnable;
            cmb_BillType.SelectedIndex = Utils.DisplayData.BillType;
            cmb_BillPattern.SelectedIndex = Utils.DisplayData.BillPattern;
            this.cmb_BillInvalidDate.SelectedIndex = Utils.DisplayData.BillInvalidDate;
            this.cmb_BillUpdateDate.SelectedIndex = Utils.DisplayData.BillUpdateDate;
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            // True when the local checkbox differs from the stored mode. It must be read before
            // that stored mode is overwritten.
            bool ConnectionOld = (TaxAppSettings.ConnectionLocal == chk_Connection.Checked ? false : true);

            // Stays empty if no report index is selected.
            string PridazoOledbExcel = "";
            switch (cmb_PridazoTestReportPath.SelectedIndex)
            {
                case 0:
                    PridazoOledbExcel = "E3";
                    break;
                case 1:
                    PridazoOledbExcel = "F3";
                    break;
                case 2:
                    PridazoOledbExcel = "G3";
                    break;
                case 3:
                    PridazoOledbExcel = "H3";
                    break;
                case 4:
                    PridazoOledbExcel = "I3";
                    break;
                case 5:
                    PridazoOledbExcel = "J3";
                    break;
            }

            TaxAppSettings.ConnectionLocal = chk_Connection.Checked;
            TaxAppSettings.ConnectionFirst = txt_ConnectionFirst.Text.Trim();

            Utils.OpenConnectionLocal();
            // Doubling single quotes keeps a path that contains an apostrophe inside the SQL
            // string literal. The bool is formatted as True or False.
            TaxAppSettings.SaveConnectionSetting(string.Format("setting_pridazo_connection_list SET connection = '{0}', connection_local = {1}, endessroad_start_address = '{2}'", txt_ConnectionFirst.Text.Trim().Replace("'", "''"), chk_Connection.Checked, PridazoOledbExcel));
            // Closes the local connection opened two lines above before the other database is
            // opened.
            TaxAppSettings.LocalDb.Close();

            Utils.OpenConnection();

            // Arguments pair up as name and value. Pattern 0, type 1, checkbox on, pay 0, no 1,
            // invalid 0, update 1 give "22_pattern = 0, 21_type = 1, 1_2_4_3_7_same_fi = 'True',
            // 1_2_4_3_6_pay = 0, 1_2_4_3_5_no = 1, 23_invalid_date = '0', 24_update_date = '1'".
            string strSqlUpdate = string.Format("22_pattern = {0}, {1} = {2}, {3} = '{4}', {5} = {6}, {7} = {8}, {9} = '{10}', {11} = '{12}'",
                cmb_BillPattern.SelectedIndex, "21_type", cmb_BillType.SelectedIndex,
                "1_2_4_3_7_same_fi", cmb_BillPayEnable.Checked, "1_2_4_3_6_pay", cmb_BillPay.SelectedIndex,
                "1_2_4_3_5_no", cmb_BillNo.SelectedIndex, "23_invalid_date", this.cmb_BillInvalidDate.SelectedIndex,
                "24_update_date", this.cmb_BillUpdateDate.SelectedIndex);

            TaxAppSettings.SaveOtherSetting("setting_pridazo_table SET " + strSqlUpdate);
            TaxAppSettings.Db.Close();

            // Makes Utils.DisplayData match what was just written, which the next Init reads back.
            Utils.DisplayData.BillNo = cmb_BillNo.SelectedIndex;
            Utils.DisplayData.BillPay = cmb_BillPay.SelectedIndex;
            Utils.DisplayData.BillPayEnable = cmb_BillPayEnable.Checked;
            Utils.DisplayData.BillType = cmb_BillType.SelectedIndex;
            Utils.DisplayData.BillPattern = cmb_BillPattern.SelectedIndex;
            Utils.DisplayData.BillInvalidDate = this.cmb_BillInvalidDate.SelectedIndex;
            Utils.DisplayData.BillUpdateDate = this.cmb_BillUpdateDate.SelectedIndex;
            // The restart happens only in taxpayer mode when the local or remote choice changed.
            // Any other save just shows a confirmation.
            if (MyApp.Software == Constants.Softwares.Taxpayer && ConnectionOld)
            {
                MessageBoxFa.Show("توجه : \r\nاين برنامه براي اعمال تنظيمات بسته خواهد شد. \r\n" + "نام سيستم کامپيوتري يا اينترنتي محلي انتخاب شده لطفا مجددا برنامه را باز کنيد و بررسي کنيد.", "پيغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);

                Utils.RestartApp();
            }
            else
            {
                MessageBoxFa.Show("تنظميات با موفقيت ذخيره گرديد", "پيغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);

            }
        }

        /// <summary>
        /// Checks three things in turn: a nonblank folder, an existing workbook file, then whether
        /// an OLE DB connection to it opens. Each failure shows the same error message.
        /// </summary>
        private void btn_Test_Click(object sender, EventArgs e)
        {
            if (txt_ConnectionFirst.Text.Trim() == "")
            {
                MessageBoxFa.Show("خطا در مسير انتخاب شده " + this.cmb_PridazoTestReportPath.Text + " \r\n", "پيغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            string oldName = "";
            string fileName = "";
            string endQuery = "";
            string tableName = "";

            // GetReportFile fills fileName and endQuery through ref from the cell address. With no
            // selection they stay empty.
            switch (cmb_PridazoTestReportPath.SelectedIndex)
            {
                case 0:
                    MyApp.GetReportFile("E3", ref oldName, ref fileName, ref endQuery, ref tableName);
                    break;
                case 1:
                    MyApp.GetReportFile("F3", ref oldName, ref fileName, ref endQuery, ref tableName);
                    break;
                case 2:
                    MyApp.GetReportFile("G3", ref oldName, ref fileName, ref endQuery, ref tableName);
                    break;
                case 3:
                    MyApp.GetReportFile("H3", ref oldName, ref fileName, ref endQuery, ref tableName);
                    break;
                case 4:
                    MyApp.GetReportFile("I3", ref oldName, ref fileName, ref endQuery, ref tableName);
                    break;
                case 5:
                    MyApp.GetReportFile("J3", ref oldName, ref fileName, ref endQuery, ref tableName);
                    break;
            }
            // The existence check uses the trimmed folder and the Excel extension.
            if (!File.Exists(txt_ConnectionFirst.Text.Trim() + fileName + FixedData.myFixedFI.Default.ExcelExtantionNew))
            {
                MessageBoxFa.Show("خطا در مسير انتخاب شده " + this.cmb_PridazoTestReportPath.Text + " \r\n", "پيغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            // The connection string joins the OleDBConnection prefix, the folder text, the file
            // name, the OLE DB extension and endQuery.
            OleDbConnection testConnection = new OleDbConnection(FixedData.myFixedTaxApp.Default.OleDBConnection + txt_ConnectionFirst.Text + fileName + FixedData.myFixedFI.Default.OleDbExtantionNew + endQuery);
            try
            {
                testConnection.Open();
                testConnection.Close();
                MessageBoxFa.Show("اتصال با موفقيت برقرار شد " + this.cmb_PridazoTestReportPath.Text + " \r\n", "پيغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
            catch
            {
                // Close is allowed on a connection that never opened, so this runs whether Open or
                // something after it threw.
                testConnection.Close();
                MessageBoxFa.Show("خطا در مسير انتخاب شده " + this.cmb_PridazoTestReportPath.Text + " \r\n", "پيغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
        }

        /// <summary>
        /// A single click selects the whole read-only path.
        /// </summary>
        private void txt_PridazoTestPath_Click(object sender, EventArgs e)
        {
            this.txt_PridazoTestPath.SelectAll();
        }



        /// <summary>
        /// Only pattern 0 lets the user choose a type. Any other pattern locks the type at index 0,
        /// and when that changes the index it fires cmb_Type_SelectedIndexChanged, which then locks
        /// cmb_BillPay.
        /// </summary>
        private void cbo_BillPattern_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmb_BillPattern.SelectedIndex == 0)
            {
                cmb_BillType.Enabled = true;
            }
            else
            {
                cmb_BillType.Enabled = false;
                cmb_BillType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Type 0 leaves cmb_BillPay enabled according to the checkbox. Other types lock it at
        /// index 0.
        /// </summary>
        private void cmb_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_BillType.SelectedIndex == 0)
            {
                cmb_BillPay.Enabled = cmb_BillPayEnable.Checked;
            }
            else
            {
                cmb_BillPay.Enabled = false;
                cmb_BillPay.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Applies the same rule from the checkbox side, but when it disables cmb_BillPay it leaves
        /// the pay index as it was.
        /// </summary>
        private void cmb_CurBill_CheckedChanged(object sender, EventArgs e)
        {
            this.cmb_BillPay.Enabled = this.cmb_BillPayEnable.Checked && this.cmb_BillType.SelectedIndex == 0 ?
                true : false;
        }
    }
}
