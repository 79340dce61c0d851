/*
 * Shows the agent's profile. On Load it reads the agent id from the local Info table and starts a
 * background thread that asks a web service for more details. FetchProfile tries the first service
 * and falls back to the second. LoadProfile splits the '|'-separated reply into read-only boxes
 * through LockControl. The activation label and box stay hidden unless the reply's third field is
 * non-empty.
 */
namespace EasyTaxpayer.About
{
    using System;
    using System.ComponentModel;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    using EasyWS.ir.valdalor.product;

	using EasyTaxpayer;
    using EasyTaxpayer.Properties;

    using ValdaLor.Code;
	using ValdaLor.Forms;

    using EasyTaxpayer.Code;

    public class ProfileForm : LocalProForm
    {
        private IContainer components;
        private PictureBox ptbIcon;
        private Label lblAdd;
        private Label lblFax;
        private Label lblTel;
        private Label lblPp;
        public Label lblAgent;
        private TextBox txtAgentId;
        private TextBox txtAgentName;
        private TextBox txtFax;
        private TextBox txtAdd;
        private Label lblVersion;
        private TextBox txtVersion;
        public TextBox txtAgent;

        public ProfileForm()
        {
            this.InitializeComponent();
            base.Init();
        }

        private bool LoadProfile(int service)
        {
            string text = "";
            if (service == 1)
            {
                text = new WebService().GetProfile("YOUR_SERVICE_KEY", this.txtAgentId.Text);
            }
            else if (service == 2)
            {
                text = new EasyWS.ir.valdalors.WebService().GetProfile("YOUR_SERVICE_KEY", this.txtAgentId.Text);
            }
            // The reply needs at least three fields. For example, "F|A|X" gives fax F, address A
            // and activation X. With fewer fields the indexing throws, and FetchProfile catches
            // that.
            string[] array = text.Split(new char[] { '|' });
            LockControl.SetText(this.txtFax, array[0]);
            LockControl.SetText(this.txtAdd, array[1]);
            // If the third field is empty, the activation controls keep the hidden state set in
            // InitializeComponent.
            if (array[2] != "")
            {
                LockControl.SetText(this.txtAgent, array[2]);
                LockControl.ShowAgent(this);
            }
            return true;
        }

        private void ProfileForm_Load(object sender, EventArgs e)
        {
            this.txtAgentName.Text = AppInfo.AgentName;
            Utils.OpenConnectionLocal();
            OleDbCommand command = new OleDbCommand("select * from Info", Connections.LocalConnection);
            OleDbDataReader reader = command.ExecuteReader();
            // Only the first row is read, and its Pp value becomes the agent id sent to the
            // services.
            reader.Read();
            this.txtAgentId.Text = reader["Pp"].ToString();
            reader.Close();
            Connections.LocalConnection.Close();
            // The remote calls run off the UI thread, so the form opens without waiting for them.
            Thread thread = new Thread(new ThreadStart(this.FetchProfile));
            thread.Start();
        }

