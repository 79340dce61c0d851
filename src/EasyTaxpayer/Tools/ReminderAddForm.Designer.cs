namespace EasyTaxpayer.Tools
{
    partial class ReminderAddForm
    {
        private System.ComponentModel.IContainer components = null;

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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReminderAddForm));
            btnSave = new System.Windows.Forms.Button();
            btnCancel = new System.Windows.Forms.Button();
            groupBox1 = new System.Windows.Forms.GroupBox();
            hfqDateTime = new ValdaLor.EasyDateTime();
            txtID = new System.Windows.Forms.TextBox();
            txtTitle = new System.Windows.Forms.TextBox();
            lblTitle = new System.Windows.Forms.Label();
            lblIDNote = new System.Windows.Forms.Label();
            lblID = new System.Windows.Forms.Label();
            lblDate = new System.Windows.Forms.Label();
            validatorExtender1 = new ValdaLor.Controls.ValidatorExtender(components);
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // btnSave
            // 
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnSave.Location = new System.Drawing.Point(349, 187);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(75, 23);
            btnSave.TabIndex = 8;
            btnSave.Text = "Save";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // 
            // btnCancel
            // 
            btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(430, 187);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 9;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            // 
            // groupBox1
            // 
            groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox1.Controls.Add(hfqDateTime);
            groupBox1.Controls.Add(txtID);
            groupBox1.Controls.Add(txtTitle);
            groupBox1.Controls.Add(lblTitle);
            groupBox1.Controls.Add(lblIDNote);
            groupBox1.Controls.Add(lblID);
            groupBox1.Controls.Add(lblDate);
            groupBox1.Location = new System.Drawing.Point(12, 12);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(493, 169);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Reminder";
            // 
            // hfqDateTime
            // 
            hfqDateTime.AccessibleName = "DueDate";
            hfqDateTime.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            hfqDateTime.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            hfqDateTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            hfqDateTime.Location = new System.Drawing.Point(281, 36);
            hfqDateTime.Name = "hfqDateTime";
            validatorExtender1.SetRequired(hfqDateTime, true);
            hfqDateTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            hfqDateTime.Size = new System.Drawing.Size(137, 22);
            hfqDateTime.TabIndex = 0;
            hfqDateTime.UsePersianFormat = true;
            // 
            // txtID
            // 
            txtID.AccessibleName = "ID";
            txtID.Location = new System.Drawing.Point(75, 36);
            txtID.Name = "txtID";
            validatorExtender1.SetRequired(txtID, true);
            txtID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtID.Size = new System.Drawing.Size(81, 21);
            txtID.TabIndex = 1;
            txtID.Text = "0";
            // 
            // txtTitle
            // 
            txtTitle.AcceptsReturn = true;
            txtTitle.AccessibleName = "Title";
            txtTitle.Location = new System.Drawing.Point(29, 63);
            txtTitle.Multiline = true;
            txtTitle.Name = "txtTitle";
            validatorExtender1.SetRequired(txtTitle, true);
            txtTitle.Size = new System.Drawing.Size(389, 80);
            txtTitle.TabIndex = 2;
            // 
            // lblTitle
            // 
            lblTitle.AutoSize = true;
            lblTitle.Location = new System.Drawing.Point(424, 66);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new System.Drawing.Size(44, 13);
            lblTitle.TabIndex = 0;
            lblTitle.Text = "Title:";
            // 
            // lblIDNote
            // 
            lblIDNote.AutoSize = true;
            lblIDNote.Location = new System.Drawing.Point(29, 39);
            lblIDNote.Name = "lblIDNote";
            lblIDNote.Size = new System.Drawing.Size(40, 13);
            lblIDNote.TabIndex = 0;
            lblIDNote.Text = "Number";
            // 
            // lblID
            // 
            lblID.AutoSize = true;
            lblID.Location = new System.Drawing.Point(162, 39);
            lblID.Name = "lblID";
            lblID.Size = new System.Drawing.Size(85, 13);
            lblID.TabIndex = 0;
            lblID.Text = "Identification:";
            // 
            // lblDate
            // 
            lblDate.AutoSize = true;
            lblDate.Location = new System.Drawing.Point(424, 40);
            lblDate.Name = "lblDate";
            lblDate.Size = new System.Drawing.Size(32, 13);
            lblDate.TabIndex = 0;
            lblDate.Text = "Date:";
            // 
            // validatorExtender1
            // 
            validatorExtender1.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(valExt_ValidatePro);
            // 
            // ReminderAddForm
            // 
            AcceptButton = btnSave;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(517, 222);
            Controls.Add(btnSave);
            Controls.Add(btnCancel);
            Controls.Add(groupBox1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ReminderAddForm";
            Text = "Reminder";
            Load += new System.EventHandler(ReminderAddForm_Load);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private ValdaLor.Controls.ValidatorExtender validatorExtender1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.TextBox txtID;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblIDNote;
        private ValdaLor.EasyDateTime hfqDateTime;
    }
}
