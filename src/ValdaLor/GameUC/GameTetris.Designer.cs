namespace ValdaLor.GameUC
{
    partial class GameTetris
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.groupBoxNextFigure = new System.Windows.Forms.GroupBox();
            this.panelNextFigure = new System.Windows.Forms.PictureBox();
            this.panelMain = new System.Windows.Forms.PictureBox();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.groupBoxNextFigure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelNextFigure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxNextFigure
            // 
            this.groupBoxNextFigure.BackColor = System.Drawing.Color.White;
            this.groupBoxNextFigure.Controls.Add(this.panelNextFigure);
            this.groupBoxNextFigure.Location = new System.Drawing.Point(3, 3);
            this.groupBoxNextFigure.Name = "groupBoxNextFigure";
            this.groupBoxNextFigure.Size = new System.Drawing.Size(114, 122);
            this.groupBoxNextFigure.TabIndex = 6;
            this.groupBoxNextFigure.TabStop = false;
            this.groupBoxNextFigure.Text = "";
            // 
            // panelNextFigure
            // 
            this.panelNextFigure.BackColor = System.Drawing.Color.White;
            this.panelNextFigure.Location = new System.Drawing.Point(9, 18);
            this.panelNextFigure.Name = "panelNextFigure";
            this.panelNextFigure.Size = new System.Drawing.Size(96, 96);
            this.panelNextFigure.TabIndex = 0;
            this.panelNextFigure.TabStop = false;
            this.panelNextFigure.Paint += new System.Windows.Forms.PaintEventHandler(this.panelNextFigure_Paint);
            // 
            // panelMain
            // 
            this.panelMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelMain.BackColor = System.Drawing.Color.White;
            this.panelMain.Location = new System.Drawing.Point(122, 3);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(250, 370);
            this.panelMain.TabIndex = 5;
            this.panelMain.TabStop = false;
            this.panelMain.Paint += new System.Windows.Forms.PaintEventHandler(this.panelMain_Paint);
            // 
            // timer
            // 
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // GameTetris
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxNextFigure);
            this.Controls.Add(this.panelMain);
            this.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "GameTetris";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(375, 375);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GameTetris_KeyDown);
            this.groupBoxNextFigure.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelNextFigure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBoxNextFigure;
        private System.Windows.Forms.PictureBox panelNextFigure;
        private System.Windows.Forms.PictureBox panelMain;
        private System.Windows.Forms.Timer timer;
    }
}