        private void ProfileForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager component = 
                new ComponentResourceManager(typeof(ProfileForm));
            this.ptbIcon = new PictureBox();
            this.lblAdd = new Label();
            this.lblFax = new Label();
            this.lblTel = new Label();
            this.lblPp = new Label();
            this.txtAgentId = new TextBox();
            this.txtAgentName = new TextBox();
            this.txtFax = new TextBox();
            this.txtAdd = new TextBox();
            this.lblVersion = new Label();
            this.txtVersion = new TextBox();
            this.lblAgent = new Label();
            this.txtAgent = new TextBox();
            ((ISupportInitialize)this.ptbIcon).BeginInit();
            this.SuspendLayout();
            this.btnClose.FlatAppearance.BorderColor = Color.White;
            this.btnClose.Location = new Point(390, 0);
            this.lblFormName.Size = new System.Drawing.Size(440, 50);
            this.lblSep.Size = new System.Drawing.Size(440, 1);
            this.ptbIcon.Image = Resources.ValdaLor_64;
            this.ptbIcon.Location = new Point(22, 81);
            this.ptbIcon.Name = "ptbIcon";
            this.ptbIcon.Size = new System.Drawing.Size(64, 64);
            this.ptbIcon.SizeMode = PictureBoxSizeMode.CenterImage;
            this.ptbIcon.TabIndex = 14;
            this.ptbIcon.TabStop = false;
            this.lblAdd.AutoSize = true;
            this.lblAdd.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblAdd.Location = new Point(137, 162);
            this.lblAdd.Name = "lblAdd";
            this.lblAdd.Size = new System.Drawing.Size(37, 14);
            this.lblAdd.TabIndex = 7;
            this.lblAdd.Text = "______";
            this.lblFax.AutoSize = true;
            this.lblFax.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblFax.Location = new Point(149, 135);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(25, 14);
            this.lblFax.TabIndex = 6;
            this.lblFax.Text = "______";
            this.lblTel.AutoSize = true;
            this.lblTel.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblTel.Location = new Point(105, 108);
            this.lblTel.Name = "lblTel";
            this.lblTel.Size = new System.Drawing.Size(69, 14);
            this.lblTel.TabIndex = 5;
            this.lblTel.Text = "شماره تماس :";
            this.lblPp.AutoSize = true;
            this.lblPp.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblPp.Location = new Point(108, 81);
            this.lblPp.Name = "lblPp";
            this.lblPp.Size = new System.Drawing.Size(66, 14);
            this.lblPp.TabIndex = 4;
            this.lblPp.Text = "کد نمایندگی :";
            this.txtAgentId.AccessibleName = "صفحه کلید فارسی";
            this.txtAgentId.BackColor = Color.FromArgb(255, 255, 0xc0);
            this.txtAgentId.Location = new Point(180, 79);
            this.txtAgentId.Name = "txtagentid";
            this.txtAgentId.ReadOnly = true;
            this.txtAgentId.Size = new System.Drawing.Size(0xe5, 0x15);
            this.txtAgentId.TabIndex = 1;
            this.txtAgentId.TextAlign = HorizontalAlignment.Right;
            this.txtAgentName.AccessibleName = "صفحه کلید فارسی";
            this.txtAgentName.BackColor = Color.FromArgb(255, 255, 0xc0);
            this.txtAgentName.Location = new Point(180, 106);
            this.txtAgentName.Name = "txtAgentName";
            this.txtAgentName.ReadOnly = true;
            this.txtAgentName.Size = new System.Drawing.Size(0xe5, 0x15);
            this.txtAgentName.TabIndex = 2;
            this.txtAgentName.TextAlign = HorizontalAlignment.Right;
            this.txtFax.AccessibleName = "صفحه کلید فارسی";
            this.txtFax.BackColor = Color.FromArgb(255, 255, 0xc0);
            this.txtFax.Location = new Point(180, 133);
            this.txtFax.Name = "txtFax";
            this.txtFax.ReadOnly = true;
            this.txtFax.Size = new System.Drawing.Size(0xe5, 0x15);
            this.txtFax.TabIndex = 3;
            this.txtAdd.AccessibleName = "صفحه کلید فارسی";
            this.txtAdd.BackColor = Color.FromArgb(255, 255, 0xc0);
            this.txtAdd.Location = new Point(180, 160);
            this.txtAdd.Name = "txtAdd";
            this.txtAdd.ReadOnly = true;
            this.txtAdd.Size = new System.Drawing.Size(0xe5, 0x15);
            this.txtAdd.TabIndex = 4;
            this.txtAdd.TextAlign = HorizontalAlignment.Right;
            this.lblVersion.AutoSize = true;
            this.lblVersion.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblVersion.Location = new Point(110, 189);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(64, 14);
            this.lblVersion.TabIndex = 7;
            this.lblVersion.Text = "نسخه برنامه :";
            this.txtVersion.AccessibleName = "صفحه کلید فارسی";
            this.txtVersion.BackColor = Color.FromArgb(255, 255, 0xc0);
            this.txtVersion.Location = new Point(180, 187);
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.ReadOnly = true;
            this.txtVersion.Size = new System.Drawing.Size(0xe5, 0x15);
            this.txtVersion.TabIndex = 5;
            this.txtVersion.Text = AppInfo.Version;
            this.lblAgent.AutoSize = true;
            this.lblAgent.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblAgent.Location = new Point(100, 216);
            this.lblAgent.Name = "lblagent";
            this.lblAgent.Size = new System.Drawing.Size(74, 14);
            this.lblAgent.TabIndex = 7;
            this.lblAgent.Text = "مجوز فعالسازی :";
            this.lblAgent.Visible = false;
            this.txtAgent.AccessibleName = "صفحه کلید فارسی";
            this.txtAgent.BackColor = Color.FromArgb(255, 255, 0xc0);
            this.txtAgent.Location = new Point(180, 214);
            this.txtAgent.Name = "txtAgent";
            this.txtAgent.ReadOnly = true;
            this.txtAgent.Size = new System.Drawing.Size(0xe5, 0x15);
            this.txtAgent.TabIndex = 6;
            this.txtAgent.TextAlign = HorizontalAlignment.Right;
            this.txtAgent.Visible = false;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            base.ClientSize = new System.Drawing.Size(440, 250);
            base.Controls.Add(this.txtAgent);
            base.Controls.Add(this.txtVersion);
            base.Controls.Add(this.txtAdd);
            base.Controls.Add(this.txtFax);
            base.Controls.Add(this.txtAgentName);
            base.Controls.Add(this.lblAgent);
            base.Controls.Add(this.txtAgentId);
            base.Controls.Add(this.lblVersion);
            base.Controls.Add(this.ptbIcon);
            base.Controls.Add(this.lblAdd);
            base.Controls.Add(this.lblFax);
            base.Controls.Add(this.lblTel);
            base.Controls.Add(this.lblPp);
            this.Icon = (Icon)component.GetObject("$this.Icon");
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "AboutForm";
            this.Text = "مشخصات فرم واگذار شده";
            base.Load += new EventHandler(this.ProfileForm_Load);
            base.KeyDown += new KeyEventHandler(this.ProfileForm_KeyDown);
            base.Controls.SetChildIndex(this.lblPp, 0);
            base.Controls.SetChildIndex(this.lblTel, 0);
            base.Controls.SetChildIndex(this.lblFax, 0);
            base.Controls.SetChildIndex(this.lblAdd, 0);
            base.Controls.SetChildIndex(this.ptbIcon, 0);
            base.Controls.SetChildIndex(this.lblVersion, 0);
            base.Controls.SetChildIndex(this.txtAgentId, 0);
            base.Controls.SetChildIndex(this.lblAgent, 0);
            base.Controls.SetChildIndex(this.txtAgentName, 0);
            base.Controls.SetChildIndex(this.txtFax, 0);
            base.Controls.SetChildIndex(this.txtAdd, 0);
            base.Controls.SetChildIndex(this.txtVersion, 0);
            base.Controls.SetChildIndex(this.txtAgent, 0);
            base.Controls.SetChildIndex(this.lblFormName, 0);
            base.Controls.SetChildIndex(this.btnClose, 0);
            base.Controls.SetChildIndex(this.lblSep, 0);
            ((ISupportInitialize)this.ptbIcon).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void FetchProfile()
        {
            try
            {
                // Any exception from the first service leads to trying the second. A failure there
                // is swallowed, so the boxes keep their current text.
                this.LoadProfile(1);
            }
            catch
            {
                try
                {
                    this.LoadProfile(2);
                }
                catch
                {
                }
            }
        }
    }
}
