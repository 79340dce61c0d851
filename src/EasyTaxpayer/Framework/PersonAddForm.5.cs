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
        /// Shared validation handler: each branch matches one control by name, turns off the
        /// default check, and on failure sets the error text and selects the tab that holds the
        /// field so the user is taken to it.
        /// </summary>
        void PersonAddForm_EditValidating(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == "txtFirstNameBasic")
            {
                e.PerformDefault = false;
                if (gCr9In5pG2l.Text.Trim() == "")
                {
                    su69IxJwLHx.SelectedIndex = 0;
                    e.ErrorString = "لطفا نام خانوادگی را وارد نمائید";
                    e.ValidateOK = false;
                    return;
                }

                // The name pair is checked for duplicates here only while father name and case
                // number are still empty; once either is filled, the later field's branch repeats
                // the check with more columns.
                if (JNQ9IBUearx.Text.Trim() == "" && iYN9IJNJZEk.Text.Trim() == ""
                    && SQL.CompareInt("People", "LastName", gCr9In5pG2l.Text.Trim(),
                    "FatherName", "", "CaseNumber", "", "ID", HY59fv0tQ96))
                {
                    su69IxJwLHx.SelectedIndex = 0;
                    e.ErrorString = "نام و نام خانوادگی وارد شده تکراری می باشد";
                    e.ValidateOK = false;
                    return;
                }
            }

            if (e.Control.Name == "txtLastNameBasic")
            {
                e.PerformDefault = false;
                if (PathManagement.MemberType == "Real" ||
                    PathManagement.MemberType == "RealAgent")
                {
                    // With four tabs shown, a real or agent member needs a father name before the
                    // duplicate check runs.
                    if (su69IxJwLHx.TabCount == 4 && JNQ9IBUearx.Text.Trim() == "")
                    {
                        su69IxJwLHx.SelectedIndex = 0;
                        e.ErrorString = Classes.Consts.ThisFieldCanNotBeEmpty;
                        e.ValidateOK = false;
                        return;
                    }
                }
                // The duplicate check widens as the user moves through the fields: last name
                // alone, then last name with father name, then all three with case number. The
                // record's own ID is passed so that editing a record does not match itself.
                if (iYN9IJNJZEk.Text.Trim() == "" && SQL.CompareInt("People",
                     "LastName", gCr9In5pG2l.Text.Trim(),
                     "FatherName", JNQ9IBUearx.Text.Trim(), "CaseNumber", "", "ID", HY59fv0tQ96))
                {
                    su69IxJwLHx.SelectedIndex = 0;
                    e.ErrorString = "نام و نام خانوادگی وارد شده تکراری می باشد";
                    e.ValidateOK = false;
                    return;
                }
            }

            if (e.Control.Name == "txtFatherNameBasic")
            {
                e.PerformDefault = false;
                // This is the widest duplicate check, so it runs regardless of which other fields
                // are empty.
                if (SQL.CompareInt("People", "LastName", gCr9In5pG2l.Text.Trim(),
                    "FatherName", JNQ9IBUearx.Text.Trim(), "CaseNumber", iYN9IJNJZEk.Text.Trim(), "ID", HY59fv0tQ96))
                {
                    su69IxJwLHx.SelectedIndex = 0;
                    e.ErrorString = "نام و نام خانوادگی وارد شده تکراری می باشد";
                    e.ValidateOK = false;
                    return;
                }
            }

            if (e.Control.Name == "txtPhoneNumberBasic")
            {
                e.PerformDefault = false;
                if (d359jAljg9L.Text.Trim() == "")
                {
                    su69IxJwLHx.SelectedIndex = 0;
                    e.ErrorString = Classes.Consts.ThisFieldCanNotBeEmpty;
                    e.ValidateOK = false;
                    return;
                }
                if (SQL.CompareInt("People", "CellPhone", d359jAljg9L.Text.Trim(), "ID", HY59fv0tQ96))
                {
                    su69IxJwLHx.SelectedIndex = 0;
                    e.ErrorString = "این شماره قبلا در سیستم ثبت شده است";
                    e.ValidateOK = false;
                    return;
                }
            }

            if (e.Control.Name == "txtPersonFactorBasic")
            {
                e.PerformDefault = false;
				if (Uf19IC7XRjZ.Text.Trim() == "")
                {
                    su69IxJwLHx.SelectedIndex = 2;
                    e.ErrorString = Classes.Consts.ThisFieldCanNotBeEmpty;
                    e.ValidateOK = false;
                    return;
                }
				// Only the number's format is checked; the parsed value is not used.
				int i;
				if(!int.TryParse(Uf19IC7XRjZ.Text.Trim(), out i))
				{
                    su69IxJwLHx.SelectedIndex = 2;
                    e.ErrorString = "ضریب فردی باید عددی باشد";
                    e.ValidateOK = false;
                    return;
				}
            }
            if (e.Control.Name == "txtEmailBasic")
            {
                e.PerformDefault = false;
                // An empty e-mail is allowed; a filled one must not already belong to another
                // record.
                if (PTu9jL2Mgik.Text.Trim() != "" && SQL.CompareInt("People", "Email", PTu9jL2Mgik.Text.Trim(), "ID", HY59fv0tQ96))
                {
                    e.ErrorString = "ایمیل وارد شده صحت ندارد";
                    e.ValidateOK = false;
                    return;
                }
            }

            if (e.Control.Name == "txtPersonFactor")
            {
                e.PerformDefault = false;
                // An empty value is accepted; anything else must be exactly 6 characters long,
                // with no check that they are digits.
                if (dW39jNxd2c0.Text.Trim() != "" &&
                    dW39jNxd2c0.Text.Trim().Length != 6)
                {
                    e.ErrorString = "تعداد ضریب باید 6 رقم باشد";
                    e.ValidateOK = false;
                }
            }
        }
        private void cbxMemberType_SelectedIndexChanged(object sender, EventArgs e)
        {
            int Type = jqJ9fLwdI0F[z3o9IShFHTo.SelectedIndex].iy49pnjBvi0;
            // Both optional tabs are removed first so that choosing a type again never adds them
            // twice; they are added back at the end only for type 2.
            su69IxJwLHx.TabPages.Remove(RcD9I00hpVd);
            su69IxJwLHx.TabPages.Remove(KDV9jioRjXH);

            Uf19IC7XRjZ.Enabled = false;
            U9H9jcIaudg.Enabled = false;

            if (Type == 2)
            {
                su69IxJwLHx.TabPages.Insert(su69IxJwLHx.TabPages.Count, RcD9I00hpVd);
                su69IxJwLHx.TabPages.Insert(su69IxJwLHx.TabPages.Count, KDV9jioRjXH);
                Uf19IC7XRjZ.Enabled = true;
                U9H9jcIaudg.Enabled = true;
            }
        }
        private void pcxPeople_BrowsePic(object sender, EventArgs e)
        {
            if (JSh9jQqDvLc.ShowDialog() == DialogResult.OK)
            {
                // The chosen file is copied over one fixed temporary name, so each new pick
                // replaces the previous one. The path is stored for saving later.
                File.Copy(JSh9jQqDvLc.FileName, PathManagement.UploadPath + "tmp43>2", true);
                Sku9fCQmJPe = oRi9j7Y2gZn.ImageLocation = PathManagement.UploadPath + "tmp43>2";
            }
        }
        private void button1Pic_Click(object sender, EventArgs e)
        {
            if (ValdaLor.Controls.MessageBoxFa.Show("آیا واقعاً مایل به حذف تصویر هستید؟"
                , "سؤال", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
            {
                // Only the thumbnail for this record's ID is deleted; clearing the stored path
                // marks the photo as removed.
                File.Delete(PathManagement.UploadPath + "ThumbPic\\p" + HY59fv0tQ96.ToString() + ".jpg");
                oRi9j7Y2gZn.Image = EasyTaxpayer.Properties.Resources.Emp;
                Sku9fCQmJPe = "";
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {
        }
        private void SelectMember_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the generated code is fetched, so it cannot be
            // clicked again during the query. The reader is closed afterwards so the shared
            // connection can be reused.
            rbP9jrsLQM2.Enabled = false;
            Utils.OpenConnection();
            d359jAljg9L.Text = SQL.GetScalar("People", "ID", "Code", "CellPhone", FactorPatterns.Member);
            SQL.dr.Close();
            rbP9jrsLQM2.Enabled = true;
        }
        private void cbxWinners_SelectedIndexChanged(object sender, EventArgs e)
        {
            TextBox txt = dW39jNxd2c0;
            tlwOYE9pQ89KKpTdZY0E fg = rcC9fzRUqXO.Find(Qy89fGir6lD);
            // The value is shown with four decimal places, for example 1.5 becomes "1.5000".
            txt.Text = fg.bed9pORflCo.ToString("0.0000");
        }
        private void cbxMemberSub_SelectedIndexChanged(object sender, EventArgs e)
        {
			// Index 1 changes the labels to describe monthly activity, disables two fields and
			// resets the combo to its first item; every other index restores the labels and
			// enables the fields again.
			if(sgA9jGhgB9e.SelectedIndex!=1)
			{
				eAZ9IEREFjm.Text = "سابقه دقیق در تعهدات مؤدیان(سال)";
				wUj9INHBC7R.Text = "سابقه دقیق در تعهدات مؤدیان(ماه)";
				wQI9IcWZV9G.Enabled = JNQ9IBUearx.Enabled = true;
				E7T9I4dCV24.Enabled = true;
				return;
			}
			if(sgA9jGhgB9e.SelectedIndex==1) {
				eAZ9IEREFjm.Text = "میزان فعالیت تأییدیه در ماه";
				wUj9INHBC7R.Text = "درصد فعالیت تأییدیه در ماه";
				wQI9IcWZV9G.Enabled = JNQ9IBUearx.Enabled = false;
				E7T9I4dCV24.SelectedIndex = 0;
				E7T9I4dCV24.Enabled = false;
			}
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && w7h9I7KTOJF != null)
            {
                w7h9I7KTOJF.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
