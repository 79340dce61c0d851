namespace EasyTaxpayer.Help
{
    partial class AlgorithmHelpForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ComboBox cmbAlgorithm;
        private System.Windows.Forms.Label lblMsg;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlgorithmHelpForm));
            btnClose = new System.Windows.Forms.Button();
            grpAlgorithm = new System.Windows.Forms.GroupBox();
            cmbAlgorithm = new System.Windows.Forms.ComboBox();
            lblMsg = new System.Windows.Forms.Label();
            lblFirst = new System.Windows.Forms.Label();
            lblLast = new System.Windows.Forms.Label();
            grpAlgorithm.SuspendLayout();
            SuspendLayout();
            // 
            // btnClose
            // 
            btnClose.Location = new System.Drawing.Point(337, 278);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(75, 23);
            btnClose.TabIndex = 2;
            btnClose.Text = "TEXT (2)";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new System.EventHandler(btnClose_Click);
            // 
            // grpAlgorithm
            // 
            grpAlgorithm.Controls.Add(cmbAlgorithm);
            grpAlgorithm.Controls.Add(lblMsg);
            grpAlgorithm.Controls.Add(lblFirst);
            grpAlgorithm.Controls.Add(lblLast);
            grpAlgorithm.Location = new System.Drawing.Point(12, 12);
            grpAlgorithm.Name = "grpAlgorithm";
            grpAlgorithm.Size = new System.Drawing.Size(400, 260);
            grpAlgorithm.TabIndex = 0;
            grpAlgorithm.TabStop = false;
            grpAlgorithm.Text = "TEXT 0";
            // 
            // cmbAlgorithm
            // 
            cmbAlgorithm.AccessibleName = "EtvSelectList";
            cmbAlgorithm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            cmbAlgorithm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbAlgorithm.FormattingEnabled = true;
            cmbAlgorithm.Items.AddRange(new object[] { "TEXT 1", "text 2", "ID 3", "ID 4", "ID 5" });
            cmbAlgorithm.Location = new System.Drawing.Point(27, 32);
            cmbAlgorithm.Name = "cmbAlgorithm";
            cmbAlgorithm.Size = new System.Drawing.Size(203, 21);
            cmbAlgorithm.TabIndex = 1;
            cmbAlgorithm.SelectedIndexChanged += new System.EventHandler(cmbAlgorithm_SelectedIndexChanged);
            // 
            // lblMsg
            // 
            lblMsg.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblMsg.Location = new System.Drawing.Point(27, 66);
            lblMsg.Name = "lblMsg";
            lblMsg.Size = new System.Drawing.Size(346, 94);
            lblMsg.TabIndex = 1;
            lblMsg.Text = "message 6";
            // 
            // lblFirst
            // 
            lblFirst.Location = new System.Drawing.Point(30, 183);
            lblFirst.Name = "lblFirst";
            lblFirst.Size = new System.Drawing.Size(340, 43);
            lblFirst.TabIndex = 1;
            lblFirst.Text = "First   (7)";
            // 
            // lblLast
            // 
            lblLast.AutoSize = true;
            lblLast.Location = new System.Drawing.Point(234, 35);
            lblLast.Name = "lblLast";
            lblLast.Size = new System.Drawing.Size(139, 13);
            lblLast.TabIndex = 1;
            lblLast.Text = "Last     (8)";
            // 
            // AlgorithmHelpForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(424, 314);
            Controls.Add(grpAlgorithm);
            Controls.Add(btnClose);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(440, 352);
            Name = "AlgorithmHelpForm";
            Text = "TEXT 10";
            Load += new System.EventHandler(AlgorithmHelpForm_Load);
            grpAlgorithm.ResumeLayout(false);
            grpAlgorithm.PerformLayout();
            ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblFirst;
        private System.Windows.Forms.GroupBox grpAlgorithm;
        private System.Windows.Forms.Label lblLast;
    }
}
