/*
 * Dialog that adds or edits one row of the Reminder table through OleDb. The id passed to the
 * constructor picks the mode: 0 means a new reminder, and any other value loads that row on Load
 * and updates it on Save. Save first runs the validator extender, whose ValidatePro event is
 * handled at the end of the class. It then opens the shared connection, writes the row, closes the
 * connection and returns DialogResult.OK, while Cancel returns DialogResult.Cancel.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace EasyTaxpayer.Tools
{
    public partial class ReminderAddForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Zero selects insert mode; any other value is the ID key of the row that is loaded and
        /// updated.
        /// </summary>
        private readonly int _id;

        public ReminderAddForm(int id)
        {
            InitializeComponent();
            _id = id;
        }

        private void ReminderAddForm_Load(object sender, EventArgs e)
        {
            // Today is only the default; for an existing row it is overwritten with the stored
            // DueDate below.
            hfqDateTime.Value = DateTime.Today;
            if (ValdaLor.Code.Utils.DisplayData.EnterDateLanguage == 1)
            {
                hfqDateTime.UsePersianFormat = false;
            }

            if (_id != 0)
            {
                ValdaLor.Code.Utils.OpenConnection();
                OleDbCommand command = new OleDbCommand("SELECT [Title],[DueDate],[Details] FROM [Reminder] WHERE ID=?",DataAccess.Connection);
                command.Parameters.AddWithValue("", _id);
                OleDbDataReader reader = command.ExecuteReader();
                reader.Read();
                // The stored Details column is shown in txtID, Title in txtTitle and DueDate in
                // the date picker.
                txtID.Text = reader["Details"].ToString();
                txtTitle.Text = reader["Title"].ToString();
                hfqDateTime.Value = (DateTime)reader["DueDate"];
                reader.Close();
                DataAccess.Connection.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!validatorExtender1.Validate()) return;
            ValdaLor.Code.Utils.OpenConnection();
            if (_id == 0)
            {
                // The new number is MAX(ID)+1, so a highest ID of 7 gives 8. On an empty table MAX
                // returns DBNull, the cast to int throws, and the empty catch leaves the default
                // of 1.
                OleDbCommand command = new OleDbCommand(@"SELECT MAX(ID) FROM [Reminder]",DataAccess.Connection);
                int reminderId = 1;
                try
                {
                    reminderId = (int)command.ExecuteScalar() + 1;
                }
                catch { }
                // OleDb binds the ? placeholders by position, so the AddWithValue calls must
                // follow the column order given here, and the empty parameter names play no part.
                command = new OleDbCommand("INSERT INTO Reminder(ReminderID,DueDate,Title,Details,UserIDFK) VALUES(?,?,?,?,?)",DataAccess.Connection);
                command.Parameters.AddWithValue("", reminderId);
                // Validate has already run the date check, which fails when the picker holds no
                // value.
                command.Parameters.AddWithValue("", hfqDateTime.Value.Value);
                command.Parameters.AddWithValue("", txtTitle.Text);
                command.Parameters.AddWithValue("", txtID.Text);
                command.Parameters.AddWithValue("", ValdaLor.Classes.User.CurrentUser.ID);
                command.ExecuteNonQuery();
            }
            else
            {
                // The key parameter is added last so that it lines up with the final placeholder
                // in WHERE [ID]=?.
                OleDbCommand command = new OleDbCommand("UPDATE [Reminder] SET [DueDate]=?,[Title]=?,[Details]=?,[UserIDFK]=? WHERE [ID]=?",DataAccess.Connection);
                command.Parameters.AddWithValue("", hfqDateTime.Value.Value);
                command.Parameters.AddWithValue("", txtTitle.Text);
                command.Parameters.AddWithValue("", txtID.Text);
                command.Parameters.AddWithValue("", ValdaLor.Classes.User.CurrentUser.ID);
                command.Parameters.AddWithValue("", _id);
                command.ExecuteNonQuery();
            }
            DataAccess.Connection.Close();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void valExt_ValidatePro(object sender, ValdaLor.Controls.ValidateProEventArgs e)
        {
            // Controls are matched by Name. For each of the three handled here, PerformDefault is
            // set to false and this custom check decides the result, setting an error message and
            // ValidateOK false when it fails.
            if (e.Control.Name == "txtID")
            {
                e.PerformDefault = false;
                if (txtID.Text == "")
                {
                    e.ErrorString = "شماره شناسایی نباید خالی باشد";
                    e.ValidateOK = false;
                    return;
                }
                int validate;
                // The text must parse as an int, so "12" passes while "12a" fails.
                if (!int.TryParse(txtID.Text, out validate))
                {
                    e.ErrorString = "شماره شناسایی باید به صورت عددی باشد";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txtTitle")
            {
                e.PerformDefault = false;
                // Trim makes a title of only spaces or line breaks count as empty.
                if (txtTitle.Text.Trim() == "")
                {
                    e.ErrorString = "عنوان نباید خالی باشد";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "hfqDateTime")
            {
                e.PerformDefault = false;
                if (!hfqDateTime.Value.HasValue)
                {
                    e.ErrorString = "زمان انجام فعالیت نمی تواند خالی باشد";
                    e.ValidateOK = false;
                }
            }
        }
    }
}
