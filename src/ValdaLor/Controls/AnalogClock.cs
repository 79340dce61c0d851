using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace ValdaLor.AnalogClock;

public enum PaintObject
{
    Background,
    Fill,
    Solid
}

public enum MarkerStyle
{
    Rectangle
}

public enum SymbolStyle
{
    Numeric
}

public enum SmoothMode
{
    None,
    AntiAlias
}

public enum BorderStyles
{
    None,
    FixedSingle,
    Flat3D,
    Solid
}

/// <summary>How a part is painted: its opacity (1 is opaque); every part is painted solid.</summary>
public class PaintAttributes
{
    /// <summary>
    /// Only opacity is stored.
    /// </summary>
    public PaintAttributes(PaintObject paintObject, float opacity)
    {
        Opacity = opacity;
    }

    public float Opacity { get; }

    internal Color Apply(Color color)
    {
        // Opacity is clamped to 0..1 and scaled to alpha, replacing the colour's own alpha. For
        // example, 0.5 gives 127.
        return Color.FromArgb((int)(255 * Math.Max(0f, Math.Min(1f, Opacity))), color);
    }
}

/// <summary>A hand or the centre point; RelativeRadius is its length as a part of the face's radius.</summary>
public class Hand
{
    public PaintAttributes PaintAttributes { get; set; } = new PaintAttributes(PaintObject.Fill, 1f);
    /// <summary>
    /// The default of 0 draws a zero-length hand.
    /// </summary>
    public float RelativeRadius { get; set; }
    public float Width { get; set; } = 1f;
    public Color Color { get; set; } = Color.Black;
    public object Tag { get; set; }
}

/// <summary>
/// A tick on the rim. Angles are in degrees counterclockwise from 3 o'clock (90 is 12 o'clock);
/// RelativeWidth sets its size, RelativeRadius where its outer end sits.
/// </summary>
public class Marker
{
    public Marker(string name, float angle, Color color, MarkerStyle style, bool visible, float radius, float borderWidth,
        float relativeWidth, float relativeRadius, PaintAttributes paintAttributes, SmoothMode smoothMode, object tag)
    {
        Angle = angle;
        Color = color;
        Visible = visible;
        RelativeWidth = relativeWidth;
        RelativeRadius = relativeRadius;
        PaintAttributes = paintAttributes;
    }

    public float Angle { get; }
    public Color Color { get; }
    public bool Visible { get; }
    public float RelativeWidth { get; }
    public float RelativeRadius { get; }
    public PaintAttributes PaintAttributes { get; }
}

/// <summary>A number on the face, centred at RelativeRadius on its angle (as for markers).</summary>
public class Symbol
{
    public Symbol(string name, float angle, string text, Font font, Color color, Point shadowOffset, int index, bool visible, bool rotate,
        SymbolStyle style, float radius, float relativeRadius, TextRenderingHint renderingHint, object tag)
    {
        Angle = angle;
        Text = text;
        Font = font;
        Color = color;
        Visible = visible;
        RelativeRadius = relativeRadius;
        RenderingHint = renderingHint;
    }

    public float Angle { get; }
    public string Text { get; }
    public Font Font { get; }
    public Color Color { get; }
    public bool Visible { get; }
    public float RelativeRadius { get; }
    public TextRenderingHint RenderingHint { get; }
}

/// <summary>
/// Analog clock showing UTC plus UtcOffset, redrawn every second: markers, symbols, hour,
/// minute and second hands and a centre point.
/// </summary>
public class Clock : Control
{
    /// <summary>
    /// A Windows Forms timer, so Tick runs on the UI thread and Invalidate needs no Invoke.
    /// </summary>
    private readonly Timer timer = new Timer { Interval = 1000 };

    public Clock()
    {
        // Double buffering stops the repaint every second from flickering. ResizeRedraw repaints
        // the whole face on resize, since the centre and radius depend on the size.
        DoubleBuffered = true;
        SetStyle(ControlStyles.ResizeRedraw, true);
        timer.Tick += (s, e) => Invalidate();
        timer.Start();
    }

