/*
 * Edits print options for five tabbed documents. Each document has a description with an on/off
 * flag, a signature count with up to four signature titles, flags for printing the signature and a
 * digital imprint, and a signature image kept as a numbered logo file in the startup folder's
 * Images directory. The constructor builds the controls, then removes or renames tab pages to suit
 * the running software. Init must be called next: it fills the controls from a freshly read
 * DisplayInfo and from the show flags in Utils.DisplayData. Save copies the controls into
 * Utils.DisplayData, replaces every SignsDesc row through one parameterised statement, writes the
 * field flags back and calls SaveValues, while a picked image is copied to disk at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace ValdaLor.SettingsUC
{
    /// <summary>
    /// Entry i of SignDescList (0 to 4) is bound to the controls whose names end in i+1 and to the
    /// (i+1)-th tab page as built. Removing a tab in the constructor only hides its controls, so
    /// Init and Save still read and write all five entries.
    /// </summary>
    public class PrintSettings : UserControl
    {
        /// <summary>
        /// Read in Init and used only there to fill the controls; saving writes to
        /// Utils.DisplayData, not to this object.
        /// </summary>
        private DisplayInfo _DisplayInfo;
        /// <summary>
        /// Disposed in Dispose when not null; InitializeComponent does not assign it.
        /// </summary>
        private IContainer components;
        private GroupBox grpCustom;
        private CheckedListBox lstDefaultFields;
        private Button btnSave;
        /// <summary>
        /// One dialog shared by the five picture click handlers; its filter limits the choice to
        /// bmp, jpg, png, gif and ico files.
        /// </summary>
        private OpenFileDialog odlPhotoPath;
        private StatusStrip strDefaultFields;
        private ToolStripButton btnSelectAll;
        private ToolStripButton btnDeselectAll;
        /// <summary>
        /// InitializeComponent adds its five pages in a fixed order, and the constructor removes
        /// pages by position within that order.
        /// </summary>
        private TabControl tabIntroduce;
        private TabPage tbDeclarationFormPrintSetting;
        private TabPage tbTaxBalancePaymentInformationPrintSetting;
        private TabPage tbCollectionCertificatePrintSetting;
        private GroupBox grbSign1;
        private ComboBox cmbSignCount1;
        private TextBox txtSign14;
        private TextBox txtSign13;
        private TextBox txtSign12;
        private Label lblTitle14;
        private TextBox txtSign11;
        private Label lblTitle13;
        private Label lblTitle12;
        private Label lblSignImage1;
        private Label lblCount1;
        private Label lblTitle11;
        private PictureBox picSignPath1;
        private GroupBox grbDescription1;
        private TextBox txtDescription1;
        private TabPage tbAssemblyPrintSetting;
        private TabPage tbTaxBalancePaymentPrintSetting;
        private CheckBox chkDigitalSignImprint1;
        private CheckBox chkSignImprint1;
        private GroupBox grbSign2;
        private TextBox txtSign24;
        private TextBox txtSign23;
        private TextBox txtSign22;
        private TextBox txtSign21;
        private CheckBox chkDigitalSignImprint2;
        private CheckBox chkSignImprint2;
        private ComboBox cmbSignCount2;
        private Label lblTitle24;
        private Label lblTitle23;
        private Label lblTitle22;
        private Label lblSignImage2;
        private Label lblCount2;
        private Label lblTitle21;
        private PictureBox picSignPath2;
        private GroupBox grbDescription2;
        private TextBox txtDescription2;
        private GroupBox grbSign3;
        private CheckBox chkDigitalSignImprint3;
        private CheckBox chkSignImprint3;
        private ComboBox cmbSignCount3;
        private TextBox txtSign34;
        private TextBox txtSign33;
        private TextBox txtSign32;
        private Label lblTitle34;
        private TextBox txtSign31;
        private Label lblTitle33;
        private Label lblTitle32;
        private Label lblSignImage3;
        private Label lblCount3;
        private Label lblTitle31;
        private PictureBox picSignPath3;
        private GroupBox grbDescription3;
        private TextBox txtDescription3;
        private GroupBox grbSign4;
        private CheckBox chkDigitalSignImprint4;
        private CheckBox chkSignImprint4;
        private ComboBox cmbSignCount4;
        private TextBox txtSign44;
        private TextBox txtSign43;
        private TextBox txtSign42;
        private Label lblTitle44;
        private TextBox txtSign41;
        private Label lblTitle43;
        private Label lblTitle42;
        private Label lblSignImage4;
        private Label lblCount4;
        private Label lblTitle41;
        private PictureBox picSignPath4;
        private GroupBox grbDescription4;
        private TextBox txtDescription4;
        private GroupBox grbSign5;
        private CheckBox chkDigitalSignImprint5;
        private CheckBox chkSignImprint5;
        private ComboBox cmbSignCount5;
        private TextBox txtSign54;
        private TextBox txtSign53;
        private TextBox txtSign52;
        private Label lblTitle54;
        private TextBox txtSign51;
        private Label lblTitle53;
        private Label lblTitle52;
        private Label lblSignImage5;
        private Label lblCount5;
        private Label lblTitle51;
        private PictureBox picSignPath5;
        private GroupBox grbDescription5;
        private TextBox txtDescription5;
        private CheckBox chkDescription1;
        private CheckBox chkDescription2;
        private CheckBox chkDescription3;
        private CheckBox chkDescription4;
        private CheckBox chkDescription5;
        /// <summary>
        /// Maps each item position in lstDefaultFields to the ShowValues index of its title; empty
        /// titles are skipped, so positions and indexes can differ. Example: titles {"A", "", "B"}
        /// give items A and B with map {0, 2}, so item 1 saves to ShowValues[2].
        /// </summary>
        private readonly List<int> _MapIndexes = new List<int>();
        /// <summary>
        /// Titles of the fields the list offers, by their ShowValues index. No file in src holds them, so the list
        /// offers none.
        /// </summary>
        private static readonly string[] FieldsTitle = new string[0];

        // Constructor
        public PrintSettings()
        {
            // Must run first, because the switch below edits the TabPages this call creates.
            this.InitializeComponent();

            // Pages are removed from the highest index down so that each RemoveAt still names a
            // page by its original position; removing in rising order would shift later pages left
            // and remove the wrong ones. A software not listed here keeps all five pages.
            switch (EasyTaxpayer.Program.Software)
            {
                case ValdaLor.Classes.Constants.Softwares.AccountingPlus:
                    // Only the original fourth page goes, leaving original pages 0, 1, 2 and 4.
                    this.tabIntroduce.TabPages.RemoveAt(3);
                    break;

                case ValdaLor.Classes.Constants.Softwares.Accounting:
                    this.tabIntroduce.TabPages.RemoveAt(3);
                    // Leaves original pages 0, 1 and 4.
                    this.tabIntroduce.TabPages.RemoveAt(2);
                    break;

                case ValdaLor.Classes.Constants.Softwares.Inventory:
                    this.tabIntroduce.TabPages.RemoveAt(3);
                    this.tabIntroduce.TabPages.RemoveAt(1);
                    // Removing 3, 1 and 0 leaves original pages 2 and 4.
                    this.tabIntroduce.TabPages.RemoveAt(0);
                    break;

                case ValdaLor.Classes.Constants.Softwares.Factor:
                case ValdaLor.Classes.Constants.Softwares.Taxpayer:
                case ValdaLor.Classes.Constants.Softwares.Asset:
                    this.tabIntroduce.TabPages.RemoveAt(3);
                    this.tabIntroduce.TabPages.RemoveAt(2);
                    // Leaves original pages 1 and 4.
                    this.tabIntroduce.TabPages.RemoveAt(0);
                    break;

                case ValdaLor.Classes.Constants.Softwares.Check:
                case ValdaLor.Classes.Constants.Softwares.Loan:
                case ValdaLor.Classes.Constants.Softwares.Finance:
                    this.tabIntroduce.TabPages.RemoveAt(3);
                    this.tabIntroduce.TabPages.RemoveAt(2);
                    // Leaves original pages 0 and 4.
                    this.tabIntroduce.TabPages.RemoveAt(1);
                    break;

                case ValdaLor.Classes.Constants.Softwares.Club:
                case ValdaLor.Classes.Constants.Softwares.Academy:
                case ValdaLor.Classes.Constants.Softwares.Fitness:
                    // The field list is hidden and the tab control is widened by 260 pixels to
                    // fill its place, since the list is 250 wide beside it; only original pages 0
                    // and 4 remain.
                    this.grpCustom.Visible = false;
                    this.tabIntroduce.TabPages.RemoveAt(3);
                    this.tabIntroduce.TabPages.RemoveAt(2);
                    this.tabIntroduce.TabPages.RemoveAt(1);
                    this.tabIntroduce.Size = new Size(this.tabIntroduce.Size.Width + 260, this.tabIntroduce.Size.Height);
                    break;

                case ValdaLor.Classes.Constants.Softwares.GameClub:
                    this.tabIntroduce.TabPages.RemoveAt(3);
                    this.tabIntroduce.TabPages.RemoveAt(2);
                    break;

                case ValdaLor.Classes.Constants.Softwares.Charge:
                case ValdaLor.Classes.Constants.Softwares.Apartment:
                case ValdaLor.Classes.Constants.Softwares.Building:
                    // The rename comes before any removal, so index 1 still means the original
                    // second page; pages 0, 1 and 4 remain.
                    this.tabIntroduce.TabPages[1].Text = "وضعیت قبض بدهی";
                    this.tabIntroduce.TabPages.RemoveAt(3);
                    this.tabIntroduce.TabPages.RemoveAt(2);
                    break;

                case ValdaLor.Classes.Constants.Softwares.Rollcall:
                case ValdaLor.Classes.Constants.Softwares.Diskette:
                    this.tabIntroduce.TabPages.RemoveAt(3);
                    this.tabIntroduce.TabPages.RemoveAt(2);
                    this.tabIntroduce.TabPages.RemoveAt(1);
                    // Only the original fifth page stays.
                    this.tabIntroduce.TabPages.RemoveAt(0);
                    break;

                case ValdaLor.Classes.Constants.Softwares.Salary:
                case ValdaLor.Classes.Constants.Softwares.SalaryPlus:
                    // The only case that keeps original page 3; original pages 3 and 4 remain.
                    this.tabIntroduce.TabPages.RemoveAt(2);
                    this.tabIntroduce.TabPages.RemoveAt(1);
                    this.tabIntroduce.TabPages.RemoveAt(0);
                    break;

                case ValdaLor.Classes.Constants.Softwares.Order:
                    // The rename must come before RemoveAt(0). After that call, index 1 would hold
                    // original page 4 and the wrong page would be renamed. Original pages 1 and 4
                    // remain.
                    this.tabIntroduce.TabPages[1].Text = "وضعیت قبض جدید";
                    this.tabIntroduce.TabPages.RemoveAt(3);
                    this.tabIntroduce.TabPages.RemoveAt(2);
                    this.tabIntroduce.TabPages.RemoveAt(0);
                    break;

                case ValdaLor.Classes.Constants.Softwares.Queue:
                    this.tabIntroduce.TabPages[1].Text = "وضعیت نوبت جدید";
                    this.tabIntroduce.TabPages.RemoveAt(3);
                    this.tabIntroduce.TabPages.RemoveAt(2);
                    this.tabIntroduce.TabPages.RemoveAt(0);
                    break;

                case ValdaLor.Classes.Constants.Softwares.Bourse:
                case ValdaLor.Classes.Constants.Softwares.Coin:
                    // Leaves original pages 0, 1 and 4, with the second page renamed.
                    this.tabIntroduce.TabPages[1].Text = "وضعیت پرداخت";
                    this.tabIntroduce.TabPages.RemoveAt(3);
                    this.tabIntroduce.TabPages.RemoveAt(2);
                    break;

                case ValdaLor.Classes.Constants.Softwares.Guard:
                    this.tabIntroduce.TabPages[1].Text = "وضعیت تردد";
                    this.tabIntroduce.TabPages.RemoveAt(3);
                    this.tabIntroduce.TabPages.RemoveAt(2);
                    this.tabIntroduce.TabPages.RemoveAt(0);
                    break;

                case ValdaLor.Classes.Constants.Softwares.Password:
                    // Same result as Rollcall: only the original fifth page stays.
                    this.tabIntroduce.TabPages.RemoveAt(3);
                    this.tabIntroduce.TabPages.RemoveAt(2);
                    this.tabIntroduce.TabPages.RemoveAt(1);
                    this.tabIntroduce.TabPages.RemoveAt(0);
                    break;

                case ValdaLor.Classes.Constants.Softwares.Shift:
                    this.tabIntroduce.TabPages.RemoveAt(3);
                    this.tabIntroduce.TabPages.RemoveAt(2);
                    this.tabIntroduce.TabPages.RemoveAt(1);
                    this.tabIntroduce.TabPages.RemoveAt(0);
                    break;
            }
        }

        /// <summary>
        /// Call once after construction to load the stored settings into the controls. Entries 0 to
        /// 4 of SignDescList are indexed directly, so a list with fewer than five entries throws
        /// here.
        /// </summary>
        public void Init()
        {
            if ((EasyTaxpayer.Program.Software == ValdaLor.Classes.Constants.Softwares.Queue) ||
                (EasyTaxpayer.Program.Software == ValdaLor.Classes.Constants.Softwares.Check) ||
                (EasyTaxpayer.Program.Software == ValdaLor.Classes.Constants.Softwares.Finance) ||
                (EasyTaxpayer.Program.Software == ValdaLor.Classes.Constants.Softwares.Loan) ||
                (EasyTaxpayer.AppInfo.SoftwareGroup == ValdaLor.Classes.Constants.SoftwareGroups.Exchange))
            {
                // Turns off MultiColumn for these softwares and for the Exchange group; other
                // setups keep the list's designer setting.
                lstDefaultFields.MultiColumn = false;
            }
            _DisplayInfo = new DisplayInfo();
            // Read fills SignDescList for the controls below; the field check states further down
            // come from Utils.DisplayData instead.
            _DisplayInfo.Read();

            txtDescription1.Text = _DisplayInfo.SignDescList[0].Desc;
            txtDescription2.Text = _DisplayInfo.SignDescList[1].Desc;
            txtDescription3.Text = _DisplayInfo.SignDescList[2].Desc;
            txtDescription4.Text = _DisplayInfo.SignDescList[3].Desc;
            txtDescription5.Text = _DisplayInfo.SignDescList[4].Desc;
            chkDescription1.Checked = _DisplayInfo.SignDescList[0].DescEnable;
            chkDescription2.Checked = _DisplayInfo.SignDescList[1].DescEnable;
            chkDescription3.Checked = _DisplayInfo.SignDescList[2].DescEnable;
            chkDescription4.Checked = _DisplayInfo.SignDescList[3].DescEnable;
            chkDescription5.Checked = _DisplayInfo.SignDescList[4].DescEnable;
            chkSignImprint1.Checked = _DisplayInfo.SignDescList[0].SignEnable;
            chkSignImprint2.Checked = _DisplayInfo.SignDescList[1].SignEnable;
            chkSignImprint3.Checked = _DisplayInfo.SignDescList[2].SignEnable;
            chkSignImprint4.Checked = _DisplayInfo.SignDescList[3].SignEnable;
            chkSignImprint5.Checked = _DisplayInfo.SignDescList[4].SignEnable;
            chkDigitalSignImprint1.Checked = _DisplayInfo.SignDescList[0].SignDigitalEnable;
            chkDigitalSignImprint2.Checked = _DisplayInfo.SignDescList[1].SignDigitalEnable;
            chkDigitalSignImprint3.Checked = _DisplayInfo.SignDescList[2].SignDigitalEnable;
            chkDigitalSignImprint4.Checked = _DisplayInfo.SignDescList[3].SignDigitalEnable;
            chkDigitalSignImprint5.Checked = _DisplayInfo.SignDescList[4].SignDigitalEnable;
            // Stored counts run 1 to 4 and each combo holds "1" to "4" at indexes 0 to 3, so the
            // index is the count minus one: a count of 3 selects index 2. Setting the index raises
            // SelectedIndexChanged, which enables the matching title boxes. A stored 0 gives index
            // -1, no selection and all boxes disabled; values outside -1 to 3 make ComboBox throw.
            cmbSignCount1.SelectedIndex = _DisplayInfo.SignDescList[0].SignCount - 1;
            cmbSignCount2.SelectedIndex = _DisplayInfo.SignDescList[1].SignCount - 1;
            cmbSignCount3.SelectedIndex = _DisplayInfo.SignDescList[2].SignCount - 1;
            cmbSignCount4.SelectedIndex = _DisplayInfo.SignDescList[3].SignCount - 1;
            cmbSignCount5.SelectedIndex = _DisplayInfo.SignDescList[4].SignCount - 1;

            // All four titles are filled even when the count leaves some boxes disabled, and Save
            // reads all four back whatever their Enabled state.
            txtSign11.Text = _DisplayInfo.SignDescList[0].Sign1;
            txtSign12.Text = _DisplayInfo.SignDescList[0].Sign2;
            txtSign13.Text = _DisplayInfo.SignDescList[0].Sign3;
            txtSign14.Text = _DisplayInfo.SignDescList[0].Sign4;
            txtSign21.Text = _DisplayInfo.SignDescList[1].Sign1;
            txtSign22.Text = _DisplayInfo.SignDescList[1].Sign2;
            txtSign23.Text = _DisplayInfo.SignDescList[1].Sign3;
            txtSign24.Text = _DisplayInfo.SignDescList[1].Sign4;
            txtSign31.Text = _DisplayInfo.SignDescList[2].Sign1;
            txtSign32.Text = _DisplayInfo.SignDescList[2].Sign2;
            txtSign33.Text = _DisplayInfo.SignDescList[2].Sign3;
            txtSign34.Text = _DisplayInfo.SignDescList[2].Sign4;
            txtSign41.Text = _DisplayInfo.SignDescList[3].Sign1;
            txtSign42.Text = _DisplayInfo.SignDescList[3].Sign2;
            txtSign43.Text = _DisplayInfo.SignDescList[3].Sign3;
            txtSign44.Text = _DisplayInfo.SignDescList[3].Sign4;
            txtSign51.Text = _DisplayInfo.SignDescList[4].Sign1;
            txtSign52.Text = _DisplayInfo.SignDescList[4].Sign2;
            txtSign53.Text = _DisplayInfo.SignDescList[4].Sign3;
            txtSign54.Text = _DisplayInfo.SignDescList[4].Sign4;
            // Each non-empty title becomes an item, checked when the ShowValues entry at the same
            // index is "1". Its index is recorded so that Save writes back to that same entry.
            for (int i = 0; i < FieldsTitle.Length; i++)
            {
                if (FieldsTitle[i] != "")
                {
                    lstDefaultFields.Items.Add(FieldsTitle[i], ValdaLor.Code.Utils.DisplayData.ShowValues[i] == "1");
                    _MapIndexes.Add(i);
                }
            }
            // Each picture is set in its own try block, so a failure on one does not stop the
            // rest; exceptions are dropped without notice. These are the same files the picture
            // click handlers overwrite.
            try
            {
                picSignPath1.ImageLocation = EasyTaxpayer.AppInfo.StartupPath + @"\Images\logo1.jpg";
            }
            catch { }

            try
            {
                picSignPath2.ImageLocation = EasyTaxpayer.AppInfo.StartupPath + @"\Images\logo2.jpg";
            }
            catch { }

            try
            {
                picSignPath3.ImageLocation = EasyTaxpayer.AppInfo.StartupPath + @"\Images\logo3.jpg";
            }
            catch { }

            try
            {
                picSignPath4.ImageLocation = EasyTaxpayer.AppInfo.StartupPath + @"\Images\logo4.jpg";
            }
            catch { }

            try
            {
                picSignPath5.ImageLocation = EasyTaxpayer.AppInfo.StartupPath + @"\Images\logo5.jpg";
            }
            catch { }
        }

        /// <summary>
        /// Order matters here. SignDescList is replaced from the controls first, because the SQL
        /// parameters are taken from that list, not from the controls. The connection is opened
        /// here and closed right after the statement runs.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            ValdaLor.Code.Utils.OpenConnection();
            string separator = ", ";
            // Entry 0 takes the first tab's controls. SignCount is the combo index plus one, so
            // index 3 saves 4 and no selection saves 0.
            ValdaLor.Code.Utils.DisplayData.SignDescList[0] = new SignDesc()
            {
                SignEnable = chkSignImprint1.Checked,
                SignCount = cmbSignCount1.SelectedIndex + 1,

                Sign1 = txtSign11.Text,
                Sign2 = txtSign12.Text,
                Sign3 = txtSign13.Text,
                Sign4 = txtSign14.Text,

                SignDigitalEnable = chkDigitalSignImprint1.Checked,

                DescEnable = chkDescription1.Checked,
                Desc = txtDescription1.Text,
            };

            ValdaLor.Code.Utils.DisplayData.SignDescList[1] = new SignDesc()
            {
                SignEnable = chkSignImprint2.Checked,
                SignCount = cmbSignCount2.SelectedIndex + 1,

                Sign1 = txtSign21.Text,
                Sign2 = txtSign22.Text,
                Sign3 = txtSign23.Text,
                Sign4 = txtSign24.Text,

                SignDigitalEnable = chkDigitalSignImprint2.Checked,

                DescEnable = chkDescription2.Checked,
                Desc = txtDescription2.Text,
            };

            ValdaLor.Code.Utils.DisplayData.SignDescList[2] = new SignDesc()
            {
                SignEnable = chkSignImprint3.Checked,
                SignCount = cmbSignCount3.SelectedIndex + 1,

                Sign1 = txtSign31.Text,
                Sign2 = txtSign32.Text,
                Sign3 = txtSign33.Text,
                Sign4 = txtSign34.Text,

                SignDigitalEnable = chkDigitalSignImprint3.Checked,

                DescEnable = chkDescription3.Checked,
                Desc = txtDescription3.Text,
            };

            ValdaLor.Code.Utils.DisplayData.SignDescList[3] = new SignDesc()
            {
                SignEnable = chkSignImprint4.Checked,
                SignCount = cmbSignCount4.SelectedIndex + 1,

                Sign1 = txtSign41.Text,
                Sign2 = txtSign42.Text,
                Sign3 = txtSign43.Text,
                Sign4 = txtSign44.Text,

                SignDigitalEnable = chkDigitalSignImprint4.Checked,

                DescEnable = chkDescription4.Checked,
                Desc = txtDescription4.Text,
            };

            ValdaLor.Code.Utils.DisplayData.SignDescList[4] = new SignDesc()
            {
                SignEnable = chkSignImprint5.Checked,
                SignCount = cmbSignCount5.SelectedIndex + 1,

                Sign1 = txtSign51.Text,
                Sign2 = txtSign52.Text,
                Sign3 = txtSign53.Text,
                Sign4 = txtSign54.Text,

                SignDigitalEnable = chkDigitalSignImprint5.Checked,

                DescEnable = chkDescription5.Checked,
                Desc = txtDescription5.Text
            };

            // Builds one values group per SignDescList entry, joined by the separator. With five
            // entries, the text has five groups of nine placeholders and the command holds 45
            // parameters.
            string insertStrData = "";
            OleDbCommand command = new OleDbCommand();

            for (int i = 0; i < ValdaLor.Code.Utils.DisplayData.SignDescList.Length; i++)
            {
                SignDesc signDesc = ValdaLor.Code.Utils.DisplayData.SignDescList[i];
                if (i > 0)
                {
                    insertStrData += separator;
                }
                insertStrData += "(?, ?, ?, ?, ?, ?, ?, ?, ?)";
                // OleDb binds ? placeholders by position, not by name. These nine calls must
                // therefore stay in the same order as the column list in CommandText; the @ names
                // serve only as labels.
                command.Parameters.AddWithValue("@SignEnable", signDesc.SignEnable);
                command.Parameters.AddWithValue("@SignCount", signDesc.SignCount);
                // Null strings are sent as empty strings.
                command.Parameters.AddWithValue("@Sign1", signDesc.Sign1 ?? "");
                command.Parameters.AddWithValue("@Sign2", signDesc.Sign2 ?? "");
                command.Parameters.AddWithValue("@Sign3", signDesc.Sign3 ?? "");
                command.Parameters.AddWithValue("@Sign4", signDesc.Sign4 ?? "");
                command.Parameters.AddWithValue("@SignDigitalEnable", signDesc.SignDigitalEnable);
                command.Parameters.AddWithValue("@DescEnable", signDesc.DescEnable);
                command.Parameters.AddWithValue("@Desc", signDesc.Desc ?? "");
            }

            // The delete clears every row before the insert, so the table ends up holding exactly
            // the entries just built. Desc is bracketed because DESC is an SQL keyword.
            command.CommandText = "delete from SignsDesc; insert into SignsDesc (SignEnable, SignCount, Sign1, Sign2, Sign3, Sign4, SignDigitalEnable, DescEnable, [Desc]) values " + insertStrData + ";";
            command.Connection = ValdaLor.Code.Utils.Conn;
            command.ExecuteNonQuery();
            ValdaLor.Code.Utils.Conn.Close();

            // Walks list positions, not ShowValues indexes: position i writes "1" when checked and
            // "0" otherwise to ShowValues[_MapIndexes[i]]. ShowValues entries with no list item
            // keep their values.
            for (int i = 0; i < _MapIndexes.Count; i++)
            {
                if (lstDefaultFields.GetItemChecked(i))
                {
                    ValdaLor.Code.Utils.DisplayData.ShowValues[_MapIndexes[i]] = "1";
                }
                else
                {
                    ValdaLor.Code.Utils.DisplayData.ShowValues[_MapIndexes[i]] = "0";
                }
            }
            // Persists the show flags after the table write; the confirmation shows only if
            // nothing before it threw.
            ValdaLor.Code.Utils.DisplayData.SaveValues();
            MessageBoxFa.Show("تنظیمات با موفقیت ذخیره گردید", "Attention", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Checks every item; check states reach ShowValues only when Save runs.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < lstDefaultFields.Items.Count; i++)
            {
                lstDefaultFields.SetItemChecked(i, true);
            }
        }

        /// <summary>
        /// Unchecks every item; as with select-all, nothing is stored until Save.
        /// </summary>
        private void btnDeselectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < lstDefaultFields.Items.Count; i++)
            {
                lstDefaultFields.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Disables all four title boxes, then enables the first SelectedIndex + 1 of them. Index 2
        /// enables boxes 1 to 3 and leaves box 4 off; index -1 leaves all four off.
        /// </summary>
        private void cmbSignCount1_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtSign11.Enabled = txtSign12.Enabled = txtSign13.Enabled = txtSign14.Enabled = false;
            if (cmbSignCount1.SelectedIndex == 0)
            {
                txtSign11.Enabled = true;
            }
            else if (cmbSignCount1.SelectedIndex == 1)
            {
                txtSign11.Enabled = txtSign12.Enabled = true;
            }
            else if (cmbSignCount1.SelectedIndex == 2)
            {
                txtSign11.Enabled = txtSign12.Enabled = txtSign13.Enabled = true;
            }
            else if (cmbSignCount1.SelectedIndex == 3)
            {
                txtSign11.Enabled = txtSign12.Enabled = txtSign13.Enabled = txtSign14.Enabled = true;
            }
        }

        /// <summary>
        /// Copies the chosen file over logo1.jpg in the Images directory, replacing any earlier
        /// file, then points the picture at the copy so it matches what Init loads. The bytes keep
        /// their source format under the .jpg name. The copy happens at once, not on Save, and
        /// Cancel changes nothing.
        /// </summary>
        private void picSignPath1_Click(object sender, EventArgs e)
        {
            if (odlPhotoPath.ShowDialog() == DialogResult.OK)
            {
                System.IO.File.Copy(odlPhotoPath.FileName, EasyTaxpayer.AppInfo.StartupPath + @"\Images\logo1.jpg", true);
                picSignPath1.ImageLocation = EasyTaxpayer.AppInfo.StartupPath + @"\Images\logo1.jpg";
            }
        }

        /// <summary>
        /// Same rule as the first count handler, for the second tab's title boxes.
        /// </summary>
        private void cmbSignCount2_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtSign21.Enabled = txtSign22.Enabled = txtSign23.Enabled = txtSign24.Enabled = false;
            if (cmbSignCount2.SelectedIndex == 0)
            {
                txtSign21.Enabled = true;
            }
            else if (cmbSignCount2.SelectedIndex == 1)
            {
                txtSign21.Enabled = txtSign22.Enabled = true;
            }
            else if (cmbSignCount2.SelectedIndex == 2)
            {
                txtSign21.Enabled = txtSign22.Enabled = txtSign23.Enabled = true;
            }
            else if (cmbSignCount2.SelectedIndex == 3)
            {
                txtSign21.Enabled = txtSign22.Enabled = txtSign23.Enabled = txtSign24.Enabled = true;
            }
        }

        /// <summary>
        /// Same as the first picture handler, writing logo2.jpg.
        /// </summary>
        private void picSignPath2_Click(object sender, EventArgs e)
        {
            if (odlPhotoPath.ShowDialog() == DialogResult.OK)
            {
                System.IO.File.Copy(odlPhotoPath.FileName, EasyTaxpayer.AppInfo.StartupPath + @"\Images\logo2.jpg", true);
                picSignPath2.ImageLocation = EasyTaxpayer.AppInfo.StartupPath + @"\Images\logo2.jpg";
            }
        }

        /// <summary>
        /// Same rule as the first count handler, for the third tab's title boxes.
        /// </summary>
        private void cmbSignCount3_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtSign31.Enabled = txtSign32.Enabled = txtSign33.Enabled = txtSign34.Enabled = false;
            if (cmbSignCount3.SelectedIndex == 0)
            {
                txtSign31.Enabled = true;
            }
            else if (cmbSignCount3.SelectedIndex == 1)
            {
                txtSign31.Enabled = txtSign32.Enabled = true;
            }
            else if (cmbSignCount3.SelectedIndex == 2)
            {
                txtSign31.Enabled = txtSign32.Enabled = txtSign33.Enabled = true;
            }
            else if (cmbSignCount3.SelectedIndex == 3)
            {
                txtSign31.Enabled = txtSign32.Enabled = txtSign33.Enabled = txtSign34.Enabled = true;
            }
        }

        /// <summary>
        /// Same as the first picture handler, writing logo3.jpg.
        /// </summary>
        private void picSignPath3_Click(object sender, EventArgs e)
        {
            if (odlPhotoPath.ShowDialog() == DialogResult.OK)
            {
                System.IO.File.Copy(odlPhotoPath.FileName, EasyTaxpayer.AppInfo.StartupPath + @"\Images\logo3.jpg", true);
                picSignPath3.ImageLocation = EasyTaxpayer.AppInfo.StartupPath + @"\Images\logo3.jpg";
            }
        }

        /// <summary>
        /// Same rule as the first count handler, for the fourth tab's title boxes.
        /// </summary>
        private void cmbSignCount4_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtSign41.Enabled = txtSign42.Enabled = txtSign43.Enabled = txtSign44.Enabled = false;
            if (cmbSignCount4.SelectedIndex == 0)
            {
                txtSign41.Enabled = true;
            }
            else if (cmbSignCount4.SelectedIndex == 1)
            {
                txtSign41.Enabled = txtSign42.Enabled = true;
            }
            else if (cmbSignCount4.SelectedIndex == 2)
            {
                txtSign41.Enabled = txtSign42.Enabled = txtSign43.Enabled = true;
            }
            else if (cmbSignCount4.SelectedIndex == 3)
            {
                txtSign41.Enabled = txtSign42.Enabled = txtSign43.Enabled = txtSign44.Enabled = true;
            }
        }

        /// <summary>
        /// Same as the first picture handler, writing logo4.jpg.
        /// </summary>
        private void picSignPath4_Click(object sender, EventArgs e)
        {
            if (odlPhotoPath.ShowDialog() == DialogResult.OK)
            {
                System.IO.File.Copy(odlPhotoPath.FileName, EasyTaxpayer.AppInfo.StartupPath + @"\Images\logo4.jpg", true);
                picSignPath4.ImageLocation = EasyTaxpayer.AppInfo.StartupPath + @"\Images\logo4.jpg";
            }
        }

        /// <summary>
        /// Same rule as the first count handler, for the fifth tab's title boxes.
        /// </summary>
        private void cmbSignCount5_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtSign51.Enabled = txtSign52.Enabled = txtSign53.Enabled = txtSign54.Enabled = false;
            if (cmbSignCount5.SelectedIndex == 0)
            {
                txtSign51.Enabled = true;
            }
            else if (cmbSignCount5.SelectedIndex == 1)
            {
                txtSign51.Enabled = txtSign52.Enabled = true;
            }
            else if (cmbSignCount5.SelectedIndex == 2)
            {
                txtSign51.Enabled = txtSign52.Enabled = txtSign53.Enabled = true;
            }
            else if (cmbSignCount5.SelectedIndex == 3)
            {
                txtSign51.Enabled = txtSign52.Enabled = txtSign53.Enabled = txtSign54.Enabled = true;
            }
        }

        /// <summary>
        /// Same as the first picture handler, writing logo5.jpg.
        /// </summary>
        private void picSignPath5_Click(object sender, EventArgs e)
        {
            if (odlPhotoPath.ShowDialog() == DialogResult.OK)
            {
                System.IO.File.Copy(odlPhotoPath.FileName, EasyTaxpayer.AppInfo.StartupPath + @"\Images\logo5.jpg", true);
                picSignPath5.ImageLocation = EasyTaxpayer.AppInfo.StartupPath + @"\Images\logo5.jpg";
            }
        }

        /// <summary>
        /// Disposes the designer container only when disposing is true and it exists, then lets the
        /// base UserControl release its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control and wires the save, select-all, deselect-all, count and
        /// picture-click handlers. It adds the five tab pages in the order the constructor's
        /// RemoveAt indexes assume. Layout is suspended while properties are set and resumed at the
        /// end, so the nested controls are laid out once. The combo lists "1" to "4" are what make
        /// each SelectedIndex equal the signature count minus one.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpCustom = new GroupBox();
            this.lstDefaultFields = new CheckedListBox();
            this.strDefaultFields = new StatusStrip();
            this.btnSelectAll = new ToolStripButton();
            this.btnDeselectAll = new ToolStripButton();
            this.btnSave = new Button();
            this.odlPhotoPath = new OpenFileDialog();
            this.tabIntroduce = new TabControl();
            this.tbDeclarationFormPrintSetting = new TabPage();
            this.grbSign1 = new GroupBox();
            this.chkDigitalSignImprint1 = new CheckBox();
            this.chkSignImprint1 = new CheckBox();
            this.cmbSignCount1 = new ComboBox();
            this.txtSign14 = new TextBox();
            this.txtSign13 = new TextBox();
            this.txtSign12 = new TextBox();
            this.lblTitle14 = new Label();
            this.txtSign11 = new TextBox();
            this.lblTitle13 = new Label();
            this.lblTitle12 = new Label();
            this.lblSignImage1 = new Label();
            this.lblCount1 = new Label();
            this.lblTitle11 = new Label();
            this.picSignPath1 = new PictureBox();
            this.grbDescription1 = new GroupBox();
            this.txtDescription1 = new TextBox();
            this.chkDescription1 = new CheckBox();
            this.tbTaxBalancePaymentInformationPrintSetting = new TabPage();
            this.grbSign2 = new GroupBox();
            this.txtSign24 = new TextBox();
            this.txtSign23 = new TextBox();
            this.txtSign22 = new TextBox();
            this.txtSign21 = new TextBox();
            this.chkDigitalSignImprint2 = new CheckBox();
            this.chkSignImprint2 = new CheckBox();
            this.cmbSignCount2 = new ComboBox();
            this.lblTitle24 = new Label();
            this.lblTitle23 = new Label();
            this.lblTitle22 = new Label();
            this.lblSignImage2 = new Label();
            this.lblCount2 = new Label();
            this.lblTitle21 = new Label();
            this.picSignPath2 = new PictureBox();
            this.grbDescription2 = new GroupBox();
            this.chkDescription2 = new CheckBox();
            this.txtDescription2 = new TextBox();
            this.tbCollectionCertificatePrintSetting = new TabPage();
            this.grbSign3 = new GroupBox();
            this.chkDigitalSignImprint3 = new CheckBox();
            this.chkSignImprint3 = new CheckBox();
            this.cmbSignCount3 = new ComboBox();
            this.txtSign34 = new TextBox();
            this.txtSign33 = new TextBox();
            this.txtSign32 = new TextBox();
            this.lblTitle34 = new Label();
            this.txtSign31 = new TextBox();
            this.lblTitle33 = new Label();
            this.lblTitle32 = new Label();
            this.lblSignImage3 = new Label();
            this.lblCount3 = new Label();
            this.lblTitle31 = new Label();
            this.picSignPath3 = new PictureBox();
            this.grbDescription3 = new GroupBox();
            this.chkDescription3 = new CheckBox();
            this.txtDescription3 = new TextBox();
            this.tbAssemblyPrintSetting = new TabPage();
            this.grbSign4 = new GroupBox();
            this.chkDigitalSignImprint4 = new CheckBox();
            this.chkSignImprint4 = new CheckBox();
            this.cmbSignCount4 = new ComboBox();
            this.txtSign44 = new TextBox();
            this.txtSign43 = new TextBox();
            this.txtSign42 = new TextBox();
            this.lblTitle44 = new Label();
            this.txtSign41 = new TextBox();
            this.lblTitle43 = new Label();
            this.lblTitle42 = new Label();
            this.lblSignImage4 = new Label();
            this.lblCount4 = new Label();
            this.lblTitle41 = new Label();
            this.picSignPath4 = new PictureBox();
            this.grbDescription4 = new GroupBox();
            this.chkDescription4 = new CheckBox();
            this.txtDescription4 = new TextBox();
            this.tbTaxBalancePaymentPrintSetting = new TabPage();
            this.grbSign5 = new GroupBox();
            this.chkDigitalSignImprint5 = new CheckBox();
            this.chkSignImprint5 = new CheckBox();
            this.cmbSignCount5 = new ComboBox();
            this.txtSign54 = new TextBox();
            this.txtSign53 = new TextBox();
            this.txtSign52 = new TextBox();
            this.lblTitle54 = new Label();
            this.txtSign51 = new TextBox();
            this.lblTitle53 = new Label();
            this.lblTitle52 = new Label();
            this.lblSignImage5 = new Label();
            this.lblCount5 = new Label();
            this.lblTitle51 = new Label();
            this.picSignPath5 = new PictureBox();
            this.grbDescription5 = new GroupBox();
            this.chkDescription5 = new CheckBox();
            this.txtDescription5 = new TextBox();
            this.grpCustom.SuspendLayout();
            this.strDefaultFields.SuspendLayout();
            this.tabIntroduce.SuspendLayout();
            this.tbDeclarationFormPrintSetting.SuspendLayout();
            this.grbSign1.SuspendLayout();
            ((ISupportInitialize)(this.picSignPath1)).BeginInit();
            this.grbDescription1.SuspendLayout();
            this.tbTaxBalancePaymentInformationPrintSetting.SuspendLayout();
            this.grbSign2.SuspendLayout();
            ((ISupportInitialize)(this.picSignPath2)).BeginInit();
            this.grbDescription2.SuspendLayout();
            this.tbCollectionCertificatePrintSetting.SuspendLayout();
            this.grbSign3.SuspendLayout();
            ((ISupportInitialize)(this.picSignPath3)).BeginInit();
            this.grbDescription3.SuspendLayout();
            this.tbAssemblyPrintSetting.SuspendLayout();
            this.grbSign4.SuspendLayout();
            ((ISupportInitialize)(this.picSignPath4)).BeginInit();
            this.grbDescription4.SuspendLayout();
            this.tbTaxBalancePaymentPrintSetting.SuspendLayout();
            this.grbSign5.SuspendLayout();
            ((ISupportInitialize)(this.picSignPath5)).BeginInit();
            this.grbDescription5.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpCustom
            // 
            this.grpCustom.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.grpCustom.Controls.Add(this.lstDefaultFields);
            this.grpCustom.Controls.Add(this.strDefaultFields);
            this.grpCustom.Location = new Point(638, 9);
            this.grpCustom.Name = "grpCustom";
            this.grpCustom.RightToLeft = RightToLeft.Yes;
            this.grpCustom.Size = new Size(250, 0x1bd);
            this.grpCustom.TabIndex = 14;
            this.grpCustom.TabStop = false;
            this.grpCustom.Text = "فیلدهای تنظیمات چاپ";
            // 
            // lstDefaultFields
            // 
            this.lstDefaultFields.ColumnWidth = 220;
            this.lstDefaultFields.Dock = DockStyle.Fill;
            this.lstDefaultFields.FormattingEnabled = true;
            this.lstDefaultFields.Location = new Point(3, 0x11);
            this.lstDefaultFields.Name = "lstDefaultFields";
            this.lstDefaultFields.RightToLeft = RightToLeft.Yes;
            this.lstDefaultFields.Size = new Size(0xf4, 0x193);
            this.lstDefaultFields.TabIndex = 13;
            // 
            // strDefaultFields
            // 
            this.strDefaultFields.Items.AddRange(new ToolStripItem[] { this.btnSelectAll, this.btnDeselectAll });
            this.strDefaultFields.Location = new Point(3, 0x1a4);
            this.strDefaultFields.Name = "strDefaultFields";
            this.strDefaultFields.ShowItemToolTips = true;
            this.strDefaultFields.Size = new Size(0xf4, 0x16);
            this.strDefaultFields.TabIndex = 0x16;
            this.strDefaultFields.Text = "statusStrip1";
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnSelectAll.Image = EasyTaxpayer.Properties.Resources.SelectAll_16;
            this.btnSelectAll.ImageTransparentColor = Color.Magenta;
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new Size(0x17, 20);
            this.btnSelectAll.ToolTipText = "انتخاب همه موارد";
            this.btnSelectAll.Click += new EventHandler(this.btnSelectAll_Click);
            // 
            // btnDeselectAll
            // 
            this.btnDeselectAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnDeselectAll.Image = EasyTaxpayer.Properties.Resources.DeselectAll_16;
            this.btnDeselectAll.ImageTransparentColor = Color.Magenta;
            this.btnDeselectAll.Name = "btnDeselectAll";
            this.btnDeselectAll.Size = new Size(0x17, 20);
            this.btnDeselectAll.ToolTipText = "حذف انتخاب همه موارد";
            this.btnDeselectAll.Click += new EventHandler(this.btnDeselectAll_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnSave.Location = new Point(3, 0x1cc);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(120, 0x25);
            this.btnSave.TabIndex = 0x11;
            this.btnSave.Text = "ذخیره";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // odlPhotoPath
            // 
            this.odlPhotoPath.Filter = "Images|*.bmp;*.jpg;*.png;*.gif;*.ico";
            // 
            // tabIntroduce
            // 
            this.tabIntroduce.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabIntroduce.Controls.Add(this.tbDeclarationFormPrintSetting);
            this.tabIntroduce.Controls.Add(this.tbTaxBalancePaymentInformationPrintSetting);
            this.tabIntroduce.Controls.Add(this.tbCollectionCertificatePrintSetting);
            this.tabIntroduce.Controls.Add(this.tbAssemblyPrintSetting);
            this.tabIntroduce.Controls.Add(this.tbTaxBalancePaymentPrintSetting);
            this.tabIntroduce.Location = new Point(3, 9);
            this.tabIntroduce.Name = "tabIntroduce";
            this.tabIntroduce.RightToLeft = RightToLeft.Yes;
            this.tabIntroduce.RightToLeftLayout = true;
            this.tabIntroduce.SelectedIndex = 0;
            this.tabIntroduce.Size = new Size(629, 445);
            this.tabIntroduce.TabIndex = 0x12;
            // 
            // tbDeclarationFormPrintSetting
            // 
            this.tbDeclarationFormPrintSetting.Controls.Add(this.grbSign1);
            this.tbDeclarationFormPrintSetting.Controls.Add(this.grbDescription1);
            this.tbDeclarationFormPrintSetting.Location = new Point(4, 0x16);
            this.tbDeclarationFormPrintSetting.Name = "tbDeclarationFormPrintSetting";
            this.tbDeclarationFormPrintSetting.Padding = new Padding(3);
            this.tbDeclarationFormPrintSetting.Size = new Size(621, 419);
            this.tbDeclarationFormPrintSetting.TabIndex = 0;
            this.tbDeclarationFormPrintSetting.Text = "فاکتور مالیاتی";
            this.tbDeclarationFormPrintSetting.UseVisualStyleBackColor = true;
            // 
            // grbSign1
            // 
            this.grbSign1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grbSign1.Controls.Add(this.chkDigitalSignImprint1);
            this.grbSign1.Controls.Add(this.chkSignImprint1);
            this.grbSign1.Controls.Add(this.cmbSignCount1);
            this.grbSign1.Controls.Add(this.txtSign14);
            this.grbSign1.Controls.Add(this.txtSign13);
            this.grbSign1.Controls.Add(this.txtSign12);
            this.grbSign1.Controls.Add(this.lblTitle14);
            this.grbSign1.Controls.Add(this.txtSign11);
            this.grbSign1.Controls.Add(this.lblTitle13);
            this.grbSign1.Controls.Add(this.lblTitle12);
            this.grbSign1.Controls.Add(this.lblSignImage1);
            this.grbSign1.Controls.Add(this.lblCount1);
            this.grbSign1.Controls.Add(this.lblTitle11);
            this.grbSign1.Controls.Add(this.picSignPath1);
            this.grbSign1.Location = new Point(9, 93);
            this.grbSign1.Name = "grbSign1";
            this.grbSign1.Size = new Size(606, 305);
            this.grbSign1.TabIndex = 18;
            this.grbSign1.TabStop = false;
            this.grbSign1.Text = "امضا";
            // 
            // chkDigitalSignImprint1
            // 
            this.chkDigitalSignImprint1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkDigitalSignImprint1.AutoSize = true;
            this.chkDigitalSignImprint1.Location = new Point(342, 160);
            this.chkDigitalSignImprint1.Name = "chkDigitalSignImprint1";
            this.chkDigitalSignImprint1.Size = new Size(120, 17);
            this.chkDigitalSignImprint1.TabIndex = 17;
            this.chkDigitalSignImprint1.Text = "چاپ مهر دیجیتال";
            this.chkDigitalSignImprint1.UseVisualStyleBackColor = true;
            // 
            // chkSignImprint1
            // 
            this.chkSignImprint1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkSignImprint1.AutoSize = true;
            this.chkSignImprint1.Location = new Point(235, 27);
            this.chkSignImprint1.Name = "chkSignImprint1";
            this.chkSignImprint1.Size = new Size(91, 17);
            this.chkSignImprint1.TabIndex = 1;
            this.chkSignImprint1.Text = "چاپ امضا";
            this.chkSignImprint1.UseVisualStyleBackColor = true;
            // 
            // cmbSignCount1
            // 
            this.cmbSignCount1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmbSignCount1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSignCount1.FormattingEnabled = true;
            this.cmbSignCount1.Items.AddRange(new object[] { "1", "2", "3", "4" });
            this.cmbSignCount1.Location = new Point(332, 25);
            this.cmbSignCount1.Name = "cmbSignCount1";
            this.cmbSignCount1.Size = new Size(130, 21);
            this.cmbSignCount1.TabIndex = 0;
            this.cmbSignCount1.SelectedIndexChanged += new EventHandler(this.cmbSignCount1_SelectedIndexChanged);
            // 
            // txtSign14
            // 
            this.txtSign14.AccessibleName = "Sign4";
            this.txtSign14.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSign14.Location = new Point(332, 133);
            this.txtSign14.MaxLength = 255;
            this.txtSign14.Name = "txtSign14";
            this.txtSign14.Size = new Size(130, 21);
            this.txtSign14.TabIndex = 5;
            this.txtSign14.Tag = "0001";
            // 
            // txtSign13
            // 
            this.txtSign13.AccessibleName = "Sign3";
            this.txtSign13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSign13.Location = new Point(332, 106);
            this.txtSign13.MaxLength = 255;
            this.txtSign13.Name = "txtSign13";
            this.txtSign13.Size = new Size(130, 21);
            this.txtSign13.TabIndex = 4;
            this.txtSign13.Tag = "0001";
            // 
            // txtSign12
            // 
            this.txtSign12.AccessibleName = "Sign2";
            this.txtSign12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSign12.Location = new Point(332, 79);
            this.txtSign12.MaxLength = 255;
            this.txtSign12.Name = "txtSign12";
            this.txtSign12.Size = new Size(130, 21);
            this.txtSign12.TabIndex = 3;
            this.txtSign12.Tag = "0001";
            // 
            // lblTitle14
            // 
            this.lblTitle14.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblTitle14.AutoSize = true;
            this.lblTitle14.Location = new Point(468, 136);
            this.lblTitle14.Name = "lblTitle14";
            this.lblTitle14.Size = new Size(87, 13);
            this.lblTitle14.TabIndex = 16;
            this.lblTitle14.Text = "عنوان امضا 4";
            // 
            // txtSign11
            // 
            this.txtSign11.AccessibleName = "Sign1";
            this.txtSign11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSign11.Location = new Point(332, 52);
            this.txtSign11.MaxLength = 255;
            this.txtSign11.Name = "txtSign11";
            this.txtSign11.Size = new Size(130, 21);
            this.txtSign11.TabIndex = 2;
            this.txtSign11.Tag = "0001";
            // 
            // lblTitle13
            // 
            this.lblTitle13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblTitle13.AutoSize = true;
            this.lblTitle13.Location = new Point(468, 109);
            this.lblTitle13.Name = "lblTitle13";
            this.lblTitle13.Size = new Size(83, 13);
            this.lblTitle13.TabIndex = 14;
            this.lblTitle13.Text = "عنوان امضا 3";
            // 
            // lblTitle12
            // 
            this.lblTitle12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblTitle12.AutoSize = true;
            this.lblTitle12.Location = new Point(468, 82);
            this.lblTitle12.Name = "lblTitle12";
            this.lblTitle12.Size = new Size(77, 13);
            this.lblTitle12.TabIndex = 15;
            this.lblTitle12.Text = "عنوان امضا 2";
            // 
            // lblSignImage1
            // 
            this.lblSignImage1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSignImage1.AutoSize = true;
            this.lblSignImage1.Location = new Point(468, 183);
            this.lblSignImage1.Name = "lblSignImage1";
            this.lblSignImage1.Size = new Size(116, 13);
            this.lblSignImage1.TabIndex = 13;
            this.lblSignImage1.Text = "تصویر مهر و امضا";
            // 
            // lblCount1
            // 
            this.lblCount1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblCount1.AutoSize = true;
            this.lblCount1.Location = new Point(468, 28);
            this.lblCount1.Name = "lblCount1";
            this.lblCount1.Size = new Size(117, 13);
            this.lblCount1.TabIndex = 13;
            this.lblCount1.Text = "تعداد امضا";
            // 
            // lblTitle11
            // 
            this.lblTitle11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblTitle11.AutoSize = true;
            this.lblTitle11.Location = new Point(468, 55);
            this.lblTitle11.Name = "lblTitle11";
            this.lblTitle11.Size = new Size(75, 13);
            this.lblTitle11.TabIndex = 13;
            this.lblTitle11.Text = "عنوان امضا 1";
            // 
            // picSignPath1
            // 
            this.picSignPath1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.picSignPath1.BorderStyle = BorderStyle.FixedSingle;
            this.picSignPath1.Cursor = Cursors.Hand;
            this.picSignPath1.Location = new Point(196, 183);
            this.picSignPath1.Name = "picSignPath1";
            this.picSignPath1.Size = new Size(266, 102);
            this.picSignPath1.SizeMode = PictureBoxSizeMode.Zoom;
            this.picSignPath1.TabIndex = 1;
            this.picSignPath1.TabStop = false;
            this.picSignPath1.Click += new EventHandler(this.picSignPath1_Click);
            // 
            // grbDescription1
            // 
            this.grbDescription1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.grbDescription1.Controls.Add(this.txtDescription1);
            this.grbDescription1.Controls.Add(this.chkDescription1);
            this.grbDescription1.Location = new Point(9, 6);
            this.grbDescription1.Name = "grbDescription1";
            this.grbDescription1.Size = new Size(606, 81);
            this.grbDescription1.TabIndex = 17;
            this.grbDescription1.TabStop = false;
            this.grbDescription1.Text = "گزارش";
            // 
            // txtDescription1
            // 
            this.txtDescription1.AcceptsReturn = true;
            this.txtDescription1.AccessibleName = "Header";
            this.txtDescription1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtDescription1.Location = new Point(14, 20);
            this.txtDescription1.Multiline = true;
            this.txtDescription1.Name = "txtDescription1";
            this.txtDescription1.Size = new Size(448, 46);
            this.txtDescription1.TabIndex = 1;
            this.txtDescription1.Tag = "0005";
            // 
            // chkDescription1
            // 
            this.chkDescription1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkDescription1.AutoSize = true;
            this.chkDescription1.Location = new Point(469, 22);
            this.chkDescription1.Name = "chkDescription1";
            this.chkDescription1.Size = new Size(121, 17);
            this.chkDescription1.TabIndex = 0;
            this.chkDescription1.Text = "قسمت توضیحات";
            this.chkDescription1.UseVisualStyleBackColor = true;
            // 
            // tbTaxBalancePaymentInformationPrintSetting
            // 
            this.tbTaxBalancePaymentInformationPrintSetting.Controls.Add(this.grbSign2);
            this.tbTaxBalancePaymentInformationPrintSetting.Controls.Add(this.grbDescription2);
            this.tbTaxBalancePaymentInformationPrintSetting.Location = new Point(4, 0x16);
            this.tbTaxBalancePaymentInformationPrintSetting.Name = "tbTaxBalancePaymentInformationPrintSetting";
            this.tbTaxBalancePaymentInformationPrintSetting.Padding = new Padding(3);
            this.tbTaxBalancePaymentInformationPrintSetting.Size = new Size(621, 419);
            this.tbTaxBalancePaymentInformationPrintSetting.TabIndex = 1;
            this.tbTaxBalancePaymentInformationPrintSetting.Text = "بررسی اظهارنامه";
            this.tbTaxBalancePaymentInformationPrintSetting.UseVisualStyleBackColor = true;
            // 
            // grbSign2
            // 
            this.grbSign2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grbSign2.Controls.Add(this.txtSign24);
            this.grbSign2.Controls.Add(this.txtSign23);
            this.grbSign2.Controls.Add(this.txtSign22);
            this.grbSign2.Controls.Add(this.txtSign21);
            this.grbSign2.Controls.Add(this.chkDigitalSignImprint2);
            this.grbSign2.Controls.Add(this.chkSignImprint2);
            this.grbSign2.Controls.Add(this.cmbSignCount2);
            this.grbSign2.Controls.Add(this.lblTitle24);
            this.grbSign2.Controls.Add(this.lblTitle23);
            this.grbSign2.Controls.Add(this.lblTitle22);
            this.grbSign2.Controls.Add(this.lblSignImage2);
            this.grbSign2.Controls.Add(this.lblCount2);
            this.grbSign2.Controls.Add(this.lblTitle21);
            this.grbSign2.Controls.Add(this.picSignPath2);
            this.grbSign2.Location = new Point(9, 93);
            this.grbSign2.Name = "grbSign2";
            this.grbSign2.Size = new Size(606, 305);
            this.grbSign2.TabIndex = 20;
            this.grbSign2.TabStop = false;
            this.grbSign2.Text = "امضا";
            // 
            // txtSign24
            // 
            this.txtSign24.AccessibleName = "Sign4";
            this.txtSign24.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSign24.Location = new Point(332, 133);
            this.txtSign24.MaxLength = 255;
            this.txtSign24.Name = "txtSign24";
            this.txtSign24.Size = new Size(130, 21);
            this.txtSign24.TabIndex = 21;
            this.txtSign24.Tag = "0001";
            // 
            // txtSign23
            // 
            this.txtSign23.AccessibleName = "Sign3";
            this.txtSign23.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSign23.Location = new Point(332, 106);
            this.txtSign23.MaxLength = 255;
            this.txtSign23.Name = "txtSign23";
            this.txtSign23.Size = new Size(130, 21);
            this.txtSign23.TabIndex = 20;
            this.txtSign23.Tag = "0001";
            // 
            // txtSign22
            // 
            this.txtSign22.AccessibleName = "Sign2";
            this.txtSign22.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSign22.Location = new Point(332, 79);
            this.txtSign22.MaxLength = 255;
            this.txtSign22.Name = "txtSign22";
            this.txtSign22.Size = new Size(130, 21);
            this.txtSign22.TabIndex = 19;
            this.txtSign22.Tag = "0001";
            // 
            // txtSign21
            // 
            this.txtSign21.AccessibleName = "Sign1";
            this.txtSign21.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSign21.Location = new Point(332, 52);
            this.txtSign21.MaxLength = 255;
            this.txtSign21.Name = "txtSign21";
            this.txtSign21.Size = new Size(130, 21);
            this.txtSign21.TabIndex = 18;
            this.txtSign21.Tag = "0001";
            // 
            // chkDigitalSignImprint2
            // 
            this.chkDigitalSignImprint2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkDigitalSignImprint2.AutoSize = true;
            this.chkDigitalSignImprint2.Location = new Point(342, 160);
            this.chkDigitalSignImprint2.Name = "chkDigitalSignImprint2";
            this.chkDigitalSignImprint2.Size = new Size(120, 17);
            this.chkDigitalSignImprint2.TabIndex = 17;
            this.chkDigitalSignImprint2.Text = "چاپ مهر دیجیتال";
            this.chkDigitalSignImprint2.UseVisualStyleBackColor = true;
            // 
            // chkSignImprint2
            // 
            this.chkSignImprint2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkSignImprint2.AutoSize = true;
            this.chkSignImprint2.Location = new Point(235, 27);
            this.chkSignImprint2.Name = "chkSignImprint2";
            this.chkSignImprint2.Size = new Size(91, 17);
            this.chkSignImprint2.TabIndex = 1;
            this.chkSignImprint2.Text = "چاپ امضا";
            this.chkSignImprint2.UseVisualStyleBackColor = true;
            // 
            // cmbSignCount2
            // 
            this.cmbSignCount2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmbSignCount2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSignCount2.FormattingEnabled = true;
            this.cmbSignCount2.Items.AddRange(new object[] { "1", "2", "3", "4" });
            this.cmbSignCount2.Location = new Point(332, 25);
            this.cmbSignCount2.Name = "cmbSignCount2";
            this.cmbSignCount2.Size = new Size(130, 21);
            this.cmbSignCount2.TabIndex = 0;
            this.cmbSignCount2.SelectedIndexChanged += new EventHandler(this.cmbSignCount2_SelectedIndexChanged);
            // 
            // lblTitle24
            // 
            this.lblTitle24.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblTitle24.AutoSize = true;
            this.lblTitle24.Location = new Point(468, 136);
            this.lblTitle24.Name = "lblTitle24";
            this.lblTitle24.Size = new Size(87, 13);
            this.lblTitle24.TabIndex = 16;
            this.lblTitle24.Text = "عنوان امضا 4";
            // 
            // lblTitle23
            // 
            this.lblTitle23.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblTitle23.AutoSize = true;
            this.lblTitle23.Location = new Point(468, 109);
            this.lblTitle23.Name = "lblTitle23";
            this.lblTitle23.Size = new Size(83, 13);
            this.lblTitle23.TabIndex = 14;
            this.lblTitle23.Text = "عنوان امضا 3";
            // 
            // lblTitle22
            // 
            this.lblTitle22.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblTitle22.AutoSize = true;
            this.lblTitle22.Location = new Point(468, 82);
            this.lblTitle22.Name = "lblTitle22";
            this.lblTitle22.Size = new Size(77, 13);
            this.lblTitle22.TabIndex = 15;
            this.lblTitle22.Text = "عنوان امضا 2";
            // 
            // lblSignImage2
            // 
            this.lblSignImage2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSignImage2.AutoSize = true;
            this.lblSignImage2.Location = new Point(468, 183);
            this.lblSignImage2.Name = "lblSignImage2";
            this.lblSignImage2.Size = new Size(116, 13);
            this.lblSignImage2.TabIndex = 13;
            this.lblSignImage2.Text = "تصویر مهر و امضا";
            // 
            // lblCount2
            // 
            this.lblCount2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblCount2.AutoSize = true;
            this.lblCount2.Location = new Point(468, 28);
            this.lblCount2.Name = "lblCount2";
            this.lblCount2.Size = new Size(117, 13);
            this.lblCount2.TabIndex = 13;
            this.lblCount2.Text = "تعداد امضا";
            // 
            // lblTitle21
            // 
            this.lblTitle21.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblTitle21.AutoSize = true;
            this.lblTitle21.Location = new Point(468, 55);
            this.lblTitle21.Name = "lblTitle21";
            this.lblTitle21.Size = new Size(75, 13);
            this.lblTitle21.TabIndex = 13;
            this.lblTitle21.Text = "عنوان امضا 1";
            // 
            // picSignPath2
            // 
            this.picSignPath2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.picSignPath2.BorderStyle = BorderStyle.FixedSingle;
            this.picSignPath2.Cursor = Cursors.Hand;
            this.picSignPath2.Location = new Point(196, 183);
            this.picSignPath2.Name = "picSignPath2";
            this.picSignPath2.Size = new Size(266, 102);
            this.picSignPath2.SizeMode = PictureBoxSizeMode.Zoom;
            this.picSignPath2.TabIndex = 1;
            this.picSignPath2.TabStop = false;
            this.picSignPath2.Click += new EventHandler(this.picSignPath2_Click);
            // 
            // grbDescription2
            // 
            this.grbDescription2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.grbDescription2.Controls.Add(this.chkDescription2);
            this.grbDescription2.Controls.Add(this.txtDescription2);
            this.grbDescription2.Location = new Point(9, 6);
            this.grbDescription2.Name = "grbDescription2";
            this.grbDescription2.Size = new Size(606, 81);
            this.grbDescription2.TabIndex = 19;
            this.grbDescription2.TabStop = false;
            this.grbDescription2.Text = "گزارش";
            // 
            // chkDescription2
            // 
            this.chkDescription2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkDescription2.AutoSize = true;
            this.chkDescription2.Location = new Point(469, 22);
            this.chkDescription2.Name = "chkDescription2";
            this.chkDescription2.Size = new Size(121, 17);
            this.chkDescription2.TabIndex = 0;
            this.chkDescription2.Text = "قسمت توضیحات";
            this.chkDescription2.UseVisualStyleBackColor = true;
            // 
            // txtDescription2
            // 
            this.txtDescription2.AcceptsReturn = true;
            this.txtDescription2.AccessibleName = "Header";
            this.txtDescription2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtDescription2.Location = new Point(14, 20);
            this.txtDescription2.Multiline = true;
            this.txtDescription2.Name = "txtDescription2";
            this.txtDescription2.Size = new Size(448, 46);
            this.txtDescription2.TabIndex = 1;
            this.txtDescription2.Tag = "0012";
            // 
            // tbCollectionCertificatePrintSetting
            // 
            this.tbCollectionCertificatePrintSetting.Controls.Add(this.grbSign3);
            this.tbCollectionCertificatePrintSetting.Controls.Add(this.grbDescription3);
            this.tbCollectionCertificatePrintSetting.Location = new Point(4, 0x16);
            this.tbCollectionCertificatePrintSetting.Name = "tbCollectionCertificatePrintSetting";
            this.tbCollectionCertificatePrintSetting.Size = new Size(621, 419);
            this.tbCollectionCertificatePrintSetting.TabIndex = 2;
            this.tbCollectionCertificatePrintSetting.Text = "تایید دیجیتال اظهارنامه";
            this.tbCollectionCertificatePrintSetting.UseVisualStyleBackColor = true;
            // 
            // grbSign3
            // 
            this.grbSign3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grbSign3.Controls.Add(this.chkDigitalSignImprint3);
            this.grbSign3.Controls.Add(this.chkSignImprint3);
            this.grbSign3.Controls.Add(this.cmbSignCount3);
            this.grbSign3.Controls.Add(this.txtSign34);
            this.grbSign3.Controls.Add(this.txtSign33);
            this.grbSign3.Controls.Add(this.txtSign32);
            this.grbSign3.Controls.Add(this.lblTitle34);
            this.grbSign3.Controls.Add(this.txtSign31);
            this.grbSign3.Controls.Add(this.lblTitle33);
            this.grbSign3.Controls.Add(this.lblTitle32);
            this.grbSign3.Controls.Add(this.lblSignImage3);
            this.grbSign3.Controls.Add(this.lblCount3);
            this.grbSign3.Controls.Add(this.lblTitle31);
            this.grbSign3.Controls.Add(this.picSignPath3);
            this.grbSign3.Location = new Point(9, 93);
            this.grbSign3.Name = "grbSign3";
            this.grbSign3.Size = new Size(606, 305);
            this.grbSign3.TabIndex = 20;
            this.grbSign3.TabStop = false;
            this.grbSign3.Text = "امضا";
            // 
            // chkDigitalSignImprint3
            // 
            this.chkDigitalSignImprint3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkDigitalSignImprint3.AutoSize = true;
            this.chkDigitalSignImprint3.Location = new Point(342, 160);
            this.chkDigitalSignImprint3.Name = "chkDigitalSignImprint3";
            this.chkDigitalSignImprint3.Size = new Size(120, 17);
            this.chkDigitalSignImprint3.TabIndex = 17;
            this.chkDigitalSignImprint3.Text = "چاپ مهر دیجیتال";
            this.chkDigitalSignImprint3.UseVisualStyleBackColor = true;
            // 
            // chkSignImprint3
            // 
            this.chkSignImprint3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkSignImprint3.AutoSize = true;
            this.chkSignImprint3.Location = new Point(235, 27);
            this.chkSignImprint3.Name = "chkSignImprint3";
            this.chkSignImprint3.Size = new Size(91, 17);
            this.chkSignImprint3.TabIndex = 1;
            this.chkSignImprint3.Text = "چاپ امضا";
            this.chkSignImprint3.UseVisualStyleBackColor = true;
            // 
            // cmbSignCount3
            // 
            this.cmbSignCount3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmbSignCount3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSignCount3.FormattingEnabled = true;
            this.cmbSignCount3.Items.AddRange(new object[] { "1", "2", "3", "4" });
            this.cmbSignCount3.Location = new Point(332, 25);
            this.cmbSignCount3.Name = "cmbSignCount3";
            this.cmbSignCount3.Size = new Size(130, 21);
            this.cmbSignCount3.TabIndex = 0;
            this.cmbSignCount3.SelectedIndexChanged += new EventHandler(this.cmbSignCount3_SelectedIndexChanged);
            // 
            // txtSign34
            // 
            this.txtSign34.AccessibleName = "Sign4";
            this.txtSign34.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSign34.Location = new Point(332, 133);
            this.txtSign34.MaxLength = 255;
            this.txtSign34.Name = "txtSign34";
            this.txtSign34.Size = new Size(130, 21);
            this.txtSign34.TabIndex = 5;
            this.txtSign34.Tag = "0001";
            // 
            // txtSign33
            // 
            this.txtSign33.AccessibleName = "Sign3";
            this.txtSign33.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSign33.Location = new Point(332, 106);
            this.txtSign33.MaxLength = 255;
            this.txtSign33.Name = "txtSign33";
            this.txtSign33.Size = new Size(130, 21);
            this.txtSign33.TabIndex = 4;
            this.txtSign33.Tag = "0001";
            // 
            // txtSign32
            // 
            this.txtSign32.AccessibleName = "Sign2";
            this.txtSign32.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSign32.Location = new Point(332, 79);
            this.txtSign32.MaxLength = 255;
            this.txtSign32.Name = "txtSign32";
            this.txtSign32.Size = new Size(130, 21);
            this.txtSign32.TabIndex = 3;
            this.txtSign32.Tag = "0001";
            // 
            // lblTitle34
            // 
            this.lblTitle34.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblTitle34.AutoSize = true;
            this.lblTitle34.Location = new Point(468, 136);
            this.lblTitle34.Name = "lblTitle34";
            this.lblTitle34.Size = new Size(87, 13);
            this.lblTitle34.TabIndex = 16;
            this.lblTitle34.Text = "عنوان امضا 4";
            // 
            // txtSign31
            // 
            this.txtSign31.AccessibleName = "Sign1";
            this.txtSign31.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSign31.Location = new Point(332, 52);
            this.txtSign31.MaxLength = 255;
            this.txtSign31.Name = "txtSign31";
            this.txtSign31.Size = new Size(130, 21);
            this.txtSign31.TabIndex = 2;
            this.txtSign31.Tag = "0001";
            // 
            // lblTitle33
            // 
            this.lblTitle33.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblTitle33.AutoSize = true;
            this.lblTitle33.Location = new Point(468, 109);
            this.lblTitle33.Name = "lblTitle33";
            this.lblTitle33.Size = new Size(83, 13);
            this.lblTitle33.TabIndex = 14;
            this.lblTitle33.Text = "عنوان امضا 3";
            // 
            // lblTitle32
            // 
            this.lblTitle32.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblTitle32.AutoSize = true;
            this.lblTitle32.Location = new Point(468, 82);
            this.lblTitle32.Name = "lblTitle32";
            this.lblTitle32.Size = new Size(77, 13);
            this.lblTitle32.TabIndex = 15;
            this.lblTitle32.Text = "عنوان امضا 2";
            // 
            // lblSignImage3
            // 
            this.lblSignImage3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSignImage3.AutoSize = true;
            this.lblSignImage3.Location = new Point(468, 183);
            this.lblSignImage3.Name = "lblSignImage3";
            this.lblSignImage3.Size = new Size(116, 13);
            this.lblSignImage3.TabIndex = 13;
            this.lblSignImage3.Text = "تصویر مهر و امضا";
            // 
            // lblCount3
            // 
            this.lblCount3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblCount3.AutoSize = true;
            this.lblCount3.Location = new Point(468, 28);
            this.lblCount3.Name = "lblCount3";
            this.lblCount3.Size = new Size(117, 13);
            this.lblCount3.TabIndex = 13;
            this.lblCount3.Text = "تعداد امضا";
            // 
            // lblTitle31
            // 
            this.lblTitle31.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblTitle31.AutoSize = true;
            this.lblTitle31.Location = new Point(468, 55);
            this.lblTitle31.Name = "lblTitle31";
            this.lblTitle31.Size = new Size(75, 13);
            this.lblTitle31.TabIndex = 13;
            this.lblTitle31.Text = "عنوان امضا 1";
            // 
            // picSignPath3
            // 
            this.picSignPath3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.picSignPath3.BorderStyle = BorderStyle.FixedSingle;
            this.picSignPath3.Cursor = Cursors.Hand;
            this.picSignPath3.Location = new Point(196, 183);
            this.picSignPath3.Name = "picSignPath3";
            this.picSignPath3.Size = new Size(266, 102);
            this.picSignPath3.SizeMode = PictureBoxSizeMode.Zoom;
            this.picSignPath3.TabIndex = 1;
            this.picSignPath3.TabStop = false;
            this.picSignPath3.Click += new EventHandler(this.picSignPath3_Click);
            // 
            // grbDescription3
            // 
            this.grbDescription3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.grbDescription3.Controls.Add(this.chkDescription3);
            this.grbDescription3.Controls.Add(this.txtDescription3);
            this.grbDescription3.Location = new Point(9, 6);
            this.grbDescription3.Name = "grbDescription3";
            this.grbDescription3.Size = new Size(606, 81);
            this.grbDescription3.TabIndex = 19;
            this.grbDescription3.TabStop = false;
            this.grbDescription3.Text = "گزارش";
            // 
            // chkDescription3
            // 
            this.chkDescription3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkDescription3.AutoSize = true;
            this.chkDescription3.Location = new Point(469, 22);
            this.chkDescription3.Name = "chkDescription3";
            this.chkDescription3.Size = new Size(121, 17);
            this.chkDescription3.TabIndex = 0;
            this.chkDescription3.Text = "قسمت توضیحات";
            this.chkDescription3.UseVisualStyleBackColor = true;
            // 
            // txtDescription3
            // 
            this.txtDescription3.AcceptsReturn = true;
            this.txtDescription3.AccessibleName = "Header";
            this.txtDescription3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtDescription3.Location = new Point(14, 20);
            this.txtDescription3.Multiline = true;
            this.txtDescription3.Name = "txtDescription3";
            this.txtDescription3.Size = new Size(448, 46);
            this.txtDescription3.TabIndex = 1;
            this.txtDescription3.Tag = "0012";
            // 
            // tbAssemblyPrintSetting
            // 
            this.tbAssemblyPrintSetting.Controls.Add(this.grbSign4);
            this.tbAssemblyPrintSetting.Controls.Add(this.grbDescription4);
            this.tbAssemblyPrintSetting.Location = new Point(4, 0x16);
            this.tbAssemblyPrintSetting.Name = "tbAssemblyPrintSetting";
            this.tbAssemblyPrintSetting.Size = new Size(621, 419);
            this.tbAssemblyPrintSetting.TabIndex = 3;
            this.tbAssemblyPrintSetting.Text = "جند رسمی مجلس شورای اسلامی";
            this.tbAssemblyPrintSetting.UseVisualStyleBackColor = true;
            // 
            // grbSign4
            // 
            this.grbSign4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grbSign4.Controls.Add(this.chkDigitalSignImprint4);
            this.grbSign4.Controls.Add(this.chkSignImprint4);
            this.grbSign4.Controls.Add(this.cmbSignCount4);
            this.grbSign4.Controls.Add(this.txtSign44);
            this.grbSign4.Controls.Add(this.txtSign43);
            this.grbSign4.Controls.Add(this.txtSign42);
            this.grbSign4.Controls.Add(this.lblTitle44);
            this.grbSign4.Controls.Add(this.txtSign41);
            this.grbSign4.Controls.Add(this.lblTitle43);
            this.grbSign4.Controls.Add(this.lblTitle42);
            this.grbSign4.Controls.Add(this.lblSignImage4);
            this.grbSign4.Controls.Add(this.lblCount4);
            this.grbSign4.Controls.Add(this.lblTitle41);
            this.grbSign4.Controls.Add(this.picSignPath4);
            this.grbSign4.Location = new Point(9, 93);
            this.grbSign4.Name = "grbSign4";
            this.grbSign4.Size = new Size(606, 305);
            this.grbSign4.TabIndex = 20;
            this.grbSign4.TabStop = false;
            this.grbSign4.Text = "امضا";
            // 
            // chkDigitalSignImprint4
            // 
            this.chkDigitalSignImprint4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkDigitalSignImprint4.AutoSize = true;
            this.chkDigitalSignImprint4.Location = new Point(342, 160);
            this.chkDigitalSignImprint4.Name = "chkDigitalSignImprint4";
            this.chkDigitalSignImprint4.Size = new Size(120, 17);
            this.chkDigitalSignImprint4.TabIndex = 17;
            this.chkDigitalSignImprint4.Text = "چاپ مهر دیجیتال";
            this.chkDigitalSignImprint4.UseVisualStyleBackColor = true;
            // 
            // chkSignImprint4
            // 
            this.chkSignImprint4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkSignImprint4.AutoSize = true;
            this.chkSignImprint4.Location = new Point(235, 27);
            this.chkSignImprint4.Name = "chkSignImprint4";
            this.chkSignImprint4.Size = new Size(91, 17);
            this.chkSignImprint4.TabIndex = 1;
            this.chkSignImprint4.Text = "چاپ امضا";
            this.chkSignImprint4.UseVisualStyleBackColor = true;
            // 
            // cmbSignCount4
            // 
            this.cmbSignCount4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmbSignCount4.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSignCount4.FormattingEnabled = true;
            this.cmbSignCount4.Items.AddRange(new object[] { "1", "2", "3", "4" });
            this.cmbSignCount4.Location = new Point(332, 25);
            this.cmbSignCount4.Name = "cmbSignCount4";
            this.cmbSignCount4.Size = new Size(130, 21);
            this.cmbSignCount4.TabIndex = 0;
            this.cmbSignCount4.SelectedIndexChanged += new EventHandler(this.cmbSignCount4_SelectedIndexChanged);
            // 
            // txtSign44
            // 
            this.txtSign44.AccessibleName = "Sign4";
            this.txtSign44.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSign44.Location = new Point(332, 133);
            this.txtSign44.MaxLength = 255;
            this.txtSign44.Name = "txtSign44";
            this.txtSign44.Size = new Size(130, 21);
            this.txtSign44.TabIndex = 5;
            this.txtSign44.Tag = "0001";
            // 
            // txtSign43
            // 
            this.txtSign43.AccessibleName = "Sign3";
            this.txtSign43.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSign43.Location = new Point(332, 106);
            this.txtSign43.MaxLength = 255;
            this.txtSign43.Name = "txtSign43";
            this.txtSign43.Size = new Size(130, 21);
            this.txtSign43.TabIndex = 4;
            this.txtSign43.Tag = "0001";
            // 
            // txtSign42
            // 
            this.txtSign42.AccessibleName = "Sign2";
            this.txtSign42.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSign42.Location = new Point(332, 79);
            this.txtSign42.MaxLength = 255;
            this.txtSign42.Name = "txtSign42";
            this.txtSign42.Size = new Size(130, 21);
            this.txtSign42.TabIndex = 3;
            this.txtSign42.Tag = "0001";
            // 
            // lblTitle44
            // 
            this.lblTitle44.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblTitle44.AutoSize = true;
            this.lblTitle44.Location = new Point(468, 136);
            this.lblTitle44.Name = "lblTitle44";
            this.lblTitle44.Size = new Size(87, 13);
            this.lblTitle44.TabIndex = 16;
            this.lblTitle44.Text = "عنوان امضا 4";
            // 
            // txtSign41
            // 
            this.txtSign41.AccessibleName = "Sign1";
            this.txtSign41.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSign41.Location = new Point(332, 52);
            this.txtSign41.MaxLength = 255;
            this.txtSign41.Name = "txtSign41";
            this.txtSign41.Size = new Size(130, 21);
            this.txtSign41.TabIndex = 2;
            this.txtSign41.Tag = "0001";
            // 
            // lblTitle43
            // 
            this.lblTitle43.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblTitle43.AutoSize = true;
            this.lblTitle43.Location = new Point(468, 109);
            this.lblTitle43.Name = "lblTitle43";
            this.lblTitle43.Size = new Size(83, 13);
            this.lblTitle43.TabIndex = 14;
            this.lblTitle43.Text = "عنوان امضا 3";
            // 
            // lblTitle42
            // 
            this.lblTitle42.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblTitle42.AutoSize = true;
            this.lblTitle42.Location = new Point(468, 82);
            this.lblTitle42.Name = "lblTitle42";
            this.lblTitle42.Size = new Size(77, 13);
            this.lblTitle42.TabIndex = 15;
            this.lblTitle42.Text = "عنوان امضا 2";
            // 
            // lblSignImage4
            // 
            this.lblSignImage4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSignImage4.AutoSize = true;
            this.lblSignImage4.Location = new Point(468, 183);
            this.lblSignImage4.Name = "lblSignImage4";
            this.lblSignImage4.Size = new Size(116, 13);
            this.lblSignImage4.TabIndex = 13;
            this.lblSignImage4.Text = "تصویر مهر و امضا";
            // 
            // lblCount4
            // 
            this.lblCount4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblCount4.AutoSize = true;
            this.lblCount4.Location = new Point(468, 28);
            this.lblCount4.Name = "lblCount4";
            this.lblCount4.Size = new Size(117, 13);
            this.lblCount4.TabIndex = 13;
            this.lblCount4.Text = "تعداد امضا";
            // 
            // lblTitle41
            // 
            this.lblTitle41.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblTitle41.AutoSize = true;
            this.lblTitle41.Location = new Point(468, 55);
            this.lblTitle41.Name = "lblTitle41";
            this.lblTitle41.Size = new Size(75, 13);
            this.lblTitle41.TabIndex = 13;
            this.lblTitle41.Text = "عنوان امضا 1";
            // 
            // picSignPath4
            // 
            this.picSignPath4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.picSignPath4.BorderStyle = BorderStyle.FixedSingle;
            this.picSignPath4.Cursor = Cursors.Hand;
            this.picSignPath4.Location = new Point(196, 183);
            this.picSignPath4.Name = "picSignPath4";
            this.picSignPath4.Size = new Size(266, 102);
            this.picSignPath4.SizeMode = PictureBoxSizeMode.Zoom;
            this.picSignPath4.TabIndex = 1;
            this.picSignPath4.TabStop = false;
            this.picSignPath4.Click += new EventHandler(this.picSignPath4_Click);
            // 
            // grbDescription4
            // 
            this.grbDescription4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.grbDescription4.Controls.Add(this.chkDescription4);
            this.grbDescription4.Controls.Add(this.txtDescription4);
            this.grbDescription4.Location = new Point(9, 6);
            this.grbDescription4.Name = "grbDescription4";
            this.grbDescription4.Size = new Size(606, 81);
            this.grbDescription4.TabIndex = 19;
            this.grbDescription4.TabStop = false;
            this.grbDescription4.Text = "گزارش";
            // 
            // chkDescription4
            // 
            this.chkDescription4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkDescription4.AutoSize = true;
            this.chkDescription4.Location = new Point(469, 22);
            this.chkDescription4.Name = "chkDescription4";
            this.chkDescription4.Size = new Size(121, 17);
            this.chkDescription4.TabIndex = 0;
            this.chkDescription4.Text = "قسمت توضیحات";
            this.chkDescription4.UseVisualStyleBackColor = true;
            // 
            // txtDescription4
            // 
            this.txtDescription4.AcceptsReturn = true;
            this.txtDescription4.AccessibleName = "Header";
            this.txtDescription4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtDescription4.Location = new Point(14, 20);
            this.txtDescription4.Multiline = true;
            this.txtDescription4.Name = "txtDescription4";
            this.txtDescription4.Size = new Size(448, 46);
            this.txtDescription4.TabIndex = 1;
            this.txtDescription4.Tag = "0012";
            // 
            // tbTaxBalancePaymentPrintSetting
            // 
            this.tbTaxBalancePaymentPrintSetting.Controls.Add(this.grbSign5);
            this.tbTaxBalancePaymentPrintSetting.Controls.Add(this.grbDescription5);
            this.tbTaxBalancePaymentPrintSetting.Location = new Point(4, 0x16);
            this.tbTaxBalancePaymentPrintSetting.Name = "tbTaxBalancePaymentPrintSetting";
            this.tbTaxBalancePaymentPrintSetting.Size = new Size(621, 419);
            this.tbTaxBalancePaymentPrintSetting.TabIndex = 4;
            this.tbTaxBalancePaymentPrintSetting.Text = "عکس";
            this.tbTaxBalancePaymentPrintSetting.UseVisualStyleBackColor = true;
            // 
            // grbSign5
            // 
            this.grbSign5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grbSign5.Controls.Add(this.chkDigitalSignImprint5);
            this.grbSign5.Controls.Add(this.chkSignImprint5);
            this.grbSign5.Controls.Add(this.cmbSignCount5);
            this.grbSign5.Controls.Add(this.txtSign54);
            this.grbSign5.Controls.Add(this.txtSign53);
            this.grbSign5.Controls.Add(this.txtSign52);
            this.grbSign5.Controls.Add(this.lblTitle54);
            this.grbSign5.Controls.Add(this.txtSign51);
            this.grbSign5.Controls.Add(this.lblTitle53);
            this.grbSign5.Controls.Add(this.lblTitle52);
            this.grbSign5.Controls.Add(this.lblSignImage5);
            this.grbSign5.Controls.Add(this.lblCount5);
            this.grbSign5.Controls.Add(this.lblTitle51);
            this.grbSign5.Controls.Add(this.picSignPath5);
            this.grbSign5.Location = new Point(9, 93);
            this.grbSign5.Name = "grbSign5";
            this.grbSign5.Size = new Size(606, 305);
            this.grbSign5.TabIndex = 20;
            this.grbSign5.TabStop = false;
            this.grbSign5.Text = "امضا";
            // 
            // chkDigitalSignImprint5
            // 
            this.chkDigitalSignImprint5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkDigitalSignImprint5.AutoSize = true;
            this.chkDigitalSignImprint5.Location = new Point(342, 160);
            this.chkDigitalSignImprint5.Name = "chkDigitalSignImprint5";
            this.chkDigitalSignImprint5.Size = new Size(120, 17);
            this.chkDigitalSignImprint5.TabIndex = 17;
            this.chkDigitalSignImprint5.Text = "چاپ مهر دیجیتال";
            this.chkDigitalSignImprint5.UseVisualStyleBackColor = true;
            // 
            // chkSignImprint5
            // 
            this.chkSignImprint5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkSignImprint5.AutoSize = true;
            this.chkSignImprint5.Location = new Point(235, 27);
            this.chkSignImprint5.Name = "chkSignImprint5";
            this.chkSignImprint5.Size = new Size(91, 17);
            this.chkSignImprint5.TabIndex = 1;
            this.chkSignImprint5.Text = "چاپ امضا";
            this.chkSignImprint5.UseVisualStyleBackColor = true;
            // 
            // cmbSignCount5
            // 
            this.cmbSignCount5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmbSignCount5.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSignCount5.FormattingEnabled = true;
            this.cmbSignCount5.Items.AddRange(new object[] { "1", "2", "3", "4" });
            this.cmbSignCount5.Location = new Point(332, 25);
            this.cmbSignCount5.Name = "cmbSignCount5";
            this.cmbSignCount5.Size = new Size(130, 21);
            this.cmbSignCount5.TabIndex = 0;
            this.cmbSignCount5.SelectedIndexChanged += new EventHandler(this.cmbSignCount5_SelectedIndexChanged);
            // 
            // txtSign54
            // 
            this.txtSign54.AccessibleName = "Sign4";
            this.txtSign54.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSign54.Location = new Point(332, 133);
            this.txtSign54.MaxLength = 255;
            this.txtSign54.Name = "txtSign54";
            this.txtSign54.Size = new Size(130, 21);
            this.txtSign54.TabIndex = 5;
            this.txtSign54.Tag = "0001";
            // 
            // txtSign53
            // 
            this.txtSign53.AccessibleName = "Sign3";
            this.txtSign53.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSign53.Location = new Point(332, 106);
            this.txtSign53.MaxLength = 255;
            this.txtSign53.Name = "txtSign53";
            this.txtSign53.Size = new Size(130, 21);
            this.txtSign53.TabIndex = 4;
            this.txtSign53.Tag = "0001";
            // 
            // txtSign52
            // 
            this.txtSign52.AccessibleName = "Sign2";
            this.txtSign52.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSign52.Location = new Point(332, 79);
            this.txtSign52.MaxLength = 255;
            this.txtSign52.Name = "txtSign52";
            this.txtSign52.Size = new Size(130, 21);
            this.txtSign52.TabIndex = 3;
            this.txtSign52.Tag = "0001";
            // 
            // lblTitle54
            // 
            this.lblTitle54.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblTitle54.AutoSize = true;
            this.lblTitle54.Location = new Point(468, 136);
            this.lblTitle54.Name = "lblTitle54";
            this.lblTitle54.Size = new Size(87, 13);
            this.lblTitle54.TabIndex = 16;
            this.lblTitle54.Text = "عنوان امضا 4";
            // 
            // txtSign51
            // 
            this.txtSign51.AccessibleName = "Sign1";
            this.txtSign51.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSign51.Location = new Point(332, 52);
            this.txtSign51.MaxLength = 255;
            this.txtSign51.Name = "txtSign51";
            this.txtSign51.Size = new Size(130, 21);
            this.txtSign51.TabIndex = 2;
            this.txtSign51.Tag = "0001";
            // 
            // lblTitle53
            // 
            this.lblTitle53.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblTitle53.AutoSize = true;
            this.lblTitle53.Location = new Point(468, 109);
            this.lblTitle53.Name = "lblTitle53";
            this.lblTitle53.Size = new Size(83, 13);
            this.lblTitle53.TabIndex = 14;
            this.lblTitle53.Text = "عنوان امضا 3";
            // 
            // lblTitle52
            // 
            this.lblTitle52.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblTitle52.AutoSize = true;
            this.lblTitle52.Location = new Point(468, 82);
            this.lblTitle52.Name = "lblTitle52";
            this.lblTitle52.Size = new Size(77, 13);
            this.lblTitle52.TabIndex = 15;
            this.lblTitle52.Text = "عنوان امضا 2";
            // 
            // lblSignImage5
            // 
            this.lblSignImage5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSignImage5.AutoSize = true;
            this.lblSignImage5.Location = new Point(468, 183);
            this.lblSignImage5.Name = "lblSignImage5";
            this.lblSignImage5.Size = new Size(116, 13);
            this.lblSignImage5.TabIndex = 13;
            this.lblSignImage5.Text = "تصویر مهر و امضا";
            // 
            // lblCount5
            // 
            this.lblCount5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblCount5.AutoSize = true;
            this.lblCount5.Location = new Point(468, 28);
            this.lblCount5.Name = "lblCount5";
            this.lblCount5.Size = new Size(117, 13);
            this.lblCount5.TabIndex = 13;
            this.lblCount5.Text = "تعداد امضا";
            // 
            // lblTitle51
            // 
            this.lblTitle51.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblTitle51.AutoSize = true;
            this.lblTitle51.Location = new Point(468, 55);
            this.lblTitle51.Name = "lblTitle51";
            this.lblTitle51.Size = new Size(75, 13);
            this.lblTitle51.TabIndex = 13;
            this.lblTitle51.Text = "عنوان امضا 1";
            // 
            // picSignPath5
            // 
            this.picSignPath5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.picSignPath5.BorderStyle = BorderStyle.FixedSingle;
            this.picSignPath5.Cursor = Cursors.Hand;
            this.picSignPath5.Location = new Point(196, 183);
            this.picSignPath5.Name = "picSignPath5";
            this.picSignPath5.Size = new Size(266, 102);
            this.picSignPath5.SizeMode = PictureBoxSizeMode.Zoom;
            this.picSignPath5.TabIndex = 1;
            this.picSignPath5.TabStop = false;
            this.picSignPath5.Click += new EventHandler(this.picSignPath5_Click);
            // 
            // grbDescription5
            // 
            this.grbDescription5.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.grbDescription5.Controls.Add(this.chkDescription5);
            this.grbDescription5.Controls.Add(this.txtDescription5);
            this.grbDescription5.Location = new Point(9, 6);
            this.grbDescription5.Name = "grbDescription5";
            this.grbDescription5.Size = new Size(606, 81);
            this.grbDescription5.TabIndex = 19;
            this.grbDescription5.TabStop = false;
            this.grbDescription5.Text = "گزارش";
            // 
            // chkDescription5
            // 
            this.chkDescription5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkDescription5.AutoSize = true;
            this.chkDescription5.Location = new Point(469, 22);
            this.chkDescription5.Name = "chkDescription5";
            this.chkDescription5.Size = new Size(121, 17);
            this.chkDescription5.TabIndex = 0;
            this.chkDescription5.Text = "قسمت توضیحات";
            this.chkDescription5.UseVisualStyleBackColor = true;
            // 
            // txtDescription5
            // 
            this.txtDescription5.AcceptsReturn = true;
            this.txtDescription5.AccessibleName = "Header";
            this.txtDescription5.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtDescription5.Location = new Point(14, 20);
            this.txtDescription5.Multiline = true;
            this.txtDescription5.Name = "txtDescription5";
            this.txtDescription5.Size = new Size(448, 46);
            this.txtDescription5.TabIndex = 1;
            this.txtDescription5.Tag = "0012";
            // 
            // PrintSettings
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tabIntroduce);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.grpCustom);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Name = "PrintSettings";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new Size(900, 500);
            this.grpCustom.ResumeLayout(false);
            this.grpCustom.PerformLayout();
            this.strDefaultFields.ResumeLayout(false);
            this.strDefaultFields.PerformLayout();
            this.tabIntroduce.ResumeLayout(false);
            this.tbDeclarationFormPrintSetting.ResumeLayout(false);
            this.grbSign1.ResumeLayout(false);
            this.grbSign1.PerformLayout();
            ((ISupportInitialize)(this.picSignPath1)).EndInit();
            this.grbDescription1.ResumeLayout(false);
            this.grbDescription1.PerformLayout();
            this.tbTaxBalancePaymentInformationPrintSetting.ResumeLayout(false);
            this.grbSign2.ResumeLayout(false);
            this.grbSign2.PerformLayout();
            ((ISupportInitialize)(this.picSignPath2)).EndInit();
            this.grbDescription2.ResumeLayout(false);
            this.grbDescription2.PerformLayout();
            this.tbCollectionCertificatePrintSetting.ResumeLayout(false);
            this.grbSign3.ResumeLayout(false);
            this.grbSign3.PerformLayout();
            ((ISupportInitialize)(this.picSignPath3)).EndInit();
            this.grbDescription3.ResumeLayout(false);
            this.grbDescription3.PerformLayout();
            this.tbAssemblyPrintSetting.ResumeLayout(false);
            this.grbSign4.ResumeLayout(false);
            this.grbSign4.PerformLayout();
            ((ISupportInitialize)(this.picSignPath4)).EndInit();
            this.grbDescription4.ResumeLayout(false);
            this.grbDescription4.PerformLayout();
            this.tbTaxBalancePaymentPrintSetting.ResumeLayout(false);
            this.grbSign5.ResumeLayout(false);
            this.grbSign5.PerformLayout();
            ((ISupportInitialize)(this.picSignPath5)).EndInit();
            this.grbDescription5.ResumeLayout(false);
            this.grbDescription5.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
