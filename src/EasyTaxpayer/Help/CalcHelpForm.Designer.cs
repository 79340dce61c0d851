namespace EasyTaxpayer.Help
{
    partial class CalcHelpForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox grbInfo;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Label lblLast;
        private System.Windows.Forms.Label lblFirst;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalcHelpForm));
            btnClose = new System.Windows.Forms.Button();
            grbInfo = new System.Windows.Forms.GroupBox();
            lblMsg = new System.Windows.Forms.Label();
            lblLast = new System.Windows.Forms.Label();
            lblFirst = new System.Windows.Forms.Label();
            grbInfo.SuspendLayout();
            SuspendLayout();
            // 
            // btnClose
            // 
            btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnClose.Location = new System.Drawing.Point(431, 151);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(75, 23);
            btnClose.TabIndex = 12;
            btnClose.Text = "Text (12)";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new System.EventHandler(btnClose_Click);
            // 
            // grbInfo
            // 
            grbInfo.Controls.Add(lblMsg);
            grbInfo.Controls.Add(lblLast);
            grbInfo.Controls.Add(lblFirst);
            grbInfo.Location = new System.Drawing.Point(12, 12);
            grbInfo.Name = "grbInfo";
            grbInfo.Size = new System.Drawing.Size(494, 133);
            grbInfo.TabIndex = 10;
            grbInfo.TabStop = false;
            grbInfo.Text = "Next TEXT";
            // 
            // lblMsg
            // 
            lblMsg.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblMsg.AutoSize = true;
            lblMsg.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblMsg.Location = new System.Drawing.Point(380, 48);
            lblMsg.Name = "lblMsg";
            lblMsg.Size = new System.Drawing.Size(72, 13);
            lblMsg.TabIndex = 11;
            lblMsg.Text = "Text (4) :";
            // 
            // lblLast
            // 
            lblLast.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblLast.AutoSize = true;
            lblLast.Location = new System.Drawing.Point(75, 48);
            lblLast.Name = "lblLast";
            lblLast.Size = new System.Drawing.Size(299, 13);
            lblLast.TabIndex = 11;
            lblLast.Text = "Text (5)";
            // 
            // lblFirst
            // 
            lblFirst.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblFirst.AutoSize = true;
            lblFirst.Location = new System.Drawing.Point(55, 78);
            lblFirst.Name = "lblFirst";
            lblFirst.Size = new System.Drawing.Size(319, 13);
            lblFirst.TabIndex = 11;
            lblFirst.Text = "Text (6)";
            // 
            // CalcHelpForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btnClose;
            ClientSize = new System.Drawing.Size(518, 186);
            Controls.Add(btnClose);
            Controls.Add(grbInfo);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(534, 224);
            Name = "CalcHelpForm";
            Text = "ttl";
            Load += new System.EventHandler(CalcHelpForm_Load);
            grbInfo.ResumeLayout(false);
            grbInfo.PerformLayout();
            ResumeLayout(false);
        }
    }
}
