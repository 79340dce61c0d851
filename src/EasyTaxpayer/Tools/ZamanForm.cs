/*
 * Shows today's date in three calendars, the current time as text, and an analog clock, all in one
 * dialog. The constructor builds the controls, calls Init, applies fonts and starts the timer.
 * Load then sets the clock offset and fills the three date labels once. After that, each timer
 * tick rewrites only the time label.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using ValdaLor.AnalogClock;
using ValdaLor.Classes;

namespace EasyTaxpayer.Tools
{
    public class ZamanForm : ValdaLor.Forms.LocalProForm
    {
        /// <summary>
        /// Owns the timer, so Dispose releases it along with the container.
        /// </summary>
        private IContainer components;
        private Button btnExit;
        private Clock clock;
        private Label lblCiri;
        private Label lblGriqorian;
        private Label lblQamari;
        private Label lblClock;
        private Timer timerClock;

        public ZamanForm()
        {
            InitializeComponent();
            // Init runs after InitializeComponent, and the font overrides come last, because the
            // labels must exist first; lblGriqorian keeps the font set in InitializeComponent.
            Init();

            lblCiri.Font        = ControlTools.GetSoftwareFontSmall();
            lblQamari.Font      = ControlTools.GetSoftwareFontSmall();
            lblClock.Font       = ControlTools.GetSoftwareFontSmall();
            timerClock.Start();
        }

        private void ZamanForm_Load(object sender, EventArgs e)
        {
            // The offset comes from the local zone at the current moment.
            clock.UtcOffset = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);
            
            lblCiri.Text        = EasyTaxpayer.Utilities.PersianConvert.GetDayOfWeekName(DateTime.Today) + Language.JuzZeti + EasyTaxpayer.Utilities.PersianConvert.ToPersianLongDate(DateTime.Today);
            lblGriqorian.Text   = DateTime.Today.ToLongDateString();
            lblQamari.Text      = Zaman.GetQamariDay(DateTime.Today) + Language.JuzZeti + Zaman.GetLongQamariDate(DateTime.Today);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void timerClock_Tick(object sender, EventArgs e)
        {
            lblClock.Text = EasyTaxpayer.Utilities.PersianConvert.ToTimeString(DateTime.Now);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Angle 90 is the top of the dial, and each step moves clockwise; for example, index 3
        /// with step 30 gives (90 - 90 + 360) % 360 = 0. Adding 360 keeps the result from going
        /// negative for indexes up to 450 / step.
        /// </summary>
        private static float AngleAt(int index, int step)
        {
            return (90 - index * step + 360) % 360;
        }

        private static Marker[] CreateMarkers(string namePrefix, int count, int step, float relativeWidth)
        {
            Marker[] markers = new Marker[count];
            for (int i = 0; i < count; i++)
            {
                // Marker names are numbered from 1, such as BigMarker1.
                markers[i] = new Marker(namePrefix + (i + 1), AngleAt(i, step), Color.Black, MarkerStyle.Rectangle, true, 65f, 1f, relativeWidth, 1f,
                    new PaintAttributes(PaintObject.Solid, 1f), SmoothMode.AntiAlias, null);
            }
            return markers;
        }

        private static Symbol[] CreateHourSymbols()
        {
            Symbol[] symbols = new Symbol[12];
            for (int i = 0; i < symbols.Length; i++)
            {
                // Index 0 sits at the top, so it is labelled 12.
                string text = i == 0 ? "12" : i.ToString();
                symbols[i] = new Symbol("Symbol" + (i + 1), AngleAt(i, 30), text,
                    new Font(SystemFonts.DefaultFont.FontFamily, 9.75f, FontStyle.Bold), Color.Black, new Point(1, 1), i, true, true,
                    SymbolStyle.Numeric, 65f, 0.82f, System.Drawing.Text.TextRenderingHint.SystemDefault, null);
            }
            return symbols;
        }

        /// <summary>
        /// Each SetChildIndex(..., 0) call brings that control to the front, so lblClock, the last
        /// one moved, ends up in front. btnClose, lblFormName and lblSep are inherited from the
        /// base form.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            btnExit = new Button();
            clock = new Clock();
            lblCiri = new Label();
            lblGriqorian = new Label();
            lblQamari = new Label();
            lblClock = new Label();
            timerClock = new Timer(components);
            SuspendLayout();

            btnClose.FlatAppearance.BorderColor = Color.White;
            lblFormName.BackColor = SystemColors.Control;

            btnExit.DialogResult = DialogResult.Cancel;
            btnExit.Location = new Point(313, 235);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(75, 23);
            btnExit.TabIndex = 3;
            btnExit.Text = "Close";
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += new EventHandler(btnClose_Click);

            clock.AccessibleDescription = "";
            clock.AccessibleName = "";
            clock.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            clock.BackColor = Color.White;
            clock.BigMarkers = CreateMarkers("BigMarker", 12, 30, 0.06f);
            clock.BorderStyle = BorderStyles.Solid;
            clock.CenterPoint.Color = Color.White;
            clock.CenterPoint.PaintAttributes = new PaintAttributes(PaintObject.Solid, 1f);
            clock.CenterPoint.RelativeRadius = 0.03f;
            clock.CenterPoint.Tag = null;
            clock.HourHand.PaintAttributes = new PaintAttributes(PaintObject.Solid, 1f);
            clock.HourHand.RelativeRadius = 0.6f;
            clock.HourHand.Tag = null;
            clock.HourHand.Width = 4f;
            clock.Location = new Point(21, 72);
            clock.MinuteHand.PaintAttributes = new PaintAttributes(PaintObject.Solid, 1f);
            clock.MinuteHand.RelativeRadius = 0.8f;
            clock.MinuteHand.Tag = null;
            clock.MinuteHand.Width = 3f;
            clock.Name = "clock";
            clock.SecondHand.Color = Color.Red;
            clock.SecondHand.PaintAttributes = new PaintAttributes(PaintObject.Solid, 1f);
            clock.SecondHand.RelativeRadius = 0.9f;
            clock.SecondHand.Tag = null;
            clock.SecondHand.Width = 2f;
            clock.Size = new Size(130, 130);
            clock.SmallMarkers = CreateMarkers("SmallMarker", 60, 6, 0.03f);
            clock.Symbols = CreateHourSymbols();
            clock.TabIndex = 16;
            clock.TabStop = false;
            clock.Tag = "";

            lblCiri.Location = new Point(168, 65);
            lblCiri.Name = "lblCiri";
            lblCiri.Size = new Size(220, 30);
            lblCiri.TabIndex = 17;
            lblCiri.Text = "lblCiri";
            lblCiri.TextAlign = ContentAlignment.MiddleCenter;

            lblGriqorian.Font = new Font(SystemFonts.DefaultFont.FontFamily, 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblGriqorian.Location = new Point(168, 106);
            lblGriqorian.Name = "lblGriqorian";
            lblGriqorian.Size = new Size(220, 30);
            lblGriqorian.TabIndex = 17;
            lblGriqorian.Text = "lblGriqorian";
            lblGriqorian.TextAlign = ContentAlignment.MiddleCenter;

            lblQamari.Location = new Point(168, 147);
            lblQamari.Name = "lblQamari";
            lblQamari.Size = new Size(220, 30);
            lblQamari.TabIndex = 17;
            lblQamari.Text = "lblQamari";
            lblQamari.TextAlign = ContentAlignment.MiddleCenter;

            lblClock.Location = new Point(168, 188);
            lblClock.Name = "lblClock";
            lblClock.Size = new Size(220, 30);
            lblClock.TabIndex = 17;
            lblClock.Text = "lblClock";
            lblClock.TextAlign = ContentAlignment.MiddleCenter;

            timerClock.Tick += new EventHandler(timerClock_Tick);

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnExit;
            ClientSize = new Size(400, 270);
            Controls.Add(lblClock);
            Controls.Add(lblQamari);
            Controls.Add(lblGriqorian);
            Controls.Add(lblCiri);
            Controls.Add(clock);
            Controls.Add(btnExit);
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ZamanForm";
            Text = "Date and Time";
            Load += new EventHandler(ZamanForm_Load);
            Controls.SetChildIndex(btnExit, 0);
            Controls.SetChildIndex(lblFormName, 0);
            Controls.SetChildIndex(btnClose, 0);
            Controls.SetChildIndex(lblSep, 0);
            Controls.SetChildIndex(clock, 0);
            Controls.SetChildIndex(lblCiri, 0);
            Controls.SetChildIndex(lblGriqorian, 0);
            Controls.SetChildIndex(lblQamari, 0);
            Controls.SetChildIndex(lblClock, 0);
            ResumeLayout(false);
        }
    }
}
