using System.Windows.Forms;

namespace ValdaLor.SettingsUC
{
    public class ProfileSettings : UserControl
    {
        private ValdaLor.Code.DisplayInfo displayInfo;
        private ValdaLor.Forms.MainSettingsForm settingsForm;

        public ProfileSettings()
        {
            InitializeComponent();
        }

        public void Init(ValdaLor.Forms.MainSettingsForm parent)
        {
            settingsForm = parent;
            displayInfo = settingsForm.Info;

            if (EasyTaxpayer.AppInfo.SoftwareGroup == ValdaLor.Classes.Constants.SoftwareGroups.Charge)
            {
                sellerGroupBox.Text = "حسابريز";
                taxpayerGroupBox.Visible = false;
            }
            else if (EasyTaxpayer.AppInfo.SoftwareGroup == ValdaLor.Classes.Constants.SoftwareGroups.Club)
            {
                sellerGroupBox.Text = "باشگاه";
                taxpayerGroupBox.Visible = false;
            }
            else if (EasyTaxpayer.AppInfo.SoftwareGroup == ValdaLor.Classes.Constants.SoftwareGroups.Exchange
                || EasyTaxpayer.AppInfo.Software == ValdaLor.Classes.Constants.Softwares.Order)
            {
                taxpayerGroupBox.Visible = false;
            }

            try
            {
                logoPictureBox.ImageLocation = EasyTaxpayer.Program.DataPath + @"\logo.png";
            }
            catch { }

            nameTextBox.Text = displayInfo.NameText;
            telTextBox.Text = displayInfo.TelText;
            addressTextBox.Text = displayInfo.AddressText;
            postalCodeTextBox.Text = displayInfo.PostalCodeText;
            nationalCodeTextBox.Text = displayInfo.NationalCodeText;
            shShTextBox.Text = displayInfo.ShShText;
            economicalCodeTextBox.Text = displayInfo.EconomicalCodeText;
            sellerTextBox.Text = displayInfo.SellerText;
            companyTypeComboBox.Text = displayInfo.CompanyType;
            yektaTaxTextBox.Text = displayInfo.YektaTax;
            privateKeyTextBox.Text = displayInfo.PrivateKey;
            logoComboBox.SelectedIndex = displayInfo.Logo - 1;
            twoLineNameCheckBox.Checked = displayInfo.Name > 1;
            telComboBox.SelectedIndex = displayInfo.Tel - 1;
            addressComboBox.SelectedIndex = displayInfo.Address - 1;
            showNameInDownCheckBox.Checked = displayInfo.ShowNameInDown > 1;

            twoLineNameCheckBox.CheckedChanged += new System.EventHandler(TwoLineNameCheckBox_CheckedChanged);
            telComboBox.SelectedIndexChanged += new System.EventHandler(TelComboBox_SelectedIndexChanged);
            addressComboBox.SelectedIndexChanged += new System.EventHandler(AddressComboBox_SelectedIndexChanged);
            logoComboBox.SelectedIndexChanged += new System.EventHandler(LogoComboBox_SelectedIndexChanged);
        }

        public void PrintMethod()
        {
            if (settingsForm != null)
            {
                previewBrowser.DocumentText = settingsForm.PrintMethod(0);
            }
        }

        private static string EscapeSql(string value)
        {
            return value.Replace("'", "''");
        }

        private void LogoPictureBox_Click(object c, System.EventArgs e)
        {
            if (logoOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                System.IO.File.Copy(logoOpenFileDialog.FileName, EasyTaxpayer.Program.DataPath + @"\logo.png", true);
                logoPictureBox.ImageLocation = EasyTaxpayer.Program.DataPath + @"\logo.png";
                PrintMethod();
            }
        }

        private void TextBox_Leave(object c, System.EventArgs e)
        {
            string p = ((Control)c).Tag.ToString();
            if (p == "ToNameText")
            {
                displayInfo.NameText = ((Control)c).Text;
            }
            else if (p == "ToTelText")
            {
                displayInfo.TelText = ((Control)c).Text;
            }
            else if (p == "ToAddressText")
            {
                displayInfo.AddressText = ((Control)c).Text;
            }
            PrintMethod();
        }

        private void TwoLineNameCheckBox_CheckedChanged(object c, System.EventArgs e)
        {
            displayInfo.Name = twoLineNameCheckBox.Checked ? 2 : 1;
            PrintMethod();
        }

