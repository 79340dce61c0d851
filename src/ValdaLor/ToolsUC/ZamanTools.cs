/*
 * Shows today's date in three calendar forms beside an analog clock and a running digital time
 * label. The constructor builds the controls, then Init writes the date labels and the clock
 * offset once, then the timer starts. Each tick rewrites only the time label, so the dates change
 * only when Init is called again.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using ValdaLor.AnalogClock;
using ValdaLor.Classes;
namespace ValdaLor.ToolsUC
{
	public class ZamanTools :UserControl
	{
		#region Windows Components
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox gbmarkaz;
		private System.Windows.Forms.Label lbl_qamaridate;
		private System.Windows.Forms.Label lblsaat;
		private System.Windows.Forms.Label lblmiladi;
		private System.Windows.Forms.Label lblshamsi;
		private AnalogClock.Clock ClockShamsi;
		private System.Windows.Forms.Timer timer1;

		#endregion
		public ZamanTools()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Must follow InitializeComponent, since it writes to the labels and clock created
			// there.
			Init();

			lblshamsi.Font = ControlTools.GetSoftwareFontSmall();
			lbl_qamaridate.Font = ControlTools.GetSoftwareFontSmall();
			lblsaat.Font = ControlTools.GetSoftwareFontSmall();

			timer1.Start();

		}


		public void Init()
	{
		// The offset is read once, for the current moment, and kept until Init runs again.
		ClockShamsi.UtcOffset= System.TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);
		lblshamsi.Text=EasyTaxpayer.Utilities.PersianConvert.GetDayOfWeekName(DateTime.Today)+"  "+EasyTaxpayer.Utilities.PersianConvert.ToPersianLongDate(DateTime.Today);
		lblmiladi.Text=DateTime.Today.ToLongDateString();
		lbl_qamaridate.Text=Zaman.GetQamariDay(DateTime.Today)+"  "+Zaman.GetLongQamariDate(DateTime.Today);
	}


		#region Designer Code
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			this.lblsaat.Text =DateTime.Now.ToString("TIME_FORMAT");
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The container also owns timer1, which was created with it, so disposing the
				// container stops the ticks.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.gbmarkaz = new System.Windows.Forms.GroupBox();
            this.lblsaat = new System.Windows.Forms.Label();
            this.lbl_qamaridate = new System.Windows.Forms.Label();
            this.lblmiladi = new System.Windows.Forms.Label();
            this.lblshamsi = new System.Windows.Forms.Label();
            this.ClockShamsi = new ValdaLor.AnalogClock.Clock();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.gbmarkaz.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbmarkaz
            // 
            this.gbmarkaz.Controls.Add(this.lblsaat);
            this.gbmarkaz.Controls.Add(this.lbl_qamaridate);
            this.gbmarkaz.Controls.Add(this.lblmiladi);
            this.gbmarkaz.Controls.Add(this.lblshamsi);
            this.gbmarkaz.Controls.Add(this.ClockShamsi);
            this.gbmarkaz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbmarkaz.Location = new System.Drawing.Point(0, 0);
            this.gbmarkaz.Name = "gbmarkaz";
            this.gbmarkaz.Size = new System.Drawing.Size(447, 210);
            this.gbmarkaz.TabIndex = 16;
            this.gbmarkaz.TabStop = false;
            // 
            // lblsaat
            // 
            this.lblsaat.Location = new System.Drawing.Point(18, 149);
            this.lblsaat.Name = "lblsaat";
            this.lblsaat.Size = new System.Drawing.Size(220, 30);
            this.lblsaat.TabIndex = 19;
            this.lblsaat.Text = "##:##:##";
            this.lblsaat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_qamaridate
            // 
            this.lbl_qamaridate.Location = new System.Drawing.Point(18, 108);
            this.lbl_qamaridate.Name = "lbl_qamaridate";
            this.lbl_qamaridate.Size = new System.Drawing.Size(220, 30);
            this.lbl_qamaridate.TabIndex = 20;
            this.lbl_qamaridate.Text = "##";
            this.lbl_qamaridate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblmiladi
            // 
            this.lblmiladi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmiladi.Location = new System.Drawing.Point(18, 67);
            this.lblmiladi.Name = "lblmiladi";
            this.lblmiladi.Size = new System.Drawing.Size(220, 30);
            this.lblmiladi.TabIndex = 21;
            this.lblmiladi.Text = "##";
            this.lblmiladi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblshamsi
            // 
            this.lblshamsi.Location = new System.Drawing.Point(18, 26);
            this.lblshamsi.Name = "lblshamsi";
            this.lblshamsi.Size = new System.Drawing.Size(220, 30);
            this.lblshamsi.TabIndex = 22;
            this.lblshamsi.Text = "##";
            this.lblshamsi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ClockShamsi
            // 
            this.ClockShamsi.AccessibleDescription = "";
            this.ClockShamsi.AccessibleName = "";
            this.ClockShamsi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ClockShamsi.BackColor = System.Drawing.Color.White;
            this.ClockShamsi.BigMarkers = new ValdaLor.AnalogClock.Marker[] {
        new ValdaLor.AnalogClock.Marker("(Big marker at 90)", 90F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Big marker at 60)", 60F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Big marker at 30)", 30F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Big marker at 0)", 0F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Big marker at 330)", 330F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Big marker at 300)", 300F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Big marker at 270)", 270F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Big marker at 240)", 240F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Big marker at 210)", 210F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Big marker at 180)", 180F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Big marker at 150)", 150F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Big marker at 120)", 120F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null)};
            this.ClockShamsi.BorderStyle = ValdaLor.AnalogClock.BorderStyles.Flat3D;
            this.ClockShamsi.CenterPoint.Color = System.Drawing.Color.White;
            this.ClockShamsi.CenterPoint.PaintAttributes = new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F);
            this.ClockShamsi.CenterPoint.RelativeRadius = 0.03F;
            this.ClockShamsi.CenterPoint.Tag = null;
            this.ClockShamsi.HourHand.PaintAttributes = new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F);
            this.ClockShamsi.HourHand.RelativeRadius = 0.6F;
            this.ClockShamsi.HourHand.Tag = null;
            this.ClockShamsi.HourHand.Width = 4F;
            this.ClockShamsi.Location = new System.Drawing.Point(295, 34);
            this.ClockShamsi.MinuteHand.PaintAttributes = new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F);
            this.ClockShamsi.MinuteHand.RelativeRadius = 0.8F;
            this.ClockShamsi.MinuteHand.Tag = null;
            this.ClockShamsi.MinuteHand.Width = 3F;
            this.ClockShamsi.Name = "ClockShamsi";
            this.ClockShamsi.SecondHand.Color = System.Drawing.Color.Red;
            this.ClockShamsi.SecondHand.PaintAttributes = new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F);
            this.ClockShamsi.SecondHand.RelativeRadius = 0.9F;
            this.ClockShamsi.SecondHand.Tag = null;
            this.ClockShamsi.SecondHand.Width = 2F;
            this.ClockShamsi.Size = new System.Drawing.Size(130, 130);
            this.ClockShamsi.SmallMarkers = new ValdaLor.AnalogClock.Marker[] {
        new ValdaLor.AnalogClock.Marker("(Small marker at 90)", 90F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 84)", 84F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 78)", 78F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 72)", 72F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 66)", 66F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 60)", 60F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 54)", 54F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 48)", 48F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 42)", 42F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 36)", 36F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 30)", 30F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 24)", 24F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 18)", 18F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 12)", 12F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 6)", 6F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 0)", 0F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 354)", 354F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 348)", 348F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 342)", 342F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 336)", 336F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 330)", 330F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 324)", 324F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 318)", 318F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 312)", 312F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 306)", 306F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 300)", 300F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 294)", 294F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 288)", 288F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 282)", 282F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 276)", 276F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 270)", 270F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 264)", 264F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 258)", 258F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 252)", 252F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 246)", 246F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 240)", 240F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 234)", 234F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 228)", 228F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 222)", 222F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 216)", 216F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 210)", 210F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 204)", 204F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 198)", 198F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 192)", 192F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 186)", 186F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 180)", 180F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 174)", 174F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 168)", 168F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 162)", 162F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 156)", 156F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 150)", 150F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 144)", 144F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 138)", 138F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 132)", 132F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 126)", 126F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 120)", 120F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 114)", 114F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 108)", 108F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 102)", 102F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("(Small marker at 96)", 96F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Rectangle, true, 65F, 1, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Background, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null)};
            this.ClockShamsi.Symbols = new ValdaLor.AnalogClock.Symbol[] {
        new ValdaLor.AnalogClock.Symbol("(Symbol at index 3)", 90F, "3", new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 0, true, true, ValdaLor.AnalogClock.SymbolStyle.Numeric, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("(Symbol at index 2)", 60F, "2", new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 1, true, true, ValdaLor.AnalogClock.SymbolStyle.Numeric, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("(Symbol at index 1)", 30F, "1", new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 2, true, true, ValdaLor.AnalogClock.SymbolStyle.Numeric, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("(Symbol at index 12)", 0F, "12", new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 3, true, true, ValdaLor.AnalogClock.SymbolStyle.Numeric, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("(Symbol at index 11)", 330F, "11", new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 4, true, true, ValdaLor.AnalogClock.SymbolStyle.Numeric, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("(Symbol at index 10)", 300F, "10", new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 5, true, true, ValdaLor.AnalogClock.SymbolStyle.Numeric, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("(Symbol at index 9)", 270F, "9", new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 6, true, true, ValdaLor.AnalogClock.SymbolStyle.Numeric, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("(Symbol at index 8)", 240F, "8", new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 7, true, true, ValdaLor.AnalogClock.SymbolStyle.Numeric, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("(Symbol at index 7)", 210F, "7", new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 8, true, true, ValdaLor.AnalogClock.SymbolStyle.Numeric, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("(Symbol at index 6)", 180F, "6", new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 9, true, true, ValdaLor.AnalogClock.SymbolStyle.Numeric, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("(Symbol at index 5)", 150F, "5", new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 10, true, true, ValdaLor.AnalogClock.SymbolStyle.Numeric, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("(Symbol at index 4)", 120F, "4", new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 11, true, true, ValdaLor.AnalogClock.SymbolStyle.Numeric, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null)};
            this.ClockShamsi.TabIndex = 18;
            this.ClockShamsi.TabStop = false;
            this.ClockShamsi.Tag = "";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ZamanTools
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbmarkaz);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ZamanTools";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(447, 210);
            this.gbmarkaz.ResumeLayout(false);
            this.ResumeLayout(false);

		

		}
		#endregion

	}
}