    /// <summary>
    /// Lengths are parts of the radius (hour 0.6, minute 0.8, second 0.9), and widths are pixels.
    /// </summary>
    public Hand HourHand { get; } = new Hand { RelativeRadius = 0.6f, Width = 4f };
    public Hand MinuteHand { get; } = new Hand { RelativeRadius = 0.8f, Width = 3f };
    public Hand SecondHand { get; } = new Hand { RelativeRadius = 0.9f, Width = 2f };
    /// <summary>
    /// The centre is filled as a circle of radius 0.03 r, so Width plays no part.
    /// </summary>
    public Hand CenterPoint { get; } = new Hand { RelativeRadius = 0.03f };
    /// <summary>
    /// These start as empty arrays. OnPaint loops over them unchecked, so assigning null makes
    /// painting throw.
    /// </summary>
    public Marker[] BigMarkers { get; set; } = new Marker[0];
    public Marker[] SmallMarkers { get; set; } = new Marker[0];
    public Symbol[] Symbols { get; set; } = new Symbol[0];
    public BorderStyles BorderStyle { get; set; }
    /// <summary>
    /// Taken once, at construction. A later change in the local offset shows only if UtcOffset is
    /// set again.
    /// </summary>
    public TimeSpan UtcOffset { get; set; } = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);

    private PointF At(PointF centre, float angle, float radius)
    {
        // Screen y grows downward, so the sine is subtracted. This makes 90 degrees point up to 12
        // o'clock.
        double a = angle * Math.PI / 180;
        return new PointF(centre.X + radius * (float)Math.Cos(a), centre.Y - radius * (float)Math.Sin(a));
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        Graphics g = e.Graphics;
        g.SmoothingMode = SmoothingMode.AntiAlias;
        PointF c = new PointF(Width / 2f, Height / 2f);
        // Fits the smaller side, less 2 pixels, so the Solid border circle stays inside. For
        // example, 100 x 80 gives r = 38.
        float r = Math.Min(Width, Height) / 2f - 2;
        // Small markers are drawn first so the big ones paint over them.
        foreach (Marker m in SmallMarkers)
        {
            DrawMarker(g, c, r, m);
        }
        foreach (Marker m in BigMarkers)
        {
            DrawMarker(g, c, r, m);
        }
        foreach (Symbol s in Symbols)
        {
            if (s.Visible)
            {
                g.TextRenderingHint = s.RenderingHint;
                SizeF size = g.MeasureString(s.Text, s.Font);
                PointF p = At(c, s.Angle, r * s.RelativeRadius);
                using (Brush brush = new SolidBrush(s.Color))
                {
                    // Centred on its point using the measured text size.
                    g.DrawString(s.Text, s.Font, brush, p.X - size.Width / 2, p.Y - size.Height / 2);
                }
            }
        }
        // Hand angle is 90 minus 30 per hour, or 90 minus 6 per minute or second. At 3:30:00,
        // hours is 3.5, so the hour hand sits at -15 (just past 3); the minute hand sits at -90,
        // pointing at 6.
        DateTime now = DateTime.UtcNow + UtcOffset;
        // Whole seconds only, so the second hand jumps once per tick.
        float seconds = now.Second;
        float minutes = now.Minute + seconds / 60;
        // The % 12 folds 13 to 23 onto the face. The minute fraction moves the hour hand between
        // the numbers.
        float hours = now.Hour % 12 + minutes / 60;
        DrawHand(g, c, r, HourHand, 90 - hours * 30);
        DrawHand(g, c, r, MinuteHand, 90 - minutes * 6);
        DrawHand(g, c, r, SecondHand, 90 - seconds * 6);
        float cr = r * CenterPoint.RelativeRadius;
        using (Brush brush = new SolidBrush(CenterPoint.PaintAttributes.Apply(CenterPoint.Color)))
        {
            g.FillEllipse(brush, c.X - cr, c.Y - cr, 2 * cr, 2 * cr);
        }
        // Drawn last so the border lies over the face. BorderStyles.None draws nothing.
        switch (BorderStyle)
        {
            case BorderStyles.FixedSingle:
                ControlPaint.DrawBorder(g, ClientRectangle, Color.Black, ButtonBorderStyle.Solid);
                break;
            case BorderStyles.Flat3D:
                ControlPaint.DrawBorder3D(g, ClientRectangle, Border3DStyle.Flat);
                break;
            case BorderStyles.Solid:
                g.DrawEllipse(Pens.Black, c.X - r, c.Y - r, 2 * r, 2 * r);
                break;
        }
    }

    private void DrawMarker(Graphics g, PointF c, float r, Marker m)
    {
        if (m.Visible)
        {
            float outer = r * m.RelativeRadius;
            // The pen is half the tick's width times r, at least 1 pixel. The tick runs inward
            // from outer by twice that width times r. With r = 100 and RelativeWidth 0.02, the
            // tick is 4 pixels long and the pen 1 pixel wide.
            using (Pen pen = new Pen(m.PaintAttributes.Apply(m.Color), Math.Max(1f, r * m.RelativeWidth / 2)))
            {
                g.DrawLine(pen, At(c, m.Angle, outer - r * m.RelativeWidth * 2), At(c, m.Angle, outer));
            }
        }
    }

    private void DrawHand(Graphics g, PointF c, float r, Hand hand, float angle)
    {
        using (Pen pen = new Pen(hand.PaintAttributes.Apply(hand.Color), hand.Width) { StartCap = LineCap.Round, EndCap = LineCap.Round })
        {
            g.DrawLine(pen, c, At(c, angle, r * hand.RelativeRadius));
        }
    }

    /// <summary>
    /// Disposing the timer stops ticks that would invalidate a disposed control.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            timer.Dispose();
        }
        base.Dispose(disposing);
    }
}
