/*
 * Sends a list of SMS messages on a worker thread while showing progress and per-message results.
 * Loading the form sizes the progress bar to the message count and starts Send. Each outcome is
 * written back onto its SMSMessage and added as a list row through the thread-safe control
 * helpers. The stop button sets a flag that Send checks before each message, and the close button
 * stays disabled until sending ends or is stopped.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

using QueryFieldList = System.Collections.Generic.List<ValdaLor.Code.DBQueryField>;

using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Controls;


namespace ValdaLor.Forms
{
    public class SMSSendingForm : LocalForm
    {
        /// <summary>
        /// Running count of processed messages, shown in the first result column as the row number.
        /// </summary>
        private int isSingleClick;
        private List<SMSMessage> msgList;
        /// <summary>
        /// Written on the UI thread by btnStop_Click and read by the worker thread before each
        /// message.
        /// </summary>
        bool serviceStop = false;
        private IContainer components;
        private ProgressBar pbTotal;
        public Button btnStop;
        private ListView lstSendResult;
        private ColumnHeader chSN;
        private ColumnHeader chName;

        private ColumnHeader chMobile;
        private ColumnHeader chResult;
        public Button btnClose;

        public SMSSendingForm(List<SMSMessage> msgList)
        {
            InitializeComponent();
            this.msgList = msgList;
        }
        private void SMSSendingForm_Load(object sender, EventArgs e)
        {
            pbTotal.Value = 0;
            // With an empty list the loop in Send never runs and the completion message appears at
            // once.
            pbTotal.Maximum = this.msgList.Count;

            // From this thread, controls are touched only through the Safe helper methods.
            Thread t = new Thread(new ThreadStart(Send));
            t.Start();
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            if (MessageBoxFa.Show(SMS.MSG_ON_SEND_CLOSE, "\u062A\u0627\u06CC\u06CC\u062F", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
            {
                // A message already in progress still finishes; later ones are never sent, and the
                // completion message is not shown.
                this.serviceStop = true;
                btnClose.SetEnableSafe(true);
                btnStop.SetEnableSafe(false);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SMSSendingForm));
            this.pbTotal = new System.Windows.Forms.ProgressBar();
            this.btnStop = new System.Windows.Forms.Button();
            this.lstSendResult = new System.Windows.Forms.ListView();
            this.chSN = new System.Windows.Forms.ColumnHeader();
            this.chName = new System.Windows.Forms.ColumnHeader();
            this.chMobile = new System.Windows.Forms.ColumnHeader();
            this.chResult = new System.Windows.Forms.ColumnHeader();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // pbTotal
            // 
            this.pbTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbTotal.Location = new System.Drawing.Point(12, 325);
            this.pbTotal.Name = "pbTotal";
            this.pbTotal.Size = new System.Drawing.Size(570, 19);
            this.pbTotal.Step = 1;
            this.pbTotal.TabIndex = 2;
            // 
            // btnStop
            // 
            this.btnStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));

            this.btnStop.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStop.Location = new System.Drawing.Point(336, 350);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(120, 29);
            this.btnStop.TabIndex = 4;
            this.btnStop.Text = "\u062A\u0648\u0642\u0641 \u062F\u0631 \u0627\u0631\u0633\u0627\u0644";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // lstSendResult
            // 
            this.lstSendResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lstSendResult.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chSN,
            this.chName,
            this.chMobile,
            this.chResult});
            this.lstSendResult.FullRowSelect = true;
            this.lstSendResult.GridLines = true;
            this.lstSendResult.HideSelection = false;
            this.lstSendResult.Location = new System.Drawing.Point(12, 12);
            this.lstSendResult.MultiSelect = false;
            this.lstSendResult.Name = "lstSendResult";
            this.lstSendResult.RightToLeftLayout = true;
            this.lstSendResult.Size = new System.Drawing.Size(570, 307);
            this.lstSendResult.TabIndex = 1;
            this.lstSendResult.UseCompatibleStateImageBehavior = false;
            this.lstSendResult.View = System.Windows.Forms.View.Details;
            // 
            // chSN
            // 
            this.chSN.Text = "\u0631\u062F\u06CC\u0641";
            this.chSN.Width = 40;
            // 
            // chName
            // 
            this.chName.Text = "\u0646\u0627\u0645";
            this.chName.Width = 150;
            // 
            // chMobile
            // 
            this.chMobile.Text = "\u0645\u0648\u0628\u0627\u06CC\u0644";
            this.chMobile.Width = 100;
            // 
            // chResult
            // 
            this.chResult.Text = "\u0646\u062A\u06CC\u062C\u0647 \u0627\u0631\u0633\u0627\u0644";
            this.chResult.Width = 250;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Enabled = false;
            this.btnClose.Location = new System.Drawing.Point(462, 350);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(120, 29);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "\u0628\u0633\u062A\u0646";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // SMSSendingForm
            // 
            this.AcceptButton = this.btnStop;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnStop;

            this.ClientSize = new System.Drawing.Size(594, 391);
            this.ControlBox = false;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lstSendResult);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.pbTotal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 420);
            this.Name = "SMSSendingForm";
            this.Text = "\u0634\u0631\u0648\u0639 \u0627\u0631\u0633\u0627\u0644";
            this.Load += new System.EventHandler(this.SMSSendingForm_Load);
            this.ResumeLayout(false);


        }

        private void Send()
        {
            foreach (SMSMessage sm in msgList)
            {
                if (serviceStop == true) { return; }

                string result;
                bool send = SMS.SendSMS(sm.Mobile, sm.Message, out result);

                sm.Result = result;
                sm.Send = send;

                isSingleClick++;

                // Step is 1, so the bar advances one unit per message and is full after the last
                // one.
                pbTotal.PerformStepSafe();

                string[] row = { isSingleClick.ToString(), sm.Name, sm.Mobile, sm.Result };
                lstSendResult.AddListItemSafe(row, null);
            }

            MessageBoxFa.Show(SMS.MSG_ON_SEND_DONE, "\u067E\u06CC\u0627\u0645", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);

            btnClose.SetEnableSafe(true);
            btnStop.SetEnableSafe(false);
        }
    }
}