        private void AddressComboBox_SelectedIndexChanged(object c, System.EventArgs e)
        {
            displayInfo.Address = addressComboBox.SelectedIndex + 1;
            PrintMethod();
        }

        private void TelComboBox_SelectedIndexChanged(object c, System.EventArgs e)
        {
            displayInfo.Tel = telComboBox.SelectedIndex + 1;
            PrintMethod();
        }

        private void LogoComboBox_SelectedIndexChanged(object c, System.EventArgs e)
        {
            displayInfo.Logo = logoComboBox.SelectedIndex + 1;
            PrintMethod();
        }

        private void SaveButton_Click(object c, System.EventArgs e)
        {
            if (yektaTaxTextBox.Text.Trim() != "")
            {
                if (yektaTaxTextBox.Text.Trim().Length != 6)
                {
                    ValdaLor.Controls.MessageBoxFa.Show("کد یکتای مودیان باید 6 رقمی باشد", "هشدار", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Warning);
                    return;
                }

                System.Text.RegularExpressions.Regex rgx = new System.Text.RegularExpressions.Regex("^[A-Z]*$");
                if (!rgx.IsMatch(yektaTaxTextBox.Text.Trim()))
                {
                    ValdaLor.Controls.MessageBoxFa.Show("کد یکتای مودیان فقط می تواند از حروف انگلیسی تشکیل شود", "هشدار", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Warning);
                    return;
                }
            }

            if (privateKeyTextBox.Text.Trim() != "")
            {
                if (!privateKeyTextBox.Text.Trim().StartsWith("-----"))
                {
                    ValdaLor.Controls.MessageBoxFa.Show("کلید باید با علامت منفی شروع گردد", "هشدار", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Warning);
                    return;
                }
                if (!privateKeyTextBox.Text.Trim().EndsWith("-----"))
                {
                    ValdaLor.Controls.MessageBoxFa.Show("کلید باید با علامت منفی خاتمه یابد", "هشدار", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Warning);
                    return;
                }
            }

            ValdaLor.Code.Utils.OpenConnection();

            int logo = logoComboBox.SelectedIndex + 1;
            ValdaLor.Code.Utils.DisplayData.Logo = logo;
            ValdaLor.Code.Utils.DisplayData.ShowValues[0] = logo.ToString();

            int name = twoLineNameCheckBox.Checked ? 2 : 1;
            ValdaLor.Code.Utils.DisplayData.Name = name;
            ValdaLor.Code.Utils.DisplayData.ShowValues[1] = name.ToString();

            int tel = telComboBox.SelectedIndex + 1;
            ValdaLor.Code.Utils.DisplayData.Tel = tel;
            ValdaLor.Code.Utils.DisplayData.ShowValues[2] = tel.ToString();

            int address = addressComboBox.SelectedIndex + 1;
            ValdaLor.Code.Utils.DisplayData.Address = address;
            ValdaLor.Code.Utils.DisplayData.ShowValues[3] = address.ToString();

            int downname = showNameInDownCheckBox.Checked ? 2 : 1;
            ValdaLor.Code.Utils.DisplayData.ShowNameInDown = downname;
            ValdaLor.Code.Utils.DisplayData.ShowValues[93] = downname.ToString();


            ValdaLor.Code.Utils.DisplayData.NameText = nameTextBox.Text.Trim();
            Database.ExecuteNonQuery("UPDATE Info SET FieldA = N'" + EscapeSql(nameTextBox.Text.Trim()) + "' WHERE FieldB=147");

            ValdaLor.Code.Utils.DisplayData.TelText = telTextBox.Text.Trim();
            Database.ExecuteNonQuery("UPDATE Info SET FieldA = N'" + EscapeSql(telTextBox.Text.Trim()) + "' WHERE FieldB=149");

            ValdaLor.Code.Utils.DisplayData.AddressText = addressTextBox.Text.Trim();
            Database.ExecuteNonQuery("UPDATE Info SET FieldA = N'" + EscapeSql(addressTextBox.Text.Trim()) + "' WHERE FieldB=156");

            ValdaLor.Code.Utils.DisplayData.PostalCodeText = postalCodeTextBox.Text.Trim();

            ValdaLor.Code.Utils.DisplayData.NationalCodeText = nationalCodeTextBox.Text.Trim();
            ValdaLor.Code.Utils.DisplayData.ShShText = shShTextBox.Text.Trim();
            ValdaLor.Code.Utils.DisplayData.EconomicalCodeText = economicalCodeTextBox.Text.Trim();
            ValdaLor.Code.Utils.DisplayData.SellerText = sellerTextBox.Text.Trim();
            ValdaLor.Code.Utils.DisplayData.CompanyType = companyTypeComboBox.Text.Trim();
            ValdaLor.Code.Utils.DisplayData.YektaTax = yektaTaxTextBox.Text.ToUpper().Trim();

            string aaa = postalCodeTextBox.Text.Trim() + "|"
                        + nationalCodeTextBox.Text.Trim() + "|"
                        + shShTextBox.Text.Trim() + "|"
                        + economicalCodeTextBox.Text.Trim() + "|"
                        + sellerTextBox.Text.Trim() + "|"
                        + companyTypeComboBox.Text.Trim() + "|"
                        + yektaTaxTextBox.Text.ToUpper().Trim();
            Database.ExecuteNonQuery("UPDATE Info SET FieldA = N'" + EscapeSql(aaa) + "' WHERE FieldB=189");

            Database.ExecuteNonQuery("UPDATE Info SET FieldA = N'" + EscapeSql(privateKeyTextBox.Text.Trim()) + "' WHERE FieldB=191");

            Database.Connection.Close();

            ValdaLor.Code.Utils.DisplayData.SaveValues();
            EasyTaxpayer.Program.MainForm.RefreshNameLabel();

            ValdaLor.Controls.MessageBoxFa.Show("اطلاعات با موفقیت ذخیره گردید", "پیغام", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
        }

        private void ProfileSettings_VisibleChanged(object c, System.EventArgs e)
        {
            if (!Disposing && Visible)
            {
                try
                {
                    PrintMethod();
                }
                catch (System.Exception) { }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.taxpayerGroupBox = new System.Windows.Forms.GroupBox();
            this.companyTypeComboBox = new System.Windows.Forms.ComboBox();
            this.privateKeyTextBox = new System.Windows.Forms.TextBox();
            this.yektaTaxTextBox = new System.Windows.Forms.TextBox();
            this.economicalCodeTextBox = new System.Windows.Forms.TextBox();
            this.shShTextBox = new System.Windows.Forms.TextBox();
            this.privateKeyLabel = new System.Windows.Forms.Label();
            this.nationalCodeTextBox = new System.Windows.Forms.TextBox();
            this.yektaTaxLabel = new System.Windows.Forms.Label();
            this.companyTypeLabel = new System.Windows.Forms.Label();
            this.economicalCodeLabel = new System.Windows.Forms.Label();
            this.sellerTextBox = new System.Windows.Forms.TextBox();
            this.postalCodeTextBox = new System.Windows.Forms.TextBox();
            this.shShLabel = new System.Windows.Forms.Label();
            this.sellerLabel = new System.Windows.Forms.Label();
            this.nationalCodeLabel = new System.Windows.Forms.Label();
            this.postalCodeLabel = new System.Windows.Forms.Label();
            this.sellerGroupBox = new System.Windows.Forms.GroupBox();
            this.addressComboBox = new System.Windows.Forms.ComboBox();
            this.logoComboBox = new System.Windows.Forms.ComboBox();
            this.telComboBox = new System.Windows.Forms.ComboBox();
            this.logoPictureBox = new System.Windows.Forms.PictureBox();
            this.addressTextBox = new System.Windows.Forms.TextBox();
            this.addressLabel = new System.Windows.Forms.Label();
            this.twoLineNameCheckBox = new System.Windows.Forms.CheckBox();
            this.telTextBox = new System.Windows.Forms.TextBox();
            this.telLabel = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.logoLabel = new System.Windows.Forms.Label();
            this.logoTitleLabel = new System.Windows.Forms.Label();
            this.nameLabel = new System.Windows.Forms.Label();
            this.saveButton = new System.Windows.Forms.Button();
            this.previewGroupBox = new System.Windows.Forms.GroupBox();
            this.previewBrowser = new System.Windows.Forms.WebBrowser();
            this.logoOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.showNameInDownCheckBox = new System.Windows.Forms.CheckBox();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.taxpayerGroupBox.SuspendLayout();
            this.sellerGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
            this.previewGroupBox.SuspendLayout();
            this.SuspendLayout();
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel1.Controls.Add(this.taxpayerGroupBox);
            this.splitContainer1.Panel1.Controls.Add(this.sellerGroupBox);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel2.Controls.Add(this.saveButton);
            this.splitContainer1.Panel2.Controls.Add(this.previewGroupBox);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(900, 600);
            this.splitContainer1.SplitterDistance = 400;
            this.splitContainer1.TabIndex = 2;
            this.taxpayerGroupBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.taxpayerGroupBox.Controls.Add(this.companyTypeComboBox);
            this.taxpayerGroupBox.Controls.Add(this.privateKeyTextBox);
            this.taxpayerGroupBox.Controls.Add(this.yektaTaxTextBox);
            this.taxpayerGroupBox.Controls.Add(this.economicalCodeTextBox);
            this.taxpayerGroupBox.Controls.Add(this.shShTextBox);
            this.taxpayerGroupBox.Controls.Add(this.privateKeyLabel);
            this.taxpayerGroupBox.Controls.Add(this.nationalCodeTextBox);
            this.taxpayerGroupBox.Controls.Add(this.yektaTaxLabel);
            this.taxpayerGroupBox.Controls.Add(this.companyTypeLabel);
            this.taxpayerGroupBox.Controls.Add(this.economicalCodeLabel);
            this.taxpayerGroupBox.Controls.Add(this.sellerTextBox);
            this.taxpayerGroupBox.Controls.Add(this.postalCodeTextBox);
            this.taxpayerGroupBox.Controls.Add(this.shShLabel);
            this.taxpayerGroupBox.Controls.Add(this.sellerLabel);
            this.taxpayerGroupBox.Controls.Add(this.nationalCodeLabel);
            this.taxpayerGroupBox.Controls.Add(this.postalCodeLabel);
            this.taxpayerGroupBox.Location = new System.Drawing.Point(29, 270);
            this.taxpayerGroupBox.Name = "groupBox1";
            this.taxpayerGroupBox.Size = new System.Drawing.Size(360, 284);
            this.taxpayerGroupBox.TabIndex = 7;
            this.taxpayerGroupBox.TabStop = false;
            this.taxpayerGroupBox.Text = "مشخصات مودی";
            this.companyTypeComboBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.companyTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.companyTypeComboBox.FormattingEnabled = true;
            this.companyTypeComboBox.Items.AddRange(new object[]
            {
                "خانوار",
                "حقيقي",
                "حقوقي",
                "دولتي",
                "مشاركتي",
                "خيريه",
                "غيرانتفاعي",
                "تعاوني",
                "عمومي",
                "خصوصي سهامي",
                "خصوصي غيرسهامي",
                "خصوصي مسئوليت محدود",
                "بين دولتي",
                "اتباع اتباع خارجي"
            });
            this.companyTypeComboBox.Location = new System.Drawing.Point(25, 26);
            this.companyTypeComboBox.Name = "COMBO1";
            this.companyTypeComboBox.Size = new System.Drawing.Size(180, 21);
            this.companyTypeComboBox.TabIndex = 0;
            this.privateKeyTextBox.AccessibleName = "نام";
            this.privateKeyTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.privateKeyTextBox.Location = new System.Drawing.Point(25, 215);
            this.privateKeyTextBox.Multiline = true;
            this.privateKeyTextBox.Name = "undefined";
            this.privateKeyTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.privateKeyTextBox.Size = new System.Drawing.Size(180, 52);
            this.privateKeyTextBox.TabIndex = 7;
            this.privateKeyTextBox.Tag = "TXTPrivateKey";
            this.yektaTaxTextBox.AccessibleName = "کد یکتای مودیان مالیاتی در سامانه مودیان";
            this.yektaTaxTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.yektaTaxTextBox.Location = new System.Drawing.Point(25, 188);
            this.yektaTaxTextBox.MaxLength = 255;
            this.yektaTaxTextBox.Name = "undefined";
            this.yektaTaxTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.yektaTaxTextBox.Size = new System.Drawing.Size(180, 21);
            this.yektaTaxTextBox.TabIndex = 6;
            this.yektaTaxTextBox.Tag = "TXTYektaTax";
            this.economicalCodeTextBox.AccessibleName = "شماره تعین هویت دستگاه حافظه مالیاتی";
            this.economicalCodeTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.economicalCodeTextBox.Location = new System.Drawing.Point(25, 161);
            this.economicalCodeTextBox.MaxLength = 255;
            this.economicalCodeTextBox.Name = "undefined";
            this.economicalCodeTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.economicalCodeTextBox.Size = new System.Drawing.Size(180, 21);
            this.economicalCodeTextBox.TabIndex = 5;
            this.economicalCodeTextBox.Tag = "TXTEconomicalCode";
            this.shShTextBox.AccessibleName = "شماره واحد فروش";
            this.shShTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.shShTextBox.Location = new System.Drawing.Point(25, 134);
            this.shShTextBox.MaxLength = 255;
            this.shShTextBox.Name = "undefined";
            this.shShTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.shShTextBox.Size = new System.Drawing.Size(180, 21);
            this.shShTextBox.TabIndex = 4;
            this.shShTextBox.Tag = "TXTShSh";
            this.privateKeyLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.privateKeyLabel.AutoSize = true;
            this.privateKeyLabel.Location = new System.Drawing.Point(211, 218);
            this.privateKeyLabel.Name = "label1";
            this.privateKeyLabel.Size = new System.Drawing.Size(141, 13);
            this.privateKeyLabel.TabIndex = 8;
            this.privateKeyLabel.Text = "کلید خصوصی حافظه مالیاتی :";
            this.nationalCodeTextBox.AccessibleName = "شماره ملی این واحد فروش";
            this.nationalCodeTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.nationalCodeTextBox.Location = new System.Drawing.Point(25, 107);
            this.nationalCodeTextBox.MaxLength = 255;
            this.nationalCodeTextBox.Name = "undefined";
            this.nationalCodeTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nationalCodeTextBox.Size = new System.Drawing.Size(180, 21);
            this.nationalCodeTextBox.TabIndex = 3;
            this.nationalCodeTextBox.Tag = "TXTNationalCode";
            this.yektaTaxLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.yektaTaxLabel.AutoSize = true;
            this.yektaTaxLabel.Location = new System.Drawing.Point(211, 191);
            this.yektaTaxLabel.Name = "label1";
            this.yektaTaxLabel.Size = new System.Drawing.Size(143, 13);
            this.yektaTaxLabel.TabIndex = 8;
            this.yektaTaxLabel.Text = "کد یکتای مودیان در سامانه :";
            this.companyTypeLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.companyTypeLabel.AutoSize = true;
            this.companyTypeLabel.Location = new System.Drawing.Point(211, 29);
            this.companyTypeLabel.Name = "label1";
            this.companyTypeLabel.Size = new System.Drawing.Size(67, 13);
            this.companyTypeLabel.TabIndex = 8;
            this.companyTypeLabel.Text = "نوع مودی :";
            this.economicalCodeLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.economicalCodeLabel.AutoSize = true;
            this.economicalCodeLabel.Location = new System.Drawing.Point(211, 164);
            this.economicalCodeLabel.Name = "label1";
            this.economicalCodeLabel.Size = new System.Drawing.Size(83, 13);
            this.economicalCodeLabel.TabIndex = 8;
            this.economicalCodeLabel.Text = "حافظه مالیاتی :";
            this.sellerTextBox.AccessibleName = "شماره حافظه مالیاتی احراز هویت شده";
            this.sellerTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.sellerTextBox.Location = new System.Drawing.Point(25, 53);
            this.sellerTextBox.MaxLength = 255;
            this.sellerTextBox.Name = "undefined";
            this.sellerTextBox.Size = new System.Drawing.Size(180, 21);
            this.sellerTextBox.TabIndex = 1;
            this.sellerTextBox.Tag = "TXTSeller";
            this.postalCodeTextBox.AccessibleName = "شماره صندوق پستي واحد فروش";
            this.postalCodeTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.postalCodeTextBox.Location = new System.Drawing.Point(25, 80);
            this.postalCodeTextBox.MaxLength = 255;
            this.postalCodeTextBox.Name = "undefined";
            this.postalCodeTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.postalCodeTextBox.Size = new System.Drawing.Size(180, 21);
            this.postalCodeTextBox.TabIndex = 2;
            this.postalCodeTextBox.Tag = "TXTPostalCode";
            this.shShLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.shShLabel.AutoSize = true;
            this.shShLabel.Location = new System.Drawing.Point(211, 137);
            this.shShLabel.Name = "label1";
            this.shShLabel.Size = new System.Drawing.Size(116, 13);
            this.shShLabel.TabIndex = 6;
            this.shShLabel.Text = "شماره واحد فروشنده :";
            this.sellerLabel.AccessibleName = "نوع صورتحساب";
            this.sellerLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.sellerLabel.AutoSize = true;
            this.sellerLabel.Location = new System.Drawing.Point(211, 56);
            this.sellerLabel.Name = "label";
            this.sellerLabel.Size = new System.Drawing.Size(68, 13);
            this.sellerLabel.TabIndex = 5;
            this.sellerLabel.Text = "صورتحساب :";
            this.nationalCodeLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.nationalCodeLabel.AutoSize = true;
            this.nationalCodeLabel.Location = new System.Drawing.Point(211, 110);
            this.nationalCodeLabel.Name = "label1";
            this.nationalCodeLabel.Size = new System.Drawing.Size(88, 13);
            this.nationalCodeLabel.TabIndex = 7;
            this.nationalCodeLabel.Text = "شماره ملي واحد :";
            this.postalCodeLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.postalCodeLabel.AutoSize = true;
            this.postalCodeLabel.Location = new System.Drawing.Point(211, 83);
            this.postalCodeLabel.Name = "label1";
            this.postalCodeLabel.Size = new System.Drawing.Size(55, 13);
            this.postalCodeLabel.TabIndex = 5;
            this.postalCodeLabel.Text = "کد پستی :";
            this.sellerGroupBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.sellerGroupBox.Controls.Add(this.addressComboBox);
            this.sellerGroupBox.Controls.Add(this.logoComboBox);
            this.sellerGroupBox.Controls.Add(this.telComboBox);
            this.sellerGroupBox.Controls.Add(this.logoPictureBox);
            this.sellerGroupBox.Controls.Add(this.addressTextBox);
            this.sellerGroupBox.Controls.Add(this.addressLabel);
            this.sellerGroupBox.Controls.Add(this.showNameInDownCheckBox);
            this.sellerGroupBox.Controls.Add(this.twoLineNameCheckBox);
            this.sellerGroupBox.Controls.Add(this.telTextBox);
            this.sellerGroupBox.Controls.Add(this.telLabel);
            this.sellerGroupBox.Controls.Add(this.nameTextBox);
            this.sellerGroupBox.Controls.Add(this.logoLabel);
            this.sellerGroupBox.Controls.Add(this.logoTitleLabel);
            this.sellerGroupBox.Controls.Add(this.nameLabel);
            this.sellerGroupBox.Location = new System.Drawing.Point(29, 9);
            this.sellerGroupBox.Name = "groupBox5";
            this.sellerGroupBox.Size = new System.Drawing.Size(360, 255);
            this.sellerGroupBox.TabIndex = 6;
            this.sellerGroupBox.TabStop = false;
            this.sellerGroupBox.Text = "مشخصات فروشنده";
            this.addressComboBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.addressComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.addressComboBox.FormattingEnabled = true;
            this.addressComboBox.Items.AddRange(new object[]
            {
                "کوتاه",
                "بلند",
                "بدون آدرس"
            });
            this.addressComboBox.Location = new System.Drawing.Point(6, 191);
            this.addressComboBox.Name = "COMBO3";
            this.addressComboBox.Size = new System.Drawing.Size(93, 21);
            this.addressComboBox.TabIndex = 14;
            this.logoComboBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.logoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.logoComboBox.FormattingEnabled = true;
            this.logoComboBox.Items.AddRange(new object[]
            {
                "استفاده نشود",
                "فاکتور بزرگ",
                "فاکتور کوچک",
                "نشان بزرگ",
                "نشان کوچک"
            });
            this.logoComboBox.Location = new System.Drawing.Point(6, 31);
            this.logoComboBox.Name = "CMBLogo";
            this.logoComboBox.Size = new System.Drawing.Size(93, 21);
            this.logoComboBox.TabIndex = 2;
            this.telComboBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.telComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.telComboBox.FormattingEnabled = true;
            this.telComboBox.Items.AddRange(new object[]
            {
                "استفاده نشود",
                "کوتاه",
                "بلند"
            });
            this.telComboBox.Location = new System.Drawing.Point(6, 164);
            this.telComboBox.Name = "COMBO2";
            this.telComboBox.Size = new System.Drawing.Size(93, 21);
            this.telComboBox.TabIndex = 10;
            this.logoPictureBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.logoPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.logoPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.logoPictureBox.Location = new System.Drawing.Point(105, 31);
            this.logoPictureBox.Name = "IMG1";
            this.logoPictureBox.Size = new System.Drawing.Size(200, 100);
            this.logoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.logoPictureBox.TabIndex = 0;
            this.logoPictureBox.TabStop = false;
            this.logoPictureBox.Click += new System.EventHandler(LogoPictureBox_Click);
            this.addressTextBox.AcceptsReturn = true;
            this.addressTextBox.AccessibleName = "آدرس";
            this.addressTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.addressTextBox.Location = new System.Drawing.Point(105, 191);
            this.addressTextBox.Multiline = true;
            this.addressTextBox.Name = "undefined";
            this.addressTextBox.Size = new System.Drawing.Size(200, 49);
            this.addressTextBox.TabIndex = 12;
            this.addressTextBox.Tag = "ToAddressText";
            this.addressTextBox.Leave += new System.EventHandler(TextBox_Leave);
            this.addressLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.addressLabel.AutoSize = true;
            this.addressLabel.Location = new System.Drawing.Point(311, 194);
            this.addressLabel.Name = "label1";
            this.addressLabel.Size = new System.Drawing.Size(36, 13);
            this.addressLabel.TabIndex = 0;
            this.addressLabel.Text = "آدرس :";
            this.twoLineNameCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.twoLineNameCheckBox.AutoSize = true;
            this.twoLineNameCheckBox.Location = new System.Drawing.Point(43, 139);
            this.twoLineNameCheckBox.Name = "CHK1";
            this.twoLineNameCheckBox.Size = new System.Drawing.Size(56, 17);
            this.twoLineNameCheckBox.TabIndex = 6;
            this.twoLineNameCheckBox.Tag = "ToNameText";
            this.twoLineNameCheckBox.Text = "دو خطی";
            this.twoLineNameCheckBox.UseVisualStyleBackColor = true;
            this.telTextBox.AccessibleName = "شماره تلفن";
            this.telTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.telTextBox.Location = new System.Drawing.Point(105, 164);
            this.telTextBox.MaxLength = 255;
            this.telTextBox.Name = "undefined";
            this.telTextBox.Size = new System.Drawing.Size(200, 21);
            this.telTextBox.TabIndex = 8;
            this.telTextBox.Tag = "ToTelText";
            this.telTextBox.Leave += new System.EventHandler(TextBox_Leave);
            this.telLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.telLabel.AutoSize = true;
            this.telLabel.Location = new System.Drawing.Point(311, 167);
            this.telLabel.Name = "label1";
            this.telLabel.Size = new System.Drawing.Size(32, 13);
            this.telLabel.TabIndex = 0;
            this.telLabel.Text = "تلفن :";
            this.nameTextBox.AccessibleName = "نام فروشگاه";
            this.nameTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.nameTextBox.Location = new System.Drawing.Point(105, 137);
            this.nameTextBox.MaxLength = 255;
            this.nameTextBox.Name = "undefined";
            this.nameTextBox.Size = new System.Drawing.Size(200, 21);
            this.nameTextBox.TabIndex = 4;
            this.nameTextBox.Tag = "ToNameText";
            this.nameTextBox.Leave += new System.EventHandler(TextBox_Leave);
            this.logoLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.logoLabel.AutoSize = true;
            this.logoLabel.Location = new System.Drawing.Point(311, 54);
            this.logoLabel.Name = "label1";
            this.logoLabel.Size = new System.Drawing.Size(33, 13);
            this.logoLabel.TabIndex = 0;
            this.logoLabel.Text = "لوگو :";
            this.logoTitleLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.logoTitleLabel.AutoSize = true;
            this.logoTitleLabel.Location = new System.Drawing.Point(311, 34);
            this.logoTitleLabel.Name = "label1";
            this.logoTitleLabel.Size = new System.Drawing.Size(29, 13);
            this.logoTitleLabel.TabIndex = 0;
            this.logoTitleLabel.Text = "لوگو";
            this.nameLabel.AccessibleName = "نام";
            this.nameLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new System.Drawing.Point(311, 140);
            this.nameLabel.Name = "label1";
            this.nameLabel.Size = new System.Drawing.Size(24, 13);
            this.nameLabel.TabIndex = 0;
            this.nameLabel.Text = "نام :";
            this.saveButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.saveButton.Location = new System.Drawing.Point(3, 560);
            this.saveButton.Name = "BTNSave";
            this.saveButton.Size = new System.Drawing.Size(120, 37);
            this.saveButton.TabIndex = 2;
            this.saveButton.Text = "ذخیره";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(SaveButton_Click);
            this.previewGroupBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.previewGroupBox.Controls.Add(this.previewBrowser);
            this.previewGroupBox.Location = new System.Drawing.Point(3, 9);
            this.previewGroupBox.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.previewGroupBox.Name = "groupBox3";
            this.previewGroupBox.Size = new System.Drawing.Size(490, 545);
            this.previewGroupBox.TabIndex = 1;
            this.previewGroupBox.TabStop = false;
            this.previewGroupBox.Text = "نمایش ظاهری فاکتور";
            this.previewBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewBrowser.Location = new System.Drawing.Point(3, 17);
            this.previewBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.previewBrowser.Name = "WEB";
            this.previewBrowser.Size = new System.Drawing.Size(484, 525);
            this.previewBrowser.TabIndex = 3;
            this.logoOpenFileDialog.Filter = "فایلهای تصویری|*.bmp;*.png;*.jpg";
            this.showNameInDownCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.showNameInDownCheckBox.Location = new System.Drawing.Point(6, 97);
            this.showNameInDownCheckBox.Name = "CHK2";
            this.showNameInDownCheckBox.Size = new System.Drawing.Size(93, 34);
            this.showNameInDownCheckBox.TabIndex = 6;
            this.showNameInDownCheckBox.Tag = "ShowNameInDown";
            this.showNameInDownCheckBox.Text = "نمایش نام فروشنده در انتهای فاکتور";
            this.showNameInDownCheckBox.UseVisualStyleBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("u2Font", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.Name = "VUC_OptionsFile";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(900, 600);
            this.VisibleChanged += new System.EventHandler(ProfileSettings_VisibleChanged);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.taxpayerGroupBox.ResumeLayout(false);
            this.taxpayerGroupBox.PerformLayout();
            this.sellerGroupBox.ResumeLayout(false);
            this.sellerGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
            this.previewGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #region Designer fields

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox taxpayerGroupBox;
        private System.Windows.Forms.TextBox economicalCodeTextBox;
        private System.Windows.Forms.TextBox shShTextBox;
        private System.Windows.Forms.TextBox nationalCodeTextBox;
        private System.Windows.Forms.Label economicalCodeLabel;
        private System.Windows.Forms.TextBox postalCodeTextBox;
        private System.Windows.Forms.Label shShLabel;
        private System.Windows.Forms.Label nationalCodeLabel;
        private System.Windows.Forms.Label postalCodeLabel;
        private System.Windows.Forms.GroupBox sellerGroupBox;
        private System.Windows.Forms.ComboBox addressComboBox;
        private System.Windows.Forms.ComboBox logoComboBox;
        private System.Windows.Forms.ComboBox telComboBox;
        private System.Windows.Forms.PictureBox logoPictureBox;
        private System.Windows.Forms.TextBox addressTextBox;
        private System.Windows.Forms.Label addressLabel;
        private System.Windows.Forms.CheckBox twoLineNameCheckBox;
        private System.Windows.Forms.TextBox telTextBox;
        private System.Windows.Forms.Label telLabel;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.Label logoLabel;
        private System.Windows.Forms.Label logoTitleLabel;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.GroupBox previewGroupBox;
        private System.Windows.Forms.WebBrowser previewBrowser;
        private System.Windows.Forms.OpenFileDialog logoOpenFileDialog;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.TextBox sellerTextBox;
        private System.Windows.Forms.Label sellerLabel;
        private System.Windows.Forms.Label companyTypeLabel;
        private System.Windows.Forms.ComboBox companyTypeComboBox;
        private System.Windows.Forms.TextBox privateKeyTextBox;
        private System.Windows.Forms.TextBox yektaTaxTextBox;
        private System.Windows.Forms.Label privateKeyLabel;
        private System.Windows.Forms.Label yektaTaxLabel;
        private System.Windows.Forms.CheckBox showNameInDownCheckBox;

        #endregion
    }
}
