/*
 * Event handlers for the person entry form. ValidatorExtender_ValidatePro is one validation
 * callback that branches on the name of the control being checked. The other handlers do the
 * following: combo boxes show or hide tabs and relabel or enable fields, picture handlers copy or
 * delete image files under PathManagement.UploadPath, and a button fills nameTextBox from
 * DataAccess.GetFactorNumber. The handlers share form state: personId, selectedFilePath, records,
 * extraRecords and the tab set of mainTabControl, which the validation and country handlers both
 * use.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;
using static ValdaLor.Classes.Constants;

namespace EasyTaxpayer.Framework
{
	public partial class PersonAddForm : ValdaLor.Forms.LocalForm
	{
        /// <summary>
        /// Each branch sets PerformDefault to false, so only the checks written here run for that
        /// control. On failure, a branch may first switch to the tab holding the field. It then
        /// sets ErrorString and ValidateOK to false and returns.
        /// </summary>
        void ValidatorExtender_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == certNumTextBox.Name)
            {
                e.PerformDefault = false;
                if (certNumTextBox.Text.Trim() == "")
                {
                    mainTabControl.SelectedIndex = 0;
                    e.ErrorString = "لطفا نام خانوادگی را وارد نمائید";
                    e.ValidateOK = false;
                    return;
                }

                // The duplicate check grows as more fields are filled. For certNumTextBox it runs
                // only when taxpayerIdTextBox and mobileTextBox are both empty. For example, with
                // a last name and a mobile value but no taxpayer id, this check is skipped and the
                // mobile branch checks all three values.
                if (taxpayerIdTextBox.Text.Trim() == "" && mobileTextBox.Text.Trim() == ""
                    && DataAccess.CompareInt("People", "LastName", certNumTextBox.Text.Trim(),
                    "FatherName", "", "CaseNumber", "", "ID", personId))
                {
                    mainTabControl.SelectedIndex = 0;
                    e.ErrorString = "نام و نام خانوادگی وارد شده تکراری می باشد";
                    e.ValidateOK = false;
                    return;
                }
            }

            if (e.Control.Name == taxpayerIdTextBox.Name)
            {
                e.PerformDefault = false;
                // The field is required only for the Real and RealAgent member types, and only
                // while four tabs are showing. The tab count depends on whether
                // CountryComboBox_SelectedIndexChanged has added the bank and extra tabs.
                if (PathManagement.MemberType == "Real" ||
                    PathManagement.MemberType == "RealAgent")
                {
                    if (mainTabControl.TabCount == 4 && taxpayerIdTextBox.Text.Trim() == "")
                    {
                        mainTabControl.SelectedIndex = 0;
                        e.ErrorString = Program.GetMessage("ThisFieldCanNotBeEmpty");
                        e.ValidateOK = false;
                        return;
                    }
                }
                // The taxpayer id is checked together with the last name with an empty CaseNumber,
                // but only when no mobile value is given. Otherwise the mobile branch covers the
                // combination.
                if (mobileTextBox.Text.Trim() == "" && DataAccess.CompareInt("People",
                     "LastName", certNumTextBox.Text.Trim(),
                     "FatherName", taxpayerIdTextBox.Text.Trim(), "CaseNumber", "", "ID", personId))
                {
                    mainTabControl.SelectedIndex = 0;
                    e.ErrorString = "نام و نام خانوادگی وارد شده تکراری می باشد";
                    e.ValidateOK = false;
                    return;
                }
            }

            if (e.Control.Name == mobileTextBox.Name)
            {
                e.PerformDefault = false;
                if (DataAccess.CompareInt("People", "LastName", certNumTextBox.Text.Trim(),
                    "FatherName", taxpayerIdTextBox.Text.Trim(), "CaseNumber", mobileTextBox.Text.Trim(), "ID", personId))
                {
                    mainTabControl.SelectedIndex = 0;
                    e.ErrorString = "نام و نام خانوادگی وارد شده تکراری می باشد";
                    e.ValidateOK = false;
                    return;
                }
            }

            if (e.Control.Name == nameTextBox.Name)
            {
                e.PerformDefault = false;
                if (nameTextBox.Text.Trim() == "")
                {
                    mainTabControl.SelectedIndex = 0;
                    e.ErrorString = Program.GetMessage("ThisFieldCanNotBeEmpty");
                    e.ValidateOK = false;
                    return;
                }
                // The text of nameTextBox is checked against the CellPhone column, excluding by ID
                // and personId.
                if (DataAccess.CompareInt("People", "CellPhone", nameTextBox.Text.Trim(), "ID", personId))
                {
                    mainTabControl.SelectedIndex = 0;
                    e.ErrorString = "این شماره قبلا در سیستم ثبت شده است";
                    e.ValidateOK = false;
                    return;
                }
            }

            if (e.Control.Name == quantityTextBox.Name)
            {
                e.PerformDefault = false;
				if (quantityTextBox.Text.Trim() == "")
                {
                    mainTabControl.SelectedIndex = 2;
                    e.ErrorString = Program.GetMessage("ThisFieldCanNotBeEmpty");
                    e.ValidateOK = false;
                    return;
                }
				int i;
				// Only whether parsing succeeds matters; the parsed value in i is not used.
				if(!int.TryParse(quantityTextBox.Text.Trim(), out i))
				{
                    mainTabControl.SelectedIndex = 2;
                    e.ErrorString = "ضریب فردی باید عددی باشد";
                    e.ValidateOK = false;
                    return;
				}
            }
            if (e.Control.Name == documentTextBox.Name)
            {
                e.PerformDefault = false;
                // An empty value is accepted. A non-empty one fails when CompareInt matches it
                // against the Email column.
                if (documentTextBox.Text.Trim() != "" && DataAccess.CompareInt("People", "Email", documentTextBox.Text.Trim(), "ID", personId))
                {
                    e.ErrorString = "ایمیل وارد شده صحت ندارد";
                    e.ValidateOK = false;
                    return;
                }
            }

            if (e.Control.Name == categoryCodeTextBox.Name)
            {
                e.PerformDefault = false;
                // The value is accepted when it is empty or exactly six characters long after
                // trimming.
                if (categoryCodeTextBox.Text.Trim() != "" &&
                    categoryCodeTextBox.Text.Trim().Length != 6)
                {
                    e.ErrorString = "تعداد ضریب باید 6 رقم باشد";
                    e.ValidateOK = false;
                }
            }
        }
        private void CountryComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int Type = records[countryComboBox.SelectedIndex].Value;
            // Both optional tabs are removed first so that selecting again never adds them twice.
            // They are appended at the end only when the selected record's Value is 2, and only
            // then are quantityTextBox and partnerCountTextBox enabled.
            mainTabControl.TabPages.Remove(bankTabPage);
            mainTabControl.TabPages.Remove(extraTabPage);

            quantityTextBox.Enabled = false;
            partnerCountTextBox.Enabled = false;

            if (Type == 2)
            {
                mainTabControl.TabPages.Insert(mainTabControl.TabPages.Count, bankTabPage);
                mainTabControl.TabPages.Insert(mainTabControl.TabPages.Count, extraTabPage);
                quantityTextBox.Enabled = true;
                partnerCountTextBox.Enabled = true;
            }
        }
        private void RecognizePictureBox_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Each chosen file overwrites the same tmp432 file in the upload path. The preview
                // and selectedFilePath both point at that copy, not at the original file.
                File.Copy(openFileDialog.FileName, PathManagement.UploadPath + "tmp432", true);
                selectedFilePath = photoPictureBox.ImageLocation = PathManagement.UploadPath + "tmp432";
            }
        }
        private void StopPictureBox_Click(object sender, EventArgs e)
        {
            if (ValdaLor.Controls.MessageBoxFa.Show("آیا واقعاً مایل به حذف تصویر هستید؟"
                , "سؤال", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
            {
                // File.Delete does not throw when the file is absent. The thumbnail path is built
                // from personId, for example p15.jpg under ThumbPic for personId 15.
                File.Delete(PathManagement.UploadPath + "ThumbPic\\p" + personId.ToString() + ".jpg");
                photoPictureBox.Image = EasyTaxpayer.Properties.Resources.Emp;
                selectedFilePath = "";
            }
        }
        private void WebcamPictureBox_Click(object sender, EventArgs e)
        {
        }
        private void LoadFromFileButton_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the number is fetched, so a second click cannot
            // start another fetch. The connection is opened through Utils and closed through
            // Database.Connection.
            loadFromFileButton.Enabled = false;
            Utils.OpenConnection();
            nameTextBox.Text = DataAccess.GetFactorNumber("People", "ID", "Code", "CellPhone", FactorPatterns.Member);
            Database.Connection.Close();
            loadFromFileButton.Enabled = true;
        }
        private void CategoryComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            TextBox txt = categoryCodeTextBox;
            ComboItem fg = extraRecords.Find(MatchesComboText);
            // The matched item's Id is written with four decimal places.
            txt.Text = fg.Id.ToString("0.0000");
        }
        private void GenderComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
			// Any selection other than index 1 restores the first pair of labels and enables the
			// taxpayer id and nationality fields. Index 1 disables them and resets nationality to
			// its first entry.
			if(genderComboBox.SelectedIndex!=1)
			{
				agencyCodeLabel.Text = "سابقه دقیق در تعهدات مؤدیان(سال)";
				taxRegistrationLabel.Text = "سابقه دقیق در تعهدات مؤدیان(ماه)";
				taxpayerIdLabel.Enabled = taxpayerIdTextBox.Enabled = true;
				nationalityComboBox.Enabled = true;
				return;
			}
			if(genderComboBox.SelectedIndex==1) {
				agencyCodeLabel.Text = "میزان فعالیت تأییدیه در ماه";
				taxRegistrationLabel.Text = "درصد فعالیت تأییدیه در ماه";
				taxpayerIdLabel.Enabled = taxpayerIdTextBox.Enabled = false;
				nationalityComboBox.SelectedIndex = 0;
				nationalityComboBox.Enabled = false;
			}
        }
        /// <summary>
        /// Disposes the designer's component container, when one exists, before the base form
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
    }
}
