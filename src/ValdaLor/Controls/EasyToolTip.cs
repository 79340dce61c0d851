/*
 * Draws tooltips itself: on popup it sizes the box to 1.3 times the measured text, and on draw it
 * paints the default background and centres the text right to left. The font comes from
 * Utils.DisplayData.SoftwareFont when that is set, re-read on each popup, and otherwise stays the
 * constructor's default. A rounded, gradient-shaded background painter and its path builder are
 * also defined.
 */
namespace ValdaLor.Controls
{
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Drawing.Text;
	using System.Windows.Forms;
	using ValdaLor.Code;

	public class EasyToolTip : System.Windows.Forms.ToolTip
	{
		private System.Drawing.Font font;
		public System.Drawing.Font Font { get => font; set => font = value; }
		public EasyToolTip()
		{
			this.OwnerDraw = true;
			this.Popup += OnToolTipPopup;
			this.Draw += OnToolTipDraw;
			this.BackColor = System.Drawing.SystemColors.ControlLightLight;
			// Fallback font, replaced below when the shared display data supplies one.
			this.Font = new Font(TextLookup.StringTable.kgV9RaqNnpX(1956822186 << 1 ^ -381322542), 9F, FontStyle.Regular);
			if (Utils.DisplayData != null && Utils.DisplayData.SoftwareFont != null)
			{
				this.Font = Utils.DisplayData.SoftwareFont;
			}
		}
		private void OnToolTipPopup(object sender, System.Windows.Forms.PopupEventArgs e)
		{
			if (Utils.DisplayData != null && Utils.DisplayData.SoftwareFont != null)
			{
				this.Font = Utils.DisplayData.SoftwareFont;
			}
			// Text measuring 100x20 gives a 130x26 tooltip, leaving room around the text.
			Size textSize = System.Windows.Forms.TextRenderer.MeasureText(this.GetToolTip(e.AssociatedControl), Font);
			e.ToolTipSize = new System.Drawing.Size((int)(textSize.Width * 1.3d), (int)(textSize.Height * 1.3d));
		}
		private void OnToolTipDraw(object sender, System.Windows.Forms.DrawToolTipEventArgs e)
		{
			e.DrawBackground();
			Rectangle bounds = e.Bounds;
			Size textSize = System.Windows.Forms.TextRenderer.MeasureText(e.ToolTipText, Font);
			// With bounds width 130 and text width 100, x is 130 - 15 = 115, the right end of the
			// centred span, matching the right-to-left format; y is (26 - 20) / 2 = 3.
			PointF location = new PointF(bounds.Width - (bounds.Width - textSize.Width) / 2f, (bounds.Height - textSize.Height) / 2f);
			StringFormat format = new StringFormat(StringFormatFlags.DirectionRightToLeft);
			e.Graphics.DrawString(e.ToolTipText, Font, Brushes.Black, location, format);
		}
		private void DrawRoundedBackground(System.Windows.Forms.DrawToolTipEventArgs e)
		{
			Graphics graphics = e.Graphics;
			Rectangle bounds = e.Bounds;
			// Radius is 10 percent of the height, truncated, but at least 1: height 26 gives 2.
			float radius = (int)(bounds.Height * 0.1) < 1 ? 1 : (int)(bounds.Height * 0.1);
			try
			{
				int inset = 3;
				Rectangle outerRect = bounds;
				GraphicsPath outerPath = CreateRoundedPath(outerRect, radius);
				// In a path gradient, position 0 is the boundary, so the outer fill fades from
				// transparent at the edge to translucent gray inward, like a soft shadow.
				using (PathGradientBrush outerBrush = new PathGradientBrush(outerPath))
				{
					outerBrush.WrapMode = WrapMode.Clamp;
					ColorBlend outerBlend = new ColorBlend(3);
					outerBlend.Colors = new Color[]
					{
						Color.Transparent,
						Color.FromArgb(180, Color.DimGray),
						Color.FromArgb(180, Color.DimGray)
					};
					outerBlend.Positions = new float[]
					{
						0f,
						0.1f,
						1f
					};
					outerBrush.InterpolationColors = outerBlend;
					e.Graphics.FillPath(outerBrush, outerPath);
				}
				// The white body and its gray border sit 3 pixels inside the shadow on each side.
				Rectangle innerRect = new Rectangle(bounds.Left + inset, bounds.Top + inset, bounds.Width - inset * 2, bounds.Height - inset * 2);
				GraphicsPath innerPath = CreateRoundedPath(innerRect, radius);
				using (PathGradientBrush innerBrush = new PathGradientBrush(innerPath))
				{
					ColorBlend innerBlend = new ColorBlend(2);
					innerBlend.Colors = new Color[]
					{
						Color.White,
						Color.White
					};
					innerBlend.Positions = new float[]
					{
						0f,
						1f
					};
					innerBrush.InterpolationColors = innerBlend;
					e.Graphics.FillPath(innerBrush, innerPath);
				}
				using (Pen borderPen = new Pen(Color.DimGray, 1f))
				{
					e.Graphics.DrawPath(borderPen, innerPath);
				}
			}
			catch
			{
			}
			// Drawing failures above are swallowed so the text is still drawn; silver one pixel
			// down-right, then black, gives a drop shadow.
			graphics.DrawString(e.ToolTipText, Font, Brushes.Silver, new PointF(e.Bounds.X + 6, e.Bounds.Y + 6));
			graphics.DrawString(e.ToolTipText, Font, Brushes.Black, new PointF(e.Bounds.X + 5, e.Bounds.Y + 5));
		}
		private GraphicsPath CreateRoundedPath(Rectangle rect, float radius)
		{
			float left = rect.Left;
			float top = rect.Top;
			float width = rect.Width;
			float height = rect.Height;
			GraphicsPath path = new GraphicsPath();
			// Traces clockwise from the top-left, each edge followed by a 90-degree corner arc of
			// diameter twice the radius, the first starting at 270 degrees; GraphicsPath joins
			// each segment to the previous end point.
			path.AddLine(left + radius, top, left + width - radius * 2.0f, top);
			path.AddArc(left + width - radius * 2.0f, top, radius * 2.0f, radius * 2.0f, 270.0f, 90.0f);
			path.AddLine(left + width, top + radius, left + width, top + height - radius * 2.0f);
			path.AddArc(left + width - radius * 2.0f, top + height - radius * 2.0f, radius * 2.0f, radius * 2.0f, 0.0f, 90.0f);
			path.AddLine(left + width - radius * 2.0f, top + height, left + radius, top + height);
			path.AddArc(left, top + height - radius * 2.0f, radius * 2.0f, radius * 2.0f, 90.0f, 90.0f);
			path.AddLine(left, top + height - radius * 2.0f, left, top + radius);
			path.AddArc(left, top, radius * 2.0f, radius * 2.0f, 180.0f, 90.0f);
			return path;
		}
	}
}
